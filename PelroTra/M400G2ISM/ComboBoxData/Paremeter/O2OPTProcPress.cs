/*
 * Shows and saves the O2OPT proc press source, Edit or Ain_1, as the byte 0 or 1. This happens
 * only for a channel whose current sensor is in TabForm1.O2OPTSensors. SetUI_ComboBox works out
 * the slave board from the type of the NVMem offset and sets data.Enable, which SaveUI_ComboBox
 * checks before writing.
 */
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;

namespace PelroTra.M400G2ISM.ComboBoxData.Paremeter
{
    /// <summary>
    /// O2OPT proc Stage reading from
    /// </summary>
    public struct O2OPTProcPress
    {
        #region Common Define
        /// <summary>
        /// items
        /// </summary>
        public static readonly object[] items = { "Edit", "Ain_1" };

        /// <summary>
        /// Dictionary from ui index to value
        /// </summary>
        public static readonly ArrayList Index2Value = new ArrayList() 
            { 0, 1 };
        #endregion

        #region Common Function
        /// <summary>
        /// Set ComboBox
        /// </summary>
        /// <param name="data">CfgData</param>
        public static void SetUI_ComboBox(CfgData data)
        {
            ComboBox comboBox = (ComboBox)data.ui.ctrl;
            comboBox.Visible = data.Visible;

            SLAVEBOARD slave = SLAVEBOARD.SLAVE_SUM;

            // Get SLAVE BOARD 
            if (data.eeprom.offset.GetType() == typeof(NVMemOffset_ISMParemeter))
            {
                // GetType() must equal the type exactly, so a derived offset type matches neither
                // test and the slave stays SLAVE_SUM.
                slave = ((NVMemOffset_ISMParemeter)data.eeprom.offset).slave;
            }
            else if (data.eeprom.offset.GetType() == typeof(NVMemOffset))
            {
                // A plain offset of 0 means SLAVE1; any other offset means SLAVE2.
                slave = (data.eeprom.offset._offset == 0) ? SLAVEBOARD.SLAVE1 : SLAVEBOARD.SLAVE2;
            }

            KeyValuePair<E_CHANNEL_ATTR, E_SENSOR_TYPE> curKVP = CUpdateBuffer.GetCurrentSensorType(slave);

            if(!TabForm1.O2OPTSensors.Contains(curKVP.Value))
            {
                data.Enable = false;
                // Returns before the list is filled, and data.Enable false keeps SaveUI_ComboBox
                // from writing.
                return;
            }
            else
            {
                data.Enable = true;
            }

            TabForm1.ComboBoxAddRange(comboBox, items);

            object value = CUpdateBuffer.GetNvmemValue(data.eeprom);

            // A stored 1 selects Ain_1; other bytes leave the selection as it was.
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

            // Edit stores 0 and Ain_1 stores 1.
            byte value = Opts.ConvertT<byte>(Index2Value[comboBox.SelectedIndex]);
            CUpdateBuffer.SetNvmemValue(data.eeprom, value);
        }
        #endregion
    }
}
