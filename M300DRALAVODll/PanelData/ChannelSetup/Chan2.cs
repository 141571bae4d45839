/*
 * Does the same switch for channel 2. It shows the ISM or analog form as its radio button says and
 * hides the other. It repoints the eeprom offset value of each measurement's Comp, Linear and
 * Linear25 entries to that form's slot, and it enables the temperature source and value entries
 * only for analog. Nothing changes when neither button is checked.
 */
using System.Windows.Forms;

namespace M300DRALAVODll.PanelData.ChannelSetup
{
	public struct Chan2
	{
		public static void SetUI_Panel(CfgData data)
		{
			TabForm1 thisForm = TabForm1.GetInstance();
			
			/* The ismx offsets are for the ch2 ISM panel; the analog x offsets are for the ch2
			 * Analog panel.   
			 */
			if (thisForm.rBCh2ISM.Checked)
            {
				thisForm.chan2ISMfrm.Visible = true;
				thisForm.chan2ISMfrm.Enabled = true;
				thisForm.chan2Analogfrm.Visible = false;
				thisForm.chan2Analogfrm.Enabled = false;

				// ISM measurement offsets
				int offsetValue;
				// ISM slots are 12 to 15: measurement 1 uses 12 and measurement 4 uses 15.
				// Together with channel 1's 0 to 7 and the analog 8 to 11 here, all sixteen slots
				// are distinct.
				thisForm.m_UI_DATA[thisForm.ch2m1Comp].eeprom.offset.value =
                thisForm.m_UI_DATA[thisForm.ch2m1Linear].eeprom.offset.value =
                thisForm.m_UI_DATA[thisForm.ch2m1Linear25].eeprom.offset.value = offsetValue = 12;

				thisForm.m_UI_DATA[thisForm.ch2m2Comp].eeprom.offset.value =
                thisForm.m_UI_DATA[thisForm.ch2m2Linear].eeprom.offset.value =
                thisForm.m_UI_DATA[thisForm.ch2m2Linear25].eeprom.offset.value = offsetValue = 13;

				thisForm.m_UI_DATA[thisForm.ch2m3Comp].eeprom.offset.value =
                thisForm.m_UI_DATA[thisForm.ch2m3Linear].eeprom.offset.value =
                thisForm.m_UI_DATA[thisForm.ch2m3Linear25].eeprom.offset.value = offsetValue = 14;

				thisForm.m_UI_DATA[thisForm.ch2m4Comp].eeprom.offset.value =
                thisForm.m_UI_DATA[thisForm.ch2m4Linear].eeprom.offset.value =
                thisForm.m_UI_DATA[thisForm.ch2m4Linear25].eeprom.offset.value = offsetValue = 15;

                thisForm.m_UI_DATA[thisForm.ch2TSource].Enable =
                thisForm.m_UI_DATA[thisForm.ch2TValue].Enable = false;

				// The control is named comboCh1SensorType even on the channel 2 form; -1 makes the
				// next chosen index count as a change.
				thisForm.chan2ISMfrm.comboCh1SensorType.SelectedIndex = -1; // force a change on these
			}
			else if (thisForm.rBCh2Analog.Checked)
            {
				thisForm.chan2ISMfrm.Visible = false;
				thisForm.chan2ISMfrm.Enabled = false;
				thisForm.chan2Analogfrm.Visible = true;
				thisForm.chan2Analogfrm.Enabled = true;

				// analog measurement offsets
				int offsetValue;
				// Analog slots are 8 to 11, e.g. measurement 2 writes 9.
				thisForm.m_UI_DATA[thisForm.ch2m1Comp].eeprom.offset.value =
                thisForm.m_UI_DATA[thisForm.ch2m1Linear].eeprom.offset.value =
                thisForm.m_UI_DATA[thisForm.ch2m1Linear25].eeprom.offset.value = offsetValue = 8;

				thisForm.m_UI_DATA[thisForm.ch2m2Comp].eeprom.offset.value =
                thisForm.m_UI_DATA[thisForm.ch2m2Linear].eeprom.offset.value =
                thisForm.m_UI_DATA[thisForm.ch2m2Linear25].eeprom.offset.value = offsetValue = 9;

				thisForm.m_UI_DATA[thisForm.ch2m3Comp].eeprom.offset.value =
                thisForm.m_UI_DATA[thisForm.ch2m3Linear].eeprom.offset.value =
                thisForm.m_UI_DATA[thisForm.ch2m3Linear25].eeprom.offset.value = offsetValue = 10;

				thisForm.m_UI_DATA[thisForm.ch2m4Comp].eeprom.offset.value =
				thisForm.m_UI_DATA[thisForm.ch2m4Linear].eeprom.offset.value =
				thisForm.m_UI_DATA[thisForm.ch2m4Linear25].eeprom.offset.value = offsetValue = 11;

				// These are enabled only in analog mode; the ISM branch sets both to false.
				thisForm.m_UI_DATA[thisForm.ch2TSource].Enable =
                thisForm.m_UI_DATA[thisForm.ch2TValue].Enable = true;

				thisForm.chan2Analogfrm.comboCh1SensorType.SelectedIndex = -1;
			}
		}
	}
}
