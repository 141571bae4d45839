/*
 * Drives the RS485 text label and its unit label from the RS485 mode combo on the shared TabForm1.
 * Each method reads the combo's SelectedIndex afresh and swallows any exception, which leaves the
 * label unchanged.
 */
namespace PelroTra.M400G2FF.LabelData.RS485
{
	using global::System;
	using global::System.Collections.Generic;
	using global::System.Linq;
	using global::System.Text;
	using global::System.Windows.Forms;
    using PelroTra;
	public struct PrinterOrDatalog
	{
        public static void SetUI_Label(CfgData data)
        {
            try
            {
                Label label = (Label)data.ui.ctrl;
                // Mode index 2 shows Message26, and any other index shows Message24.
                if (((ComboBox)TabForm1.GetInstance().m_UI_DATA[TabForm1.GetInstance().RS485Mode].ui.ctrl).SelectedIndex == 2)
                { label.Text = TabForm1.GetInstance().message_translation["Message26"]; }
                else
                { label.Text = TabForm1.GetInstance().message_translation["Message24"]; }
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
                // The unit label is shown only for mode index 1; index 0, index 2 and any other
                // value hide it.
                if (((ComboBox)TabForm1.GetInstance().m_UI_DATA[TabForm1.GetInstance().RS485Mode].ui.ctrl).SelectedIndex != 1)
                { label.Visible = false; }
                else
                { label.Visible = true; }
            }
            catch (Exception)
            {

            }
        }
	}
}
