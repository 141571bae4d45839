/*
 * Maps user-management access rights onto bits of a 32-bit word in the shared EEPROM image. Load
 * and save compute the same byte position from the page, page size, start address and offset. Both
 * read four bytes there into a uint and then test or change the bits given by data.ui.reserve.
 * Saving writes all four bytes back, so load and save must use the same eeprom descriptor.
 * Exceptions in either method are caught and ignored, leaving the box or buffer as far as it got.
 */
using System;
using System.Text;
using System.Windows.Forms;
using PelroTra.M400;

namespace M300DRALAVODll.CheckBoxData.UserManagement
{
    /////<summary>
    ///// 保存用户显示词条
    ///// </summary>
    public struct Access
    {
        /// <summary>
        /// Shared buffer instance whose EEPROMBuf holds one byte array per board, indexed by
        /// boardIdx.
        /// </summary>
        private static CUpdateBuffer m_UpdateBuffer = CUpdateBuffer.GetInstance();

        public static void SetUI_CheckBox(CfgData data)
        {
            if (data.eeprom == null || data.eeprom.res == null)
            {
                return;
            }
            try
            {
                CheckBox checkbox = (CheckBox)data.ui.ctrl;
                checkbox.Visible = data.Visible;
                // Visible is set before this check, so on EMM_G2_PUR this box is hidden again and
                // Checked is never loaded.
                if (checkbox.Text == "Calibrate Analog Outputs" && TabForm1.m_ModelType == E_MODULELTYPE.EMM_G2_PUR)
                {
                    checkbox.Visible = false;
                    return;
                }
                byte[] nvramVal = new byte[4];
                // For example, page 2, page size 64, start address 16 and offset 4 give byte 148,
                // so bytes 148 to 151 form the word.
                int eepromOffset = data.eeprom.res.Page * CUpdateBuffer.GetNvmemPageSize(data.eeprom.boardIdx) + data.eeprom.res.StartAddr + data.eeprom.offset.value;
                nvramVal[0] = m_UpdateBuffer.EEPROMBuf[(int)data.eeprom.boardIdx][eepromOffset];
                nvramVal[1] = m_UpdateBuffer.EEPROMBuf[(int)data.eeprom.boardIdx][eepromOffset + 1];
                nvramVal[2] = m_UpdateBuffer.EEPROMBuf[(int)data.eeprom.boardIdx][eepromOffset + 2];
                nvramVal[3] = m_UpdateBuffer.EEPROMBuf[(int)data.eeprom.boardIdx][eepromOffset + 3];
                // BitConverter uses the machine's byte order, little-endian on usual Windows
                // hosts, where the first byte read is the lowest.
                uint nvramValCtrlByte = BitConverter.ToUInt32(nvramVal, 0);

                checkbox.Checked = ((uint)(data.ui.reserve) & nvramValCtrlByte) == 0 ? false : true;
                // Two flips end on the value just read, and each flip that changes Checked raises
                // CheckedChanged.
                checkbox.Checked = !checkbox.Checked;
                checkbox.Checked = !checkbox.Checked;
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Loads like SetUI_CheckBox, then greys the box out, so its right is shown and saved back
        /// unchanged.
        /// </summary>
        public static void SetUI_CheckDisableBox(CfgData data)
        {
            SetUI_CheckBox(data);
            data.ui.ctrl.Enabled = false;
        }

        public static void SaveUI_CheckBox(CfgData data)
        {
            CheckBox checkbox = null;
            // This save does not test data.Enable, so a disabled box is written back too, with its
            // unchanged bit.
            try
            {
                checkbox = (CheckBox)data.ui.ctrl;
                checkbox.Visible = data.Visible;
                byte[] nvramVal = new byte[4];
                int eepromOffset = data.eeprom.res.Page * CUpdateBuffer.GetNvmemPageSize(data.eeprom.boardIdx) + data.eeprom.res.StartAddr + data.eeprom.offset.value;
                nvramVal[0] = m_UpdateBuffer.EEPROMBuf[(int)data.eeprom.boardIdx][eepromOffset];
                nvramVal[1] = m_UpdateBuffer.EEPROMBuf[(int)data.eeprom.boardIdx][eepromOffset + 1];
                nvramVal[2] = m_UpdateBuffer.EEPROMBuf[(int)data.eeprom.boardIdx][eepromOffset + 2];
                nvramVal[3] = m_UpdateBuffer.EEPROMBuf[(int)data.eeprom.boardIdx][eepromOffset + 3];
                uint nvramValCtrlByte = BitConverter.ToUInt32(nvramVal, 0);

                if (checkbox.Checked)
                {
                    nvramValCtrlByte = (uint)(data.ui.reserve) | nvramValCtrlByte;
                }
                else
                {
                    // Only the mask bits are cleared. For example, word 0x0000000F with mask 0x4
                    // unchecked gives 0x0000000B.
                    nvramValCtrlByte = ~((uint)(data.ui.reserve)) & nvramValCtrlByte;
                }
                nvramVal = BitConverter.GetBytes(nvramValCtrlByte);

                m_UpdateBuffer.EEPROMBuf[(int)data.eeprom.boardIdx][eepromOffset] = nvramVal[0];
                m_UpdateBuffer.EEPROMBuf[(int)data.eeprom.boardIdx][eepromOffset + 1] = nvramVal[1];
                m_UpdateBuffer.EEPROMBuf[(int)data.eeprom.boardIdx][eepromOffset + 2] = nvramVal[2];
                m_UpdateBuffer.EEPROMBuf[(int)data.eeprom.boardIdx][eepromOffset + 3] = nvramVal[3];
            }
            catch (Exception ex)
            {
            }
        }
    }
}
