/*
 * Shows and saves what a custom key does, as one NVMem byte. SetUI_ComboBox builds the list fresh
 * on each call from the transmitter EEPROM version and the main board's printer output and PID
 * flags. It then keeps that list in Index2Value_all, Index2Value_datalog or Index2Value_pid,
 * depending on the flag combination it saw. SaveUI_ComboBox reads the same two flags again and
 * picks the matching static list. It therefore relies on an earlier SetUI_ComboBox call with the
 * same flags to have built that list.
 */
using System;
using System.Collections;
using System.Windows.Forms;

namespace PelroTra.M400G2ISM.ComboBoxData.CustomKey
{
    /// <summary>
    /// cumstom key type
    /// </summary>
    public struct Customkeytype
    {
        /// <summary>
        /// Dictionary from ui index to value(datalog)
        /// </summary>
        public static ArrayList Index2Value_datalog = new ArrayList() ;

        /// <summary>
        /// Dictionary from ui index to value(pid)
        /// </summary>
        public static ArrayList Index2Value_pid = new ArrayList() ;

        /// <summary>
        /// Dictionary from ui index to value(all)
        /// </summary>
        public static ArrayList Index2Value_all = new ArrayList();

        /// <summary>
        /// items
        /// </summary>
        public static ArrayList items_customkey;

        /// <summary>
        /// Dictionary from ui index to value
        /// </summary>
        public static ArrayList Index2Value_customkey;

        /// <summary>
        /// Set ComboBox
        /// </summary>
        /// <param name="data">acfgdata</param>
        public static void SetUI_ComboBox(CfgData data)
        {
            try
            {
                ComboBox comboBox = (ComboBox)data.ui.ctrl;
                comboBox.Visible = data.Visible;

                // Up to EEP_VER_1 the key offers values 0 to 3. Later versions add Info, stored as
                // 6, so from index 4 on the UI index and the stored value differ.
                if (TabForm1.m_eTransmitterEepromVer <= E_TRANSMITTER_EEP_VER.EEP_VER_1)
                {
                    items_customkey = new ArrayList(new string[] { "FAV", "Lock Screen", "Trend", "Messages" });
                    Index2Value_customkey = new ArrayList() { 0, 1, 2, 3 };
                    
                }
                else
                {
                    items_customkey = new ArrayList(new string[] { "FAV", "Lock Screen", "Trend", "Messages", "Info" });
                    Index2Value_customkey = new ArrayList() { 0, 1, 2, 3, 6 };
                }

                S_NVMEM_DATA_RES resource = Model.GetInstance().NVMem_Main_FS_Table[E_NVMEM_M_FS_ID.ID_FS_PRINTER_OUTPUT];

                byte PrintMode;

                CUpdateBuffer.GetNvmemValue(BOARDINDEX.BOARDINDEX_MAIN, resource.Page, resource.StartAddr, 0, out PrintMode);

                resource = Model.GetInstance().NVMem_Main_FS_Table[E_NVMEM_M_FS_ID.ID_FS_PID_A_M];

                byte PID;

                CUpdateBuffer.GetNvmemValue(BOARDINDEX.BOARDINDEX_MAIN, resource.Page, resource.StartAddr, 0, out PID);

                // Data log is stored as 4 and PID as 5, appended after the version entries. With
                // both flags and a later version, indices 0 to 6 map to 0, 1, 2, 3, 6, 4, 5.
                if (PrintMode == (byte)E_FS_PRINTER_MODE.DATA_LOG_ON && PID == 1)
                {
                    items_customkey.Add("Data log");
                    items_customkey.Add("PID");
                    Index2Value_customkey.Add(4);
                    Index2Value_customkey.Add(5);

                    // Index2Value_all now refers to the same list object as Index2Value_customkey,
                    // not a copy, and keeps it for later saves.
                    Index2Value_all = Index2Value_customkey;
                }
                else if (PrintMode == (byte)E_FS_PRINTER_MODE.DATA_LOG_ON)
                {
                    items_customkey.Add("Data log");
                    Index2Value_customkey.Add(4);

                    Index2Value_datalog = Index2Value_customkey;
                }
                else if (PID == 1)
                {
                    items_customkey.Add("PID");
                    Index2Value_customkey.Add(5);

                    Index2Value_pid = Index2Value_customkey;
                }

                TabForm1.ComboBoxAddRange(comboBox, items_customkey.ToArray());

                ArrayList Index2Value = Index2Value_customkey;
                // The stored byte is matched against the values. On EEP_VER_1 a stored 6 (Info)
                // finds no entry, so the loop ends and FAV at index 0 is selected.
                byte value = Convert.ToByte(CUpdateBuffer.GetNvmemValue(data.eeprom));

                for (int i = 0; i < Index2Value.Count; i++)
                {
                    if (Opts.CompareObj(Index2Value[i], value))
                    {
                        comboBox.SelectedIndex = i;
                        return;
                    }
                }
                comboBox.SelectedIndex = 0;
            }
            catch(Exception)
            {

            }
        }

        /// <summary>
        /// Save the value of ComboBox to NVMem
        /// </summary>
        /// <param name="data">CfgData</param>
        public static void SaveUI_ComboBox(CfgData data)
        {
            try
            {
                ComboBox comboBox = (ComboBox)data.ui.ctrl;
                // Only the control's Enabled state is checked here; SetUI_ComboBox sets Visible
                // but not Enabled.
                if (comboBox.Enabled == false || -1 == comboBox.SelectedIndex)
                {
                    return;
                }

                ArrayList Index2Value;

                S_NVMEM_DATA_RES resource = Model.GetInstance().NVMem_Main_FS_Table[E_NVMEM_M_FS_ID.ID_FS_PRINTER_OUTPUT];

                byte PrintMode;

                CUpdateBuffer.GetNvmemValue(BOARDINDEX.BOARDINDEX_MAIN, resource.Page, resource.StartAddr, 0, out PrintMode);

                resource = Model.GetInstance().NVMem_Main_FS_Table[E_NVMEM_M_FS_ID.ID_FS_PID_A_M];

                byte PID;

                CUpdateBuffer.GetNvmemValue(BOARDINDEX.BOARDINDEX_MAIN, resource.Page, resource.StartAddr, 0, out PID);

                // These flag tests mirror those in SetUI_ComboBox, so the index is read against a
                // list with the same entries.
                if (PrintMode == (byte)E_FS_PRINTER_MODE.DATA_LOG_ON && PID == 1)
                {
                    Index2Value = Index2Value_all;
                }
                else if (PrintMode == (byte)E_FS_PRINTER_MODE.DATA_LOG_ON)
                {
                    Index2Value = Index2Value_datalog;
                }
                else if (PID == 1)
                {
                    Index2Value = Index2Value_pid;
                }
                else
                {
                    // With neither flag set, Index2Value_customkey is the list from the last
                    // SetUI_ComboBox call, whatever flags that call saw.
                    Index2Value = Index2Value_customkey;
                }

                // Before any matching SetUI_ComboBox call the chosen static list is empty. The
                // lookup then throws, and the catch leaves NVMem unchanged.
                byte value = Opts.ConvertT<byte>(Index2Value[comboBox.SelectedIndex]);
                CUpdateBuffer.SetNvmemValue(data.eeprom, value);
            }
            catch(Exception)
            {

            }
        }
    }
}
