/*
 * Connects WinForms combo boxes to byte-sized configuration values kept in a nonvolatile-memory
 * buffer. Each struct pairs a display list, items, with Index2Value, an ArrayList whose entry at
 * position i is the value stored for row i. Where a struct has handlers, SetUI_ComboBox first
 * decides whether the control applies, using checks such as channel 2 being present, sensor type,
 * model type or the SI-unit flag. It then fills the list through TabForm1.ComboBoxAddRange, reads
 * the stored value with CUpdateBuffer.GetNvmemValue and selects the matching row. SaveUI_ComboBox
 * maps the selected row back through the same table and writes it with
 * CUpdateBuffer.SetNvmemValue. Most saves rely on data.Enable and the selection left by the fill,
 * so the fill must run before the save.
 */
using System;
using System.Windows.Forms;
using System.Collections;


using HSUI;
using MethodExtension;

namespace PelroTra.LANVETIA.ComboBoxData.PIDControl
{
    /// <summary>
    /// Output-side choice for the PID analog outputs; its fill checks two sibling combo boxes on
    /// the owning TabForm1 before the list is offered.
    /// </summary>
    public struct AoutSide
    {
        /// <summary>
        /// Display rows; row i stores Index2Value[i].
        /// </summary>
        public static readonly object[] items = new object[] { "1 - Sided", "2 - Sided" };

        /// <summary>
        /// Identity mapping: row 0 stores 0 and row 1 stores 1.
        /// </summary>
        public static readonly ArrayList Index2Value = new ArrayList 
        {
            0, 1
        };

        /// <summary>
        /// Walks up the parent chain from the bound control to the first TabForm1 and reads its
        /// pid1Aout1 and pid1Aout2 combo boxes by reflection. When both have SelectedIndex above 0,
        /// it clears data.Enable and skips the fill. Otherwise it sets data.Enable and leaves
        /// filling and selection to Opts.SetUI_ComboBox.
        /// </summary>
        public static void SetUI_ComboBox(CfgData data)
        {
            Control parent = data.ui.ctrl.Parent;
            // The exact type is compared, so an ancestor of a type derived from TabForm1 is passed
            // over and the walk continues upward.
            while (parent != null && parent.GetType() != typeof(TabForm1))
                parent = parent.Parent;

            // With no TabForm1 ancestor, data.Enable keeps whatever value it had on entry and the
            // list is not filled.
            if (null == parent) return;
            Type type = typeof(TabForm1);
            // Type.GetField(string) with no binding flags finds only public fields, so pid1Aout1
            // and pid1Aout2 must stay public on TabForm1 for this lookup to see them.
            System.Reflection.FieldInfo field = type.GetField("pid1Aout1");
            ComboBox aout1 = (ComboBox)field.GetValue(parent);

            field = type.GetField("pid1Aout2");
            ComboBox aout2 = (ComboBox)field.GetValue(parent);

            // Both must be past row 0 to disable this list. For example, indexes 1 and 1 disable
            // it, while 0 and 1 (or -1 for no selection) leave it enabled.
            if (aout1.SelectedIndex > 0 &&
                aout2.SelectedIndex > 0)
            {
                data.Enable = false;
                return;
            }

            data.Enable = true;
            Opts.SetUI_ComboBox(data);
        }

        /// <summary>
        /// Writing is left entirely to the generic Opts handler, which gets the same CfgData the
        /// fill used.
        /// </summary>
        public static void SaveUI_ComboBox(CfgData data)
        {
            Opts.SaveUI_ComboBox(data);
        }
    }

    /// <summary>
    /// Analog-output current range choices; handlers are not declared here, only the tables.
    /// </summary>
    public struct AoutType
    {
        /// <summary>
        /// Two rows whose stored codes come from Index2Value by position.
        /// </summary>
        public static readonly object[] items = new object[] { "0-20mA", "4-20mA" };

        /// <summary>
        /// Identity mapping: row 0 stores 0 and row 1 stores 1.
        /// </summary>
        public static readonly ArrayList Index2Value = new ArrayList
        {
            0, 1
        };
    }
}

namespace PelroTra.LANVETIA.ComboBoxData.Paremeter
{
    /// <summary>
    /// Shared fill and save for lists that apply to both channels; only the presence of channel 2
    /// gates them here.
    /// </summary>
    public struct AllChan2
    {
        public static void SetUI_ComboBox(CfgData data)
        {
            // Without channel 2 the list is left unfilled and only data.Enable is cleared; the
            // control's own Enabled is not touched here.
            if (!TabForm1.HasChannel2())
            {
                data.Enable = false;
                return;
            }

            // data.Enable is not set to true on this path, so it keeps its value from entry when
            // the generic fill runs.
            Opts.SetUI_ComboBox(data);
        }

        public static void SaveUI_ComboBox(CfgData data)
        {
            Opts.SaveUI_ComboBox(data);
        }
    }

    /// <summary>
    /// Temperature compensation choice; offered only when the stored measurement unit is one of
    /// those IsCompenEnabled accepts.
    /// </summary>
    public struct Compensation
    {
        /// <summary>
        /// Twelve rows; row i stores Index2Value[i], which is i.
        /// </summary>
        public static readonly object[] items = new object[] { 
            "None", "Standard", "Light 84", "Std 75°C", 
            "Linear 25°C", "Linear 20°C", "Glycol .5", 
            "Glycol 1", "Cation", "Alcohol", "Ammonia", "Nat H2O" };

        public static readonly ArrayList Index2Value = new ArrayList
        {
            0, 1, 2, 3, 
            4, 5, 6, 7, 
            8, 9, 10, 11
        };

