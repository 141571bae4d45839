/*
 * Shows and saves a digital input state, Low or High, as the byte 0 or 1 through Index2Value.
 */
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;

namespace PelroTra.M400G2ISM.ComboBoxData.DigitalInputs
{
    /// <summary>
    /// Digital input state
    /// </summary>
    public struct State
    {
        #region Common Define
        /// <summary>
        /// items
        /// </summary>
        public static readonly object[] items = { "Low", "High" };

        /// <summary>
        /// Dictionary from ui index to value
        /// </summary>
        public static readonly ArrayList Index2Value = new ArrayList() 
            { 0, 1};

        #endregion

        #region Common Function
        /// <summary>
        /// Set ComboBox
        /// </summary>
        /// <param name="data">acfgdata</param>
        public static void SetUI_ComboBox(CfgData data)
        {
            // Without an NVMem resource the method returns before touching the control or
            // data.Enable, so the list stays unfilled.
            if (data.eeprom == null || data.eeprom.res == null)
            {
                return;
            }

            // Once a resource exists the state control is always enabled, which also lets
            // SaveUI_ComboBox pass its data.Enable check.
            data.Enable = true;

            ComboBox comboBox = (ComboBox)data.ui.ctrl;
            comboBox.Visible = data.Visible;
            comboBox.Enabled = data.Enable;

            TabForm1.ComboBoxAddRange(comboBox, items);

            object value = CUpdateBuffer.GetNvmemValue(data.eeprom);

            // A stored 1 selects High; a byte other than 0 or 1 leaves SelectedIndex as it was.
            for (int i = 0; i < Index2Value.Count; i++)
            {
                if (Opts.CompareObj(Index2Value[i], value))
                {
                    comboBox.SelectedIndex = i;
                    break;
                }
            }
        }

        /// <summary>
        /// Save the value of ComboBox to NVMem
        /// </summary>
        /// <param name="data">CfgData</param>
        public static void SaveUI_ComboBox(CfgData data)
        {
            ComboBox comboBox = (ComboBox)data.ui.ctrl;
            if (data.Enable == false || -1 == comboBox.SelectedIndex)
            {
                return;
            }

            // Index 0 stores 0 (Low) and index 1 stores 1 (High).
            byte value = Opts.ConvertT<byte>(Index2Value[comboBox.SelectedIndex]);
            CUpdateBuffer.SetNvmemValue(data.eeprom, value);
        }

        #endregion
    }
}
