/*
 * Holds the option lists for configuration combo boxes, grouped by area, and moves a setting
 * between a stored NVMEM byte and the index selected in a combo box. Each list comes as two arrays
 * kept in step by position: one holds the texts shown and the other the byte stored for that
 * position. Where a struct has a SetUI_ComboBox/SaveUI_ComboBox pair, SetUI fills the box through
 * TabForm1.ComboBoxAddRange and selects the index whose value equals the byte read from
 * CUpdateBuffer. SaveUI maps the selected index back to a byte and writes it. Several SaveUI
 * methods check an Enable flag that their SetUI sets, so SetUI must run first. The analog-output
 * methods read the HART mode byte from the main board table to pick their list and byte layout.
 */
#region using

using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

using PelroTra.LANVETIA;
using PelroTra.LANVETIA.ComboBoxData.Paremeter;
using PelroTra.LANVETIA.ComboBoxData.ISMSetup;
using PelroTra.LANVETIA.ComboBoxData.HART;
using PelroTra.LANVETIA.ComboBoxData.Display;
using PelroTra.LANVETIA.ComboBoxData.DigitalInputs;
using PelroTra.LANVETIA.ComboBoxData.CustomKey;
using PelroTra.LANVETIA.ComboBoxData.AnalogOutput;

#endregion // using
namespace PelroTra.LANVETIA.ComboBoxData.Paremeter
{
    #region O2OPTProcCalFlag
    /// <summary>
    /// O2OPTProcCalFlag ComboBox Data 
    /// </summary>
    public struct O2OPTProcCalFlag
    {
        /// <summary>
        /// Kept in step with Index2Value: the text at position i is shown and Index2Value[i] is the
        /// byte stored for it, so "ProcPress" is stored as 1.
        /// </summary>
        public static readonly object[] items = {
            "CalPress", "ProcPress"
        };

        public static readonly ArrayList Index2Value = new ArrayList()
        {
            0,1
        };
    }
    #endregion//O2OPTProcCalFlag

    #region O2OPTProcCalMode
    /// <summary>
    /// O2OPTProcCalMode ComboBox Data 
    /// </summary>
    public struct O2OPTProcCalMode
    {
        public static readonly object[] items = {
            "Calibration", "Scaling"
        };

        public static readonly ArrayList Index2Value = new ArrayList()
        {
            0,1
        };
    }
    #endregion//O2OPTProcCalMode

    #region O2OPTLEDMode
    /// <summary>
    /// O2OPTLEDMode ComboBox Data 
    /// </summary>
    public struct O2OPTLEDMode
    {
        public static readonly object[] items = {
            "Auto","Off","On"
        };

        public static readonly ArrayList Index2Value = new ArrayList()
        {
            0,1,2
        };
    }
    #endregion//O2OPTLEDMode


    /// <summary>
    /// OPT ProcPress ComboBox Data 
    /// </summary>
    public struct O2OPTProcPress
    {
        public static readonly object[] items = {
            "Edit","Ain_1"
        };

        public static readonly ArrayList Index2Value = new ArrayList()
        {
            0,1
        };

        /// <summary>
        /// The options appear only when the sensor on the matching slave board is in
        /// TabForm1.O2OPTSensors; otherwise the entry is disabled and the list is left as it was.
        /// </summary>
        public static void SetUI_ComboBox(CfgData data)
        {
            ComboBox comboBox = (ComboBox)data.ui.ctrl;

            comboBox.Visible = data.Visible;

            // SLAVE_SUM stays in place when the offset is neither of the two types below.
            // GetType() == typeof matches the exact type only, so a derived offset type also falls
            // through to SLAVE_SUM.
            SLAVEBOARD slave = SLAVEBOARD.SLAVE_SUM;
            if (data.eeprom.offset.GetType() == typeof(NVMemOffset_ISMParemeter))
            {
                slave = ((NVMemOffset_ISMParemeter)(data.eeprom.offset)).slave;
            }
            else if (data.eeprom.offset.GetType() == typeof(NVMemOffset))
            {
                // For a plain NVMemOffset, offset 0 means the first slave board and any other
                // offset the second.
                slave = (data.eeprom.offset._offset == 0) ? SLAVEBOARD.SLAVE1 : SLAVEBOARD.SLAVE2;
            }
            KeyValuePair<E_CHANNEL_ATTR, E_SENSOR_TYPE> attr = CUpdateBuffer.GetCurrentSensorType(slave);
            // Returning before the list is filled leaves the box holding its earlier items.
            // Because data.Enable is false, SaveUI_ComboBox will not write.
            if (!TabForm1.O2OPTSensors.Contains(attr.Value))
            {
                data.Enable = false;
                return;
            }

            data.Enable = true;

            // The list has to be filled before SelectedIndex is set, or the index found below
            // would not exist in the box.
            TabForm1.ComboBoxAddRange(comboBox, items);

            object nvmemValue = CUpdateBuffer.GetNvmemValue(data.eeprom);
            // Searches for the position whose value equals the stored byte, using Opts.CompareObj;
            // a stored 1 selects index 1 ("Ain_1"). If nothing matches, the previous selection is
            // kept.
            for (int i = 0; i < Index2Value.Count; i++)
            {
                if (Opts.CompareObj(Index2Value[i], nvmemValue))
                {
                    comboBox.SelectedIndex = i;
                    return;
                }
            }
        }

