/*
 * Fills an analog-output unit label with the unit text of the measurement that output is mapped
 * to. It finds the enclosing TabForm1 by walking up the parents and reads that output's channel
 * and measurement combos by reflection. It then picks the channel's analog or ISM ChannelForm by
 * sensor type, copies the English text of its mode combo, and rewrites some measurement names into
 * unit strings. Any early return leaves the label empty.
 */
using System.Windows.Forms;

namespace M300DRALAVODll.LabelData.AnalogOutput
{
	public struct Unit
	{
		public static void SetUI_Label(CfgData data)
		{
			Label label = (Label)data.ui.ctrl;
			label.Visible = data.Visible;
			label.Enabled = data.Enable;
			label.Text = ""; // assume no slave board selected
			// find the main form (derived from Form)
			Control ctrlAncestor = data.ui.ctrl.Parent;
			// Walks up the parent chain; only an ancestor whose type is exactly TabForm1 stops it,
			// and a subclass does not match, so without one the loop ends with null and the label
			// stays empty.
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
			name = "a";
			// The fifth character of the label name picks the output: a '2' there reads the
			// TabForm1 fields a2sig and a2Measure. GetField finds only public fields, so for a
			// missing one it returns null and the GetValue call throws.
			name += label.Name[4].ToString();
			name += "sig";
			ComboBox objAo = (ComboBox) typeof(TabForm1).GetField(name).GetValue(thisForm);
			if (objAo.SelectedIndex < 1)
			{
				return;
			}
			name = "a";
			name += label.Name[4].ToString();
			name += "Measure";
			ComboBox objAoMeas = (ComboBox) typeof(TabForm1).GetField(name).GetValue(thisForm);
			if (objAoMeas.SelectedIndex < 1)
			{
				return;
			}
			/* This is the same algorithm as Setpoint unit, but works on the analog output
			 * definitions.
			 */
			SLAVEBOARD slaveX = SLAVEBOARD.SLAVE_SUM;
			switch(objAo.SelectedIndex)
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
            var sensor = CUpdateBuffer.GetCurrentSensorType(slaveX);
			// Builds the mode field name from the measurement index, e.g. index 3 gives ch1m3Mode;
			// the same ch1 name is also read from the channel 2 forms.
			name = "ch1m";
			name += objAoMeas.SelectedIndex.ToString();
			name += "Mode";
			if (1 == objAo.SelectedIndex)
			{
                // A sensor that is neither AMR nor ISM leaves the label empty, and the rewrites
                // below then change nothing.
                if (sensor.Key == E_CHANNEL_ATTR.CHANATTR_AMR)
				{
					ComboBox objComboMeasX = (ComboBox) typeof(ChannelForm).GetField(name).GetValue(thisForm.chan1Analogfrm);
					label.Text = TabForm1.SelectedItemInEng(objComboMeasX);
				}
				else if (sensor.Key == E_CHANNEL_ATTR.CHANATTR_ISM)
				{
					ComboBox objComboMeasX = (ComboBox) typeof(ChannelForm).GetField(name).GetValue(thisForm.chan1ISMfrm);
					label.Text = TabForm1.SelectedItemInEng(objComboMeasX);
				}
			}
			else if (2 == objAo.SelectedIndex)
			{
                if (sensor.Key == E_CHANNEL_ATTR.CHANATTR_AMR)
				{
					ComboBox objComboMeasX = (ComboBox) typeof(ChannelForm).GetField(name).GetValue(thisForm.chan2Analogfrm);
					label.Text = TabForm1.SelectedItemInEng(objComboMeasX);
				}
                else if (sensor.Key == E_CHANNEL_ATTR.CHANATTR_ISM)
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
