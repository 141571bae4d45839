/*
 * Sets a setpoint's hysteresis unit label from that setpoint's channel and measurement combos. It
 * finds the combos by reflection from the label's own name, then maps the current measurement unit
 * to a short text.
 */
namespace PelroTra.M400G2FF.LabelData.SetpointRelay
{
	using global::System;
	using global::System.Collections.Generic;
	using global::System.ComponentModel;
	using global::System.Drawing;
	using global::System.Data;
	using global::System.Linq;
	using global::System.Text;
    using global::System.Windows.Forms;

	public struct HysteresisUnit
	{
        /// <summary>
        /// Units without an entry here are shown as %, so only pH, volts and the two temperature
        /// units get their own text.
        /// </summary>
        private static Dictionary<E_MEASUNITINDEX, String> MeaUnitForHyst = new Dictionary<E_MEASUNITINDEX, String>
        {
            { E_MEASUNITINDEX.UNIT_PH, "pH" },
            { E_MEASUNITINDEX.UNIT_Volts, "Volts" },
            { E_MEASUNITINDEX.UNIT_oC, "°C" },
            { E_MEASUNITINDEX.UNIT_oF, "°F" }
        };
        public static void SetUI_Label(CfgData data)
        {
            Label txtUnit = (Label)data.ui.ctrl;
            TabForm1 frmHolder = TabForm1.GetInstance();
            // The label is cleared first, so every early return below leaves it blank.
            txtUnit.Text = "";

            // The sixth character of the label name picks the setpoint. For a name whose sixth
            // character is 3, the fields read are sp3sig and then sp3Meas, and both must be public
            // fields on the form's runtime type.
            String strSp = "sp";
            strSp += txtUnit.Name[5];
            strSp += "sig";
            ComboBox cboSP = (ComboBox)frmHolder.GetType().GetField(strSp).GetValue(frmHolder);
            if (cboSP.SelectedIndex < 1)
            {
                return;
            }

            strSp = "sp";
            strSp += txtUnit.Name[5];
            strSp += "Meas";
            ComboBox cboMeas = (ComboBox)frmHolder.GetType().GetField(strSp).GetValue(frmHolder);
            if (cboMeas.SelectedIndex < 1)
            {
                return;
            }

            SLAVEBOARD slv = SLAVEBOARD.SLAVE_SUM;
            // Unlike the measurement switch, this switch has no default case, so an index above 2
            // keeps SLAVE_SUM for the lookup.
            switch (cboSP.SelectedIndex)
            {
                case 1: slv = SLAVEBOARD.SLAVE1; break;
                case 2: slv = SLAVEBOARD.SLAVE2; break;
            }

            E_MEAID meaId = E_MEAID.M_NONE;
            switch (cboMeas.SelectedIndex)
            {
                case 1: meaId = E_MEAID.M_01; break;
                case 2: meaId = E_MEAID.M_02; break;
                case 3: meaId = E_MEAID.M_03; break;
                case 4: meaId = E_MEAID.M_04; break;
                default: return;
            }

            E_MEASUNITINDEX unit = CUpdateBuffer.GetCurrentMeas(slv, meaId);
            ((Label)data.ui.ctrl).Text = (MeaUnitForHyst.ContainsKey(unit) ? MeaUnitForHyst[unit] : "%");
        }
	}
}
