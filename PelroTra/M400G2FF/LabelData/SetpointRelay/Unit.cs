/*
 * Sets a setpoint's unit label from the measurement mode chosen on a channel setup form. It finds
 * the owning TabForm1 through the parent chain and reads the setpoint's channel and measurement
 * combos by reflection. It then picks the analog or ISM channel form according to that channel's
 * sensor type. Finally it copies that form's mode text and shortens a few unit names.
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

	public struct Unit
	{
        public static void SetUI_Label(CfgData data)
        {
            Label txtUnit = (Label)data.ui.ctrl;

            // Visibility and enabled state are applied before any early return, so they update
            // even when the unit text stays blank.
            txtUnit.Visible = data.Visible;
            txtUnit.Enabled = data.Enable;
            txtUnit.Text = "";

            Control objHolder = data.ui.ctrl.Parent;
            // Climbs the parents until a control's type is exactly TabForm1, so a derived type
            // would not match. A label not placed under such a form leaves the text blank.
            while (null != objHolder && typeof(TabForm1) != objHolder.GetType())
            {
                objHolder = objHolder.Parent;
            }

            if (null == objHolder)
            {
                return;
            }

            TabForm1 frmHolder = (TabForm1)objHolder;

            String strSp = "sp";
            // The third character of the label name selects the setpoint: a name starting sp2
            // reads sp2sig and sp2Meas. GetField with only a name finds public fields only.
            strSp += txtUnit.Name[2];
            strSp += "sig";
            ComboBox cboSP = (ComboBox)typeof(TabForm1).GetField(strSp).GetValue(frmHolder);
            if (cboSP.SelectedIndex < 1)
            {
                return;
            }
            strSp = "sp";
            strSp += txtUnit.Name[2];
            strSp += "Meas";
            ComboBox cboMeas = (ComboBox)typeof(TabForm1).GetField(strSp).GetValue(frmHolder);
            if (cboMeas.SelectedIndex < 1)
            {
                return;
            }

            SLAVEBOARD slv = SLAVEBOARD.SLAVE_SUM;
            // Index 1 or 2 picks the board whose sensor type decides which channel form is read.
            // The default branch is reached only for indices above 2.
            switch (cboSP.SelectedIndex)
            {
                case 1: slv = SLAVEBOARD.SLAVE1; break;
                case 2: slv = SLAVEBOARD.SLAVE2; break;
                default:
                    {
                        txtUnit.Text = "";
                        return;
                    }
            }
            KeyValuePair<E_CHANNEL_ATTR, E_SENSOR_TYPE> val = CUpdateBuffer.GetCurrentSensorType(slv);
            // The field prefix stays ch1m for both channels, so measurement index 3 reads field
            // ch1m3Mode from whichever ChannelForm is chosen below.
            strSp = "ch1m";
            strSp += cboMeas.SelectedIndex.ToString();
            strSp += "Mode";
            if (1 == cboSP.SelectedIndex)
            {
                // If the sensor attribute is neither analog nor ISM, no form is read and the text
                // stays empty, which the rewrites below leave unchanged.
                if (E_CHANNEL_ATTR.CHANATTR_ANALOG == val.Key)
                {
                    ComboBox cboMode = (ComboBox)typeof(ChannelForm).GetField(strSp).GetValue(frmHolder.chan1Analogfrm);
                    txtUnit.Text = (string)cboMode.SelectedItem;
                }
                else if (E_CHANNEL_ATTR.CHANATTR_ISM == val.Key)
                {
                    ComboBox cboMode = (ComboBox)typeof(ChannelForm).GetField(strSp).GetValue(frmHolder.chan1ISMfrm);
                    txtUnit.Text = (string)cboMode.SelectedItem;
                }
            }
            else if (2 == cboSP.SelectedIndex)
            {
                if (E_CHANNEL_ATTR.CHANATTR_ANALOG == val.Key)
                {
                    ComboBox cboMode = (ComboBox)typeof(ChannelForm).GetField(strSp).GetValue(frmHolder.chan2Analogfrm);
                    txtUnit.Text = (string)cboMode.SelectedItem;
                }
                else if (E_CHANNEL_ATTR.CHANATTR_ISM == val.Key)
                {
                    ComboBox cboMode = (ComboBox)typeof(ChannelForm).GetField(strSp).GetValue(frmHolder.chan2ISMfrm);
                    txtUnit.Text = (string)cboMode.SelectedItem;
                }
            }
            else
            {
                txtUnit.Text = "";
                return;
            }

            // These are the same rewrites as the PID measurement label: for example, TDS (NaCl)
            // becomes ppmTDS and Amps O2 becomes nA O2.
            if (txtUnit.Text == "O2" || txtUnit.Text == "O3")
            {
                txtUnit.Text = "ppm" + txtUnit.Text;
            }
            if (txtUnit.Text == "TDS (CaCO3)" || txtUnit.Text == "TDS (NaCl)")
            {
                txtUnit.Text = "ppmTDS";
            }
            if (txtUnit.Text == "ORP")
            {
                txtUnit.Text = "V ORP";
            }
            if (txtUnit.Text == "Amps O3")
            {
                txtUnit.Text = "nA O3";
            }
            if (txtUnit.Text == "Amps O2")
            {
                txtUnit.Text = "nA O2";
            }
        }
	}
}
