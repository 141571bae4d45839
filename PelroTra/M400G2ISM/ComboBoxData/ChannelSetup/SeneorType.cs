/*
 * Fills the channel-setup sensor-type combo boxes and moves the chosen sensor type between a combo
 * box and the NVMem buffers. Each name array is paired with a value list of the same length, so
 * the name at index i stands for the E_SENSOR_TYPE at index i. The public table properties choose
 * a pair from the shared static TabForm1.m_ModelType, so that model type must be set before any
 * SetUI or SaveUI call. SetUI methods fill a box and select the stored type, SaveUI methods write
 * the selection back, and both pick byte offsets from the owning ChannelForm's slave.
 */
using PelroTra.M400G2ISM;
using PelroTra.M400G2ISM.ComboBoxData.ChannelSetup;
using System;
using System.Collections;
using System.Windows.Forms;


namespace PelroTra.M400G2ISM.ComboBoxData.ChannelSetup
{
    /// <summary>
    /// Holds only static tables and static helpers, so the struct is never instantiated for state;
    /// every member works on the ComboBox and NVMem entry carried by a CfgData.
    /// </summary>
    public struct SeneorType
    {

        #region ISM Combobox Const
        // Type 1
        readonly static object[] ISMitems_Type1 = new object[]{
             "Auto",
             "pH/ORP",
             "pH/pNa",
             "Cond4e",
             "UniCond"
        };
        /// <summary>
        /// Must stay in the same order and length as ISMitems_Type1, because a combo box
        /// SelectedIndex is used directly as an index into this list.
        /// </summary>
        readonly static ArrayList ISMIndex2Value_Type1 = new
            ArrayList()
             {
                 E_SENSOR_TYPE.SENSOR_TYPE_UNKNOWN,
                 E_SENSOR_TYPE.SENSOR_TYPE_PH,
                 E_SENSOR_TYPE.SENSOR_TYPE_PHPNA,
                 E_SENSOR_TYPE.SENSOR_TYPE_COND4_1W,
                 E_SENSOR_TYPE.SENSOR_TYPE_COND2_RS,
             };

        // Type 2
        readonly static object[] ISMitems_Type2 = new object[]{
             "Auto",
             "pH/ORP",
             "pH/pNa",
             "O2hi",
             "O2lo",
             "O3",
             "Cond4e",
             "UniCond",
             "O2opt",
             "CO2"
        };
        /// <summary>
        /// Must stay in the same order and length as ISMitems_Type2; for example, selecting "O2lo"
        /// at index 4 saves SENSOR_TYPE_O2LOW.
        /// </summary>
        readonly static ArrayList ISMIndex2Value_Type2 = new
            ArrayList()
             {
                 E_SENSOR_TYPE.SENSOR_TYPE_UNKNOWN,
                 E_SENSOR_TYPE.SENSOR_TYPE_PH,
                 E_SENSOR_TYPE.SENSOR_TYPE_PHPNA,
                 E_SENSOR_TYPE.SENSOR_TYPE_O2HI,
                 E_SENSOR_TYPE.SENSOR_TYPE_O2LOW,
                 E_SENSOR_TYPE.SENSOR_TYPE_O3,
                 E_SENSOR_TYPE.SENSOR_TYPE_COND4_1W,
                 E_SENSOR_TYPE.SENSOR_TYPE_COND2_RS,
                 E_SENSOR_TYPE.SENSOR_TYPE_O2OPT,
                 E_SENSOR_TYPE.SENSOR_TYPE_CO2
             };

        // Type 3
        readonly static object[] ISMitems_Type3 = new object[]{
             "Auto",
             "pH/ORP",
             "pH/pNa",
             "O2hi",
             "O2lo",
             "O2Trace",
             "O3",
             "Cond4e",
             "UniCond",
             "O2opt",
             "CO2",
             "CO2HI",
             "TDL"
        };
        /// <summary>
        /// Must stay in the same order and length as ISMitems_Type3.
        /// </summary>
        readonly static ArrayList ISMIndex2Value_Type3 = new
            ArrayList()
             {
                 E_SENSOR_TYPE.SENSOR_TYPE_UNKNOWN,
                 E_SENSOR_TYPE.SENSOR_TYPE_PH,
                 E_SENSOR_TYPE.SENSOR_TYPE_PHPNA,
                 E_SENSOR_TYPE.SENSOR_TYPE_O2HI,
                 E_SENSOR_TYPE.SENSOR_TYPE_O2LOW,
                 E_SENSOR_TYPE.SENSOR_TYPE_O2TRACE,
                 E_SENSOR_TYPE.SENSOR_TYPE_O3,
                 E_SENSOR_TYPE.SENSOR_TYPE_COND4_1W,
                 E_SENSOR_TYPE.SENSOR_TYPE_COND2_RS,
                 E_SENSOR_TYPE.SENSOR_TYPE_O2OPT,
                 E_SENSOR_TYPE.SENSOR_TYPE_CO2,
                 E_SENSOR_TYPE.SENSOR_TYPE_CO2HI,
                 E_SENSOR_TYPE.SENSOR_TYPE_TDL
             };

