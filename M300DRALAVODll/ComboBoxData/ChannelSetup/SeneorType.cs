/*
 * Fills and saves the channel-setup sensor-type combo boxes by mapping each list position to an
 * E_SENSOR_TYPE value through parallel static tables. TabForm1.IsWater() and
 * TabForm1.IsCondAnalog() choose which pair of tables is used. The SetUI methods read the stored
 * value through CUpdateBuffer and select the index whose mapped value matches it. The SaveUI
 * methods write the value at the selected index back. The ISM path also keeps a per-slave auto
 * flag: a nonzero flag shows index 0 ("Auto"), and saving "Auto" sets only that flag.
 */
using System;
using System.Windows.Forms;
using System.Collections;

namespace M300DRALAVODll.ComboBoxData.ChannelSetup
{
    /// <summary>
    /// Channel Setup 的 Seneor Type 的Combox及自動辨識功能
    /// </summary>
    public struct SeneorType
    {

        // 無Water功能時的JPS200-M300的自動辨識功能之sensor列表
        private static readonly object[] ISMitems_Normal = new object[] {
            "Auto"
            ,"pH/ORP"
            ,"pH/pNa"
            , "O2hi"
            , "O2lo"
            , "O3"
            , "Cond4e"
            , "UniCond"
        };
        /// <summary>
        /// Entry i is the value for item i of ISMitems_Normal, so both lists must keep the same
        /// length and order, because the selected index is used directly here. "Auto" maps to
        /// SENSOR_TYPE_UNKNOWN, which SaveUI_ComboBox_ISM treats as the auto choice.
        /// </summary>
        private static readonly ArrayList ISMIndex2Value_Normal = new ArrayList {
            E_SENSOR_TYPE.SENSOR_TYPE_UNKNOWN,
            E_SENSOR_TYPE.SENSOR_TYPE_PH,
            E_SENSOR_TYPE.SENSOR_TYPE_PHPNA,
            E_SENSOR_TYPE.SENSOR_TYPE_O2HI,
            E_SENSOR_TYPE.SENSOR_TYPE_O2LOW,
            E_SENSOR_TYPE.SENSOR_TYPE_O3,
            E_SENSOR_TYPE.SENSOR_TYPE_COND4_1W,
            E_SENSOR_TYPE.SENSOR_TYPE_COND2_RS
        };
        // Analog Out 的sensor type
        private static readonly object[] Analogitems_Normal = new object[] {
            "pH/ORP"
            , "O2hi"
            , "O2lo"
            , "O3"
            , "Cond2e"
            , "Cond4e"
        };
        /// <summary>
        /// Parallel to Analogitems_Normal. For example, index 4 "Cond2e" maps to
        /// SENSOR_TYPE_COND2_1W.
        /// </summary>
        private static readonly ArrayList AnalogIndex2Value_Normal = new ArrayList {
            E_SENSOR_TYPE.SENSOR_TYPE_PH,
            E_SENSOR_TYPE.SENSOR_TYPE_O2HI,
            E_SENSOR_TYPE.SENSOR_TYPE_O2LOW,
            E_SENSOR_TYPE.SENSOR_TYPE_O3,
            E_SENSOR_TYPE.SENSOR_TYPE_COND2_1W,
            E_SENSOR_TYPE.SENSOR_TYPE_COND4_1W
        };



        // 有Water功能時的JPS200-M300的自動辨識功能之sensor列表
        private static readonly object[] ISMitems_Water = new object[] {
            "Auto"
            ,"pH/ORP"
            ,"pH/pNa"
            , "O2lo"
            , "O3"
            , "Cond4e"
            , "UniCond"
        };
        /// <summary>
        /// The water variant omits O2hi, so later positions shift by one. "O2lo" is index 3 here
        /// but index 4 in the normal list.
        /// </summary>
        private static readonly ArrayList ISMIndex2Value_Water = new ArrayList {
            E_SENSOR_TYPE.SENSOR_TYPE_UNKNOWN,
            E_SENSOR_TYPE.SENSOR_TYPE_PH,
            E_SENSOR_TYPE.SENSOR_TYPE_PHPNA,
            E_SENSOR_TYPE.SENSOR_TYPE_O2LOW,
            E_SENSOR_TYPE.SENSOR_TYPE_O3,
            E_SENSOR_TYPE.SENSOR_TYPE_COND4_1W,
            E_SENSOR_TYPE.SENSOR_TYPE_COND2_RS
        };
        // Analog Out 的sensor type
        private static readonly object[] Analogitems_Water = new object[] {
            "pH/ORP"
            , "O2lo"
            , "O3"
            , "Cond2e"
            , "Cond4e"
        };
        private static readonly ArrayList AnalogIndex2Value_Water = new ArrayList {
            E_SENSOR_TYPE.SENSOR_TYPE_PH,
            E_SENSOR_TYPE.SENSOR_TYPE_O2LOW,
            E_SENSOR_TYPE.SENSOR_TYPE_O3,
            E_SENSOR_TYPE.SENSOR_TYPE_COND2_1W,
            E_SENSOR_TYPE.SENSOR_TYPE_COND4_1W
        };


