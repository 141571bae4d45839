/*
 * Lookup tables for two combo boxes, each pairing display strings by position with the value
 * stored for the selected index.
 */
using System.Collections;
using System.Windows.Forms;
using PelroTra.M200G1FT;

namespace PelroTra.M400G2FF.ComboBoxData.ModBus
{
    public struct Baudrate
    {
        public static readonly object[] items = new object[] { "4800", "9600", "19200", "38400", "57600", "115200" };

        /// <summary>
        /// The position matches items, so selecting "9600" (index 1) yields 3.
        /// </summary>
        public static readonly ArrayList Index2Value = new ArrayList { 2, 3, 4, 5, 6, 7 };
    }

    public struct UartMode
    {
        public static readonly object[] items = new object[] { "8,None,1", "8,None,2", "8,Even,1", "8,Even,2", "8,Odd,1", "8,Odd,2" };

         public static readonly ArrayList Index2Value = new ArrayList{0,1,2,3,4,5};
        
    }
}
