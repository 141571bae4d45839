/*
 * Shows the serial number read from nonvolatile memory, substituting a fixed default when the
 * stored value holds a 0xFF character.
 */
namespace PelroTra.M400G2FF.LabelData.System
{
	using global::System;
	using global::System.Collections.Generic;
	using global::System.ComponentModel;
	using global::System.Drawing;
	using global::System.Data;
	using global::System.Text;
	using global::System.Windows.Forms;

	public struct SN
	{
		public static void SetUI_Label(CfgData data)
		{
            if (null == data.eeprom || null == data.eeprom.res)
            {
                return;
            }
			Label labelBox = (Label)data.ui.ctrl;
            labelBox.Visible = data.Visible;

			String strSN = CUpdateBuffer.GetNvmemValue(data.eeprom).ToString();
			// Only the first ten characters are checked, so the stored string needs at least ten.
			// Any 0xFF among them replaces the whole string with the default.
			for (int i = 0; i < 10; i++)
			{
				if (strSN[i] == 0xFF)
				{
                    strSN = "B000000001";
					break;
				}
			}
			labelBox.Text = strSN;
		}
	}
}