        /// <summary>
        /// Accepts exactly six measurement-unit indices: 2, 3, 4, 11, 12 and 19. Any other byte,
        /// including 0, returns false and leaves compensation unavailable.
        /// </summary>
        public static bool IsCompenEnabled(int measUnitIdx)
        {
            return measUnitIdx == 2 || measUnitIdx == 3
             || measUnitIdx == 4 || measUnitIdx == 11
             || measUnitIdx == 12 || measUnitIdx == 19;
        }

        /// <summary>
        /// Reads the measurement-unit byte directly from the EEPROM buffer and then fills the
        /// twelve-row list. It selects the stored code, or row 1 when TabForm1.ChanHartchange is 1.
        /// Channel-2 controls are recognised by "ch2" in the control name.
        /// </summary>
        public static void SetUI_ComboBox(CfgData data)
        {
            // Here both data.Enable and the control's Enabled are cleared, so the save's
            // cb.Enabled test also skips a channel-2 list when channel 2 is absent.
            if (data.ui.ctrl.Name.Contains("ch2") && !TabForm1.HasChannel2())
            {
                data.Enable = false;
                data.ui.ctrl.Enabled = false;
                return;
            }

            data.Enable = true;
            // The unit byte sits at nvmPageSize * 4 + the start of the ID_FS_MEAS_UNIT entry in
            // the main FS table + this parameter's offset. For example, a page size of 256, a
            // start of 16 and an offset of 3 give 1024 + 16 + 3 = 1043.
            int mainFsStart = Model.GetInstance().NVMem_Main_FS_Table[E_NVMEM_M_FS_ID.ID_FS_MEAS_UNIT].StartAddr;
            int nvmPageSize = CUpdateBuffer.GetNvmemPageSize(data.eeprom.boardIdx);
            int addr = nvmPageSize * 4 + mainFsStart + data.eeprom.offset.value;

            // The board enum cast to int selects that board's byte array in EEPROMBuf; addr must
            // be inside it.
            byte measUnitIdx = CUpdateBuffer.GetInstance().EEPROMBuf[((int)data.eeprom.boardIdx)][addr];
            ComboBox cb = (ComboBox)data.ui.ctrl;
            // Visibility is applied before the unit check, so a list that is not offered can still
            // be shown, greyed out.
            cb.Visible = data.Visible;

            // Leaves the list unfilled and disabled when compensation does not apply to the
            // unit.
            if (!Compensation.IsCompenEnabled(measUnitIdx))
            {
                data.Enable = false;
                cb.Enabled = false;
                return;
            }

            // data.Enable was set true just above, so the control is enabled whenever the unit
            // accepts compensation.
            cb.Enabled = data.Enable;
            TabForm1.ComboBoxAddRange(cb, items);

            object obj = CUpdateBuffer.GetNvmemValue(data.eeprom);
            // While ChanHartchange is 1, row 1 ("Standard") is forced and the stored value read
            // just above is not matched.
            if (TabForm1.ChanHartchange == 1)
            {
                cb.SelectedIndex = 1;
                return;
            }
            // Selects the first row whose mapped code Opts.CompareObj reports equal to the stored
            // value. With no match the loop sets no row, and SelectedIndex stays as the fill left
            // it.
            for (int i = 0; i < Index2Value.Count; i++)
            {
                if (Opts.CompareObj(Index2Value[i], obj))
                {
                    cb.SelectedIndex = i;
                    return;    // found.
                }
            }
        }

        /// <summary>
        /// Writes through the overload that takes board index, DataID and offset separately. It is
        /// gated on the control's Enabled, which the fill cleared for a missing channel 2 or an
        /// unsupported unit.
        /// </summary>
        public static void SaveUI_ComboBox(CfgData data)
        {
            ComboBox cb = (ComboBox)data.ui.ctrl;
            // -1 means no row is selected, so nothing is written and the stored byte stays as it
            // was.
            if (!cb.Enabled || -1 == cb.SelectedIndex) return;
            CUpdateBuffer.SetNvmemValue(data.eeprom.boardIdx, data.eeprom.res.DataID, data.eeprom.offset.value, Opts.ConvertT<byte>(Index2Value[cb.SelectedIndex])); // parameter list: one byte
        }
    }


    /// <summary>
    /// pH buffer set choice; the list and its codes depend on whether the slave board's current
    /// sensor type is SENSOR_TYPE_PHPNA.
    /// </summary>
    public struct pHBuffer
    {
        /// <summary>
        /// Ten buffer sets stored as codes 0 through 9, in row order.
        /// </summary>
        public readonly static object[] items_pH = new object[]{
                                                            "None","MT-9","MT-10",
                                                            "NIST Tech","NIST Std",
                                                            "HACH","CIBA","MERCK",
                                                            "WTW","JIS Z 8802"
                                                        };
        public readonly static ArrayList Index2Value_pH = new ArrayList
        {
            0, 1, 2, 3, 4, 5, 6, 7, 8, 9
        };


        /// <summary>
        /// A single row used only for the SENSOR_TYPE_PHPNA sensor.
        /// </summary>
        public readonly static object[] items_Na = new object[]{
	                                                        "Na+3.9M"
                                                        };
        /// <summary>
        /// Stored code 10, one past the last pH code, so the two tables never share a value.
        /// </summary>
        public readonly static ArrayList Index2Value_Na = new ArrayList
        {
            10
        };

