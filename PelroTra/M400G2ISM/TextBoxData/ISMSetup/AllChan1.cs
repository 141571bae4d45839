/*
 * Enables a channel-1 ISM text box from the slave-1 sensor state, sets one BP50_NH3 field by
 * transmitter EEPROM version, and hands loading and saving to Opts.
 */
using System.Windows.Forms;

using PelroTra.LANVETIA;

namespace PelroTra.M400G2ISM.TextBoxData.ISMSetup
{
    public struct AllChan1
    {
        public static void SetUI_TextBox(CfgData data)
        {
            var st = CUpdateBuffer.GetCurrentSensorType(SLAVEBOARD.SLAVE1);
            if (st.Key == E_CHANNEL_ATTR.CHANNEL_INVALID)
            {
                data.Enable = false;
                return;
            }
            data.Enable = true;
            // Only the ch1pHTTMInitial box under a BP50_NH3 sensor is set, and it is set directly
            // on the form: disabled for TEV_V003 and enabled for any other version.
            if ((st.Value == E_SENSOR_TYPE.BP50_NH3) && (data.ui.ctrl.Name == "ch1pHTTMInitial"))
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
