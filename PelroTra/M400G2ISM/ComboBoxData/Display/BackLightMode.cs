using System.Collections;

namespace PelroTra.M400G2ISM.ComboBoxData.Display
{
    /// <summary>
    /// Display BackLight Mode
    /// </summary>
    public struct BackLightMode
    {
        /// <summary>
        /// items
        /// </summary>
        public static readonly object[] items = { "Auto Off", "Auto Dim" };

        /// <summary>
        /// Dictionary from ui index to value
        /// </summary>
        public static readonly ArrayList Index2Value = new ArrayList() 
            { 0, 1 };
    }
}