        /// <summary>
        /// Fills either the pH list or the one-row list, chosen by the current sensor type of the
        /// slave board named in the parameter offset. Channel-2 offsets are disabled when channel 2
        /// is absent.
        /// </summary>
        public static void SetUI_ComboBox(CfgData data)
        {
            ComboBox cb = (ComboBox)data.ui.ctrl;
            cb.Visible = data.Visible;
            // cb.Enabled takes data.Enable as it stands on entry, before the checks below change
            // it.
            cb.Enabled = data.Enable;
            // The offset is expected to be an NVMemOffset_Paremeter, because its slave field
            // chooses both the channel check and the sensor lookup.
            NVMemOffset_Paremeter offset = Opts.ConvertT<NVMemOffset_Paremeter>(data.eeprom.offset);
            if ((SLAVEBOARD.SLAVE2 == offset.slave) &&
                (!TabForm1.HasChannel2()))
            {
                data.Enable = false;
                return;
            }

            data.Enable = true;
            var sensor = CUpdateBuffer.GetCurrentSensorType(offset.slave);
            object[] itemsArray;
            ArrayList index2ValueArray;
            // For SENSOR_TYPE_PHPNA, row 0 is selected without reading the stored value, so this
            // list always shows its single entry.
            if (sensor.Value == E_SENSOR_TYPE.SENSOR_TYPE_PHPNA)
            {
                itemsArray = items_Na;
                index2ValueArray = Index2Value_Na;
                TabForm1.ComboBoxAddRange(cb, itemsArray);
                cb.SelectedIndex = 0;
                return;
            }
            else
            {
                itemsArray = items_pH;
                index2ValueArray = Index2Value_pH;
            }
            TabForm1.ComboBoxAddRange(cb, itemsArray);

            // Selects the first pH row whose code Opts.CompareObj reports equal to the stored
            // value. If none matches, the loop selects no row.
            object obj = CUpdateBuffer.GetNvmemValue(data.eeprom);
            for (int i = 0; i < index2ValueArray.Count; i++)
            {
                if (Opts.CompareObj(index2ValueArray[i], obj))
                {
                    cb.SelectedIndex = i;
                    return;    // found.
                }
            }
        }

        /// <summary>
        /// Repeats the fill's sensor-type lookup to choose the table. For example, row 0 stores 10
        /// with SENSOR_TYPE_PHPNA, while pH row 4 stores 4.
        /// </summary>
        public static void SaveUI_ComboBox(CfgData data)
        {
            ComboBox cb = (ComboBox)data.ui.ctrl;
            if (!data.Enable || -1 == cb.SelectedIndex) return;
            // The slave board is taken from the parameter offset, as when filling.
            NVMemOffset_Paremeter offset = Opts.ConvertT<NVMemOffset_Paremeter>(data.eeprom.offset);
            var sensor = CUpdateBuffer.GetCurrentSensorType(offset.slave);
            // The selected row is used as an index into whichever table the current sensor type
            // picks.
            byte setValue = Opts.ConvertT<byte>((sensor.Value == E_SENSOR_TYPE.SENSOR_TYPE_PHPNA ? Index2Value_Na : Index2Value_pH)[cb.SelectedIndex]);
            CUpdateBuffer.SetNvmemValue(data.eeprom, setValue);
        }
    }

    /// <summary>
    /// Stability choices stored as codes 0 to 3 by row; handlers are not declared here, only the
    /// tables.
    /// </summary>
    public struct pHStabilty
    {
        public readonly static object[] items = new object[]{
                                                            "Manual","Low","Medium",
                                                            "Strict"
                                                        };
        public readonly static ArrayList Index2Value = new ArrayList
        {
            0,1,2,3
        };
    }

    /////////////////////DO***********************
    /// ///////////////////////////////////
    public struct DOUnit
    {
        /// <summary>
        /// Full pressure-unit list, used when the SI-unit flag is off; it has no access modifier,
        /// so it is private to this struct.
        /// </summary>
        readonly static object[] items = new object[]{
                                                            "mbar","mmHg","kPa",
                                                            "hPa","psi"
                                                        };
        /// <summary>
        /// Full-list codes: row i stores i, for example "psi" stores 4.
        /// </summary>
        public readonly static ArrayList Index2Value = new ArrayList
        {
            0,1,2,3,4
        };

        /// <summary>
        /// Short list shown in SI mode.
        /// </summary>
        readonly static object[] items_SI = new object[]{
                                                            "hPa","kPa"
                                                        };
        /// <summary>
        /// The SI rows map to the codes of the same units in the full list: "hPa" stores 3 and
        /// "kPa" stores 2. Both modes therefore write the same code for a given unit.
        /// </summary>
        public readonly static ArrayList Index2Value_SI = new ArrayList
        {
            3,2
        };

