/*
 * Provides a save handler for this field that writes nothing.
 */
using System.Windows.Forms;
namespace PelroTra.M400G2FF.TextBoxData.FF
{
    public struct FFpublic
    {
        public static void SaveUI_TextBox(CfgData data)
        {
        }
    }
}
