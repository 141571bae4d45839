/*
 * Shows the instrument model name read from nonvolatile memory and records the matching model type
 * in the static TabForm1.m_ModelType, which other code can read afterwards.
 */
namespace PelroTra.M400G2FF.LabelData.System
{
	using global::System;
	using global::System.Collections.Generic;
	using global::System.ComponentModel;
	using global::System.Drawing;
	using global::System.Data;
	using global::System.Linq;
	using global::System.Text;
	using global::System.Windows.Forms;

	public struct Model
	{
        /// <summary>
        /// Maps a stored model number to its display name; the dictionary holds one entry.
        /// </summary>
        public readonly static Dictionary<string, string> items = new Dictionary<string, string>()
        {
            { "30374121", "M400 4-wire FF" }, 
        };
		public static void SetUI_Label(CfgData data)
		{
            // Without an eeprom entry and its resource nothing is read, so neither the label nor
            // m_ModelType changes.
            if (null == data.eeprom || null == data.eeprom.res)
            {
                return;
            }
			Label labelBox = (Label)data.ui.ctrl;
            labelBox.Visible = data.Visible;
            String modelNoKey = (string)CUpdateBuffer.GetNvmemValue(data.eeprom);
			// A stored number missing from items throws KeyNotFoundException here, before
			// m_ModelType is set.
			labelBox.Text = items[modelNoKey];

			foreach (KeyValuePair<string, string> item in items)
			{
				if (modelNoKey.CompareTo(item.Value) == 0)
				{
					modelNoKey = item.Key;
					break;
				}
			}
			TabForm1.m_ModelType = PelroTra.M400G2FF.Model.g_ModelNo[modelNoKey];
		}
	}
}