        /// <summary>
        /// Works out the slave board from the offset type, then checks for channel 2 and for an
        /// oxygen sensor. It then fills either the SI list or the full list, depending on the main
        /// board's SI-unit flag.
        /// </summary>
        public static void SetUI_ComboBox(CfgData data)
        {
            ComboBox cb = (ComboBox)data.ui.ctrl;
            cb.Visible = data.Visible;
            // SLAVE_SUM stays the board when the offset is neither of the two exact types checked
            // below.
            SLAVEBOARD board_idx = SLAVEBOARD.SLAVE_SUM;
            // GetType() equality matches only the exact type, so types derived from these offset
            // types fall through to SLAVE_SUM.
            if (data.eeprom.offset.GetType() == typeof(NVMemOffset_Paremeter))
            {
                board_idx = ((NVMemOffset_Paremeter)data.eeprom.offset).slave;
            }
            else if (data.eeprom.offset.GetType() == typeof(NVMemOffset))
            {
                // For a plain NVMemOffset, _offset 0 means SLAVE1 and any other value means
                // SLAVE2.
                board_idx = (data.eeprom.offset._offset == 0) ? SLAVEBOARD.SLAVE1 : SLAVEBOARD.SLAVE2;
            }
            if ((SLAVEBOARD.SLAVE2 == board_idx) && (!TabForm1.HasChannel2()))
            {
                data.Enable = false;
                return;
            }
            data.Enable = true;
            var sensor = CUpdateBuffer.GetCurrentSensorType(board_idx);
            // The list is offered only while the board's current sensor type is listed in
            // TabForm1.O2Sensors.
            if (!TabForm1.O2Sensors.Contains(sensor.Value))
            {
                data.Enable = false;
                return;
            }
            else
            {
                data.Enable = true;
            }
            // The SI-unit flag is read from the main board's ADDR_SIUNITMODE field each time, so
            // the fill and the save decide on the SI list separately.
            if (ChannelSetup.MeasurementUnit.CheckFlag(CUpdateBuffer.GetEepromValueByte(BOARDINDEX.BOARDINDEX_MAIN, (int)Model.EEPROM_MAINFIELD.ADDR_SIUNITMODE, 0)))
            {
                TabForm1.ComboBoxAddRange(cb, items_SI);
                object obj2 = CUpdateBuffer.GetNvmemValue(data.eeprom);
                for (int i = 0; i < Index2Value_SI.Count; i++)
                {
                    // For example, a stored 2 selects SI row 1 ("kPa"). A stored 0 ("mbar") has no
                    // SI row, so no row is selected.
                    if (Opts.CompareObj(Index2Value_SI[i], obj2))
                    {
                        cb.SelectedIndex = i;
                        return;    // found.
                    }
                }
            }
            else
            {
                TabForm1.ComboBoxAddRange(cb, items);

                object obj = CUpdateBuffer.GetNvmemValue(data.eeprom);
                for (int i = 0; i < Index2Value.Count; i++)
                {
                    // A stored 4 selects row 4 ("psi").
                    if (Opts.CompareObj(Index2Value[i], obj))
                    {
                        cb.SelectedIndex = i;
                        return;    // found.
                    }
                }
            }
        }

        /// <summary>
        /// Re-reads the SI flag to pick the table. For example, with SI on, row 0 writes 3, and
        /// with SI off, row 0 writes 0.
        /// </summary>
        public static void SaveUI_ComboBox(CfgData data)
        {
            ComboBox cb = (ComboBox)data.ui.ctrl;
            if (!data.Enable || -1 == cb.SelectedIndex) return;
            byte byte_val;
            if (ChannelSetup.MeasurementUnit.CheckFlag(CUpdateBuffer.GetEepromValueByte(BOARDINDEX.BOARDINDEX_MAIN, (int)Model.EEPROM_MAINFIELD.ADDR_SIUNITMODE, 0)))
            {
                byte_val = Opts.ConvertT<byte>(Index2Value_SI[cb.SelectedIndex]);
                CUpdateBuffer.SetNvmemValue(data.eeprom, byte_val);
            }
            else
            {
                byte_val = Opts.ConvertT<byte>(Index2Value[cb.SelectedIndex]);
                CUpdateBuffer.SetNvmemValue(data.eeprom, byte_val);
            }
        }
    }

    /// <summary>
    /// Process-pressure source choice, whose rows depend on the model type held in
    /// TabForm1.m_ModelType.
    /// </summary>
    public struct DOProcPress
    {
        /// <summary>
        /// MODEL1_TYPE1 offers only the "Edit" row.
        /// </summary>
        public readonly static object[] items_Type1 = new object[]{
                                                                    "Edit"
                                                                };
        /// <summary>
        /// Code 0 for the single "Edit" row.
        /// </summary>
        public readonly static ArrayList Index2Value_Tpye1 = new ArrayList
        {
            0
        };

        /// <summary>
        /// MODEL1_TYPE2 and MODEL1_TYPE3 also offer "Ain_1".
        /// </summary>
        public readonly static object[] items_Type23 = new object[]{
                                                                    "Edit",
                                                                    "Ain_1"
                                                                };
        /// <summary>
        /// "Edit" stores 0 and "Ain_1" stores 1.
        /// </summary>
        public readonly static ArrayList Index2Value_Tpye23 = new ArrayList
        {
            0,1
        };

        /// <summary>
        /// Gated by the board's sensor type and the model type only; this fill has no channel-2
        /// check.
        /// </summary>
        public static void SetUI_ComboBox(CfgData data)
        {
            ComboBox cb = (ComboBox)data.ui.ctrl;
            cb.Visible = data.Visible;
            SLAVEBOARD board_idx = SLAVEBOARD.SLAVE_SUM;
            if (data.eeprom.offset.GetType() == typeof(NVMemOffset_Paremeter))
            {
                board_idx = ((NVMemOffset_Paremeter)data.eeprom.offset).slave;
            }
            else if (data.eeprom.offset.GetType() == typeof(NVMemOffset))
            {
                // Same offset-to-board rule as DOUnit: _offset 0 is SLAVE1, otherwise SLAVE2.
                board_idx = (data.eeprom.offset._offset == 0) ? SLAVEBOARD.SLAVE1 : SLAVEBOARD.SLAVE2;
            }
            var sensor = CUpdateBuffer.GetCurrentSensorType(board_idx);
            if (!TabForm1.O2Sensors.Contains(sensor.Value))
            {
                data.Enable = false;
                return;
            }
            else
            {
                data.Enable = true;
            }
            // For any model type other than the three checked here, data.Enable stays true but the
            // list is not filled.
            if (TabForm1.m_ModelType == MODELTYPE.MODEL1_TYPE1)
            {
                TabForm1.ComboBoxAddRange(cb, items_Type1);
                object obj2 = CUpdateBuffer.GetNvmemValue(data.eeprom);
                for (int i = 0; i < Index2Value_Tpye1.Count; i++)
                {
                    if (Opts.CompareObj(Index2Value_Tpye1[i], obj2))
                    {
                        cb.SelectedIndex = i;
                        return;    // found.
                    }
                }
            }
            else if (TabForm1.m_ModelType == MODELTYPE.MODEL1_TYPE2 || TabForm1.m_ModelType == MODELTYPE.MODEL1_TYPE3)
            {
                TabForm1.ComboBoxAddRange(cb, items_Type23);
                object obj = CUpdateBuffer.GetNvmemValue(data.eeprom);
                for (int i = 0; i < Index2Value_Tpye23.Count; i++)
                {
                    if (Opts.CompareObj(Index2Value_Tpye23[i], obj))
                    {
                        cb.SelectedIndex = i;
                        return;    // found.
                    }
                }
            }
        }