        /// <summary>
        /// Writes nothing when the entry was disabled by SetUI_ComboBox or no item is selected
        /// (-1). Otherwise the selected position goes through Index2Value, so index 0 ("Edit")
        /// stores 0.
        /// </summary>
        public static void SaveUI_ComboBox(CfgData data)
        {
            ComboBox comboBox = (ComboBox)data.ui.ctrl;
            if (!data.Enable || -1 == comboBox.SelectedIndex)
            {
                return;
            }

            byte value = Opts.ConvertT<byte>(Index2Value[comboBox.SelectedIndex]);
            CUpdateBuffer.SetNvmemValue(data.eeprom, value);
        }
    }

}

namespace PelroTra.LANVETIA.ComboBoxData.ISMSetup
{
    #region DLIStress
    /// <summary>
    /// DLIStress ComboBox Data 
    /// </summary>
    public struct DLIStress
    {
        /// <summary>
        /// Kept in step by position with Index2Value, so "Medium" is stored as 1.
        /// </summary>
        public static readonly object[] items = {
            "Low", "Medium", "High"
        };

        public static readonly ArrayList Index2Value = new ArrayList()
        {
            0,1,2
        };
    }
    #endregion//DLIStress

    #region LearningDLI
    /// <summary>
    /// LearningDLI ComboBox Data 
    /// </summary>
    public struct LearningDLI
    {
        public static readonly object[] items = {
            "Off","On"
        };

        public static readonly ArrayList Index2Value = new ArrayList()
        {
            0,1
        };
    }
    #endregion//LearningDLI
}

namespace PelroTra.LANVETIA.ComboBoxData.ISMSetup
{
    /// <summary>
    /// All Chan1 ComboBox Data.
    /// </summary>
    public struct AllChan1
    {
        /// <summary>
        /// Enabled only when the first slave board reports a channel attribute other than
        /// E_INVALID; the list handling itself is passed on to Opts.SetUI_ComboBox.
        /// </summary>
        public static void SetUI_ComboBox(CfgData data)
        {
            if (E_CHANNEL_ATTR.E_INVALID == CUpdateBuffer.GetCurrentSensorType(SLAVEBOARD.SLAVE1).Key)
            {
                data.Enable = false;
                return;
            }
            data.Enable = true;

            Opts.SetUI_ComboBox(data);
        }

        /// <summary>
        /// Passes straight to Opts.SaveUI_ComboBox and makes no channel check of its own.
        /// </summary>
        public static void SaveUI_ComboBox(CfgData data)
        {
            Opts.SaveUI_ComboBox(data);
        }
    }

    /// <summary>
    /// All Chan2 ComboBox Data.
    /// </summary>
    public struct AllChan2
    {
        /// <summary>
        /// Needs both checks to pass: TabForm1 must report a second channel, and the second slave
        /// board must report a channel attribute other than E_INVALID. Failing either one disables
        /// the entry.
        /// </summary>
        public static void SetUI_ComboBox(CfgData data)
        {
            if (!TabForm1.HasChannel2())
            {
                data.Enable = false;
                return;
            }

            if (E_CHANNEL_ATTR.E_INVALID == CUpdateBuffer.GetCurrentSensorType(SLAVEBOARD.SLAVE2).Key)
            {
                data.Enable = false;
                return;
            }
            data.Enable = true;

            Opts.SetUI_ComboBox(data);
        }

        public static void SaveUI_ComboBox(CfgData data)
        {
            Opts.SaveUI_ComboBox(data);
        }
    }
}

namespace PelroTra.LANVETIA.ComboBoxData.HART
{
    /// <summary>
    /// HARTmode ComboBox Data 
    /// </summary>
    public struct HARTmode
    {
        /// <summary>
        /// "Off" is stored as 0 and "On" as 1.
        /// </summary>
        public static readonly object[] items = {
            "Off","On"
        };

        public static readonly ArrayList Index2Value = new ArrayList()
        {
            0,1
        };

    }
}

namespace PelroTra.LANVETIA.ComboBoxData.Display
{
    /// <summary>
    /// LCD BackLightMode ComboBox Data 
    /// </summary>
    public struct BackLightMode
    {
        /// <summary>
        /// "Auto Off" is stored as 0 and "Auto Dim" as 1.
        /// </summary>
        public static readonly object[] items = {
            "Auto Off","Auto Dim"
        };

        public static readonly ArrayList Index2Value = new ArrayList()
        {
            0,1
        };

    }
}

namespace PelroTra.LANVETIA.ComboBoxData.DigitalInputs
{
    #region DinState
    /// <summary>
    /// DinState ComboBox Data 
    /// </summary>
    public struct State
    {
        public static readonly object[] items = {
            "Low","High"
        };

        public static readonly ArrayList Index2Value = new ArrayList()
        {
            0,1
        };

        /// <summary>
        /// Returns at once, without touching the control or data.Enable, when the entry has no
        /// eeprom or resource description.
        /// </summary>
        public static void SetUI_ComboBox(CfgData data)
        {
            if (data.eeprom == null || data.eeprom.res == null)
            {
                return;
            }
            // Set before it is copied to the control, so this path always leaves the box enabled
            // and lets SaveUI_ComboBox write.
            data.Enable = true;
            ComboBox comboBox = (ComboBox)data.ui.ctrl;

            comboBox.Visible = data.Visible;
            comboBox.Enabled = data.Enable;

            TabForm1.ComboBoxAddRange(comboBox, items);

            // The box was filled just above, so a matching position can be selected at once; no
            // match leaves the earlier selection in place.
            object nvmemValue = CUpdateBuffer.GetNvmemValue(data.eeprom);
            for (int i = 0; i < Index2Value.Count; i++)
            {
                if (Opts.CompareObj(Index2Value[i], nvmemValue))
                {
                    comboBox.SelectedIndex = i;
                    return;
                }
            }
        }

