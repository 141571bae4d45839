/*
 * Enables and fills a channel 2 ISM text box only when the unit has channel 2 and its sensor is
 * not analog. If either test fails, data.Enable is cleared and nothing is loaded. SaveUI_TextBox
 * calls Opts without checking that flag.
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
    public struct CycleTime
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
        }
        public static void SaveUI_TextBox(CfgData data)
        {
            Opts.SaveUI_TextBox(data);
        }
    }
}
