/*
 * Loads and saves the analog output type combo box, offering four types normally and only Normal
 * in HART mode. Both methods read the HART mode byte at offset 0 of the main board's
 * ID_FS_HART_MODE_STATE entry, and zero means non-HART. Load selects the entry whose table value
 * matches the stored byte. Save writes the selected table value, or 0 in HART mode, so the stored
 * type is forced to Normal whenever HART is on.
 */
using System;
using System.Collections;
using System.Windows.Forms;

namespace M300DRALAVODll.ComboBoxData.AnalogOutput
{
    public struct Type
    {
        public static readonly object[] items = new object[] { "Normal", "Bi-Linear", "Auto Range", "Logarithmic" };
        /// <summary>
        /// Lined up by position with items, so index 2 "Auto Range" stores 2.
        /// </summary>
        public static readonly ArrayList Index2Value = new ArrayList() { 0,1,2,3 };

        /// <summary>
        /// HART mode allows only Normal, so index 0 is both the only choice and the value saved.
        /// </summary>
        public static readonly object[] items_hart = new object[] { "Normal" };
        public static readonly ArrayList Index2Value_hart = new ArrayList() { 0 };
        /// <summary>
        /// Exceptions during load are caught and ignored, which can leave the box partly filled.
        /// </summary>
        public static void SetUI_ComboBox(CfgData data)
        {
            try
            {
                ComboBox com = (ComboBox)data.ui.ctrl;
                com.Visible = data.Visible;
                com.Enabled = data.Enable;

                byte HART_STATE;
                var res_state = Model.GetInstance().NVMem_Main_FS_Table[E_NVMEM_M_FS_ID.ID_FS_HART_MODE_STATE];
                CUpdateBuffer.GetNvmemValue(BOARDINDEX.BOARDINDEX_MAIN, res_state.Page, res_state.StartAddr, 0, out HART_STATE);
                if (HART_STATE == 0)
                {
                    TabForm1.ComboBoxAddRange(com, items);
                    object value = CUpdateBuffer.GetNvmemValue(data.eeprom);
                    // A stored value outside 0 to 3 matches nothing and leaves the selection as it
                    // was.
                    for (int i = 0; i < Index2Value.Count; i++)
                    {
                        if (Opts.CompareObj(Index2Value[i], value))
                        {
                            com.SelectedIndex = i;
                            break;
                        }
                    }
                }
                else
                {
                    TabForm1.ComboBoxAddRange(com, items_hart);
                    com.SelectedIndex = 0;
                }

               
            }
            catch(Exception)
            {
            }

        }
        public static void SaveUI_ComboBox(CfgData data)
        {
            ComboBox com = (ComboBox)data.ui.ctrl;
            // Returns without writing while the box is disabled or empty; exceptions are not
            // caught here.
            if (!com.Enabled || -1 == com.SelectedIndex)
                return;

            byte HART_STATE;
            var res_state = Model.GetInstance().NVMem_Main_FS_Table[E_NVMEM_M_FS_ID.ID_FS_HART_MODE_STATE];
            CUpdateBuffer.GetNvmemValue(BOARDINDEX.BOARDINDEX_MAIN, res_state.Page, res_state.StartAddr, 0, out HART_STATE);
            if (HART_STATE == 0)
            {
                byte value = Opts.ConvertT<byte>(Index2Value[com.SelectedIndex]);
                CUpdateBuffer.SetNvmemValue(data.eeprom, value);
            }
            else
            {
                // In HART mode, 0 (Normal) is always written, whatever is selected.
                CUpdateBuffer.SetNvmemValue(data.eeprom, 0x00);
            }
        }
    }
}
