/*
 * Enables a conductivity temperature calibration box for either analog conductivity sensor type,
 * then loads it through Opts. Saving goes through Opts only while Enable is true. Unlike the
 * per-type handlers, the board here is not read from a typed offset. It is derived from the raw
 * offset value.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using PelroTra.LANVETIA.TextBoxData.public_def;

namespace PelroTra.LANVETIA.TextBoxData.CalEdit
{
    public struct CondTemp
    {
        public static void SetUI_TextBox(CfgData data)
        {
            try
            {
                TextBox fTBox = (TextBox)data.ui.ctrl;
                fTBox.Visible = data.Visible;
                SLAVEBOARD slave = SLAVEBOARD.SLAVE_SUM;
                // An offset of 0 selects SLAVE1 and any other value selects SLAVE2. For example,
                // an offset of 4 is checked against channel 2 and needs HasChannel2.
                if (data.eeprom.offset.value == 0)
                {
                    slave = SLAVEBOARD.SLAVE1;
                }
                else
                {
                    slave = SLAVEBOARD.SLAVE2;
                }
                if (SLAVEBOARD.SLAVE2 == slave)
                {
                    if (!TabForm1.HasChannel2())
                    {
                        data.Enable = false;
                        return;
                    }
                }
                KeyValuePair<E_CHANNEL_ATTR, E_SENSOR_TYPE> sensor = CUpdateBuffer.GetCurrentSensorType(slave);
                // The attribute must be ANALOG and the sensor type must be either COND4_1W or
                // COND2_1W. Any other combination disables the box.
                if ( sensor.Key != E_CHANNEL_ATTR.ANALOG ||
                    ( sensor.Value != E_SENSOR_TYPE.SENSOR_TYPE_COND4_1W &&
                      sensor.Value != E_SENSOR_TYPE.SENSOR_TYPE_COND2_1W) )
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
