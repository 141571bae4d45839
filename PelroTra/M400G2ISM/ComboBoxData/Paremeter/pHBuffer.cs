/*
 * Chooses the buffer list by the sensor type on the channel's slave board. A PHPNA sensor gets a
 * single Na entry whose stored value is 10, and any other sensor gets the ten pH buffers stored as
 * 0 to 9. Set and Save each look the sensor type up again, so they pick the same list only while
 * that sensor stays the same. A second-slave box is marked disabled when the form has no channel
 * 2.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using System.Collections;

namespace PelroTra.M400G2ISM.ComboBoxData.Paremeter
{
    public struct pHBuffer
    {
        public static readonly object[] items_pH = { "None", "MT-9", "MT-10", "NIST Tech", "NIST Std", "HACH", "CIBA", "MERCK", "WTW", "JIS Z 8802" };
        public static readonly ArrayList Index2Value_pH = new ArrayList() { 0, 1, 2, 3, 4, 5, 6, 7, 8, 9 };

        public static readonly object[] items_Na = { "Na+3.9M" };
        public static readonly ArrayList Index2Value_Na = new ArrayList() { 10 };

        //Set
        static public void SetUI_ComboBox(CfgData data)
        {
            ComboBox ui = (ComboBox)data.ui.ctrl;
            ui.Visible = data.Visible;
            // Enabled is copied from the incoming flag before the channel check below updates
            // data.Enable.
            ui.Enabled = data.Enable;

            NVMemOffset_Paremeter offset = Opts.ConvertT<NVMemOffset_Paremeter>(data.eeprom.offset);
            if (SLAVEBOARD.SLAVE2 == offset.slave && false == TabForm1.HasChannel2())
            {//not have chan2
                data.Enable = false;
                return;
            }
            data.Enable = true;

            KeyValuePair<E_CHANNEL_ATTR, E_SENSOR_TYPE> channelAttrSensorType = CUpdateBuffer.GetCurrentSensorType(offset.slave);

            object[] items; ArrayList Index2Value;
            if (E_SENSOR_TYPE.SENSOR_TYPE_PHPNA == channelAttrSensorType.Value)
            {
                items = items_Na;
                Index2Value = Index2Value_Na;
                TabForm1.ComboBoxAddRange(ui, items);
                // The Na list has one entry, so it is selected outright without reading the stored
                // value, and Save then writes 10.
                ui.SelectedIndex = 0;
            }
            else
            {
                items = items_pH;
                Index2Value = Index2Value_pH;
                TabForm1.ComboBoxAddRange(ui, items);
                //Set selected item
                object value = CUpdateBuffer.GetNvmemValue(data.eeprom);
                // If no entry matches, the selection is left as it was.
                for (int i = 0; i < Index2Value.Count; i++)
                {
                    if (Opts.CompareObj(Index2Value[i], value))
                    {
                        ui.SelectedIndex = i;
                        break;
                    }
                }
            }
            
        }

        //Save
        static public void SaveUI_ComboBox(CfgData data)
        {
            ComboBox ui = (ComboBox)data.ui.ctrl;
            if (false == data.Enable || -1 == ui.SelectedIndex)
                return;

            // The board is chosen from the slave field here, as in Set; both
            // must name the same board or Save maps through the wrong list.
            NVMemOffset_Paremeter offset = Opts.ConvertT<NVMemOffset_Paremeter>(data.eeprom.offset);
            KeyValuePair<E_CHANNEL_ATTR, E_SENSOR_TYPE> channelAttrSensorType = CUpdateBuffer.GetCurrentSensorType(
                offset.slave);

            ArrayList Index2Value;
            if (E_SENSOR_TYPE.SENSOR_TYPE_PHPNA == channelAttrSensorType.Value)
            {
                Index2Value = Index2Value_Na;
            }
            else
            {
                Index2Value = Index2Value_pH;
            }
            // Example: pH list index 3, NIST Tech, stores 3; with a PHPNA sensor, index 0 stores
            // 10.
            byte value = Opts.ConvertT<byte>(Index2Value[ui.SelectedIndex]);
            CUpdateBuffer.SetNvmemValue(data.eeprom, value);
        }
    }
}
