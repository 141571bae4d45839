/*
 * Fills the PID measurement unit label from the channel and measurement chosen on the PID page.
 * Each combo index maps to a board and a measurement id, and the unit is read from the live
 * buffer. The unit is then turned into display text, and a few measurement types are rewritten to
 * a shorter unit form.
 */
namespace PelroTra.M400G2FF.LabelData.PIDControl
{
	using global::System;
	using global::System.Collections.Generic;
	using global::System.ComponentModel;
	using global::System.Drawing;
	using global::System.Data;
	using global::System.Linq;
	using global::System.Text;
	using global::System.Windows.Forms;

	public struct Meas
	{
        public static void SetUI_Label(CfgData data)
        {
            TabForm1 frmHolder = TabForm1.GetInstance();
            SLAVEBOARD slv = SLAVEBOARD.SLAVE_SUM;

            // Index 1 picks the first board and index 2 the second. Index 0 or any other value
            // blanks the label and stops, so SLAVE_SUM never reaches the lookup.
            switch (frmHolder.pid1Ch.SelectedIndex)
            {
                case 1: slv = SLAVEBOARD.SLAVE1; break;
                case 2: slv = SLAVEBOARD.SLAVE2; break;
                default:
                    {
                        data.ui.ctrl.Text = "";
                        return;
                    }
            }

            E_MEAID meaId = E_MEAID.M_NONE;
            // Only indices 1 to 4 name a measurement; any other index blanks the label.
            switch (frmHolder.pid1Meas.SelectedIndex)
            {
                case 1: meaId = E_MEAID.M_01; break;
                case 2: meaId = E_MEAID.M_02; break;
                case 3: meaId = E_MEAID.M_03; break;
                case 4: meaId = E_MEAID.M_04; break;
                default:
                    {
                        data.ui.ctrl.Text = "";
                        return;
                    }
            }


            E_MEASUNITINDEX unit = CUpdateBuffer.GetCurrentMeas(slv, meaId);
            // The dictionary indexer throws KeyNotFoundException if the unit has no entry, and
            // nothing here catches it.
            data.ui.ctrl.Text = M300DRALAVODll.ComboBoxData.ChannelSetup.Unit.g_UnitDict[unit];
            // For example, a unit text of O3 becomes ppmO3 and ORP becomes V ORP. The checks run
            // in sequence, but no rewritten text matches a later test.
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
