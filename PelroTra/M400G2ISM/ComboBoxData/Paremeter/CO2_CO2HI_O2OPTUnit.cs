/*
 * Binds a pressure-unit combo box to one stored byte. It offers all five units or, when the main
 * board's unit-mode flag is set, only the two SI units. The slave board is read from either offset
 * type, and a second-slave box is marked disabled when the form lacks channel 2. Set and Save must
 * see the same flag so an index maps through the same table. The box named ch1o2optCalPressUnit is
 * filled but marked disabled on every path and is never written back.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using System.Collections;

namespace PelroTra.M400G2ISM.ComboBoxData.Paremeter
{
    public struct CO2_CO2HI_O2OPTUnit
    {
        public static readonly object[] items = { "mbar", "mmHg", "kPa", "hPa", "psi" };
        public static readonly ArrayList Index2Value = new ArrayList() { 0, 1, 2, 3, 4 };

        public static readonly object[] items_SI = { "hPa", "kPa" };
        /// <summary>
        /// The SI entries reuse the codes of the same units in the full list: hPa is 3 and kPa is
        /// 2. So choosing hPa, SI index 0, stores 3, just as full-list index 3 does.
        /// </summary>
        public static readonly ArrayList Index2Value_SI = new ArrayList() { 3, 2 };

        //Set
        static public void SetUI_ComboBox(CfgData data)
        {
            ComboBox ui = (ComboBox)data.ui.ctrl;
            ui.Visible = data.Visible;

            SLAVEBOARD slave = SLAVEBOARD.SLAVE_SUM;
            // GetType is compared with exact types, so an offset of any other type leaves the
            // slave at SLAVE_SUM.
            if (typeof(NVMemOffset_ISMParemeter) == data.eeprom.offset.GetType())
            {
                slave = ((NVMemOffset_ISMParemeter)data.eeprom.offset).slave;
            }
            else if (typeof(NVMemOffset_Paremeter) == data.eeprom.offset.GetType())
            {
                slave = ((NVMemOffset_Paremeter)data.eeprom.offset).slave;
            }
            if (SLAVEBOARD.SLAVE2 == slave && false == TabForm1.HasChannel2())
            {//not have chan2
                data.Enable = false;
                return;
            }

            KeyValuePair<E_CHANNEL_ATTR, E_SENSOR_TYPE> channelAttrSensorType = CUpdateBuffer.GetCurrentSensorType(slave);
            data.Enable = true;
            //Add items
            if (ChannelSetup.MeasurementUnit.CheckFlag(
                CUpdateBuffer.GetEepromValueByte(BOARDINDEX.BOARDINDEX_MAIN, (int)Model.EEPROM_MAINFIELD.ADDR_SIUNITMODE, 0)))
            {//SI unit
                TabForm1.ComboBoxAddRange(ui, items_SI);

                //Set selected item
                object value = CUpdateBuffer.GetNvmemValue(data.eeprom);
                for (int i = 0; i < Index2Value_SI.Count; i++)
                {
                    if (Opts.CompareObj(Index2Value_SI[i], value))
                    {
                        ui.SelectedIndex = i;
                        if ("ch1o2optCalPressUnit" == data.ui.ctrl.Name)
                        {//ctrl only
                            data.Enable = false;
                        }
                        // Returning here skips the trailing name check below, so that check is
                        // repeated inside each match.
                        return;
                    }
                }

            }
            else
            {
                TabForm1.ComboBoxAddRange(ui, items);

                //Set selected item
                object value = CUpdateBuffer.GetNvmemValue(data.eeprom);
                for (int i = 0; i < Index2Value.Count; i++)
                {
                    if (Opts.CompareObj(Index2Value[i], value))
                    {
                        ui.SelectedIndex = i;
                        if ("ch1o2optCalPressUnit" == data.ui.ctrl.Name)
                        {//ctrl only
                            data.Enable = false;
                        }
                        return;
                    }
                }
            }
            // Reached only when no table entry matched the stored value.
            if ("ch1o2optCalPressUnit" == data.ui.ctrl.Name)
            {//ctrl only
                data.Enable = false;
            }
        }

        //Save
       static public void SaveUI_ComboBox(CfgData data)
        {
            ComboBox ui = (ComboBox)data.ui.ctrl;
            if (false == data.Enable || -1 == ui.SelectedIndex)
                return;

            byte value;
            // The flag is read again from the main board here, so a change between Set and Save
            // would map the index through the other table.
            if (ChannelSetup.MeasurementUnit.CheckFlag(
                CUpdateBuffer.GetEepromValueByte(BOARDINDEX.BOARDINDEX_MAIN, (int)Model.EEPROM_MAINFIELD.ADDR_SIUNITMODE, 0)))
            {//SI unit
                value = Opts.ConvertT<byte>(Index2Value_SI[ui.SelectedIndex]);
            }
            else
            {
                value = Opts.ConvertT<byte>(Index2Value[ui.SelectedIndex]);
            }

            // The value has been mapped, but this control is never written back.
            if ("ch1o2optCalPressUnit" == data.ui.ctrl.Name)
            {//ctrl only
                return;
            }
            CUpdateBuffer.SetNvmemValue(data.eeprom, value);
        }
    }
}
