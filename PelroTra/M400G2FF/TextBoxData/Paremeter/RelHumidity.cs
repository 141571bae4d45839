/*
 * Shows a stored fraction multiplied by 100 for O2OPT sensors, using the same slave and sensor
 * gating as the other O2OPT fields. Enable is set to false once the text is filled, so a run that
 * completes leaves the box disabled. If an exception is thrown after the gating, Enable stays
 * true.
 */
namespace PelroTra.M400G2FF.TextBoxData.Paremeter
{
    using System;
    public struct RelHumidity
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

                System.Collections.Generic.KeyValuePair<E_CHANNEL_ATTR, E_SENSOR_TYPE> ret = //.key:analog or ism channel, .value:sensor type
                   CUpdateBuffer.GetCurrentSensorType(BoardIdx);
                if (!TabForm1.O2OPTSensors.Contains(ret.Value))
                {
                    data.Enable = false;
                    return;
                }
                data.Enable = true;

                float humidity = Opts.ConvertT<float>(CUpdateBuffer.GetNvmemValue(data.eeprom));
                // For example, a stored 0.45 is shown as 45 after formatting with
                // Helper.DigitMask.
                humidity *= 100;
                string text = humidity.ToString(Helper.DigitMask);
                tb.Text = (text.Length == 0) ? "0" : text;

                data.Enable = false;
            }
            catch (Exception ex)
            {

            }
        }

        public static void SaveUI_TextBox(CfgData data)
        {
            System.Windows.Forms.TextBox tb = (System.Windows.Forms.TextBox)data.ui.ctrl;
            // After a SetUI_TextBox run that completes, Enable is false, so this method returns at
            // once.
            if (!data.Enable)
            {
                return;
            }
            string str = tb.Text.Trim();
            try
            {
                float humidity = float.Parse(str);
                // Turns the shown figure back into a fraction; for example, 45 becomes 0.45.
                humidity /= 100;
            }
            catch (Exception ex)
            {

            }
        }

       
    }

}
