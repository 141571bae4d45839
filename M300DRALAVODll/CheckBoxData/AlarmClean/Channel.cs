/*
 * Shows and stores one alarm-clean option as bits in a checkbox: SetUI_CheckBox reads the stored
 * value into the box, and SaveUI_CheckBox writes the box back, with data.ui.reserve as the bit
 * mask. The cleanCh2 box is turned off when there is no second channel.
 */
using System;
using System.Windows.Forms;
using PelroTra.M400;

namespace M300DRALAVODll.CheckBoxData.AlarmClean
{
    public struct Channel
    {
        public static void SetUI_CheckBox(CfgData data)
        {
            if (data.ui.ctrl.Name.CompareTo("cleanCh2") == 0)
            {
                if (!TabForm1.HasChannel2())
                {
                    // Enable false also makes SaveUI_CheckBox return early, so the channel 2 bits
                    // stay as stored.
                    data.Enable = false;
                    return;
                }
            }
            data.Enable = true;
            if (data.eeprom == null || data.eeprom.res == null)
            {
                return;
            }
            try
            {
                CheckBox checkbox = (CheckBox)data.ui.ctrl;
                checkbox.Visible = data.Visible;
                uint nvramValCtrlByte = Opts.ConvertT<uint>(CUpdateBuffer.GetNvmemValue(data.eeprom));
                // The box is checked if any mask bit is set. For example, mask 0x04 with stored
                // value 0x06 gives true.
                checkbox.Checked = (Opts.ConvertT<uint>(data.ui.reserve) & nvramValCtrlByte) == 0 ? false : true;
            }
            catch (Exception ex)
            {
            }
        }

        public static void SaveUI_CheckBox(CfgData data)
        {
            CheckBox checkbox = (CheckBox)data.ui.ctrl;
            string name = checkbox.Name;
            if (!data.Enable) return;
          
          
            byte nvramValCtrlByte = Opts.ConvertT<byte>(CUpdateBuffer.GetNvmemValue(data.eeprom));
            byte reserve = Opts.ConvertT<byte>(data.ui.reserve);
            if (checkbox.Checked)
            {
                nvramValCtrlByte |= (byte)(reserve);
            }
            else
            {
                // Only the mask bits are cleared. For example, stored 0x06 with mask 0x04
                // unchecked becomes 0x02.
                nvramValCtrlByte &= (byte)~(reserve);
            }
            CUpdateBuffer.SetNvmemValue(data.eeprom, nvramValCtrlByte );
        }
    }
}
