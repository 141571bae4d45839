/*
 * Digital-input combo boxes that store the Index2Value entry of the chosen row as one byte: 0 for
 * None, 1 or 2 for input #1 or #2. HoldDin always fills and selects its list. LEDCtrlDin first
 * works out the sensor board from the offset and shows the list only for a sensor type in
 * TabForm1.O2OPTSensors; otherwise it forces None and clears data.Enable. Both save methods check
 * data.Enable rather than the control's Enabled, so the flag left by SetUI_ComboBox decides
 * whether a later save writes. The remaining structs only hold seven-entry item and value tables.
 */
using PelroTra.M400G2FF;
using System.Collections;
using System.Windows.Forms;

namespace PelroTra.M400G2FF.ComboBoxData.DigitalInputs
{
    public struct HoldDin
    {
        private static readonly object[] items = new object[] { "None", "#1", "#2" };
        private static readonly ArrayList Index2Value = new ArrayList() { 0,1,2 };
        public static void SetUI_ComboBox(CfgData data)
        {
            ComboBox com = (ComboBox)data.ui.ctrl;
            com.Visible = data.Visible;
            // Setting Enable to true below enables the control as well.
            com.Enabled = data.Enable;
            // From here data.Enable is true, so SaveUI_ComboBox writes even if the control itself
            // was just disabled from the previous flag.
            data.Enable = true;

            TabForm1.ComboBoxAddRange(com, items);
            object value = CUpdateBuffer.GetNvmemValue(data.eeprom);
            // A stored value outside 0–2 matches no entry, and this loop selects no row.
            for (int i = 0; i < Index2Value.Count; i++)
            {
                if (Opts.CompareObj(Index2Value[i], value))
                {
                    com.SelectedIndex = i;
                    break;
                }
            }
        }
        public static void SaveUI_ComboBox(CfgData data)
        {
            ComboBox com = (ComboBox)data.ui.ctrl;
            // The gate is data.Enable, not com.Enabled, so the flag set during SetUI_ComboBox
            // decides.
            if (!data.Enable || -1 == com.SelectedIndex)
                return;

            byte to = Opts.ConvertT<byte>(Index2Value[com.SelectedIndex]);
            CUpdateBuffer.SetNvmemValue(data.eeprom, to);
        }
    }
    public struct LEDCtrlDin
    {
        private static readonly object[] items = new object[] { "None", "#1", "#2" };
        private static readonly ArrayList Index2Value = new ArrayList() { 0,1,2 };
        public static void SetUI_ComboBox(CfgData data)
        {
            ComboBox com = (ComboBox)data.ui.ctrl;
            com.Visible = data.Visible;
            com.Enabled = data.Enable;

            // SLAVE_SUM stays when the offset is not exactly NVMemOffset, since GetType() ==
            // typeof does not match subclasses. Offset 0 means SLAVE1 and any other offset means
            // SLAVE2.
            SLAVEBOARD slaveboard = SLAVEBOARD.SLAVE_SUM;
            if (data.eeprom.offset.GetType() == typeof(NVMemOffset))
            {
                slaveboard = (data.eeprom.offset._offset == 0) ? SLAVEBOARD.SLAVE1 : SLAVEBOARD.SLAVE2;
            }
            var curType = CUpdateBuffer.GetCurrentSensorType(slaveboard);
            // The check uses the sensor type in curType.Value, not the channel attribute in Key.
            if (!TabForm1.O2OPTSensors.Contains(curType.Value))
            {
                // Clearing the flag here makes SaveUI_ComboBox skip the write.
                data.Enable = false;
                // The list is filled first, so index 0 exists even on a first call.
                TabForm1.ComboBoxAddRange(com, items);
                com.SelectedIndex = 0;
                return;
            }

            data.Enable = true;
            TabForm1.ComboBoxAddRange(com, items);
            object value = CUpdateBuffer.GetNvmemValue(data.eeprom);
            for (int i = 0; i < Index2Value.Count; i++)
            {
                if (Opts.CompareObj(Index2Value[i], value))
                {
                    com.SelectedIndex = i;
                    break;
                }
            }
        }
        public static void SaveUI_ComboBox(CfgData data)
        {
            ComboBox com = (ComboBox)data.ui.ctrl;
            if (!data.Enable || -1 == com.SelectedIndex)
                return;

            byte to = Opts.ConvertT<byte>(Index2Value[com.SelectedIndex]);
            CUpdateBuffer.SetNvmemValue(data.eeprom, to);
        }
    }

    /// <summary>
    /// This table and the next four each map an empty first entry to 0 and "1" to "6" to 1 to 6.
    /// </summary>
    public struct ResetTFlow
    {
        public static readonly object[] items = new object[] { "", "1", "2", "3", "4", "5", "6" };
        public static readonly ArrayList Index2Value = new ArrayList() { 0,1,2,3,4,5,6 };

    }

    public struct ResetDiCap
    {
        public static readonly object[] items = new object[] { "", "1", "2", "3", "4", "5", "6" };
        public static readonly ArrayList Index2Value = new ArrayList() { 0, 1, 2, 3, 4, 5, 6 };

    }

    public struct CalSetA
    {
        public static readonly object[] items = new object[] { "", "1", "2", "3", "4", "5", "6" };
        public static readonly ArrayList Index2Value = new ArrayList() { 0, 1, 2, 3, 4, 5, 6 };

    }

    public struct CalSetB
    {
        public static readonly object[] items = new object[] { "", "1", "2", "3", "4", "5", "6" };
        public static readonly ArrayList Index2Value = new ArrayList() { 0, 1, 2, 3, 4, 5, 6 };

    }

    public struct CalSetC
    {
        public static readonly object[] items = new object[] { "", "1", "2", "3", "4", "5", "6" };
        public static readonly ArrayList Index2Value = new ArrayList() { 0, 1, 2, 3, 4, 5, 6 };

    }

}
