/*
 * Enables the text box only when slave 1's channel is not analog, and then lets Opts load it.
 * Saving always passes straight to Opts, with no Enable check here.
 */
using System.Windows.Forms;

namespace PelroTra.M400G2FF.TextBoxData.ISMSetup
{
    public struct AllChan1
    {
        public static void SetUI_TextBox(CfgData data)
        {
            E_CHANNEL_ATTR type = CUpdateBuffer.GetCurrentSensorType(SLAVEBOARD.SLAVE1).Key;
            if (type == E_CHANNEL_ATTR.CHANNEL_ATTR_ANALOG)
            {
                data.Enable = false;
                return;
            }
            data.Enable = true;
            Opts.SetUI_TextBox(data);
        }

        public static void SaveUI_TextBox(CfgData data)
        {
            Opts.SaveUI_TextBox(data);
        }
    }
}
