/*
 * Shows the string from CUpdateBuffer.GetFFSWVer in a disabled text box; nothing is saved back.
 */
using System.Windows.Forms;
namespace PelroTra.M400G2FF.TextBoxData.FF
{
    public struct FFmode
    {
        public static void SetUI_TextBox(CfgData data)
        {
            TextBox tb = (System.Windows.Forms.TextBox)data.ui.ctrl;
            tb.Text = CUpdateBuffer.GetFFSWVer();
            tb.Enabled = false;
        }
    }
    
}
