/*
 * Event handlers for a PID control settings tab, together with the enabling of the RS485 line
 * boxes. Each control is looked up in m_UI_DATA to find its CfgData. A handler either validates
 * the input and calls SaveUI, or calls SetUI to put the stored value back. The static OnLoading
 * and ChanUpdating flags make most handlers return early while settings are being filled in by
 * code. The setpoint, deadband and proportional band handlers re-run the corner limit handlers,
 * which in turn re-run the percent handlers, so the limits stay inside the band. Relay and analog
 * output selections are checked for conflicts and fall back to the last accepted value kept in the
 * pid1Used fields.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using System.Linq;

namespace M300DRALAVODll
{
	public partial class TabForm1 : Form
	{
		#region variables
		/// <summary>
		/// These three groups are switched by pid1Mode: mode 0 enables only the PL relay group,
		/// mode 1 only the PF relay group, and mode 2 only the analog output group.
		/// </summary>
		public GroupBox pid1RelayPLGroup = new GroupBox();
		public GroupBox pid1RelayPFGroup = new GroupBox();
		public GroupBox pid1AnalogOutputGroup = new GroupBox();

		// control modes
		public int pid1A1Used = 0;
		/// <summary>
		/// pid1A1Used and this field hold the last accepted analog output combo index. A conflict
		/// reverts the box to this index, and 0 means no output is selected.
		/// </summary>
		public int pid1A2Used = 0;
		/// <summary>
		/// This is the last accepted mode index. pid1Mode's handler compares against it to skip
		/// work when the selection has not really changed.
		/// </summary>
		public int pid1UsedMode = 0;
		/// <summary>
		/// These four fields hold relay numbers taken from Index2Value, not combo indexes.
		/// Value2Index turns them back into an index when a selection is reverted.
		/// </summary>
		public int pid1UsedPLRelay1 = 0;
		public int pid1UsedPLRelay2 = 0;
		public int pid1UsedPFRealy1 = 0;
		public int pid1UsedPFRealy2 = 0;
		
		// ui : <control, cfg>
		public Dictionary<Control, CfgData> m_UI_DATA = new Dictionary<Control, CfgData>();
		
		// priority group ui : order by module
		// <module, list<cfg obj>> ; lost - to update other settings
		SortedList<uint, List<CfgData>> m_prioUI;
		
		// state to deal with initiate code
		public static bool OnLoading = false;
		/// <summary>
		/// Both flags are static, so they are shared by every TabForm1 instance. A flag set on one
		/// form also silences the guarded handlers of any other.
		/// </summary>
		public static bool ChanUpdating = false;
		#endregion

		#region Events
		void pid1Meas_SelectedIndexChanged(object sender, EventArgs e)
		{
			var ctl_meas = sender as ComboBox;
			// The indexer throws if the control was never registered in m_UI_DATA. Every handler
			// here depends on that registration.
			CfgData cfg_meas = m_UI_DATA[ctl_meas];
			
			// default to primary expl meas, must use cfg-driven to update meas box selection
			// change UI ref to rt data chan
			if (this.pid1Ch.SelectedIndex>0 && this.pid1Meas.SelectedIndex == 0)
			{	
				// When a channel is chosen but the measurement index is 0, the stored
				// configuration is pushed back into the box. The handler then returns, leaving the
				// unit labels and enable states untouched.
				cfg_meas.SetUI();
				return;
			}
			
			// The selected item's text serves as the unit label for all six value boxes that
			// follow.
			var unit = pid1Meas.GetItemText(pid1Meas.SelectedItem);
			pid1PropLowMeas.Text = unit;
			pid1PropHighMeas.Text = unit;
			pid1SPMeas.Text = unit;
			pid1DeadbandMeas.Text = unit;
			pid1CornerLowMeas.Text = unit;
			pid1CornerHighMeas.Text = unit;

			var cfg_limit_ll = m_UI_DATA[pid1CornerLimitLow];
			var cfg_limit_ll_pct = m_UI_DATA[pid1CornerLimitLowInPercent];
			var cfg_limit_hh = m_UI_DATA[pid1CornerLimitHigh];
			var cfg_limit_hh_pct = m_UI_DATA[pid1CornerLimitHighInPercent];
			
			var cfg_set =  m_UI_DATA[pid1SP];
			var cfg_deadb = m_UI_DATA[pid1DeadBand];
			

			// This is one chained assignment. All eight config entries become enabled only when a
			// measurement above index 0 is selected, and all are disabled otherwise.
			cfg_limit_ll.Enable = cfg_limit_ll_pct.Enable = cfg_limit_hh.Enable = cfg_limit_hh_pct.Enable =
				cfg_set.Enable = cfg_deadb.Enable =
				m_UI_DATA[pid1PropLow].Enable = m_UI_DATA[pid1PropHigh].Enable = pid1Meas.SelectedIndex > 0;
			
			//update meas string in edit box
			cfg_meas.SaveUI();

			// !!! lost other settings, set up UI & cfg first!
			// refurbish ui
			UpdateUI(m_prioUI, (m_UI_DATA[ctl_meas].priority + 1));

			// This runs after UpdateUI has refreshed the lower-priority controls. Channel 0 locks
			// the measurement box. Any other channel unlocks it and applies SetPIDDefault, so the
			// defaults overwrite what UpdateUI just showed.
			if (pid1Ch.SelectedIndex == 0)
			{
				//disable meas selection
				pid1Meas.Enabled = false;
			}
			else
			{
				//enable meas selection for ch
				pid1Meas.Enabled = true;
				this.SetPIDDefault();
			}
		}
		
		/// <summary>
		/// This handler has no loading guard, so it also saves while settings are being loaded.
		/// </summary>
		void pid1AM_SelectedIndexChanged(object sender, EventArgs e)
		{
			var ctl = sender as ComboBox;
			m_UI_DATA[ctl].SaveUI();
		}
		
		void pid1Mode_SelectedIndexChanged(object sender, EventArgs e)
		{
			var ctl = sender as ComboBox;
			
			//1. check control mode
			if(OnLoading)
			{
				//set used mode for last mode
				pid1UsedMode = ctl.SelectedIndex;
			}
			// This first switch runs even during loading, so the group enable states follow a
			// loaded mode. An index outside 0 to 2, such as -1, leaves the groups as they were.
			int index = this.pid1Mode.SelectedIndex;
			switch (index) {
				case 0:
					this.pid1RelayPLGroup.Enabled = true;
					this.pid1RelayPFGroup.Enabled = false;
					this.pid1AnalogOutputGroup.Enabled = false;
					break;
				case 1:
					this.pid1RelayPLGroup.Enabled = false;
					this.pid1RelayPFGroup.Enabled = true;
					this.pid1AnalogOutputGroup.Enabled = false;
					break;
				case 2:
					this.pid1RelayPLGroup.Enabled = false;
					this.pid1RelayPFGroup.Enabled = false;
					this.pid1AnalogOutputGroup.Enabled = true;
					break;
			}
			
			//all assoc setings checked/set-up by loading
			if(OnLoading || ChanUpdating)
			{
				return;
			}
			
			// must prevent onChanged when select null value!!! !!! or multiple chan chg/reset default
			if(pid1UsedMode == ctl.SelectedIndex)
			{
				return;
			}
			
			// This point is reached only for a user change to a different mode. The new index is
			// recorded before saving, so nested events see the mode as unchanged.
			pid1UsedMode = ctl.SelectedIndex;
			m_UI_DATA[ctl].SaveUI();
			
			// After a real mode change the outputs are cleared. Modes 0 and 1 reset all four relay
			// boxes to index 0, and mode 2 resets both analog outputs. Each assignment raises that
			// box's own handler, which for the relays leads to RemoveRelay when the box is enabled
			// and not flagged IsToClear.
			index = this.pid1Mode.SelectedIndex;
			switch (index) {
				case 0:
				case 1:
					this.pid1RPLR1.SelectedIndex = this.pid1RPFR1.SelectedIndex = 0;
					this.pid1RPLR2.SelectedIndex = this.pid1RPFR2.SelectedIndex = 0;
					break;
				case 2:
					this.pid1Aout1.SelectedIndex = 0;
					this.pid1Aout2.SelectedIndex = 0;
					break;
			}
			
		}
		/// <summary>
		/// This handles the first PL relay box. It skips boxes flagged IsToClear, disabled boxes,
		/// and loading or channel updates. Index 0 releases the relay through RemoveRelay. A higher
		/// index is kept only when CheckRelayConflict returns 0; otherwise the box goes back to
		/// pid1UsedPLRelay1. SaveUI then stores whatever the box finally shows.
		/// </summary>
		void pid1RPLR1_SelectedIndexChanged(object sender, EventArgs e)
		{
			var ctl = sender as ComboBox;
			var ctl_cfg = m_UI_DATA[ctl];
			if(ctl_cfg.IsToClear)
			{
				return;
			}
			
			if(!ctl.Enabled)
			{
				return;
			}
			
			if(OnLoading || ChanUpdating)
			{
				return;
			}
			try
			{
				// The value is looked up before the index check. An index of -1, or any lookup
				// that throws, lands in the catch, which restores the last accepted relay.
				int relayNumber = (int)ComboBoxData.PIDControl.ROPLength1.Index2Value[ctl.SelectedIndex];
				if(ctl.SelectedIndex > 0)
				{
					if(CheckRelayConflict(relayNumber, "PID1PLRelay1") == 0)
					{
						pid1UsedPLRelay1 = (int)ComboBoxData.PIDControl.ROPLength1.Index2Value[ctl.SelectedIndex];
					}
					else
					{
						// Setting SelectedIndex here raises this handler again with the previous
						// relay selected.
						ctl.SelectedIndex = ComboBoxData.PIDControl.ROPLength1.Value2Index(pid1UsedPLRelay1);
					}
				}
				else
				{
					RemoveRelay(ctl_cfg);
				}
				ctl_cfg.SaveUI();
			}
			catch (Exception) {
				ctl.SelectedIndex = ComboBoxData.PIDControl.ROPLength1.Value2Index(pid1UsedPLRelay1);
			}
		}

		/// <summary>
		/// This is the same flow as the first PL relay. It checks the "PID1PLRelay2" key and tracks
		/// pid1UsedPLRelay2.
		/// </summary>
		void pid1RPLR2_SelectedIndexChanged(object sender, EventArgs e)
		{
			var ctl = sender as ComboBox;
			var ctl_cfg = m_UI_DATA[ctl];
			if(ctl_cfg.IsToClear)
			{
				return;
			}
			if(!ctl.Enabled)
			{
				return;
			}
			
			if(OnLoading || ChanUpdating)
			{
				return;
			}
			try
			{
				int relayNumber = (int)ComboBoxData.PIDControl.ROPLength2.Index2Value[ctl.SelectedIndex];
				if(ctl.SelectedIndex > 0)
				{
					if(CheckRelayConflict(relayNumber, "PID1PLRelay2") == 0)
					{
						pid1UsedPLRelay2 = (int)ComboBoxData.PIDControl.ROPLength2.Index2Value[ctl.SelectedIndex];
					}
					else
					{
						ctl.SelectedIndex = ComboBoxData.PIDControl.ROPLength2.Value2Index(pid1UsedPLRelay2);
					}
				}
				else
				{
					RemoveRelay(ctl_cfg);
				}
				
				ctl_cfg.SaveUI();
			}
			catch (Exception) {
				ctl.SelectedIndex = ComboBoxData.PIDControl.ROPLength1.Value2Index(pid1UsedPLRelay2);
			}
		}
		
		/// <summary>
		/// The pulse length must be above 0 and at most 600, so 0 itself is rejected while 600 is
		/// accepted. IsInEvent blocks re-entry while this handler runs, and the caret is moved to
		/// the end of the text afterwards.
		/// </summary>
		void pid1PulseLength_Leave(object sender, EventArgs e)
		{
			var ctl = sender as TextBox;
			var ctl_cfg = m_UI_DATA[ctl];
			if (ctl_cfg.IsInEvent)
				return;
			ctl_cfg.IsInEvent = true;
			
			try
			{
				if (!Helper.NumberChecker(ctl.Text))
					throw new Exception();
				
				double tempValue = double.Parse(ctl.Text);
				double tempmin = 0, tempMax = 600;

				if (tempValue <= tempmin || tempValue > tempMax)
				{
					throw new Exception();
				}
				
				ctl_cfg.SaveUI();
			}
			catch (Exception)
			{
				ctl_cfg.SetUI();
			}

			ctl.Select(ctl.TextLength,0);
			ctl_cfg.IsInEvent = false;
		}
		/// <summary>
		/// This is the relay flow for the first PF relay. It uses the ROPFrequency1 mapping, the
		/// "PID1PFRelay1" conflict key and pid1UsedPFRealy1.
		/// </summary>
		void pid1RPFR1_SelectedIndexChanged(object sender, EventArgs e)
		{
			var ctl = sender as ComboBox;
			var ctl_cfg = m_UI_DATA[ctl];
			if(ctl_cfg.IsToClear)
			{
				return;
			}
			if(!ctl.Enabled)
			{
				return;
			}
			
			if(OnLoading || ChanUpdating)
			{
				return;
			}
			try
			{
				int relayNumber = (int)ComboBoxData.PIDControl.ROPFrequency1.Index2Value[ctl.SelectedIndex];
				if(ctl.SelectedIndex > 0)
				{
					if(CheckRelayConflict(relayNumber, "PID1PFRelay1") == 0)
					{
						pid1UsedPFRealy1 = (int)ComboBoxData.PIDControl.ROPFrequency1.Index2Value[ctl.SelectedIndex];
					}
					else
					{
						ctl.SelectedIndex = ComboBoxData.PIDControl.ROPFrequency1.Value2Index(pid1UsedPFRealy1);
					}
				}
				else
				{
					RemoveRelay(ctl_cfg);
				}
				
				ctl_cfg.SaveUI();
			}
			catch (Exception) {
				ctl.SelectedIndex = ComboBoxData.PIDControl.ROPFrequency1.Value2Index(pid1UsedPFRealy1);
			}
		}

		/// <summary>
		/// This is the relay flow for the second PF relay. It uses the ROPFrequency2 mapping, the
		/// "PID1PFRelay2" conflict key and pid1UsedPFRealy2.
		/// </summary>
		void pid1RPFR2_SelectedIndexChanged(object sender, EventArgs e)
		{
			var ctl = sender as ComboBox;
			var ctl_cfg = m_UI_DATA[ctl];
			if(ctl_cfg.IsToClear)
			{
				return;
			}
			if(!ctl.Enabled)
			{
				return;
			}
			
			if(OnLoading || ChanUpdating)
			{
				return;
			}
			try
			{
				int relayNumber = (int)ComboBoxData.PIDControl.ROPFrequency2.Index2Value[ctl.SelectedIndex];
				if(ctl.SelectedIndex > 0)
				{
					if(CheckRelayConflict(relayNumber, "PID1PFRelay2") == 0)
					{
						pid1UsedPFRealy2 = (int)ComboBoxData.PIDControl.ROPFrequency2.Index2Value[ctl.SelectedIndex];
					}
					else
					{
						ctl.SelectedIndex = ComboBoxData.PIDControl.ROPFrequency2.Value2Index(pid1UsedPFRealy2);
					}
				}
				else
				{
					RemoveRelay(ctl_cfg);
				}
				
				ctl_cfg.SaveUI();
			}
			catch (Exception) {
				ctl.SelectedIndex = ComboBoxData.PIDControl.ROPLength2.Value2Index(pid1UsedPFRealy2);
			}
		}
		
		/// <summary>
		/// The pulse frequency must be above 0 and at most 180. Rejected text is replaced by the
		/// stored value through SetUI.
		/// </summary>
		void pid1PulseFreq_Leave(object sender, EventArgs e)
		{
			var ctl = sender as TextBox;
			var ctl_cfg = m_UI_DATA[ctl];
			if (ctl_cfg.IsInEvent)
				return;
			ctl_cfg.IsInEvent = true;
			
			try
			{
				if(!Helper.NumberChecker(ctl.Text))
					throw new Exception();
				
				double tempValue = double.Parse(ctl.Text);
				double tempMin = 0, tempMax = 180;
				if (tempValue <= tempMin || tempValue > tempMax)
				{
					throw new Exception();
				}
				
				ctl_cfg.SaveUI();
			}
			catch (Exception)
			{
				ctl_cfg.SetUI();
			}

			ctl.Select(ctl.TextLength,0);
			ctl_cfg.IsInEvent = false;
		}
		
		/// <summary>
		/// The side box is enabled when one output index is nonzero and the other is 0 or lower.
		/// For example, Aout1=2 with Aout2=0 enables it, while 2 and 1, or 0 and 0, disable it. The
		/// conflict check is given the combo index itself, not a mapped value.
		/// </summary>
		void pid1Aout1_SelectedIndexChanged(object sender, EventArgs e)
		{
			var ctl = sender as ComboBox;
			var ctl_cfg = m_UI_DATA[ctl];
			if ((pid1Aout1.SelectedIndex != 0 && pid1Aout2.SelectedIndex <= 0) ||
			    (pid1Aout1.SelectedIndex <= 0 && pid1Aout2.SelectedIndex != 0))
			{
				pid1AoutSide.Enabled = true;
			}
			else
			{
				pid1AoutSide.Enabled = false;
			}
			
			if (pid1Aout1.SelectedIndex > 0)
			{
				if (CheckPIDAnalogOutputConflict(pid1Aout1.SelectedIndex, "PID1A1") == 0)
				{
					pid1A1Used = pid1Aout1.SelectedIndex;
				}
				else
				{
					// Reverting to pid1A1Used raises this handler again with the earlier index,
					// and that nested call saves as well.
					pid1Aout1.SelectedIndex = pid1A1Used;
				}
			}
			else
			{
				pid1A1Used = 0;
			}
			
			ctl_cfg.SaveUI();
		}
		
		/// <summary>
		/// This mirrors the Aout1 handler for the second output. Here the side box test compares
		/// both indexes with 0 using equality.
		/// </summary>
		void pid1Aout2_SelectedIndexChanged(object sender, EventArgs e)
		{
			var ctl = sender as ComboBox;
			var ctl_cfg = m_UI_DATA[ctl];
			
			if((pid1Aout1.SelectedIndex == 0 && pid1Aout2.SelectedIndex != 0) ||
			   (pid1Aout1.SelectedIndex != 0 && pid1Aout2.SelectedIndex == 0))
			{
				pid1AoutSide.Enabled = true;
			}
			else
			{
				pid1AoutSide.Enabled = false;
			}
			
			if (pid1Aout2.SelectedIndex > 0)
			{
				if (CheckPIDAnalogOutputConflict(pid1Aout2.SelectedIndex, "PID1A2") == 0)
				{
					pid1A2Used = pid1Aout2.SelectedIndex;
				}
				else
				{
					pid1Aout2.SelectedIndex = pid1A2Used;
				}
			}
			else
			{
				pid1A2Used = 0;
			}
			
			ctl_cfg.SaveUI();
		}
		/// <summary>
		/// This handler and the four below it only save the selection. They are skipped during
		/// loading but not during channel updates.
		/// </summary>
		void pid1Display_SelectedIndexChanged(object sender, EventArgs e)
		{
			if(OnLoading)
			{
				return;
			}
			
			var ctl = sender as ComboBox;
			m_UI_DATA[ctl].SaveUI();
		}

		void pid1Hold_SelectedIndexChanged(object sender, EventArgs e)
		{
			if(OnLoading)
			{
				return;
			}
			var ctl = sender as ComboBox;
			m_UI_DATA[ctl].SaveUI();
		}

		void pid1AoutType1_SelectedIndexChanged(object sender, EventArgs e)
		{
			if(OnLoading)
			{
				return;
			}
			var ctl = sender as ComboBox;
			m_UI_DATA[ctl].SaveUI();
		}
		
		void pid1AoutType2_SelectedIndexChanged(object sender, EventArgs e)
		{
			if(OnLoading)
			{
				return;
			}
			var ctl = sender as ComboBox;
			m_UI_DATA[ctl].SaveUI();
		}
		
		void pid1AoutSide_SelectedIndexChanged(object sender, EventArgs e)
		{
			if(OnLoading)
			{
				return;
			}
			
			var ctl = sender as ComboBox;
			m_UI_DATA[ctl].SaveUI();
		}
		/// <summary>
		/// The low corner limit is clamped rather than rejected. Its range runs from the stored low
		/// proportional band up to the stored setpoint minus the deadband. The percent is (1 - (v -
		/// min) / (max - min)) * 100. For example, a band low of 0, setpoint 50 and deadband 10
		/// give a maximum of 40, so 10 becomes 75.00.
		/// </summary>
		void pid1CornerLimitLow_Leave(object sender, EventArgs e)
		{
			var ctl = sender as TextBox;
			var ctl_cfg = m_UI_DATA[ctl];
			if (ctl_cfg.IsInEvent)
				return;
			// A missing channel or measurement selection exits before IsInEvent is set, so nothing
			// is saved or restored.
			if(pid1Ch.SelectedIndex < 0)
			{
				return;
			}
			if(pid1Meas.SelectedIndex < 0)
			{
				return;
			}
			ctl_cfg.IsInEvent = true;

			try
			{
				if (!Helper.NumberChecker(ctl.Text))
					throw new Exception();
				float basePrp, baseSP, baseDead;
				CUpdateBuffer.GetNvmemValue(m_UI_DATA[pid1PropLow].eeprom, out basePrp);
				CUpdateBuffer.GetNvmemValue(m_UI_DATA[pid1SP].eeprom, out baseSP);
				CUpdateBuffer.GetNvmemValue(m_UI_DATA[pid1DeadBand].eeprom, out baseDead);
				double tempValue = double.Parse(ctl.Text);
				double tempMin = basePrp, tempMax = baseSP-baseDead;

				if(tempValue < tempMin)
				{
					tempValue = tempMin;
					ctl.Text = tempValue.ToString();
				}
				else if(tempValue > tempMax)
				{
					tempValue = tempMax;
					ctl.Text = tempValue.ToString();
				}

				ctl_cfg.SaveUI();
				
				pid1CornerLimitLowInPercent.Text = ((1 - (tempValue - tempMin)/(tempMax - tempMin)) * 100).ToString("F2");
				// When min equals max and the value equals both, the division is 0/0. The
				// resulting NaN text is replaced with "0".
				if(pid1CornerLimitLowInPercent.Text == "NaN")
				{
					pid1CornerLimitLowInPercent.Text = "0";
				}
				// The percent box has its own CfgData and IsInEvent flag, so this call validates
				// and saves it even though this handler's flag is set.
				pid1CornerLimitLowInPercent_Leave(pid1CornerLimitLowInPercent, new System.EventArgs());
			}
			catch (Exception)
			{
				ctl_cfg.SetUI();
			}

			ctl.Select(ctl.TextLength,0);
			ctl_cfg.IsInEvent = false;
		}

		/// <summary>
		/// The low corner percent accepts 0 to 100 inclusive. Anything else restores the stored
		/// text.
		/// </summary>
		void pid1CornerLimitLowInPercent_Leave(object sender, EventArgs e)
		{
			var ctl = sender as TextBox;
			var ctl_cfg = m_UI_DATA[ctl];
			if (ctl_cfg.IsInEvent)
				return;
			if(pid1Ch.SelectedIndex < 0)
			{
				return;
			}
			if(pid1Meas.SelectedIndex < 0)
			{
				return;
			}
			ctl_cfg.IsInEvent = true;

			try
			{
				if (!Helper.NumberChecker(ctl.Text))
					throw new Exception();
				double tempValue = double.Parse(ctl.Text);
				double tempmin = 0, tempMax = 100;
				if (tempValue < tempmin || tempValue > tempMax)
				{
					throw new Exception();
				}

				ctl_cfg.SaveUI();
			}
			catch (Exception)
			{
				ctl_cfg.SetUI();
			}

			ctl.Select(ctl.TextLength,0);
			ctl_cfg.IsInEvent = false;
		}
		
		/// <summary>
		/// The high corner limit is clamped to a range from the setpoint plus the deadband up to
		/// the stored high proportional band. The percent is negative: (v - min) / (max - min) *
		/// -100. For example, setpoint 50, deadband 10 and band high 100 give a range of 60 to 100,
		/// so 70 becomes -25.00. The arithmetic here is done in float.
		/// </summary>
		void pid1CornerLimitHigh_Leave(object sender, EventArgs e)
		{
			var ctl = sender as TextBox;
			var ctl_cfg = m_UI_DATA[ctl];
			if (ctl_cfg.IsInEvent)
				return;
			
			if(pid1Ch.SelectedIndex < 0)
			{
				return;
			}
			if(pid1Meas.SelectedIndex < 0)
			{
				return;
			}
			ctl_cfg.IsInEvent = true;
			
			try
			{
				if (!Helper.NumberChecker(ctl.Text))
					throw new Exception();
				
				float basePrp, baseSP, baseDead;
				CUpdateBuffer.GetNvmemValue(m_UI_DATA[pid1PropHigh].eeprom, out basePrp);
				CUpdateBuffer.GetNvmemValue(m_UI_DATA[pid1SP].eeprom, out baseSP);
				CUpdateBuffer.GetNvmemValue(m_UI_DATA[pid1DeadBand].eeprom, out baseDead);
				float tempValue = (float)double.Parse(ctl.Text);
				float tempMin = baseSP + baseDead, tempMax = basePrp;

				if(tempValue < tempMin)
				{
					tempValue = tempMin;
					ctl.Text = tempValue.ToString();
				}
				else if(tempValue > tempMax)
				{
					tempValue = tempMax;
					ctl.Text = tempValue.ToString();
				}

				ctl_cfg.SaveUI();
				pid1CornerLimitHighInPercent.Text = (((tempValue - tempMin) / (tempMax - tempMin))*-100).ToString("F2");
				
				if(pid1CornerLimitHighInPercent.Text == "NaN")
				{
					pid1CornerLimitHighInPercent.Text = "0";
				}
				pid1CornerLimitHighInPercent_Leave(pid1CornerLimitHighInPercent, new System.EventArgs());
			}
			catch (Exception)
			{
				ctl_cfg.SetUI();
			}

			ctl.Select(ctl.TextLength,0);
			ctl_cfg.IsInEvent = false;
		}
		
		/// <summary>
		/// The high corner percent accepts -100 to 0 inclusive, matching the sign produced by the
		/// high limit handler.
		/// </summary>
		void pid1CornerLimitHighInPercent_Leave(object sender, EventArgs e)
		{
			var ctl = sender as TextBox;
			var ctl_cfg = m_UI_DATA[ctl];
			if (ctl_cfg.IsInEvent)
				return;
			if(pid1Ch.SelectedIndex < 0)
			{
				return;
			}
			if(pid1Meas.SelectedIndex < 0)
			{
				return;
			}
			ctl_cfg.IsInEvent = true;

			try
			{
				if (!Helper.NumberChecker(ctl.Text))
					throw new Exception();
				double tempValue = double.Parse(ctl.Text);
				double tempmin = -100, tempMax = 0;
				if (tempValue < tempmin || tempValue > tempMax)
				{
					throw new Exception();
				}

				ctl_cfg.SaveUI();
			}
			catch (Exception)
			{
				ctl_cfg.SetUI();
			}

			ctl.Select(ctl.TextLength,0);
			ctl_cfg.IsInEvent = false;
		}
		
		/// <summary>
		/// The setpoint must leave room for the deadband on both sides of the unit's range. With
		/// unit limits of 0 to 100 and a deadband of 5, it must lie between 5 and 95. The unit
		/// comes from the selected channel and measurement, and the deadband is read from its
		/// stored value rather than from its box.
		/// </summary>
		void pid1SP_Leave(object sender, EventArgs e)
		{
			var ctl = sender as TextBox;
			var ctl_cfg = m_UI_DATA[ctl];
			if (ctl_cfg.IsInEvent)
				return;
			
			if(pid1Ch.SelectedIndex < 0)
			{
				return;
			}
			if(pid1Meas.SelectedIndex < 0)
			{
				return;
			}
			ctl_cfg.IsInEvent = true;
			
			try
			{
				if (!Helper.NumberChecker(ctl.Text))
					throw new Exception();
				E_MEASUNITINDEX unit = CUpdateBuffer.GetCurrentMeas((SLAVEBOARD)pid1Ch.SelectedIndex, GetComboBoxMeasID(pid1Meas));
				float deadband;
				CUpdateBuffer.GetNvmemValue(m_UI_DATA[pid1DeadBand].eeprom, out deadband);
				double tempValue = double.Parse(ctl.Text);
				double tempMin = TextBoxData.SetpointRelay.ValueCheck.ConfigData_Unit_MinIniVal[unit] + deadband;
				double tempMax = TextBoxData.SetpointRelay.ValueCheck.ConfigData_Unit_MaxIniVal[unit] - deadband;
				if (tempValue < tempMin || tempValue > tempMax)
				{
					throw new Exception();
				}
				ctl_cfg.SaveUI();

				double baseValue = double.Parse(pid1PropHigh.Text);
				// If the setpoint plus the deadband now exceeds the high proportional band text,
				// that band is raised to the sum, written with three decimals, and saved.
				if(tempValue + deadband > baseValue)
				{
					pid1PropHigh.Text = (tempValue + deadband).ToString("F3");
					m_UI_DATA[pid1PropHigh].SaveUI();
				}
				// Both corner limits are re-run after saving so they are clamped into the new
				// band. Each of them triggers its own percent update.
				pid1CornerLimitLow_Leave(pid1CornerLimitLow, new System.EventArgs());
				pid1CornerLimitHigh_Leave(pid1CornerLimitHigh, new System.EventArgs());
			}
			catch (Exception)
			{
				ctl_cfg.SetUI();
			}

			ctl.Select(ctl.TextLength,0);
			ctl_cfg.IsInEvent = false;
		}
		
		/// <summary>
		/// The deadband upper bound is the smaller distance from the stored setpoint to either unit
		/// limit, and the lower bound is 0. For example, a unit range of 0 to 100 with setpoint 30
		/// allows 0 to 30.
		/// </summary>
		void pid1DeadBand_Leave(object sender, EventArgs e)
		{
			var ctl = sender as TextBox;
			var ctl_cfg = m_UI_DATA[ctl];
			if (ctl_cfg.IsInEvent)
				return;
			if(pid1Ch.SelectedIndex < 0)
			{
				return;
			}
			if(pid1Meas.SelectedIndex < 0)
			{
				return;
			}
			ctl_cfg.IsInEvent = true;

			try
			{
				if (!Helper.NumberChecker(ctl.Text))
					throw new Exception();
				E_MEASUNITINDEX unit = CUpdateBuffer.GetCurrentMeas((SLAVEBOARD)pid1Ch.SelectedIndex, GetComboBoxMeasID(pid1Meas));
				float baseSP;
				CUpdateBuffer.GetNvmemValue(m_UI_DATA[pid1SP].eeprom, out baseSP);
				double tempValue = double.Parse(ctl.Text);
				double tempMin = TextBoxData.SetpointRelay.ValueCheck.ConfigData_Unit_MinIniVal[unit];
				double tempMax = TextBoxData.SetpointRelay.ValueCheck.ConfigData_Unit_MaxIniVal[unit];
				tempMax = System.Math.Min(baseSP -  tempMin, tempMax - baseSP);
				tempMin = 0;
				
				if (tempValue < tempMin || tempValue > tempMax)
				{
					throw new Exception();
				}
				
				ctl_cfg.SaveUI();

				double baseValue = double.Parse(pid1PropHigh.Text);
				// This applies the same push as in the setpoint handler: the high band is raised
				// whenever the setpoint plus the new deadband goes past it.
				if(baseSP + tempValue > baseValue)
				{
					pid1PropHigh.Text = (baseSP + tempValue).ToString("F3");
					m_UI_DATA[pid1PropHigh].SaveUI();
				}
				pid1CornerLimitLow_Leave(pid1CornerLimitLow, new System.EventArgs());
				pid1CornerLimitHigh_Leave(pid1CornerLimitHigh, new System.EventArgs());
			}
			catch (Exception)
			{
				ctl_cfg.SetUI();
			}

			ctl.Select(ctl.TextLength,0);
			ctl_cfg.IsInEvent = false;
		}
		
		/// <summary>
		/// The low proportional band runs from the unit minimum up to the stored setpoint minus the
		/// deadband. Out-of-range input is rejected, not clamped. After saving, both corner limits
		/// are re-checked against the new band.
		/// </summary>
		void pid1PropLow_Leave(object sender, EventArgs e)
		{
			var ctl = sender as TextBox;
			var ctl_cfg = m_UI_DATA[ctl];
			if (ctl_cfg.IsInEvent)
				return;
			
			if(pid1Ch.SelectedIndex < 0)
			{
				return;
			}
			if(pid1Meas.SelectedIndex < 0)
			{
				return;
			}
			ctl_cfg.IsInEvent = true;

			try
			{
				if (!Helper.NumberChecker(ctl.Text))
					throw new Exception();
				E_MEASUNITINDEX unit = CUpdateBuffer.GetCurrentMeas((SLAVEBOARD)pid1Ch.SelectedIndex, GetComboBoxMeasID(pid1Meas));
				float baseSP, baseDead;
				CUpdateBuffer.GetNvmemValue(m_UI_DATA[pid1SP].eeprom, out baseSP);
				CUpdateBuffer.GetNvmemValue(m_UI_DATA[pid1DeadBand].eeprom, out baseDead);
				double tempValue = double.Parse(ctl.Text);
				double tempMin = TextBoxData.SetpointRelay.ValueCheck.ConfigData_Unit_MinIniVal[unit];
				double tempMax =  baseSP - baseDead;
				if (tempValue < tempMin || tempValue > tempMax)
				{
					throw new Exception();
				}
				ctl_cfg.SaveUI();

				pid1CornerLimitLow_Leave(pid1CornerLimitLow, new System.EventArgs());
				pid1CornerLimitHigh_Leave(pid1CornerLimitHigh, new System.EventArgs());
			}
			catch (Exception)
			{
				ctl_cfg.SetUI();
			}

			ctl.Select(ctl.TextLength,0);
			ctl_cfg.IsInEvent = false;
		}
		
		/// <summary>
		/// The high proportional band runs from the stored setpoint plus the deadband up to the
		/// unit maximum. It is rejected, not clamped, when outside that range, and the corner
		/// limits are re-checked after saving.
		/// </summary>
		void pid1PropHigh_Leave(object sender, EventArgs e)
		{
			var ctl = sender as TextBox;
			var ctl_cfg = m_UI_DATA[ctl];
			if (ctl_cfg.IsInEvent)
				return;
			
			if(pid1Ch.SelectedIndex < 0)
			{
				return;
			}
			if(pid1Meas.SelectedIndex < 0)
			{
				return;
			}
			ctl_cfg.IsInEvent = true;

			try
			{
				if (!Helper.NumberChecker(ctl.Text))
					throw new Exception();
				
				E_MEASUNITINDEX unit = CUpdateBuffer.GetCurrentMeas((SLAVEBOARD)pid1Ch.SelectedIndex, GetComboBoxMeasID(pid1Meas));
				float baseSP, baseDead;
				CUpdateBuffer.GetNvmemValue(m_UI_DATA[pid1SP].eeprom, out baseSP);
				CUpdateBuffer.GetNvmemValue(m_UI_DATA[pid1DeadBand].eeprom, out baseDead);
				
				double tempValue = double.Parse(ctl.Text);
				double tempMin = baseSP + baseDead;
				double tempMax = TextBoxData.SetpointRelay.ValueCheck.ConfigData_Unit_MaxIniVal[unit];
				if (tempValue < tempMin || tempValue > tempMax)
				{
					throw new Exception();
				}
				
				ctl_cfg.SaveUI();

				pid1CornerLimitLow_Leave(pid1CornerLimitLow, new System.EventArgs());
				pid1CornerLimitHigh_Leave(pid1CornerLimitHigh, new System.EventArgs());
			}
			catch (Exception)
			{
				ctl_cfg.SetUI();
			}

			ctl.Select(ctl.TextLength,0);
			ctl_cfg.IsInEvent = false;
		}
		
		
		/// <summary>
		/// The gain accepts 0 to 20 inclusive. The same IsInEvent guard and caret move apply as in
		/// the other Leave handlers.
		/// </summary>
		void pid1Gain_Leave(object sender, EventArgs e)
		{
			var ctl = sender as TextBox;
			var ctl_cfg = m_UI_DATA[ctl];
			if (ctl_cfg.IsInEvent)
				return;
			ctl_cfg.IsInEvent = true;

			try
			{
				if (!Helper.NumberChecker(ctl.Text))
					throw new Exception();
				
				double tempValue = double.Parse(ctl.Text);
				double tempmin = 0, tempMax = 20;

				if (tempValue < tempmin || tempValue > tempMax)
				{
					throw new Exception();
				}
				
				ctl_cfg.SaveUI();
			}
			catch (Exception)
			{
				ctl_cfg.SetUI();
			}

			ctl.Select(ctl.TextLength,0);
			ctl_cfg.IsInEvent = false;
		}
		
		/// <summary>
		/// This accepts 0 to 99999 inclusive and has no channel or measurement precondition.
		/// </summary>
		void pid1Tr_Leave(object sender, EventArgs e)
		{
			var ctl = sender as TextBox;
			var ctl_cfg = m_UI_DATA[ctl];
			if (ctl_cfg.IsInEvent)
				return;
			ctl_cfg.IsInEvent = true;
			
			try
			{
				if (!Helper.NumberChecker(ctl.Text))
					throw new Exception();
				
				double tempValue = double.Parse(ctl.Text);
				double tempmin = 0, tempMax = 99999;

				if (tempValue < tempmin || tempValue > tempMax)
				{
					throw new Exception();
				}
				
				ctl_cfg.SaveUI();
			}
			catch (Exception)
			{
				ctl_cfg.SetUI();
			}

			ctl.Select(ctl.TextLength,0);
			ctl_cfg.IsInEvent = false;
		}
		
		/// <summary>
		/// This uses the same 0 to 99999 inclusive range and flow as the pid1Tr handler.
		/// </summary>
		void pid1Td_Leave(object sender, EventArgs e)
		{
			var ctl = sender as TextBox;
			var ctl_cfg = m_UI_DATA[ctl];
			if (ctl_cfg.IsInEvent)
				return;
			ctl_cfg.IsInEvent = true;
			
			try
			{
				if (!Helper.NumberChecker(ctl.Text))
					throw new Exception();
				
				double tempValue = double.Parse(ctl.Text);
				double tempmin = 0, tempMax = 99999;
				if (tempValue < tempmin || tempValue > tempMax)
				{
					throw new Exception();
				}
				
				ctl_cfg.SaveUI();
			}
			catch (Exception)
			{
				ctl_cfg.SetUI();
			}

			ctl.Select(ctl.TextLength,0);
			ctl_cfg.IsInEvent = false;
		}
		
		private void RS485LineToPrint_SelectedIndexChanged(object sender, EventArgs e)
		{
			ComboBox control485 = sender as ComboBox;
			if(RS485Mode.SelectedIndex == (int)E_485Mode.RS485_OFF)
			{
				EnableLine1To8(false);
				return;
			}
			for(int i = 0; i <= control485.SelectedIndex; i ++)
			{
				// Controls are found by field name through reflection, using the lineslist name
				// pairs. Type.GetField with only a name finds public instance fields, so each
				// named control must be a public field. SelectedIndex must stay below
				// lineslist.Count, or the list index throws.
				ComboBox control1 = (ComboBox)GetType().GetField(lineslist[i].Key).GetValue(this);
				ComboBox control2 = (ComboBox)GetType().GetField(lineslist[i].Value).GetValue(this);
				control1.Enabled = control2.Enabled = true;
			}
			if(control485.SelectedIndex < lineslist.Count)
			{
				for(int i = (control485.SelectedIndex+ 1); i < lineslist.Count; i ++)
				{
					ComboBox control1 = (ComboBox)GetType().GetField(lineslist[i].Key).GetValue(this);
					ComboBox control2 = (ComboBox)GetType().GetField(lineslist[i].Value).GetValue(this);
					control1.Enabled = control2.Enabled = false;
				}
			}

			m_UI_DATA[control485].SaveUI();
		}
		
		/// <summary>
		/// Set all RS485 combox box in a TabForm1.
		/// </summary>
		/// <param name="b">Set items enabled.</param>
		void EnableLine1To8(bool b)
		{
			// The fixed count of 8 matches the number of entries in lineslist. Both boxes of each
			// pair receive the same enabled state.
			for(int i = 0; i < 8; i ++)
			{
				ComboBox control1 = (ComboBox)GetType().GetField(lineslist[i].Key).GetValue(this);
				ComboBox control2 = (ComboBox)GetType().GetField(lineslist[i].Value).GetValue(this);
				control1.Enabled = control2.Enabled = b;
			}
		}
		#endregion
		
		//All options for RS485
		static List<KeyValuePair<string, string>> lineslist = new List<KeyValuePair<string, string>>
		{
			new KeyValuePair<string, string>("RS485Line1Ch", "RS484Line1M"),
			new KeyValuePair<string, string>("RS485Line2Ch", "RS484Line2M"),
			new KeyValuePair<string, string>("RS485Line3Ch", "RS484Line3M"),
			new KeyValuePair<string, string>("RS485Line4Ch", "RS484Line4M"),
			new KeyValuePair<string, string>("RS485Line5Ch", "RS484Line5M"),
			new KeyValuePair<string, string>("RS485Line6Ch", "RS484Line6M"),
			new KeyValuePair<string, string>("RS485Line7Ch", "RS484Line7M"),
			new KeyValuePair<string, string>("RS485Line8Ch", "RS484Line8M"),
		};
	}
}
