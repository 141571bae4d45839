/*
 * Enables a channel-2 ISM text box only when the transmitter has channel 2 and the slave-2 sensor
 * is not CHANNEL_INVALID, then lets Opts load the value; saving goes straight to Opts.
 */
using System.Windows.Forms;

using PelroTra.LANVETIA;

namespace PelroTra.M400G2ISM.TextBoxData.ISMSetup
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
            var sensor = CUpdateBuffer.GetCurrentSensorType(SLAVEBOARD.SLAVE2);
            if (sensor.Key == E_CHANNEL_ATTR.CHANNEL_INVALID)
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
