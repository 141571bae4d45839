/*
 * Groups the combo-box bindings for channels whose current sensor is listed in TabForm1.O2Sensors.
 * Each Set resolves the slave board from the field's offset and marks the box disabled when that
 * board's sensor is not in O2Sensors; most also disable it when the board is slave 2 and the form
 * lacks channel 2. Otherwise Set fills the list and selects the entry whose paired code matches
 * the stored byte, and Save maps the selected index back to a code and writes it. Where the list
 * depends on the SI unit flag or the model type, Save rereads that setting, so both calls must see
 * the same value. The remaining structs only hold label and code tables.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Collections;

namespace PelroTra.M400G2ISM.ComboBoxData.Paremeter
{
    /// <summary>
    /// Binds the pressure unit of a sensor field: five units normally, or only hPa and kPa when the
    /// SI flag is set, with the SI entries storing the same codes 3 and 2 as in the full list.
    /// </summary>
    public struct DOUnit
    {
        static readonly object[] items = { "mbar", "mmHg", "kPa", "hPa", "psi" };
        public static readonly ArrayList Index2Value = new ArrayList() { 0, 1, 2, 3, 4 };

        static readonly object[] items_SI = { "hPa", "kPa" };
        public static readonly ArrayList Index2Value_SI = new ArrayList() { 3, 2 };

        //Set
       static public void SetUI_ComboBox(CfgData data)
        {
            ComboBox ui = (ComboBox)data.ui.ctrl;
            ui.Visible = data.Visible;

            // SLAVE_SUM remains only when the offset is of neither exact type. A plain NVMemOffset
            // is read as slave 1 when its _offset is 0 and as slave 2 for any other value, so an
            // _offset of 16 gives SLAVE2.
            SLAVEBOARD slave = SLAVEBOARD.SLAVE_SUM;
            if (typeof(NVMemOffset_Paremeter) == data.eeprom.offset.GetType())
            {
                slave = ((NVMemOffset_Paremeter)data.eeprom.offset).slave;
            }
            else if (typeof(NVMemOffset) == data.eeprom.offset.GetType())
            {
                slave = 0 == data.eeprom.offset._offset ? SLAVEBOARD.SLAVE1 : SLAVEBOARD.SLAVE2;
            }
            // The channel-2 test runs before the sensor lookup, so a missing channel never queries
            // slave 2.
            if (SLAVEBOARD.SLAVE2 == slave && false == TabForm1.HasChannel2())
            {//not have chan2
                data.Enable = false;
                return;
            }
            data.Enable = true;

            //check Current is DO sensor
            KeyValuePair<E_CHANNEL_ATTR, E_SENSOR_TYPE> channelAttrSensorType = CUpdateBuffer.GetCurrentSensorType(slave);
            // A sensor type not in O2Sensors leaves the box unfilled and marked disabled, and Save
            // then skips it.
            if (false == TabForm1.O2Sensors.Contains(channelAttrSensorType.Value))
            {//is not do
                data.Enable = false;
                return;
            }
            data.Enable = true;

            //Add items
            if (ChannelSetup.MeasurementUnit.CheckFlag(
                CUpdateBuffer.GetEepromValueByte(BOARDINDEX.BOARDINDEX_MAIN, (int)Model.EEPROM_MAINFIELD.ADDR_SIUNITMODE, 0)))
            {//SI unit
                TabForm1.ComboBoxAddRange(ui, items_SI);

                //Set selected item
                object value = CUpdateBuffer.GetNvmemValue(data.eeprom);
                // Example: a stored 2 matches SI index 1, so kPa is shown; a stored 0 matches
                // nothing in the SI table, so the selection is left unchanged.
                for (int i = 0; i < Index2Value_SI.Count; i++)
                {
                    if (Opts.CompareObj(Index2Value_SI[i], value))
                    {
                        ui.SelectedIndex = i;
                        break;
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
                        break;
                    }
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

            byte value;
            // The flag is read again, so it must equal the value Set saw. Otherwise the index maps
            // through the other table: SI index 0 would store mbar's 0 instead of hPa's 3.
            if (ChannelSetup.MeasurementUnit.CheckFlag(
                CUpdateBuffer.GetEepromValueByte(BOARDINDEX.BOARDINDEX_MAIN, (int)Model.EEPROM_MAINFIELD.ADDR_SIUNITMODE, 0)))
            {//SI unit
                value = Opts.ConvertT<byte>(Index2Value_SI[ui.SelectedIndex]);
            }
            else
            {
                value = Opts.ConvertT<byte>(Index2Value[ui.SelectedIndex]);
            }
            CUpdateBuffer.SetNvmemValue(data.eeprom, value);
        }
    }

    /// <summary>
    /// Binds where the process pressure comes from: model TYPE1 offers only Edit, stored as 0, and
    /// model TYPE2_ISM also offers Ain_1, stored as 1.
    /// </summary>
    public struct DOProcPress
    {
        public static readonly object[] items_Type1 = { "Edit" };
        public static readonly ArrayList Index2Value_Tpye1 = new ArrayList() { 0 };

        public static readonly object[] items_Type23 = { "Edit", "Ain_1" };
        public static readonly ArrayList Index2Value_Tpye23 = new ArrayList() { 0, 1 };

        //Set
        static public void SetUI_ComboBox(CfgData data)
        {
            ComboBox ui = (ComboBox)data.ui.ctrl;
            ui.Visible = data.Visible;

            // Slave resolution matches DOUnit; this Set has no channel-2 check, so the O2Sensors
            // test alone decides the Enable flag.
            SLAVEBOARD slave = SLAVEBOARD.SLAVE_SUM;
            if (typeof(NVMemOffset_Paremeter) == data.eeprom.offset.GetType())
            {
                slave = ((NVMemOffset_Paremeter)data.eeprom.offset).slave;
            }
            else if (typeof(NVMemOffset) == data.eeprom.offset.GetType())
            {
                slave = 0 == data.eeprom.offset._offset ? SLAVEBOARD.SLAVE1 : SLAVEBOARD.SLAVE2;
            }

            //check current is DO sensor
            KeyValuePair<E_CHANNEL_ATTR, E_SENSOR_TYPE> channelAttrSensorType = CUpdateBuffer.GetCurrentSensorType(slave);
            if (false == TabForm1.O2Sensors.Contains(channelAttrSensorType.Value))
            {//is not do
                data.Enable = false;
                return;
            }
            data.Enable = true;

            //Add items
            if (MODELTYPE.MODEL1_TYPE1 == TabForm1.m_ModelType)
            {
                TabForm1.ComboBoxAddRange(ui, items_Type1);

                //Set selected item
                object value = CUpdateBuffer.GetNvmemValue(data.eeprom);
                // Example: a stored 0 selects Edit; any other value leaves the selection
                // unchanged.
                for (int i = 0; i < Index2Value_Tpye1.Count; i++)
                {
                    if (Opts.CompareObj(Index2Value_Tpye1[i], value))
                    {
                        ui.SelectedIndex = i;
                        break;
                    }
                }
            }
            else if (MODELTYPE.MODEL1_TYPE2_ISM == TabForm1.m_ModelType)
            {
                TabForm1.ComboBoxAddRange(ui, items_Type23);

                //Set selected item
                object value = CUpdateBuffer.GetNvmemValue(data.eeprom);
                for (int i = 0; i < Index2Value_Tpye23.Count; i++)
                {
                    if (Opts.CompareObj(Index2Value_Tpye23[i], value))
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

            byte value;
            // Save branches only on TYPE1; every other model maps through the two-entry table, so
            // index 1 stores 1 for Ain_1.
            if (MODELTYPE.MODEL1_TYPE1 == TabForm1.m_ModelType)
            {
                value = Opts.ConvertT<byte>(Index2Value_Tpye1[ui.SelectedIndex]);
            }
            else
            {
                value = Opts.ConvertT<byte>(Index2Value_Tpye23[ui.SelectedIndex]);
            }

            CUpdateBuffer.SetNvmemValue(data.eeprom, value);
        }
    }
    /// <summary>
    /// Same unit binding as DOUnit, plus a rule that turns off the ch1O24mAunit and ch1O220mAunit
    /// boxes on a TYPE1 model.
    /// </summary>
    public struct DOProcPressUnit
    {
        public static readonly object[] items = { "mbar", "mmHg", "kPa", "hPa", "psi" };
        public static readonly ArrayList Index2Value = new ArrayList() { 0, 1, 2, 3, 4 };

        public static readonly object[] items_SI = { "hPa", "kPa" };
        public static readonly ArrayList Index2Value_SI = new ArrayList() { 3, 2 };

        //Set
       static public void SetUI_ComboBox(CfgData data)
        {
            ComboBox ui = (ComboBox)data.ui.ctrl;
            ui.Visible = data.Visible;

            SLAVEBOARD slave = SLAVEBOARD.SLAVE_SUM;
            if (typeof(NVMemOffset_Paremeter) == data.eeprom.offset.GetType())
            {
                slave = ((NVMemOffset_Paremeter)data.eeprom.offset).slave;
            }
            else if (typeof(NVMemOffset) == data.eeprom.offset.GetType())
            {
                slave = 0 == data.eeprom.offset._offset ? SLAVEBOARD.SLAVE1 : SLAVEBOARD.SLAVE2;
            }

            // This name test runs before the channel and sensor checks, so on TYPE1 these two
            // boxes are disabled whatever sensor is fitted.
            if ("ch1O24mAunit" == ui.Name || "ch1O220mAunit" == ui.Name)
            {
                if (MODELTYPE.MODEL1_TYPE1 == TabForm1.m_ModelType)//no chan2
                {
                    data.Enable = false;//turn off it
                    return;
                }
            }
            if (SLAVEBOARD.SLAVE2 == slave && false == TabForm1.HasChannel2())
            {//not have chan2
                data.Enable = false;
                return;
            }


            // The sensor type is looked up only after both early exits, so a missing channel 2
            // never reaches it.
            KeyValuePair<E_CHANNEL_ATTR, E_SENSOR_TYPE> channelAttrSensorType = CUpdateBuffer.GetCurrentSensorType(slave);

            if (false == TabForm1.O2Sensors.Contains(channelAttrSensorType.Value))
            {//is not do
                data.Enable = false;
                return;
            }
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
                        break;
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
                        break;
                    }
                }
            }

        }
        //Save
      static  public void SaveUI_ComboBox(CfgData data)
        {
            ComboBox ui = (ComboBox)data.ui.ctrl;
            if (false == data.Enable || -1 == ui.SelectedIndex)
                return;

            byte value;
            // This is the same flag test as in Set; if the flag changed in between, the index
            // would be mapped through the other table.
            if (ChannelSetup.MeasurementUnit.CheckFlag(
                CUpdateBuffer.GetEepromValueByte(BOARDINDEX.BOARDINDEX_MAIN, (int)Model.EEPROM_MAINFIELD.ADDR_SIUNITMODE, 0)))
            {//SI unit
                value = Opts.ConvertT<byte>(Index2Value_SI[ui.SelectedIndex]);
            }
            else
            {
                value = Opts.ConvertT<byte>(Index2Value[ui.SelectedIndex]);
            }
            CUpdateBuffer.SetNvmemValue(data.eeprom, value);
        }
    }
    /// <summary>
    /// Label and code table only: five pressure units stored as 0 to 4.
    /// </summary>
    public struct DOAinUnit
    {
        public static readonly object[] items = { "mbar", "mmHg", "kPa", "hPa", "psi" };
        public static readonly ArrayList Index2Value = new ArrayList() { 0, 1, 2, 3, 4 };
    }


    /// <summary>
    /// Binds the choice between calibration pressure and process pressure, stored as 0 and 1, for a
    /// channel whose current sensor is in O2Sensors.
    /// </summary>
    public struct DOProCalPress
    {
        public static readonly object[] items = { "CalPress", "ProcPress" };
        public static readonly ArrayList Index2Value = new ArrayList() { 0, 1 };

        //Set
       static public void SetUI_ComboBox(CfgData data)
        {
            ComboBox ui = (ComboBox)data.ui.ctrl;
            ui.Visible = data.Visible;

            SLAVEBOARD slave = SLAVEBOARD.SLAVE_SUM;
            if (typeof(NVMemOffset_Paremeter) == data.eeprom.offset.GetType())
            {
                slave = ((NVMemOffset_Paremeter)data.eeprom.offset).slave;
            }
            else if (typeof(NVMemOffset) == data.eeprom.offset.GetType())
            {
                slave = 0 == data.eeprom.offset._offset ? SLAVEBOARD.SLAVE1 : SLAVEBOARD.SLAVE2;
            }

            // A second-slave field on a form without channel 2 is marked disabled before the
            // sensor is read.
            if (SLAVEBOARD.SLAVE2 == slave && false == TabForm1.HasChannel2())
            {//not have chan2
                data.Enable = false;
                return;
            }

            //check Current is DO sensor
            KeyValuePair<E_CHANNEL_ATTR, E_SENSOR_TYPE> channelAttrSensorType = CUpdateBuffer.GetCurrentSensorType(slave);
            if (false == TabForm1.O2Sensors.Contains(channelAttrSensorType.Value))
            {//is not do
                data.Enable = false;
                return;
            }
            data.Enable = true;

            //Add items
            TabForm1.ComboBoxAddRange(ui, items);

            //Set selected item
            object value = CUpdateBuffer.GetNvmemValue(data.eeprom);
            // If no entry matches, the selection is left unchanged.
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
            if (false == data.Enable || -1 == ui.SelectedIndex)
                return;

            byte value = Opts.ConvertT<byte>(Index2Value[ui.SelectedIndex]);
            CUpdateBuffer.SetNvmemValue(data.eeprom, value);
        }
    }

    /// <summary>
    /// Binds the Manual or Auto stability setting, stored as 0 or 1, with the same channel-2 and
    /// O2Sensors gating as DOProCalPress.
    /// </summary>
    public struct O2DOStability
    {
        public static readonly object[] items = { "Manual", "Auto" };
        public static readonly ArrayList Index2Value = new ArrayList() { 0, 1 };
        //Set
        static public void SetUI_ComboBox(CfgData data)
        {
            ComboBox ui = (ComboBox)data.ui.ctrl;
            ui.Visible = data.Visible;

            // An offset of any other exact type keeps SLAVE_SUM, which passes the channel-2 test;
            // the sensor lookup then uses SLAVE_SUM.
            SLAVEBOARD slave = SLAVEBOARD.SLAVE_SUM;
            if (typeof(NVMemOffset_Paremeter) == data.eeprom.offset.GetType())
            {
                slave = ((NVMemOffset_Paremeter)data.eeprom.offset).slave;
            }
            else if (typeof(NVMemOffset) == data.eeprom.offset.GetType())
            {
                slave = 0 == data.eeprom.offset._offset ? SLAVEBOARD.SLAVE1 : SLAVEBOARD.SLAVE2;
            }

            if (SLAVEBOARD.SLAVE2 == slave && false == TabForm1.HasChannel2())
            {//not have chan2
                data.Enable = false;
                return;
            }

            //check Current is DO sensor
            KeyValuePair<E_CHANNEL_ATTR, E_SENSOR_TYPE> channelAttrSensorType = CUpdateBuffer.GetCurrentSensorType(slave);
            if (false == TabForm1.O2Sensors.Contains(channelAttrSensorType.Value))
            {//is not do
                data.Enable = false;
                return;
            }
            // Enable is set true only after both checks pass, so a box disabled on an earlier call
            // is re-enabled once they do.
            data.Enable = true;
            //Add items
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
            // Save writes only when Set left the box enabled and an entry is selected; the chosen
            // index maps through Index2Value, so Auto stores 1.
            if (false == data.Enable || -1 == ui.SelectedIndex)
                return;

            byte value = Opts.ConvertT<byte>(Index2Value[ui.SelectedIndex]);
            CUpdateBuffer.SetNvmemValue(data.eeprom, value);
        }
    }

    /// <summary>
    /// Label and code table only: five pressure units stored as 0 to 4, in the same order as
    /// DOUnit.
    /// </summary>
    public struct DOOPUnit
    {
        public static readonly object[] items = { "mbar", "mmHg", "kPa", "hPa", "psi" };
        public static readonly ArrayList Index2Value = new ArrayList() { 0, 1, 2, 3, 4 };
    }

    /// <summary>
    /// Table only: Edit and Ain_1 stored as 0 and 1, matching the two-entry list of DOProcPress.
    /// </summary>
    public struct DOOPProcPress
    {
        public static readonly object[] items = { "Edit", "Ain_1" };
        public static readonly ArrayList Index2Value = new ArrayList() { 0, 1 };
    }

    /// <summary>
    /// Table only: the five pressure units stored as 0 to 4 in list order.
    /// </summary>
    public struct DOOPProcPressUnit
    {
        public static readonly object[] items = { "mbar", "mmHg", "kPa", "hPa", "psi" };
        public static readonly ArrayList Index2Value = new ArrayList() { 0, 1, 2, 3, 4 };
    }

    /// <summary>
    /// Table only: the five pressure units stored as 0 to 4.
    /// </summary>
    public struct DOOPAinUnit
    {
        public static readonly object[] items = { "mbar", "mmHg", "kPa", "hPa", "psi" };
        public static readonly ArrayList Index2Value = new ArrayList() { 0, 1, 2, 3, 4 };
    }


    /// <summary>
    /// Table only: CalPress and ProcPress stored as 0 and 1.
    /// </summary>
    public struct DOOPProCalPress
    {
        public static readonly object[] items = { "CalPress", "ProcPress" };
        public static readonly ArrayList Index2Value = new ArrayList() { 0, 1 };
    }

    /// <summary>
    /// Table only: Manual and Auto stored as 0 and 1.
    /// </summary>
    public struct O2DOOPStability
    {
        public static readonly object[] items = { "Manual", "Auto" };
        public static readonly ArrayList Index2Value = new ArrayList() { 0, 1 };
    }

    /// <summary>
    /// Table only: Auto, Off and On stored as 0, 1 and 2.
    /// </summary>
    public struct DOOPLED
    {
        public static readonly object[] items = { "Auto", "Off", "On" };
        public static readonly ArrayList Index2Value = new ArrayList() { 0, 1, 2 };
    }

    /// <summary>
    /// Table only: Calibration and Scaling stored as 0 and 1.
    /// </summary>
    public struct O2DOOPCalMode
    {
        public static readonly object[] items = { "Calibration", "Scaling" };
        public static readonly ArrayList Index2Value = new ArrayList() { 0, 1 };
    }
}
