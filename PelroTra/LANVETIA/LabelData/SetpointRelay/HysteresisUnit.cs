/*
 * Sets a setpoint hysteresis unit label: the set point's signal and measurement combo boxes are
 * fetched by reflection and mapped to a slave board and measurement id. The current unit of that
 * measurement is shown if it is pH, volts or a temperature, else "%".
 */
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;

namespace PelroTra.LANVETIA.LabelData.SetpointRelay
{
	public struct HysteresisUnit
	{
		/// <summary>
		/// Units listed here are shown by name; any other unit is shown as "%".
		/// </summary>
		private static Dictionary<E_MEASUNITINDEX, string> MeaUnitForHyst = new Dictionary<E_MEASUNITINDEX,string>()
		{
			{E_MEASUNITINDEX.UNIT_PH, "pH"},
			{E_MEASUNITINDEX.UNIT_Volts, "Volts"},
			{E_MEASUNITINDEX.UNIT_oC, "°C"},
			{E_MEASUNITINDEX.UNIT_oF, "°F"},
		};

		public static void SetUI_Label(CfgData data)
		{
			Label lb = (Label)data.ui.ctrl;
			TabForm1 frm = TabForm1.GetInstance();
			lb.Text = "";

			// Character 5 of the label name selects the set point, e.g. '3' gives fields "sp3sig"
			// and "sp3Meas".
			string t = "sp";
			t += lb.Name[5];
			t += "sig";
			ComboBox sig = (ComboBox)frm.GetType().GetField(t).GetValue(frm);
            if (sig.SelectedIndex < 1)
            {
                return;
            }
            
            t = "sp";
			t += lb.Name[5];
			t += "Meas";
			ComboBox meas = (ComboBox)frm.GetType().GetField(t).GetValue(frm);
            if (meas.SelectedIndex < 1)
            {
                return;
            }

			SLAVEBOARD slave = SLAVEBOARD.SLAVE_SUM;
			// There is no default here, so a signal index above 2 leaves slave at SLAVE_SUM and
			// still reaches the lookup.
			switch (sig.SelectedIndex)
			{
			case 1:
				slave = SLAVEBOARD.SLAVE1;
				break;
			case 2:
				slave = SLAVEBOARD.SLAVE2;
				break;
			}
			E_MEAID mid = E_MEAID.M_NONE;
			switch (meas.SelectedIndex)
			{
			case 1:
				mid = E_MEAID.M_01; break;
			case 2:
				mid = E_MEAID.M_02; break;
			case 3:
				mid = E_MEAID.M_03; break;
			case 4:
				mid = E_MEAID.M_04; break;
			default:
				return;
			}
			
			E_MEASUNITINDEX unit = CUpdateBuffer.GetCurrentMeas(slave, mid);
			
			((Label)data.ui.ctrl).Text = MeaUnitForHyst.ContainsKey(unit)?MeaUnitForHyst[unit]:"%";
			
		}
	}
}
