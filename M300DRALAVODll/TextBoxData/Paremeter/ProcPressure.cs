/*
 * Shows and edits an O2 process pressure whose display unit is held on the main board under
 * ID_FS_O2_PROC_PRESS_UNIT at the field's offset. SetUI_TextBox enables the field only for O2
 * sensor types, divides the stored value by the unit's factor and shows it. SaveUI_TextBox
 * multiplies the typed number by the same factor before storing it. Both methods read the unit at
 * call time, so they use the unit that is currently in the buffer.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Collections.Generic;

using M300DRALAVODll.DataControl;
using M300DRALAVODll.UpdateBuffer;
using M300DRALAVODll.MachineStateManage;
using M300DRALAVODll.RecvBuffer;
using M300DRALAVODll.UserControls;

namespace M300DRALAVODll.TextBoxData.Paremeter
{
    public struct ProcPressure
    {
        /// <summary>
        /// Index 1 has factor 4/3, so a stored 100 shows as 75, and entering 75 stores 100.
        /// </summary>
        private static Dictionary<byte, float> Ratio = new Dictionary<byte, float>()
        {
            {  0, 1.0f }, // "kPa"
            {  1, 4.0f / 3.0f}, // "mmHg"
            {  2, 10.0f }, // "mbar"
            {  3, 1.0f }, // "psi"
            {  4, 68.946f }  // "atm"
        };

        public static void SetUI_TextBox(CfgData data)
        {
            try
            {
                TextBox ctrl = (TextBox)data.ui.ctrl;
                ctrl.Visible = data.Visible;

                SLAVEBOARD slave = SLAVEBOARD.SLAVE_SUM;
                NVMemOffset_Paremeter offset = (NVMemOffset_Paremeter)data.eeprom.offset;
                slave = offset.slave;

                // A SLAVE2 field on a unit without channel 2 is disabled before any sensor query.
                if ((SLAVEBOARD.SLAVE2 == slave) && (!TabForm1.HasChannel2()))
                {
                    data.Enable = false;
                    return;
                }
                KeyValuePair<E_CHANNEL_ATTR, E_SENSOR_TYPE> param = CUpdateBuffer.GetCurrentSensorType(slave);
                if (!TabForm1.O2Sensors.Contains(param.Value))
                {
                    data.Enable = false;
                    return;
                }

                // A failure after this point, such as a unit index missing from Ratio, leaves
                // data.Enable true and the text unchanged.
                data.Enable = true;

                float ratio = 0.0f;

                S_NVMEM_DATA_RES resource = Model.GetInstance().NVMem_Main_FS_Table[E_NVMEM_M_FS_ID.ID_FS_O2_PROC_PRESS_UNIT];
                byte unitIdx;
                // The unit byte is read from the main board with the same offset value as the
                // field itself.
                CUpdateBuffer.GetNvmemValue(BOARDINDEX.BOARDINDEX_MAIN, resource.Page, resource.StartAddr, offset.value, out unitIdx);
                ratio = Ratio[unitIdx];
                object val = CUpdateBuffer.GetNvmemValue(data.eeprom);

                if (val.GetType() == typeof(float))
                {
                    float valCov = Opts.ConvertT<float>(val);

                    valCov /= ratio;

                    string valToShow = valCov.ToString(Helper.DigitMask);
                    // Values whose masked text, scaled back by the factor, exceed 9999 are
                    // reformatted from a double with five decimals.
                    if (valToShow.Length > 0 && Convert.ToSingle(valToShow) * ratio > 9999.0f)
                    {
                        double dValCov = Opts.ConvertT<double>(val);
                        dValCov /= ratio;
                        valToShow = dValCov.ToString("0.00000");
                    }

                    ctrl.Text = (valToShow.Length == 0 ? "0" : valToShow);
                }
                else
                {
                    // A stored value that is not a float is shown as is, without unit scaling.
                    ctrl.Text = val.ToString();
                }
            }
            catch (Exception)
            {
            }
        }
        public static void SaveUI_TextBox(CfgData data)
        {
            TextBox ctrl = (TextBox)data.ui.ctrl;
            // Nothing is saved unless SetUI_TextBox last left data.Enable true.
            if (!data.Enable) return;

            string strVal = ctrl.Text.Trim();

            try
            {
                float ratio = 0.0f;

                NVMemOffset_Paremeter offset = (NVMemOffset_Paremeter)data.eeprom.offset;
                S_NVMEM_DATA_RES resource = Model.GetInstance().NVMem_Main_FS_Table[E_NVMEM_M_FS_ID.ID_FS_O2_PROC_PRESS_UNIT];
                byte unitIdx;
                CUpdateBuffer.GetNvmemValue(BOARDINDEX.BOARDINDEX_MAIN, resource.Page, resource.StartAddr, offset.value, out unitIdx);
                ratio = Ratio[unitIdx];


                // Text that does not parse throws here, and the catch leaves the stored value
                // unchanged.
                float value = float.Parse(strVal);

                value *= ratio;

                CUpdateBuffer.SetNvmemValue(data.eeprom, value);
            }
            catch (Exception )
            {

            }
        }


    }
}
