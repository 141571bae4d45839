/*
 * Pairs the two current-range labels with the stored values 0 and 1, index for index.
 */
using System.Windows.Forms;
using System.Collections;

namespace PelroTra.M400G2ISM.ComboBoxData.PIDControl
{
    public struct AoutType
    {
        public static readonly object[] items = { "0-20mA", "4-20mA" };
        public static readonly ArrayList Index2Value = new ArrayList() { 0, 1 };
    }
}
