/*
 * Binds a combo box to one stored byte. Set fills the box from items and selects the entry whose
 * paired Index2Value matches the value in the update buffer. Save maps the chosen index back
 * through Index2Value and writes it. Set has to run before Save, which relies on the items being
 * in place.
 */
using System.Windows.Forms;
using System.Collections;

namespace PelroTra.M400G2ISM.ComboBoxData.PIDControl
{
    public struct Aout
    {
        static readonly object[] items = { "None", "#1", "#2", "#3", "#4" };
        static readonly ArrayList Index2Value = new ArrayList() { 0, 1, 2, 3, 4 };

        //Set
       static public void SetUI_ComboBox(CfgData data)
        {
            // Without an eeprom record or its resource, the box is left untouched and its Visible
            // and Enabled are not set.
            if (null == data.eeprom || null == data.eeprom.res)
                return;

            ComboBox cb = (ComboBox)data.ui.ctrl;
            cb.Visible = data.Visible;
            cb.Enabled = data.Enable;

            //Add items
            TabForm1.ComboBoxAddRange(cb, items);

            //Set selected item
            object value = CUpdateBuffer.GetNvmemValue(data.eeprom);
            for (int i = 0; i < Index2Value.Count; i++)
            {
                if (Opts.CompareObj(Index2Value[i], value))
                {
                    cb.SelectedIndex = i;
                    break;
                }
            }
        }
        //Save
        static public void SaveUI_ComboBox(CfgData data)
        {
            ComboBox ui = (ComboBox)data.ui.ctrl;
            if (false == data.Enable || -1 == ui.SelectedIndex) return;
            byte value = Opts.ConvertT<byte>(Index2Value[ui.SelectedIndex]);
            CUpdateBuffer.SetNvmemValue(data.eeprom, value);
        }
    }
}
