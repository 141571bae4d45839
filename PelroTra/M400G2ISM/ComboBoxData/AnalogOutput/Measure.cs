/*
 * Shows and saves which measurement, M1 to M4, an analog output carries. It is kept in one NVMem
 * byte whose value % 4 is the measure and value / 4 the channel group, with 255 meaning none. Both
 * methods first read the main board's HART mode flag. At 0 the full list is offered and the byte
 * is mapped both ways. Otherwise each output, told apart by the control's Name a1Measure to
 * a4Measure, is fixed to its own measure, and its unit entry in m_UI_DATA is refreshed. Saving
 * rewrites the measure part and keeps the channel group.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;

namespace PelroTra.M400G2ISM.ComboBoxData.AnalogOutput
{
    /// <summary>
    /// Measure
    /// </summary>
    public struct Measure
    {
        #region Common Define
        /// <summary>
        /// items
        /// </summary>
        public static readonly object[] items_standard = { "None", "M1", "M2", "M3", "M4" };

        /// <summary>
        /// Dictionary 
        /// </summary>
        public static readonly Dictionary<int, int> Value2Index_standard = new Dictionary<int, int>() 
        { 
            { 0, 1}, 
            { 1, 2}, 
            { 2, 3}, 
            { 3, 4}, 
            { 4, 1}, 
            { 5, 2},
            { 6, 3},
            { 7, 4},
            { 255, 0} 
        };

        /// <summary>
        /// items
        /// </summary>
        public static readonly object[] items_M1hart = { "None", "M1" };

        /// <summary>
        /// ArrayList index to value
        /// </summary>
        public static readonly ArrayList Index2Value_M1hart = new ArrayList()
        {
            0
        };

        /// <summary>
        /// items
        /// </summary>
        public static readonly object[] items_M2hart = { "None", "M2" };

        /// <summary>
        /// ArrayList index to value
        /// </summary>
        public static readonly ArrayList Index2Value_M2hart = new ArrayList()
        {
            1
        };

        /// <summary>
        /// items
        /// </summary>
        public static readonly object[] items_M3hart = { "None", "M3" };

        /// <summary>
        /// ArrayList index to value
        /// </summary>
        public static readonly ArrayList Index2Value_M3hart = new ArrayList()
        {
            2
        };

        /// <summary>
        /// items
        /// </summary>
        public static readonly object[] items_M4hart = { "None", "M4" };

        /// <summary>
        /// ArrayList index to value
        /// </summary>
        public static readonly ArrayList Index2Value_M4hart = new ArrayList()
        {
            3
        };
        #endregion

        #region Common Function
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
                comboBox.Enabled = data.Enable;

                int value;

                byte Mode;

                S_NVMEM_DATA_RES resource = Model.GetInstance().NVMem_Main_FS_Table[E_NVMEM_M_FS_ID.ID_FS_HART_MODE_STATE];

                // Reads the HART mode flag as one byte from the main board's fixed-settings table;
                // only 0 selects the standard list below.
                CUpdateBuffer.GetNvmemValue(BOARDINDEX.BOARDINDEX_MAIN, resource.Page, resource.StartAddr, 0, out Mode);

                if (Mode == 0)
                {
                    TabForm1.ComboBoxAddRange(comboBox, items_standard);

                    value = Convert.ToInt32(CUpdateBuffer.GetNvmemValue(data.eeprom));

                    // Value2Index_standard gives value % 4 + 1, so a stored 6 selects index 3 (M3)
                    // and 255 selects None. A byte with no key throws, and the empty catch leaves
                    // the control as filled so far.
                    comboBox.SelectedIndex = Value2Index_standard[value];

                }
                else if (comboBox.Name == "a1Measure")
                {
                    TabForm1.ComboBoxAddRange(comboBox, items_M1hart);
                    comboBox.SelectedIndex = 1;
                    // With HART on, the output's unit control is rebuilt right after its measure
                    // is fixed, through the aout1_unit entry of m_UI_DATA. The other branches do
                    // the same for outputs 2 to 4.
                    TabForm1.GetInstance().m_UI_DATA[TabForm1.GetInstance().aout1_unit].SetUI();
                }
                else if (comboBox.Name == "a2Measure")
                {
                    TabForm1.ComboBoxAddRange(comboBox, items_M2hart);
                    comboBox.SelectedIndex = 1;
                    TabForm1.GetInstance().m_UI_DATA[TabForm1.GetInstance().aout2_unit].SetUI();
                }
                else if (comboBox.Name == "a3Measure")
                {
                    TabForm1.ComboBoxAddRange(comboBox, items_M3hart);
                    comboBox.SelectedIndex = 1;
                    TabForm1.GetInstance().m_UI_DATA[TabForm1.GetInstance().aout3_unit].SetUI();
                }
                else if (comboBox.Name == "a4Measure")
                {
                    TabForm1.ComboBoxAddRange(comboBox, items_M4hart);
                    comboBox.SelectedIndex = 1;
                    TabForm1.GetInstance().m_UI_DATA[TabForm1.GetInstance().aout4_unit].SetUI();
                }
            }
            catch (Exception)
            {

            }

        }

        /// <summary>
        /// Save the value of ComboBox to NVMem
        /// </summary>
        /// <param name="data">CfgData</param>
        public static void SaveUI_ComboBox(CfgData data)
        {
            ComboBox comboBox = (ComboBox)data.ui.ctrl;
            // Nothing is written when the control is disabled or has no selection.
            if (comboBox.Enabled == false || -1 == comboBox.SelectedIndex)
            {
                return;
            }
            if (comboBox.SelectedIndex == 0)
            {
                // None is stored as 255 in every mode, before the HART flag is read.
                CUpdateBuffer.SetNvmemValue(data.eeprom.boardIdx, data.eeprom.res.DataID, data.eeprom.offset.value, ((byte)255));
                return;
            }

            byte value = (byte)CUpdateBuffer.GetNvmemValue(data.eeprom);
            if (value == 255)
            {
                // A stored None has no channel group, so it counts as 0: selecting M2 afterwards
                // gives 1 + 0 = 1.
                value = 0;
            }
            // Stays 255 when HART is on and the Name matches none of a1Measure to a4Measure, so
            // that case writes None.
            byte val = 255;
            byte Mode;

            S_NVMEM_DATA_RES resource = Model.GetInstance().NVMem_Main_FS_Table[E_NVMEM_M_FS_ID.ID_FS_HART_MODE_STATE];

            CUpdateBuffer.GetNvmemValue(BOARDINDEX.BOARDINDEX_MAIN, resource.Page, resource.StartAddr, 0, out Mode);

            if (Mode == 0)
            {
                // Keeps the group and replaces the measure: with M3 (index 3) and a stored 5, val
                // = 2 + 5 / 4 * 4 = 2 + 4 = 6.
                val = (byte)(comboBox.SelectedIndex - 1 + value / 4 * 4);

                CUpdateBuffer.SetNvmemValue(data.eeprom.boardIdx, data.eeprom.res.DataID, data.eeprom.offset.value, val);
            }
            else if (comboBox.Name == "a1Measure")
            {
                // value/4*4 keeps the channel group and sets measure M1; a stored "None" (255)
                // counts as group 0.
                val = (byte)(0 + value / 4 * 4);
            }
            else if (comboBox.Name == "a2Measure")
            {
                // Same rule for M2: a stored 6 becomes 1 + 4 = 5.
                val = (byte)(1 + value / 4 * 4);
            }
            else if (comboBox.Name == "a3Measure")
            {
                val = (byte)(2 + value / 4 * 4);
            }
            else if (comboBox.Name == "a4Measure")
            {
                val = (byte)(3 + value / 4 * 4);
            }

            // Writes the value chosen above; for HART mode 0 this repeats the write just made with
            // the same val.
            CUpdateBuffer.SetNvmemValue(data.eeprom.boardIdx, data.eeprom.res.DataID, data.eeprom.offset.value, val);
        }
        #endregion
    }
}