        /// <summary>
        /// Same mapping as SetUI_ComboBox in reverse: "High" at index 1 stores 1.
        /// </summary>
        public static void SaveUI_ComboBox(CfgData data)
        {
            ComboBox comboBox = (ComboBox)data.ui.ctrl;
            if (!data.Enable || -1 == comboBox.SelectedIndex)
            {
                return;
            }

            byte value = Opts.ConvertT<byte>(Index2Value[comboBox.SelectedIndex]);
            CUpdateBuffer.SetNvmemValue(data.eeprom, value);
        }
    }
    #endregion//DinState

    #region HoldDin
    /// <summary>
    /// HoldDin ComboBox Data 
    /// </summary>
    public struct HoldDin
    {
        /// <summary>
        /// Private, so only this struct's two methods read these lists; "None" is stored as 0, "#1"
        /// as 1 and "#2" as 2.
        /// </summary>
        private static readonly object[] items = {
            "None", "#1", "#2"
        };

        private static readonly ArrayList Index2Value = new ArrayList()
        {
            0,1,2
        };

        /// <summary>
        /// comboBox.Enabled takes the value data.Enable had on entry. data.Enable is then forced to
        /// true, so SaveUI_ComboBox writes whenever an item is selected, whatever the control
        /// shows.
        /// </summary>
        public static void SetUI_ComboBox(CfgData data)
        {
            ComboBox comboBox = (ComboBox)data.ui.ctrl;
            comboBox.Visible = data.Visible;
            comboBox.Enabled = data.Enable;
            data.Enable = true;
            TabForm1.ComboBoxAddRange(comboBox, items);
            // Unlike State, there is no null check here, so data.eeprom must be set before this is
            // called.
            object nvmemValue = CUpdateBuffer.GetNvmemValue(data.eeprom);
            for (int i = 0; i < Index2Value.Count; i++)
            {
                if (Opts.CompareObj(Index2Value[i], nvmemValue))
                {
                    comboBox.SelectedIndex = i;
                    return;
                }
            }
        }

        public static void SaveUI_ComboBox(CfgData data)
        {
            ComboBox comboBox = (ComboBox)data.ui.ctrl;
            if (!data.Enable || -1 == comboBox.SelectedIndex)
            {
                return;
            }
            byte value = Opts.ConvertT<byte>(Index2Value[comboBox.SelectedIndex]);
            CUpdateBuffer.SetNvmemValue(data.eeprom, value);
        }
    }
    #endregion//HoldDin

    #region LEDCtrlDin
    /// <summary>
    /// LEDCtrlDin ComboBox Data 
    /// </summary>
    public struct LEDCtrlDin
    {
        private static readonly object[] items = {
            "None", "#1", "#2"
        };

        private static readonly ArrayList Index2Value = new ArrayList()
        {
            0,1,2
        };

        /// <summary>
        /// Works out the slave board like O2OPTProcPress, but only for a plain NVMemOffset; any
        /// other offset type keeps SLAVE_SUM.
        /// </summary>
        public static void SetUI_ComboBox(CfgData data)
        {
            ComboBox comboBox = (ComboBox)data.ui.ctrl;
            comboBox.Visible = data.Visible;
            comboBox.Enabled = data.Enable;

            SLAVEBOARD slave = SLAVEBOARD.SLAVE_SUM;
            if (data.eeprom.offset.GetType() == typeof(NVMemOffset))
            {
                slave = (data.eeprom.offset._offset == 0) ? SLAVEBOARD.SLAVE1 : SLAVEBOARD.SLAVE2;
            }
            KeyValuePair<E_CHANNEL_ATTR, E_SENSOR_TYPE> attr = CUpdateBuffer.GetCurrentSensorType(slave);
            if (!TabForm1.O2OPTSensors.Contains(attr.Value))
            {
                // Disabling here means the "None" selection below is only shown; SaveUI_ComboBox
                // will not write it.
                data.Enable = false;
                // The list is filled first, so index 0 exists even on a first call.
                TabForm1.ComboBoxAddRange(comboBox, items);
                comboBox.SelectedIndex = 0;
                return;
            }
            data.Enable = true;

            TabForm1.ComboBoxAddRange(comboBox, items);
            object nvmemValue = CUpdateBuffer.GetNvmemValue(data.eeprom);
            for (int i = 0; i < Index2Value.Count; i++)
            {
                if (Opts.CompareObj(Index2Value[i], nvmemValue))
                {
                    comboBox.SelectedIndex = i;
                    return;
                }
            }
        }

        /// <summary>
        /// Writes only after SetUI_ComboBox found a listed sensor; index 2 ("#2") stores 2.
        /// </summary>
        public static void SaveUI_ComboBox(CfgData data)
        {
            ComboBox comboBox = (ComboBox)data.ui.ctrl;
            if (!data.Enable || -1 == comboBox.SelectedIndex)
            {
                return;
            }
            byte value = Opts.ConvertT<byte>(Index2Value[comboBox.SelectedIndex]);
            CUpdateBuffer.SetNvmemValue(data.eeprom, value);
        }
    }
    #endregion//LEDCtrlDin

