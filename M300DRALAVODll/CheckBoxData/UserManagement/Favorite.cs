/*
 * Keeps a user's favourite entries in four byte slots of the EEPROM image, each slot holding an
 * entry code or 0 when empty. Loading a box looks for its code (data.ui.reserve) in the slots,
 * checks the box if found, and clears that slot. Saving a checked box writes the code into the
 * first empty slot. Every box of a group must therefore be loaded before any is saved, and an
 * unchecked box drops its entry because its slot stays cleared. IsUSBVerson decides from the
 * EEPROM version whether the USB entry is shown.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using PelroTra.M400;

namespace M300DRALAVODll.CheckBoxData.UserManagement
{
    /////<summary>
    ///// 保存用户收藏信息
    ///// </summary>
    public struct Favorite
    {
        private static CUpdateBuffer m_UpdateBuffer = CUpdateBuffer.GetInstance();
        /// <summary>
        /// USB 版本过滤
        /// </summary>
        private static HashSet<string> EepromVerWithoutUSB = new HashSet<string>()
        {
            "V000", "V001", "V002",
        };

        /// <summary>
        /// 判断是否为USB版本
        /// </summary>
        /// <returns></returns>
        public static bool IsUSBVerson()
        {
            string eepromVersion = CUpdateBuffer.GetEepromVer();//group name eepromVer
            if (EepromVerWithoutUSB.Contains(eepromVersion))
            {
                return false;
            }
            return true;
        }
        public static void SetUI_CheckBox(CfgData data)
        {
            CheckBox checkbox = (CheckBox) data.ui.ctrl;
            // On EMM_G2_PUR these boxes return before the slot scan, so their codes are not
            // cleared and stay in place.
            if (checkbox.Text == "Analog Outputs" && TabForm1.m_ModelType == E_MODULELTYPE.EMM_G2_PUR)
            {
                checkbox.Visible = false;
                return;
            }
            else if (checkbox.Text == "HART" && TabForm1.m_ModelType == E_MODULELTYPE.EMM_G2_PUR)
            {
                checkbox.Visible = false;
                return;
            }
            else if (checkbox.Text == "Calibrate Analog Outputs" && TabForm1.m_ModelType == E_MODULELTYPE.EMM_G2_PUR)
            {
                checkbox.Visible = false;
                return;
            }
            var nvm = data.eeprom;
            int eepromOffset = nvm.res.Page * CUpdateBuffer.GetNvmemPageSize(nvm.boardIdx) + nvm.res.StartAddr + nvm.offset.value;
            bool isActive = false;
            // For example, slots 3,7,0,0 with code 7 give Checked true and leave slots 3,0,0,0. A
            // code of 0 never matches, since empty slots are skipped.
            for (int i = 0; i < 4; i++)
            {
                byte one = m_UpdateBuffer.EEPROMBuf[(int)nvm.boardIdx][eepromOffset + i];
                if (one != 0)
                {
                    if ((byte) data.ui.reserve == one)
                    {
                        isActive = true;
                        // Clearing the slot lets SaveUI_CheckBox put the code back, possibly in an
                        // earlier empty slot. It also keeps a second box with the same code from
                        // matching this slot.
                        m_UpdateBuffer.EEPROMBuf[(int)nvm.boardIdx][eepromOffset + i] = 0;
                        break;
                    }
                }
                
            }

            checkbox.Checked = isActive;
        }

        /// <summary>
        /// Loads like SetUI_CheckBox, then greys the box out. The slot it cleared is refilled on
        /// save, so the favourite is kept unchanged.
        /// </summary>
        public static void SetUI_CheckDisableBox(CfgData data)
        {
            SetUI_CheckBox(data);
            data.ui.ctrl.Enabled = false;
        }

        public static void SaveUI_CheckBox(CfgData data)
        {
            CheckBox checkbox = (CheckBox) data.ui.ctrl;
            if (!data.Enable) return;
            // An unchecked box writes nothing, and its code stays removed because loading already
            // cleared its slot.
            if (!checkbox.Checked)
            {
                // if it checked false ,do nothing.
                return;
            }
            var nvm = data.eeprom;
            int eepromOffset = nvm.res.Page * CUpdateBuffer.GetNvmemPageSize(nvm.boardIdx) + nvm.res.StartAddr + nvm.offset.value;
            // When all four slots are taken, the code is not stored, so at most four favourites
            // are kept.
            for (int i = 0; i < 4; i++)
            {
                if (m_UpdateBuffer.EEPROMBuf[(int)nvm.boardIdx][eepromOffset + i] == 0)
                {
                    m_UpdateBuffer.EEPROMBuf[(int)nvm.boardIdx][eepromOffset + i] = (byte) data.ui.reserve;
                    break;
                }
            }
        }


        /// <summary>
        /// Builds a cell name from a letter per user index 0 to 4 and the row number 5 plus favind.
        /// For example, userind 2 with favind 1 gives F6, and any other userind gives only the
        /// number.
        /// </summary>
        private static string GetFavCell(int userind, int favind)
        {
            string str = "";
            switch (userind)
            {
                case 0:
                    str = "J";
                    break;
                case 1:
                    str = "D";
                    break;
                case 2:
                    str = "F";
                    break;
                case 3:
                    str = "H";
                    break;
                case 4:
                    str = "B";
                    break;
            }
            str += (5 + favind).ToString();
            return str;
        }

        public static void SetUI_USBCheckBox(CfgData data)
        {
            CheckBox checkbox = (CheckBox)data.ui.ctrl;
            // Only data.Visible is set from the version. The slot scan below runs either way, so
            // the USB code is cleared and reloaded like any other favourite.
            if (IsUSBVerson())
            {
                data.Visible = true;
                
            }
            else
            {
                data.Visible = false;
            }

            var nvm = data.eeprom;
            int eepromOffset = nvm.res.Page * CUpdateBuffer.GetNvmemPageSize(nvm.boardIdx) + nvm.res.StartAddr + nvm.offset.value;
            bool isActive = false;
            for (int i = 0; i < 4; i++)
            {
                byte one = m_UpdateBuffer.EEPROMBuf[(int)nvm.boardIdx][eepromOffset + i];
                if (one != 0)
                {
                    if ((byte)data.ui.reserve == one)
                    {
                        isActive = true;
                        m_UpdateBuffer.EEPROMBuf[(int)nvm.boardIdx][eepromOffset + i] = 0;
                        break;
                    }
                }

            }

            checkbox.Checked = isActive;
        }
    }
}
