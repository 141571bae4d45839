/*
 * Maps the four solubility choices, beer, water, Cola and individual, to stored values 0 to 3 in
 * list order.
 */
using PelroTra.M400G2FF;
using System.Collections;
using System.Windows.Forms;
namespace PelroTra.M400G2FF.ComboBoxData.Paremeter
{
    public struct CO2HISolub
    {
        public static readonly object[] items = new object[] { "for beer", "for water", "for Cola", "individual" };
        public static readonly ArrayList Index2Value = new ArrayList() { 0, 1, 2 ,3};

    }
}
