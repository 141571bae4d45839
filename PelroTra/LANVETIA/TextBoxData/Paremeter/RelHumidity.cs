/*
 * Shows a stored fraction as a percentage for boards with an O2OPTSensors sensor. SetUI_TextBox
 * multiplies the stored float by 100 for display and then clears Enable. After any load that
 * reaches its end, SaveUI_TextBox therefore returns at its Enable check.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

using PelroTra.LANVETIA.TextBoxData.public_def;

namespace PelroTra.LANVETIA.TextBoxData.Paremeter
{
    public struct RelHumidity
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
                KeyValuePair<E_CHANNEL_ATTR, E_SENSOR_TYPE> sensor = CUpdateBuffer.GetCurrentSensorType(slave);
                if (!TabForm1.O2OPTSensors.Contains(sensor.Value))
                {
                    data.Enable = false;
                    return;
                }
                data.Enable = true;
                float temp = Opts.ConvertT<float>(CUpdateBuffer.GetNvmemValue(data.eeprom));
                // For example, a stored 0.455 displays as 45.5. The formatted text falls back to
                // "0" when it is empty.
                temp = temp * 100f;
                string strTmp = temp.ToString(Helper.DigitMask);
                fTBox.Text = strTmp.Length == 0 ? "0" : strTmp;
                // Enable is cleared after the text is filled, so the value is shown but the save
                // path skips it.
                data.Enable = false;
            }
            catch (System.Exception ex)
            {
                return;
            }
        }
        public static void SaveUI_TextBox(CfgData data)
        {
            TextBox fTBox = (TextBox)data.ui.ctrl;
            // Enable stays true only if the load returned early with it set. The board and sensor
            // checks all set it false.
            if (!data.Enable) { return; }
            string strTmp = fTBox.Text.Trim();
            try
            {
                float num = float.Parse(strTmp);
                // Reverses the load's × 100, so 45.5 becomes 0.455. Unparsable text makes the
                // catch return.
                num = num / 100f;
            }
            catch (System.Exception ex)
            {
                return;
            }
        }
    }
}
