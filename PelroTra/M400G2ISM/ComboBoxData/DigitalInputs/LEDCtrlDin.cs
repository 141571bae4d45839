using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;

namespace PelroTra.M400G2ISM.ComboBoxData.DigitalInputs
{
    /// <summary>
    /// LED control digital input
    /// </summary>
    public struct LEDCtrlDin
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

            // Only a plain NVMem offset picks a slave here; any other offset type keeps SLAVE_SUM.
            SLAVEBOARD slave = SLAVEBOARD.SLAVE_SUM;

            // Get SLAVE BOARD 
            if (data.eeprom.offset.GetType() == typeof(NVMemOffset))
            {
                slave = (data.eeprom.offset._offset == 0) ? SLAVEBOARD.SLAVE1 : SLAVEBOARD.SLAVE2;
            }

            KeyValuePair<E_CHANNEL_ATTR, E_SENSOR_TYPE> curKVP = CUpdateBuffer.GetCurrentSensorType(slave);

            // For non-O2OPT sensors the selection is forced to index 0 before returning, so the
            // list is filled first.
            if(!TabForm1.O2OPTSensors.Contains(curKVP.Value))
            {
                data.Enable = false;
                // Fill the list so that index 0 exists even on a first call.
                TabForm1.ComboBoxAddRange(comboBox, items);
                comboBox.SelectedIndex = 0;
                return;
            }
            else
            {
                data.Enable = true;
            }

            TabForm1.ComboBoxAddRange(comboBox, items);

            object value = CUpdateBuffer.GetNvmemValue(data.eeprom);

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

            // Stored values are 0 = None, 1 = #1, 2 = #2.
            byte value = Opts.ConvertT<byte>(Index2Value[comboBox.SelectedIndex]);
            CUpdateBuffer.SetNvmemValue(data.eeprom, value);
        }

        #endregion
    }
}
