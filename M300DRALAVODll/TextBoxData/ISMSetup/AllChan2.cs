/*
 * Handles the channel 2 ISM setup text boxes. A field is disabled when the unit has no channel 2
 * or when channel 2 is analog, and otherwise it is filled through Opts. SaveUI_TextBox calls Opts
 * with no check of its own.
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
    public struct AllChan2
    {
        public static void SetUI_TextBox(CfgData data)
        {
	        // This check comes first, so the sensor type of a missing channel is never queried.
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

	        // ch2pHTTMInitial is toggled only when channel 2 reports no sensor: it is disabled for
	        // TEV_V003 and enabled for any other version.
	        if ((param.Value == E_SENSOR_TYPE.TYPE_NONE) && (data.ui.ctrl.Name == "ch2pHTTMInitial"))
	        {
		        if (TabForm1.m_eTransmitterEepromVer == TabForm1.TRANSMITTER_EEPROM_VER.TEV_V003)
		        {
                    TabForm1.GetInstance().ch2pHTTMInitial.Enabled = false;
		        }
		        else
		        {
                    TabForm1.GetInstance().ch2pHTTMInitial.Enabled = true;
		        }
	        }
            Opts.SetUI_TextBox(data);
        }
        public static void SaveUI_TextBox(CfgData data)
        {
            Opts.SaveUI_TextBox(data);
        }
    }
}
