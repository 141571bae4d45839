/*
 * Fills an analog output's unit label with the mode text chosen on a channel setup form. It reads
 * the HART mode byte from main-board NVMEM, finds the hosting TabForm1, and uses reflection to
 * reach the output's signal and measurement combo boxes by names built from the label name. The
 * signal choice picks the slave board and channel, the board's sensor attribute picks the analog
 * or ISM subform, and the selected "ch1mNMode" item becomes the text before some units are renamed
 * for display.
 */
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;

namespace PelroTra.LANVETIA.LabelData.AnalogOutput
{
	public struct Unit
	{
		public static void SetUI_Label(CfgData data)
		{
			Label lb = (Label)data.ui.ctrl;
			lb.Visible = data.Visible;
			lb.Enabled = data.Enable;

			// HART mode byte: zero means the measurement combo picks the mode field, any other
			// value means the label name alone picks it.
			byte hartmode;
			S_NVMEM_DATA_RES hartModeRes = Model.GetInstance().NVMem_Main_FS_Table[E_NVMEM_M_FS_ID.ID_FS_HART_MODE_STATE];
			CUpdateBuffer.GetNvmemValue(BOARDINDEX.BOARDINDEX_MAIN, hartModeRes.Page, hartModeRes.StartAddr, 0, out hartmode);
			
			// Cleared first so every early return below leaves the label empty.
			lb.Text = "";

			// Walks up the parent chain to the TabForm1 hosting the label, comparing exact types;
			// a label outside such a form keeps empty text.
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
			// Character 4 of the label name selects the output, e.g. "aout1_unit" gives "a1sig"
			// and then "a1Measure"; if no public field has that name, GetField returns null and
			// the next call throws.
			string t = "a";
			t += lb.Name[4];
			t += "sig";
			ComboBox sig = (ComboBox)typeof(TabForm1).GetField(t).GetValue(tf1);
			// Index 0 means no signal is chosen, so the label stays blank.
			if (sig.SelectedIndex < 1)
			{
				return;
			}
			t = "a";
			t += lb.Name[4];
			t += "Measure";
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

			// Measurement index N gives field "ch1mNMode", e.g. index 3 gives "ch1m3Mode"; the
			// same field name is read from the channel 2 forms.
			t = "ch1m";
			t += (meas.SelectedIndex).ToString();
			t += "Mode";
			if (0 == hartmode)
			{
				if (1 == sig.SelectedIndex) // CH1
				{
					if (kv.Key == E_CHANNEL_ATTR.CHANATTR_ANALOG)
					{
						ComboBox cb = (ComboBox)typeof(ChannelForm).GetField(t).GetValue(tf1.chan1Analogfrm);
						lb.Text = (string)cb.SelectedItem;
					}
                    else if (kv.Key == E_CHANNEL_ATTR.CHANATTR_ISM)
					{
						ComboBox cb = (ComboBox)typeof(ChannelForm).GetField(t).GetValue(tf1.chan1ISMfrm);
						lb.Text = (string)cb.SelectedItem;
					}
				}
				else if (2 == sig.SelectedIndex) // CH2
				{
					if (kv.Key == E_CHANNEL_ATTR.CHANATTR_ANALOG)
					{
						ComboBox cb = (ComboBox)typeof(ChannelForm).GetField(t).GetValue(tf1.chan2Analogfrm);
						lb.Text = (string)cb.SelectedItem;
					}
                    else if (kv.Key == E_CHANNEL_ATTR.CHANATTR_ISM)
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
			}
			else
			{
				// In HART mode the label name fixes the field, aout1_unit to aout4_unit mapping to
				// ch1m1Mode to ch1m4Mode on a channel 1 form, while the slave used for the sensor
				// attribute still follows the signal combo.
				if (lb.Name == "aout1_unit") // CH1
				{
					if (kv.Key == E_CHANNEL_ATTR.CHANATTR_ANALOG)
					{
						ComboBox cb = (ComboBox)typeof(ChannelForm).GetField("ch1m1Mode").GetValue(tf1.chan1Analogfrm);
						lb.Text = (string)cb.SelectedItem;
					}
                    else if (kv.Key == E_CHANNEL_ATTR.CHANATTR_ISM)
					{
						ComboBox cb = (ComboBox)typeof(ChannelForm).GetField("ch1m1Mode").GetValue(tf1.chan1ISMfrm);
						lb.Text = (string)cb.SelectedItem;
					}
				}
				else if (lb.Name == "aout2_unit") // CH1
				{
					if (kv.Key == E_CHANNEL_ATTR.CHANATTR_ANALOG)
					{
						ComboBox cb = (ComboBox)typeof(ChannelForm).GetField("ch1m2Mode").GetValue(tf1.chan1Analogfrm);
						lb.Text = (string)cb.SelectedItem;
					}
                    else if (kv.Key == E_CHANNEL_ATTR.CHANATTR_ISM)
					{
						ComboBox cb = (ComboBox)typeof(ChannelForm).GetField("ch1m2Mode").GetValue(tf1.chan1ISMfrm);
						lb.Text = (string)cb.SelectedItem;
					}
				}
				else if (lb.Name == "aout3_unit") // CH1
				{
					if (kv.Key == E_CHANNEL_ATTR.CHANATTR_ANALOG)
					{
						ComboBox cb = (ComboBox)typeof(ChannelForm).GetField("ch1m3Mode").GetValue(tf1.chan1Analogfrm);
						lb.Text = (string)cb.SelectedItem;
					}
                    else if (kv.Key == E_CHANNEL_ATTR.CHANATTR_ISM)
					{
						ComboBox cb = (ComboBox)typeof(ChannelForm).GetField("ch1m3Mode").GetValue(tf1.chan1ISMfrm);
						lb.Text = (string)cb.SelectedItem;
					}
				}
				else if (lb.Name == "aout4_unit") // CH1
				{
					if (kv.Key == E_CHANNEL_ATTR.CHANATTR_ANALOG)
					{
						ComboBox cb = (ComboBox)typeof(ChannelForm).GetField("ch1m4Mode").GetValue(tf1.chan1Analogfrm);
						lb.Text = (string)cb.SelectedItem;
					}
                    else if (kv.Key == E_CHANNEL_ATTR.CHANATTR_ISM)
					{
						ComboBox cb = (ComboBox)typeof(ChannelForm).GetField("ch1m4Mode").GetValue(tf1.chan1ISMfrm);
						lb.Text = (string)cb.SelectedItem;
					}
				}
			}

			// Renames some units for display, e.g. "O2" becomes "ppmO2", both TDS variants become
			// "ppmTDS", and "Amps O3" becomes "nA O3".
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
