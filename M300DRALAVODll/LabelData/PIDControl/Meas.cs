/*
 * Sets the PID measurement label from the singleton form's pid1Ch and pid1Meas combos: index 1 or
 * 2 chooses the slave board, 1 to 4 the measurement, and any other index blanks the text. The unit
 * read from CUpdateBuffer is looked up in g_UnitDict, and a few names are rewritten, e.g. "ORP" to
 * "V ORP".
 */
using System.Windows.Forms;

namespace M300DRALAVODll.LabelData.PIDControl
{
	public struct Meas
	{
		public static void SetUI_Label(CfgData data)
		{
			TabForm1 thisForm = TabForm1.GetInstance();
			SLAVEBOARD slaveX = SLAVEBOARD.SLAVE_SUM;
			switch (thisForm.pid1Ch.SelectedIndex)
			{
			case 1:
				slaveX = SLAVEBOARD.SLAVE1;
				break;
			case 2:
				slaveX = SLAVEBOARD.SLAVE2;
				break;
			default:
				data.ui.ctrl.Text = "";
				return;
			}
			E_MEAID meaY = E_MEAID.M_NONE;
			switch (thisForm.pid1Meas.SelectedIndex)
			{
			case 1:
				meaY = E_MEAID.M_01;
				break;
			case 2:
				meaY = E_MEAID.M_02;
				break;
			case 3:
				meaY = E_MEAID.M_03;
				break;
			case 4:
				meaY = E_MEAID.M_04;
				break;
			default:
				data.ui.ctrl.Text = "";
				return;
			}
			E_MEASUNITINDEX unit = CUpdateBuffer.GetCurrentMeas(slaveX, meaY);
			// The g_UnitDict indexer throws for a unit it lacks; this method has no try, so that
			// exception reaches the caller.
			data.ui.ctrl.Text = M300DRALAVODll.ComboBoxData.ChannelSetup.Unit.g_UnitDict[unit];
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
