/*
 * Maps the stability choices Manual and Auto to stored values 0 and 1 in list order.
 */
using System.Collections;
using System.Windows.Forms;

namespace PelroTra.M400G2FF.ComboBoxData.Paremeter
{
    public struct O2OPTStabilty
    {
        public static readonly object[] items = new object[] { "Manual", "Auto"};
        public static readonly ArrayList Index2Value = new ArrayList() { 0, 1};

    }
}
