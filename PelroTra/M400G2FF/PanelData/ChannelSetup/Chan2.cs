/*
 * Switches channel 2 between its ISM and analog setup forms according to the two radio buttons on
 * the shared TabForm1. It shows the selected form and hides the other. It also repoints the eeprom
 * offset of the compensation and linear entries of all four measurements to the slot block for the
 * chosen sensor kind. The temperature source and value entries are enabled only for analog, and
 * the sensor type selection on the shown form is cleared. When neither button is checked, nothing
 * changes.
 */
namespace PelroTra.M400G2FF.PanelData.ChannelSetup
{
	using System.Windows.Forms;

	public struct Chan2
	{

        public static void SetUI_Panel(CfgData data)
        {
            TabForm1 tabForm1 = TabForm1.GetInstance();

            // ISM uses slots 12 to 15: measurement n gets offset 11 + n, so measurement 3 gets 14.
            // Together with channel 1's blocks, the four blocks of four do not overlap.
            if (tabForm1.rBCh2ISM.Checked)
            {
                tabForm1.chan2ISMfrm.Visible = true;
                tabForm1.chan2ISMfrm.Enabled = true;
                tabForm1.chan2Analogfrm.Visible = false;
                tabForm1.chan2Analogfrm.Enabled = false;


                // The Comp, Linear and Linear25 entries of one measurement always receive the same
                // value.
                int compOffsetIndex = 12;
                int linearOffsetIndex = 12;
                int compValuse = compOffsetIndex;
                int lineaValuse = linearOffsetIndex;

                tabForm1.m_UI_DATA[tabForm1.ch2m1Comp].eeprom.offset.value = compValuse;
                tabForm1.m_UI_DATA[tabForm1.ch2m1Linear].eeprom.offset.value = lineaValuse;
                tabForm1.m_UI_DATA[tabForm1.ch2m1Linear25].eeprom.offset.value = lineaValuse;

                compOffsetIndex = 13;
                linearOffsetIndex = 13;
                compValuse = compOffsetIndex;
                lineaValuse = linearOffsetIndex;

                tabForm1.m_UI_DATA[tabForm1.ch2m2Comp].eeprom.offset.value = compValuse;
                tabForm1.m_UI_DATA[tabForm1.ch2m2Linear].eeprom.offset.value = lineaValuse;
                tabForm1.m_UI_DATA[tabForm1.ch2m2Linear25].eeprom.offset.value = lineaValuse;

                compOffsetIndex = 14;
                linearOffsetIndex = 14;
                compValuse = compOffsetIndex;
                lineaValuse = linearOffsetIndex;

                tabForm1.m_UI_DATA[tabForm1.ch2m3Comp].eeprom.offset.value = compValuse;
                tabForm1.m_UI_DATA[tabForm1.ch2m3Linear].eeprom.offset.value = lineaValuse;
                tabForm1.m_UI_DATA[tabForm1.ch2m3Linear25].eeprom.offset.value = lineaValuse;

                compOffsetIndex = 15;
                linearOffsetIndex = 15;
                compValuse = compOffsetIndex;
                lineaValuse = linearOffsetIndex;

                tabForm1.m_UI_DATA[tabForm1.ch2m4Comp].eeprom.offset.value = compValuse;
                tabForm1.m_UI_DATA[tabForm1.ch2m4Linear].eeprom.offset.value = lineaValuse;
                tabForm1.m_UI_DATA[tabForm1.ch2m4Linear25].eeprom.offset.value = lineaValuse;


                // The chained assignment disables both the channel 2 temperature source entry and
                // the temperature value entry.
                tabForm1.m_UI_DATA[tabForm1.ch2TSource].Enable = tabForm1.m_UI_DATA[tabForm1.ch2TValue].Enable = false;
                // The channel 2 forms expose their sensor type combo under the field name
                // comboCh1SensorType. Index -1 leaves that combo with no selection.
                tabForm1.chan2ISMfrm.comboCh1SensorType.SelectedIndex = -1;

            }
            else if (tabForm1.rBCh2Analog.Checked)
            {
                tabForm1.chan2ISMfrm.Visible = false;
                tabForm1.chan2ISMfrm.Enabled = false;
                tabForm1.chan2Analogfrm.Visible = true;
                tabForm1.chan2Analogfrm.Enabled = true;
                int compOffsetIndex = 8;
                int linearOffsetIndex = 8;
                int compValuse = compOffsetIndex;
                int lineaValuse = linearOffsetIndex;

                tabForm1.m_UI_DATA[tabForm1.ch2m1Comp].eeprom.offset.value = compValuse;
                tabForm1.m_UI_DATA[tabForm1.ch2m1Linear].eeprom.offset.value = lineaValuse;
                tabForm1.m_UI_DATA[tabForm1.ch2m1Linear25].eeprom.offset.value = lineaValuse;

                compOffsetIndex = 9;
                linearOffsetIndex = 9;
                compValuse = compOffsetIndex;
                lineaValuse = linearOffsetIndex;

                tabForm1.m_UI_DATA[tabForm1.ch2m2Comp].eeprom.offset.value = compValuse;
                tabForm1.m_UI_DATA[tabForm1.ch2m2Linear].eeprom.offset.value = lineaValuse;
                tabForm1.m_UI_DATA[tabForm1.ch2m2Linear25].eeprom.offset.value = lineaValuse;

                compOffsetIndex = 10;
                linearOffsetIndex = 10;
                compValuse = compOffsetIndex;
                lineaValuse = linearOffsetIndex;

                tabForm1.m_UI_DATA[tabForm1.ch2m3Comp].eeprom.offset.value = compValuse;
                tabForm1.m_UI_DATA[tabForm1.ch2m3Linear].eeprom.offset.value = lineaValuse;
                tabForm1.m_UI_DATA[tabForm1.ch2m3Linear25].eeprom.offset.value = lineaValuse;

                compOffsetIndex = 11;
                linearOffsetIndex = 11;
                compValuse = compOffsetIndex;
                lineaValuse = linearOffsetIndex;

                tabForm1.m_UI_DATA[tabForm1.ch2m4Comp].eeprom.offset.value = compValuse;
                tabForm1.m_UI_DATA[tabForm1.ch2m4Linear].eeprom.offset.value = lineaValuse;
                tabForm1.m_UI_DATA[tabForm1.ch2m4Linear25].eeprom.offset.value = lineaValuse;

                // The analog branch re-enables the temperature entries that the ISM branch
                // disables.
                tabForm1.m_UI_DATA[tabForm1.ch2TSource].Enable = tabForm1.m_UI_DATA[tabForm1.ch2TValue].Enable = true;
                tabForm1.chan2Analogfrm.comboCh1SensorType.SelectedIndex = -1;
            }
        }
	}
}
