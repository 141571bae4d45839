/*
 * Handles channel 1 ISM setup text boxes: they are disabled while channel 1 is analog and
 * otherwise filled through Opts. SaveUI_TextBox forwards to Opts without testing data.Enable or
 * the sensor type.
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
    public struct AllChan1
    {
        public static void SetUI_TextBox(CfgData data)
        {
	        KeyValuePair<E_CHANNEL_ATTR, E_SENSOR_TYPE> param = CUpdateBuffer.GetCurrentSensorType(SLAVEBOARD.SLAVE1);
            if (param.Key == E_CHANNEL_ATTR.CHANATTR_ANALOG)
            {
                data.Enable = false;
                return;
            }
	        data.Enable = true;

	        // When no sensor is reported, the ch1pHTTMInitial box on the main form is disabled for
	        // transmitter EEPROM version TEV_V003 and enabled for any other version.
	        if ((param.Value == E_SENSOR_TYPE.TYPE_NONE) && (data.ui.ctrl.Name == "ch1pHTTMInitial"))
	        {
		        if (TabForm1.m_eTransmitterEepromVer == TabForm1.TRANSMITTER_EEPROM_VER.TEV_V003)
		        {
                    TabForm1.GetInstance().ch1pHTTMInitial.Enabled = false;
		        }
		        else
		        {
                    TabForm1.GetInstance().ch1pHTTMInitial.Enabled = true;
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
