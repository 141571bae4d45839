/*
 * Enables an O2 parameter box only for a present board whose current sensor is in O2OPTSensors.
 * The box shows the stored value without scaling. Saving parses the trimmed text as a float and
 * stores it, but only while the last load left Enable true.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

using PelroTra.LANVETIA.TextBoxData.public_def;

namespace PelroTra.LANVETIA.TextBoxData.Paremeter
{
    public struct O2optCommon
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
                // A SLAVE2 field is disabled before any sensor lookup when the unit has no second
                // channel.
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
                
                object obj;
                obj = CUpdateBuffer.GetNvmemValue(data.eeprom);
                // Floats are formatted with Helper.DigitMask, and an empty result displays as "0".
                // Any other stored type is shown through ToString.
                if (obj.GetType() == typeof(System.Single))
                {
                    float temp = Opts.ConvertT<float>(obj);
                    string strTmp = temp.ToString(Helper.DigitMask);
                    fTBox.Text = strTmp.Length == 0 ? "0" : strTmp;
                }
                else
                {
                    fTBox.Text = obj.ToString();
                }

            }
            catch (System.Exception ex)
            {
                return;
            }
        }
        public static void SaveUI_TextBox(CfgData data)
        {
            TextBox fTBox = (TextBox)data.ui.ctrl;
            // A box disabled on load is never saved. Text that float.Parse rejects makes the catch
            // return without writing.
            if (!data.Enable) { return; }
            string strTmp = fTBox.Text.Trim();
            try
            {
                float num = float.Parse(strTmp);
                CUpdateBuffer.SetNvmemValue(data.eeprom, num);
            }
            catch (System.Exception ex)
            {
                return;
            }
        }
    }
}
