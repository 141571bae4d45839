/*
 * Switches channel 1 between its ISM and analog setup subforms according to the radio buttons. The
 * chosen subform is shown and enabled, and the other is hidden and disabled. Each measurement's
 * ch1mNComp, ch1mNLinear and ch1mNLinear25 entries get their eeprom offset set to that source's
 * measurement id. Temperature source and value are disabled for ISM and enabled for analog, the
 * sensor type selection is cleared, and with neither button checked nothing changes.
 */
namespace PelroTra.LANVETIA.PanelData.ChannelSetup 
{
	using System.Windows.Forms;

	public struct Chan1
	{
		public static void SetUI_Panel(CfgData data)
		{
			TabForm1 frm = TabForm1.GetInstance();

			
			if (frm.rBCh1ISM.Checked)
			{   
				frm.chan1ISMfrm.Visible = true;
				frm.chan1ISMfrm.Enabled = true;          
				frm.chan1Analogfrm.Visible = false;
				frm.chan1Analogfrm.Enabled = false;

				// Chained assignment gives all three entries of measurement 1 the same offset,
				// M_01 for ISM; measurements 2 to 4 follow as M_02 to M_04.
				frm.m_UI_DATA[frm.ch1m1Comp].eeprom.offset.value = frm.m_UI_DATA[frm.ch1m1Linear].eeprom.offset.value = 
						frm.m_UI_DATA[frm.ch1m1Linear25].eeprom.offset.value = (int)E_MEAID.M_01;
				frm.m_UI_DATA[frm.ch1m2Comp].eeprom.offset.value = frm.m_UI_DATA[frm.ch1m2Linear].eeprom.offset.value = 
						frm.m_UI_DATA[frm.ch1m2Linear25].eeprom.offset.value = (int)E_MEAID.M_02;
				frm.m_UI_DATA[frm.ch1m3Comp].eeprom.offset.value = frm.m_UI_DATA[frm.ch1m3Linear].eeprom.offset.value = 
						frm.m_UI_DATA[frm.ch1m3Linear25].eeprom.offset.value = (int)E_MEAID.M_03;
				frm.m_UI_DATA[frm.ch1m4Comp].eeprom.offset.value = frm.m_UI_DATA[frm.ch1m4Linear].eeprom.offset.value = 
						frm.m_UI_DATA[frm.ch1m4Linear25].eeprom.offset.value = (int)E_MEAID.M_04;

				frm.m_UI_DATA[frm.ch1TSource].Enable = false;
				frm.m_UI_DATA[frm.ch1TValue].Enable = false;

				// SelectedIndex -1 clears the selection, so no sensor type stays chosen after
				// switching.
				frm.chan1ISMfrm.comboCh1SensorType.SelectedIndex = -1;
			}
			else if (frm.rBCh1Analog.Checked)
			{
				frm.chan1ISMfrm.Visible = false;
				frm.chan1ISMfrm.Enabled = false;
				frm.chan1Analogfrm.Visible = true;
				frm.chan1Analogfrm.Enabled = true;

				// Analog uses M_UT1 to M_UT4 instead, so the same controls address different
				// measurement ids for each source.
				frm.m_UI_DATA[frm.ch1m1Comp].eeprom.offset.value = frm.m_UI_DATA[frm.ch1m1Linear].eeprom.offset.value = 
						frm.m_UI_DATA[frm.ch1m1Linear25].eeprom.offset.value = (int)E_MEAID.M_UT1;
				frm.m_UI_DATA[frm.ch1m2Comp].eeprom.offset.value = frm.m_UI_DATA[frm.ch1m2Linear].eeprom.offset.value = 
						frm.m_UI_DATA[frm.ch1m2Linear25].eeprom.offset.value = (int)E_MEAID.M_UT2;
				frm.m_UI_DATA[frm.ch1m3Comp].eeprom.offset.value = frm.m_UI_DATA[frm.ch1m3Linear].eeprom.offset.value = 
						frm.m_UI_DATA[frm.ch1m3Linear25].eeprom.offset.value = (int)E_MEAID.M_UT3;
				frm.m_UI_DATA[frm.ch1m4Comp].eeprom.offset.value = frm.m_UI_DATA[frm.ch1m4Linear].eeprom.offset.value = 
						frm.m_UI_DATA[frm.ch1m4Linear25].eeprom.offset.value = (int)E_MEAID.M_UT4;

                frm.m_UI_DATA[frm.ch1TSource].Enable = true;
                frm.m_UI_DATA[frm.ch1TValue].Enable = true;

				frm.chan1Analogfrm.comboCh1SensorType.SelectedIndex = -1;
			}
		}
	}
}
