/*
 * Maps the LED mode choices Auto, Off and On to stored values 0, 1 and 2 in list order.
 */
using System.Collections;
using System.Windows.Forms;

namespace PelroTra.M400G2FF.ComboBoxData.Paremeter
{
    public struct O2OPTLEDMode
    {
        public static readonly object[] items = new object[] { "Auto", "Off", "On" };
        public static readonly ArrayList Index2Value = new ArrayList() { 0, 1, 2 };

    }
}