        /// <summary>
        /// Every model type other than MODEL1_TYPE1 maps through the two-row table; for example,
        /// row 1 writes 1.
        /// </summary>
        public static void SaveUI_ComboBox(CfgData data)
        {
            ComboBox cb = (ComboBox)data.ui.ctrl;
            if (!data.Enable || -1 == cb.SelectedIndex) return;
            byte byte_val;
            if (TabForm1.m_ModelType == MODELTYPE.MODEL1_TYPE1)
            {
                byte_val = Opts.ConvertT<byte>(Index2Value_Tpye1[cb.SelectedIndex]);
            }
            else
            {
                byte_val = Opts.ConvertT<byte>(Index2Value_Tpye23[cb.SelectedIndex]);
            }
            CUpdateBuffer.SetNvmemValue(data.eeprom, byte_val);
        }
    }

    /// <summary>
    /// Process-pressure unit choice, with the same SI/full tables and board rules as DOUnit plus
    /// one extra model check.
    /// </summary>
    public struct DOProcPressUnit
    {
        public readonly static object[] items = new object[]{
                                                            "mbar","mmHg","kPa",
                                                            "hPa","psi"
                                                        };
        public readonly static ArrayList Index2Value = new ArrayList
        {
            0,1,2,3,4
        };

        public readonly static object[] items_SI = new object[]{
                                                            "hPa","kPa"
                                                        };
        /// <summary>
        /// SI rows store the full-list codes 3 ("hPa") and 2 ("kPa").
        /// </summary>
        public readonly static ArrayList Index2Value_SI = new ArrayList
        {
            3,2
        };

        /// <summary>
        /// Runs the control-name model check first, then the channel-2 check, then the
        /// oxygen-sensor check, and only then fills the SI or full list.
        /// </summary>
        public static void SetUI_ComboBox(CfgData data)
        {
            ComboBox cb = (ComboBox)data.ui.ctrl;
            cb.Visible = data.Visible;
            SLAVEBOARD board_idx = SLAVEBOARD.SLAVE_SUM;
            if (data.eeprom.offset.GetType() == typeof(NVMemOffset_Paremeter))
            {
                board_idx = ((NVMemOffset_Paremeter)data.eeprom.offset).slave;
            }
            else if (data.eeprom.offset.GetType() == typeof(NVMemOffset))
            {
                board_idx = (data.eeprom.offset._offset == 0) ? SLAVEBOARD.SLAVE1 : SLAVEBOARD.SLAVE2;
            }
            // The two controls named here are disabled on MODEL1_TYPE1 before any other check
            // runs.
            if (cb.Name == "ch1O24mAunit" || cb.Name == "ch1O220mAunit")
            {
                if (TabForm1.m_ModelType == MODELTYPE.MODEL1_TYPE1)
                {
                    data.Enable = false;
                    return;
                }
            }
            if ((SLAVEBOARD.SLAVE2 == board_idx) && (!TabForm1.HasChannel2()))
            {
                data.Enable = false;
                return;
            }
            var sensor = CUpdateBuffer.GetCurrentSensorType(board_idx);
            if (!TabForm1.O2Sensors.Contains(sensor.Value))
            {
                data.Enable = false;
                return;
            }
            else
            {
                data.Enable = true;
            }
            if (ChannelSetup.MeasurementUnit.CheckFlag(CUpdateBuffer.GetEepromValueByte(BOARDINDEX.BOARDINDEX_MAIN, (int)Model.EEPROM_MAINFIELD.ADDR_SIUNITMODE, 0)))
            {
                TabForm1.ComboBoxAddRange(cb, items_SI);
                object obj2 = CUpdateBuffer.GetNvmemValue(data.eeprom);
                for (int i = 0; i < Index2Value_SI.Count; i++)
                {
                    // A stored value with no SI row, such as 4, leaves no row selected.
                    if (Opts.CompareObj(Index2Value_SI[i], obj2))
                    {
                        cb.SelectedIndex = i;
                        return;    // found.
                    }
                }
            }
            else
            {
                TabForm1.ComboBoxAddRange(cb, items);

                object obj = CUpdateBuffer.GetNvmemValue(data.eeprom);
                for (int i = 0; i < Index2Value.Count; i++)
                {
                    if (Opts.CompareObj(Index2Value[i], obj))
                    {
                        cb.SelectedIndex = i;
                        return;    // found.
                    }
                }
            }
        }

        /// <summary>
        /// Uses the same SI-flag check as the fill at save time; for example, SI row 1 writes 2.
        /// </summary>
        public static void SaveUI_ComboBox(CfgData data)
        {
            ComboBox cb = (ComboBox)data.ui.ctrl;
            if (!data.Enable || -1 == cb.SelectedIndex) return;
            byte byte_val;
            if (ChannelSetup.MeasurementUnit.CheckFlag(CUpdateBuffer.GetEepromValueByte(BOARDINDEX.BOARDINDEX_MAIN, (int)Model.EEPROM_MAINFIELD.ADDR_SIUNITMODE, 0)))
            {
                byte_val = Opts.ConvertT<byte>(Index2Value_SI[cb.SelectedIndex]);
                CUpdateBuffer.SetNvmemValue(data.eeprom, byte_val);
            }
            else
            {
                byte_val = Opts.ConvertT<byte>(Index2Value[cb.SelectedIndex]);
                CUpdateBuffer.SetNvmemValue(data.eeprom, byte_val);
            }
        }
    }

