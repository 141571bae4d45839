using System;
using System.Collections;
using System.Windows.Forms;

namespace M300DRALAVODll.ComboBoxData.PIDControl
{
    /// <summary>
    /// Display line that shows the PID output.
    /// </summary>
    public struct DisplayFor
    {
        public static readonly object[] items = new object[] { "None", "Line 1", "Line 2", "Line 3", "Line 4" };
        public static readonly ArrayList Index2Value = new ArrayList() { 0, 1, 2, 3, 4 };
    }

    public struct PIDHold
    {
        public static readonly object[] items = new object[] { "Last", "Off" };
        public static readonly ArrayList Index2Value = new ArrayList() { 0, 1 };
    }

    public struct PIDAM
    {
        public static readonly object[] items = new object[] { "Auto", "Manual" };
        public static readonly ArrayList Index2Value = new ArrayList() { 0, 1 };
    }

    /// <summary>
    /// Index 0 drives the pulse length relays, 1 the pulse frequency relays and 2 the analog
    /// outputs, as TabForm1.pid1Mode_SelectedIndexChanged expects.
    /// </summary>
    public struct PIDMode
    {
        public static readonly object[] items = new object[] { "Relay PL", "Relay PF", "Analog" };
        public static readonly ArrayList Index2Value = new ArrayList() { 0, 1, 2 };
    }

    /// <summary>
    /// Channel of the PID input; the byte is shared with Measure in the same way as a setpoint's.
    /// </summary>
    public struct PIDOn
    {
        public static void SetUI_ComboBox(CfgData data)
        {
            SetpointRelay.Signal.SetUI_ComboBox(data);
        }
        public static void SaveUI_ComboBox(CfgData data)
        {
            SetpointRelay.Signal.SaveUI_ComboBox(data);
        }
    }

    public struct Measure
    {
        public static void SetUI_ComboBox(CfgData data)
        {
            SetpointRelay.Meas.SetUI_ComboBox(data);
        }
        public static void SaveUI_ComboBox(CfgData data)
        {
            SetpointRelay.Meas.SaveUI_ComboBox(data);
        }
    }

    /// <summary>
    /// Relay X (#3) of the pulse length output; it shares its stored byte with ROPFrequency1.
    /// </summary>
    public struct ROPLength1
    {
        public static readonly object[] items = new object[] { "None", "#3" };
        public static readonly ArrayList Index2Value = new ArrayList() { 0, 3 };
        public static void SetUI_ComboBox(CfgData data) { ROPRelay.SetUI(data, items, Index2Value); }
        public static void SaveUI_ComboBox(CfgData data) { ROPRelay.SaveUI(data, Index2Value); }
        public static int Value2Index(int value) { return Index2Value.IndexOf(value); }
    }

    /// <summary>
    /// Relay Y (#4) of the pulse length output; it shares its stored byte with ROPFrequency2.
    /// </summary>
    public struct ROPLength2
    {
        public static readonly object[] items = new object[] { "None", "#4" };
        public static readonly ArrayList Index2Value = new ArrayList() { 0, 4 };
        public static void SetUI_ComboBox(CfgData data) { ROPRelay.SetUI(data, items, Index2Value); }
        public static void SaveUI_ComboBox(CfgData data) { ROPRelay.SaveUI(data, Index2Value); }
        public static int Value2Index(int value) { return Index2Value.IndexOf(value); }
    }

    /// <summary>
    /// Relay X (#3) of the pulse frequency output, the counterpart of ROPFrequency2.
    /// </summary>
    public struct ROPFrequency1
    {
        public static readonly object[] items = new object[] { "None", "#3" };
        public static readonly ArrayList Index2Value = new ArrayList() { 0, 3 };
        public static void SetUI_ComboBox(CfgData data) { ROPRelay.SetUI(data, items, Index2Value); }
        public static void SaveUI_ComboBox(CfgData data) { ROPRelay.SaveUI(data, Index2Value); }
        public static int Value2Index(int value) { return Index2Value.IndexOf(value); }
    }

    /// <summary>
    /// The load and save of ROPFrequency2, for the other relay boxes: a stored value missing from
    /// the table clears the selection, and save then skips the write.
    /// </summary>
    static class ROPRelay
    {
        public static void SetUI(CfgData data, object[] items, ArrayList index2Value)
        {
            ComboBox combox = (ComboBox)data.ui.ctrl;
            combox.Visible = data.Visible;
            combox.Enabled = data.Enable;
            TabForm1.ComboBoxAddRange(combox, items);
            combox.SelectedIndex = index2Value.IndexOf(Convert.ToInt32(CUpdateBuffer.GetNvmemValue(data.eeprom)));
        }

        public static void SaveUI(CfgData data, ArrayList index2Value)
        {
            ComboBox combox = (ComboBox)data.ui.ctrl;
            if (!combox.Enabled || combox.SelectedIndex == -1) return;
            CUpdateBuffer.SetNvmemValue(data.eeprom, (byte)(int)index2Value[combox.SelectedIndex]);
        }
    }
}