    #region ResetTFlow
    /// <summary>
    /// ResetTFlow ComboBox Data 
    /// </summary>
    public struct ResetTFlow
    {
        /// <summary>
        /// The first entry is an empty text stored as 0, and "1" to "6" store 1 to 6, so the
        /// selected index always equals the stored byte.
        /// </summary>
        public static readonly object[] items = { 
            "", "1", "2", "3", "4", "5", "6" 
        };

        public static readonly ArrayList Index2Value = new ArrayList()
        {
            0, 1, 2, 3, 4, 5, 6
        };
    }
    #endregion//ResetTFlow

    #region ResetDiCap
    /// <summary>
    /// ResetDiCap ComboBox Data 
    /// </summary>
    public struct ResetDiCap
    {
        /// <summary>
        /// Same layout as ResetTFlow: position and stored byte are the same number.
        /// </summary>
        public static readonly object[] items = { 
            "", "1", "2", "3", "4", "5", "6" 
        };

        public static readonly ArrayList Index2Value = new ArrayList()
        {
            0, 1, 2, 3, 4, 5, 6
        };
    }
    #endregion//ResetDiCap

    #region CalSetA
    /// <summary>
    /// CalSetA ComboBox Data 
    /// </summary>
    public struct CalSetA
    {
        /// <summary>
        /// Same layout as ResetTFlow: position and stored byte are the same number.
        /// </summary>
        public static readonly object[] items = { 
            "", "1", "2", "3", "4", "5", "6" 
        };

        public static readonly ArrayList Index2Value = new ArrayList()
        {
            0, 1, 2, 3, 4, 5, 6
        };
    }
    #endregion//CalSetA

    #region CalSetB
    /// <summary>
    /// CalSetB ComboBox Data 
    /// </summary>
    public struct CalSetB
    {
        /// <summary>
        /// Same layout as ResetTFlow: position and stored byte are the same number.
        /// </summary>
        public static readonly object[] items = { 
            "", "1", "2", "3", "4", "5", "6" 
        };

        public static readonly ArrayList Index2Value = new ArrayList()
        {
            0, 1, 2, 3, 4, 5, 6
        };
    }
    #endregion//CalSetB

    #region CalSetC
    /// <summary>
    /// CalSetC ComboBox Data 
    /// </summary>
    public struct CalSetC
    {
        /// <summary>
        /// Same layout as ResetTFlow: position and stored byte are the same number.
        /// </summary>
        public static readonly object[] items = { 
            "", "1", "2", "3", "4", "5", "6" 
        };

        public static readonly ArrayList Index2Value = new ArrayList()
        {
            0, 1, 2, 3, 4, 5, 6
        };
    }
    #endregion//CalSetC
}

