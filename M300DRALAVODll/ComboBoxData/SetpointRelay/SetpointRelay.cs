using System;
using System.Collections;
using System.Windows.Forms;

namespace M300DRALAVODll.ComboBoxData.SetpointRelay
{
    public struct State
    {
        public static readonly object[] items = new object[] { "Normal", "Inverted" };
        public static readonly ArrayList Index2Value = new ArrayList() { 0, 1 };
    }

    /// <summary>
    /// What a relay does while the transmitter is on hold.
    /// </summary>
    public struct Hold
    {
        public static readonly object[] items = new object[] { "Last", "On", "Off" };
        public static readonly ArrayList Index2Value = new ArrayList() { 0, 1, 2 };
    }

    /// <summary>
    /// Whether the setpoint relay also switches when its measurement is out of range.
    /// </summary>
    public struct Overange
    {
        public static readonly object[] items = new object[] { "Off", "On" };
        public static readonly ArrayList Index2Value = new ArrayList() { 0, 1 };
    }

    public struct Relay
    {
        public static readonly object[] items = new object[] { "None", "#1", "#2", "#3", "#4" };
        public static readonly ArrayList Index2Value = new ArrayList() { 0, 1, 2, 3, 4 };
    }

    /// <summary>
    /// Channel half of the measurement byte that Meas shares: channel * 4 + measurement, 0xFF
    /// for None. Index 1 is CH1 and index 2 CH2, offered only on a two-channel device.
    /// </summary>
    public struct Signal
    {
        private static readonly object[] items_1chan = new object[] { "None", "CH1" };
        private static readonly object[] items_2chan = new object[] { "None", "CH1", "CH2" };

        public static void SetUI_ComboBox(CfgData data)
        {
            ComboBox combox = (ComboBox)data.ui.ctrl;
            combox.Visible = data.Visible;
            combox.Enabled = data.Enable;
            TabForm1.ComboBoxAddRange(combox, TabForm1.HasChannel2() ? items_2chan : items_1chan);

            int value = Convert.ToInt32(CUpdateBuffer.GetNvmemValue(data.eeprom));
            int index = value == 0xFF ? 0 : value / 4 + 1;
            // A channel the device lacks leaves the selection as it was.
            if (index < combox.Items.Count) combox.SelectedIndex = index;
        }

        /// <summary>
        /// None clears the whole byte; a channel keeps the measurement bits, M1 when there were
        /// none.
        /// </summary>
        public static void SaveUI_ComboBox(CfgData data)
        {
            ComboBox combox = (ComboBox)data.ui.ctrl;
            if (!data.Enable || combox.SelectedIndex == -1) return;

            byte old = Opts.ConvertT<byte>(CUpdateBuffer.GetNvmemValue(data.eeprom));
            byte value = combox.SelectedIndex == 0 ? (byte)0xFF
                : (byte)((combox.SelectedIndex - 1) * 4 + (old == 0xFF ? 0 : old % 4));
            CUpdateBuffer.SetNvmemValue(data.eeprom, value);
        }
    }

    /// <summary>
    /// Measurement half of the byte that Signal shares. The English texts "M1" to "M4" are what
    /// TabForm1.GetComboBoxMeasID reads back.
    /// </summary>
    public struct Meas
    {
        public static readonly object[] items = new object[] { "None", "M1", "M2", "M3", "M4" };

        public static void SetUI_ComboBox(CfgData data)
        {
            ComboBox combox = (ComboBox)data.ui.ctrl;
            combox.Visible = data.Visible;
            combox.Enabled = data.Enable;
            TabForm1.ComboBoxAddRange(combox, items);

            int value = Convert.ToInt32(CUpdateBuffer.GetNvmemValue(data.eeprom));
            combox.SelectedIndex = value == 0xFF ? 0 : value % 4 + 1;
        }

        /// <summary>
        /// A measurement without a channel stays None, so saving after Signal cleared the byte
        /// does not bring it back.
        /// </summary>
        public static void SaveUI_ComboBox(CfgData data)
        {
            ComboBox combox = (ComboBox)data.ui.ctrl;
            if (!data.Enable || combox.SelectedIndex == -1) return;

            byte old = Opts.ConvertT<byte>(CUpdateBuffer.GetNvmemValue(data.eeprom));
            if (old == 0xFF && combox.SelectedIndex > 0) return;
            byte value = combox.SelectedIndex == 0 ? (byte)0xFF
                : (byte)(old / 4 * 4 + combox.SelectedIndex - 1);
            CUpdateBuffer.SetNvmemValue(data.eeprom, value);
        }
    }

    /// <summary>
    /// Setpoint type. Index 1 (High) opens the high value, 2 (Low) the low value, 3 and 4 both
    /// band limits, and the pharma types the USP/EP margin. The box is disabled while the
    /// setpoint has no measurement, so TabForm1 leaves the value boxes alone.
    /// </summary>
    public struct Type
    {
        public static readonly object[] items = new object[] {
            "Off", "High", "Low", "Between", "Outside", "USP", "EP PW", "EP WFI" };
        public static readonly ArrayList Index2Value = new ArrayList() { 0, 1, 2, 3, 4, 5, 6, 7 };

        public static void SetUI_ComboBox(CfgData data)
        {
            ComboBox combox = (ComboBox)data.ui.ctrl;
            combox.Visible = data.Visible;

            // The measurement byte of the same setpoint sits at the same offset of ID_FS_SP_MEAS.
            S_NVMEM_DATA_RES res = Model.GetInstance().NVMem_Main_FS_Table[E_NVMEM_M_FS_ID.ID_FS_SP_MEAS];
            byte meas;
            CUpdateBuffer.GetNvmemValue(BOARDINDEX.BOARDINDEX_MAIN, res.Page, res.StartAddr, data.eeprom.offset.value, out meas);
            data.Enable = meas != 0xFF;
            if (!data.Enable) return;

            Opts.SetUI_ComboBox(data, items, Index2Value);
        }

        public static void SaveUI_ComboBox(CfgData data)
        {
            Opts.SaveUI_ComboBox(data, Index2Value);
        }
    }
}
