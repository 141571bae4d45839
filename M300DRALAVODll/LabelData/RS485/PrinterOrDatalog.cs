/*
 * Adapts the RS485 labels to the mode combo. The caption switches between translated texts
 * Message26 (data-logger mode) and Message24, and the unit label shows only in printer mode.
 * Exceptions are swallowed, leaving the label as it was.
 */
using System;
using System.Windows.Forms;

namespace M300DRALAVODll.LabelData.RS485
{
	public struct PrinterOrDatalog
	{
		public static void SetUI_Label(CfgData data)
		{
			try
			{
				Label label = (Label)data.ui.ctrl;
				if (((ComboBox)TabForm1.GetInstance().m_UI_DATA[TabForm1.GetInstance().RS485Mode].ui.ctrl).SelectedIndex == (int)E_485Mode.RS485_DATALOG)
				{
					label.Text = TabForm1.GetInstance().message_translation["Message26"];
				}
				else
				{
					label.Text = TabForm1.GetInstance().message_translation["Message24"];
				}
			}
			catch (Exception)
			{
			}
		}
		public static void SetUI_Label_Unit(CfgData data)
		{
			try
			{
				Label label = (Label)data.ui.ctrl;
				// Any mode other than printer, including no selection (-1), hides the unit label.
				if (((ComboBox)TabForm1.GetInstance().m_UI_DATA[TabForm1.GetInstance().RS485Mode].ui.ctrl).SelectedIndex == (int)E_485Mode.RS485_PRINTER)
				{
					label.Visible = true;
				}
				else
				{
					label.Visible = false;
				}
			}
			catch (Exception)
			{
			}
		}
	}
}
