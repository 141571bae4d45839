/*
 * Shows the instrument model description and records the model type. The stored string is read
 * from nonvolatile memory, displayed through the items table, and then mapped via g_ModelNo into
 * TabForm1.m_ModelType.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;

namespace M300DRALAVODll.LabelData.System
{
	public struct Model
	{
        public static readonly Dictionary<string, string> items = new Dictionary<string, string>
        {
            { "30280770", "M300 Process mixed 1-CH 1/4 DIN" },
            { "30280771", "M300 Process mixed 1-CH 1/2 DIN" },
            { "30280772", "M300 Process mixed 2-CH 1/4 DIN" },
            { "30280773", "M300 Process mixed 2-CH 1/2 DIN" },
            { "30280774", "M300 Cond/Analog 2-CH 1/4 DIN" },
            { "30280775", "M300 Cond/Analog 2-CH 1/2 DIN" },
            { "30280776", "M300 Water mixed 1-CH 1/4 DIN" },
            { "30280777", "M300 Water mixed 1-CH 1/2 DIN" },
            { "30280778", "M300 Water mixed 2-CH 1/4 DIN" },
            { "30280779", "M300 Water mixed 2-CH 1/2 DIN" }
        };

		public static void SetUI_Label(CfgData data)
		{
			// Without an eeprom entry or its res there is nothing to read, so the label and the
			// model type stay unchanged.
			if (data.eeprom == null || data.eeprom.res == null)
			{
				return;
			}
			Label lbl = (Label)data.ui.ctrl;
			lbl.Visible = data.Visible;
            string model = (string)CUpdateBuffer.GetNvmemValue(data.eeprom);
			// A stored value that is not a key of items throws KeyNotFoundException here, before
			// m_ModelType is set.
			lbl.Text = items[model];
			foreach (KeyValuePair<string, string> item in items)
			{
				if (model.CompareTo(item.Value) == 0)
				{
					model = item.Key; // translate the model description into its part number
					break;
				}
			}
			TabForm1.m_ModelType = M300DRALAVODll.Model.g_ModelNo[model];
		}
	}
}