    /// <summary>
    /// Pressure-unit tables with codes 0 to 4 by row; handlers are not declared here, only the
    /// tables.
    /// </summary>
    public struct DOAinUnit
    {
        public readonly static object[] items = new object[]{
                                                            "mbar","mmHg","kPa",
                                                            "hPa","psi"
                                                        };
        public readonly static ArrayList Index2Value = new ArrayList
        {
            0,1,2,3,4
        };

    }

    /// <summary>
    /// Choice between calibration pressure (stored 0) and process pressure (stored 1) for oxygen
    /// sensors.
    /// </summary>
    public struct DOProCalPress
    {
        public readonly static object[] items = new object[]{
                                                            "CalPress","ProcPress"
                                                        };
        public readonly static ArrayList Index2Value = new ArrayList
        {
            0,1
        };

        /// <summary>
        /// Disables the list for a missing channel 2 or a non-oxygen sensor; otherwise fills both
        /// rows and selects the stored code.
        /// </summary>
        public static void SetUI_ComboBox(CfgData data)
        {
            ComboBox cb = (ComboBox)data.ui.ctrl;
            cb.Visible = data.Visible;
            SLAVEBOARD board_idx = SLAVEBOARD.SLAVE_SUM;
            if (data.eeprom.offset.GetType() == typeof(NVMemOffset_Paremeter))
            {
                board_idx = ((NVMemOffset_Paremeter)data.eeprom.offset).slave;
            }
            else if (data.eeprom.offset.GetType() == typeof(NVMemOffset))
            {
                board_idx = (data.eeprom.offset._offset == 0) ? SLAVEBOARD.SLAVE1 : SLAVEBOARD.SLAVE2;
            }
            if ((SLAVEBOARD.SLAVE2 == board_idx) && (!TabForm1.HasChannel2()))
            {
                data.Enable = false;
                return;
            }
            var sensor = CUpdateBuffer.GetCurrentSensorType(board_idx);
            if (!TabForm1.O2Sensors.Contains(sensor.Value))
            {
                data.Enable = false;
                return;
            }
            else
            {
                data.Enable = true;
            }
            TabForm1.ComboBoxAddRange(cb, items);

            object obj = CUpdateBuffer.GetNvmemValue(data.eeprom);
            for (int i = 0; i < Index2Value.Count; i++)
            {
                if (Opts.CompareObj(Index2Value[i], obj))
                {
                    cb.SelectedIndex = i;
                    return;    // found.
                }
            }
        }

        /// <summary>
        /// The selected row is its own code, so row 1 writes 1.
        /// </summary>
        public static void SaveUI_ComboBox(CfgData data)
        {
            ComboBox cb = (ComboBox)data.ui.ctrl;
            if (!data.Enable || -1 == cb.SelectedIndex) return;
            byte byte_val = Opts.ConvertT<byte>(Index2Value[cb.SelectedIndex]);
            CUpdateBuffer.SetNvmemValue(data.eeprom, byte_val);
        }
    }

    /// <summary>
    /// Manual or Auto stability choice, stored as 0 or 1, for oxygen sensors only.
    /// </summary>
    public struct O2DOStability
    {
        public readonly static object[] items = new object[]{
                                                            "Manual","Auto"
                                                        };
        public readonly static ArrayList Index2Value = new ArrayList
        {
            0,1
        };

        /// <summary>
        /// Runs the same board, channel-2 and sensor gating as DOProCalPress before filling.
        /// </summary>
        public static void SetUI_ComboBox(CfgData data)
        {
            ComboBox cb = (ComboBox)data.ui.ctrl;
            cb.Visible = data.Visible;
            SLAVEBOARD board_idx = SLAVEBOARD.SLAVE_SUM;
            if (data.eeprom.offset.GetType() == typeof(NVMemOffset_Paremeter))
            {
                board_idx = ((NVMemOffset_Paremeter)data.eeprom.offset).slave;
            }
            else if (data.eeprom.offset.GetType() == typeof(NVMemOffset))
            {
                board_idx = (data.eeprom.offset._offset == 0) ? SLAVEBOARD.SLAVE1 : SLAVEBOARD.SLAVE2;
            }
            if ((SLAVEBOARD.SLAVE2 == board_idx) && (!TabForm1.HasChannel2()))
            {
                data.Enable = false;
                return;
            }
            var sensor = CUpdateBuffer.GetCurrentSensorType(board_idx);
            if (!TabForm1.O2Sensors.Contains(sensor.Value))
            {
                data.Enable = false;
                return;
            }
            else
            {
                data.Enable = true;
            }
            TabForm1.ComboBoxAddRange(cb, items);
            object obj = CUpdateBuffer.GetNvmemValue(data.eeprom);
            for (int i = 0; i < Index2Value.Count; i++)
            {
                if (Opts.CompareObj(Index2Value[i], obj))
                {
                    cb.SelectedIndex = i;
                    return;    // found.
                }
            }
        }

        /// <summary>
        /// Skipped when the fill cleared data.Enable or no row is selected.
        /// </summary>
        public static void SaveUI_ComboBox(CfgData data)
        {
            ComboBox cb = (ComboBox)data.ui.ctrl;
            if (!data.Enable || -1 == cb.SelectedIndex) return;
            byte byte_val = Opts.ConvertT<byte>(Index2Value[cb.SelectedIndex]);
            CUpdateBuffer.SetNvmemValue(data.eeprom, byte_val);
        }
    }

