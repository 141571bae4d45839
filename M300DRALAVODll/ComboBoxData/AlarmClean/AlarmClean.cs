using System.Collections;

namespace M300DRALAVODll.ComboBoxData.AlarmClean
{
    /// <summary>
    /// Relay driven by the general alarm or the cleaning cycle; "#n" is stored as n, None as 0.
    /// </summary>
    public struct Relay
    {
        public static readonly object[] items = new object[] { "None", "#1", "#2", "#3", "#4" };
        public static readonly ArrayList Index2Value = new ArrayList() { 0, 1, 2, 3, 4 };
    }

    public struct State
    {
        public static readonly object[] items = new object[] { "Normal", "Inverted" };
        public static readonly ArrayList Index2Value = new ArrayList() { 0, 1 };
    }
}