        // 兩線制只有兩種協定
        private static readonly object[] Analogitems_condAnalog = new object[] {
            "Cond2e"
            , "Cond4e"
        };
        /// <summary>
        /// Chosen only when IsWater() is false and IsCondAnalog() is true.
        /// </summary>
        private static readonly ArrayList AnalogIndex2Value_condAnalog = new ArrayList {
            E_SENSOR_TYPE.SENSOR_TYPE_COND2_1W,
            E_SENSOR_TYPE.SENSOR_TYPE_COND4_1W
        };



        // Water功能或 non-Water功能的JPS200-M300的協定
        public static object[] ISMitems
        {
            get {
                // The mode is checked on every access. Filling and saving must see the same mode,
                // or a selected index maps into a different table.
                return TabForm1.IsWater() ? ISMitems_Water : ISMitems_Normal;
            }
        }
        public static ArrayList ISMIndex2Value
        {
            get
            {
                return TabForm1.IsWater() ? ISMIndex2Value_Water : ISMIndex2Value_Normal ;
            }
        }

        // AnalogOut 的協定
        public static object[] Analogitems
        {
            get
            {
                // The water check is done first, so it wins over the cond-analog check.
                if (TabForm1.IsWater()) return Analogitems_Water;                
                return TabForm1.IsCondAnalog() ? Analogitems_condAnalog : Analogitems_Normal;                
            }
        }
        public static ArrayList AnalogIndex2Value
        {
            get
            {
                if (TabForm1.IsWater()) return AnalogIndex2Value_Water;                
                return TabForm1.IsCondAnalog() ? AnalogIndex2Value_condAnalog : AnalogIndex2Value_Normal;
            }
        }

        

        /// <summary>
        /// 取得目前此slave的sensor的協定類型;
        /// 透過 CUpdateBuffer、Model共用變數表取得，而不是使用目前slave，因為有可能Board Information
        /// 分頁, Channel的slave切換後，造成與Estimation的Channel slave對不上, 而使節的協定錯誤.
        /// </summary>
        /// <param name="data"></param>
        /// <returns></returns>
        public static E_CHANNEL_ATTR GetSensorType(CfgData data)
        {
            CUpdateBuffer buffer = CUpdateBuffer.GetInstance();
            Model modelInfo = Model.GetInstance();
            // The slave comes from the offset carried in data, not from the form's current slave.
            SLAVEBOARD slave = ((NVMemOffset_Paremeter)data.eeprom.offset).slave;

            S_NVMEM_DATA_RES item = modelInfo.NVMem_Main_FS_Table[E_NVMEM_M_FS_ID.ID_FS_CHANNEL_ATTRIBUTE];
            // The byte is read from the main board buffer at Page * pageSize + StartAddr, plus 1
            // for any slave other than SLAVE1. For example, Page 1, page size 64, StartAddr 10 and
            // a non-SLAVE1 slave give index 75. That one byte is cast to E_CHANNEL_ATTR.
            return (E_CHANNEL_ATTR)buffer.EEPROMBuf[(int)BOARDINDEX.BOARDINDEX_MAIN][item.Page * CUpdateBuffer.GetNvmemPageSize(BOARDINDEX.BOARDINDEX_MAIN) + item.StartAddr + (SLAVEBOARD.SLAVE1 == slave ? 0 : 1)];          

        }


        #region Analog Sensor設定
        public static void SetUI_ComboBox_Analog(CfgData data)
        {
            // Any exception is swallowed, including a failed control or form cast or a failed
            // conversion. The combo box may be left filled but with no matching selection.
            try {
                ComboBox cbox = (ComboBox)data.ui.ctrl;
                cbox.Visible = data.Visible;

                ChannelForm form = (ChannelForm)cbox.FindForm();

                // 載入combox list中的項目
                TabForm1.ComboBoxAddRange(cbox, Analogitems);

                // 讀取combox value
                int intValue = Opts.ConvertT<int>(CUpdateBuffer.GetNvmemValue(data.eeprom));
                // Read once so the loop uses one table even if the mode check would change during
                // the loop.
                ArrayList idx2Value = AnalogIndex2Value;

                // Linear search for the stored value. If no entry matches, this method does not
                // change the selection.
                for (int i = 0; i < idx2Value.Count; i++)
                {
                    if ((int)idx2Value[i] == intValue)
                    {
                        cbox.SelectedIndex = i; return;
                    }
                }
            }
            catch (Exception ) { }
        }