        /// <summary>
        /// Returns the ISM name table for MODEL1_TYPE1_ISM or MODEL1_TYPE2_ISM and null for any
        /// other model type, so callers get nothing to show for other models.
        /// </summary>
        public static object[] ISMitems
        {
            get
            {
                switch (TabForm1.m_ModelType)
                {
                    case MODELTYPE.MODEL1_TYPE1_ISM: return ISMitems_Type1;
                    case MODELTYPE.MODEL1_TYPE2_ISM: return ISMitems_Type2;
                    default: return null;
                }
            }
        }

        /// <summary>
        /// Picks the value list by the same switch as ISMitems, which keeps the names and values in
        /// step for the current model; any other model type gives null.
        /// </summary>
        public static ArrayList ISMIndex2Value
        {
            get
            {
                switch (TabForm1.m_ModelType)
                {
                    case MODELTYPE.MODEL1_TYPE1_ISM: return ISMIndex2Value_Type1;
                    case MODELTYPE.MODEL1_TYPE2_ISM: return ISMIndex2Value_Type2;
                    default: return null;
                }
            }
        }
        #endregion


        #region Anolog Combobox Const.
        // Type 1
        readonly static object[] FF_ISMitems_Type1 = new object[]{
             "Auto",
             "pH/ORP",
             "pH/pNa",
             "O2hi",
             "O2lo",
             "O2Trace",
             "O3",
             "Cond4e",
             "UniCond",
             "O2opt",
             "CO2"
        };
        /// <summary>
        /// Must stay in the same order and length as FF_ISMitems_Type1.
        /// </summary>
        readonly static ArrayList FF_ISMIndex2Value_Type1 = new
            ArrayList()
             {
                 E_SENSOR_TYPE.SENSOR_TYPE_UNKNOWN,
                 E_SENSOR_TYPE.SENSOR_TYPE_PH,
                 E_SENSOR_TYPE.SENSOR_TYPE_PHPNA,
                 E_SENSOR_TYPE.SENSOR_TYPE_O2HI,
                 E_SENSOR_TYPE.SENSOR_TYPE_O2LOW,
                 E_SENSOR_TYPE.SENSOR_TYPE_O2TRACE,
                 E_SENSOR_TYPE.SENSOR_TYPE_O3,
                 E_SENSOR_TYPE.SENSOR_TYPE_COND4_1W,
                 E_SENSOR_TYPE.SENSOR_TYPE_COND2_RS,
                 E_SENSOR_TYPE.SENSOR_TYPE_O2OPT,
                 E_SENSOR_TYPE.SENSOR_TYPE_CO2
             };

        // Type 1
        readonly static object[] Analogitems_Type1 = new object[]{
             "pH/ORP",
             "Cond2e",
             "Cond4e"
        };

        /// <summary>
        /// Must stay in the same order and length as Analogitems_Type1.
        /// </summary>
        readonly static ArrayList AnalogIndex2Value_Type1 = new
            ArrayList()
        {
            E_SENSOR_TYPE.SENSOR_TYPE_PH,
            E_SENSOR_TYPE.SENSOR_TYPE_COND2_1W,
            E_SENSOR_TYPE.SENSOR_TYPE_COND4_1W,
        };

        // Type 2
        readonly static object[] Analogitems_Type2 = new object[]{
             "pH/ORP",
             "O2hi",
             "O2lo",
             "O3",
             "Cond2e",
             "Cond4e",
             "CO2"
        };
        /// <summary>
        /// Must stay in the same order and length as Analogitems_Type2.
        /// </summary>
        readonly static ArrayList AnalogIndex2Value_Type2 = new
              ArrayList()
        {
            E_SENSOR_TYPE.SENSOR_TYPE_PH,
            E_SENSOR_TYPE.SENSOR_TYPE_O2HI,
            E_SENSOR_TYPE.SENSOR_TYPE_O2LOW,
            E_SENSOR_TYPE.SENSOR_TYPE_O3,
            E_SENSOR_TYPE.SENSOR_TYPE_COND2_1W,
            E_SENSOR_TYPE.SENSOR_TYPE_COND4_1W,
            E_SENSOR_TYPE.SENSOR_TYPE_CO2
        };

