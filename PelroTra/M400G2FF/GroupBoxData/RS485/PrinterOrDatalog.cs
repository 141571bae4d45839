/*
 * Sets the RS485 group box caption from the RS485 mode combo box on the shared TabForm1 instance.
 * Mode index 2 gives the translation Message25, and any other index gives Message23.
 */
namespace PelroTra.M400G2FF.GroupBoxData.RS485
{
	using System;
	using System.Windows.Forms;
    using PelroTra;
	public struct PrinterOrDatalog
	{
        public static void SetUI_GroupBox(CfgData data)
        {
            // Any failure is swallowed and leaves the caption as it was. Failures include the
            // control not being a GroupBox, the mode control not being a ComboBox, or a missing
            // translation key.
            try
            {
                GroupBox groupBox = (GroupBox)data.ui.ctrl;
                if (((ComboBox)TabForm1.GetInstance().m_UI_DATA[TabForm1.GetInstance().RS485Mode].ui.ctrl).SelectedIndex == 2)
                { groupBox.Text = TabForm1.GetInstance().message_translation["Message25"]; }
                else
                { groupBox.Text = TabForm1.GetInstance().message_translation["Message23"]; }

            }
            catch (Exception)
            {
            }
            try
            {
                GroupBox groupBox = (GroupBox)data.ui.ctrl;
                if (((ComboBox)TabForm1.GetInstance().m_UI_DATA[TabForm1.GetInstance().RS485Mode].ui.ctrl).SelectedIndex == 2)
                { groupBox.Text = TabForm1.GetInstance().message_translation["Message25"]; }
                else
                { groupBox.Text = TabForm1.GetInstance().message_translation["Message23"]; }
            }
            catch (Exception)
            {
            }
        }
	}
}
