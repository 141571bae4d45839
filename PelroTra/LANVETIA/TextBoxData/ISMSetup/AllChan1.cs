/*
 * Enables an ISM setup box only when channel 1 (SLAVE1) has a non-analog sensor, then loads it
 * through Opts. Saving always goes through Opts without checking Enable.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using PelroTra.LANVETIA.TextBoxData.public_def;

namespace PelroTra.LANVETIA.TextBoxData.ISMSetup
{
    public struct AllChan1
    {
        public static void SetUI_TextBox(CfgData data)
        {
            KeyValuePair<E_CHANNEL_ATTR, E_SENSOR_TYPE> sensor = CUpdateBuffer.GetCurrentSensorType(SLAVEBOARD.SLAVE1);
            if (E_CHANNEL_ATTR.ANALOG == sensor.Key)
            {
                data.Enable = false;
                return;
            }
            data.Enable = true;
            // For ch1pHTTMInitial with a SENSOR_TYPE_0PPM sensor, the form control itself is
            // enabled unless the transmitter EEPROM version is TEV_V003. This is separate from
            // data.Enable.
            if (sensor.Value == E_SENSOR_TYPE.SENSOR_TYPE_0PPM && data.ui.ctrl.Name == "ch1pHTTMInitial")
            {
                if (TabForm1.m_eTransmitterEepromVer == TabForm1.TRANSMITTER_EEPROM_VER.TEV_V003)
                {
                    TabForm1.GetInstance().ch1pHTTMInitial.Enabled = false;
                }
                else
                {
                    TabForm1.GetInstance().ch1pHTTMInitial.Enabled = true;
                }
            }
            Opts.SetUI_TextBox(data);
        }
        public static void SaveUI_TextBox(CfgData data)
        {
            Opts.SaveUI_TextBox(data);
        }
    }
}
