/*
 * Sets the RS485 group box caption from the translation table, reaching the RS485 mode combo box
 * through the form's UI data map; any exception is swallowed and the caption stays as it was.
 */
using System;
using System.Windows.Forms;

namespace PelroTra.LANVETIA.GroupBoxData.RS485
{
	public struct PrinterOrDatalog
	{
		public static void SetUI_GroupBox(CfgData data)
		{
			try
			{
				GroupBox lb = (GroupBox)data.ui.ctrl; 
				ComboBox comb = (ComboBox)TabForm1.GetInstance().m_UI_DATA[TabForm1.GetInstance().RS485Mode].ui.ctrl;

				if (comb.SelectedIndex == 2)
				{
					lb.Text = TabForm1.GetInstance().message_translation["Message25"];
				}
				else
				{
					lb.Text = TabForm1.GetInstance().message_translation["Message25"];
				}
			}
			catch (Exception)
			{
			}
		}
	}
}
