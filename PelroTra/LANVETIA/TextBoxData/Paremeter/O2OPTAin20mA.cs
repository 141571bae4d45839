/*
 * Shows and edits a stored O2 process-pressure value in a selectable unit, using a factor from
 * Ratio. SetUI_TextBox needs a present board, an O2OPTSensors sensor and a nonzero select byte. It
 * then divides the stored float by the factor for the unit byte at the field's offset.
 * SaveUI_TextBox reads the same unit byte, multiplies the parsed text by that factor and stores
 * the result. If the unit byte changes between load and save, the text is scaled back with a
 * different factor.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

using PelroTra.LANVETIA.TextBoxData.public_def;

namespace PelroTra.LANVETIA.TextBoxData.Paremeter
{
    public struct O2OPTAin20mA
    {
        public static void SetUI_TextBox(CfgData data)
        {
            try
            {
                TextBox fTBox = (TextBox)data.ui.ctrl;
                fTBox.Visible = data.Visible;
                SLAVEBOARD slave = SLAVEBOARD.SLAVE_SUM;
                // If the offset is not an NVMemOffset_ISMParemeter, the cast throws and the catch
                // returns with Enable unchanged.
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
                byte proc_cal_sel;
                S_NVMEM_DATA_RES resProcCalSel = Model.GetInstance().NVMem_Main_FS_Table[E_NVMEM_M_FS_ID.ID_FS_O2OPT_PROC_PRES_SEL];
                // The select byte is read at offset 0 of its main-board entry, so one byte governs
                // both channels. A value of 0 disables the box.
                CUpdateBuffer.GetNvmemValue(BOARDINDEX.BOARDINDEX_MAIN, resProcCalSel.Page, resProcCalSel.StartAddr, 0, out proc_cal_sel);
                if (0 == proc_cal_sel)
                {
                    data.Enable = false;
                    return;
                }
                else
                {
                    data.Enable = true;
                }
                float ratio = 0;
                S_NVMEM_DATA_RES resPro20ma = Model.GetInstance().NVMem_Main_FS_Table[E_NVMEM_M_FS_ID.ID_FS_O2OPT_PROC_PRESS_20MA_UNIT];
                object obj;
                byte pro_20ma_sel;
                // The unit selector is read at the field's own offset (offset.value), so each
                // channel has its own unit byte.
                CUpdateBuffer.GetNvmemValue(BOARDINDEX.BOARDINDEX_MAIN, resPro20ma.Page, resPro20ma.StartAddr, offset.value, out pro_20ma_sel);
                ratio = Ratio[pro_20ma_sel];
                obj = CUpdateBuffer.GetNvmemValue(data.eeprom);
                if (obj.GetType() == typeof(System.Single))
                {
                    float temp = Opts.ConvertT<float>(obj);
                    // For example, unit byte 2 gives factor 10, so a stored 50 shows as 5.
                    temp = temp / ratio;
                    string strTmp = temp.ToString(Helper.DigitMask);
                    // If the text, scaled back up, exceeds 9999, the value is formatted again from
                    // a double with five decimals. The length check keeps Convert.ToSingle away
                    // from an empty string.
                    if (strTmp.Length > 0 && System.Convert.ToSingle(strTmp) * ratio > 9999)
                    {
                        double temp2 = Opts.ConvertT<double>(obj);
                        temp2 = temp2 / ratio;
                        strTmp = temp2.ToString("0.00000");
                    }
                    fTBox.Text = strTmp.Length == 0 ? "0" : strTmp;
                }
                else
                {
                    // Values that are not floats are shown without scaling.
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
            // Enable from the last load gates the save, so a box disabled there is never written.
            if (!data.Enable) { return; }
            string strTmp = fTBox.Text.Trim();
            try
            {
                float ratio = 0;
                NVMemOffset_ISMParemeter offset = (NVMemOffset_ISMParemeter)data.eeprom.offset;
                S_NVMEM_DATA_RES resPro20ma = Model.GetInstance().NVMem_Main_FS_Table[E_NVMEM_M_FS_ID.ID_FS_O2OPT_PROC_PRESS_20MA_UNIT];
                byte pro_20ma_sel;
                CUpdateBuffer.GetNvmemValue(BOARDINDEX.BOARDINDEX_MAIN, resPro20ma.Page, resPro20ma.StartAddr, offset.value, out pro_20ma_sel);
                ratio = Ratio[pro_20ma_sel];
                // Text that float.Parse rejects throws, and the catch returns without writing. For
                // example, unit byte 4 gives 68.946, so an entry of 10 stores about 689.46.
                float num = float.Parse(strTmp);
                num = num * ratio;
                CUpdateBuffer.SetNvmemValue(data.eeprom, num);
            }
            catch (System.Exception ex)
            {
                return;
            }
        }

        /// <summary>
        /// Unit factors keyed by the unit byte, where stored value = shown value × factor. Keys 0
        /// and 3 both leave the value unscaled.
        /// </summary>
        static Dictionary<byte, float> Ratio = new Dictionary<byte, float>() 
        {
            {0,1},
            {1,1.3333334f},
            {2,10},
            {3,1},
            {4,68.946f}
        };
    }
}
