/*
 * Disables the text box when the device has no channel 2 or when slave 2's channel is analog;
 * otherwise it lets Opts load the box. Saving always passes straight to Opts, with no Enable check
 * here.
 */
using System.Windows.Forms;
namespace PelroTra.M400G2FF.TextBoxData.ISMSetup
{
    public struct AllChan2
    {
        public static void SetUI_TextBox(CfgData data)
        {
            if (!TabForm1.HasChannel2())
            {
                data.Enable = false;
                return;
            }
            E_CHANNEL_ATTR type = CUpdateBuffer.GetCurrentSensorType(SLAVEBOARD.SLAVE2).Key;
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
