using System.Collections;

namespace PelroTra.M400G2ISM.ComboBoxData.Paremeter
{
    /// <summary>
    /// O2OPT LED mode
    /// </summary>
    public struct O2OPTLEDMode
    {
        /// <summary>
        /// items
        /// </summary>
        public static readonly object[] items = { "Auto", "Off", "On" };

        /// <summary>
        /// Dictionary from ui index to value
        /// </summary>
        public static readonly ArrayList Index2Value = new ArrayList() 
            { 0, 1, 2 };
    }
}
