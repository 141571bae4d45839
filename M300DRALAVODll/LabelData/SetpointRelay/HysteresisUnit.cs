/*
 * Sets a setpoint's hysteresis unit label. The sixth character of the label name picks that
 * setpoint's channel and measurement combos on the form, CUpdateBuffer supplies the current unit
 * for that pair, and MeaUnitForHyst turns the unit into text.
 */
using System.Windows.Forms;
using System.Collections.Generic;

namespace M300DRALAVODll.LabelData.SetpointRelay
{
	public struct HysteresisUnit
	{
		/// <summary>
		/// Only these four units get their own text; every other unit is shown as "%".
		/// </summary>
		private static Dictionary<E_MEASUNITINDEX, string> MeaUnitForHyst = new Dictionary<E_MEASUNITINDEX, string> 
		{
			{E_MEASUNITINDEX.UNIT_PH, "pH"}, 
			{E_MEASUNITINDEX.UNIT_Volts, "Volts"}, 
			{E_MEASUNITINDEX.UNIT_oC, "°C"}, 
			{E_MEASUNITINDEX.UNIT_oF, "°F"} 
		};

		public static void SetUI_Label(CfgData data)
		{
			Label label = (Label)data.ui.ctrl;

            TabForm1 thisForm = TabForm1.GetInstance();
			label.Text = "";
			string name;
			name = "sp";
			name += label.Name[5].ToString(); // spXhystunitLbl is the name, so the X is the 6th char
			name += "sig";
			ComboBox objSp = (ComboBox) thisForm.GetType().GetField(name).GetValue(thisForm); // slave select
			if (objSp.SelectedIndex < 1)
			{
				return;
			}

			name = "sp";
			name += label.Name[5].ToString();
			name += "Meas";
			ComboBox objSpMeas = (ComboBox) thisForm.GetType().GetField(name).GetValue(thisForm);
			if (objSpMeas.SelectedIndex < 1)
			{
				return;
			}

			SLAVEBOARD slaveX = SLAVEBOARD.SLAVE_SUM;
			// There is no default here, so a channel index above 2 keeps SLAVE_SUM and still looks
			// up a unit.
			switch(objSp.SelectedIndex)
			{
			case 1:
				slaveX = SLAVEBOARD.SLAVE1;
				break;
			case 2:
				slaveX = SLAVEBOARD.SLAVE2;
				break;
			}
			E_MEAID meaX;
			switch (objSpMeas.SelectedIndex)
			{
			case 1:
				meaX = E_MEAID.M_01;
				break;
			case 2:
				meaX = E_MEAID.M_02;
				break;
			case 3:
				meaX = E_MEAID.M_03;
				break;
			case 4:
				meaX = E_MEAID.M_04;
				break;
			default:
				// A measurement index above 4 returns with the label still empty.
				return;
			}
			E_MEASUNITINDEX unit = CUpdateBuffer.GetCurrentMeas(slaveX, meaX);
			label.Text = MeaUnitForHyst.ContainsKey(unit) ? MeaUnitForHyst[unit] : "%";
		}
	}
}
