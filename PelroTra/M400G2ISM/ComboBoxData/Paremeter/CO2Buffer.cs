/*
 * Binds a buffer choice to one stored byte, mapping list index to stored value through Index2Value
 * on load and back on save. A box whose offset names the second slave board is marked disabled and
 * left empty when the form has no second channel.
 */
using System.Windows.Forms;
using System.Collections;

namespace PelroTra.M400G2ISM.ComboBoxData.Paremeter
{
    public struct CO2Buffer
    {
        public static readonly object[] items = { "None", "MT-9"};
        public static readonly ArrayList Index2Value = new ArrayList() {         0,        1 };

        //Set
        static public void SetUI_ComboBox(CfgData data)
        {
            ComboBox ui = (ComboBox)data.ui.ctrl;
            ui.Visible = data.Visible;
            // Enabled takes the incoming flag before the channel check, so the later changes to
            // data.Enable in this method do not reach the control.
            ui.Enabled = data.Enable;

            NVMemOffset_Paremeter offset = Opts.ConvertT<NVMemOffset_Paremeter>(data.eeprom.offset);
            if (SLAVEBOARD.SLAVE2 == offset.slave && false == TabForm1.HasChannel2())
            {//not have chan2
                data.Enable = false;
                return;
            }
            data.Enable = true;

            TabForm1.ComboBoxAddRange(ui, items);

            //Set selected item
            object value = CUpdateBuffer.GetNvmemValue(data.eeprom);
            for (int i = 0; i < Index2Value.Count; i++)
            {
                if (Opts.CompareObj(Index2Value[i], value))
                {
                    ui.SelectedIndex = i;
                    break;
                }
            }
        }

        //Save
        static public void SaveUI_ComboBox(CfgData data)
        {
            ComboBox ui = (ComboBox)data.ui.ctrl;
            // Skipped when Set marked the box disabled or when no entry is selected.
            if (false == data.Enable || -1 == ui.SelectedIndex)
                return;
            byte value = Opts.ConvertT<byte>(Index2Value[ui.SelectedIndex]);

            CUpdateBuffer.SetNvmemValue(data.eeprom, value);
        }
    }
}
