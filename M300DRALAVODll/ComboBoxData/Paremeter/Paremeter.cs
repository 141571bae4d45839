/*
 * Static combo box descriptors for the parameter tab; each pairs the shown texts in `items` with
 * an `Index2Value` list that maps a combo index to the byte kept in the device's non-volatile
 * memory. Structs that have methods work in pairs: SetUI_ComboBox fills the box, decides
 * `data.Enable` from the channel count, the sensor type or other stored bytes, and selects the
 * entry whose mapped value equals the stored value. SaveUI_ComboBox maps the selected index back
 * to a byte and writes it through CUpdateBuffer. Save depends on Set having run first under the
 * same conditions, because it checks the enable state and indexes whichever list Set filled.
 * Structs that hold only the two lists contain no logic here.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace M300DRALAVODll.ComboBoxData.Paremeter
{
    /// <summary>
    /// Generic combo box that is disabled whenever the device has no second channel.
    /// </summary>
    public struct AllChan2
    {
        /// <summary>
        /// With no channel 2, only `data.Enable` is cleared; the control's own Visible and Enabled
        /// are left as they were. Otherwise all filling and selecting is handed to the generic Opts
        /// routine.
        /// </summary>
        public static void SetUI_ComboBox(CfgData data)
        {
            if (!TabForm1.HasChannel2())
            { data.Enable = false; return; }

            Opts.SetUI_ComboBox(data);
        }
        /// <summary>
        /// Saves unconditionally from here, so whether a disabled entry is skipped is decided
        /// inside Opts.SaveUI_ComboBox.
        /// </summary>
        public static void SaveUI_ComboBox(CfgData data)
        {
            Opts.SaveUI_ComboBox(data);
        }
    }

    /// <summary>
    /// The display index equals the stored value, 0 to 11, so new entries must go at the end.
    /// </summary>
    public struct Compensation
    {
        /// <summary>
        /// Twelve entries, and it must stay the same length as Index2Value, because SaveUI indexes
        /// Index2Value with the box's SelectedIndex.
        /// </summary>
        public static readonly object[] items = new object[]{ 
            "None", 
            "Standard", 
            "Light 84",      
            "Std 75°C",      
            "Linear 25°C",   
            "Linear 20°C",   
            "Glycol .5",     
            "Glycol 1",      
            "Cation",        
            "Alcohol",       
            "Ammonia",       
            "Nat H2O"        
        };
        /// <summary>
        /// The identity mapping is still searched with Opts.CompareObj, so a stored byte outside 0
        /// to 11 matches no entry and leaves the selection unchanged.
        /// </summary>
        public static readonly ArrayList Index2Value = new ArrayList() { 
            0, 
            1,
            2,
            3,
            4,
            5,
            6,
            7,
            8,
            9,
            10, 
            11
        };

        /// <summary>
        /// Compensation applies only to the measurement unit codes listed here; all others disable
        /// the combo box.
        /// </summary>
        public static bool IsCompenEnabled(int measUnitIdx)
        {
            // Six unit codes qualify. For example, code 3 returns true and code 5 returns false.
            return measUnitIdx == 2
                || measUnitIdx == 3
                || measUnitIdx == 4
                || measUnitIdx == 11
                || measUnitIdx == 12
                || measUnitIdx == 19;
        }

        /// <summary>
        /// Order matters: the channel check comes first, then the measurement unit byte of the same
        /// channel is read, and only then is the list filled.
        /// </summary>
        public static void SetUI_ComboBox(CfgData data)
        {
            // Controls named with "ch2" belong to channel 2.
            if (data.ui.ctrl.Name.Contains("ch2") && !TabForm1.HasChannel2())
            { data.Enable = false; data.ui.ctrl.Enabled = false; return; }

            data.Enable = true;

            // Address of this channel's measurement unit byte: four pages past the start, plus the
            // table start, plus the channel offset. With a page size of 256, a table start of 100
            // and an offset of 1, the address is 1125.
            int measUnitAddr = CUpdateBuffer.GetNvmemPageSize(data.eeprom.boardIdx) * 4
                + Model.GetInstance().NVMem_Main_FS_Table[E_NVMEM_M_FS_ID.ID_FS_MEAS_UNIT].StartAddr
                + data.eeprom.offset.value;

            // Reads the raw buffer directly rather than through GetNvmemValue.
            byte measUnitIdx = CUpdateBuffer.GetInstance().EEPROMBuf[(int)data.eeprom.boardIdx][measUnitAddr];

            // Throws InvalidCastException if the bound control is not a ComboBox.
            ComboBox combox = (ComboBox)data.ui.ctrl;

            combox.Visible = data.Visible;

            // Returns after setting Visible but before filling, so a disabled box keeps its
            // earlier items; it is disabled, so Save skips it.
            if (!IsCompenEnabled(measUnitIdx))
            { 
                data.Enable = false; combox.Enabled = false; return;
            }
            // `data.Enable` was set true above, so this always enables the control on this path.
            combox.Enabled = data.Enable;

            TabForm1.ComboBoxAddRange(combox, items);

            // The stored compensation value goes through GetNvmemValue, while the unit byte above
            // came from the raw buffer.
            object value = CUpdateBuffer.GetNvmemValue(data.eeprom);
            for (int j = 0; j < Index2Value.Count; j++)
            {
                // When no entry matches, the loop finishes without touching SelectedIndex.
                if (Opts.CompareObj(Index2Value[j], value))
                {
                    combox.SelectedIndex = j;
                    break;
                }
            }

            return;
        }


        /// <summary>
        /// Save trusts the index left by SetUI; the early return below stops it from writing for a
        /// box SetUI disabled.
        /// </summary>
        public static void SaveUI_ComboBox(CfgData data)
        {
            ComboBox combox = (ComboBox)data.ui.ctrl;
            // Checks the control's Enabled state, which SetUI clears when it returns early.
            if (!combox.Enabled || combox.SelectedIndex == -1) return;

            // Uses the overload that takes board, data ID and offset separately instead of the
            // whole eeprom descriptor. Selecting "Cation" (index 8) writes byte 8.
            CUpdateBuffer.SetNvmemValue(data.eeprom.boardIdx,
               data.eeprom.res.DataID, data.eeprom.offset.value,
               Opts.ConvertT<byte>(Index2Value[combox.SelectedIndex]));
        }
    }

    /// <summary>
    /// A pH sensor shows ten buffer sets stored as 0 to 9; a PHPNA sensor shows only "Na+3.9M",
    /// stored as 10.
    /// </summary>
    public struct pHBuffer
    {
        /// <summary>
        /// Ten buffer sets; the position of each entry is its stored value through Index2Value_pH.
        /// </summary>
        public static readonly object[] items_pH = new object[] { 
            "None",       
            "MT-9",       
            "MT-10",      
            "NIST Tech",      
            "NIST Std",   
            "HACH",   
            "CIBA",       
            "MERCK",      
            "WTW",          
            "JIS Z 8802"
        };
        public static readonly ArrayList Index2Value_pH = new ArrayList() { 
            0, 
            1,
            2,
            3,
            4,
            5,
            6,
            7,
            8,
            9
        };


        /// <summary>
        /// A single entry, so a PHPNA channel always shows index 0.
        /// </summary>
        public static readonly object[] items_Na = new object[] { "Na+3.9M" };
        /// <summary>
        /// Index 0 of the Na list maps to 10, which lies just past the pH values 0 to 9, so the two
        /// lists never overlap.
        /// </summary>
        public static readonly ArrayList Index2Value_Na = new ArrayList() { 10 };

        /// <summary>
        /// Visible and Enabled are copied from `data` before the channel check, so a channel 2 box
        /// on a one-channel device keeps its control enabled while `data.Enable` goes false. Save
        /// tests `data.Enable`, so it still writes nothing.
        /// </summary>
        public static void SetUI_ComboBox(CfgData data)
        {
            ComboBox combox = (ComboBox)data.ui.ctrl;

            combox.Visible = data.Visible;
            combox.Enabled = data.Enable;

            // The offset must convert to NVMemOffset_Paremeter, because its `slave` field picks
            // the channel.
            NVMemOffset_Paremeter offset =
                Opts.ConvertT<NVMemOffset_Paremeter>(data.eeprom.offset);

            // Channel 2 settings are disabled on a single-channel device.
            if (SLAVEBOARD.SLAVE2 == offset.slave && !TabForm1.HasChannel2())
            { data.Enable = false; return; }

            data.Enable = true;

            // `.Value` of the returned pair is the sensor type; the key (channel attribute) is not
            // used here.
            var sensorType = CUpdateBuffer.GetCurrentSensorType(offset.slave);

            object[] items;
            ArrayList Index2Value;

            // PHPNA always selects its only entry without reading the stored value, so the device
            // value is not reflected here.
            if (sensorType.Value == E_SENSOR_TYPE.SENSOR_TYPE_PHPNA)
            {
                items = items_Na;
                Index2Value = Index2Value_Na;
                // For PHPNA the box is filled and index 0 is selected, so a later save writes 10.
                TabForm1.ComboBoxAddRange(combox, items);
                combox.SelectedIndex = 0;
                return;
            }
            else
            {
                items = items_pH;
                Index2Value = Index2Value_pH;
            }

            TabForm1.ComboBoxAddRange(combox, items);

            // On a pH sensor a stored 10 matches nothing in Index2Value_pH, so the selection is
            // left as it was.
            object value = CUpdateBuffer.GetNvmemValue(data.eeprom);
            for (int i = 0; i < Index2Value.Count; i++)
            {
                if (Opts.CompareObj(Index2Value[i], value))
                {
                    combox.SelectedIndex = i;
                    break;
                }
            }
        }

        public static void SaveUI_ComboBox(CfgData data)
        {
            ComboBox combox = (ComboBox)data.ui.ctrl;
            // Tests `data.Enable`, not the control's Enabled flag as Compensation does.
            if (!data.Enable || combox.SelectedIndex == -1) return;

            // Here the channel comes from offset._offset being zero, while SetUI uses the slave
            // field of NVMemOffset_Paremeter.
            KeyValuePair<E_CHANNEL_ATTR, E_SENSOR_TYPE> sensorType =
                CUpdateBuffer.GetCurrentSensorType(
                    data.eeprom.offset._offset == 0 ? SLAVEBOARD.SLAVE1 : SLAVEBOARD.SLAVE2);

            ArrayList Index2Value;

            // The list is chosen from the sensor type at save time, which need not be the type
            // SetUI saw.
            if (sensorType.Value != E_SENSOR_TYPE.SENSOR_TYPE_PHPNA)
                Index2Value = Index2Value_pH;
            else
                Index2Value = Index2Value_Na;

            byte value;

            // Guards against an index left over from the longer pH list after the sensor changed
            // to PHPNA.
            if (combox.SelectedIndex >= Index2Value.Count) return;

            // pH index 9 ("JIS Z 8802") writes 9, and Na index 0 writes 10.
            value = Opts.ConvertT<byte>(Index2Value[combox.SelectedIndex]);
            CUpdateBuffer.SetNvmemValue(data.eeprom, value);
        }
    }

    /// <summary>
    /// Lists only; four stability levels stored as 0 to 3 in display order.
    /// </summary>
    public struct pHStabilty
    {
        public static readonly object[] items = new object[]{   
            "Manual",   
            "Low",      
            "Medium",   
            "Strict"
        };
        public static readonly ArrayList Index2Value = new ArrayList() { 0, 1, 2, 3 };
    }

    /// <summary>
    /// Pressure unit of the oxygen channel. When the metric flag is set, only hPa and kPa are
    /// offered, stored as 3 and 2.
    /// </summary>
    public struct DOUnit
    {
        /// <summary>
        /// Private, unlike Index2Value; only this struct's own methods use the texts.
        /// </summary>
        private static readonly object[] items = new object[] { 
            "mbar"   ,    
            "mmHg"  ,    
            "kPa"   ,    
            "hPa"   ,    
            "psi"    
        };
        public static readonly ArrayList Index2Value = new ArrayList(){  0,  1,  2,  3, 4  };

        private static readonly object[] items_SI = new object[] { 
            "hPa"   ,    
            "kPa"            
        };
        /// <summary>
        /// The order is reversed from the full list: index 0 (hPa) stores 3 and index 1 (kPa)
        /// stores 2.
        /// </summary>
        public static readonly ArrayList Index2Value_SI = new ArrayList() {   3,  2 };

        /// <summary>
        /// Steps run in this order: visibility, channel lookup, channel 2 check, oxygen sensor
        /// check, then the metric flag decides which list fills the box. Every early return clears
        /// only `data.Enable`; the control's Enabled flag is never set here.
        /// </summary>
        public static void SetUI_ComboBox(CfgData data)
        {
            ComboBox combox = (ComboBox)data.ui.ctrl;

            combox.Visible = data.Visible;

            // Chooses the channel from the offset type; other offset types keep SLAVE_SUM.
            SLAVEBOARD slaveBoardIdx = SLAVEBOARD.SLAVE_SUM;
            // The comparison is on the exact type, so an offset of any other type, derived types
            // included, leaves SLAVE_SUM in place.
            if (data.eeprom.offset.GetType() == typeof(NVMemOffset_Paremeter))
                slaveBoardIdx = (data.eeprom.offset as NVMemOffset_Paremeter).slave;
            else if (data.eeprom.offset.GetType() == typeof(NVMemOffset))
                slaveBoardIdx = (data.eeprom.offset._offset == 0 ? SLAVEBOARD.SLAVE1 : SLAVEBOARD.SLAVE2);

            // Disabling here skips both the sensor lookup and the list fill.
            if (SLAVEBOARD.SLAVE2 == slaveBoardIdx && !TabForm1.HasChannel2())
            { data.Enable = false; return; }

            data.Enable = true;


            // SLAVE_SUM is passed on when the offset type matched neither branch.
            var sensorType = CUpdateBuffer.GetCurrentSensorType(slaveBoardIdx);

            // Disabled unless this channel's sensor is an oxygen type.
            if (!TabForm1.O2Sensors.Contains(sensorType.Value))
            {
                data.Enable = false;
                return;
            }
            data.Enable = true;

            // Main board byte 4898 holds the measurement unit flags; a set flag selects the short
            // metric list.
            if (ChannelSetup.MeasurementUnit.CheckFlag(
                CUpdateBuffer.GetEepromValueByte(BOARDINDEX.BOARDINDEX_MAIN, 
                (int)PelroTra.LANVETIA.Model.EEPROM_MAINFIELD.ADDR_SIUNITMODE, 0)))
            {
                // On this path only the two metric texts are added.
                TabForm1.ComboBoxAddRange(combox, items_SI);

                object value = CUpdateBuffer.GetNvmemValue(data.eeprom);

                // A stored non-metric unit such as mbar (0) matches neither metric entry, so
                // nothing is selected and save writes nothing.
                for (int j = 0; j < Index2Value_SI.Count; j++)
                {
                    if (Opts.CompareObj(Index2Value_SI[j], value))
                    {
                        combox.SelectedIndex = j;
                        break;
                    }
                }
                return;
            }

            // Full list; here index and stored value are equal, so a stored 4 selects "psi".
            TabForm1.ComboBoxAddRange(combox, items);

            {
                object value = CUpdateBuffer.GetNvmemValue(data.eeprom);

                for (int j = 0; j < Index2Value.Count; j++)
                {
                    if (Opts.CompareObj(Index2Value[j], value))
                    {
                        combox.SelectedIndex = j;
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Writes nothing if SetUI disabled the entry or nothing is selected.
        /// </summary>
        public static void SaveUI_ComboBox(CfgData data)
        {
            ComboBox combox = (ComboBox)data.ui.ctrl;
            if (!data.Enable || combox.SelectedIndex == -1) return;

            byte value;
            // The flag must be read the same way as in SetUI, or the index maps into the wrong
            // list; SI index 0 writes 3 (hPa).
            if (ChannelSetup.MeasurementUnit.CheckFlag(
                CUpdateBuffer.GetEepromValueByte(BOARDINDEX.BOARDINDEX_MAIN,
                (int)PelroTra.LANVETIA.Model.EEPROM_MAINFIELD.ADDR_SIUNITMODE, 0)))
            {
                // hpa : 3, kpa : 2
                value = Opts.ConvertT<byte>(Index2Value_SI[combox.SelectedIndex]);
            }
            else
            {
                // mbar : 0 - psi :4
                value = Opts.ConvertT<byte>(Index2Value[combox.SelectedIndex]);
            }

            // Writes through the descriptor overload of SetNvmemValue.
            CUpdateBuffer.SetNvmemValue(data.eeprom, value);
        }
    }

    /// <summary>
    /// Single "Edit" entry, still disabled for non-oxygen sensors.
    /// </summary>
    public struct DOProcPress
    {
        /// <summary>
        /// A single "Edit" entry mapped to 0; any other stored value selects nothing, so save then
        /// writes nothing.
        /// </summary>
        public static readonly object[] items = new object[] { "Edit" };
        public static readonly ArrayList Index2Value = new ArrayList() { 0 };

        /// <summary>
        /// Follows the DOUnit steps except the channel 2 check; the control's Enabled flag is not
        /// touched, and `data.Enable` gates the save.
        /// </summary>
        public static void SetUI_ComboBox(CfgData data)
        {
            ComboBox combox = (ComboBox)data.ui.ctrl;

            combox.Visible = data.Visible;


            // Unlike the other oxygen lists, this one does not check for a missing second channel.
            SLAVEBOARD slaveBoardIdx = SLAVEBOARD.SLAVE_SUM;
            if (data.eeprom.offset.GetType() == typeof(NVMemOffset_Paremeter))
                slaveBoardIdx = (data.eeprom.offset as NVMemOffset_Paremeter).slave;
            else if (data.eeprom.offset.GetType() == typeof(NVMemOffset))
                slaveBoardIdx = (data.eeprom.offset._offset == 0 ? SLAVEBOARD.SLAVE1 : SLAVEBOARD.SLAVE2);

            // On a one-channel device this still asks for the sensor type of the channel that the
            // offset names.
            var sensorType = CUpdateBuffer.GetCurrentSensorType(slaveBoardIdx);

            if (!TabForm1.O2Sensors.Contains(sensorType.Value))
            {
                data.Enable = false;
                return;
            }
            data.Enable = true;


            // Filled only when the channel carries an oxygen sensor.
            TabForm1.ComboBoxAddRange(combox, items);

            {
                object value = CUpdateBuffer.GetNvmemValue(data.eeprom);

                for (int j = 0; j < Index2Value.Count; j++)
                {
                    if (Opts.CompareObj(Index2Value[j], value))
                    {
                        combox.SelectedIndex = j;
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// The only value it can write is 0.
        /// </summary>
        public static void SaveUI_ComboBox(CfgData data)
        {
            ComboBox combox = (ComboBox)data.ui.ctrl;
            if (!data.Enable || combox.SelectedIndex == -1) return;

            // Index 0 converts to byte 0.
            byte value = Opts.ConvertT<byte>(Index2Value[combox.SelectedIndex]);
            CUpdateBuffer.SetNvmemValue(data.eeprom, value);
        }
    }

    /// <summary>
    /// Same list and metric rules as DOUnit.
    /// </summary>
    public struct DOProcPressUnit
    {
        /// <summary>
        /// Unlike DOUnit, both text lists are public here.
        /// </summary>
        public static readonly object[] items = new object[] { 
            "mbar"   ,    
            "mmHg"  ,    
            "kPa"   ,    
            "hPa"   ,    
            "psi"    
        };
        public static readonly ArrayList Index2Value = new ArrayList() {  0,  1,  2,  3, 4  };

        public static readonly object[] items_SI = new object[] { 
            "hPa"   ,    
            "kPa"            
        };
        public static readonly ArrayList Index2Value_SI = new ArrayList() {   3,  2 };

        /// <summary>
        /// Same steps as DOUnit.SetUI_ComboBox; `data.Enable` is set true only after the oxygen
        /// check passes.
        /// </summary>
        public static void SetUI_ComboBox(CfgData data)
        {
            ComboBox combox = (ComboBox)data.ui.ctrl;

            combox.Visible = data.Visible;


            SLAVEBOARD slaveBoardIdx = SLAVEBOARD.SLAVE_SUM;
            if (data.eeprom.offset.GetType() == typeof(NVMemOffset_Paremeter))
                slaveBoardIdx = (data.eeprom.offset as NVMemOffset_Paremeter).slave;
            else if (data.eeprom.offset.GetType() == typeof(NVMemOffset))
                slaveBoardIdx = (data.eeprom.offset._offset == 0 ? SLAVEBOARD.SLAVE1 : SLAVEBOARD.SLAVE2);

            // Channel 2 on a one-channel device returns before any sensor lookup.
            if (SLAVEBOARD.SLAVE2 == slaveBoardIdx && !TabForm1.HasChannel2())
            { data.Enable = false; return; }


            var sensorType = CUpdateBuffer.GetCurrentSensorType(slaveBoardIdx);

            if (!TabForm1.O2Sensors.Contains(sensorType.Value))
            {
                data.Enable = false;
                return;
            }
            data.Enable = true;

            // Reads the same main-board flag byte as the other unit lists, so every pressure unit
            // box switches lists together.
            if (ChannelSetup.MeasurementUnit.CheckFlag(
                CUpdateBuffer.GetEepromValueByte(BOARDINDEX.BOARDINDEX_MAIN,
                (int)PelroTra.LANVETIA.Model.EEPROM_MAINFIELD.ADDR_SIUNITMODE, 0)))
            {
                // Metric path: hPa shows at index 0 and kPa at index 1.
                TabForm1.ComboBoxAddRange(combox, items_SI);

                object value = CUpdateBuffer.GetNvmemValue(data.eeprom);

                for (int j = 0; j < Index2Value_SI.Count; j++)
                {
                    if (Opts.CompareObj(Index2Value_SI[j], value))
                    {
                        combox.SelectedIndex = j;
                        break;
                    }
                }
                return;
            }

            TabForm1.ComboBoxAddRange(combox, items);

            {
                // Non-metric path: stored values 0 to 4 select the same index.
                object value = CUpdateBuffer.GetNvmemValue(data.eeprom);

                for (int j = 0; j < Index2Value.Count; j++)
                {
                    if (Opts.CompareObj(Index2Value[j], value))
                    {
                        combox.SelectedIndex = j;
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// The flag is read again here; the index is mapped through the list that matches it.
        /// </summary>
        public static void SaveUI_ComboBox(CfgData data)
        {
            ComboBox combox = (ComboBox)data.ui.ctrl;
            if (!data.Enable || combox.SelectedIndex == -1) return;

            byte value;
            if (ChannelSetup.MeasurementUnit.CheckFlag(
                CUpdateBuffer.GetEepromValueByte(BOARDINDEX.BOARDINDEX_MAIN,
                (int)PelroTra.LANVETIA.Model.EEPROM_MAINFIELD.ADDR_SIUNITMODE, 0)))
            {
                // hpa : 3, kpa : 2
                value = Opts.ConvertT<byte>(Index2Value_SI[combox.SelectedIndex]);
            }
            else
            {
                // mbar : 0 - psi :4
                value = Opts.ConvertT<byte>(Index2Value[combox.SelectedIndex]);
            }

            // Writes the mapped unit byte through the descriptor overload.
            CUpdateBuffer.SetNvmemValue(data.eeprom, value);
        }
    }

    /// <summary>
    /// Lists only; the same five units as DOUnit stored as 0 to 4, with no metric variant.
    /// </summary>
    public struct DOAinUnit
    {
        public static readonly object[] items = new object[] { 
            "mbar"   ,    
            "mmHg"  ,    
            "kPa"   ,    
            "hPa"   ,    
            "psi"    
        };
        public static readonly ArrayList Index2Value = new ArrayList() { 0, 1, 2, 3, 4 };
    }

    /// <summary>
    /// Offers calibration or process pressure, stored as 0 and 1, and only for an oxygen sensor.
    /// </summary>
    public struct DOProCalPress
    {
        /// <summary>
        /// Two choices in display order, stored as their index.
        /// </summary>
        public static readonly object[] items = new object[] { "CalPress", "ProcPress" };
        public static readonly ArrayList Index2Value = new ArrayList() { 0, 1 };

        /// <summary>
        /// Same channel and oxygen checks as DOProcPressUnit, then a plain fill and match with no
        /// metric branch.
        /// </summary>
        public static void SetUI_ComboBox(CfgData data)
        {
            ComboBox combox = (ComboBox)data.ui.ctrl;

            combox.Visible = data.Visible;

            SLAVEBOARD slaveBoardIdx = SLAVEBOARD.SLAVE_SUM;
            if (data.eeprom.offset.GetType() == typeof(NVMemOffset_Paremeter))
                slaveBoardIdx = (data.eeprom.offset as NVMemOffset_Paremeter).slave;
            else if (data.eeprom.offset.GetType() == typeof(NVMemOffset))
                slaveBoardIdx = (data.eeprom.offset._offset == 0 ? SLAVEBOARD.SLAVE1 : SLAVEBOARD.SLAVE2);

            if (slaveBoardIdx == SLAVEBOARD.SLAVE2 && !TabForm1.HasChannel2())
            { data.Enable = false; return; }


            var sensorType = CUpdateBuffer.GetCurrentSensorType(slaveBoardIdx);

            // A non-oxygen sensor leaves the box unfilled and unsaved.
            if (!TabForm1.O2Sensors.Contains(sensorType.Value))
            {
                data.Enable = false;
                return;
            }
            data.Enable = true;
            // Filled only after `data.Enable` is set, so the fill and the save conditions agree.
            TabForm1.ComboBoxAddRange(combox, items);

            {
                // A stored byte other than 0 or 1 matches nothing and leaves the selection
                // unchanged.
                object value = CUpdateBuffer.GetNvmemValue(data.eeprom);

                for (int j = 0; j < Index2Value.Count; j++)
                {
                    if (Opts.CompareObj(Index2Value[j], value))
                    {
                        combox.SelectedIndex = j;
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Trusts that the index fits the two-entry list that SetUI filled.
        /// </summary>
        public static void SaveUI_ComboBox(CfgData data)
        {
            ComboBox combox = (ComboBox)data.ui.ctrl;
            if (!data.Enable || combox.SelectedIndex == -1) return;

            // "ProcPress" (index 1) writes 1.
            byte value = Opts.ConvertT<byte>(Index2Value[combox.SelectedIndex]);
            CUpdateBuffer.SetNvmemValue(data.eeprom, value);
        }
    }

    /// <summary>
    /// Offers manual or automatic stability, stored as 0 and 1, and only for an oxygen sensor.
    /// </summary>
    public struct O2DOStability
    {
        /// <summary>
        /// Two stability modes, stored as their index.
        /// </summary>
        public static readonly object[] items = new object[] { "Manual", "Auto" };
        public static readonly ArrayList Index2Value = new ArrayList() { 0, 1 };

        /// <summary>
        /// Same channel and oxygen gating as DOProCalPress; only the lists differ.
        /// </summary>
        public static void SetUI_ComboBox(CfgData data)
        {
            ComboBox combox = (ComboBox)data.ui.ctrl;

            combox.Visible = data.Visible;

            SLAVEBOARD slaveBoardIdx = SLAVEBOARD.SLAVE_SUM;
            if (data.eeprom.offset.GetType() == typeof(NVMemOffset_Paremeter))
                slaveBoardIdx = (data.eeprom.offset as NVMemOffset_Paremeter).slave;
            else if (data.eeprom.offset.GetType() == typeof(NVMemOffset))
                slaveBoardIdx = (data.eeprom.offset._offset == 0 ? SLAVEBOARD.SLAVE1 : SLAVEBOARD.SLAVE2);

            if (slaveBoardIdx == SLAVEBOARD.SLAVE2 && !TabForm1.HasChannel2())
            { data.Enable = false; return; }


            var sensorType = CUpdateBuffer.GetCurrentSensorType(slaveBoardIdx);

            // Any non-oxygen sensor disables the entry, so save writes nothing.
            if (!TabForm1.O2Sensors.Contains(sensorType.Value))
            {
                data.Enable = false;
                return;
            }
            data.Enable = true;
            TabForm1.ComboBoxAddRange(combox, items);

            {
                // The stored byte is matched against 0 and 1.
                object value = CUpdateBuffer.GetNvmemValue(data.eeprom);

                for (int j = 0; j < Index2Value.Count; j++)
                {
                    if (Opts.CompareObj(Index2Value[j], value))
                    {
                        combox.SelectedIndex = j;
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Gated on `data.Enable` as set by SetUI.
        /// </summary>
        public static void SaveUI_ComboBox(CfgData data)
        {
            ComboBox combox = (ComboBox)data.ui.ctrl;
            if (!data.Enable || combox.SelectedIndex == -1) return;

            // "Auto" (index 1) writes 1.
            byte value = Opts.ConvertT<byte>(Index2Value[combox.SelectedIndex]);
            CUpdateBuffer.SetNvmemValue(data.eeprom, value);
        }
    }

    /// <summary>
    /// Lists only; five pressure units stored as 0 to 4.
    /// </summary>
    public struct DOOPUnit
    {
        public static readonly object[] items = new object[] { 
            "mbar"   ,    
            "mmHg"  ,    
            "kPa"   ,    
            "hPa"   ,    
            "psi"    
        };
        public static readonly ArrayList Index2Value = new ArrayList() { 0, 1, 2, 3, 4 };
    }
    /// <summary>
    /// Lists only; "Edit" is stored as 0 and "Ain_1" as 1.
    /// </summary>
    public struct DOOPProcPress
    {
        public static readonly object[] items = new object[] { "Edit" , "Ain_1"};
        public static readonly ArrayList Index2Value = new ArrayList() { 0, 1 };
    }

    /// <summary>
    /// Lists only; the same five units and values as DOOPUnit.
    /// </summary>
    public struct DOOPProcPressUnit
    {
        public static readonly object[] items = new object[] { 
            "mbar"   ,    
            "mmHg"  ,    
            "kPa"   ,    
            "hPa"   ,    
            "psi"    
        };
        public static readonly ArrayList Index2Value = new ArrayList() { 0, 1, 2, 3, 4 };
    }

    /// <summary>
    /// Lists only; the same five-unit mapping again.
    /// </summary>
    public struct DOOPAinUnit
    {
        public static readonly object[] items = new object[] { 
            "mbar"   ,    
            "mmHg"  ,    
            "kPa"   ,    
            "hPa"   ,    
            "psi"    
        };
        public static readonly ArrayList Index2Value = new ArrayList() { 0, 1, 2, 3, 4 };
    }

    /// <summary>
    /// Lists only; "CalPress" 0, "ProcPress" 1.
    /// </summary>
    public struct DOOPProCalPress
    {
        public static readonly object[] items = new object[] { "CalPress", "ProcPress" };
        public static readonly ArrayList Index2Value = new ArrayList() { 0, 1 };
    }


    /// <summary>
    /// Lists only; "Manual" 0, "Auto" 1.
    /// </summary>
    public struct O2DOOPStability
    {
        public static readonly object[] items = new object[] { "Manual", "Auto" };
        public static readonly ArrayList Index2Value = new ArrayList() { 0, 1 };
    }

    /// <summary>
    /// Lists only; "Auto" 0, "Off" 1, "On" 2.
    /// </summary>
    public struct DOOPLED
    {
        public static readonly object[] items = new object[] { "Auto", "Off", "On" };
        public static readonly ArrayList Index2Value = new ArrayList() { 0, 1, 2 };
    }

    /// <summary>
    /// Lists only; "Calibration" 0, "Scaling" 1.
    /// </summary>
    public struct O2DOOPCalMode
    {
        public static readonly object[] items = new object[] { "Calibration", "Scaling" };
        public static readonly ArrayList Index2Value = new ArrayList() { 0, 1 };
    }
}
