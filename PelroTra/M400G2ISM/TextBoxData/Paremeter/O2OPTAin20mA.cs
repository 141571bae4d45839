/*
 * Shows and saves the 20 mA pressure value of an optical O2 channel, converting between the stored
 * number and the displayed unit. SetUI_TextBox disables the box unless the field's slave is
 * present, holds an O2OPT sensor, and the main-board pressure selector is non-zero. It then
 * divides the stored float by the factor for the unit held in the main-board 20 mA unit field.
 * SaveUI_TextBox multiplies the typed number by the same factor and stores the result. Any
 * exception ends either method without a message.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using PelroTra.LANVETIA;

namespace PelroTra.M400G2ISM.TextBoxData.Paremeter
{
    public struct O2OPTAin20mA
    {
        /// <summary>
        /// Maps a unit index to its conversion factor. An index outside 0–4 throws in the lookup,
        /// and the catch ends the method, so the box keeps its earlier text or nothing is stored.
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

                byte index;
                S_NVMEM_DATA_RES res = Model.GetInstance().NVMem_Main_FS_Table[E_NVMEM_M_FS_ID.ID_FS_O2OPT_PROC_PRES_SEL];
                // The selector is read at offset 0, not at the field's offset; a value of 0
                // disables this box.
                CUpdateBuffer.GetNvmemValue(BOARDINDEX.BOARDINDEX_MAIN, res.Page, res.StartAddr, 0, out index);
                if (index == 0)
                {
                    data.Enable = false;
                    return;
                }

                data.Enable = true;

                float ratio = 0;
                res = Model.GetInstance().NVMem_Main_FS_Table[E_NVMEM_M_FS_ID.ID_FS_O2OPT_PROC_PRESS_20MA_UNIT];
                object val;
                // index is reused here: the unit byte is read at this field's own offset.value,
                // not at 0.
                CUpdateBuffer.GetNvmemValue(BOARDINDEX.BOARDINDEX_MAIN, res.Page, res.StartAddr, offset.value, out index);
                ratio = Ratio[index];
                val = CUpdateBuffer.GetNvmemValue(data.eeprom);
                if (val.GetType() == typeof(float))
                {
                    float conv = Opts.ConvertT<float>(val);
                    conv /= ratio;
                    string show = conv.ToString(Helper.DigitMask);
                    // When the shown value times the factor is above 9999, the value is
                    // reformatted from a double with five decimals. For example, a stored 20000
                    // with factor 10 shows as 2000.00000.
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
            }
            catch (Exception)
            {
            }
        }

        public static void SaveUI_TextBox(CfgData data)
        {
            TextBox textBox = (TextBox)data.ui.ctrl;
            // A box that SetUI_TextBox left disabled is never written.
            if (!data.Enable)
            {
                return;
            }

            string text = textBox.Text.Trim();
            try
            {
                float ratio = 0;
                float val;
                NVMemOffset_ISMParemeter offset = (NVMemOffset_ISMParemeter)data.eeprom.offset;

                S_NVMEM_DATA_RES res = Model.GetInstance().NVMem_Main_FS_Table[E_NVMEM_M_FS_ID.ID_FS_O2OPT_PROC_PRESS_20MA_UNIT];
                byte index;
                CUpdateBuffer.GetNvmemValue(BOARDINDEX.BOARDINDEX_MAIN, res.Page, res.StartAddr, offset.value, out index);
                ratio = Ratio[index];
                // For example, typing 2.5 with unit index 2 stores 25. Text that does not parse
                // throws, and nothing is stored.
                val = float.Parse(text);
                val *= ratio;
                CUpdateBuffer.SetNvmemValue(data.eeprom, val);
            }
            catch (Exception)
            {
            }
        }
    }
}
