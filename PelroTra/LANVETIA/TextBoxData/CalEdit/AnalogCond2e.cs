/*
 * Decides whether a 2-electrode conductivity calibration text box applies and, if it does, loads
 * or saves it through Opts. SetUI_TextBox reads the board from the field's NVMemOffset_CalEdit
 * offset. It disables the box when that board is SLAVE2 and there is no second channel, or when
 * the board's current sensor is not an analog SENSOR_TYPE_COND2_1W. SaveUI_TextBox writes back
 * only when the last load left Enable true.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using PelroTra.LANVETIA.TextBoxData.public_def;

namespace PelroTra.LANVETIA.TextBoxData.CalEdit
{
    public struct AnalogCond2e
    {
        public static void SetUI_TextBox(CfgData data)
        {
            try
            {
                TextBox fTBox = (TextBox)data.ui.ctrl;
                fTBox.Visible = data.Visible;
                SLAVEBOARD slave = SLAVEBOARD.SLAVE_SUM;
                NVMemOffset_CalEdit offset = (NVMemOffset_CalEdit)data.eeprom.offset;
                slave = offset.slave;
                if (SLAVEBOARD.SLAVE2 == slave)
                {
                    if (!TabForm1.HasChannel2())
                    {
                        data.Enable = false;
                        return;
                    }
                }
                KeyValuePair<E_CHANNEL_ATTR, E_SENSOR_TYPE> sensor = CUpdateBuffer.GetCurrentSensorType(slave);
                // The sensor type and the ANALOG attribute must both match, so an ISM channel with
                // the same sensor type stays disabled.
                if (sensor.Value != E_SENSOR_TYPE.SENSOR_TYPE_COND2_1W || sensor.Key != E_CHANNEL_ATTR.ANALOG)
                {
                    data.Enable = false;
                    return;
                }
                data.Enable = true;
                Opts.SetUI_TextBox(data);
            }
            catch (System.Exception ex)
            {
                return;
            }
        }
        public static void SaveUI_TextBox(CfgData data)
        {
            TextBox fTBox = (TextBox)data.ui.ctrl;
            if (!data.Enable) { return; }
            try
            {
                Opts.SaveUI_TextBox(data);
            }
            catch (System.Exception ex)
            {
                return;
            }
        }
    }
}
