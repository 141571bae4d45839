/*
 * Switches channel 2 between its ISM and analog setup subforms from the radio buttons, showing and
 * enabling one and hiding and disabling the other. Each measurement's ch2mNComp, ch2mNLinear and
 * ch2mNLinear25 entries get the eeprom offset for that source. Temperature source and value are
 * enabled only for analog, and the subform's sensor type selection is cleared; with neither button
 * checked nothing changes.
 */
namespace PelroTra.LANVETIA.PanelData.ChannelSetup 
{
	using System.Windows.Forms;

	public struct Chan2
	{
		public static void SetUI_Panel(CfgData data)
		{
			TabForm1 frm = TabForm1.GetInstance();

			
			if (frm.rBCh2ISM.Checked)
			{   
				frm.chan2ISMfrm.Visible = true;
				frm.chan2ISMfrm.Enabled = true;          
				frm.chan2Analogfrm.Visible = false;
				frm.chan2Analogfrm.Enabled = false;

				// ISM maps measurements 1 to 4 to M_05 to M_08, after channel 1's M_01 to M_04,
				// and all three entries of a measurement share one offset.
				frm.m_UI_DATA[frm.ch2m1Comp].eeprom.offset.value =  frm.m_UI_DATA[frm.ch2m1Linear].eeprom.offset.value = 
						frm.m_UI_DATA[frm.ch2m1Linear25].eeprom.offset.value = (int)E_MEAID.M_05;
				frm.m_UI_DATA[frm.ch2m2Comp].eeprom.offset.value =  frm.m_UI_DATA[frm.ch2m2Linear].eeprom.offset.value = 
						frm.m_UI_DATA[frm.ch2m2Linear25].eeprom.offset.value = (int)E_MEAID.M_06;
				frm.m_UI_DATA[frm.ch2m3Comp].eeprom.offset.value =  frm.m_UI_DATA[frm.ch2m3Linear].eeprom.offset.value = 
						frm.m_UI_DATA[frm.ch2m3Linear25].eeprom.offset.value = (int)E_MEAID.M_07;
				frm.m_UI_DATA[frm.ch2m4Comp].eeprom.offset.value =  frm.m_UI_DATA[frm.ch2m4Linear].eeprom.offset.value = 
						frm.m_UI_DATA[frm.ch2m4Linear25].eeprom.offset.value = (int)E_MEAID.M_08;

				frm.m_UI_DATA[frm.ch2TSource].Enable = false;
				frm.m_UI_DATA[frm.ch2TValue].Enable = false;

				// The channel 2 subforms expose their sensor type combo under the name
				// comboCh1SensorType; index -1 clears it.
				frm.chan2ISMfrm.comboCh1SensorType.SelectedIndex = -1;
			}
			else if (frm.rBCh2Analog.Checked)
			{
				frm.chan2ISMfrm.Visible = false;
				frm.chan2ISMfrm.Enabled = false;
				frm.chan2Analogfrm.Visible = true;
				frm.chan2Analogfrm.Enabled = true;

				// Analog uses M_UT5 to M_UT8, following channel 1's M_UT1 to M_UT4.
				frm.m_UI_DATA[frm.ch2m1Comp].eeprom.offset.value =  frm.m_UI_DATA[frm.ch2m1Linear].eeprom.offset.value = 
						frm.m_UI_DATA[frm.ch2m1Linear25].eeprom.offset.value = (int)E_MEAID.M_UT5;
				frm.m_UI_DATA[frm.ch2m2Comp].eeprom.offset.value =  frm.m_UI_DATA[frm.ch2m2Linear].eeprom.offset.value = 
						frm.m_UI_DATA[frm.ch2m2Linear25].eeprom.offset.value = (int)E_MEAID.M_UT6;
				frm.m_UI_DATA[frm.ch2m3Comp].eeprom.offset.value =  frm.m_UI_DATA[frm.ch2m3Linear].eeprom.offset.value = 
						frm.m_UI_DATA[frm.ch2m3Linear25].eeprom.offset.value = (int)E_MEAID.M_UT7;
				frm.m_UI_DATA[frm.ch2m4Comp].eeprom.offset.value =  frm.m_UI_DATA[frm.ch2m4Linear].eeprom.offset.value = 
						frm.m_UI_DATA[frm.ch2m4Linear25].eeprom.offset.value = (int)E_MEAID.M_UT8;

                frm.m_UI_DATA[frm.ch2TSource].Enable = true;
                frm.m_UI_DATA[frm.ch2TValue].Enable = true;

				frm.chan2Analogfrm.comboCh1SensorType.SelectedIndex = -1;
			}
		}
	}
}
