/*
 * Shows the calibration pressure of an optical O2 channel in the unit held in the main-board
 * calibration-pressure unit field, dividing the stored float by that unit's factor. Unlike the
 * process-pressure boxes, it does not read the pressure selector; only channel presence and an
 * O2OPT sensor decide whether it loads. After a load that completes, it sets Enable false, and
 * SaveUI_TextBox returns early on a disabled box.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using PelroTra.LANVETIA;

namespace PelroTra.M400G2ISM.TextBoxData.Paremeter
{
    public struct O2OPTCalPress
    {
        /// <summary>
        /// Maps a unit index to its conversion factor; an index outside 0–4 throws in the lookup,
        /// and the catch ends the method.
        /// </summary>
        private static Dictionary<byte, float> Ratio = new Dictionary<byte, float> 
        { 
            { 0, 1 }, { 1, 4 / 3F }, { 2, 10 }, { 3, 1 }, { 4, 68.946F }
        };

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

                KeyValuePair<E_CHANNEL_ATTR, E_SENSOR_TYPE> channel_attr = CUpdateBuffer.GetCurrentSensorType(sel);
                if (!(TabForm1.O2OPTSensors.Contains(channel_attr.Value)))
                {
                    data.Enable = false;
                    return;
                }
                data.Enable = true;

                float ratio = 0;
                object val;
                S_NVMEM_DATA_RES res = Model.GetInstance().NVMem_Main_FS_Table[E_NVMEM_M_FS_ID.ID_FS_O2OPT_CAL_PRESS_UNIT];
                byte index;
                // The unit byte is read at this field's own offset.value.
                CUpdateBuffer.GetNvmemValue(BOARDINDEX.BOARDINDEX_MAIN, res.Page, res.StartAddr, offset.value, out index);
                ratio = Ratio[index];
                val = CUpdateBuffer.GetNvmemValue(data.eeprom);
                // A value that is not a float is shown through ToString, with no unit conversion.
                if (val.GetType() == typeof(float))
                {
                    float conv = Opts.ConvertT<float>(val);
                    conv /= ratio;
                    string show = conv.ToString(Helper.DigitMask);
                    // When the shown value times the factor exceeds 9999, the value is reformatted
                    // from a double with five decimals. For example, a stored 15000 with factor 1
                    // shows as 15000.00000.
                    if (show.Length > 0 && Convert.ToSingle(show) * ratio > 9999.0F)
                    {
                        double conv2 = Opts.ConvertT<double>(val);
                        conv2 /= ratio;
                        show = conv2.ToString("0.00000");
                    }
                    textBox.Text = show.Length == 0 ? "0" : show;
                }
                else
                {
                    textBox.Text = val.ToString();
                }
                data.Enable = false; //cal_press read only
            }
            catch (Exception)
            {
            }
        }

        public static void SaveUI_TextBox(CfgData data)
        {
            TextBox textBox = (TextBox)data.ui.ctrl;
            // After a SetUI_TextBox call that reaches its end, Enable is false, so this method
            // returns here.
            if (!data.Enable)
            {
                return;
            }

            string text = textBox.Text.Trim();
            try
            {
                float ratio = 0;
                NVMemOffset_ISMParemeter offset = (NVMemOffset_ISMParemeter)data.eeprom.offset;

                S_NVMEM_DATA_RES res = Model.GetInstance().NVMem_Main_FS_Table[E_NVMEM_M_FS_ID.ID_FS_O2OPT_CAL_PRESS_UNIT];
                byte index;
                CUpdateBuffer.GetNvmemValue(BOARDINDEX.BOARDINDEX_MAIN, res.Page, res.StartAddr, offset.value, out index);
                ratio = Ratio[index];
                float.Parse(text);
            }
            catch (Exception)
            {
            }
        }
    }
}
