/*
 * Binds an analog-output channel combo box to one stored byte, using the same packing as Measure:
 * value / 4 picks the channel, value % 4 is a low part that a save keeps, and 0xFF means None.
 * SetUI_ComboBox fills the list with one or two channels and picks the row from the stored byte
 * and the main board's HART mode state. SaveUI_ComboBox writes the chosen channel back and keeps
 * the low part unchanged.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
namespace M300DRALAVODll.ComboBoxData.AnalogOutput
{
    public struct Channel
    {
        public static readonly object[] items = new object[] { "None", "CH1" };
        public static readonly object[] items_2chan = new object[] { "None", "CH1", "CH2" };

        /// <summary>
        /// Stored values 0 to 3 show CH1 (index 1), 4 to 7 show CH2 (index 2, listed only on a
        /// two-channel device) and 255 shows None. Any other value throws KeyNotFoundException,
        /// which the catch ignores.
        /// </summary>
        public static readonly Dictionary<int, int> Value2Index = new Dictionary<int, int> {
                { 0, 1},{ 1, 1},{ 2, 1},{ 3, 1},
                { 4, 2},{ 5, 2},{ 6, 2},{ 7, 2},
                { 255, 0}};

        public static void SetUI_ComboBox(CfgData data)
        {
            // Any failure here is swallowed, such as a failed cast, a failed read or a missing map
            // key, and the box is left as far as it got.
            try
            {
            ComboBox com = (ComboBox)data.ui.ctrl;
            com.Visible = data.Visible;
            com.Enabled = data.Enable;

            // A third row, CH2, is listed only when TabForm1 reports a second channel.
            TabForm1.ComboBoxAddRange(com, TabForm1.HasChannel2() ? items_2chan : items);

                int value = Convert.ToInt32(CUpdateBuffer.GetNvmemValue(data.eeprom));

                byte HART_STATE;
                var res_state = Model.GetInstance().NVMem_Main_FS_Table[E_NVMEM_M_FS_ID.ID_FS_HART_MODE_STATE];
                CUpdateBuffer.GetNvmemValue(BOARDINDEX.BOARDINDEX_MAIN, res_state.Page, res_state.StartAddr, 0, out HART_STATE);
                // With the HART mode state at 0 the stored byte decides the row; any other state
                // forces CH1 whatever is stored.
                if (HART_STATE == 0)
                    com.SelectedIndex = Value2Index[value];
                else
                    com.SelectedIndex = 1;
 
            }
            catch(Exception)
            {
            }
        }
        public static void SaveUI_ComboBox(CfgData data)
        {
            ComboBox com = (ComboBox)data.ui.ctrl;
            // A disabled box or one with no row selected writes nothing.
            if (!com.Enabled || -1 == com.SelectedIndex)
                return;
            // Row 0 (None) stores 0xFF, which drops the low part as well.
            if (com.SelectedIndex == 0)
            {
                CUpdateBuffer.SetNvmemValue(data.eeprom.boardIdx, data.eeprom.res.DataID, data.eeprom.offset.value, 0xFF);
                return;
            }
       

            byte OldState = (byte)CUpdateBuffer.GetNvmemValue(data.eeprom);
            // A stored None has no low part; without this, 255 % 4 = 3 would be carried into the
            // new value.
            if (OldState == 0xFF) OldState = 0;
            // Channel row minus one goes to the upper part and the old low part is kept, e.g. CH2
            // (row 2) with old 1 gives 4 + 1 = 5, and CH1 with old 6 gives 0 + 2 = 2.
            byte state = (byte)(((com.SelectedIndex - 1) * 4) + (OldState % 4));
            CUpdateBuffer.SetNvmemValue(data.eeprom.boardIdx, data.eeprom.res.DataID, data.eeprom.offset.value, state);
        }
        /// <summary>
        /// Returns SLAVE1 for every index passed in.
        /// </summary>
        public static SLAVEBOARD GetSig(int SelectedIndex)
        {
            return SLAVEBOARD.SLAVE1;

        }
    }
}
