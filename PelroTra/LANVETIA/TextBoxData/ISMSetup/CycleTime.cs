/*
 * Enables this box only when channel 1 (SLAVE1) has a non-analog sensor, then loads it through
 * Opts. Saving goes through Opts unconditionally, whatever the load decided.
 */
using System.Collections.Generic;
using System.Windows.Forms;

using PelroTra.LANVETIA.TextBoxData.public_def;

namespace PelroTra.LANVETIA.TextBoxData.ISMSetup
{
    public struct CycleTime
    {
        public static void SetUI_TextBox(CfgData data)
        {
            KeyValuePair<E_CHANNEL_ATTR, E_SENSOR_TYPE> sensor = CUpdateBuffer.GetCurrentSensorType(SLAVEBOARD.SLAVE1);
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
