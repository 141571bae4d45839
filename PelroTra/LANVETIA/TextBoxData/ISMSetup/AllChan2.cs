/*
 * Enables a channel 2 ISM setup box only when a second channel exists and SLAVE2 has a non-analog
 * sensor, then loads it through Opts. Saving goes through Opts without checking Enable.
 */
using System.Collections.Generic;
using System.Windows.Forms;

using PelroTra.LANVETIA.TextBoxData.public_def;

namespace PelroTra.LANVETIA.TextBoxData.ISMSetup
{
    public struct AllChan2
    {
        public static void SetUI_TextBox(CfgData data)
        {
            // The channel check runs first, so SLAVE2's sensor type is never queried on a
            // single-channel unit.
            if (!TabForm1.HasChannel2())
            {
                data.Enable = false;
                return;
            }
            KeyValuePair<E_CHANNEL_ATTR, E_SENSOR_TYPE> sensor = CUpdateBuffer.GetCurrentSensorType(SLAVEBOARD.SLAVE2);
            if (E_CHANNEL_ATTR.ANALOG == sensor.Key)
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
