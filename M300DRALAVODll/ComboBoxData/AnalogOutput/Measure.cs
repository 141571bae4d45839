/*
 * Binds an analog-output measurement combo box to a stored byte: the low part (value % 4) picks M1
 * to M4, the upper part (value / 4 * 4) is kept on save, and 0xFF means None. Both methods read
 * the main board's HART mode state. At 0, the full None/M1–M4 list is used. In any other state,
 * the box's Name picks a fixed two-row list, M1 for a1Measure through M4 for a4Measure. In that
 * mode SetUI_ComboBox also refreshes the matching unit entry, and SaveUI_ComboBox stores that
 * fixed measure unless None is chosen.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using System.Collections.Generic;

namespace M300DRALAVODll.ComboBoxData.AnalogOutput
{
    public struct Measure
    {
        public static readonly object[] items_standard = new object[] { "None", "M1", "M2", "M3", "M4" };
        /// <summary>
        /// Values 0–3 and 4–7 both map to M1–M4 by value % 4, so the upper part does not affect the
        /// row. For example, 6 gives row 3 (M3) and 255 gives None. Any other value throws, and
        /// SetUI_ComboBox swallows it.
        /// </summary>
        public static readonly Dictionary<int, int> Value2Index_standard = new Dictionary<int, int> {
            { 0, 1}, { 1, 2}, { 2, 3}, { 3, 4},
            { 4, 1}, { 5, 2}, { 6, 3}, { 7, 4},
            { 255, 0}};

        /// <summary>
        /// In HART mode each box offers only None and its own measure.
        /// </summary>
        public static readonly object[] items_M1hart = new object[] { "None", "M1" };
        public static readonly ArrayList Index2Value_M1hart = new ArrayList() { 0 };
        public static readonly object[] items_M2hart = new object[] { "None", "M2" };
        public static readonly ArrayList Index2Value_M2hart = new ArrayList() { 1 };
        public static readonly object[] items_M3hart = new object[] { "None", "M3" };
        public static readonly ArrayList Index2Value_M3hart = new ArrayList() { 2 };
        public static readonly object[] items_M4hart = new object[] { "None", "M4" };
        public static readonly ArrayList Index2Value_M4hart = new ArrayList() { 3 };

        public static void SetUI_ComboBox(CfgData data)
        {
            // Any exception, including a stored value missing from Value2Index_standard, is
            // swallowed and the box keeps whatever state it reached.
            try
            {

                ComboBox com = (ComboBox)data.ui.ctrl;
                com.Visible = data.Visible;
                com.Enabled = data.Enable;
                byte HART_STATE;
                var res_state = Model.GetInstance().NVMem_Main_FS_Table[E_NVMEM_M_FS_ID.ID_FS_HART_MODE_STATE];
                CUpdateBuffer.GetNvmemValue(BOARDINDEX.BOARDINDEX_MAIN, res_state.Page, res_state.StartAddr, 0, out HART_STATE);
                // HART mode state 0 means standard operation, where the stored byte decides the
                // row.
                if (HART_STATE == 0)
                {


                    TabForm1.ComboBoxAddRange(com, items_standard);
                    int value = Convert.ToInt32(CUpdateBuffer.GetNvmemValue(data.eeprom));
                    com.SelectedIndex = Value2Index_standard[value];

                }
                else
                {
                    // The control's Name picks the list. A box with any other name gets no new
                    // items and no selection.
                    if (com.Name == "a1Measure")
                    {
                        TabForm1.ComboBoxAddRange(com, items_M1hart);
                        // Row 1 is forced, then the matching aout unit entry in m_UI_DATA has
                        // SetUI called so it is redrawn after the measure choice.
                        com.SelectedIndex = 1;
                        TabForm1.GetInstance().m_UI_DATA[TabForm1.GetInstance().aout1_unit].SetUI();
                    }
                    else if (com.Name == "a2Measure")
                    {
                        TabForm1.ComboBoxAddRange(com, items_M2hart);
                        com.SelectedIndex = 1;
                        TabForm1.GetInstance().m_UI_DATA[TabForm1.GetInstance().aout2_unit].SetUI();

                    }
                    else if (com.Name == "a3Measure")
                    {
                        TabForm1.ComboBoxAddRange(com, items_M3hart);
                        com.SelectedIndex = 1;
                        TabForm1.GetInstance().m_UI_DATA[TabForm1.GetInstance().aout3_unit].SetUI();

                    }
                    else if (com.Name == "a4Measure")
                    {
                        TabForm1.ComboBoxAddRange(com, items_M4hart);
                        com.SelectedIndex = 1;
                        TabForm1.GetInstance().m_UI_DATA[TabForm1.GetInstance().aout4_unit].SetUI();
                    }


                }
            }
            catch (Exception)
            {
            }
        }
        public static void SaveUI_ComboBox(CfgData data)
        {
            ComboBox com = (ComboBox)data.ui.ctrl;
            if (!com.Enabled || -1 == com.SelectedIndex)
                return;
            // None stores 0xFF and returns before the HART check, so it is saved the same way in
            // both modes.
            if (com.SelectedIndex == 0)
            {
                CUpdateBuffer.SetNvmemValue(data.eeprom.boardIdx, data.eeprom.res.DataID, data.eeprom.offset.value, 0xFF);
                return;
            }

            // For 0xFF (None) there is no channel part, so OldState is taken as 0 and the
            // result stays in a byte.
            byte OldState = (byte)CUpdateBuffer.GetNvmemValue(data.eeprom);
            if (OldState == 0xFF)
                OldState = 0;
            // This stays 0xFF, and is written as None, when HART mode is on and the Name matches
            // none of the four boxes.
            byte state = 0xFF;

            byte HART_STATE;
            var res_state = Model.GetInstance().NVMem_Main_FS_Table[E_NVMEM_M_FS_ID.ID_FS_HART_MODE_STATE];
            CUpdateBuffer.GetNvmemValue(BOARDINDEX.BOARDINDEX_MAIN, res_state.Page, res_state.StartAddr, 0, out HART_STATE);
            if (HART_STATE == 0)
            {
                // Row minus one becomes the low part and the old upper part is kept, e.g. M3 (row
                // 3) with old 5 gives 2 + 4 = 6, and a stored 0xFF (taken as 0) gives 2.
                state = (byte)((com.SelectedIndex - 1) + ((OldState / 4) * 4));
                CUpdateBuffer.SetNvmemValue(data.eeprom.boardIdx, data.eeprom.res.DataID, data.eeprom.offset.value, state);
            }
            else
            {
                // In HART mode the measure comes from the Name, not from the selected row, e.g.
                // a3Measure with old 6 gives 2 + 4 = 6.
                if (com.Name == "a1Measure")
                {
                    state = (byte)(0 + ((OldState / 4) * 4));
                }
                else if (com.Name == "a2Measure")
                {
                    state = (byte)(1 + ((OldState / 4) * 4));
                }
                else if (com.Name == "a3Measure")
                {
                    state = (byte)(2 + ((OldState / 4) * 4));
                }
                else if (com.Name == "a4Measure")
                {
                    state = (byte)(3 + ((OldState / 4) * 4));
                }
            }

            CUpdateBuffer.SetNvmemValue(data.eeprom.boardIdx, data.eeprom.res.DataID, data.eeprom.offset.value, state);
        }

    }
}
