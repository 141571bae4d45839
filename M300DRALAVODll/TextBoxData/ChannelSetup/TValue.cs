/*
 * Loads and saves a channel text box only while that channel's sensor is analog; offset 0 selects
 * SLAVE1 and any other offset selects SLAVE2. SetUI_TextBox drives the control's Enabled property
 * and skips loading when it is off. SaveUI_TextBox repeats the sensor test at save time.
 */
using System;
using System.Windows.Forms;

using M300DRALAVODll.DataControl;
using M300DRALAVODll.UpdateBuffer;
using M300DRALAVODll.MachineStateManage;
using M300DRALAVODll.RecvBuffer;
using M300DRALAVODll.UserControls;
using M300DRALAVODll;

namespace M300DRALAVODll.TextBoxData.ChannelSetup
{
    public struct TValue
    {
        public static void SetUI_TextBox(CfgData data)
        {
            TextBox ctrl = (TextBox)data.ui.ctrl;
            ctrl.Visible = data.Visible;
            // The sensor attribute sets ctrl.Enabled here, not data.Enable, and the query runs
            // outside the try block, so any exception it raises reaches the caller.
            ctrl.Enabled = (CUpdateBuffer.GetCurrentSensorType((data.eeprom.offset.value == 0) ? SLAVEBOARD.SLAVE1 : SLAVEBOARD.SLAVE2).Key == E_CHANNEL_ATTR.CHANATTR_ANALOG);
            if (!ctrl.Enabled) return;
            try
            {
                Opts.SetUI_TextBox(data);
            }
            catch (Exception)
            {
            }
        }
        public static void SaveUI_TextBox(CfgData data)
        {
            TextBox ctrl = (TextBox)data.ui.ctrl;
            // This checks data.Enable and the channel's sensor type, not the control's Enabled state.
            if (!data.Enable) return;
            if (CUpdateBuffer.GetCurrentSensorType((data.eeprom.offset.value == 0) ? SLAVEBOARD.SLAVE1 : SLAVEBOARD.SLAVE2).Key != E_CHANNEL_ATTR.CHANATTR_ANALOG) return;
            try
            {
                Opts.SaveUI_TextBox(data);
            }
            catch (Exception)
            {
            }
        }
    }
}
