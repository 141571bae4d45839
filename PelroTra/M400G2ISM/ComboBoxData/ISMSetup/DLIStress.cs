using System.Collections;

namespace PelroTra.M400G2ISM.ComboBoxData.ISMSetup
{
    /// <summary>
    /// DLI stress
    /// </summary>
    public struct DLIStress
    {
        /// <summary>
        /// items
        /// </summary>
        public static readonly object[] items = { "Low", "Medium", "High" };

        /// <summary>
        /// Dictionary from ui index to value
        /// </summary>
        public static readonly ArrayList Index2Value = new ArrayList() 
            { 0, 1, 2 };
    }
}
