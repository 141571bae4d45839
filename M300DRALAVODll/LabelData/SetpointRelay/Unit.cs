/*
 * Fills a setpoint unit label with the unit text of the measurement its setpoint watches. The
 * enclosing TabForm1 is found through the parent chain, and the setpoint's channel and measurement
 * combos are read by reflection using the third character of the label name. The mode combo of the
 * channel's analog or ISM ChannelForm then supplies the English text, and some names are turned
 * into unit strings. Every early return leaves the label empty.
 */
using System.Windows.Forms;

namespace M300DRALAVODll.LabelData.SetpointRelay
{
	public struct Unit
	{
		public static void SetUI_Label(CfgData data)
		{
			Label label = (Label)data.ui.ctrl;
			label.Visible = data.Visible;
			label.Enabled = data.Enable;
			label.Text = ""; // assume no instrument channel
			
			// find the main form (derived from Form)
			Control ctrlAncestor = data.ui.ctrl.Parent;
			// Only an ancestor whose type is exactly TabForm1 stops the walk; without one,
			// ctrlAncestor ends as null and the method returns.
			for (; ctrlAncestor != null; ctrlAncestor = ctrlAncestor.Parent)
			{
				if (ctrlAncestor.GetType() == typeof(M300DRALAVODll.TabForm1))
				{
					break;
				}
			}
			if (ctrlAncestor == null)
			{
				return;
			}
			TabForm1 thisForm = (TabForm1)ctrlAncestor;
			string name;
			name = "sp";
			name += label.Name[2].ToString(); // 0 spXunitLbl is the name, so the X is the 3rd char
			name += "sig";
			// For a name whose third character is '1', this reads the public fields sp1sig and
			// sp1Meas. GetField returns null for a missing or non-public field, and the GetValue
			// call then throws.
			ComboBox objSp = (ComboBox) typeof(TabForm1).GetField(name).GetValue(thisForm);
			if (objSp.SelectedIndex < 1)
			{
				return;
			}
			name = "sp";
			name += label.Name[2].ToString();
			name += "Meas";
			ComboBox objSpMeas = (ComboBox) typeof(TabForm1).GetField(name).GetValue(thisForm);
			if (objSpMeas.SelectedIndex < 1)
			{
				return;
			}
			SLAVEBOARD slaveX = SLAVEBOARD.SLAVE_SUM;
			switch(objSp.SelectedIndex)
			{
			case 1:
				slaveX = SLAVEBOARD.SLAVE1;
				break;
			case 2:
				slaveX = SLAVEBOARD.SLAVE2;
				break;
			default:
				label.Text = "";
				return;
			}
            // The slave chosen above decides which channel's sensor type is read, e.g. SLAVE2 for
            // index 2.
            var channelAttribute = CUpdateBuffer.GetCurrentSensorType(slaveX);
			// Measurement index 2 gives ch1m2Mode; that same name is read from channel 2's forms
			// as well.
			name = "ch1m";
			name += objSpMeas.SelectedIndex.ToString();
			name += "Mode";
			// if ch 1 slave selected
			if (1 == objSp.SelectedIndex)
			{
				if (channelAttribute.Key == E_CHANNEL_ATTR.CHANATTR_AMR)
				{
					ComboBox objComboMeasX = (ComboBox) typeof(ChannelForm).GetField(name).GetValue(thisForm.chan1Analogfrm);
					label.Text = TabForm1.SelectedItemInEng(objComboMeasX);
				}
				else if (channelAttribute.Key == E_CHANNEL_ATTR.CHANATTR_ISM)
				{
					ComboBox objComboMeasX = (ComboBox) typeof(ChannelForm).GetField(name).GetValue(thisForm.chan1ISMfrm);
					label.Text = TabForm1.SelectedItemInEng(objComboMeasX);
				}
			}
			// else if ch 2 slave selected
			else if (2 == objSp.SelectedIndex)
			{
                if (channelAttribute.Key == E_CHANNEL_ATTR.CHANATTR_AMR)
				{
					ComboBox objComboMeasX = (ComboBox) typeof(ChannelForm).GetField(name).GetValue(thisForm.chan2Analogfrm);
					label.Text = TabForm1.SelectedItemInEng(objComboMeasX);
				}
                else if (channelAttribute.Key == E_CHANNEL_ATTR.CHANATTR_ISM)
				{
					ComboBox objComboMeasX = (ComboBox) typeof(ChannelForm).GetField(name).GetValue(thisForm.chan2ISMfrm);
					label.Text = TabForm1.SelectedItemInEng(objComboMeasX);
				}
			}
			else // not a case we support
			{
				label.Text = "";
				return;
			}

			// measurements that we translate
			if (label.Text == "O2" || label.Text == "O3")
			{
				label.Text = "ppm" + label.Text;
			}
			if (label.Text == "TDS (CaCO3)" || label.Text == "TDS (NaCl)")
			{
				label.Text = "ppmTDS";
			}
			if (label.Text == "ORP")
			{
				label.Text = "V ORP";
			}
			if (label.Text == "Amps O3")
			{
				label.Text = "nA O3";
			}
			if (label.Text == "Amps O2")
			{
				label.Text = "nA O2";
			}
		}
	}
}
