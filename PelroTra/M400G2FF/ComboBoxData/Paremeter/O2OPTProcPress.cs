/*
 * Binds a pressure-source combo box, Edit, Ain_1 or Bus stored as 0–2, that is offered only when
 * the chosen board reports a sensor type listed in TabForm1.O2OPTSensors. SetUI_ComboBox works out
 * the board from the offset's type and checks the sensor. It then either clears data.Enable or
 * fills the list and selects the stored value. SaveUI_ComboBox writes the chosen row's value only
 * while data.Enable is set.
 */
using PelroTra.M400G2FF;
using System.Collections;
using System.Windows.Forms;
namespace PelroTra.M400G2FF.ComboBoxData.Paremeter
{
    public struct O2OPTProcPress
    {
        public static readonly object[] items = new object[] { "Edit", "Ain_1", "Bus" };
        public static readonly ArrayList Index2Value = new ArrayList() { 0, 1, 2 };
        public static void SetUI_ComboBox(CfgData data)
        {
            ComboBox com = (ComboBox)data.ui.ctrl;
            com.Visible = data.Visible;

            SLAVEBOARD slaveboard = SLAVEBOARD.SLAVE_SUM;
            // An ISMParemeter offset carries its board directly. A plain NVMemOffset maps offset 0
            // to SLAVE1 and any other offset to SLAVE2. Both checks are exact type matches, and
            // any other type keeps SLAVE_SUM.
            if (data.eeprom.offset.GetType() == typeof(NVMemOffset_ISMParemeter))
            {
                NVMemOffset_ISMParemeter offset = (NVMemOffset_ISMParemeter)data.eeprom.offset;
                slaveboard = offset.slave;
            }
            else if (data.eeprom.offset.GetType() == typeof(NVMemOffset))
            {
                slaveboard = (data.eeprom.offset._offset == 0) ? SLAVEBOARD.SLAVE1 : SLAVEBOARD.SLAVE2;
            }

            var curType = CUpdateBuffer.GetCurrentSensorType(slaveboard);
            if (!TabForm1.O2OPTSensors.Contains(curType.Value))
            {
                // Unlike LEDCtrlDin, the list is not refilled or reset here, so the box keeps
                // whatever it last showed while saves are skipped.
                data.Enable = false;
                return;
            }
            data.Enable = true;
            TabForm1.ComboBoxAddRange(com, items);

            object value = CUpdateBuffer.GetNvmemValue(data.eeprom);
            // A stored value outside 0–2 matches nothing, and this loop selects no row.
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
}
