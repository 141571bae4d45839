/*
 * Maps digital-input combo boxes to stored configuration values through parallel tables, where
 * item j is shown and value j is stored. Each SetUI_ComboBox fills the items, reads the stored
 * value through CUpdateBuffer and selects the index whose mapped value matches. Each
 * SaveUI_ComboBox turns the selected index back into a byte and writes it. Channel-2 controls on
 * single-channel devices get data.Enable set to false, which makes the later save skip them.
 */
using System;
using System.Collections;
using System.Linq;
using System.Windows.Forms;

namespace M300DRALAVODll.ComboBoxData.DigitalInputs
{
    /// <summary>
    /// Digital input level, stored as 0 for Low and 1 for High.
    /// </summary>
    public struct State
    {
        /// <summary>
        /// Parallel to Index2Value: index 0 shows "Low" and stores 0, index 1 shows "High" and
        /// stores 1.
        /// </summary>
        public static readonly object[] items = new object[] { "Low", "High" };
        public static readonly ArrayList Index2Value = new ArrayList() { 0, 1 };

        public static void SetUI_ComboBox(CfgData data)
        {
            // Without an eeprom entry or its res, the method returns before touching the control
            // or data.Enable.
            if (data.eeprom == null || data.eeprom.res == null) return;

            // 管道2
            if (data.ui.ctrl.Name.Contains("DI2") && !TabForm1.HasChannel2())
                { data.Enable = false; return; }
            data.Enable = true;
            
            ComboBox combox = (ComboBox)data.ui.ctrl;
            // These lines run only after the channel-2 check, so a skipped DI2 control keeps its
            // current Visible and Enabled state, unlike HoldDin.
            combox.Visible = data.Visible;
            combox.Enabled = data.Enable;
            TabForm1.ComboBoxAddRange(combox, items);

            object value = CUpdateBuffer.GetNvmemValue(data.eeprom);

            // A stored value matching no table entry, such as 5, leaves SelectedIndex unchanged.
            for (int j = 0; j < Index2Value.Count; j++)
            {
                if (Opts.CompareObj(Index2Value[j], value))
                {
                    combox.SelectedIndex = j;
                    return;
                }
            }
        }

        public static void SaveUI_ComboBox(CfgData data)
        {
            ComboBox combox = (ComboBox)data.ui.ctrl;
            // Skipping disabled or unselected boxes leaves the stored value as it was.
            if (!data.Enable || combox.SelectedIndex == -1) return;

            // Example: index 1 ("High") gives Index2Value[1] = 1, stored as byte 1.
            byte value = Opts.ConvertT<byte>(Index2Value[combox.SelectedIndex]);
            CUpdateBuffer.SetNvmemValue(data.eeprom, value);
        }
    }
    /// <summary>
    /// The list grows to "#2" only on a two-channel device; save must choose the same list.
    /// </summary>
    public struct HoldDin
    {
        private static readonly object[] items_1 = new object[] { "None", "#1" };
        private static readonly ArrayList Index2Value_1 = new ArrayList() { 0, 1 };
        private static readonly object[] items_2 = new object[] { "None", "#1", "#2" };
        private static readonly ArrayList Index2Value_2 = new ArrayList() { 0, 1, 2 };

        public static void SetUI_ComboBox(CfgData data)
        {
            // Visible and Enabled are set from data before the channel-2 check; the check's
            // Enable=false then disables the control too.
            ComboBox combox = (ComboBox)data.ui.ctrl;

            combox.Visible = data.Visible;
            combox.Enabled = data.Enable;

            if (data.ui.ctrl.Name.Contains("ch2") && !TabForm1.HasChannel2())
            { data.Enable = false; return; }

            data.Enable = true;

            // On a one-channel device a stored 2 matches nothing in Index2Value_1, so no index is
            // selected.
            object[] items = TabForm1.HasChannel2() ? items_2 : items_1;
            TabForm1.ComboBoxAddRange(combox, items);

            object value = CUpdateBuffer.GetNvmemValue(data.eeprom);
            ArrayList Index2Value = TabForm1.HasChannel2() ? Index2Value_2 : Index2Value_1;
            for (int j = 0; j < Index2Value.Count; j++)
            {
                if (Opts.CompareObj(Index2Value[j], value))
                {
                    combox.SelectedIndex = j;
                    return;
                }
            }
        }

        public static void SaveUI_ComboBox(CfgData data)
        {
            ComboBox combox = (ComboBox)data.ui.ctrl;
            if (!data.Enable || combox.SelectedIndex == -1) return;

            // Picks the list by the same test as set, so on a two-channel device index 2 ("#2")
            // stores 2.
            ArrayList Index2Value = TabForm1.HasChannel2() ? Index2Value_2 : Index2Value_1;
            byte value = Opts.ConvertT<byte>(Index2Value[combox.SelectedIndex]);
            CUpdateBuffer.SetNvmemValue(data.eeprom, value);
        }
    }

    /// <summary>
    /// Holds only the item and value tables, where index j stores j; for example "3" stores 3.
    /// </summary>
    public struct LEDCtrlDin
    {
        /// <summary>
        /// The empty first entry is stored as 0.
        /// </summary>
        public static readonly object[] items = new object[] { "", "1", "2", "3", "4", "5", "6" };
        public static readonly ArrayList Index2Value = new ArrayList() { 0, 1, 2, 3, 4, 5, 6 };
    }
}
