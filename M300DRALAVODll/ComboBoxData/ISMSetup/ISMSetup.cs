/*
 * Supplies the stress-level choices and the per-channel combo-box handlers. Each channel handler
 * disables its box and returns before filling it when the matching sensor reports no channel
 * attribute; the second also does this when the form has no second channel. Otherwise filling and
 * saving are handed to Opts.
 */
using M300DRALAVODll.Comm;
using System.Collections;
using System.Windows.Forms;

namespace M300DRALAVODll.ComboBoxData.ISMSetup
{
    public struct DLIStress
    {
        public static readonly object[] items = new object[] { "Low", "Medium", "High" };
        public static readonly ArrayList Index2Value = new ArrayList() { 0, 1, 2 };
    }

    public struct AllChan1
    {
        /// <summary>
        /// Enable is set explicitly on both paths, so the result reflects only the current sensor
        /// state rather than any earlier value held in data.
        /// </summary>
        public static void SetUI_ComboBox(CfgData data)
        {
            // 没有接第一个传感器
            if (CUpdateBuffer.GetCurrentSensorType(SLAVEBOARD.SLAVE1).Key
                == E_CHANNEL_ATTR.CHANNEL_ATTR_NONE)
            { data.Enable = false; return; }

            data.Enable = true;
            Opts.SetUI_ComboBox(data);
        }
        /// <summary>
        /// Saving does not repeat the sensor check; it delegates straight to Opts.
        /// </summary>
        public static void SaveUI_ComboBox(CfgData data)
        {
            Opts.SaveUI_ComboBox(data);
        }
    }
    public struct AllChan2
    {
        public static void SetUI_ComboBox(CfgData data)
        {
            // The channel check comes first, so the second sensor's type is only queried when the
            // form has a second channel.
            if (!TabForm1.HasChannel2())
            { data.Enable = false; return; }
            
            // 没有接第二个传感器
            if (CUpdateBuffer.GetCurrentSensorType(SLAVEBOARD.SLAVE2).Key
                == E_CHANNEL_ATTR.CHANNEL_ATTR_NONE)
            { data.Enable = false; return; }

            data.Enable = true;

            Opts.SetUI_ComboBox(data);
        }
        public static void SaveUI_ComboBox(CfgData data)
        {
            Opts.SaveUI_ComboBox(data);
        }
    }
}
