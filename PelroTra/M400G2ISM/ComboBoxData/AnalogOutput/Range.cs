/*
 * Shows and saves the analog output's current range, 0-20mA or 4-20mA, as the byte 0 or 1. Both
 * methods read the main board's HART mode flag first. At 0 the two ranges are offered and mapped
 * through Index2Value. Otherwise only 4-20mA is shown and 1 is saved.
 */
using System;
using System.Collections;
using System.Windows.Forms;

namespace PelroTra.M400G2ISM.ComboBoxData.AnalogOutput
{
    /// <summary>
    /// Range
    /// </summary>
    public struct Range
    {

        #region Common Define
        /// <summary>
        /// items
        /// </summary>
        public static readonly object[] items = { "0-20mA", "4-20mA" };

        /// <summary>
        /// ArrayList index to value
        /// </summary>
        public static readonly ArrayList Index2Value = new ArrayList()
        {
            0,
            1
        };

        /// <summary>
        /// items
        /// </summary>
        public static readonly object[] items_hart = { "4-20mA" };

        /// <summary>
        /// ArrayList index to value
        /// </summary>
        public static readonly ArrayList Index2Value_hart = new ArrayList()
        {
            1
        };
        #endregion

        #region Common Function
        /// <summary>
        /// Set ComboBox
        /// </summary>
        /// <param name="data">acfgdata</param>
        public static void SetUI_ComboBox(CfgData data)
        {
            // Any exception from the reads or the control ends the method without a message.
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

                    // Linear search for the entry whose value equals the stored byte, compared
                    // with Opts.CompareObj. If none matches, SelectedIndex is left as it was.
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
                    // With HART on, the one entry, 4-20mA, is selected regardless of the stored
                    // byte.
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
            // Nothing is written when the control is disabled or has no selection, whatever the
            // HART mode.
            if (comboBox.Enabled == false || -1 == comboBox.SelectedIndex)
            {
                return;
            }

            byte Mode;

            S_NVMEM_DATA_RES resource = Model.GetInstance().NVMem_Main_FS_Table[E_NVMEM_M_FS_ID.ID_FS_HART_MODE_STATE];

            CUpdateBuffer.GetNvmemValue(BOARDINDEX.BOARDINDEX_MAIN, resource.Page, resource.StartAddr, 0, out Mode);

            if (Mode == 0)
            {
                // The selected index maps straight to the value: index 1 (4-20mA) stores 1.
                byte value = Opts.ConvertT<byte>(Index2Value[comboBox.SelectedIndex]);
                CUpdateBuffer.SetNvmemValue(data.eeprom, value);
            }
            else
            {
                // With HART on, 1 (4-20mA) is stored whatever the list shows, matching the single
                // entry of Index2Value_hart.
                CUpdateBuffer.SetNvmemValue(data.eeprom, (byte)1);
            }
        }
        #endregion
    }
}
