/*
 * Shows the RS-485 output mode in a combobox. The labels in items_any and the enum values in
 * Index2Value_any line up by index, so loading finds the stored value's index and saving writes
 * the value at the chosen index.
 */
using System;
using System.Windows.Forms;
using System.Collections;

namespace M300DRALAVODll.ComboBoxData.RS485
{
    /////<summary>
    ///// 保存RS 485输出模式
    ///// </summary>
    public struct OutputMode
    {
        private static readonly object[] items_any = new object[]
	    {
            "Off",
            "Printer",
            "Data Log"
	    };
        private static readonly ArrayList Index2Value_any = new ArrayList()
        {
            (int)E_485Mode.RS485_OFF,
            (int)E_485Mode.RS485_PRINTER,
            (int)E_485Mode.RS485_DATALOG,
        };
        public static void SetUI_ComboBox(CfgData data)
        {
            ComboBox combobox = (ComboBox)data.ui.ctrl;
            combobox.Visible = data.Visible;
            combobox.Enabled = data.Enable;
            TabForm1.ComboBoxAddRange(combobox, items_any);
            int nvramValCtrlByte = Convert.ToInt32(CUpdateBuffer.GetNvmemValue(data.eeprom));
            ArrayList index2Value = Index2Value_any;
            // If the stored value matches no entry, SelectedIndex is left as it was, possibly -1,
            // and then SaveUI_ComboBox writes nothing.
            for (int i = 0; i < index2Value.Count; i++)
            {
                if (Opts.CompareObj(index2Value[i], nvramValCtrlByte) )
                {
                    combobox.SelectedIndex = i;
                    break;
                }
            }
        }

        public static void SaveUI_ComboBox(CfgData data)
        {
            ComboBox combobox = (ComboBox)data.ui.ctrl;
            if (!data.Enable) return;
            if (combobox.SelectedIndex == -1) return;
            // For example, index 2 (Data Log) stores RS485_DATALOG as one byte.
            byte nvramValCtrlByte = Opts.ConvertT<byte>(Index2Value_any[combobox.SelectedIndex]);
            CUpdateBuffer.SetNvmemValue(data.eeprom, nvramValCtrlByte);
        }
    }
}
