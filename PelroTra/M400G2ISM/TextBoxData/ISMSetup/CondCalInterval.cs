/*
 * Loads a channel-2 ISM text box through Opts when channel 2 exists and its slave-2 sensor is
 * valid, and leaves Enable false whenever SetUI_TextBox returns.
 */
using System.Windows.Forms;

using PelroTra.LANVETIA;

namespace PelroTra.M400G2ISM.TextBoxData.ISMSetup
{
    public struct CondCalInterval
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
            // Enable is true only while Opts.SetUI_TextBox runs, so the value is loaded as for an
            // enabled box and the box is then left disabled.
            data.Enable = false;
        }

        public static void SaveUI_TextBox(CfgData data)
        {
            Opts.SaveUI_TextBox(data);
        }
    }
}
