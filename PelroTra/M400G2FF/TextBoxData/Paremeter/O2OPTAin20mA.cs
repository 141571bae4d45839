/*
 * Shows and stores a pressure value for an O2OPT sensor, converting between the stored number and
 * the unit index held in the main board's NVMem. SetUI_TextBox enables the box only when the
 * slave's sensor is in TabForm1.O2OPTSensors and the main board's pressure selection byte is
 * nonzero. It then divides the stored value by that unit's ratio. SaveUI_TextBox multiplies the
 * typed number by the ratio read at save time and writes the result back.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace PelroTra.M400G2FF.TextBoxData.Paremeter
{
    public struct O2OPTAin20mA
    {
        /// <summary>
        /// Unit index to ratio: indexes 0 and 3 leave the value unchanged, 1 divides the shown
        /// value by 1/0.75 (about 1.333), 2 divides it by 10 and 4 by 68.946. Any other index
        /// throws KeyNotFoundException, which both methods catch.
        /// </summary>
        private static Dictionary<byte, float> Ratio = new Dictionary<byte, float> 
        {{0, 1.0f},
         {1, 1.0f/0.75f},
         {2, 1.0f/0.1f},
         {3, 1.0f},
         {4, 68.946f}
        };

        public static void SetUI_TextBox(CfgData data)
        {
            try
            {
                System.Windows.Forms.TextBox tb = (System.Windows.Forms.TextBox)data.ui.ctrl;
                tb.Visible = data.Visible;
                SLAVEBOARD BoardIdx = SLAVEBOARD.SLAVE_SUM;
                // The offset carries both the slave board and a value that is also used as the
                // offset into the main board's unit entry.
                NVMemOffset_ISMParemeter off = (NVMemOffset_ISMParemeter)data.eeprom.offset;
                BoardIdx = off.slave;
               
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
                    
                E_NVMEM_M_FS_ID id = E_NVMEM_M_FS_ID.ID_FS_O2OPT_PROC_PRES_SEL;
                S_NVMEM_DATA_RES res = Model.GetInstance().NVMem_Main_FS_Table[id];
                byte idx;
                // Read at offset 0, this is one selection byte for the device; a value of 0 leaves
                // the field disabled.
                CUpdateBuffer.GetNvmemValue(BOARDINDEX.BOARDINDEX_MAIN, res.Page, res.StartAddr, 0, out idx);
                if (idx == 0)
                {
                    data.Enable = false;
                    return;
                }
                else
                {
                    data.Enable = true;
                }

                float ratio = 0.0f;
                //pres unit value
                res = Model.GetInstance().NVMem_Main_FS_Table[E_NVMEM_M_FS_ID.ID_FS_O2OPT_PROC_PRESS_20MA_UNIT];
                // For example, a stored value of 20 with unit index 2 gives a ratio of 10, so the
                // box shows 2.
                CUpdateBuffer.GetNvmemValue(BOARDINDEX.BOARDINDEX_MAIN, res.Page, res.StartAddr, off.value, out idx);

                ratio = Ratio[idx];


                object v = CUpdateBuffer.GetNvmemValue(data.eeprom);
                if (v.GetType() == typeof(float))
                {
                    float fv = Opts.ConvertT<float>(v);
                    fv /= ratio;

                    string text = fv.ToString(Helper.DigitMask);
                    // The rounded text is multiplied back to the stored scale; if that result
                    // exceeds 9999, the text is rebuilt from a double with five decimals.
                    float test = text.Length == 0 ? 0 : Convert.ToSingle(text) * ratio;
                    if (test > 9999)
                    {
                        double fv2 = Opts.ConvertT<double>(v);
                        fv2 /= ratio;
                        text = fv2.ToString("0.00000");
                    }
 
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
                float ratio = 0.0f;
                //pres unit value
                NVMemOffset_ISMParemeter off = (NVMemOffset_ISMParemeter)data.eeprom.offset;
                byte idx;
                S_NVMEM_DATA_RES res = PelroTra.M400G2FF.Model.GetInstance().NVMem_Main_FS_Table[
                               E_NVMEM_M_FS_ID.ID_FS_O2OPT_PROC_PRESS_20MA_UNIT];
                CUpdateBuffer.GetNvmemValue(BOARDINDEX.BOARDINDEX_MAIN, res.Page, res.StartAddr, off.value, out idx);

                // A failed lookup, or text that float.Parse rejects, ends in the catch with
                // nothing written.
                ratio = Ratio[idx];
                float sd = float.Parse(str);
                // For example, typing 2 with unit index 2 stores 20.
                sd *= ratio;

                CUpdateBuffer.SetNvmemValue(data.eeprom, sd);
            }
            catch (Exception ex)
            {

            }
        }
    }
}
