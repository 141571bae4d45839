/*
 * Shows the ISM cycle-time text box only for a second channel carrying a non-analog sensor,
 * filling it through Opts; saving hands straight to Opts.
 */
namespace PelroTra.M400G2FF.TextBoxData.ISMSetup
{
    using PelroTra.M400G2FF;
    using System.Windows.Forms;
    public struct CycleTime
    {
        /// <summary>
        /// Enabled only when channel 2 exists and is not analog.
        /// </summary>
        public static void SetUI_TextBox(CfgData data)
        {
            // Checked first, so the sensor type of a missing second board is never queried.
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
            // Set before Opts fills the box, so the field is enabled while it is populated.
            data.Enable = true;
            Opts.SetUI_TextBox(data);
        }

        public static void SaveUI_TextBox(CfgData data)
        {
            Opts.SaveUI_TextBox(data);
        }
    }
}
