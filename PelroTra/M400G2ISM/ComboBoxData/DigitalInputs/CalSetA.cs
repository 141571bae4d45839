using System.Collections;

namespace PelroTra.M400G2ISM.ComboBoxData.DigitalInputs
{
    /// <summary>
    /// Cal set A
    /// </summary>
    public struct CalSetA
    {
        #region Common Define

        /// <summary>
        /// items
        /// </summary>
        public static readonly object[] items = { "", "1", "2", "3", "4", "5", "6" };

        /// <summary>
        /// Dictionary from ui index to value
        /// </summary>
        public static readonly ArrayList Index2Value = new ArrayList() 
            { 0, 1, 2, 3, 4, 5, 6 };

        #endregion
    }
}
