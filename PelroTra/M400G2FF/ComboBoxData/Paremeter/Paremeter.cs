/*
 * Binds combo boxes on TabForm1 to single-byte settings in device memory. Most structs pair an
 * items list of display text with a parallel Index2Value list of stored codes. SetUI_ComboBox
 * decides whether the field applies by checking for channel 2, the channel's sensor type and, for
 * pressure units, the SI unit flag, and records that in data.Enable. It then fills the box and
 * selects the entry whose code matches the stored value. SaveUI_ComboBox maps the selected index
 * back through the same list and writes a byte, so it depends on SetUI having run first to set
 * Enable and to fill the box from the matching list. Structs with no methods only supply their two
 * lists.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using System.Collections.Generic;
using PelroTra.M400G2FF.ComboBoxData.ChannelSetup;

namespace PelroTra.M400G2FF.ComboBoxData.Paremeter
{
    /// <summary>
    /// Allow 2x Only Setting with CH2
    /// </summary>
    public struct AllChan2
    {
        /// <summary>
        /// The box is turned off, and so skips saving, when the second channel is absent. Otherwise
        /// the shared Opts handling applies.
        /// </summary>
        public static void SetUI_ComboBox(CfgData data)
        {
            // This test runs before anything else, so no channel 2 control is filled or handed to
            // Opts when the board reports a single channel.
            if (!TabForm1.HasChannel2())
            {
                // Only the data flag is cleared here. The control's own Visible and Enabled
                // properties are left as they were.
                data.Enable = false;
                return;
            }

            // On this path data.Enable is not set back to true, so Opts receives whatever value
            // the flag already holds, possibly false from an earlier pass when channel 2 was
            // missing.
            Opts.SetUI_ComboBox(data);
        }

        /// <summary>
        /// There is no check of its own here. Whether anything is written is left entirely to the
        /// shared Opts save.
        /// </summary>
        public static void SaveUI_ComboBox(CfgData data)
        {
            Opts.SaveUI_ComboBox(data);
        }
    }

    /// <summary>
    /// Compensation
    /// </summary>
    public struct Compensation
    {
        /// <summary>
        /// Twelve display names in stored-code order. Entry i must stay aligned with entry i of
        /// Index2Value.
        /// </summary>
        public readonly static object[] items = new object[] { 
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
        /// Each entry equals its position, so list index and stored code coincide. For example, a
        /// stored 7 selects "Glycol 1" and saving that entry writes 7.
        /// </summary>
        public readonly static ArrayList Index2Value = new ArrayList() { 
            0
            , 1
            , 2
            , 3
            , 4
            , 5
            , 6
            , 7
            , 8
            , 9
            , 10
            , 11
        };

        /// <summary>
        /// Compensation applies only to the measurement unit indices listed here. Every other unit
        /// index hides the choice.
        /// </summary>
        public static bool IsCompenEnabled(int measUnitIdx)
        {
            ///* HIGH,4 - Cond uS, 11 - TDS Auto, 12 - TDS User 19 - TDS ppm
            return (measUnitIdx == 2) || (measUnitIdx == 3) || (measUnitIdx == 4) || (measUnitIdx == 11)
                    || (measUnitIdx == 12) || (measUnitIdx == 19);
        }

        /// <summary>
        /// Steps run in this order: channel 2 check, reading the measurement unit byte, the unit
        /// check, filling the box, and then selecting an entry, either forced by the HART flag or
        /// matched from device memory.
        /// </summary>
        public static void SetUI_ComboBox(CfgData data)
        {
            // Controls whose name contains "ch2" belong to channel 2. This test relies on the
            // naming convention of the controls.
            if ((data.ui.ctrl.Name.Contains("ch2"))
                && !TabForm1.HasChannel2())
            {
                // Both the data flag and the control are cleared, because this struct's save tests
                // cb.Enabled and not data.Enable.
                data.Enable = false;
                data.ui.ctrl.Enabled = false;
                return;
            }

            // Enable is reset to true on each load, so a box disabled on an earlier pass can
            // become usable again.
            data.Enable = true;

            //当前测量单位
            int offset = 4 * CUpdateBuffer.GetNvmemPageSize(data.eeprom.boardIdx)
                    + Model.GetInstance().NVMem_Main_FS_Table[E_NVMEM_M_FS_ID.ID_FS_MEAS_UNIT].StartAddr + data.eeprom.offset.value;
            // The unit byte is read straight from the raw buffer of the same board. The index is
            // four times the board's page size, plus the start address of the measurement unit
            // field, plus this control's own offset. With a page size of 64, a start address of 10
            // and an offset of 2, it is 256 + 10 + 2 = 268.
            byte measUnitIdx = CUpdateBuffer.GetInstance().EEPROMBuf[(int)data.eeprom.boardIdx][offset];

            ComboBox cb = data.ui.ctrl as ComboBox;

            // Visibility is applied before the unit check, so a box for a unit without
            // compensation is still shown, only disabled.
            cb.Visible = data.Visible;

            // The early return clears both cb.Enabled and data.Enable.
            if (!IsCompenEnabled(measUnitIdx))
            {
                // The data flag is cleared together with the control, so both tests agree that
                // this field is off.
                data.Enable = false;
                cb.Enabled = false;
                return;
            }
            else
                cb.Enabled = data.Enable;

            // The items are added before a selection is made, because SelectedIndex needs the list
            // to be filled.
            TabForm1.ComboBoxAddRange(cb, items);

            // The stored value is read even in the HART case, where it is then not used for the
            // selection.
            object val = CUpdateBuffer.GetNvmemValue(data.eeprom);

            //当Mode为HART 模式选中Standard
            if (TabForm1.ChanHartchange == 1)
            {
                // When TabForm1.ChanHartchange equals 1, index 1 is selected no matter what val
                // holds. Index2Value[1] is 1, so a later save writes 1, which is "Standard".
                cb.SelectedIndex = 1;
            }
            else
            {
                //当前值对应的索引项
                for (int i = 0; i < Index2Value.Count; i++)
                {
                    // CompareObj is given the boxed int from the list and the value from device
                    // memory, whose type may differ, so matching is left to that helper rather
                    // than to ==.
                    if (Opts.CompareObj(Index2Value[i], val))
                    {
                        cb.SelectedIndex = i;
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Save writes only when the control is enabled, so it relies on SetUI having cleared
        /// cb.Enabled on every path where compensation does not apply.
        /// </summary>
        public static void SaveUI_ComboBox(CfgData data)
        {
            ComboBox cb = data.ui.ctrl as ComboBox;

            // This checks cb.Enabled, which SetUI clears when it returns early.
            if (!cb.Enabled || -1 == cb.SelectedIndex) return;

            // Codes run from 0 to 11, so each of them fits in the byte that is written.
            byte value = Opts.ConvertT<byte>(Index2Value[cb.SelectedIndex]);

            // This overload takes the board index, the resource's DataID and the offset value
            // separately. Most other structs here pass data.eeprom whole.
            CUpdateBuffer.SetNvmemValue(data.eeprom.boardIdx
                , data.eeprom.res.DataID
                , data.eeprom.offset.value
                , value);
        }
    }

    /// <summary>
    /// CAL BUFFER
    /// </summary>
    public struct pHBuffer
    {
        /// <summary>
        /// Values 0 to 9 are the pH buffers. The Na list continues at 10, so the two lists never
        /// share a stored value.
        /// </summary>
        public readonly static object[] items_pH = new object[] { 
            "None"
            , "MT-9"
            , "MT-10"
            , "NIST Tech"
            , "NIST Std"
            , "HACH"
            , "CIBA"
            , "MERCK"
            , "WTW"
            , "JIS Z 8802"
        };
        /// <summary>
        /// The pH codes equal their positions, 0 for "None" up to 9 for "JIS Z 8802".
        /// </summary>
        public readonly static ArrayList Index2Value_pH = new ArrayList() { 
            0
            , 1
            , 2
            , 3
            , 4
            , 5
            , 6
            , 7
            , 8
            , 9
        };

        /// <summary>
        /// The Na list has one display entry. It is used in place of the pH list when the channel's
        /// sensor type is SENSOR_TYPE_PHPNA.
        /// </summary>
        public readonly static object[] items_Na = new object[] { 
            "Na+3.9M"
        };
        /// <summary>
        /// The single Na code is 10, so index 0 of the Na list stores 10, not 0.
        /// </summary>
        public readonly static ArrayList Index2Value_Na = new ArrayList() { 
            10
        };

        /// <summary>
        /// The board comes from offset.slave. The sensor type on that board picks between the pH
        /// list and the Na list.
        /// </summary>
        public static void SetUI_ComboBox(CfgData data)
        {
            // The control is cast with "as", so a control that is not a ComboBox leaves cb null
            // and the next line throws.
            ComboBox cb = data.ui.ctrl as ComboBox;

            cb.Visible = data.Visible;
            // Enabled is copied from data.Enable before this method updates the flag and is not
            // copied again, so the control reflects the flag from the previous pass.
            cb.Enabled = data.Enable;

            // The offset has to be an NVMemOffset_Paremeter, because its slave field picks the
            // channel.
            NVMemOffset_Paremeter offset = Opts.ConvertT<NVMemOffset_Paremeter>(data.eeprom.offset);
            // Only a SLAVE2 buffer is affected by a missing channel 2. Other boards continue on to
            // the sensor lookup.
            if ((SLAVEBOARD.SLAVE2 == offset.slave) && !TabForm1.HasChannel2())
            {
                // Clearing the flag here makes SaveUI return before writing anything for the
                // missing channel.
                data.Enable = false;
                return;
            }
            else
                data.Enable = true;

            //更新items和Index2Value
            KeyValuePair<E_CHANNEL_ATTR, E_SENSOR_TYPE> chAttr
                    = CUpdateBuffer.GetCurrentSensorType(offset.slave);
            // These locals start as the pH lists and are swapped for the Na lists only in the
            // branch below.
            object[] items = items_pH;
            ArrayList Index2Value = Index2Value_pH;
            // 判断传感器类型为pH则显示pH和对应值，传感器为Na+则显示Na+对应值
            if (chAttr.Value == E_SENSOR_TYPE.SENSOR_TYPE_PHPNA)
            {
                // In the Na case the stored value is not read. Index 0 is selected outright, so
                // the next save writes code 10.
                items = items_Na;
                Index2Value = Index2Value_Na;
                TabForm1.ComboBoxAddRange(cb, items);
                cb.SelectedIndex = 0;
                return;
            }

            // This is reached only for sensor types other than SENSOR_TYPE_PHPNA, so the box holds
            // the ten pH entries.
            TabForm1.ComboBoxAddRange(cb, items);
            
            // If the stored code is outside 0 to 9, for example 10 left over from an Na sensor,
            // the loop finds no match and nothing is selected.
            object val = CUpdateBuffer.GetNvmemValue(data.eeprom);

            //当前值对应的索引项
            for (int i = 0; i < Index2Value.Count; i++)
            {
                // The first matching position is taken. Because pH codes equal their positions, a
                // stored 3 selects "NIST Tech".
                if (Opts.CompareObj(Index2Value[i], val))
                {
                    cb.SelectedIndex = i;
                    break;
                }
            }            
        }

        /// <summary>
        /// Save has to pick the same list that load used, or the selected index would be mapped to
        /// the wrong code.
        /// </summary>
        public static void SaveUI_ComboBox(CfgData data)
        {
            ComboBox cb = data.ui.ctrl as ComboBox;

            if (!data.Enable || -1 == cb.SelectedIndex) return;

            //更新cb.SelectedIndex对应的值
            SLAVEBOARD slaveBoard = ((0 == data.eeprom.offset._offset) ? SLAVEBOARD.MASTER : SLAVEBOARD.SLAVE2);
            // Here the board comes from the raw offset, where 0 gives MASTER and anything else
            // gives SLAVE2, while load took it from offset.slave. The sensor type is then looked
            // up again for that board.
            KeyValuePair<E_CHANNEL_ATTR, E_SENSOR_TYPE> chAttr
                    = CUpdateBuffer.GetCurrentSensorType(slaveBoard);
            // For an Na sensor the list has one entry, so index 0 gives 10. For any other sensor,
            // index i gives i.
            ArrayList curIndex2Value = (chAttr.Value == E_SENSOR_TYPE.SENSOR_TYPE_PHPNA ? Index2Value_Na
                    : Index2Value_pH);
            // The selected index is mapped back through the list that matches the current sensor,
            // so Na always stores 10.
            byte value = Opts.ConvertT<byte>(curIndex2Value[cb.SelectedIndex]);
            
            // The byte is written back through the same eeprom descriptor that the value was read
            // from.
            CUpdateBuffer.SetNvmemValue(data.eeprom, value);
        }
    }    

    /// <summary>
    /// CAL BUFFER
    /// </summary>
    public struct pHStabilty
    {
        /// <summary>
        /// Four stability levels in stored-code order. This struct defines no load or save methods
        /// of its own.
        /// </summary>
        public readonly static object[] items = new object[] { 
            "Manual"
            , "Low"
            , "Medium"
            , "Strict"
        };
        /// <summary>
        /// The codes 0 to 3 equal their positions.
        /// </summary>
        public readonly static ArrayList Index2Value = new ArrayList() { 
            0
            , 1
            , 2
            , 3
        };

    }

    // CalState.cs
    // app.flashsegment.CalPressUnit
    public struct DOUnit
    {        
        /// <summary>
        /// The unit box is shown only for an oxygen sensor on an available channel. Its list
        /// depends on the SI unit flag on the main board.
        /// </summary>
        public static void SetUI_ComboBox(CfgData data)
        {
            ComboBox cb = data.ui.ctrl as ComboBox;

            // Visibility is set before any check, so a disabled unit box can still be visible.
            cb.Visible = data.Visible;

            // SLAVE_SUM stays in place when the offset type is neither of the two known types, and
            // it is then passed on to the sensor lookup.
            SLAVEBOARD slaveIdx = SLAVEBOARD.SLAVE_SUM;
            // GetType is compared for exact equality, so a type derived from either offset class
            // matches neither branch and SLAVE_SUM remains.
            if (data.eeprom.offset.GetType() == typeof(NVMemOffset_Paremeter))
                slaveIdx = ((NVMemOffset_Paremeter)data.eeprom.offset).slave;
            else if (data.eeprom.offset.GetType() == typeof(NVMemOffset))
                slaveIdx = ((0 == data.eeprom.offset._offset) ? SLAVEBOARD.MASTER : SLAVEBOARD.SLAVE2);

            // For a plain offset, any nonzero offset counts as SLAVE2 here, so it is also subject
            // to this channel 2 check.
            if ((SLAVEBOARD.SLAVE2 == slaveIdx)
                && !TabForm1.HasChannel2())
            {
                // Returning before the list is filled leaves the box empty and the flag off, so
                // save writes nothing.
                data.Enable = false;
                return;
            }
            else
                data.Enable = true;

            //只有DO有效
            KeyValuePair<E_CHANNEL_ATTR, E_SENSOR_TYPE> chAttr
                    = CUpdateBuffer.GetCurrentSensorType(slaveIdx);
            // Oxygen sensors are the only ones that show this unit. Every other sensor type
            // disables it.
            if (!TabForm1.O2Sensors.Contains(chAttr.Value))
            {
                // A non-oxygen sensor on an available channel also turns the field off, the same
                // way a missing channel does.
                data.Enable = false;
                return;
            }
            else
                data.Enable = true;

            // val is declared once and then assigned in whichever branch runs.
            object val;
            // When the unit-system flag is set, only the SI units hPa and kPa are offered. Load
            // and save must evaluate the same flag, or the index is mapped through the wrong list.
            if (MeasurementUnit.CheckFlag(CUpdateBuffer.GetEepromValueByte(BOARDINDEX.BOARDINDEX_MAIN,(int)Model.EEPROM_MAINFIELD.ADDR_SIUNITMODE, 0)))
            {
                // With the flag set the box holds two entries, hPa at index 0 and kPa at index 1.
                TabForm1.ComboBoxAddRange(cb, items_SI);

                // A stored code that is not 3 or 2, such as 0 for mbar saved without the flag,
                // matches nothing in the SI list, so nothing is selected.
                val = CUpdateBuffer.GetNvmemValue(data.eeprom);
                //当前值对应的索引项
                for (int i = 0; i < Index2Value_SI.Count; i++)
                {
                    // Matching goes by stored code, not by position. A stored 2 selects index 1,
                    // kPa.
                    if (Opts.CompareObj(Index2Value_SI[i], val))
                    {
                        cb.SelectedIndex = i;
                        break;
                    }
                } 
            }
            else
            {
                // Without the flag all five units are listed, and their codes equal their
                // positions.
                TabForm1.ComboBoxAddRange(cb, items);

                val = CUpdateBuffer.GetNvmemValue(data.eeprom);
                //当前值对应的索引项
                for (int i = 0; i < Index2Value.Count; i++)
                {
                    if (Opts.CompareObj(Index2Value[i], val))
                    {
                        cb.SelectedIndex = i;
                        break;
                    }
                }
            }            
        }

        /// <summary>
        /// The write depends on two things from load: the Enable flag it left behind and the list
        /// it filled the box with.
        /// </summary>
        public static void SaveUI_ComboBox(CfgData data)
        {
            ComboBox cb = data.ui.ctrl as ComboBox;

            // A box left empty on a non-FF or non-oxygen path has SelectedIndex -1, so it is
            // skipped here as well.
            if (!data.Enable || -1 == cb.SelectedIndex) return;

            byte value;
            // This is the same flag test as on load. If the flag changes between load and save,
            // the index is read against the other list and may go out of range.
            if (MeasurementUnit.CheckFlag(CUpdateBuffer.GetEepromValueByte(BOARDINDEX.BOARDINDEX_MAIN, (int)Model.EEPROM_MAINFIELD.ADDR_SIUNITMODE, 0)))
            {
                // Index 0 writes 3 (hPa) and index 1 writes 2 (kPa).
                value = Opts.ConvertT<byte>(Index2Value_SI[cb.SelectedIndex]);
            }
            else
            {
                // In the full list the index is the code, so index 4 writes 4 (psi).
                value = Opts.ConvertT<byte>(Index2Value[cb.SelectedIndex]);
            }

            // Only one byte is written, at the location the descriptor points to.
            CUpdateBuffer.SetNvmemValue(data.eeprom, value);
        }

        /// <summary>
        /// Five units in code order 0 to 4. This field is private, while Index2Value is public.
        /// </summary>
        private readonly static object[] items = new object[] { 
            "mbar"
            , "mmHg"
            , "kPa"
            , "hPa"
            , "psi"
        };
        /// <summary>
        /// Codes 0 to 4 equal their positions in items.
        /// </summary>
        public readonly static ArrayList Index2Value = new ArrayList() { 
            0
            , 1
            , 2
            , 3
            , 4
        };
        /// <summary>
        /// 校准单位 SI
        /// </summary>
        private readonly static object[] items_SI = new object[] {             
            "hPa"
            , "kPa"
        };
        /// <summary>
        /// The SI values reuse the codes of the full list: hPa is 3 and kPa is 2. A stored value
        /// saved under either setting therefore keeps the same meaning.
        /// </summary>
        public readonly static ArrayList Index2Value_SI = new ArrayList() { 
            3
            , 2
        };
    }

    /// <summary>
    /// Process Pressure Source
    /// </summary>
    public struct DOProcPress
    {
        /// <summary>
        /// The three pressure source choices are used only when the model type is DEOP_FF.
        /// </summary>
        public readonly static object[] FF_items_Type1 = new object[] { 
            "Edit"
            , "Ain_1"
            , "Bus"
        };
        /// <summary>
        /// The codes equal their positions, so "Bus" stores 2.
        /// </summary>
        public readonly static ArrayList FF_Index2Value_Tpye1 = new ArrayList() { 
            0
            , 1
            , 2
        };

        /// <summary>
        /// Unlike the unit boxes, this one has no SI branch. Besides the sensor type, it depends on
        /// the model type.
        /// </summary>
        public static void SetUI_ComboBox(CfgData data)
        {
            ComboBox cb = data.ui.ctrl as ComboBox;

            cb.Visible = data.Visible;

            //只有DO有效
            SLAVEBOARD slaveIdx = SLAVEBOARD.SLAVE_SUM;
            // The board is derived the same way as in DOUnit, and SLAVE_SUM remains for any other
            // offset type.
            if (data.eeprom.offset.GetType() == typeof(NVMemOffset_Paremeter))
                slaveIdx = ((NVMemOffset_Paremeter)data.eeprom.offset).slave;
            else if (data.eeprom.offset.GetType() == typeof(NVMemOffset))
                slaveIdx = ((0 == data.eeprom.offset._offset) ? SLAVEBOARD.MASTER : SLAVEBOARD.SLAVE2);
            
            // The sensor lookup runs even for a SLAVE2 board when channel 2 is absent, because
            // this method has no channel check.
            KeyValuePair<E_CHANNEL_ATTR, E_SENSOR_TYPE> chAttr
                    = CUpdateBuffer.GetCurrentSensorType(slaveIdx);
            // There is no channel 2 check here, unlike in the sibling unit boxes. Only the sensor
            // type decides whether this box is enabled.
            if (!TabForm1.O2Sensors.Contains(chAttr.Value))
            {
                // Once Enable is cleared, SaveUI returns early, so the source byte keeps its
                // stored value.
                data.Enable = false;
                return;
            }
            else
                data.Enable = true;

            // The box is filled only for the FF model. On other models it stays empty, so
            // SelectedIndex stays -1 and nothing is saved.
            if (E_SOFTWARE_DEVICE_OPTIONS.DEOP_FF == TabForm1.m_ModelType)
            {
                // The FF list is added only inside this branch, so the saved code always comes
                // from the list that filled the box.
                TabForm1.ComboBoxAddRange(cb, FF_items_Type1);

                // A stored code above 2 matches no entry and leaves nothing selected.
                object val = CUpdateBuffer.GetNvmemValue(data.eeprom);
                //当前值对应的索引项
                for (int i = 0; i < FF_Index2Value_Tpye1.Count; i++)
                {
                    // A stored 1 selects "Ain_1" at index 1.
                    if (Opts.CompareObj(FF_Index2Value_Tpye1[i], val))
                    {
                        cb.SelectedIndex = i;
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// This saves through the FF list, the only list this struct fills the box with.
        /// </summary>
        public static void SaveUI_ComboBox(CfgData data)
        {
            ComboBox cb = data.ui.ctrl as ComboBox;

            // Besides a disabled flag, an empty box on a non-FF model also ends the save here.
            if (!data.Enable || -1 == cb.SelectedIndex) return;

            // Index 0, 1 or 2 is written as the same number.
            byte value = Opts.ConvertT<byte>(FF_Index2Value_Tpye1[cb.SelectedIndex]);
            CUpdateBuffer.SetNvmemValue(data.eeprom, value);
        }
    }

    /// <summary>
    /// Process Pressure Unit
    /// </summary>
    public struct DOProcPressUnit
    {
        /// <summary>
        /// Five units in code order, the same codes that DOUnit uses.
        /// </summary>
        public readonly static object[] items = new object[] { 
            "mbar"
            , "mmHg"
            , "kPa"
            , "hPa"
            , "psi"
        };
        /// <summary>
        /// Codes equal positions, so index 3 stores 3 (hPa).
        /// </summary>
        public readonly static ArrayList Index2Value = new ArrayList() { 
            0
            , 1
            , 2
            , 3
            , 4
        };

        /// <summary>
        /// 活性物质浓度 单位 SI
        /// </summary>
        public readonly static object[] items_SI = new object[] { 
            "hPa"
            , "kPa"
        };
        /// <summary>
        /// hPa stores 3 and kPa stores 2, the same codes as in the full list.
        /// </summary>
        public readonly static ArrayList Index2Value_SI = new ArrayList() { 
            3
            , 2
        };

        /// <summary>
        /// Same flow as DOUnit: resolve the board, check channel 2, require an oxygen sensor, and
        /// then pick the list from the SI flag.
        /// </summary>
        public static void SetUI_ComboBox(CfgData data)
        {
            // The control is cast with "as", so anything other than a ComboBox leaves cb null.
            ComboBox cb = data.ui.ctrl as ComboBox;

            // Set before any check, so the box can be visible while Enable is false.
            cb.Visible = data.Visible;

            // Default when the offset type matches neither class tested below.
            SLAVEBOARD slaveIdx = SLAVEBOARD.SLAVE_SUM;
            // Exact type comparison, so only these two offset classes set a board.
            if (data.eeprom.offset.GetType() == typeof(NVMemOffset_Paremeter))
                slaveIdx = ((NVMemOffset_Paremeter)data.eeprom.offset).slave;
            else if (data.eeprom.offset.GetType() == typeof(NVMemOffset))
                slaveIdx = ((0 == data.eeprom.offset._offset) ? SLAVEBOARD.MASTER : SLAVEBOARD.SLAVE2);

            // When channel 2 is absent, Enable is cleared and the box is not filled. Enable is set
            // to true again only once the oxygen check passes.
            if ((SLAVEBOARD.SLAVE2 == slaveIdx)
                && !TabForm1.HasChannel2())
            {
                // The list is not filled, and save is blocked by the cleared flag.
                data.Enable = false;
                return;
            }
    
            //只有DO有效
            KeyValuePair<E_CHANNEL_ATTR, E_SENSOR_TYPE> chAttr
                    = CUpdateBuffer.GetCurrentSensorType(slaveIdx);
            // Only sensor types in TabForm1.O2Sensors get past this point.
            if (!TabForm1.O2Sensors.Contains(chAttr.Value))
            {
                // Clearing Enable here stops the later save from writing for a non-oxygen sensor.
                data.Enable = false;
                return;
            }
            else
                data.Enable = true;

            object val;
            // The flag byte is read from the main board no matter which channel this box belongs
            // to.
            if (MeasurementUnit.CheckFlag(CUpdateBuffer.GetEepromValueByte(BOARDINDEX.BOARDINDEX_MAIN, (int)Model.EEPROM_MAINFIELD.ADDR_SIUNITMODE, 0)))
            {
                // SI mode offers hPa at index 0 and kPa at index 1.
                TabForm1.ComboBoxAddRange(cb, items_SI);

                // If the stored code is 0, 1 or 4, it has no SI entry, so nothing is selected and
                // nothing is saved until the user picks one.
                val = CUpdateBuffer.GetNvmemValue(data.eeprom);
                //当前值对应的索引项
                for (int i = 0; i < Index2Value_SI.Count; i++)
                {
                    if (Opts.CompareObj(Index2Value_SI[i], val))
                    {
                        cb.SelectedIndex = i;
                        break;
                    }
                }                
            }
            else
            {
                // The full list is used when the flag is not set.
                TabForm1.ComboBoxAddRange(cb, items);

                val = CUpdateBuffer.GetNvmemValue(data.eeprom);
                //当前值对应的索引项
                for (int i = 0; i < Index2Value.Count; i++)
                {
                    // Codes equal positions, so a stored 4 selects psi.
                    if (Opts.CompareObj(Index2Value[i], val))
                    {
                        cb.SelectedIndex = i;
                        break;
                    }
                }
            }            
        }

        /// <summary>
        /// Save evaluates the SI flag again rather than remembering which list load used.
        /// </summary>
        public static void SaveUI_ComboBox(CfgData data)
        {
            ComboBox cb = data.ui.ctrl as ComboBox;

            // An empty box gives SelectedIndex -1, and the method returns here.
            if (!data.Enable || -1 == cb.SelectedIndex) return;

            byte value;
            if (MeasurementUnit.CheckFlag(CUpdateBuffer.GetEepromValueByte(BOARDINDEX.BOARDINDEX_MAIN, (int)Model.EEPROM_MAINFIELD.ADDR_SIUNITMODE, 0)))
            {
                // In SI mode, index 1 writes code 2 (kPa).
                value = Opts.ConvertT<byte>(Index2Value_SI[cb.SelectedIndex]);
            }
            else
            {
                // In full mode, the index itself is the code.
                value = Opts.ConvertT<byte>(Index2Value[cb.SelectedIndex]);
            }

            // The code is written through the descriptor read on load.
            CUpdateBuffer.SetNvmemValue(data.eeprom, value);
        }
    }
    /// <summary>
    /// Holds only the unit lists and defines no load or save methods.
    /// </summary>
    public struct DOAinUnit
   {
        /// <summary>
        /// Same five units and order as the other pressure unit lists.
        /// </summary>
        public readonly static object[] items = new object[] { 
            "mbar"
            , "mmHg"
            , "kPa"
            , "hPa"
            , "psi"
        };
        /// <summary>
        /// Codes 0 to 4 equal their positions.
        /// </summary>
        public readonly static ArrayList Index2Value = new ArrayList() { 
            0
            , 1
            , 2
            , 3
            , 4
        };
    }

    /// <summary>
    /// ProCalPress
    /// </summary>
    public struct DOProCalPress
    {
        /// <summary>
        /// Two choices, stored as 0 and 1.
        /// </summary>
        public readonly static object[] items = new object[] { 
            "CalPress", 
            "ProcPress"
        };
        /// <summary>
        /// The codes equal their positions.
        /// </summary>
        public readonly static ArrayList Index2Value = new ArrayList() { 
            0
            , 1
        };

        /// <summary>
        /// The box is shown only for an oxygen sensor on an available channel, and it has one fixed
        /// list.
        /// </summary>
        public static void SetUI_ComboBox(CfgData data)
        {
            // The control is cast with "as", so a non-ComboBox control leaves cb null.
            ComboBox cb = data.ui.ctrl as ComboBox;

            // Visibility is set before the checks, so the box may show while disabled.
            cb.Visible = data.Visible;

            //只有DO有效
            SLAVEBOARD slaveIdx = SLAVEBOARD.SLAVE_SUM;
            // The board is derived as in the other oxygen boxes, with SLAVE_SUM as the fallback.
            if (data.eeprom.offset.GetType() == typeof(NVMemOffset_Paremeter))
                slaveIdx = ((NVMemOffset_Paremeter)data.eeprom.offset).slave;
            else if (data.eeprom.offset.GetType() == typeof(NVMemOffset))
                slaveIdx = ((0 == data.eeprom.offset._offset) ? SLAVEBOARD.MASTER : SLAVEBOARD.SLAVE2);

            // A SLAVE2 box with no channel 2 stops here.
            if ((SLAVEBOARD.SLAVE2 == slaveIdx)
                && !TabForm1.HasChannel2())
            {
                // The flag is set to true again only after the sensor check below passes.
                data.Enable = false;
                return;
            }

            // The lookup uses the board resolved above.
            KeyValuePair<E_CHANNEL_ATTR, E_SENSOR_TYPE> chAttr
                    = CUpdateBuffer.GetCurrentSensorType(slaveIdx);
            // Non-oxygen sensors disable the box.
            if (!TabForm1.O2Sensors.Contains(chAttr.Value))
            {
                // A cleared flag makes save skip this field.
                data.Enable = false;
                return;
            }
            else
                data.Enable = true;


            // Only the two CalPress and ProcPress entries are added.
            TabForm1.ComboBoxAddRange(cb, items);

            // Any stored code other than 0 or 1 leaves nothing selected.
            object val = CUpdateBuffer.GetNvmemValue(data.eeprom);
            //当前值对应的索引项
            for (int i = 0; i < Index2Value.Count; i++)
            {
                // The first match by code gives the selected index.
                if (Opts.CompareObj(Index2Value[i], val))
                {
                    // Because codes equal positions, a stored 1 selects "ProcPress".
                    cb.SelectedIndex = i;
                    break;
                }
            }
            
        }

        /// <summary>
        /// The write is tied to the flag set in SetUI.
        /// </summary>
        public static void SaveUI_ComboBox(CfgData data)
        {
            ComboBox cb = data.ui.ctrl as ComboBox;

            // A disabled field or an empty selection writes nothing.
            if (!data.Enable || -1 == cb.SelectedIndex) return;

            // The index maps to the same number, 0 or 1.
            byte value = Opts.ConvertT<byte>(Index2Value[cb.SelectedIndex]);
            // The byte is written through the same descriptor that load read.
            CUpdateBuffer.SetNvmemValue(data.eeprom, value);
        }
    }

    /// <summary>
    ///  Stability
    /// </summary>
    public struct O2DOStability
    {
        /// <summary>
        /// Two choices, stored as 0 for Manual and 1 for Auto.
        /// </summary>
        public readonly static object[] items = new object[] { 
            "Manual"
            , "Auto"
        };
        /// <summary>
        /// The codes equal their positions.
        /// </summary>
        public readonly static ArrayList Index2Value = new ArrayList() { 
            0
            , 1
        };

        /// <summary>
        /// Same gating as DOProCalPress: a channel 2 check, then the oxygen sensor check.
        /// </summary>
        public static void SetUI_ComboBox(CfgData data)
        {
            // The control is cast with "as", so a non-ComboBox control leaves cb null.
            ComboBox cb = data.ui.ctrl as ComboBox;

            // Visibility is applied before the checks.
            cb.Visible = data.Visible;

            //只有DO有效
            SLAVEBOARD slaveIdx = SLAVEBOARD.SLAVE_SUM;
            // An exact type match on the offset decides the board, and SLAVE_SUM is the fallback.
            if (data.eeprom.offset.GetType() == typeof(NVMemOffset_Paremeter))
                slaveIdx = ((NVMemOffset_Paremeter)data.eeprom.offset).slave;
            else if (data.eeprom.offset.GetType() == typeof(NVMemOffset))
                slaveIdx = ((0 == data.eeprom.offset._offset) ? SLAVEBOARD.MASTER : SLAVEBOARD.SLAVE2);

            // Only SLAVE2 boards depend on channel 2 being present.
            if ((SLAVEBOARD.SLAVE2 == slaveIdx)
                && !TabForm1.HasChannel2())
            {
                // Returns with the list unfilled and saving blocked.
                data.Enable = false;
                return;
            }

            // The sensor type of the resolved board decides the rest.
            KeyValuePair<E_CHANNEL_ATTR, E_SENSOR_TYPE> chAttr
                    = CUpdateBuffer.GetCurrentSensorType(slaveIdx);
            // Only oxygen sensors continue.
            if (!TabForm1.O2Sensors.Contains(chAttr.Value))
            {
                // A cleared flag keeps save from writing.
                data.Enable = false;
                return;
            }
            else
                data.Enable = true;

            // Both stability choices are added before one is selected.
            TabForm1.ComboBoxAddRange(cb, items);

            // A stored code outside 0 and 1 selects nothing.
            object val = CUpdateBuffer.GetNvmemValue(data.eeprom);
            //当前值对应的索引项
            for (int i = 0; i < Index2Value.Count; i++)
            {
                // Matching goes through CompareObj, because the stored value's type is not known
                // here.
                if (Opts.CompareObj(Index2Value[i], val))
                {
                    // A stored 1 selects "Auto".
                    cb.SelectedIndex = i;
                    break;
                }
            }
        }

        /// <summary>
        /// Writes the selected stability code.
        /// </summary>
        public static void SaveUI_ComboBox(CfgData data)
        {
            ComboBox cb = data.ui.ctrl as ComboBox;

            // No write when the field is off or empty.
            if (!data.Enable || -1 == cb.SelectedIndex) return;

            // Index 0 or 1 becomes the same byte.
            byte value = Opts.ConvertT<byte>(Index2Value[cb.SelectedIndex]);

            // Written back through the descriptor used on load.
            CUpdateBuffer.SetNvmemValue(data.eeprom, value);
        }
    }
    /// <summary>
    /// Unit of measure
    /// </summary>
    public struct DOOPUnit
    {
        /// <summary>
        /// List only, with the same five units in code order as the other pressure unit lists.
        /// </summary>
        public readonly static object[] items = new object[] { 
            "mbar"
            , "mmHg"
            , "kPa"
            , "hPa"
            , "psi"
        };
        /// <summary>
        /// The codes equal their positions.
        /// </summary>
        public readonly static ArrayList Index2Value = new ArrayList() { 
            0
            , 1
            , 2
            , 3
            , 4
        };
    }
    /// <summary>
    /// Process Pressure Source
    /// </summary>
    public struct DOOPProcPress
    {
        /// <summary>
        /// Three source choices with no load or save methods in this struct.
        /// </summary>
        public readonly static object[] items = new object[] { 
            "Edit"
            , "Ain_1"
            , "Bus"
        };
        /// <summary>
        /// Codes 0 to 2 equal their positions.
        /// </summary>
        public readonly static ArrayList Index2Value = new ArrayList() { 
            0
            , 1
            , 2
        };

    }
    /// <summary>
    /// List only, with the same units and order as DOProcPressUnit but no SI variant.
    /// </summary>
    public struct DOOPProcPressUnit
    {
        /// <summary>
        /// Five units, code order 0 to 4.
        /// </summary>
        public readonly static object[] items = new object[] { 
            "mbar"
            , "mmHg"
            , "kPa"
            , "hPa"
            , "psi"
        };
        /// <summary>
        /// The codes equal their positions.
        /// </summary>
        public readonly static ArrayList Index2Value = new ArrayList() { 
            0
            , 1
            , 2
            , 3
            , 4
        };
    }
    /// <summary>
    /// List only, with the same five units.
    /// </summary>
    public struct DOOPAinUnit
    {
        /// <summary>
        /// Five units, code order 0 to 4.
        /// </summary>
        public readonly static object[] items = new object[] { 
            "mbar"
            , "mmHg"
            , "kPa"
            , "hPa"
            , "psi"
        };
        /// <summary>
        /// The codes equal their positions.
        /// </summary>
        public readonly static ArrayList Index2Value = new ArrayList() { 
            0
            , 1
            , 2
            , 3
            , 4
        };
    }

    /// <summary>
    /// ProCalPress
    /// </summary>
    public struct DOOPProCalPress
    {
        /// <summary>
        /// Two choices with no methods in this struct.
        /// </summary>
        public readonly static object[] items = new object[] { 
            "CalPress", 
            "ProcPress"
        };
        /// <summary>
        /// Stored as 0 and 1.
        /// </summary>
        public readonly static ArrayList Index2Value = new ArrayList() { 
            0
            , 1
        };
    }

    /// <summary>
    ///  Stability
    /// </summary>
    public struct O2DOOPStability
    {
        /// <summary>
        /// Two stability choices with no methods in this struct.
        /// </summary>
        public readonly static object[] items = new object[] { 
            "Manual"
            , "Auto"
        };
        /// <summary>
        /// Stored as 0 and 1.
        /// </summary>
        public readonly static ArrayList Index2Value = new ArrayList() { 
            0
            , 1
        };
    }

    /// <summary>
    /// CAL 浊度 LED 选项
    /// </summary>
    public struct DOOPLED
    {
        /// <summary>
        /// Three choices, stored as 0 for Auto, 1 for Off and 2 for On.
        /// </summary>
        public readonly static object[] items = new object[] { 
            "Auto"
            , "Off"
            , "On"
        };
        /// <summary>
        /// The codes equal their positions.
        /// </summary>
        public readonly static ArrayList Index2Value = new ArrayList() { 
            0
            , 1
            , 2
        };
    }

    /// <summary>
    /// CAL O2OP Calibration 
    /// </summary>
    public struct O2DOOPCalMode
    {
        /// <summary>
        /// Two choices, stored as 0 and 1.
        /// </summary>
        public readonly static object[] items = new object[] { 
            "Calibration"
            , "Scaling"
        };
        /// <summary>
        /// The codes equal their positions.
        /// </summary>
        public readonly static ArrayList Index2Value = new ArrayList() { 
            0
            , 1
		};
	}
	
	/// <summary>
    ///  Stability
    /// </summary>
    public struct CO2Stabilty
    {
        /// <summary>
        /// Four stability levels, stored as 0 to 3, with no methods in this struct.
        /// </summary>
        public readonly static object[] items = new object[] { 
            "Manual"
            , "Low"
            , "Medium"
            , "Strict"
        };
        /// <summary>
        /// The codes equal their positions.
        /// </summary>
        public readonly static ArrayList Index2Value = new ArrayList() { 
            0
            , 1
            , 2
            , 3
        };
    }

    /// <summary>
    /// CAL BUFFER
    /// </summary>
    public struct CO2Buffer
    {
        /// <summary>
        /// Two buffer choices, stored as 0 and 1.
        /// </summary>
        public readonly static object[] items = new object[] { 
            "None"
            , "MT-9"
        };
        /// <summary>
        /// The codes equal their positions.
        /// </summary>
        public readonly static ArrayList Index2Value = new ArrayList() { 
            0
            , 1
        };

        /// <summary>
        /// Unlike pHBuffer, there is no sensor type check, so any sensor on an available channel
        /// gets this list.
        /// </summary>
        public static void SetUI_ComboBox(CfgData data)
        {
            // The control is cast with "as", so a non-ComboBox control leaves cb null.
            ComboBox cb = data.ui.ctrl as ComboBox;

            cb.Visible = data.Visible;
            // Enabled is copied from data.Enable before the channel check updates the flag, and it
            // is not copied again afterwards.
            cb.Enabled = data.Enable;

            // The offset is converted to NVMemOffset_Paremeter because its slave field decides the
            // channel.
            NVMemOffset_Paremeter offset = Opts.ConvertT<NVMemOffset_Paremeter>(data.eeprom.offset);
            // Only a SLAVE2 offset with no channel 2 turns the field off.
            if ((SLAVEBOARD.SLAVE2 == offset.slave) && !TabForm1.HasChannel2())
            {
                // A cleared flag skips saving for the missing channel.
                data.Enable = false;
                return;
            }
            else
                data.Enable = true;

            // The list is filled before a selection is made.
            TabForm1.ComboBoxAddRange(cb, items);

            // A stored code other than 0 or 1 selects nothing.
            object val = CUpdateBuffer.GetNvmemValue(data.eeprom);

            //当前值对应的索引项
            for (int i = 0; i < Index2Value.Count; i++)
            {
                // The first matching code gives the index.
                if (Opts.CompareObj(Index2Value[i], val))
                {
                    // A stored 1 selects "MT-9".
                    cb.SelectedIndex = i;
                    break;
                }
            }
        }

        /// <summary>
        /// Writes the buffer code for the selected entry.
        /// </summary>
        public static void SaveUI_ComboBox(CfgData data)
        {
            ComboBox cb = data.ui.ctrl as ComboBox;

            // A disabled field or an empty box ends the save here.
            if (!data.Enable || -1 == cb.SelectedIndex) return;

            // Index 0 or 1 becomes the same byte.
            byte value = Opts.ConvertT<byte>(Index2Value[cb.SelectedIndex]);

            // Written through the descriptor read on load.
            CUpdateBuffer.SetNvmemValue(data.eeprom, value);
        }
        
    }
    /// <summary>
    /// CAL O2Cal Pressure放在O2O2OPT与O2HI的ISM-CAL中
    /// </summary>
    public struct CO2_CO2HI_O2OPTUnit
    {
        /// <summary>
        /// The full five-unit list, used when the SI flag is not set.
        /// </summary>
        public readonly static object[] items = new object[] { 
            "mbar"
            , "mmHg"
            , "kPa"
            , "hPa"
            , "psi"
        };
        /// <summary>
        /// The codes equal their positions.
        /// </summary>
        public readonly static ArrayList Index2Value = new ArrayList() { 
            0
            , 1
            , 2
            , 3
            , 4
        };
        /// <summary>
        /// 校准单位 SI
        /// </summary>
        public readonly static object[] items_SI = new object[] {             
            "hPa"
            , "kPa"
        };
        /// <summary>
        /// hPa is 3 and kPa is 2, matching their codes in the full list.
        /// </summary>
        public readonly static ArrayList Index2Value_SI = new ArrayList() { 
            3
            , 2
        };
        /// <summary>
        /// Picks the SI or the full unit list like DOUnit does, but accepts any sensor type. The
        /// control named "ch1o2optCalPressUnit" is only ever displayed and is left disabled.
        /// </summary>
        public static void SetUI_ComboBox(CfgData data)
        {
            // The control is cast with "as", so a non-ComboBox control leaves cb null.
            ComboBox cb = data.ui.ctrl as ComboBox;

            // Visibility is set before the channel check.
            cb.Visible = data.Visible;

            // Default board when the offset is neither ISM nor parameter type.
            SLAVEBOARD slaveIdx = SLAVEBOARD.SLAVE_SUM;
            // The ISM parameter offset is tested first. Any other offset type leaves SLAVE_SUM in
            // place.
            if (data.eeprom.offset.GetType() == typeof(NVMemOffset_ISMParemeter))
                slaveIdx = ((NVMemOffset_ISMParemeter)data.eeprom.offset).slave;
            else if (data.eeprom.offset.GetType() == typeof(NVMemOffset_Paremeter))
                slaveIdx = ((NVMemOffset_Paremeter)data.eeprom.offset).slave;

            // Only a SLAVE2 box with no channel 2 is turned off here.
            if ((SLAVEBOARD.SLAVE2 == slaveIdx)
                && !TabForm1.HasChannel2())
            {
                // A cleared flag makes save skip this box.
                data.Enable = false;
                return;
            }

            KeyValuePair<E_CHANNEL_ATTR, E_SENSOR_TYPE> chAttr
                    = CUpdateBuffer.GetCurrentSensorType(slaveIdx);
            
            // Any sensor type is accepted here. The result of the sensor lookup is not used.
            data.Enable = true;

            // The SI flag on the main board picks the list, just as save will.
            if (MeasurementUnit.CheckFlag(CUpdateBuffer.GetEepromValueByte(BOARDINDEX.BOARDINDEX_MAIN, (int)Model.EEPROM_MAINFIELD.ADDR_SIUNITMODE, 0)))
            {
                // SI mode shows hPa at index 0 and kPa at index 1.
                TabForm1.ComboBoxAddRange(cb, items_SI);

                // This val is local to its branch, so each branch reads device memory on its own.
                object val = CUpdateBuffer.GetNvmemValue(data.eeprom);
                //当前值对应的索引项
                for (int i = 0; i < Index2Value_SI.Count; i++)
                {
                    // Matching goes by code, so a stored 2 selects index 1, kPa.
                    if (Opts.CompareObj(Index2Value_SI[i], val))
                    {
                        // The box still shows the stored unit even for the control that is then
                        // disabled.
                        cb.SelectedIndex = i;
                        // The channel 1 optical calibration pressure unit is shown with its stored
                        // value but is always left disabled, so it is never saved.
                        if (data.ui.ctrl.Name =="ch1o2optCalPressUnit")
                        {
                            // This and the check after the loops both clear the flag for this
                            // control name.
                            data.Enable = false;
                        }
                        // The first match ends the search.
                        break;
                    }
                }
            }
            else
            {
                // The full list of five units is used when the flag is not set.
                TabForm1.ComboBoxAddRange(cb, items);

                // A code outside 0 to 4 leaves nothing selected.
                object val = CUpdateBuffer.GetNvmemValue(data.eeprom);
                //当前值对应的索引项
                for (int i = 0; i < Index2Value.Count; i++)
                {
                    // The first matching code gives the index.
                    if (Opts.CompareObj(Index2Value[i], val))
                    {
                        // Codes equal positions here, so a stored 3 selects hPa.
                        cb.SelectedIndex = i;
                        // Same name test as in the SI branch.
                        if (data.ui.ctrl.Name == "ch1o2optCalPressUnit")
                        {
                            // Clears the flag for that one control after selecting its value.
                            data.Enable = false;
                        }
                        // The first match ends the search.
                        break;
                    }
                }
            }
            // This also disables that control when no stored value matched.
            if (data.ui.ctrl.Name == "ch1o2optCalPressUnit")
            {
                // The flag ends up false for this control name on every path past the channel
                // check.
                data.Enable = false;
            }
        }

        /// <summary>
        /// The SI flag is evaluated again to choose the list for the selected index.
        /// </summary>
        public static void SaveUI_ComboBox(CfgData data)
        {
            // The control is cast with "as", so a non-ComboBox control leaves cb null.
            ComboBox cb = data.ui.ctrl as ComboBox;

            // Returns when the field is off or has no selection.
            if (!data.Enable || -1 == cb.SelectedIndex) return;

            // Assigned in whichever branch runs.
            byte value;
            // The same main board flag as on load, so the index maps through the list that filled
            // the box.
            if (MeasurementUnit.CheckFlag(CUpdateBuffer.GetEepromValueByte(BOARDINDEX.BOARDINDEX_MAIN, (int)Model.EEPROM_MAINFIELD.ADDR_SIUNITMODE, 0)))
            {
                // Index 0 gives 3 (hPa) and index 1 gives 2 (kPa).
                value = Opts.ConvertT<byte>(Index2Value_SI[cb.SelectedIndex]);
            }
            else
            {
                // In the full list the index is the code.
                value = Opts.ConvertT<byte>(Index2Value[cb.SelectedIndex]);
            }
            // The value is computed first, but for this control it is never written.
            if (data.ui.ctrl.Name == "ch1o2optCalPressUnit")
            {
                // This name test repeats the guard from load, so this control is not written even
                // if its flag were set.
                return;
            }
            // All other controls of this kind are written here.
            CUpdateBuffer.SetNvmemValue(data.eeprom, value);
        }
    }

    /// <summary>
    ///  Stability
    /// </summary>
    public struct CO2HIStabilty
    {
        /// <summary>
        /// Two stability choices with no methods in this struct.
        /// </summary>
        public readonly static object[] items = new object[] { 
            "Manual"
            , "Auto"
        };
        /// <summary>
        /// Stored as 0 for Manual and 1 for Auto.
        /// </summary>
        public readonly static ArrayList Index2Value = new ArrayList() { 
            0
            , 1
        };
    }
}
