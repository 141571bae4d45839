/*
 * Fills and saves a custom-key combo box whose option list depends on two main-board settings: the
 * RS-485 printer output mode and the PID flag. Each of the four lists pairs its display items with
 * an Index2Value list that gives the stored byte for each row. This lets Data log keep code 4 and
 * PID keep code 5 whether or not the other is listed. SetUI_ComboBox and SaveUI_ComboBox pick the
 * list with the same tests, so a row maps to the same code as long as those two settings don't
 * change between the calls. Any exception in either method is swallowed.
 */
using PelroTra.M400G2FF;
using System;
using System.Collections;
using System.Windows.Forms;

namespace PelroTra.M400G2FF.ComboBoxData.CustomKey
{
    public struct Customkeytype
    {
        public static readonly object[] items_standard = new object[]{ "FAV", "Lock Screen", "Trend", "Messages" };
        public static readonly ArrayList Index2Value_standard = new ArrayList() {0,1,2,3 };

        public static readonly object[] items_datalog = new object[] { "FAV", "Lock Screen", "Trend", "Messages" , "Data log" };
        public static readonly ArrayList Index2Value_datalog = new ArrayList() { 0, 1, 2, 3 , 4 };

        public static readonly object[] items_pid = new object[] { "FAV", "Lock Screen", "Trend", "Messages", "PID" };
        /// <summary>
        /// Here the row and the stored code differ: PID sits at row 4 but stores 5.
        /// </summary>
        public static readonly ArrayList Index2Value_pid = new ArrayList() { 0, 1, 2, 3 , 5 };

        public static readonly object[] items_all = new object[] { "FAV", "Lock Screen", "Trend", "Messages", "Data log", "PID" };
        public static readonly ArrayList Index2Value_all = new ArrayList() { 0, 1, 2, 3, 4 , 5 };
        public static void SetUI_ComboBox(CfgData data)
        {
            try {

                ComboBox com = (ComboBox)data.ui.ctrl;
                // Only visibility is set here; the control's Enabled state, which the save checks,
                // is left as it was.
                com.Visible = data.Visible;

                ArrayList Index2Value; byte printer = 0; byte pid = 0;
                var res1 = Model.GetInstance().NVMem_Main_FS_Table[E_NVMEM_M_FS_ID.ID_FS_PRINTER_OUTPUT];
                CUpdateBuffer.GetNvmemValue(BOARDINDEX.BOARDINDEX_MAIN, res1.Page, res1.StartAddr, 0, out printer);

                var res2 = Model.GetInstance().NVMem_Main_FS_Table[E_NVMEM_M_FS_ID.ID_FS_PID_A_M];
                CUpdateBuffer.GetNvmemValue(BOARDINDEX.BOARDINDEX_MAIN, res2.Page, res2.StartAddr, 0, out pid);

                // The combined case must be tested first, or the datalog-only branch would catch
                // it and PID would not be listed.
                if (printer == (byte)E_485Mode.RS485_DATALOG && pid == 1)
                {
                    TabForm1.ComboBoxAddRange(com, items_all);
                    Index2Value = Index2Value_all;

                }
                else if (printer == (byte)E_485Mode.RS485_DATALOG)
                {
                    TabForm1.ComboBoxAddRange(com, items_datalog);
                    Index2Value = Index2Value_datalog;

                }
                else if (pid == 1)
                {
                    TabForm1.ComboBoxAddRange(com, items_pid);
                    Index2Value = Index2Value_pid;
                }
                else
                {
                    TabForm1.ComboBoxAddRange(com, items_standard);
                    Index2Value = Index2Value_standard;

                }

                byte value = Convert.ToByte(CUpdateBuffer.GetNvmemValue(data.eeprom));
                // Linear search from stored code to row, e.g. a stored 5 with the PID list is
                // found at row 4.
                for (int i = 0; i < Index2Value.Count; i++)
                {
                    if (Opts.CompareObj(Index2Value[i], value))
                    {
                        com.SelectedIndex = i;
                        return;
                    }
                }

                // A code missing from the current list falls back to row 0 (FAV), e.g. a stored 4
                // when datalog output is off.
                com.SelectedIndex = 0;

            }
            catch(Exception)
            {
            }
        }
        public static void SaveUI_ComboBox(CfgData data)
        {
            try
            {

                ComboBox com = (ComboBox)data.ui.ctrl;
                if (!com.Enabled || -1 == com.SelectedIndex)
                    return;

                ArrayList Index2Value; byte printer = 0; byte pid = 0;
                var res1 = Model.GetInstance().NVMem_Main_FS_Table[E_NVMEM_M_FS_ID.ID_FS_PRINTER_OUTPUT];
                CUpdateBuffer.GetNvmemValue(BOARDINDEX.BOARDINDEX_MAIN, res1.Page, res1.StartAddr, 0, out printer);

                var res2 = Model.GetInstance().NVMem_Main_FS_Table[E_NVMEM_M_FS_ID.ID_FS_PID_A_M];
                CUpdateBuffer.GetNvmemValue(BOARDINDEX.BOARDINDEX_MAIN, res2.Page, res2.StartAddr, 0, out pid);

                // Must match the branch order in SetUI_ComboBox so the selected row is read
                // against the same list that was shown.
                if (printer == (byte)E_485Mode.RS485_DATALOG && pid == 1)
                {
                    Index2Value = Index2Value_all;
                }
                else if (printer == (byte)E_485Mode.RS485_DATALOG)
                {
                    Index2Value = Index2Value_datalog;

                }
                else if (pid == 1)
                {
                    Index2Value = Index2Value_pid;
                }
                else
                {
                    Index2Value = Index2Value_standard;
                }

                // The selected row indexes the chosen list; a row beyond its end throws, and the
                // catch swallows it.
                byte to = Opts.ConvertT<byte>(Index2Value[com.SelectedIndex]);
                CUpdateBuffer.SetNvmemValue(data.eeprom, to);
            }
            catch (Exception)
            {
            }
        }
    }
}
