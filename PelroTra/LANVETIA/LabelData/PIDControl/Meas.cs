/*
 * Sets the PID measurement unit label from the PID channel and measurement combo boxes, looking
 * the unit up in the shared unit dictionary and renaming some units for display.
 */
using System.Windows.Forms;

namespace PelroTra.LANVETIA.LabelData.PIDControl
{
	public struct Meas
	{
		public static void SetUI_Label(CfgData data)
		{
			TabForm1 tf = TabForm1.GetInstance();

			SLAVEBOARD b = SLAVEBOARD.SLAVE_SUM;
			// Channel index 1 or 2 maps to SLAVE1 or SLAVE2 and measurement index 1 to 4 maps to
			// M_01 to M_04; any other index, including 0, blanks the label.
			switch (tf.pid1Ch.SelectedIndex)
			{
			case 1:
				b = SLAVEBOARD.SLAVE1;
				break;
			case 2:
				b = SLAVEBOARD.SLAVE2;
				break;
			default:
				data.ui.ctrl.Text = "";
				return;
			}
			E_MEAID m = E_MEAID.M_NONE;
			switch (tf.pid1Meas.SelectedIndex)
			{
			case 1:
				m = E_MEAID.M_01; break;
			case 2:
				m = E_MEAID.M_02; break;
			case 3:
				m = E_MEAID.M_03; break;
			case 4:
				m = E_MEAID.M_04; break;
			default:
				data.ui.ctrl.Text = "";
				return;
			}

			// The g_UnitDict indexer throws if the returned unit index has no entry.
			E_MEASUNITINDEX idx = CUpdateBuffer.GetCurrentMeas(b, m);
						
			data.ui.ctrl.Text = M300DRALAVODll.ComboBoxData.ChannelSetup.Unit.g_UnitDict[idx];

			if (data.ui.ctrl.Text == "O2" || data.ui.ctrl.Text == "O3")
			{
				data.ui.ctrl.Text = "ppm" + data.ui.ctrl.Text;
			}
			if (data.ui.ctrl.Text == "TDS (CaCO3)" || data.ui.ctrl.Text == "TDS (NaCl)")
			{
				data.ui.ctrl.Text = "ppmTDS";
			}
			if (data.ui.ctrl.Text == "ORP")
			{
				data.ui.ctrl.Text = "V ORP";
			}
			if (data.ui.ctrl.Text == "Amps O3")
			{
				data.ui.ctrl.Text = "nA O3";
			}
			if (data.ui.ctrl.Text == "Amps O2")
			{
				data.ui.ctrl.Text = "nA O2";
			}
		}
	}
}
