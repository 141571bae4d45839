/*
 * Shows and saves the output channel of an analog output, which shares one NVMem byte with its
 * measurement. In that byte the channel group is value / 4, the measure is value % 4, and 255
 * means none. SetUI_ComboBox picks an entry from that byte unless the main board's HART mode flag
 * is nonzero. SaveUI_ComboBox rewrites only the group part of the byte.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace PelroTra.M400G2ISM.ComboBoxData.AnalogOutput
{
    /// <summary>
    /// Channel
    /// </summary>
    public struct Channel
    {

        #region Common Define
        /// <summary>
        /// items
        /// </summary>
        public static readonly object[] items = { "None", "CH1" };

        /// <summary>
        /// Dictionary 
        /// </summary>
        public static readonly Dictionary<int, int> Value2Index = new Dictionary<int, int>() 
        { 
            { 0, 1}, 
            { 1, 1}, 
            { 2, 1}, 
            { 3, 1}, 
            { 4, 2}, 
            { 5, 2}, 
            { 6, 2}, 
            { 7, 2}, 
            { 255, 0} 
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

                TabForm1.ComboBoxAddRange(comboBox, items);

                int value = Convert.ToInt32(CUpdateBuffer.GetNvmemValue(data.eeprom));

                byte Mode;

                S_NVMEM_DATA_RES resource = Model.GetInstance().NVMem_Main_FS_Table[E_NVMEM_M_FS_ID.ID_FS_HART_MODE_STATE];

                CUpdateBuffer.GetNvmemValue(BOARDINDEX.BOARDINDEX_MAIN, resource.Page, resource.StartAddr, 0, out Mode);

                if (Mode == 0)
                {
                    // Value2Index turns the stored byte into an index: 0 to 3 select CH1 (index 1)
                    // and 255 selects None. A byte with no key throws, and the empty catch leaves
                    // the control as filled so far.
                    comboBox.SelectedIndex = Value2Index[value];
                }
                else
                {
                    // Any nonzero HART mode selects CH1 whatever the stored byte holds.
                    comboBox.SelectedIndex = 1;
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
            // Nothing is written when the control is disabled or has no selection; the HART mode
            // is not read here.
            if (comboBox.Enabled == false || -1 == comboBox.SelectedIndex)
            {
                return;
            }

            if (comboBox.SelectedIndex == 0)
            {
                // None replaces the whole byte with 255, so the measure bits are discarded.
                CUpdateBuffer.SetNvmemValue(data.eeprom.boardIdx, data.eeprom.res.DataID, data.eeprom.offset.value, ((byte)255));
                return;
            }

            byte value = (byte)CUpdateBuffer.GetNvmemValue(data.eeprom);
            if (value == 255)
            {
                value = 0;
            }
            // Keeps the measure part: with CH1 (index 1) and a stored 6, val = 0 * 4 + 6 % 4 = 2.
            // A stored 255 counts as 0 first.
            byte val = (byte)((comboBox.SelectedIndex - 1) * 4 + value % 4);

            CUpdateBuffer.SetNvmemValue(data.eeprom.boardIdx, data.eeprom.res.DataID, data.eeprom.offset.value, val);
        }

        /// <summary>
        /// Get a slave
        /// </summary>
        /// <param name="SelectedIndex">Index Selected</param>
        /// <returns>slave</returns>
        public static SLAVEBOARD GetSig(int SelectedIndex)
        {
            // SelectedIndex is ignored; every call returns SLAVE1.
            return SLAVEBOARD.SLAVE1;
        }
        #endregion
    }
}
