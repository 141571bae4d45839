/*
 * Binds sensor alarm checkboxes to stored bits. SetUI_CheckBox reads the value and checks the box
 * when any bit of data.ui.reserve is set. SaveUI_CheckBox sets or clears those bits in one byte.
 * On the EMM_G2_PUR model, four boxes matched by their text are hidden and not loaded.
 */
using System;
using System.Windows.Forms;
using PelroTra.M400;

namespace M300DRALAVODll.CheckBoxData.SensorAlarm
{
    /////<summary>
    ///// 保存传感器警告信息
    ///// </summary>
    public struct Event
    {
        private static CUpdateBuffer m_UpdateBuffer = CUpdateBuffer.GetInstance();

        public static void SetUI_CheckBox(CfgData data)
        {
            if (data.eeprom == null || data.eeprom.res == null)
            {
                return;
            }
            try
            {
                CheckBox checkbox = (CheckBox) data.ui.ctrl;
                // The text match is exact, so only these literal labels are hidden on EMM_G2_PUR.
                // Returning here leaves Checked as it was.
                if (checkbox.Text == "CO2 not reliable" && TabForm1.m_ModelType == E_MODULELTYPE.EMM_G2_PUR)
                {
                    checkbox.Visible = false;
                    return;
                }
                else if (checkbox.Text == "Temp. out of range" && TabForm1.m_ModelType == E_MODULELTYPE.EMM_G2_PUR)
                {
                    checkbox.Visible = false;
                    return;
                }
                else if (checkbox.Text == "Change membrane" && TabForm1.m_ModelType == E_MODULELTYPE.EMM_G2_PUR)
                {
                    checkbox.Visible = false;
                    return;
                }
                else if (checkbox.Text == "CO2 out of range" && TabForm1.m_ModelType == E_MODULELTYPE.EMM_G2_PUR)
                {
                    checkbox.Visible = false;
                    return;
                }
                
                checkbox.Visible = data.Visible;
                uint nvramValCtrlByte = Opts.ConvertT<uint>(CUpdateBuffer.GetNvmemValue(data.eeprom));
                // This is a mask test. For example, mask 0x10 with stored 0x30 gives checked, and
                // with stored 0x20 gives unchecked.
                checkbox.Checked = (Opts.ConvertT<uint>(data.ui.reserve) & nvramValCtrlByte) == 0 ? false : true;
            }
            catch (Exception ex)
            {
            }

        }

        /// <summary>
        /// Loads like SetUI_CheckBox, then greys the box out, so its stored bit is shown and
        /// saved back unchanged.
        /// </summary>
        public static void SetUI_CheckDisableBox(CfgData data)
        {
            SetUI_CheckBox(data);
            data.ui.ctrl.Enabled = false;
        }

        public static void SaveUI_CheckBox(CfgData data)
        {
            CheckBox checkbox = (CheckBox)data.ui.ctrl;
            // When the box is disabled, this returns before the buffer is read, so the stored byte
            // is kept.
            if (!data.Enable) return;
            // Value and mask are handled as one byte here, while SetUI_CheckBox tests them as
            // uint.
            byte nvramValCtrlByte = Opts.ConvertT<byte>(CUpdateBuffer.GetNvmemValue(data.eeprom));
            byte reserve = Opts.ConvertT<byte>(data.ui.reserve);
            if (checkbox.Checked)
            {
                nvramValCtrlByte |= (byte)(reserve);
            }
            else
            {
                // Only the mask bits are cleared. For example, 0x30 with mask 0x10 unchecked
                // becomes 0x20.
                nvramValCtrlByte &= (byte)~(reserve);
            }           
            CUpdateBuffer.SetNvmemValue(data.eeprom, nvramValCtrlByte );
        }
    }
}
