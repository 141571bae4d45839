using System.Collections;
using System.Linq;

namespace M300DRALAVODll.ComboBoxData.System
{
    public struct Language
    {
        public static readonly object[] items = new object[] {
            "English", "French", "German", "Italian", "Spanish",
            "Portuguese", "Russian", "Japanese", "Korean", "Chinese" };
        public static readonly ArrayList Index2Value = new ArrayList() { 0, 1, 2, 3, 4, 5, 6, 7, 8, 9 };
    }

    /// <summary>
    /// Month of the summer or winter time change, stored as 1 to 12.
    /// </summary>
    public struct Month
    {
        public static readonly object[] items = new object[] {
            "January", "February", "March", "April", "May", "June",
            "July", "August", "September", "October", "November", "December" };
        public static readonly ArrayList Index2Value = new ArrayList(Enumerable.Range(1, 12).ToArray());
    }

    /// <summary>
    /// Day of the month of the time change, shown and stored as 1 to 31.
    /// </summary>
    public struct Day
    {
        public static readonly object[] items = Enumerable.Range(1, 31).Select(i => (object)i.ToString()).ToArray();
        public static readonly ArrayList Index2Value = new ArrayList(Enumerable.Range(1, 31).ToArray());
    }

    /// <summary>
    /// Hour of the day at which the time shifts, shown and stored as 0 to 23.
    /// </summary>
    public struct Hour
    {
        public static readonly object[] items = Enumerable.Range(0, 24).Select(i => (object)i.ToString()).ToArray();
        public static readonly ArrayList Index2Value = new ArrayList(Enumerable.Range(0, 24).ToArray());
    }
}
