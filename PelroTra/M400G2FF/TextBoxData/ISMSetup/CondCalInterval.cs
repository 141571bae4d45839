/*
 * Fills the text box through Opts only when channel 2 exists and slave 2's channel is not analog.
 * Enable is true only during the Opts call and is set back to false once the call returns, so a
 * completed fill leaves the box disabled. Saving passes straight to Opts.
 */
namespace PelroTra.M400G2FF.TextBoxData.ISMSetup
{
    using System.Windows.Forms;
    public struct CondCalInterval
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
            data.Enable = false;
        }

        public static void SaveUI_TextBox(CfgData data)
        {
            Opts.SaveUI_TextBox(data);
        }
    }
}
