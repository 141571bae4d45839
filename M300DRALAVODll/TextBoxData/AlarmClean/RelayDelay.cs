/*
 * Shows and saves the delay of the relay chosen in the gAlarmRelay combobox of the enclosing
 * TabForm1, by pointing the eeprom offset at that relay before reading.
 */
using System;
using System.Windows.Forms;

namespace M300DRALAVODll.TextBoxData.AlarmClean
{
    public struct RelayDelay
    {
        public static void SetUI_TextBox(CfgData data)
        {
            if (data.eeprom == null || data.eeprom.res == null)
            {
                return;
            }
            try
            {
                TextBox textBox = (TextBox) data.ui.ctrl;
                textBox.Visible = data.Visible;
                Control parent = data.ui.ctrl.Parent;
                // Walks up the parent chain to the first TabForm1. Without one, the text box keeps
                // its old text.
                for (; parent != null && parent.GetType() != typeof (TabForm1); parent = parent.Parent) ;
                if (parent == null)
                {
                    return;
                }
                ComboBox comboBox = (ComboBox)typeof(TabForm1).GetField("gAlarmRelay").GetValue(parent);
                // Relay index 2 gives offset 1, and index 0 gives -1. SaveUI_TextBox does not set
                // this again, so it passes the offset last set here.
                data.eeprom.offset._offset = comboBox.SelectedIndex -1;
                object nvramValCtrlByte = CUpdateBuffer.GetNvmemValue(data.eeprom);
                textBox.Text = nvramValCtrlByte.ToString();
            }
            catch (Exception e)
            {
            }
        }

        public static void SaveUI_TextBox(CfgData data)
        {
            Opts.SaveUI_TextBox(data);
        }
    }
}
