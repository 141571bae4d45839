/*
 * Switches channel 1 between its ISM and analog setup forms according to the radio buttons. The
 * chosen form is shown and enabled, and the other is hidden and disabled. The eeprom offset value
 * of each measurement's Comp, Linear and Linear25 entries is pointed at that form's slot. The
 * temperature source and value entries are enabled only for analog. If neither button is checked,
 * nothing changes.
 */
using System.Windows.Forms;

namespace M300DRALAVODll.PanelData.ChannelSetup
{
	public struct Chan1
	{
		public static void SetUI_Panel(CfgData data)
		{
			TabForm1 thisForm = TabForm1.GetInstance();

			/* The ismx offsets are for the ch1 ISM panel; the analog x offsets are for the ch1
			 * Analog panel.   
			 */
			if (thisForm.rBCh1ISM.Checked)
            {
				thisForm.chan1ISMfrm.Visible = true;
				thisForm.chan1ISMfrm.Enabled = true;
				thisForm.chan1Analogfrm.Visible = false;
				thisForm.chan1Analogfrm.Enabled = false;

				// ISM measurement offsets
				int offsetValue;
				// ISM slots are 4 to 7, one per measurement: measurement 1 uses 4 and measurement
				// 4 uses 7. All three entries of a measurement share one slot.
				thisForm.m_UI_DATA[thisForm.ch1m1Comp].eeprom.offset.value =
                thisForm.m_UI_DATA[thisForm.ch1m1Linear].eeprom.offset.value =
                thisForm.m_UI_DATA[thisForm.ch1m1Linear25].eeprom.offset.value = offsetValue = 4;

				thisForm.m_UI_DATA[thisForm.ch1m2Comp].eeprom.offset.value =
                thisForm.m_UI_DATA[thisForm.ch1m2Linear].eeprom.offset.value =
                thisForm.m_UI_DATA[thisForm.ch1m2Linear25].eeprom.offset.value = offsetValue = 5;

                thisForm.m_UI_DATA[thisForm.ch1m3Comp].eeprom.offset.value =
                thisForm.m_UI_DATA[thisForm.ch1m3Linear].eeprom.offset.value =
                thisForm.m_UI_DATA[thisForm.ch1m3Linear25].eeprom.offset.value = offsetValue = 6;

                thisForm.m_UI_DATA[thisForm.ch1m4Comp].eeprom.offset.value =
                thisForm.m_UI_DATA[thisForm.ch1m4Linear].eeprom.offset.value =
                thisForm.m_UI_DATA[thisForm.ch1m4Linear25].eeprom.offset.value = offsetValue = 7;

                thisForm.m_UI_DATA[thisForm.ch1TSource].Enable =
                thisForm.m_UI_DATA[thisForm.ch1TValue].Enable = false;

				// Clearing the selection to -1 makes the next assignment of any real index a
				// change, so SelectedIndexChanged fires even if the same index is picked again.
				thisForm.chan1ISMfrm.comboCh1SensorType.SelectedIndex = -1; // force a change on these
			}
			else if (thisForm.rBCh1Analog.Checked)
            {
				thisForm.chan1ISMfrm.Visible = false;
				thisForm.chan1ISMfrm.Enabled = false;
				thisForm.chan1Analogfrm.Visible = true;
				thisForm.chan1Analogfrm.Enabled = true;

				// analog measurement offsets
				int offsetValue;
				// Analog slots are 0 to 3, so measurement 3 writes 2; channel 1 thus uses slots 0
				// to 7 across both modes.
				thisForm.m_UI_DATA[thisForm.ch1m1Comp].eeprom.offset.value =
                thisForm.m_UI_DATA[thisForm.ch1m1Linear].eeprom.offset.value =
                thisForm.m_UI_DATA[thisForm.ch1m1Linear25].eeprom.offset.value = offsetValue = 0;

                thisForm.m_UI_DATA[thisForm.ch1m2Comp].eeprom.offset.value =
                thisForm.m_UI_DATA[thisForm.ch1m2Linear].eeprom.offset.value =
                thisForm.m_UI_DATA[thisForm.ch1m2Linear25].eeprom.offset.value = offsetValue = 1;

                thisForm.m_UI_DATA[thisForm.ch1m3Comp].eeprom.offset.value =
                thisForm.m_UI_DATA[thisForm.ch1m3Linear].eeprom.offset.value =
                thisForm.m_UI_DATA[thisForm.ch1m3Linear25].eeprom.offset.value = offsetValue = 2;

                thisForm.m_UI_DATA[thisForm.ch1m4Comp].eeprom.offset.value =
                thisForm.m_UI_DATA[thisForm.ch1m4Linear].eeprom.offset.value =
                thisForm.m_UI_DATA[thisForm.ch1m4Linear25].eeprom.offset.value = offsetValue = 3;

                // Temperature source and value are enabled only in this branch; the ISM branch
                // disables them.
                thisForm.m_UI_DATA[thisForm.ch1TSource].Enable =
                thisForm.m_UI_DATA[thisForm.ch1TValue].Enable = true;

				thisForm.chan1Analogfrm.comboCh1SensorType.SelectedIndex = -1;
			}
		}
	}
}
