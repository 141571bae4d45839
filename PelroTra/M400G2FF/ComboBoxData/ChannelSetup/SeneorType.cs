/*
 * Supplies the Sensor Type choices for the channel setup screen and moves the chosen type between
 * a ComboBox and the NVMem buffer. Each menu has a label array and an ArrayList of E_SENSOR_TYPE
 * values, matched by position. The public properties return the FF type-1 pair only for
 * MODEL_TYPE_1 and null for any other model. SetUI_* methods fill the combo and select the entry
 * whose value equals what the buffer holds, and SaveUI_* methods turn the selected index back into
 * a byte and write it to the buffer. For ISM sensors a per-slave auto flag takes precedence over
 * the stored type.
 */
using System;
using System.Windows.Forms;
using System.Collections;

namespace PelroTra.M400G2FF.ComboBoxData.ChannelSetup
{
  public struct SeneorType
  {
    // 以下為 [Channel Setup] [General] [Sensor Type] 選單的選項創建                    //
    public static object[] ISMitems
    {
      // Index i of the returned labels describes index i of ISMIndex2Value, so both properties
      // must keep picking from the same model branch.
      get { return TabForm1.m_ModelType == E_MODEL_TYPE.MODEL_TYPE_1 ? FF_ISMitems_Type1  : null ; }
    }
    public static ArrayList ISMIndex2Value
    {
      get { return TabForm1.m_ModelType == E_MODEL_TYPE.MODEL_TYPE_1 ? FF_ISMIndex2Value_Type1  : null ; }
    }

    // 以下為 [Channel Setup] [General] [Analog Sensor] 選單的選項創建                   //
    public static object[] Analogitems
    {
      get { return TabForm1.m_ModelType == E_MODEL_TYPE.MODEL_TYPE_1 ? FF_Analogitems_Type1  : null ; }
    }
    public static ArrayList AnalogIndex2Value
    {
      get { return TabForm1.m_ModelType == E_MODEL_TYPE.MODEL_TYPE_1 ? FF_AnalogIndex2Value_Type1  : null ; }
    }

    /// <summary>
    /// Reads the channel attribute byte straight from the main board's EEPROM buffer, with one byte
    /// per slave: SLAVE1 at the attribute's start address and any other slave one byte after it.
    /// </summary>
    public static E_CHANNEL_ATTR GetSensorType(CfgData data)
    {
      CUpdateBuffer cUpdateBuffer = CUpdateBuffer.GetInstance() ;

      Model model = Model.GetInstance() ;
      SLAVEBOARD slave = ((NVMemOffset_Paremeter)data.eeprom.offset).slave;

      S_NVMEM_DATA_RES attr = model.NVMem_Main_FS_Table[E_NVMEM_M_FS_ID.ID_FS_CHANNEL_ATTRIBUTE];

      // The flat index is page times page size plus start address plus slave offset; for example,
      // with a page size of 64, Page 2, StartAddr 10 and a non-SLAVE1 slave, it is 2*64+10+1 =
      // 139.
      return (E_CHANNEL_ATTR)cUpdateBuffer.EEPROMBuf[(int)BOARDINDEX.BOARDINDEX_MAIN][attr.Page * CUpdateBuffer.GetNvmemPageSize(BOARDINDEX.BOARDINDEX_MAIN) + attr.StartAddr + (slave == SLAVEBOARD.SLAVE1 ? 0 : 1)] ;
    }

    public static void SetUI_ComboBox_Analog(CfgData data)
    {
      // Any exception below is swallowed, including one from a null table when the model is not
      // MODEL_TYPE_1, so the combo may end up with no matching selection.
      try {
        ComboBox combo = (ComboBox)data.ui.ctrl;
        combo.Visible = data.Visible;

        ChannelForm channelForm = (ChannelForm)combo.FindForm();

        object[] items = Analogitems;
        TabForm1.ComboBoxAddRange(combo, items);

        // The stored value is located through the CfgData's own eeprom descriptor, not through the
        // fixed offsets that SaveUI_ComboBox_Analog writes to.
        Int32    value = Opts.ConvertT<Int32>(CUpdateBuffer.GetNvmemValue(data.eeprom));

        ArrayList idxTable = AnalogIndex2Value;
        // Linear search for the stored value; if nothing matches, SelectedIndex stays as
        // ComboBoxAddRange left it.
        for (Int32 idx = 0 ; idx < idxTable.Count ; ++idx)
        {
          if ((Int32)idxTable[idx] == value)
          {
            combo.SelectedIndex = idx;
            break;
          }
        }
      } catch (Exception) {}
    }

