/*
 * Pairs four stability labels, from Manual to Strict, with stored values 0 to 3 by index.
 */
using System.Windows.Forms;
using System.Collections;

namespace PelroTra.M400G2ISM.ComboBoxData.Paremeter
{
    public struct CO2Stabilty
    {
        public static readonly object[] items = { "Manual", "Low", "Medium", "Strict" };
        public static readonly ArrayList Index2Value = new ArrayList() { 0, 1, 2, 3 };
    }
}
