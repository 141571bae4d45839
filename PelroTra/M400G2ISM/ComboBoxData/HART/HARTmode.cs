using System.Collections;

namespace PelroTra.M400G2ISM.ComboBoxData.HART
{
    /// <summary>
    /// HART mode
    /// </summary>
    public struct HARTmode
    {
        /// <summary>
        /// items
        /// </summary>
        public static readonly object[] items = { "Off", "On" };

        /// <summary>
        /// Dictionary from ui index to value
        /// </summary>
        public static readonly ArrayList Index2Value = new ArrayList() 
            { 0, 1 };
    }
}
