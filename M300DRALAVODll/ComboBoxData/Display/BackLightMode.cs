/*
 * Maps backlight mode labels to values by list position: "Auto Off" is 0 and "Auto Dim" is 1.
 */
using System.Collections;
using System.Windows.Forms;

namespace M300DRALAVODll.ComboBoxData.Display
{
    public struct BackLightMode
    {
        public static readonly object[] items = new object[] { "Auto Off", "Auto Dim" };
        public static readonly ArrayList Index2Value = new ArrayList() { 0, 1 };

    }    
}
