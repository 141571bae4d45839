/*
 * Shows and stores a plain float for O2OPT sensors, with no unit conversion. SetUI_TextBox
 * disables the box when slave 2 is chosen without a channel 2, or when the slave's sensor is not
 * in TabForm1.O2OPTSensors. Otherwise it shows the stored value. SaveUI_TextBox writes the parsed
 * text back only if Set left the field enabled.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace PelroTra.M400G2FF.TextBoxData.Paremeter
{
    public struct O2optCommon
    {
        public static void SetUI_TextBox(CfgData data)
        {
            try
            {
                System.Windows.Forms.TextBox tb = (System.Windows.Forms.TextBox)data.ui.ctrl;
                tb.Visible = data.Visible;
                SLAVEBOARD BoardIdx = SLAVEBOARD.SLAVE_SUM;
                BoardIdx = ((NVMemOffset_ISMParemeter)data.eeprom.offset).slave;

                if (SLAVEBOARD.SLAVE2 == BoardIdx && !TabForm1.HasChannel2())
                {
                    data.Enable = false;
                    return;
                }

                KeyValuePair<E_CHANNEL_ATTR, E_SENSOR_TYPE> ret = //.key:analog or ism channel, .value:sensor type
                   CUpdateBuffer.GetCurrentSensorType(BoardIdx);
                if (!TabForm1.O2OPTSensors.Contains(ret.Value))
                {
                    data.Enable = false;
                    return;
                }
                data.Enable = true;
                    
                object v = CUpdateBuffer.GetNvmemValue(data.eeprom);
                // Floats are formatted with Helper.DigitMask and shown as 0 when that formatting
                // gives an empty string; any other type is shown with ToString.
                if (v.GetType() == typeof(float))
                {
                    float fv = Opts.ConvertT<float>(v);

                    string text = fv.ToString(Helper.DigitMask);
                    tb.Text = (text.Length == 0) ? "0" : text;
                }
                else
                {
                    tb.Text = v.ToString();
                }
            }
            catch (Exception ex)
            {

            }
        }

        public static void SaveUI_TextBox(CfgData data)
        {
            System.Windows.Forms.TextBox tb = (System.Windows.Forms.TextBox)data.ui.ctrl;
            if (!data.Enable)
            {
                return;
            }
            string str = tb.Text.Trim();
            try
            {
                    // Text that float.Parse rejects is swallowed by the catch, and nothing is
                    // written.
                    float sd = float.Parse(str);
           
                 CUpdateBuffer.SetNvmemValue(data.eeprom, sd);
          
            }
            catch (Exception ex)
            {

            }
        }
    }
}
