using System.Collections;

namespace M300DRALAVODll.ComboBoxData.AnalogOutput
{
    /// <summary>
    /// Current the output drives on an alarm.
    /// </summary>
    public struct Alarm
    {
        public static readonly object[] items = new object[] { "Off", "3.6 mA", "22.0 mA" };
        public static readonly ArrayList Index2Value = new ArrayList() { 0, 1, 2 };

        public static void SetUI_ComboBox(CfgData data)
        {
            if (data.eeprom == null || data.eeprom.res == null) return;

            Opts.SetUI_ComboBox(data, items, Index2Value);
        }

        public static void SaveUI_ComboBox(CfgData data)
        {
            Opts.SaveUI_ComboBox(data, Index2Value);
        }
    }

    /// <summary>
    /// Number of decades of a logarithmic output, stored as one less.
    /// </summary>
    public struct Decade
    {
        public static readonly object[] items = new object[] { "1", "2", "3", "4" };
        public static readonly ArrayList Index2Value = new ArrayList() { 0, 1, 2, 3 };
    }

    /// <summary>
    /// What the output shows while on hold: the last value, the fixed value, or nothing.
    /// </summary>
    public struct Hold
    {
        public static readonly object[] items = new object[] { "Last", "Fixed", "Off" };
        public static readonly ArrayList Index2Value = new ArrayList() { 0, 1, 2 };
    }

    public struct Relay
    {
        public static readonly object[] items = new object[] { "None", "#1", "#2", "#3", "#4" };
        public static readonly ArrayList Index2Value = new ArrayList() { 0, 1, 2, 3, 4 };
    }
}