    public static void SetUI_ComboBox_ISM(CfgData data)
    {
      try {
        ComboBox combo = (ComboBox)data.ui.ctrl;
        combo.Visible = data.Visible;

        ChannelForm channelForm = (ChannelForm)combo.FindForm();

        // Add items to combo box
        object[] items = ISMitems;
        TabForm1.ComboBoxAddRange(combo, items);

        // The auto flag is an indexed entry: index 0 for SLAVE1 and 1 for the other slave, taken
        // from the form's slave rather than from data.
        Byte autoVal = (Byte)CUpdateBuffer.GetNvmemValue(new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_CHAN_SENSOR_AUTO_FLAG, (channelForm.slave == SLAVEBOARD.SLAVE1 ? 0 : 1)));
        // A nonzero flag selects index 0, which is "Auto" paired with SENSOR_TYPE_UNKNOWN, and the
        // stored type is not consulted.
        if (autoVal != 0)
        {
          combo.SelectedIndex = 0;
        }
        else
        {
          Int32 value = Opts.ConvertT<Int32>(CUpdateBuffer.GetNvmemValue(data.eeprom));

          ArrayList idxTable = ISMIndex2Value;
          for (Int32 idx = 0 ; idx < idxTable.Count ; ++idx)
          {
            if ((Int32)idxTable[idx] == value)
            {
              combo.SelectedIndex = idx;
              break;
            }
          }
        }
      } catch (Exception) {}
    }

    public static void SaveUI_ComboBox_Analog(CfgData data)
    {
      ComboBox combo = (ComboBox)data.ui.ctrl;
      // Nothing is written while the control is disabled or has no selection (SelectedIndex -1).
      if (!(data.Enable && combo.SelectedIndex >= 0))
        return;

      try {
        ChannelForm channelForm  = (ChannelForm)combo.FindForm() ;
        Byte value = Opts.ConvertT<Byte>(AnalogIndex2Value[combo.SelectedIndex]);

        // Analog type bytes sit at offset 0 for SLAVE1 and 2 otherwise, one byte before the
        // matching ISM type byte.
        Int32 address = (channelForm.slave == SLAVEBOARD.SLAVE1 ? 0 : 2); // Offset in byte
        CUpdateBuffer.SetNvmemValue(data.eeprom.boardIdx, data.eeprom.res.DataID, address, value);
      } catch (Exception) {}
    }

    public static void SaveUI_ComboBox_ISM(CfgData data)
    {
      ComboBox combo = (ComboBox)data.ui.ctrl;
      if (!(data.Enable && combo.SelectedIndex >= 0))
        return;

      try {
        ChannelForm channelForm  = (ChannelForm)combo.FindForm() ;

        E_SENSOR_TYPE type = (E_SENSOR_TYPE)ISMIndex2Value[combo.SelectedIndex];

        // Picking "Auto" (SENSOR_TYPE_UNKNOWN) writes flag 1; any concrete type writes 0, so
        // reloading shows the same choice.
        CUpdateBuffer.SetNvmemValue(data.eeprom.boardIdx, E_NVMEM_M_FS_ID.ID_FS_CHAN_SENSOR_AUTO_FLAG,
          channelForm.slave == SLAVEBOARD.SLAVE1 ? 0 : 1,
          (Byte)(type == E_SENSOR_TYPE.SENSOR_TYPE_UNKNOWN ? 1 : 0));

        // With Auto chosen the stored type byte is left as it was, and only the flag changes.
        if (type != E_SENSOR_TYPE.SENSOR_TYPE_UNKNOWN)
        {
          Byte value = Opts.ConvertT<Byte>(type);

          // ISM type bytes land at offset 1 for SLAVE1 and 3 otherwise, e.g. 2 + 1 = 3 for the
          // second slave.
          Int32 address = (channelForm.slave == SLAVEBOARD.SLAVE1 ? 0 : 2) + 1; // Offset in byte
          CUpdateBuffer.SetNvmemValue(data.eeprom.boardIdx, data.eeprom.res.DataID, address, value);
        }
      } catch (Exception) {}
    }

    /// <summary>
    /// Each label array and its value list must keep equal length and order; here five labels pair
    /// with five values.
    /// </summary>
    private static readonly object[] ISMitems_Type1 = new object[] { "Auto", "pH/ORP", "pH/pNa", "Cond4e", "UniCond" } ;  // 對應 SeneorType.ToString() 字串
    private static readonly ArrayList ISMIndex2Value_Type1 = new ArrayList() { // 對應 SeneorType 值
      E_SENSOR_TYPE.SENSOR_TYPE_UNKNOWN,
      E_SENSOR_TYPE.SENSOR_TYPE_PH,
      E_SENSOR_TYPE.SENSOR_TYPE_PHPNA,
      E_SENSOR_TYPE.SENSOR_TYPE_COND4_1W,
      E_SENSOR_TYPE.SENSOR_TYPE_COND2_RS
    };

