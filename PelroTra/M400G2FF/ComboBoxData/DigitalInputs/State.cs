/*
 * Binds a Low/High combo box to a stored byte 0 or 1. SetUI_ComboBox returns without touching the
 * control or data.Enable when the eeprom descriptor or its resource is null. Otherwise it sets
 * data.Enable, fills the list and selects the matching row. SaveUI_ComboBox writes the chosen
 * row's value only when data.Enable is set and a row is selected.
 */
using PelroTra.M400G2FF;
using System.Collections;
using System.Windows.Forms;

namespace PelroTra.M400G2FF.ComboBoxData.DigitalInputs
{
    public struct State
    {
        public static readonly object[] items = new object[] { "Low", "High" };
        public static readonly ArrayList Index2Value = new ArrayList() { 0,1 };
        public static void SetUI_ComboBox(CfgData data)
        {
            if(data.eeprom==null ||data.eeprom.res == null)
            {
                return;
            }
            
            data.Enable = true;
            ComboBox com = (ComboBox)data.ui.ctrl;
            com.Visible = data.Visible;
            com.Enabled = data.Enable;
            TabForm1.ComboBoxAddRange(com, items);
            object value = CUpdateBuffer.GetNvmemValue(data.eeprom);
            // A stored value other than 0 or 1 matches nothing, and this loop selects no row.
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
