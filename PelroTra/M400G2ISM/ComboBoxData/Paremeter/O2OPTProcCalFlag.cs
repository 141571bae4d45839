using System.Collections;

namespace PelroTra.M400G2ISM.ComboBoxData.Paremeter
{
    /// <summary>
    /// O2OPT proc cal flag
    /// </summary>
    public struct O2OPTProcCalFlag
    {
        /// <summary>
        /// items
        /// </summary>
        public static readonly object[] items = { "CalPress", "ProcPress" };

        /// <summary>
        /// Dictionary from ui index to value
        /// </summary>
        public static readonly ArrayList Index2Value = new ArrayList() 
            { 0, 1 };
    }
}
