/*
 * Applies the same board and O2OPTSensors checks as the other O2 parameter boxes, then hands
 * loading to Opts. Saving is passed to Opts directly and does not check Enable.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

using PelroTra.LANVETIA.TextBoxData.public_def;

namespace PelroTra.LANVETIA.TextBoxData.Paremeter
{
    public struct O2optSampleRate
    {
        public static void SetUI_TextBox(CfgData data)
        {
            try
            {
                TextBox fTBox = (TextBox)data.ui.ctrl;
                fTBox.Visible = data.Visible;
                SLAVEBOARD slave = SLAVEBOARD.SLAVE_SUM;
                NVMemOffset_ISMParemeter offset = (NVMemOffset_ISMParemeter)data.eeprom.offset;
                slave = offset.slave;
                if (SLAVEBOARD.SLAVE2 == slave)
                {
                    if (!TabForm1.HasChannel2())
                    {
                        data.Enable = false;
                        return;
                    }
                }
                // The sensor attribute is not checked, only whether the sensor type is in
                // O2OPTSensors.
                KeyValuePair<E_CHANNEL_ATTR, E_SENSOR_TYPE> sensor = CUpdateBuffer.GetCurrentSensorType(slave);
                if (!TabForm1.O2OPTSensors.Contains(sensor.Value))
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
            Opts.SaveUI_TextBox(data);
        }
    }
}