namespace PelroTra.LANVETIA.ComboBoxData.CustomKey
{
    /// <summary>
    /// Customkeytype ComboBox Data 
    /// </summary>
    public struct Customkeytype
    {
        /// <summary>
        /// These static lists are shared by every call. The three variant lists start empty and are
        /// later pointed at the same ArrayList object as Index2Value_customkey when SetUI_ComboBox
        /// sees the matching flags.
        /// </summary>
        public static ArrayList Index2Value_datalog = new ArrayList();
        public static ArrayList Index2Value_pid = new ArrayList();
        public static ArrayList Index2Value_all = new ArrayList();
        /// <summary>
        /// Null until SetUI_ComboBox first runs, and rebuilt as a new list on each call.
        /// </summary>
        public static ArrayList items_customkey;
        public static ArrayList Index2Value_customkey;
        /// <summary>
        /// The whole body sits inside a try whose catch is empty, so a failure part way through
        /// leaves the box as far as it got.
        /// </summary>
        public static void SetUI_ComboBox(CfgData data)
        {
            try
            {
                ComboBox comboBox = (ComboBox)data.ui.ctrl;

                comboBox.Visible = data.Visible;
                // EEPROM version 1 or lower gets four keys stored as 0–3. Later versions add
                // "Info", stored as 6, so from index 4 on the position no longer equals the stored
                // byte.
                if (TabForm1.m_eTransmitterEepromVer <= EepromVersion.EEPROM_VERSION_1)
                {
                    items_customkey = new ArrayList { "FAV", "Lock Screen", "Trend", "Messages" };
                    Index2Value_customkey = new ArrayList()
                    {
                        0, 1, 2, 3
                    };
                }
                else
                {
                    items_customkey = new ArrayList { "FAV", "Lock Screen", "Trend", "Messages", "Info" };
                    Index2Value_customkey = new ArrayList()
                    {
                        0, 1, 2, 3, 6
                    };
                }
                // Reads the printer-output mode byte and the PID flag byte from the main board's
                // FS table at offset 0; these two decide which extra keys are added.
                byte printer_state;
                S_NVMEM_DATA_RES Res = Model.GetInstance().NVMem_Main_FS_Table[E_NVMEM_M_FS_ID.ID_FS_PRINTER_OUTPUT];
                CUpdateBuffer.GetNvmemValue(BOARDINDEX.BOARDINDEX_MAIN, Res.Page, Res.StartAddr, 0, out printer_state);
                byte PID_enable;
                Res = Model.GetInstance().NVMem_Main_FS_Table[E_NVMEM_M_FS_ID.ID_FS_PID_A_M];
                CUpdateBuffer.GetNvmemValue(BOARDINDEX.BOARDINDEX_MAIN, Res.Page, Res.StartAddr, 0, out PID_enable);

                // Extra keys are appended after the base list. With a later EEPROM and both
                // features on, the texts end in "Info", "Data log", "PID" and the values in 6, 4,
                // 5, so "PID" at index 6 stores 5.
                if ((printer_state == (byte)E_485Mode.RS485_DATALOG) && (PID_enable == 1))
                {
                    items_customkey.Add("Data log");
                    items_customkey.Add("PID");
                    Index2Value_customkey.Add(4);
                    Index2Value_customkey.Add(5);
                    // A reference assignment: Index2Value_all now names the same list object, and
                    // a later SetUI_ComboBox call that builds a new list does not change it.
                    Index2Value_all = Index2Value_customkey;
                }
                else if (printer_state == (byte)E_485Mode.RS485_DATALOG)
                {
                    items_customkey.Add("Data log");
                    Index2Value_customkey.Add(4);
                    Index2Value_datalog = Index2Value_customkey;
                }
                else if (PID_enable == 1)
                {
                    items_customkey.Add("PID");
                    Index2Value_customkey.Add(5);
                    Index2Value_pid = Index2Value_customkey;
                }
                TabForm1.ComboBoxAddRange(comboBox, items_customkey.ToArray());
                ArrayList tmp_Index2Value_customkey = Index2Value_customkey;
                // Converted to a byte before comparing, so it is compared as the same type as the
                // stored values.
                byte customKeyValue = Convert.ToByte(CUpdateBuffer.GetNvmemValue(data.eeprom));
                for (int i = 0; i < tmp_Index2Value_customkey.Count; i++)
                {
                    if (Opts.CompareObj(tmp_Index2Value_customkey[i], customKeyValue))
                    {
                        comboBox.SelectedIndex = i;
                        return;
                    }
                }
                // Unlike the other structs, a stored byte with no match falls back to index 0
                // ("FAV") instead of keeping the old selection.
                comboBox.SelectedIndex = 0;
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Checks the control's Enabled state, not data.Enable. It reads the printer and PID flags
        /// again and picks whichever list SetUI_ComboBox last assigned for that combination, so it
        /// depends on SetUI_ComboBox having run with the same flags.
        /// </summary>
        public static void SaveUI_ComboBox(CfgData data)
        {
            try
            {
                ComboBox comboBox = (ComboBox)data.ui.ctrl;
                if (!comboBox.Enabled || -1 == comboBox.SelectedIndex)
                {
                    return;
                }
                ArrayList tmpIndex2Value;
                byte printer_state;
                S_NVMEM_DATA_RES Res = Model.GetInstance().NVMem_Main_FS_Table[E_NVMEM_M_FS_ID.ID_FS_PRINTER_OUTPUT];
                CUpdateBuffer.GetNvmemValue(BOARDINDEX.BOARDINDEX_MAIN, Res.Page, Res.StartAddr, 0, out printer_state);
                byte PID_enable;
                Res = Model.GetInstance().NVMem_Main_FS_Table[E_NVMEM_M_FS_ID.ID_FS_PID_A_M];
                CUpdateBuffer.GetNvmemValue(BOARDINDEX.BOARDINDEX_MAIN, Res.Page, Res.StartAddr, 0, out PID_enable);

                if ((printer_state == (byte)E_485Mode.RS485_DATALOG) && (PID_enable == 1))
                {
                    tmpIndex2Value = Index2Value_all;
                }
                else if (printer_state == (byte)E_485Mode.RS485_DATALOG)
                {
                    tmpIndex2Value = Index2Value_datalog;
                }
                else if (PID_enable == 1)
                {
                    tmpIndex2Value = Index2Value_pid;
                }
                else
                {
                    // With neither feature on, the most recently built base list is used, and its
                    // positions equal the stored bytes up to "Messages".
                    tmpIndex2Value = Index2Value_customkey;
                }

                // Any exception here, including an index beyond the chosen list, is caught below
                // and nothing is written.
                byte value = Opts.ConvertT<byte>(tmpIndex2Value[comboBox.SelectedIndex]);
                CUpdateBuffer.SetNvmemValue(data.eeprom, value);
            }
            catch (Exception)
            {
            }
        }
    }
}

namespace PelroTra.LANVETIA.ComboBoxData.AnalogOutput
{
    /// <summary>
    /// Channel ComboBox Data 
    /// </summary>
    public struct Channel
    {
        /// <summary>
        /// "None" is stored as 255; the other texts stand for groups of four stored values.
        /// </summary>
        public static readonly object[] items = {
            "None",
            "CH1"
        };

        /// <summary>
        /// Maps a stored byte to a display index by its group of four: 0–3 give 1, 4–7 give 2, and
        /// 255 gives 0.
        /// </summary>
        public static readonly Dictionary<int, int> Value2Index = new Dictionary<int, int>()
        {
            {0, 1}, {1, 1}, {2, 1}, {3, 1}, 
            {4, 2}, {5, 2}, {6, 2}, {7, 2},
            {255, 0}
        };

