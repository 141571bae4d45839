/*
 * Maps the printer settings' combo boxes to stored bytes. IntervalUnit is a plain index table, and
 * LineToPrint stores its index plus one. Channel and Measurement load and save one shared byte,
 * channel * 4 + measurement. Each of their saves reads the byte first and keeps the other's bits,
 * so either may be saved first. Saves write nothing while the binding is disabled or nothing is
 * selected.
 */
using System;
using System.Collections;
using System.Windows.Forms;

namespace M300DRALAVODll.ComboBoxData.RS485
{
    public struct IntervalUnit
    {
        public static readonly object[] items = new object[] { "Seconds", "Minutes" };
        public static readonly ArrayList Index2Value = new ArrayList() { 0, 1 };
    }

    /// <summary>
    /// Number of lines printed, 1 to 8; index i stands for i + 1 lines.
    /// </summary>
    public struct LineToPrint
    {
        public static readonly object[] items = new object[] { "1", "2", "3", "4", "5", "6", "7", "8" };

        public static void SetUI_ComboBox(CfgData data)
        {
            ComboBox combox = (ComboBox)data.ui.ctrl;
            combox.Visible = data.Visible;
            combox.Enabled = data.Enable;
            TabForm1.ComboBoxAddRange(combox, items);

            int value = Convert.ToInt32(CUpdateBuffer.GetNvmemValue(data.eeprom));
            // A stored 0 or a value above 8 leaves the selection as it was; stored 3 selects index
            // 2, "3".
            if (value >= 1 && value <= items.Length) combox.SelectedIndex = value - 1;
        }

        public static void SaveUI_ComboBox(CfgData data)
        {
            ComboBox combox = (ComboBox)data.ui.ctrl;
            if (!data.Enable || combox.SelectedIndex == -1) return;

            CUpdateBuffer.SetNvmemValue(data.eeprom, (byte)(combox.SelectedIndex + 1));
        }
    }

    /// <summary>
    /// Channel bit (value 4) of a printed line's byte, which Measurement shares: channel * 4 +
    /// measurement, 0 to 7.
    /// </summary>
    public struct Channel
    {
        private static readonly object[] items_1chan = new object[] { "CH1" };
        private static readonly object[] items_2chan = new object[] { "CH1", "CH2" };

        public static void SetUI_ComboBox(CfgData data)
        {
            ComboBox combox = (ComboBox)data.ui.ctrl;
            combox.Visible = data.Visible;
            combox.Enabled = data.Enable;
            TabForm1.ComboBoxAddRange(combox, TabForm1.HasChannel2() ? items_2chan : items_1chan);

            // Only bit 2 gives the channel: stored 6 (CH2, M3) gives (6 & 4) / 4 = 1. On a
            // one-channel device, index 1 fails the check below and the selection stays as it was.
            int index = (Convert.ToInt32(CUpdateBuffer.GetNvmemValue(data.eeprom)) & 4) / 4;
            if (index < combox.Items.Count) combox.SelectedIndex = index;
        }

        public static void SaveUI_ComboBox(CfgData data)
        {
            ComboBox combox = (ComboBox)data.ui.ctrl;
            if (!data.Enable || combox.SelectedIndex == -1) return;

            byte old = Opts.ConvertT<byte>(CUpdateBuffer.GetNvmemValue(data.eeprom));
            // Keeps the two measurement bits: old 2 with CH2 chosen writes 1 * 4 + 2 = 6. Any bits
            // above these in old are dropped.
            CUpdateBuffer.SetNvmemValue(data.eeprom, (byte)(combox.SelectedIndex * 4 + (old & 3)));
        }
    }

    /// <summary>
    /// Measurement bits (values 0 to 3) of the byte that Channel shares.
    /// </summary>
    public struct Measurement
    {
        public static readonly object[] items = new object[] { "M1", "M2", "M3", "M4" };

        public static void SetUI_ComboBox(CfgData data)
        {
            ComboBox combox = (ComboBox)data.ui.ctrl;
            combox.Visible = data.Visible;
            combox.Enabled = data.Enable;
            TabForm1.ComboBoxAddRange(combox, items);

            // The & 3 always gives 0 to 3, so any stored byte selects one of the four items.
            combox.SelectedIndex = Convert.ToInt32(CUpdateBuffer.GetNvmemValue(data.eeprom)) & 3;
        }

        public static void SaveUI_ComboBox(CfgData data)
        {
            ComboBox combox = (ComboBox)data.ui.ctrl;
            if (!data.Enable || combox.SelectedIndex == -1) return;

            byte old = Opts.ConvertT<byte>(CUpdateBuffer.GetNvmemValue(data.eeprom));
            // Keeps only the channel bit: old 6 with M1 chosen writes 4 + 0 = 4.
            CUpdateBuffer.SetNvmemValue(data.eeprom, (byte)((old & 4) + combox.SelectedIndex));
        }
    }
}