        // Type 3
        readonly static object[] Analogitems_Type3 = new object[]{
             "pH/ORP",
             "O2hi",
             "O2lo",
             "O2Trace",
             "O3",
             "Cond2e",
             "Cond4e",
             "CO2"
        };
        /// <summary>
        /// Must stay in the same order and length as Analogitems_Type3.
        /// </summary>
        readonly static ArrayList AnalogIndex2Value_Type3 = new
              ArrayList()
        {
            E_SENSOR_TYPE.SENSOR_TYPE_PH,
            E_SENSOR_TYPE.SENSOR_TYPE_O2HI,
            E_SENSOR_TYPE.SENSOR_TYPE_O2LOW,
            E_SENSOR_TYPE.SENSOR_TYPE_O2TRACE,
            E_SENSOR_TYPE.SENSOR_TYPE_O3,
            E_SENSOR_TYPE.SENSOR_TYPE_COND2_1W,
            E_SENSOR_TYPE.SENSOR_TYPE_COND4_1W,
            E_SENSOR_TYPE.SENSOR_TYPE_CO2
        };

        // Type 1
        readonly static object[] FF_Analogitems_Type1 = new object[]{
             "pH/ORP",
             "O2hi",
             "O2lo",
             "O2Trace",
             "Cond2e",
             "Cond4e",
             "CO2"
        };
        /// <summary>
        /// Must stay in the same order and length as FF_Analogitems_Type1.
        /// </summary>
        readonly static ArrayList FF_AnalogIndex2Value_Type1 = new
              ArrayList()
        {
            E_SENSOR_TYPE.SENSOR_TYPE_PH,
            E_SENSOR_TYPE.SENSOR_TYPE_O2HI,
            E_SENSOR_TYPE.SENSOR_TYPE_O2LOW,
            E_SENSOR_TYPE.SENSOR_TYPE_O2TRACE,
            E_SENSOR_TYPE.SENSOR_TYPE_COND2_1W,
            E_SENSOR_TYPE.SENSOR_TYPE_COND4_1W,
            E_SENSOR_TYPE.SENSOR_TYPE_CO2
        };

        /// <summary>
        /// Returns the analog name table for the two handled model types and null otherwise.
        /// </summary>
        public static object[] Analogitems
        {
            get
            {
                switch (TabForm1.m_ModelType)
                {
                    case MODELTYPE.MODEL1_TYPE1_ISM: return Analogitems_Type1;
                    case MODELTYPE.MODEL1_TYPE2_ISM: return Analogitems_Type2;
                    default: return null;
                }
            }
        }

        /// <summary>
        /// Picks the analog value list by the same switch as Analogitems, keeping names and values
        /// paired.
        /// </summary>
        public static ArrayList AnalogIndex2Value
        {
            get
            {
                switch (TabForm1.m_ModelType)
                {
                    case MODELTYPE.MODEL1_TYPE1_ISM: return AnalogIndex2Value_Type1;
                    case MODELTYPE.MODEL1_TYPE2_ISM: return AnalogIndex2Value_Type2;
                    default: return null;
                }
            }
        }
        #endregion

        /// <summary>
        /// Reads one channel-attribute byte from the main board's EEPROM buffer; with illustrative
        /// values Page 2, page size 256 and StartAddr 16 the record starts at 528, and SLAVE1 reads
        /// byte 528 while any other slave reads 529.
        /// </summary>
        public static E_CHANNEL_ATTR GetSensorType( CfgData data)
        {
            CUpdateBuffer	updateBuffer	= CUpdateBuffer.GetInstance();
            Model			model		= Model.GetInstance();
            // The slave is taken from the CfgData's EEPROM offset, so data.eeprom.offset must be a
            // NVMemOffset_Paremeter or the cast throws.
            SLAVEBOARD		slave		= ((NVMemOffset_Paremeter)data.eeprom.offset).slave;
            S_NVMEM_DATA_RES res		= model.NVMem_Main_FS_Table[E_NVMEM_M_FS_ID.ID_FS_CHANNEL_ATTRIBUTE];

            int DataPosition = res.Page * CUpdateBuffer.GetNvmemPageSize(BOARDINDEX.BOARDINDEX_MAIN) + res.StartAddr;
            int AttrIndex = slave == SLAVEBOARD.SLAVE1 ? 0 : 1;
            return (E_CHANNEL_ATTR)updateBuffer.EEPROMBuf[(int)BOARDINDEX.BOARDINDEX_MAIN][DataPosition + AttrIndex];
        }