    /// <summary>
    /// Tables only, with codes 0 to 4 by row.
    /// </summary>
    public struct DOOPUnit
    {
        public readonly static object[] items = new object[]{
                                                            "mbar","mmHg","kPa",
                                                            "hPa","psi"
                                                        };
        public readonly static ArrayList Index2Value = new ArrayList
        {
            0,1,2,3,4
        };


    }

    /// <summary>
    /// Tables only: "Edit" stores 0 and "Ain_1" stores 1.
    /// </summary>
    public struct DOOPProcPress
    {
        public readonly static object[] items = new object[]{
                                                                    "Edit",
                                                                    "Ain_1"
                                                                };
        public readonly static ArrayList Index2Value = new ArrayList
        {
            0,1
        };
    }

    /// <summary>
    /// Tables only; row i stores i.
    /// </summary>
    public struct DOOPProcPressUnit
    {
        public readonly static object[] items = new object[]{
                                                            "mbar","mmHg","kPa",
                                                            "hPa","psi"
                                                        };
        public readonly static ArrayList Index2Value = new ArrayList
        {
            0,1,2,3,4
        };

    }

    /// <summary>
    /// Tables only; row i stores i.
    /// </summary>
    public struct DOOPAinUnit
    {
        public readonly static object[] items = new object[]{
                                                            "mbar","mmHg","kPa",
                                                            "hPa","psi"
                                                        };
        public readonly static ArrayList Index2Value = new ArrayList
        {
            0,1,2,3,4
        };

    }

    /// <summary>
    /// Tables only: "CalPress" stores 0 and "ProcPress" stores 1.
    /// </summary>
    public struct DOOPProCalPress
    {
        public readonly static object[] items = new object[]{
                                                            "CalPress","ProcPress"
                                                        };
        public readonly static ArrayList Index2Value = new ArrayList
        {
            0,1
        };

    }

    /// <summary>
    /// Tables only: "Manual" stores 0 and "Auto" stores 1.
    /// </summary>
    public struct O2DOOPStability
    {
        public readonly static object[] items = new object[]{
                                                            "Manual","Auto"
                                                        };
        public readonly static ArrayList Index2Value = new ArrayList
        {
            0,1
        };

    }
    /// <summary>
    /// Tables only: "Auto", "Off" and "On" store 0, 1 and 2.
    /// </summary>
    public struct DOOPLED
    {

        public readonly static object[] items = new object[]{
                                                            "Auto","Off","On"
                                                        };
        public readonly static ArrayList Index2Value = new ArrayList
        {
            0,1,2
        };

    }

    /// <summary>
    /// Tables only: "Calibration" stores 0 and "Scaling" stores 1.
    /// </summary>
    public struct O2DOOPCalMode
    {
        public readonly static object[] items = new object[]{
                                                            "Calibration","Scaling"
                                                        };
        public readonly static ArrayList Index2Value = new ArrayList
        {
            0,1
        };
    }


    //////////////////////////////COO2///////////////////////////////////
    public struct CO2Stabilty
    {
        /// <summary>
        /// Tables only; four stability levels stored as 0 to 3.
        /// </summary>
        public readonly static object[] items = new object[]{
                                                            "Manual","Low","Medium",
                                                            "Strict"
                                                        };
        public readonly static ArrayList Index2Value = new ArrayList
        {
            0,1,2,3
        };

    }
    /// <summary>
    /// Buffer choice with two rows stored as 0 and 1; only the presence of channel 2 gates it.
    /// </summary>
    public struct CO2Buffer
    {
        public readonly static object[] items = new object[]{
                                                            "None","MT-9"
                                                        };
        public readonly static ArrayList Index2Value = new ArrayList
        {
            0,1
        };

        /// <summary>
        /// Like pHBuffer, it applies data.Enable to the control before recomputing it, and reads
        /// the slave board from an NVMemOffset_Paremeter.
        /// </summary>
        public static void SetUI_ComboBox(CfgData data)
        {
            ComboBox cb = (ComboBox)data.ui.ctrl;
            cb.Visible = data.Visible;
            cb.Enabled = data.Enable;
            NVMemOffset_Paremeter offset = Opts.ConvertT<NVMemOffset_Paremeter>(data.eeprom.offset);
            if ((SLAVEBOARD.SLAVE2 == offset.slave) && (!TabForm1.HasChannel2()))
            {
                data.Enable = false;
                return;
            }
            data.Enable = true;
            TabForm1.ComboBoxAddRange(cb, items);
            object obj = CUpdateBuffer.GetNvmemValue(data.eeprom);
            for (int i = 0; i < Index2Value.Count; i++)
            {
                if (Opts.CompareObj(Index2Value[i], obj))
                {
                    cb.SelectedIndex = i;
                    return;    // found.
                }
            }
        }

        /// <summary>
        /// Writes the selected row's code, which equals the row number here.
        /// </summary>
        public static void SaveUI_ComboBox(CfgData data)
        {
            ComboBox cb = (ComboBox)data.ui.ctrl;
            if (!data.Enable || -1 == cb.SelectedIndex) return;
            byte byte_val = Opts.ConvertT<byte>(Index2Value[cb.SelectedIndex]);
            CUpdateBuffer.SetNvmemValue(data.eeprom, byte_val);
        }
    }


    /// <summary>
    /// Pressure-unit choice shared by several sensor pages, with the same SI and full tables as
    /// DOUnit and one control that is shown but never saved.
    /// </summary>
    public struct CO2_CO2HI_O2OPTUnit
    {

