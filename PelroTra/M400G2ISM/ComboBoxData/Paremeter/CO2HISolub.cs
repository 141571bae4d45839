/*
 * Pairs the four solubility labels with stored values 0 to 3, index for index.
 */
using System.Collections;

namespace PelroTra.M400G2ISM.ComboBoxData.Paremeter
{
    public struct CO2HISolub
    {
        public static readonly object[] items = { "for beer", "for water", "for Cola", "individual" };
        public static readonly ArrayList Index2Value = new ArrayList() { 0, 1 ,2, 3};
    }
}
