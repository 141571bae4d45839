/*
 * Shows the model name and serial number stored in NVMEM, and sets TabForm1's model type by
 * looking the model number up in g_ModelNo. Both setters do nothing when the data has no eeprom
 * descriptor or result.
 */
using System.Collections.Generic;
using System.Windows.Forms;

namespace PelroTra.LANVETIA.LabelData.System
{
    public struct Model
    {
        /// <summary>
        /// Maps the model number string read from NVMEM to the displayed model name.
        /// </summary>
        public static readonly Dictionary<string, string> items = new Dictionary<string, string>()
        {
            {"30374111", "M400 Type1"},
            {"30374112", "M400 Type2"},
			{"30374113", "M400 Type3"}
        };

        public static void SetUI_Label(CfgData data)
        {
            if (null == data.eeprom || null == data.eeprom.res) { return; }

            Label lb = (Label)data.ui.ctrl;

            lb.Visible = data.Visible;

            string t = (string)CUpdateBuffer.GetNvmemValue(data.eeprom);

            // The indexer throws KeyNotFoundException if the stored number is not one of the keys
            // above.
            lb.Text = items[t];

            // for C# can not getvalue outside vs, convert DevNo to Tag
            foreach (KeyValuePair<string, string> kv in items)
            {
                if (0 == t.CompareTo(kv.Value))
                {
                    t = kv.Key;
                    break;
                }
            }

            TabForm1.m_ModelType = LANVETIA.Model.g_ModelNo[t];
        }
    }

    public struct SN
    {
        public static void SetUI_Label(CfgData data)
        {
            if (null == data.eeprom || null == data.eeprom.res) { return; }

            Label lb = (Label)data.ui.ctrl;
            lb.Visible = data.Visible;
            string value = CUpdateBuffer.GetNvmemValue(data.eeprom).ToString();

            // Any character with code 255 among the first ten replaces the whole value with
            // "B000000001"; the value must have at least ten characters, or indexing throws.
            for (int n = 0; n < 10; ++n)
            {
                if (255 == value[n])
                {
                    value = "B000000001";
                    break;
                }
            }

            lb.Text = value;
        }
    }
}
