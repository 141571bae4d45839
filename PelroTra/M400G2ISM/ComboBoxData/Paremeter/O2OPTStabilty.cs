/*
 * Pairs the Manual and Auto stability labels with stored values 0 and 1 by index.
 */
using System.Windows.Forms;
using System.Collections;

namespace PelroTra.M400G2ISM.ComboBoxData.Paremeter
{
    public struct O2OPTStabilty
    {
        public static readonly object[] items = { "Manual", "Auto" };
        public static readonly ArrayList Index2Value = new ArrayList() { 0, 1 };
    }
}
