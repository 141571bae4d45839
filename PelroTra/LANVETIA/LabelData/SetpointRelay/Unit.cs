/*
 * Fills a setpoint relay unit label with the mode text selected on the channel setup form. It
 * finds the hosting TabForm1 and reaches the set point's signal and measurement combo boxes by
 * reflection. The signal and the board's sensor attribute pick the channel 1 or 2 analog or ISM
 * subform, whose selected "ch1mNMode" item is copied before some units are renamed for display.
 */
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;

namespace PelroTra.LANVETIA.LabelData.SetpointRelay
{
	public struct Unit
	{
		public static void SetUI_Label(CfgData data)
		{
			
			Label lb = (Label)data.ui.ctrl;
			lb.Visible = data.Visible;
			lb.Enabled = data.Enable;
			lb.Text = "";

			// Exact-type walk up the parents; without a hosting TabForm1 the label stays empty.
			Control ctrl = data.ui.ctrl.Parent;
			while (null != ctrl && typeof(TabForm1) != ctrl.GetType())
			{
				ctrl = ctrl.Parent;
			}
			if (null == ctrl)
			{
				return;
			}
			TabForm1 tf1 = (TabForm1)ctrl;
			// Character 2 of the label name selects the set point, e.g. '2' gives "sp2sig" and
			// "sp2Meas".
			string t = "sp";
			t += lb.Name[2];
			t += "sig";
			ComboBox sig = (ComboBox)typeof(TabForm1).GetField(t).GetValue(tf1);
			if (sig.SelectedIndex < 1) 
			{
				return;
			}
			t = "sp";
			t += lb.Name[2];
			t += "Meas";
			ComboBox meas = (ComboBox)typeof(TabForm1).GetField(t).GetValue(tf1);
			if (meas.SelectedIndex < 1)
			{
				return;
			}

			SLAVEBOARD slave = SLAVEBOARD.SLAVE_SUM;
			switch (sig.SelectedIndex)
			{
			case 1:
				slave = SLAVEBOARD.SLAVE1;
				break;
			case 2:
				slave = SLAVEBOARD.SLAVE2;
				break;
			default:
				lb.Text = "";
				return;
			}
			KeyValuePair<E_CHANNEL_ATTR, E_SENSOR_TYPE> kv = CUpdateBuffer.GetCurrentSensorType(slave);

			// Measurement index N gives "ch1mNMode" on either channel's subform, e.g. index 2
			// gives "ch1m2Mode".
			t = "ch1m";
			t += (meas.SelectedIndex).ToString();
			t += "Mode";

			// A sensor attribute other than analog or ISM leaves the text empty.
			if (1 == sig.SelectedIndex) // CH1
			{
				if (E_CHANNEL_ATTR.CHANATTR_ANALOG == kv.Key)
				{
					ComboBox cb = (ComboBox)typeof(ChannelForm).GetField(t).GetValue(tf1.chan1Analogfrm);
					lb.Text = (string)cb.SelectedItem;
				}
                else if (E_CHANNEL_ATTR.CHANATTR_ISM == kv.Key)
				{
					ComboBox cb = (ComboBox)typeof(ChannelForm).GetField(t).GetValue(tf1.chan1ISMfrm);
					lb.Text = (string)cb.SelectedItem;
				}
			}
			else if (2 == sig.SelectedIndex) // CH2
			{
				if (E_CHANNEL_ATTR.CHANATTR_ANALOG == kv.Key)
				{
					ComboBox cb = (ComboBox)typeof(ChannelForm).GetField(t).GetValue(tf1.chan2Analogfrm);
					lb.Text = (string)cb.SelectedItem;
				}
                else if (E_CHANNEL_ATTR.CHANATTR_ISM == kv.Key)
				{
					ComboBox cb = (ComboBox)typeof(ChannelForm).GetField(t).GetValue(tf1.chan2ISMfrm);
					lb.Text = (string)cb.SelectedItem;
				}
			}
			else
			{
				lb.Text = "";
				return;
			}

			// Same renames as the other unit labels, e.g. "ORP" becomes "V ORP" and "Amps O2"
			// becomes "nA O2".
			if (lb.Text == "O2" || lb.Text == "O3")
			{
				lb.Text = "ppm" + lb.Text;
			}
			if (lb.Text == "TDS (CaCO3)" || lb.Text == "TDS (NaCl)")
			{
				lb.Text = "ppmTDS";
			}
			if (lb.Text == "ORP")
			{
				lb.Text = "V ORP";
			}
			if (lb.Text == "Amps O3")
			{
				lb.Text = "nA O3";
			}
			if (lb.Text == "Amps O2")
			{
				lb.Text = "nA O2";
			}
		}
	}
}
