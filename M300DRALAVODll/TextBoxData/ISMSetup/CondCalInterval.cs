/*
 * Fills a channel 2 ISM text box when the unit has channel 2 and that channel is not analog.
 * Saving forwards to Opts unconditionally.
 */
using System.Collections.Generic;
using System.Windows.Forms;

using M300DRALAVODll.DataControl;
using M300DRALAVODll.UpdateBuffer;
using M300DRALAVODll.MachineStateManage;
using M300DRALAVODll.RecvBuffer;
using M300DRALAVODll.UserControls;
using M300DRALAVODll;

namespace M300DRALAVODll.TextBoxData.ISMSetup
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
            KeyValuePair<E_CHANNEL_ATTR, E_SENSOR_TYPE> param = CUpdateBuffer.GetCurrentSensorType(SLAVEBOARD.SLAVE2);
            if (param.Key == E_CHANNEL_ATTR.CHANATTR_ANALOG)
            {
                data.Enable = false;
                return;
            }
            data.Enable = true;
            Opts.SetUI_TextBox(data);
            // data.Enable is true only while Opts.SetUI_TextBox runs; on every path through this
            // method it is false on return.
            data.Enable = false;
        }
        public static void SaveUI_TextBox(CfgData data)
        {
            Opts.SaveUI_TextBox(data);
        }
    }

}
