/*
 * Sets the group box caption from the RS485 mode combo: data-logger mode takes translated text
 * Message25 and any other index takes Message23. Any exception, such as a missing translation key,
 * is swallowed.
 */
using System;
using System.Windows.Forms;

namespace M300DRALAVODll.GroupBoxData.RS485
{
	public struct PrinterOrDatalog
	{
		public static void SetUI_GroupBox(CfgData data)
		{
			try
			{
				GroupBox gb = (GroupBox)data.ui.ctrl;
				if (((ComboBox)TabForm1.GetInstance().m_UI_DATA[TabForm1.GetInstance().RS485Mode].ui.ctrl).SelectedIndex == (int)E_485Mode.RS485_DATALOG)
				{
					gb.Text = TabForm1.GetInstance().message_translation["Message25"];
				}
				else
				{
					gb.Text = TabForm1.GetInstance().message_translation["Message23"];
				}
			}
			catch (Exception)
			{
			}
		}
	}
}
