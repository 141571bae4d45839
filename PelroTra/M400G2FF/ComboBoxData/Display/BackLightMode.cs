/*
 * Lists the backlight mode choices and the stored value for each list position.
 */
using PelroTra.M400G2FF;
using System.Collections;
using System.Windows.Forms;

namespace PelroTra.M400G2FF.ComboBoxData.Display
{
    public struct BackLightMode
    {
        public static readonly object[] items = new object[] {"Auto Off", "Auto Dim" };
        /// <summary>
        /// Auto Off stores 0 and Auto Dim stores 1.
        /// </summary>
        public static readonly ArrayList Index2Value = new ArrayList() {0,1 };
    }
}
