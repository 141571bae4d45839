/*
 * Text-box handlers for parameters of optical oxygen sensors on either channel. Both SetUI methods
 * gate the field the same way. It is disabled when it belongs to the second slave board and there
 * is no second channel, or when that board's current sensor is not in TabForm1.O2OPTSensors, and
 * enabled otherwise. O2optCommon then shows the stored float with Helper.DigitMask and parses the
 * text back on save. O2optSampleRate leaves both display and save to Opts.
 */
using System;
using System.Windows.Forms;

using PelroTra.LANVETIA;

namespace PelroTra.M400G2ISM.TextBoxData.Paremeter
{
    /// <summary>
    /// Generic float field for optical oxygen sensors, shown without unit scaling.
    /// </summary>
    public struct O2optCommon
    {
        /// <summary>
        /// Visible is set before any gating, so a gated-out field still follows data.Visible and is
        /// only disabled. Each early return leaves Enable false, and SaveUI_TextBox checks that
        /// flag.
        /// </summary>
        public static void SetUI_TextBox(CfgData data)
        {
            // The catch swallows any exception, such as a failed cast of the control or the
            // offset. Text and Enable then keep whatever was set before the throw.
            try
            {
                TextBox textBox = (TextBox)data.ui.ctrl;
                textBox.Visible = data.Visible;

                SLAVEBOARD sel = SLAVEBOARD.SLAVE_SUM;
                NVMemOffset_ISMParemeter offset = (NVMemOffset_ISMParemeter)data.eeprom.offset;
                // The SLAVE_SUM default is always replaced by the board the offset names.
                sel = offset.slave;

                // Only SLAVE2 depends on whether the second channel exists.
                if (sel == SLAVEBOARD.SLAVE2 && !TabForm1.HasChannel2())
                {
                    data.Enable = false;
                    return;
                }

                // Only the sensor-type half of the returned pair is checked.
                var sensor = CUpdateBuffer.GetCurrentSensorType(sel);
                if (!(TabForm1.O2OPTSensors.Contains(sensor.Value)))
                {
                    data.Enable = false;
                    return;
                }

                data.Enable = true;

                object val = CUpdateBuffer.GetNvmemValue(data.eeprom);
                // A non-float value is shown with its own ToString, without the digit mask.
                if (val.GetType() == typeof(float))
                {
                    float conv = Opts.ConvertT<float>(val);

                    string show = conv.ToString(Helper.DigitMask);
                    // An empty formatted string is shown as "0".
                    textBox.Text = show.Length == 0 ? "0" : show;
                }
                else
                {
                    textBox.Text = val.ToString();
                }
            }
            catch (Exception)
            {
            }
        }

        public static void SaveUI_TextBox(CfgData data)
        {
            TextBox textBox = (TextBox)data.ui.ctrl;
            // Nothing is written when SetUI last left the field disabled.
            if (!data.Enable)
            {
                return;
            }

            // Surrounding blanks are trimmed before parsing.
            string text = textBox.Text.Trim();
            try
            {
                // Unparsable text throws, and the catch leaves the stored value unchanged.
                float val = float.Parse(text);
                CUpdateBuffer.SetNvmemValue(data.eeprom, val);
            }
            catch (Exception)
            {
            }
        }
    }

    /// <summary>
    /// Same channel and sensor gating as O2optCommon, with default formatting done by Opts.
    /// </summary>
    public struct O2optSampleRate
    {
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

                // Opts reads and formats the value only after this gating passes.
                Opts.SetUI_TextBox(data);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// The save does no gating of its own and goes straight to Opts.
        /// </summary>
        public static void SaveUI_TextBox(CfgData data)
        {
            Opts.SaveUI_TextBox(data);
        }
    }
}
