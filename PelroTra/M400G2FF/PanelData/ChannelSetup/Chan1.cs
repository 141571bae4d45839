/*
 * Switches channel 1 between its ISM and analog setup forms according to the two radio buttons on
 * the shared TabForm1. It shows the selected form and hides the other. It also repoints the eeprom
 * offset of the compensation and linear entries of all four measurements to the slot block for the
 * chosen sensor kind. The temperature source and value entries are enabled only for analog, and
 * the sensor type selection on the newly shown form is cleared. When neither button is checked,
 * nothing changes.
 */
namespace PelroTra.M400G2FF.PanelData.ChannelSetup
{
	using System.Windows.Forms;

	public struct Chan1
	{
        public static void SetUI_Panel(CfgData data)
        {
            TabForm1 tabForm1 = TabForm1.GetInstance();

            // ISM uses slots 4 to 7: measurement n gets offset 3 + n, so measurement 2 gets 5.
            if (tabForm1.rBCh1ISM.Checked)
            {
                tabForm1.chan1ISMfrm.Visible = true;
                tabForm1.chan1ISMfrm.Enabled = true;
                tabForm1.chan1Analogfrm.Visible = false;
                tabForm1.chan1Analogfrm.Enabled = false;


                // The Comp, Linear and Linear25 entries of one measurement always share the same
                // offset value, because the two local pairs hold equal numbers at each step.
                int compOffsetIndex = 4;
                int linearOffsetIndex = 4;
                int compValuse = compOffsetIndex;
                int lineaValuse = linearOffsetIndex;

                tabForm1.m_UI_DATA[tabForm1.ch1m1Comp].eeprom.offset.value = compValuse;
                tabForm1.m_UI_DATA[tabForm1.ch1m1Linear].eeprom.offset.value = lineaValuse;
                tabForm1.m_UI_DATA[tabForm1.ch1m1Linear25].eeprom.offset.value = lineaValuse;

                compOffsetIndex = 5;
                linearOffsetIndex = 5;
                compValuse = compOffsetIndex;
                lineaValuse = linearOffsetIndex;

                tabForm1.m_UI_DATA[tabForm1.ch1m2Comp].eeprom.offset.value = compValuse;
                tabForm1.m_UI_DATA[tabForm1.ch1m2Linear].eeprom.offset.value = lineaValuse;
                tabForm1.m_UI_DATA[tabForm1.ch1m2Linear25].eeprom.offset.value = lineaValuse;

                compOffsetIndex = 6;
                linearOffsetIndex = 6;
                compValuse = compOffsetIndex;
                lineaValuse = linearOffsetIndex;

                tabForm1.m_UI_DATA[tabForm1.ch1m3Comp].eeprom.offset.value = compValuse;
                tabForm1.m_UI_DATA[tabForm1.ch1m3Linear].eeprom.offset.value = lineaValuse;
                tabForm1.m_UI_DATA[tabForm1.ch1m3Linear25].eeprom.offset.value = lineaValuse;

                compOffsetIndex = 7;
                linearOffsetIndex = 7;
                compValuse = compOffsetIndex;
                lineaValuse = linearOffsetIndex;

                tabForm1.m_UI_DATA[tabForm1.ch1m4Comp].eeprom.offset.value = compValuse;
                tabForm1.m_UI_DATA[tabForm1.ch1m4Linear].eeprom.offset.value = lineaValuse;
                tabForm1.m_UI_DATA[tabForm1.ch1m4Linear25].eeprom.offset.value = lineaValuse;

                // The chained assignment disables both the temperature source entry and the
                // temperature value entry in one statement.
                tabForm1.m_UI_DATA[tabForm1.ch1TSource].Enable = tabForm1.m_UI_DATA[tabForm1.ch1TValue].Enable = false;

                // Setting SelectedIndex to -1 leaves the combo with no selection, so a sensor type
                // must be chosen again after switching.
                tabForm1.chan1ISMfrm.comboCh1SensorType.SelectedIndex = -1;
            }
            else if (tabForm1.rBCh1Analog.Checked)
            {
                tabForm1.chan1ISMfrm.Visible = false;
                tabForm1.chan1ISMfrm.Enabled = false;
                tabForm1.chan1Analogfrm.Visible = true;
                tabForm1.chan1Analogfrm.Enabled = true;
                int compOffsetIndex = 0;
                int linearOffsetIndex = 0;
                int compValuse = compOffsetIndex;
                int lineaValuse = linearOffsetIndex;

                tabForm1.m_UI_DATA[tabForm1.ch1m1Comp].eeprom.offset.value = compValuse;
                tabForm1.m_UI_DATA[tabForm1.ch1m1Linear].eeprom.offset.value = lineaValuse;
                tabForm1.m_UI_DATA[tabForm1.ch1m1Linear25].eeprom.offset.value = lineaValuse;

                compOffsetIndex = 1;
                linearOffsetIndex = 1;
                compValuse = compOffsetIndex;
                lineaValuse = linearOffsetIndex;

                tabForm1.m_UI_DATA[tabForm1.ch1m2Comp].eeprom.offset.value = compValuse;
                tabForm1.m_UI_DATA[tabForm1.ch1m2Linear].eeprom.offset.value = lineaValuse;
                tabForm1.m_UI_DATA[tabForm1.ch1m2Linear25].eeprom.offset.value = lineaValuse;

                compOffsetIndex = 2;
                linearOffsetIndex = 2;
                compValuse = compOffsetIndex;
                lineaValuse = linearOffsetIndex;

                tabForm1.m_UI_DATA[tabForm1.ch1m3Comp].eeprom.offset.value = compValuse;
                tabForm1.m_UI_DATA[tabForm1.ch1m3Linear].eeprom.offset.value = lineaValuse;
                tabForm1.m_UI_DATA[tabForm1.ch1m3Linear25].eeprom.offset.value = lineaValuse;

                compOffsetIndex = 3;
                linearOffsetIndex = 3;
                compValuse = compOffsetIndex;
                lineaValuse = linearOffsetIndex;

                tabForm1.m_UI_DATA[tabForm1.ch1m4Comp].eeprom.offset.value = compValuse;
                tabForm1.m_UI_DATA[tabForm1.ch1m4Linear].eeprom.offset.value = lineaValuse;
                tabForm1.m_UI_DATA[tabForm1.ch1m4Linear25].eeprom.offset.value = lineaValuse;

                // The analog branch re-enables the temperature source and value entries that the
                // ISM branch disables.
                tabForm1.m_UI_DATA[tabForm1.ch1TSource].Enable = tabForm1.m_UI_DATA[tabForm1.ch1TValue].Enable = true;

                tabForm1.chan1Analogfrm.comboCh1SensorType.SelectedIndex = -1;
            }
        }
	}
}