        public static void SetUI_ComboBox_ISM(CfgData data)
        {// 1. 把協定物件放進combox, 2.顯示目前值
            #region 光電隔離sensor設定       
            try
            {
                ComboBox cbox = (ComboBox)data.ui.ctrl;
                cbox.Visible = data.Visible;


                ChannelForm form = (ChannelForm)cbox.FindForm();

                // 載入combox list中的項目
                TabForm1.ComboBoxAddRange(cbox, ISMitems);

                // 判定目前是否為auto
                byte mode = (byte)CUpdateBuffer.GetNvmemValue(new MainNVMem
                (E_NVMEM_M_FS_ID.ID_FS_CHAN_SENSOR_AUTO_FLAG, (SLAVEBOARD.SLAVE1 == form.slave ? 0 : 1)));
                // The flag is read at index 0 for SLAVE1, else 1, using form.slave. Any nonzero
                // value means Auto.
                if (mode != 0)
                {// Auto
                    cbox.SelectedIndex = 0; return;
                }

                // 讀取combox value
                int value = Opts.ConvertT<int>(CUpdateBuffer.GetNvmemValue(data.eeprom));
                // Index 0 of this table is UNKNOWN. A stored value equal to UNKNOWN with the flag
                // cleared still shows "Auto".
                ArrayList idx2Value = ISMIndex2Value;

                for (int i = 0; i < idx2Value.Count; i++)
                {
                    if ((int)idx2Value[i] == value)
                    {
                        cbox.SelectedIndex = i; return;
                    }
                }
            }
            catch (Exception ) { }
            #endregion

        }
        #endregion



        #region 存檔設定

        public static void SaveUI_ComboBox_Analog(CfgData data)
        {
            ComboBox cbox = (ComboBox)data.ui.ctrl;
            // Nothing is written when the control is disabled or nothing is selected.
            if (false == data.Enable || cbox.SelectedIndex < 0) return;

            try
            {
                ChannelForm form = (ChannelForm)cbox.FindForm();

                // Get combox type value
                byte value = Opts.ConvertT<byte>(AnalogIndex2Value[cbox.SelectedIndex]);

                // Save
                int slaveOffset = (SLAVEBOARD.SLAVE1 == form.slave ? 0 : 2);
                
                // The sensor value is written at offset 0 for SLAVE1, else 2, within the DataID
                // record. The ISM save uses the next slot (1 or 3), so both kinds of setting share
                // this record.
                CUpdateBuffer.SetNvmemValue(data.eeprom.boardIdx, data.eeprom.res.DataID, slaveOffset, value);
            }
            catch(Exception ) { }
        }

        public static void SaveUI_ComboBox_ISM(CfgData data)
        {
            ComboBox cbox = (ComboBox)data.ui.ctrl;
            if (false == data.Enable || cbox.SelectedIndex < 0) return;

            try
            {
                ChannelForm form = (ChannelForm)cbox.FindForm();
                // SENSOR_TYPE_UNKNOWN here means "Auto" was picked. The auto flag written next is
                // 1 for it and 0 otherwise, at index 0 or 1 by slave.
                E_SENSOR_TYPE type = (E_SENSOR_TYPE)ISMIndex2Value[cbox.SelectedIndex];

                //sensor auto flag
                CUpdateBuffer.SetNvmemValue(data.eeprom.boardIdx, E_NVMEM_M_FS_ID.ID_FS_CHAN_SENSOR_AUTO_FLAG, 
                      (SLAVEBOARD.SLAVE1 == form.slave ? 0 : 1), 
                     (byte)(E_SENSOR_TYPE.SENSOR_TYPE_UNKNOWN == type ? 1 : 0));


                //sensor
                if (E_SENSOR_TYPE.SENSOR_TYPE_UNKNOWN != type)
                {                   
                    // Only a concrete type is stored. Choosing Auto leaves the previously stored
                    // type in place.
                    byte value = Opts.ConvertT<byte>(type);
                    // For example, SLAVE1 gives offset 1 and any other slave gives offset 3, one
                    // past the slots used by SaveUI_ComboBox_Analog.
                    int j = (SLAVEBOARD.SLAVE1 == form.slave ? 0 : 2) + 1;
                    CUpdateBuffer.SetNvmemValue(data.eeprom.boardIdx, data.eeprom.res.DataID, j, value);
                }
            }
            catch (Exception ) { }
        }
        #endregion
    }
}
