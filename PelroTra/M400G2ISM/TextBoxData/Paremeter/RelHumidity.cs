/*
 * Shows relative humidity in percent for an optical oxygen sensor. It uses the same channel and
 * sensor gating as the other optical oxygen fields. SetUI reads the stored value, scales it by
 * 100, formats it with Helper.DigitMask and then turns Enable off. Because of that, SaveUI returns
 * at its Enable check once a value has been shown.
 */
using System;
using System.Windows.Forms;

using PelroTra.LANVETIA;

namespace PelroTra.M400G2ISM.TextBoxData.Paremeter
{
    /// <summary>
    /// Read-only display of relative humidity for optical oxygen sensors.
    /// </summary>
    public struct RelHumidity
    {
        /// <summary>
        /// Both gating failures return with Enable false, just as the end of a successful display
        /// does.
        /// </summary>
        public static void SetUI_TextBox(CfgData data)
        {
            try
            {
                TextBox textBox = (TextBox)data.ui.ctrl;
                textBox.Visible = data.Visible;

                SLAVEBOARD sel = SLAVEBOARD.SLAVE_SUM;
                NVMemOffset_ISMParemeter offset = (NVMemOffset_ISMParemeter)data.eeprom.offset;
                sel = offset.slave;

                if (sel == SLAVEBOARD.SLAVE2 && !TabForm1.HasChannel2())
                {
                    data.Enable = false;
                    return;
                }

                var sensor = CUpdateBuffer.GetCurrentSensorType(sel);
                if (!(TabForm1.O2OPTSensors.Contains(sensor.Value)))
                {
                    data.Enable = false;
                    return;
                }

                data.Enable = true;

                // No float type check is made here. If the conversion throws, the catch leaves
                // Text as it was.
                object val = CUpdateBuffer.GetNvmemValue(data.eeprom);
                // The stored value is a fraction. It is shown in percent, so a stored 0.45 shows
                // 45.
                float conv = Opts.ConvertT<float>(val);

                conv *= 100;

                string show = conv.ToString(Helper.DigitMask);
                textBox.Text = show.Length == 0 ? "0" : show;
                // The field is always left read-only once a value is shown.
                data.Enable = false;
            }
            catch (Exception)
            {
            }
        }

        public static void SaveUI_TextBox(CfgData data)
        {
            TextBox textBox = (TextBox)data.ui.ctrl;
            // Since SetUI ends with Enable false, this returns after every successful display.
            if (!data.Enable)
            {
                return;
            }

            string text = textBox.Text.Trim();
            try
            {
                float val = float.Parse(text) / 100F;
            }
            catch (Exception)
            {
            }
        }
    }
}
