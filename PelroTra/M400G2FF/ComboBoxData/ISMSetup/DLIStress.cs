/*
 * Holds two fixed tables, DLI stress Low/Medium/High as 0–2 and learning Off/On as 0/1. It also
 * has two wrappers that pass combo-box handling to Opts only when a sensor is present. AllChan1
 * checks board SLAVE1. AllChan2 first requires a second channel and then checks SLAVE2. When no
 * sensor is found they clear data.Enable and skip Opts.SetUI_ComboBox, while the save methods
 * always call Opts.SaveUI_ComboBox.
 */
using PelroTra.M400G2FF;
using System.Collections;
using System.Windows.Forms;

namespace PelroTra.M400G2FF.ComboBoxData.ISMSetup
{
    public struct DLIStress
    {
        public static readonly object[] items = new object[] { "Low", "Medium", "High" };
        public static readonly ArrayList Index2Value = new ArrayList() { 0, 1, 2 };

    }

    public struct LearningDLI
    {
        public static readonly object[] items = new object[] { "Off", "On" };
        public static readonly ArrayList Index2Value = new ArrayList() { 0, 1 };

    }

    public struct AllChan1
    {
        public static void SetUI_ComboBox(CfgData data)
        {
            var curType = CUpdateBuffer.GetCurrentSensorType(SLAVEBOARD.SLAVE1);
            // Only CHANNEL_ATTR_NOSENSOR disables; any other attribute enables the box.
            if (curType.Key == E_CHANNEL_ATTR.CHANNEL_ATTR_NOSENSOR)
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

    public struct AllChan2
    {
        public static void SetUI_ComboBox(CfgData data)
        {
            // Tested first so that SLAVE2 is queried only when a second channel exists.
            if (!TabForm1.HasChannel2())
            {
                data.Enable = false;
                return;
            }
            var curType = CUpdateBuffer.GetCurrentSensorType(SLAVEBOARD.SLAVE2);
            if (curType.Key == E_CHANNEL_ATTR.CHANNEL_ATTR_NOSENSOR)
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