        /// <summary>
        /// Fills an analog combo box and selects the entry whose value matches the stored one; any
        /// exception, such as a null value list for an unhandled model type, is caught and ignored.
        /// </summary>
        public static void SetUI_ComboBox_Analog( CfgData data)
        {
            try
            {
                ComboBox cb = (ComboBox)data.ui.ctrl;
                cb.Visible = data.Visible;
                ChannelForm channelForm = (ChannelForm)cb.FindForm();
                var items = SeneorType.Analogitems;
                TabForm1.ComboBoxAddRange(cb, items);

                // Get Data
                int value = Opts.ConvertT<int>(CUpdateBuffer.GetNvmemValue(data.eeprom));
                // Scans for the first matching entry; if the stored value is not in the list, the
                // selection is left as it was.
                ArrayList values = AnalogIndex2Value;
                for (int i = 0; i < values.Count; i++)
                {
                    if ((int)values[i] == value)
                    {
                        cb.SelectedIndex = i;
                        break;
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Fills an ISM combo box and selects either "Auto" or the entry matching the stored sensor
        /// type; any exception is caught and ignored.
        /// </summary>
        public static void SetUI_ComboBox_ISM(CfgData data)
        {
            try
            {
                ComboBox cb = (ComboBox)data.ui.ctrl;
                cb.Visible = data.Visible;
                ChannelForm channelForm = (ChannelForm)cb.FindForm();
                var items = SeneorType.ISMitems;

                TabForm1.ComboBoxAddRange(cb, items);

                // The auto flag is kept per slave, at element 0 for SLAVE1 and 1 for any other
                // slave.
                byte AutoFlag = (byte)CUpdateBuffer.GetNvmemValue(new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_CHAN_SENSOR_AUTO_FLAG, SLAVEBOARD.SLAVE1 == channelForm.slave ? 0 : 1));
                // A nonzero flag selects index 0 ("Auto") without reading the stored type byte at
                // all.
                if (AutoFlag != 0) cb.SelectedIndex = 0;
                else
                {
                    // Get Data
                    int value = Opts.ConvertT<int>(CUpdateBuffer.GetNvmemValue(data.eeprom));
                    ArrayList values = ISMIndex2Value;
                    for (int i = 0; i < values.Count; i++)
                    {
                        if ((int)values[i] == value)
                        {
                            cb.SelectedIndex = i;
                            break;
                        }
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Skips saving when the setting is disabled or nothing is selected, so SelectedIndex is
        /// never -1 when used as a list index.
        /// </summary>
        public static void SaveUI_ComboBox_Analog(CfgData data)
        {
            ComboBox cb = (ComboBox)data.ui.ctrl;
            if (!data.Enable || cb.SelectedIndex < 0) return;

            try
            {
                ChannelForm channelForm	= (ChannelForm)cb.FindForm();
                byte		value	= Opts.ConvertT<byte>(AnalogIndex2Value[cb.SelectedIndex]);
                // Analog sensor types are kept at element 0 for SLAVE1 and element 2 for the other
                // slave; the ISM save uses the elements right after these.
                int			Idx		= (SLAVEBOARD.SLAVE1 == channelForm.slave ? 0 : 2);
                CUpdateBuffer.SetNvmemValue(data.eeprom.boardIdx, data.eeprom.res.DataID, Idx, value);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Saves an ISM selection in two parts: the per-slave auto flag, then the sensor type byte
        /// when a real type was chosen.
        /// </summary>
        public static void SaveUI_ComboBox_ISM(CfgData data)
        {
            
            ComboBox cb = (ComboBox)data.ui.ctrl;
            if (!data.Enable || cb.SelectedIndex < 0) return;

            try
            {
                ChannelForm channelForm = (ChannelForm)cb.FindForm();
                E_SENSOR_TYPE value = (E_SENSOR_TYPE)ISMIndex2Value[cb.SelectedIndex];
                // The flag is 1 when "Auto" (SENSOR_TYPE_UNKNOWN) is chosen and 0 otherwise, which
                // is the flag SetUI_ComboBox_ISM checks to reselect "Auto".
                CUpdateBuffer.SetNvmemValue(data.eeprom.boardIdx, E_NVMEM_M_FS_ID.ID_FS_CHAN_SENSOR_AUTO_FLAG, SLAVEBOARD.SLAVE1 == channelForm.slave ? 0 : 1, (byte)(E_SENSOR_TYPE.SENSOR_TYPE_UNKNOWN == value ? 1 : 0));
                // When "Auto" is chosen the stored type byte is not written and keeps its earlier
                // value.
                if (E_SENSOR_TYPE.SENSOR_TYPE_UNKNOWN != value)
                {
                    byte Val = Opts.ConvertT<byte>(value);
                    // Adding 1 places the ISM type at element 1 for SLAVE1 and element 3 for the
                    // other slave, next to the analog type stored at 0 or 2.
                    int Idx = (SLAVEBOARD.SLAVE1 == channelForm.slave ? 0 : 2) + 1;
                    CUpdateBuffer.SetNvmemValue(data.eeprom.boardIdx, data.eeprom.res.DataID, Idx, Val);
                }
            }
            catch (Exception)
            {
            }
        }


    }
}
