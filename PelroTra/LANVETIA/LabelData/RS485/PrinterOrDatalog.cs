/*
 * Sets RS485 label text and visibility from the RS485 mode combo box, found through the form's UI
 * data map; both methods swallow any exception and leave the label as it was.
 */
using System;
using System.Windows.Forms;

namespace PelroTra.LANVETIA.LabelData.RS485
{
    public struct PrinterOrDatalog
    {
        public static void SetUI_Label(CfgData data)
        {
            // Get label control 
            try
            {
                Label lb = (Label)data.ui.ctrl;
                ComboBox comb = (ComboBox)TabForm1.GetInstance().m_UI_DATA[TabForm1.GetInstance().RS485Mode].ui.ctrl;
				
				// Mode index 2 shows Message26; every other index, including -1, shows Message24.
				if (comb.SelectedIndex == 2)
                {
                    lb.Text = TabForm1.GetInstance().message_translation["Message26"];
                }
                else
                {
                    lb.Text = TabForm1.GetInstance().message_translation["Message24"];
                }
            }
            catch (Exception)
            {
            }
        }

		public static void SetUI_Label_Unit(CfgData data)
		{
			// Get label control 
			try
			{
				Label lb = (Label)data.ui.ctrl;
				ComboBox comb = (ComboBox)TabForm1.GetInstance().m_UI_DATA[TabForm1.GetInstance().RS485Mode].ui.ctrl;

				// The unit label is shown only for mode index 1.
				if (comb.SelectedIndex == 1)
				{
					lb.Visible = true;
				}
				else
				{
					lb.Visible = false;
				}
			}
			catch (Exception)
			{
			}
		}
    }
}