    private static readonly object[] ISMitems_Type2 = new object[] { "Auto", "pH/ORP", "pH/pNa", "O2hi", "O2lo", "O3", "Cond4e", "UniCond", "O2opt", "CO2" };
    private static readonly ArrayList ISMIndex2Value_Type2 = new ArrayList() { // 對應 SeneorType 值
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

    private static readonly object[] ISMitems_Type3 = new object[] { "Auto", "pH/ORP", "pH/pNa", "O2hi", "O2lo", "O2Trace", "O3", "Cond4e", "UniCond", "O2opt", "CO2", "CO2HI", "TDL" };
    private static readonly ArrayList ISMIndex2Value_Type3 = new ArrayList() { // 對應 SeneorType 值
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
    /// Eleven labels pair with eleven values; index 0 must stay "Auto" with SENSOR_TYPE_UNKNOWN
    /// because both ISM UI methods treat index 0 as the auto choice.
    /// </summary>
    private static readonly object[] FF_ISMitems_Type1 = new object[] { "Auto", "pH/ORP", "pH/pNa", "O2hi", "O2lo", "O2Trace", "O3", "Cond4e", "UniCond", "O2opt", "CO2" };
    private static readonly ArrayList FF_ISMIndex2Value_Type1 = new ArrayList() { // 對應 SeneorType 值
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

    private static readonly object[] Analogitems_Type1 = new object[] { "pH/ORP", "Cond2e", "Cond4e" } ;  // 對應 SeneorType.ToString() 字串
    private static readonly ArrayList AnalogIndex2Value_Type1 = new ArrayList() { // 對應 SeneorType 值
      E_SENSOR_TYPE.SENSOR_TYPE_PH,
      E_SENSOR_TYPE.SENSOR_TYPE_COND2_1W,
      E_SENSOR_TYPE.SENSOR_TYPE_COND4_1W
    } ;

    private static readonly object[] Analogitems_Type2 = new object[] { "pH/ORP", "O2hi", "O2lo", "O3", "Cond2e", "Cond4e", "CO2" } ;  // 對應 SeneorType.ToString() 字串
    private static readonly ArrayList AnalogIndex2Value_Type2 = new ArrayList() { // 對應 SeneorType 值
      E_SENSOR_TYPE.SENSOR_TYPE_PH,
      E_SENSOR_TYPE.SENSOR_TYPE_O2HI,
      E_SENSOR_TYPE.SENSOR_TYPE_O2LOW,
      E_SENSOR_TYPE.SENSOR_TYPE_O3,
      E_SENSOR_TYPE.SENSOR_TYPE_COND2_1W,
      E_SENSOR_TYPE.SENSOR_TYPE_COND4_1W,
      E_SENSOR_TYPE.SENSOR_TYPE_CO2
    } ;

    private static readonly object[] Analogitems_Type3 = new object[] { "pH/ORP", "O2hi", "O2lo", "O2Trace", "O3", "Cond2e", "Cond4e", "CO2" } ;  // 對應 SeneorType.ToString() 字串
    private static readonly ArrayList AnalogIndex2Value_Type3 = new ArrayList() { // 對應 SeneorType 值
      E_SENSOR_TYPE.SENSOR_TYPE_PH,
      E_SENSOR_TYPE.SENSOR_TYPE_O2HI,
      E_SENSOR_TYPE.SENSOR_TYPE_O2LOW,
      E_SENSOR_TYPE.SENSOR_TYPE_O2TRACE,
      E_SENSOR_TYPE.SENSOR_TYPE_O3,
      E_SENSOR_TYPE.SENSOR_TYPE_COND2_1W,
      E_SENSOR_TYPE.SENSOR_TYPE_COND4_1W,
      E_SENSOR_TYPE.SENSOR_TYPE_CO2
    };

    /// <summary>
    /// Seven labels pair with seven values, and there is no Auto entry because the analog methods
    /// have no auto flag; SaveUI_ComboBox_Analog converts each value to a Byte.
    /// </summary>
    private static readonly object[] FF_Analogitems_Type1 = new object[] { "pH/ORP", "O2hi", "O2lo", "O2Trace", "Cond2e", "Cond4e", "CO2" } ;  // 對應 SeneorType.ToString() 字串
    private static readonly ArrayList FF_AnalogIndex2Value_Type1 = new ArrayList() { // 對應 SeneorType 值
      E_SENSOR_TYPE.SENSOR_TYPE_PH,
      E_SENSOR_TYPE.SENSOR_TYPE_O2HI,
      E_SENSOR_TYPE.SENSOR_TYPE_O2LOW,
      E_SENSOR_TYPE.SENSOR_TYPE_O2TRACE,
      E_SENSOR_TYPE.SENSOR_TYPE_COND2_1W,
      E_SENSOR_TYPE.SENSOR_TYPE_COND4_1W,
      E_SENSOR_TYPE.SENSOR_TYPE_CO2
    } ;
  }
}
