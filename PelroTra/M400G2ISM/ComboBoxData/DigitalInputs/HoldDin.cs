/*
 * Shows and saves the HoldDin selection, None, #1 or #2, as the stored byte 0, 1 or 2 through
 * Index2Value.
 */
using System.Collections;
using System.Windows.Forms;

namespace PelroTra.M400G2ISM.ComboBoxData.DigitalInputs
{
    /// <summary>
    /// Hold digital input
    /// </summary>
    public struct HoldDin
    {
        #region Common Define

        /// <summary>
        /// items
        /// </summary>
        private static readonly object[] items = { "None", "#1", "#2" };

        /// <summary>
        /// Dictionary from ui index to value
        /// </summary>
        private static readonly ArrayList Index2Value = new ArrayList() 
            { 0, 1, 2 };

        #endregion

        #region Common Function

        /// <summary>
        /// Set ComboBox
        /// </summary>
        /// <param name="data">acfgdata</param>
        public static void SetUI_ComboBox(CfgData data)
        {
            ComboBox comboBox = (ComboBox)data.ui.ctrl;
            comboBox.Visible = data.Visible;
            comboBox.Enabled = data.Enable;

            // The control takes data.Enable as it was, then data.Enable becomes true. After any
            // call here, SaveUI_ComboBox passes its data.Enable check.
            data.Enable = true;

            TabForm1.ComboBoxAddRange(comboBox, items);

            object value = CUpdateBuffer.GetNvmemValue(data.eeprom);

            // Selects the entry equal to the stored byte. With no match SelectedIndex is left as
            // it was, and if that is -1 nothing is saved.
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
            // Tests data.Enable rather than the control's Enabled state.
            if (data.Enable == false || -1 == comboBox.SelectedIndex)
            {
                return;
            }

            byte value = Opts.ConvertT<byte>(Index2Value[comboBox.SelectedIndex]);
            CUpdateBuffer.SetNvmemValue(data.eeprom, value);
        }

        #endregion
    }
}