        public readonly static object[] items = new object[]{
                                                            "mbar","mmHg","kPa",
                                                            "hPa","psi"
                                                        };
        public readonly static ArrayList Index2Value = new ArrayList
        {
            0,1,2,3,4
        };


        public readonly static object[] items_SI = new object[]{
                                                            "hPa","kPa"
                                                        };
        public readonly static ArrayList Index2Value_SI = new ArrayList
        {
            3,2
        };


        public static void SetUI_ComboBox(CfgData data)
        {
            ComboBox cb = (ComboBox)data.ui.ctrl;
            cb.Visible = data.Visible;
            SLAVEBOARD board_idx = SLAVEBOARD.SLAVE_SUM;
            // Only NVMemOffset_ISMParemeter and NVMemOffset_Paremeter are recognised; a plain
            // NVMemOffset leaves the board as SLAVE_SUM.
            if (data.eeprom.offset.GetType() == typeof(NVMemOffset_ISMParemeter))
            {
                board_idx = ((NVMemOffset_ISMParemeter)data.eeprom.offset).slave;
            }
            else if (data.eeprom.offset.GetType() == typeof(NVMemOffset_Paremeter))
            {
                board_idx = ((NVMemOffset_Paremeter)data.eeprom.offset).slave;
            }
            if ((SLAVEBOARD.SLAVE2 == board_idx) && (!TabForm1.HasChannel2()))
            {
                data.Enable = false;
                return;
            }
            var sensor = CUpdateBuffer.GetCurrentSensorType(board_idx);
            // No sensor-type check gates this list; only the channel-2 check can disable it.
            data.Enable = true; 
            if (ChannelSetup.MeasurementUnit.CheckFlag(CUpdateBuffer.GetEepromValueByte(BOARDINDEX.BOARDINDEX_MAIN, (int)Model.EEPROM_MAINFIELD.ADDR_SIUNITMODE, 0)))
            {
                TabForm1.ComboBoxAddRange(cb, items_SI);
                object obj2 = CUpdateBuffer.GetNvmemValue(data.eeprom);
                for (int i = 0; i < Index2Value_SI.Count; i++)
                {
                    if (Opts.CompareObj(Index2Value_SI[i], obj2))
                    {
                        cb.SelectedIndex = i;
                        // The control named "ch1o2optCalPressUnit" is filled and selected but
                        // marked not enabled, so its value is shown but not saved.
                        if (data.ui.ctrl.Name == "ch1o2optCalPressUnit")
                        {
                            data.Enable = false;
                        }
                        return;    // found.
                    }
                }
            }
            else
            {
                TabForm1.ComboBoxAddRange(cb, items);

                object obj = CUpdateBuffer.GetNvmemValue(data.eeprom);
                for (int i = 0; i < Index2Value.Count; i++)
                {
                    if (Opts.CompareObj(Index2Value[i], obj))
                    {
                        cb.SelectedIndex = i;
                        if(data.ui.ctrl.Name == "ch1o2optCalPressUnit")
                        {
                            data.Enable = false;
                        }
                        return;    // found.
                    }
                }
            }
            // Covers the no-match path, so "ch1o2optCalPressUnit" ends disabled whether or not a
            // row matched.
            if(data.ui.ctrl.Name == "ch1o2optCalPressUnit")
            {
                data.Enable = false;
            }
        }

        /// <summary>
        /// Maps the selected row through the table the current SI flag picks, then writes it,
        /// unless the control is "ch1o2optCalPressUnit".
        /// </summary>
        public static void SaveUI_ComboBox(CfgData data)
        {
            ComboBox cb = (ComboBox)data.ui.ctrl;
            if (!data.Enable || -1 == cb.SelectedIndex) return;
            byte byte_val;
            if (ChannelSetup.MeasurementUnit.CheckFlag(CUpdateBuffer.GetEepromValueByte(BOARDINDEX.BOARDINDEX_MAIN, (int)Model.EEPROM_MAINFIELD.ADDR_SIUNITMODE, 0)))
            {
                byte_val = Opts.ConvertT<byte>(Index2Value_SI[cb.SelectedIndex]);
            }
            else
            {
                byte_val = Opts.ConvertT<byte>(Index2Value[cb.SelectedIndex]);
            }
            // A second guard for the cal-pressure control; normally the earlier Enable check has
            // already returned, because the fill cleared Enable.
            if(data.ui.ctrl.Name == "ch1o2optCalPressUnit")
            {
                return;
            }
            CUpdateBuffer.SetNvmemValue(data.eeprom, byte_val);
        }

    }

    ///////////////////////////////////CO2HI////////////////////////////////////

    public struct CO2HIStabilty
    {
        /// <summary>
        /// Tables only: "Manual" stores 0 and "Auto" stores 1.
        /// </summary>
        public readonly static object[] items = new object[]{
                                                            "Manual","Auto"
                                                        };
        public readonly static ArrayList Index2Value = new ArrayList
        {
            0,1
        };
    }

    /// <summary>
    /// Tables only; four solubility presets stored as 0 to 3 by row.
    /// </summary>
    public struct CO2HISolub
    {
        public readonly static object[] items = new object[]{
                                                            "for beer","for water","for Cola", "individual"
                                                        };
        public readonly static ArrayList Index2Value = new ArrayList
        {
            0,1,2,3
        };
    }

    /// <summary>
    /// Tables only: "Manual" stores 0 and "Auto" stores 1.
    /// </summary>
    public struct O2OPTStabilty
    {
        public readonly static object[] items = new object[]{
                                                            "Manual","Auto"
                                                        };
        public readonly static ArrayList Index2Value = new ArrayList
        {
            0,1
        };
    }
}