        /// <summary>
        /// With HART mode off, the index comes from Value2Index. With HART mode on, "CH1" is forced
        /// whatever is stored. A byte missing from the table throws, the empty catch swallows it,
        /// and no index is selected.
        /// </summary>
        public static void SetUI_ComboBox(CfgData data)
        {
            try
            {
                ComboBox comboBox = (ComboBox)data.ui.ctrl;

                comboBox.Visible = data.Visible;
                comboBox.Enabled = data.Enable;

                TabForm1.ComboBoxAddRange(comboBox, items);

                // The stored byte is read before the HART check, so it is read in both modes even
                // though only the first one uses it.
                int nvmemValue = Convert.ToInt32(CUpdateBuffer.GetNvmemValue(data.eeprom));
                byte hartMode;
                S_NVMEM_DATA_RES Res = Model.GetInstance().NVMem_Main_FS_Table[E_NVMEM_M_FS_ID.ID_FS_HART_MODE_STATE];
                CUpdateBuffer.GetNvmemValue(BOARDINDEX.BOARDINDEX_MAIN, Res.Page, Res.StartAddr, 0, out hartMode);
                if (hartMode == 0)
                {
                    comboBox.SelectedIndex = Value2Index[nvmemValue];
                }
                else
                {
                    comboBox.SelectedIndex = 1;
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Index 0 writes 255 ("None"). Any other index keeps the low two bits of the stored byte
        /// and replaces the group: with 6 stored and index 1 chosen, this gives 0*4 + 6%4 = 2. This
        /// is the reverse of Measure, which keeps the group and replaces the low bits.
        /// </summary>
        public static void SaveUI_ComboBox(CfgData data)
        {
            ComboBox comboBox = (ComboBox)data.ui.ctrl;
            if (!comboBox.Enabled || -1 == comboBox.SelectedIndex)
            {
                return;
            }
            if (comboBox.SelectedIndex == 0)
            {
                CUpdateBuffer.SetNvmemValue(data.eeprom.boardIdx, data.eeprom.res.DataID, data.eeprom.offset.value, (byte)0xff);
            }
            else
            {
                byte nvmem_value = (byte)CUpdateBuffer.GetNvmemValue(data.eeprom);
                // A stored "None" (255) counts as 0, so the low bits kept are 0 rather than 255 %
                // 4 = 3.
                if (nvmem_value == 0xff)
                {
                    nvmem_value = 0;
                }
                byte value = (byte)((comboBox.SelectedIndex - 1) * 4 + (nvmem_value % 4));
                CUpdateBuffer.SetNvmemValue(data.eeprom.boardIdx, data.eeprom.res.DataID, data.eeprom.offset.value, value);
            }
        }

        /// <summary>
        /// Returns SLAVE1 for every argument.
        /// </summary>
        public static SLAVEBOARD GetSig(int SelectedIndex)
        {
            return SLAVEBOARD.SLAVE1;
        }
    }

    /// <summary>
    /// Measure ComboBox Data 
    /// </summary>
    public struct Measure
    {
        public static readonly object[] items_standard = {
            "None",
			"M1",
            "M2",
            "M3",
            "M4"
        };

        /// <summary>
        /// Maps a stored byte to "M1"–"M4" by its low two bits, so both 1 and 5 select index 2
        /// ("M2"), and 255 selects "None".
        /// </summary>
        public static readonly Dictionary<int, int> Value2Index_standard = new Dictionary<int, int>()
        {
            {0, 1}, {1, 2}, {2, 3}, {3, 4}, 
            {4, 1}, {5, 2}, {6, 3}, {7, 4},
            {255, 0}
        };

        /// <summary>
        /// These four two-entry lists are used in HART mode. Each offers "None" plus a single
        /// measurement, and the value list holds that measurement's low-two-bit code, 0 to 3.
        /// </summary>
        public static readonly object[] items_M1hart = {
            "None",
            "M1"
        };

        public static readonly ArrayList Index2Value_M1hart = new ArrayList()
        {
            0
        };

        public static readonly object[] items_M2hart = {
            "None",
            "M2"
        };

        public static readonly ArrayList Index2Value_M2hart = new ArrayList()
        {
            1
        };

        public static readonly object[] items_M3hart = {
            "None",
            "M3"
        };

        public static readonly ArrayList Index2Value_M3hart = new ArrayList()
        {
            2
        };

        public static readonly object[] items_M4hart = {
            "None",
            "M4"
        };

        public static readonly ArrayList Index2Value_M4hart = new ArrayList()
        {
            3
        };

        /// <summary>
        /// With HART mode off, the full list is filled and the index comes from
        /// Value2Index_standard. With HART mode on, the control's Name picks a fixed measurement,
        /// index 1 is selected, and the matching analog-output unit entry is refreshed. A control
        /// with any other name gets no items.
        /// </summary>
        public static void SetUI_ComboBox(CfgData data)
        {
            try
            {
                ComboBox comboBox = (ComboBox)data.ui.ctrl;
                comboBox.Visible = data.Visible;
                comboBox.Enabled = data.Enable;

                int nvmemValue;
                byte hartMode;
                S_NVMEM_DATA_RES Res = Model.GetInstance().NVMem_Main_FS_Table[E_NVMEM_M_FS_ID.ID_FS_HART_MODE_STATE];
                CUpdateBuffer.GetNvmemValue(BOARDINDEX.BOARDINDEX_MAIN, Res.Page, Res.StartAddr, 0, out hartMode);
                if (hartMode == 0)
                {
                    TabForm1.ComboBoxAddRange(comboBox, items_standard);
                    nvmemValue = Convert.ToInt32(CUpdateBuffer.GetNvmemValue(data.eeprom));
                    comboBox.SelectedIndex = Value2Index_standard[nvmemValue];
                }
                else
                {
                    if (comboBox.Name == "a1Measure")
                    {
                        TabForm1.ComboBoxAddRange(comboBox, items_M1hart);
                        comboBox.SelectedIndex = 1;

                        // Runs after the selection is fixed, so the unit entry's SetUI sees the
                        // measurement forced for HART mode.
                        TabForm1.GetInstance().m_UI_DATA[TabForm1.GetInstance().aout1_unit].SetUI();
                    }
                    else if (comboBox.Name == "a2Measure")
                    {
                        TabForm1.ComboBoxAddRange(comboBox, items_M2hart);
                        comboBox.SelectedIndex = 1;

                        TabForm1.GetInstance().m_UI_DATA[TabForm1.GetInstance().aout2_unit].SetUI();
                    }
                    else if (comboBox.Name == "a3Measure")
                    {
                        TabForm1.ComboBoxAddRange(comboBox, items_M3hart);
                        comboBox.SelectedIndex = 1;
                        TabForm1.GetInstance().m_UI_DATA[TabForm1.GetInstance().aout3_unit].SetUI();
                    }
                    else if (comboBox.Name == "a4Measure")
                    {
                        TabForm1.ComboBoxAddRange(comboBox, items_M4hart);
                        comboBox.SelectedIndex = 1;
                        TabForm1.GetInstance().m_UI_DATA[TabForm1.GetInstance().aout4_unit].SetUI();
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Index 0 writes 255 ("None"). Other indexes replace only the low two bits and keep the
        /// group of four already stored.
        /// </summary>
        public static void SaveUI_ComboBox(CfgData data)
        {
            ComboBox comboBox = (ComboBox)data.ui.ctrl;
            if (!comboBox.Enabled || -1 == comboBox.SelectedIndex)
            {
                return;
            }
            if (comboBox.SelectedIndex == 0)
            {
                CUpdateBuffer.SetNvmemValue(data.eeprom.boardIdx, data.eeprom.res.DataID, data.eeprom.offset.value, (byte)0xff);
            }
            else
            {
                // Read before writing so the bits above the low two are carried over; a stored
                // 0xff ("None") is treated as 0, so "M1" after "None" gives 0.
                byte storedValue = (byte)CUpdateBuffer.GetNvmemValue(data.eeprom);
                if (storedValue == 0xff)
                {
                    storedValue = 0;
                }
                // Starts at 255, so in HART mode a control whose name matches none of the four
                // writes "None".
                byte nvmem_value = 0xff;
                byte hartMode;
                S_NVMEM_DATA_RES Res = Model.GetInstance().NVMem_Main_FS_Table[E_NVMEM_M_FS_ID.ID_FS_HART_MODE_STATE];
                CUpdateBuffer.GetNvmemValue(BOARDINDEX.BOARDINDEX_MAIN, Res.Page, Res.StartAddr, 0, out hartMode);
                if (hartMode == 0)
                {
                    // With 5 stored and index 3 ("M3") chosen, this gives 2 + (5/4)*4 = 2 + 4 = 6.
                    nvmem_value = (byte)((comboBox.SelectedIndex - 1) + ((storedValue / 4) * 4));
                    CUpdateBuffer.SetNvmemValue(data.eeprom.boardIdx, data.eeprom.res.DataID, data.eeprom.offset.value, nvmem_value);
                }
                else
                {
                    // In HART mode the low bits come from the control's name, not from the
                    // selection. For example, a3Measure with 4 stored gives 2 + 4 = 6.
                    if (comboBox.Name == "a1Measure")
                    {
                        nvmem_value = (byte)(0 + ((storedValue / 4) * 4)); 
                    }
                    else if (comboBox.Name == "a2Measure")
                    {
                        nvmem_value = (byte)(1 + ((storedValue / 4) * 4));
                    }
                    else if (comboBox.Name == "a3Measure")
                    {
                        nvmem_value = (byte)(2 + ((storedValue / 4) * 4));
                    }
                    else if (comboBox.Name == "a4Measure")
                    {
                        nvmem_value = (byte)(3 + ((storedValue / 4) * 4));
                    }
                }
                CUpdateBuffer.SetNvmemValue(data.eeprom.boardIdx, data.eeprom.res.DataID, data.eeprom.offset.value, nvmem_value);
            }
        }
    }

    /// <summary>
    /// Type ComboBox Data 
    /// </summary>
    public struct Type
    {
        /// <summary>
        /// Positions 0–3 store 0–3, so the selected index equals the stored byte.
        /// </summary>
        public static readonly object[] items = {
			"Normal",
			"Bi-Linear",
			"Auto Range",
			"Logarithmic"
        };

        public static readonly ArrayList Index2Value = new ArrayList()
        {
            0,
            1,
            2,
			3
        };

        // only have normal in hart mode
        public static readonly object[] items_hart = {
			"Normal"
        };
        public static readonly ArrayList Index2Value_hart = new ArrayList()
        {
            0
        };

        /// <summary>
        /// With HART mode off, the four-entry list is filled and the stored byte selects the index;
        /// no match keeps the earlier selection. With HART mode on, only "Normal" is offered and
        /// selected.
        /// </summary>
        public static void SetUI_ComboBox(CfgData data)
        {
            try
            {
                ComboBox comboBox = (ComboBox)data.ui.ctrl;
                comboBox.Visible = data.Visible;
                comboBox.Enabled = data.Enable;
                byte hartMode;
                S_NVMEM_DATA_RES Res = Model.GetInstance().NVMem_Main_FS_Table[E_NVMEM_M_FS_ID.ID_FS_HART_MODE_STATE];
                CUpdateBuffer.GetNvmemValue(BOARDINDEX.BOARDINDEX_MAIN, Res.Page, Res.StartAddr, 0, out hartMode);
                if (hartMode == 0)
                {
                    TabForm1.ComboBoxAddRange(comboBox, items);
                    object nvmemValue = CUpdateBuffer.GetNvmemValue(data.eeprom);
                    for (int i = 0; i < Index2Value.Count; i++)
                    {
                        if (Opts.CompareObj(Index2Value[i], nvmemValue))
                        {
                            comboBox.SelectedIndex = i;
                            return;
                        }
                    }
                }
                else
                {
                    TabForm1.ComboBoxAddRange(comboBox, items_hart);
                    comboBox.SelectedIndex = 0;
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Reads the HART mode again instead of relying on what SetUI_ComboBox saw. In HART mode it
        /// writes 0 ("Normal") whatever is selected.
        /// </summary>
        public static void SaveUI_ComboBox(CfgData data)
        {
            ComboBox comboBox = (ComboBox)data.ui.ctrl;
            if (!comboBox.Enabled || -1 == comboBox.SelectedIndex)
            {
                return;
            }
            byte hartMode;
            S_NVMEM_DATA_RES Res = Model.GetInstance().NVMem_Main_FS_Table[E_NVMEM_M_FS_ID.ID_FS_HART_MODE_STATE];
            CUpdateBuffer.GetNvmemValue(BOARDINDEX.BOARDINDEX_MAIN, Res.Page, Res.StartAddr, 0, out hartMode);
            if (hartMode == 0)
			{
                byte value = Opts.ConvertT<byte>(Index2Value[comboBox.SelectedIndex]);
                CUpdateBuffer.SetNvmemValue(data.eeprom, value);
            }
            else
            {
                CUpdateBuffer.SetNvmemValue(data.eeprom, (byte)0);
            }
        }
    }

    /// <summary>
    /// Range ComboBox Data 
    /// </summary>
    public struct Range
    {
        /// <summary>
        /// "0-20mA" is stored as 0 and "4-20mA" as 1.
        /// </summary>
        public static readonly object[] items = {
			"0-20mA",
			"4-20mA"
        };

        public static readonly ArrayList Index2Value = new ArrayList()
        {
            0,
			1
        };

        public static readonly object[] items_hart = {
			"4-20mA"
        };
        /// <summary>
        /// The single HART entry stores 1, the same value "4-20mA" has in the full list.
        /// </summary>
        public static readonly ArrayList Index2Value_hart = new ArrayList()
        {
			1
        };

        /// <summary>
        /// Same pattern as Type.SetUI_ComboBox: the full list when HART mode is off, and only
        /// "4-20mA" at index 0 when it is on.
        /// </summary>
        public static void SetUI_ComboBox(CfgData data)
        {
            try
            {
                ComboBox comboBox = (ComboBox)data.ui.ctrl;
                comboBox.Visible = data.Visible;
                comboBox.Enabled = data.Enable;
                byte hartMode;
                S_NVMEM_DATA_RES Res = Model.GetInstance().NVMem_Main_FS_Table[E_NVMEM_M_FS_ID.ID_FS_HART_MODE_STATE];
                CUpdateBuffer.GetNvmemValue(BOARDINDEX.BOARDINDEX_MAIN, Res.Page, Res.StartAddr, 0, out hartMode);
                if (hartMode == 0)
                {
                    TabForm1.ComboBoxAddRange(comboBox, items);
                    object nvmemValue = CUpdateBuffer.GetNvmemValue(data.eeprom);
                    for (int i = 0; i < Index2Value.Count; i++)
                    {
                        if (Opts.CompareObj(Index2Value[i], nvmemValue))
                        {
                            comboBox.SelectedIndex = i;
                            return;
                        }
                    }
                }
                else
                {
                    TabForm1.ComboBoxAddRange(comboBox, items_hart);
                    comboBox.SelectedIndex = 0;
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// In HART mode it writes 1 ("4-20mA") whatever is selected; otherwise the selected index
        /// maps through Index2Value, so index 0 stores 0.
        /// </summary>
        public static void SaveUI_ComboBox(CfgData data)
        {
            ComboBox comboBox = (ComboBox)data.ui.ctrl;
            if (!comboBox.Enabled || -1 == comboBox.SelectedIndex)
            {
                return;
            }
            byte hartMode;
            S_NVMEM_DATA_RES Res = Model.GetInstance().NVMem_Main_FS_Table[E_NVMEM_M_FS_ID.ID_FS_HART_MODE_STATE];
            CUpdateBuffer.GetNvmemValue(BOARDINDEX.BOARDINDEX_MAIN, Res.Page, Res.StartAddr, 0, out hartMode);
            if (hartMode == 0)
            {
                byte value = Opts.ConvertT<byte>(Index2Value[comboBox.SelectedIndex]);
                CUpdateBuffer.SetNvmemValue(data.eeprom, value);
            }
            else
            {
                CUpdateBuffer.SetNvmemValue(data.eeprom, (byte)1);
            }
        }
    }
}
