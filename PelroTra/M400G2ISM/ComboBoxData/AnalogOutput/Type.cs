/*
 * Shows and saves the analog output type, Normal, Bi-Linear, Auto Range or Logarithmic, as the
 * byte 0 to 3. The main board's HART mode flag, read by both methods, decides the list. At 0 all
 * four types are offered and mapped through Index2Value. Otherwise only Normal is shown and 0 is
 * saved.
 */
using System;
using System.Collections;
using System.Windows.Forms;

namespace PelroTra.M400G2ISM.ComboBoxData.AnalogOutput
{
    /// <summary>
    /// Type
    /// </summary>
    public struct Type
    {

        #region Common Define
        /// <summary>
        /// items
        /// </summary>
        public static readonly object[] items = { "Normal", "Bi-Linear", "Auto Range", "Logarithmic" };

        /// <summary>
        /// ArrayList index to value
        /// </summary>
        public static readonly ArrayList Index2Value = new ArrayList()
        {
            0,
            1,
            2,
            3
        };

        /// <summary>
        /// items
        /// </summary>
        public static readonly object[] items_hart = { "Normal" };

        /// <summary>
        /// ArrayList index to value
        /// </summary>
        public static readonly ArrayList Index2Value_hart = new ArrayList()
        {
            0
        };
        #endregion

        #region Common Function
        /// <summary>
        /// Set ComboBox
        /// </summary>
        /// <param name="data">acfgdata</param>
        public static void SetUI_ComboBox(CfgData data)
        {
            // The empty catch ends the method quietly on any exception, such as a failed cast of
            // data.ui.ctrl to ComboBox.
            try
            {
                ComboBox comboBox = (ComboBox)data.ui.ctrl;
                comboBox.Visible = data.Visible;
                comboBox.Enabled = data.Enable;

                byte Mode;

                S_NVMEM_DATA_RES resource = Model.GetInstance().NVMem_Main_FS_Table[E_NVMEM_M_FS_ID.ID_FS_HART_MODE_STATE];

                CUpdateBuffer.GetNvmemValue(BOARDINDEX.BOARDINDEX_MAIN, resource.Page, resource.StartAddr, 0, out Mode);

                if (Mode == 0)
                {
                    TabForm1.ComboBoxAddRange(comboBox, items);

                    object value = CUpdateBuffer.GetNvmemValue(data.eeprom);

                    // Selects the first entry whose value equals the stored byte, so a stored 2
                    // selects Auto Range. An unknown value leaves SelectedIndex unchanged.
                    for (int i = 0; i < Index2Value.Count; i++)
                    {
                        if (Opts.CompareObj(Index2Value[i], value))
                        {
                            comboBox.SelectedIndex = i;
                            break;
                        }
                    }
                }
                else
                {
                    TabForm1.ComboBoxAddRange(comboBox, items_hart);
                    // With HART on only Normal exists, so index 0 is selected without reading the
                    // stored type.
                    comboBox.SelectedIndex = 0;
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
            // A disabled control or a missing selection leaves NVMem untouched.
            if (comboBox.Enabled == false || -1 == comboBox.SelectedIndex)
            {
                return;
            }

            byte Mode;

            S_NVMEM_DATA_RES resource = Model.GetInstance().NVMem_Main_FS_Table[E_NVMEM_M_FS_ID.ID_FS_HART_MODE_STATE];

            CUpdateBuffer.GetNvmemValue(BOARDINDEX.BOARDINDEX_MAIN, resource.Page, resource.StartAddr, 0, out Mode);

            if (Mode == 0)
            {
                // Index2Value is the identity for 0 to 3, so Logarithmic (index 3) stores 3.
                byte value = Opts.ConvertT<byte>(Index2Value[comboBox.SelectedIndex]);
                CUpdateBuffer.SetNvmemValue(data.eeprom, value);
            }
            else
            {
                // With HART on the stored type is forced to 0 (Normal), matching Index2Value_hart.
                CUpdateBuffer.SetNvmemValue(data.eeprom, (byte)0);
            }
        }
        #endregion
    }
}
