/*
 * Shows the FF device ID read from CUpdateBuffer in a disabled text box; nothing is saved back.
 */
using System.Windows.Forms;
namespace PelroTra.M400G2FF.TextBoxData.FF
{
    public struct FFDeviceID
    {
        public static void SetUI_TextBox(CfgData data)
        {
           TextBox tb = (System.Windows.Forms.TextBox)data.ui.ctrl;
           tb.Text = CUpdateBuffer.GetFFDevID();
           tb.Enabled = false;
        }
    }
    
}
