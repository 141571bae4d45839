/*
 * Supplies the sensor-type choices for a channel's combo box and moves the selection between that
 * box and the stored non-volatile memory values. Each choice list is paired with an index-to-value
 * list of the same length, so a combo box index picks the sensor-type code at the same position.
 * The public getters pick the pair for the current TabForm1.m_ModelType. The SetUI methods fill a
 * box and select the entry that matches the stored value, and the SaveUI methods turn the selected
 * index back into a code and write it. Save maps the index through the current model's list, so
 * the model type must not change between filling a box and saving it.
 */
using System;
using System.Collections;
using System.Windows.Forms;

namespace PelroTra.LANVETIA.ComboBoxData.ChannelSetup
{
    public struct SeneorType
    {
        /// <summary>
        /// Labels shown for ISM sensors on the first model type; position i must match position i
        /// of ISMIndex2Value_Type1.
        /// </summary>
        private static readonly object[] ISMitems_Type1 = new object[]{
			"Auto",
            "pH/ORP",
            "pH/pNa",
			"Cond4e",
			"UniCond"
		   };
        /// <summary>
        /// Sensor-type codes for ISMitems_Type1 by position, so index 3 ("Cond4e") saves
        /// SENSOR_TYPE_COND4_1W; SENSOR_TYPE_UNKNOWN at index 0 stands for automatic detection.
        /// </summary>
        private static readonly ArrayList ISMIndex2Value_Type1 = new ArrayList()
			{ 
				E_SENSOR_TYPE.SENSOR_TYPE_UNKNOWN,
				E_SENSOR_TYPE.SENSOR_TYPE_PH,
				E_SENSOR_TYPE.SENSOR_TYPE_PHPNA,
				E_SENSOR_TYPE.SENSOR_TYPE_COND4_1W,
				E_SENSOR_TYPE.SENSOR_TYPE_COND2_RS
			};
        /// <summary>
        /// Second model type's ISM labels, which add the oxygen, ozone and CO2 entries; keep in
        /// step with ISMIndex2Value_Type2.
        /// </summary>
        private static readonly object[] ISMitems_Type2 = new object[]{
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
        private static readonly ArrayList ISMIndex2Value_Type2 = new ArrayList()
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
        /// <summary>
        /// Third model type's ISM labels, the longest list; adding or reordering a label here
        /// requires the same change in ISMIndex2Value_Type3.
        /// </summary>
        private static readonly object[] ISMitems_Type3 = new object[]{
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
        private static readonly ArrayList ISMIndex2Value_Type3 = new ArrayList()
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
        private static readonly object[] FF_ISMitems_Type1 = new object[]{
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
        private static readonly ArrayList FF_ISMIndex2Value_Type1 = new ArrayList()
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
			};
        /// <summary>
        /// Returns null for any model type other than the three handled, which makes the SetUI
        /// callers fail inside their catch and leave the box empty.
        /// </summary>
        public static object[] ISMitems
        {
            get
            {
                switch (TabForm1.m_ModelType)
                {
                    case MODELTYPE.MODEL1_TYPE1:
                        return ISMitems_Type1;
                    case MODELTYPE.MODEL1_TYPE2:
                        return ISMitems_Type2;
                    case MODELTYPE.MODEL1_TYPE3:
                        return ISMitems_Type3;
                    default:
                        return null;
                }
            }
        }
        /// <summary>
        /// Must return the list that pairs with ISMitems for the same model type, because indexes
        /// from one are looked up in the other.
        /// </summary>
        public static ArrayList ISMIndex2Value
        {
            get
            {
                switch (TabForm1.m_ModelType)
                {
                    case MODELTYPE.MODEL1_TYPE1:
                        return ISMIndex2Value_Type1;
                    case MODELTYPE.MODEL1_TYPE2:
                        return ISMIndex2Value_Type2;
                    case MODELTYPE.MODEL1_TYPE3:
                        return ISMIndex2Value_Type3;
                    default:
                        return null;
                }
            }
        }

        /// <summary>
        /// Analog lists have no "Auto" entry, so index 0 is a real sensor type, unlike the ISM
        /// lists.
        /// </summary>
        private static readonly object[] Analogitems_Type1 = new object[]{
            "pH/ORP",
			"Cond2e",
			"Cond4e"
		   };
        private static readonly ArrayList AnalogIndex2Value_Type1 = new ArrayList()
			{
				E_SENSOR_TYPE.SENSOR_TYPE_PH,
				E_SENSOR_TYPE.SENSOR_TYPE_COND2_1W,
				E_SENSOR_TYPE.SENSOR_TYPE_COND4_1W
			};
        private static readonly object[] Analogitems_Type2 = new object[]{
            "pH/ORP",
			"O2hi",
			"O2lo",
			"O3",
			"Cond2e",
			"Cond4e",
			"CO2"
		   };
        private static readonly ArrayList AnalogIndex2Value_Type2 = new ArrayList()
			{
				E_SENSOR_TYPE.SENSOR_TYPE_PH,
				E_SENSOR_TYPE.SENSOR_TYPE_O2HI,
				E_SENSOR_TYPE.SENSOR_TYPE_O2LOW,
				E_SENSOR_TYPE.SENSOR_TYPE_O3,
				E_SENSOR_TYPE.SENSOR_TYPE_COND2_1W,
				E_SENSOR_TYPE.SENSOR_TYPE_COND4_1W,
				E_SENSOR_TYPE.SENSOR_TYPE_CO2
			};
        private static readonly object[] Analogitems_Type3 = new object[]{
            "pH/ORP",
			"O2hi",
			"O2lo",
			"O2Trace",
			"O3",
			"Cond2e",
			"Cond4e",
			"CO2"
		   };
        private static readonly ArrayList AnalogIndex2Value_Type3 = new ArrayList()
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
        private static readonly object[] FF_Analogitems_Type1 = new object[]{
            "pH/ORP",
			"O2hi",
			"O2lo",
			"O2Trace",
			"Cond2e",
			"Cond4e",
			"CO2"
		   };
        private static readonly ArrayList FF_AnalogIndex2Value_Type1 = new ArrayList()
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
        /// Chooses the analog labels by model type and returns null for unhandled types, the same
        /// way ISMitems does.
        /// </summary>
        public static object[] Analogitems
        {
            get
            {
                switch (TabForm1.m_ModelType)
                {
                    case MODELTYPE.MODEL1_TYPE1:
                        return Analogitems_Type1;
                    case MODELTYPE.MODEL1_TYPE2:
                        return Analogitems_Type2;
                    case MODELTYPE.MODEL1_TYPE3:
                        return Analogitems_Type3;
                    default:
                        return null;
                }
            }
        }
        /// <summary>
        /// Analog counterpart of ISMIndex2Value, which turns a selected analog index into its
        /// sensor-type code.
        /// </summary>
        public static ArrayList AnalogIndex2Value
        {
            get
            {
                switch (TabForm1.m_ModelType)
                {
                    case MODELTYPE.MODEL1_TYPE1:
                        return AnalogIndex2Value_Type1;
                    case MODELTYPE.MODEL1_TYPE2:
                        return AnalogIndex2Value_Type2;
                    case MODELTYPE.MODEL1_TYPE3:
                        return AnalogIndex2Value_Type3;
                    default:
                        return null;
                }
            }
        }

        /// <summary>
        /// Reads the channel attribute byte straight from the main board's EEPROM buffer instead of
        /// through data.eeprom.
        /// </summary>
        public static E_CHANNEL_ATTR GetSensorType(CfgData data)
        {
            CUpdateBuffer buf = CUpdateBuffer.GetInstance();
            Model model = Model.GetInstance();
            // Only the slave board of the given offset is used, and it picks byte 0 for SLAVE1 or
            // byte 1 for any other slave.
            SLAVEBOARD slave = ((NVMemOffset_Paremeter)data.eeprom.offset).slave;
            S_NVMEM_DATA_RES res = model.NVMem_Main_FS_Table[E_NVMEM_M_FS_ID.ID_FS_CHANNEL_ATTRIBUTE];
            // The address is page times page size plus start address plus the slave byte, so for
            // example Page 2, a 64-byte page, StartAddr 10 and a non-SLAVE1 slave give 2*64+10+1 =
            // 139.
            return (E_CHANNEL_ATTR)buf.EEPROMBuf[(int)BOARDINDEX.BOARDINDEX_MAIN][res.Page * CUpdateBuffer.GetNvmemPageSize(BOARDINDEX.BOARDINDEX_MAIN) + res.StartAddr + (SLAVEBOARD.SLAVE1 == slave ? 0 : 1)];
        }

        /// <summary>
        /// If the stored code matches no entry, the box keeps whatever selection it already had,
        /// and any exception is ignored.
        /// </summary>
        public static void SetUI_ComboBox_Analog(CfgData data)
        {
            try
            {
                ComboBox cbx = (ComboBox)data.ui.ctrl;
                cbx.Visible = data.Visible;
                ChannelForm form = (ChannelForm)cbx.FindForm();
                object[] items = Analogitems;
                TabForm1.ComboBoxAddRange(cbx, items);
                int val = Opts.ConvertT<int>(CUpdateBuffer.GetNvmemValue(data.eeprom));
                ArrayList idxMap = AnalogIndex2Value;
                // Linear search for the first position whose code equals the stored value; that
                // position becomes the selected index.
                for (int i = 0; i < idxMap.Count; ++i)
                {
                    if ((int)idxMap[i] == val)
                    {
                        cbx.SelectedIndex = i;
                        return;
                    }
                }
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Shows "Auto" when the auto flag is set, and otherwise selects the stored sensor type.
        /// </summary>
        public static void SetUI_ComboBox_ISM(CfgData data)
        {
            try
            {
                ComboBox cbx = (ComboBox)data.ui.ctrl;
                cbx.Visible = data.Visible;
                ChannelForm form = (ChannelForm)cbx.FindForm();
                object[] items = ISMitems;
                TabForm1.ComboBoxAddRange(cbx, items);
                // The auto flag is one byte per slave, at offset 0 for SLAVE1 and 1 for the other,
                // read through the owning form's slave.
                if ((byte)CUpdateBuffer.GetNvmemValue(new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_CHAN_SENSOR_AUTO_FLAG,
                    SLAVEBOARD.SLAVE1 == form.slave ? 0 : 1)) != 0)
                {
                    // Any nonzero flag wins over the stored type, so index 0 ("Auto") is chosen
                    // without reading data.eeprom.
                    cbx.SelectedIndex = 0;
                    return;
                }
                int val = Opts.ConvertT<int>(CUpdateBuffer.GetNvmemValue(data.eeprom));
                ArrayList idxMap = ISMIndex2Value;
                for (int i = 0; i < idxMap.Count; ++i)
                {
                    if ((int)idxMap[i] == val)
                    {
                        cbx.SelectedIndex = i;
                        return;
                    }
                }
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Writes nothing when the control is disabled or no entry is selected, so the stored value
        /// stays as it was.
        /// </summary>
        public static void SaveUI_ComboBox_Analog(CfgData data)
        {
            ComboBox cbx = (ComboBox)data.ui.ctrl;
            if (!data.Enable || cbx.SelectedIndex == -1)
                return;
            try
            {
                ChannelForm form = (ChannelForm)cbx.FindForm();
                // The sensor code is narrowed to a byte before it is stored.
                byte val = Opts.ConvertT<byte>(AnalogIndex2Value[cbx.SelectedIndex]);
                // Analog codes go to offset 0 for SLAVE1 and offset 2 otherwise within the DataID
                // record.
                int offset = SLAVEBOARD.SLAVE1 == form.slave ? 0 : 2;
                CUpdateBuffer.SetNvmemValue(data.eeprom.boardIdx, data.eeprom.res.DataID, offset, val);
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Saving an ISM choice updates the auto flag first and then, only for a concrete type, the
        /// type byte.
        /// </summary>
        public static void SaveUI_ComboBox_ISM(CfgData data)
        {
            ComboBox cbx = (ComboBox)data.ui.ctrl;
            if (!data.Enable || cbx.SelectedIndex == -1)
                return;
            try
            {
                ChannelForm form = (ChannelForm)cbx.FindForm();
                E_SENSOR_TYPE sensorType = (E_SENSOR_TYPE)ISMIndex2Value[cbx.SelectedIndex];
                // The flag becomes 1 exactly when the selection maps to SENSOR_TYPE_UNKNOWN (the
                // "Auto" entry) and 0 for every other entry.
                CUpdateBuffer.SetNvmemValue(data.eeprom.boardIdx, E_NVMEM_M_FS_ID.ID_FS_CHAN_SENSOR_AUTO_FLAG,
                    SLAVEBOARD.SLAVE1 == form.slave ? 0 : 1,
                    (byte)(E_SENSOR_TYPE.SENSOR_TYPE_UNKNOWN == sensorType ? 1 : 0));
                // With "Auto" selected the type byte is left unchanged, so the previously stored
                // type remains.
                if (E_SENSOR_TYPE.SENSOR_TYPE_UNKNOWN != sensorType)
                {
                    byte val = Opts.ConvertT<byte>(sensorType);
                    // ISM types are stored one byte after the analog slot, at offset 1 for SLAVE1
                    // and 3 otherwise.
                    int offset = (SLAVEBOARD.SLAVE1 == form.slave ? 0 : 2) + 1;
                    CUpdateBuffer.SetNvmemValue(data.eeprom.boardIdx, data.eeprom.res.DataID, offset, val);
                }
            }
            catch (Exception) { }
        }
    }
}
