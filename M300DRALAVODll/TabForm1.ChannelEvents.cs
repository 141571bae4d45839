/*
 * Event handlers for a Windows Forms configuration form that move user edits into per-control
 * CfgData entries held in m_UI_DATA. Control to entry is the usual lookup; handlers call SaveUI to
 * store a value they accept and SetUI to put the stored value back when they reject it. The
 * channel radio buttons switch each channel between its ISM and analog panels, rewrite the eeprom
 * offsets of that channel's measurement entries, refresh the UI and, outside loading, reset
 * hysteresis on the matching slave board. The other handlers check typed text, temperature-source
 * choices, digital-pin sharing, display limits and tab changes before saving.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace M300DRALAVODll
{
    public partial class TabForm1 : Form
    {
        #region UI event function end

        /// <summary>
        /// Does nothing when the button is being unchecked; all work happens on the button that
        /// becomes checked. Checking it moves channel 2 to its ISM panel and lays out the offsets
        /// of its four measurement entries.
        /// </summary>
        private void rBCh2ISM_CheckedChanged(object sender, EventArgs e)
        {
            RadioButton rBCh = (RadioButton)sender;
            CfgData cfgData = m_UI_DATA[rBCh];
            if (rBCh.Checked)
            {
                // When IsCondAnalog reports true, ISM is refused: the button is unchecked and its
                // entry disabled, and the method returns before any panel, offset or save changes.
                if (IsCondAnalog())
                {
                    rBCh.Checked = cfgData.Enable = false;
                    return;
                }
                else
                {
                    cfgData.Enable = true;
                    chan2ISMfrm.Visible = true;
                    chan2ISMfrm.Enabled = true;
                    chan2Analogfrm.Visible = false;
                    chan2Analogfrm.Enabled = false;

                    // Measurement n of channel 2 gets offset 11 + n in ISM mode (m1 = 12 … m4 =
                    // 15). Its Comp, Linear and Linear25 entries always share that value.
                    int v = 12;
                    m_UI_DATA[ch2m1Comp].eeprom.offset.value = v;
                    m_UI_DATA[ch2m1Linear].eeprom.offset.value = m_UI_DATA[ch2m1Linear25].eeprom.offset.value = v;
                    v = 13;
                    m_UI_DATA[ch2m2Comp].eeprom.offset.value = v;
                    m_UI_DATA[ch2m2Linear].eeprom.offset.value = m_UI_DATA[ch2m2Linear25].eeprom.offset.value = v;
                    v = 14;
                    m_UI_DATA[ch2m3Comp].eeprom.offset.value = v;
                    m_UI_DATA[ch2m3Linear].eeprom.offset.value = m_UI_DATA[ch2m3Linear25].eeprom.offset.value = v;
                    v = 15;
                    m_UI_DATA[ch2m4Comp].eeprom.offset.value = v;
                    m_UI_DATA[ch2m4Linear].eeprom.offset.value = m_UI_DATA[ch2m4Linear25].eeprom.offset.value = v;

                    // ISM mode turns off both temperature-source and temperature-value entries;
                    // only the analog handler turns the source entry back on.
                    m_UI_DATA[ch2TSource].Enable = m_UI_DATA[ch2TValue].Enable = false;
                    // Index -1 clears the sensor-type combo so a choice made under the other mode
                    // does not carry over.
                    chan2ISMfrm.comboCh1SensorType.SelectedIndex = -1;

                    // The mode is saved first, then UpdateUI runs with the entry's priority plus
                    // one.
                    cfgData.SaveUI();
                    UpdateUI(cfgData.priority + 1);
                    // OnLoading suppresses the hysteresis reset, so loading a stored configuration
                    // leaves slave 2 untouched and only an interactive switch resets it.
                    if (!OnLoading) GetInstance().ResetHysteresis(SLAVEBOARD.SLAVE2);
                }
            }
        }
        /// <summary>
        /// Switches channel 1 to its analog panel when its button ends up checked. It assigns
        /// offsets 0 to 3, refreshes, re-enables the temperature source and resets hysteresis on
        /// slave 1.
        /// </summary>
        private void rBCh1Analog_CheckedChanged(object sender, EventArgs e)
        {
            RadioButton rBCh = (RadioButton)sender;
            CfgData cfgData = m_UI_DATA[rBCh];

            // When IsCondAnalog is true the button is forced back to checked, so the analog branch
            // below always runs in that case, even if the event came from an uncheck.
            if (IsCondAnalog()) rBCh.Checked = true;
            if (rBCh.Checked)
            {
                chan1ISMfrm.Visible = false;
                chan1ISMfrm.Enabled = false;
                chan1Analogfrm.Visible = true;
                chan1Analogfrm.Enabled = true;

                CfgData cfgCh1m2Comp = m_UI_DATA[ch1m2Comp];
                CfgData cfgCh1m2Linear = m_UI_DATA[ch1m2Linear];
                CfgData cfgCh1m2Linear25 = m_UI_DATA[ch1m2Linear25];
                CfgData cfgCh1m3Comp = m_UI_DATA[ch1m3Comp];
                CfgData cfgCh1m3Linear = m_UI_DATA[ch1m3Linear];
                CfgData cfgCh1m3Linear25 = m_UI_DATA[ch1m3Linear25];
                CfgData cfgCh1m4Comp = m_UI_DATA[ch1m4Comp];
                CfgData cfgCh1m4Linear = m_UI_DATA[ch1m4Linear];
                CfgData cfgCh1m4Linear25 = m_UI_DATA[ch1m4Linear25];
                // Channel 1 analog offsets run from 0 for m1 to 3 for m4, again shared by the
                // Comp, Linear and Linear25 entries of each measurement.
                int v = 0;
                m_UI_DATA[ch1m1Comp].eeprom.offset.value = v;
                m_UI_DATA[ch1m1Linear].eeprom.offset.value = m_UI_DATA[ch1m1Linear25].eeprom.offset.value = v;
                v = 1;
                cfgCh1m2Comp.eeprom.offset.value = v;
                cfgCh1m2Linear.eeprom.offset.value = cfgCh1m2Linear25.eeprom.offset.value = v;
                v = 2;
                cfgCh1m3Comp.eeprom.offset.value = v;
                cfgCh1m3Linear.eeprom.offset.value = cfgCh1m3Linear25.eeprom.offset.value = v;
                v = 3;
                cfgCh1m4Comp.eeprom.offset.value = v;
                cfgCh1m4Linear.eeprom.offset.value = cfgCh1m4Linear25.eeprom.offset.value = v;

                // The same clearing as in ISM mode, but on the analog panel's sensor-type combo.
                chan1Analogfrm.comboCh1SensorType.SelectedIndex = -1;
                m_UI_DATA[rBCh].SaveUI();
                UpdateUI(cfgData.priority + 1);
                // The temperature source is always usable in analog mode. The temperature value
                // entry follows it: enabled only while the source combo sits at index 4, the same
                // rule the source and value handlers keep.
                m_UI_DATA[ch1TSource].Enable = true;
                if (((ComboBox)m_UI_DATA[ch1TSource].ui.ctrl).SelectedIndex == 4)
                {
                    m_UI_DATA[ch1TValue].Enable = true;
                }
                else
                {
                    m_UI_DATA[ch1TValue].Enable = false;
                }
                // Slave 1 is reset here because channel 1 changed, and again only when not
                // loading.
                if (!OnLoading) GetInstance().ResetHysteresis(SLAVEBOARD.SLAVE1);
            }
        }
        /// <summary>
        /// Channel 2 counterpart of the channel 1 analog handler, using the channel 2 panels,
        /// source and value entries, and slave 2.
        /// </summary>
        private void rBCh2Analog_CheckedChanged(object sender, EventArgs e)
        {
            RadioButton rBCh = (RadioButton)sender;
            CfgData cfgData = m_UI_DATA[rBCh];

            if (IsCondAnalog()) rBCh.Checked = true;
            if (rBCh.Checked)
            {
                chan2ISMfrm.Visible = false;
                chan2ISMfrm.Enabled = false;
                chan2Analogfrm.Visible = true;
                chan2Analogfrm.Enabled = true;

                CfgData cfgCh2m2Comp = m_UI_DATA[ch2m2Comp];
                CfgData cfgCh2m2Linear = m_UI_DATA[ch2m2Linear];
                CfgData cfgCh2m2Linear25 = m_UI_DATA[ch2m2Linear25];
                CfgData cfgCh2m3Comp = m_UI_DATA[ch2m3Comp];
                CfgData cfgCh2m3Linear = m_UI_DATA[ch2m3Linear];
                CfgData cfgCh2m3Linear25 = m_UI_DATA[ch2m3Linear25];
                CfgData cfgCh2m4Comp = m_UI_DATA[ch2m4Comp];
                CfgData cfgCh2m4Linear = m_UI_DATA[ch2m4Linear];
                CfgData cfgCh2m4Linear25 = m_UI_DATA[ch2m4Linear25];
                // Channel 2 analog offsets run from 8 for m1 to 11 for m4; with ISM at 12 to 15
                // the two modes give channel 2 different offsets.
                int v = 8;
                m_UI_DATA[ch2m1Comp].eeprom.offset.value = v;
                m_UI_DATA[ch2m1Linear].eeprom.offset.value = m_UI_DATA[ch2m1Linear25].eeprom.offset.value = v;
                v = 9;
                cfgCh2m2Comp.eeprom.offset.value = v;
                cfgCh2m2Linear.eeprom.offset.value = cfgCh2m2Linear25.eeprom.offset.value = v;
                v = 10;
                cfgCh2m3Comp.eeprom.offset.value = v;
                cfgCh2m3Linear.eeprom.offset.value = cfgCh2m3Linear25.eeprom.offset.value = v;
                v = 11;
                cfgCh2m4Comp.eeprom.offset.value = v;
                cfgCh2m4Linear.eeprom.offset.value = cfgCh2m4Linear25.eeprom.offset.value = v;

                chan2Analogfrm.comboCh1SensorType.SelectedIndex = -1;
                m_UI_DATA[rBCh].SaveUI();
                UpdateUI(cfgData.priority + 1);
                m_UI_DATA[ch2TSource].Enable = true;
                if (((ComboBox)m_UI_DATA[ch2TSource].ui.ctrl).SelectedIndex == 4)
                {
                    m_UI_DATA[ch2TValue].Enable = true;
                }
                else
                {
                    m_UI_DATA[ch2TValue].Enable = false;
                }
                if (!OnLoading) GetInstance().ResetHysteresis(SLAVEBOARD.SLAVE2);
            }
        }
        /// <summary>
        /// Filters keystrokes for a channel-name box. Backspace always passes so text can be
        /// deleted.
        /// </summary>
        private void ChannelName_KeyPress(object sender, KeyPressEventArgs e)
        {
            TextBox text = (TextBox)sender;
            if (e.KeyChar == '\b')
                return;
            // Quiet characters are swallowed without a message; characters that fail IsValidChar
            // are swallowed with the localized Message15 box. Anything else is typed normally.
            if (Helper.IsQuietChar(e.KeyChar))
            {
                e.Handled = true;
                return;
            }
            else if (!Helper.IsValidChar(e.KeyChar))
            {
                MessageBox.Show(message_translation["Message15"],
                    TabForm1.strInputErrorPDlgTitle, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                e.Handled = true;
                return;
            }
        }

        /// <summary>
        /// Saves a new temperature-source choice for channel 1 and enables or disables its value
        /// entry to match.
        /// </summary>
        private void ch1TSource_SelectedIndexChanged(object sender, EventArgs e)
        {
            ComboBox combo = (ComboBox)sender;
            CfgData cfgData = m_UI_DATA[combo];
            // A disabled combo or disabled entry is ignored, so programmatic index changes on an
            // inactive control are not saved.
            if (!combo.Enabled || !cfgData.Enable)
                return;
            // IsInEvent guards against re-entry. SetUI below writes the combo's index, which can
            // raise this event again; the flag makes that nested call return at once.
            if (cfgData.IsInEvent) return;
            cfgData.IsInEvent = true;
            // Both channels may not use source index 5 together. If channel 2 already has it,
            // channel 1's combo is set back to its stored value instead of being saved.
            if (ch2TSource.SelectedIndex == 5 && combo.SelectedIndex == 5)  
            {
                cfgData.SetUI();
            }
            else cfgData.SaveUI();
            // The value box is usable only while index 4 is selected; any other index disables it.
            m_UI_DATA[ch1TValue].Enable = combo.SelectedIndex == 4;
            cfgData.IsInEvent = false;
        }
        /// <summary>
        /// Re-applies the index 4 rule each time the value box's Enabled changes, so any other code
        /// that toggles it is brought back in line with the source combo.
        /// </summary>
        private void ch1TValue_EnabledChanged(object sender, EventArgs e)
        {
            m_UI_DATA[ch1TValue].Enable = ch1TSource.SelectedIndex == 4;
        }
        /// <summary>
        /// Mirror of the channel 1 source handler: channel 2 is refused index 5 while channel 1
        /// holds it, and channel 2's value entry follows index 4.
        /// </summary>
        private void ch2TSource_SelectedIndexChanged(object sender, EventArgs e)
        {
            ComboBox combo = (ComboBox)sender;
            CfgData cfgData = m_UI_DATA[combo];
            if (!combo.Enabled || !m_UI_DATA[combo].Enable)
                return;
            if (cfgData.IsInEvent) return;
            cfgData.IsInEvent = true;
            if (ch1TSource.SelectedIndex == 5 && combo.SelectedIndex == 5)
            {
                cfgData.SetUI();
            }
            else cfgData.SaveUI();
            m_UI_DATA[ch2TValue].Enable = combo.SelectedIndex == 4;
            cfgData.IsInEvent = false;
        }
        private void ch2TValue_EnabledChanged(object sender, EventArgs e)
        {
            m_UI_DATA[ch2TValue].Enable = ch2TSource.SelectedIndex == 4;
        }
      
        /// <summary>
        /// Checks each edit of channel 1's manual temperature value against the limits stored for
        /// the degree Celsius unit, saving only values inside them.
        /// </summary>
        private void ch1TValue_TextChanged(object sender, EventArgs e)
        {
            TextBox text = (TextBox)sender;
            CfgData cfgData = m_UI_DATA[text];
            float fVal = 0;

            try
            {
                // Empty text or a lone minus sign returns without saving or warning, so the user
                // can clear the box or begin typing a negative number.
                if (text.Text.Length == 0 || text.Text == "-") return;
                // Convert.ToSingle parses with the current culture and throws on text such as
                // "1.2.3"; that lands in the catch like an out-of-range value.
                fVal = Convert.ToSingle(text.Text);
                // Values above the max or below the min for UNIT_oC are rejected. The limits
                // themselves are inclusive, so a value equal to either bound is saved.
                if ((fVal > ConfigData_Unit_IniVal.ConfigData_Unit_MaxIniVal[E_MEASUNITINDEX.UNIT_oC]) || (fVal < ConfigData_Unit_IniVal.ConfigData_Unit_MinIniVal[E_MEASUNITINDEX.UNIT_oC])) throw new Exception();
                cfgData.SaveUI();
            }
            catch (Exception)
            {
                // On any failure the stored value is written back into the box and the message
                // naming -40 to 200 is shown.
                cfgData.SetUI();
                MessageBox.Show(TabForm1.strInputErrorPrefix + " -40 - 200 ",
                    TabForm1.strInputErrorPDlgTitle, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

            }
        }
        /// <summary>
        /// Channel 2 copy of the manual temperature check, with the same early return for empty or
        /// "-" text.
        /// </summary>
        private void ch2TValue_TextChanged(object sender, EventArgs e)
        {
            TextBox text = (TextBox)sender;
            CfgData cfgData = m_UI_DATA[text];
            float fVal = 0;
            try
            {
                if (text.Text.Length == 0 || text.Text == "-") return;
                fVal = Convert.ToSingle(text.Text);
                if ((fVal > ConfigData_Unit_IniVal.ConfigData_Unit_MaxIniVal[E_MEASUNITINDEX.UNIT_oC]) || (fVal < ConfigData_Unit_IniVal.ConfigData_Unit_MinIniVal[E_MEASUNITINDEX.UNIT_oC])) throw new Exception();
                cfgData.SaveUI();
            }
            catch (Exception)
            {
                cfgData.SetUI();
                MessageBox.Show(TabForm1.strInputErrorPrefix + " -40 - 200 ",
                    TabForm1.strInputErrorPDlgTitle, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }

        }

        /// <summary>
        /// Returns 1 and shows one localized message when digitalPinNumber is already held by
        /// another digital-input role, or 0 when it is free. Roles are tested in a fixed order (six
        /// hold inputs, six LED inputs, six TFlow resets, six DCap resets, then calibration sets A
        /// to C), and only the first match is reported.
        /// </summary>
        private int CheckDigitalPinConflict(int digitalPinNumber, string digitalPinID)
        {
            int err = 0; string errmsg = "";
            // The ID "ChHold" exempts all six hold fields, so hold inputs never conflict with each
            // other, only with LED, reset and calibration roles. Every other ID exempts only the
            // one field it names.
            if (ch1HoldDin == digitalPinNumber && digitalPinID != "ChHold")
            {
                err = 1;
                // The text is Message32, the pin number, then the message that names the role
                // holding the pin (Message33 to Message59 in test order).
                errmsg = string.Format("{0} {1} {2}", message_translation["Message32"], digitalPinNumber, message_translation["Message33"]);
            }
            else if (ch2HoldDin == digitalPinNumber && digitalPinID != "ChHold")
            {
                err = 1;
                errmsg = string.Format("{0} {1} {2}", message_translation["Message32"], digitalPinNumber, message_translation["Message34"]);
            }
            else if (ch3HoldDin == digitalPinNumber && digitalPinID != "ChHold")
            {
                err = 1;
                errmsg = string.Format("{0} {1} {2}", message_translation["Message32"], digitalPinNumber, message_translation["Message35"]);
            }
            else if (ch4HoldDin == digitalPinNumber && digitalPinID != "ChHold")
            {
                err = 1;
                errmsg = string.Format("{0} {1} {2}", message_translation["Message32"], digitalPinNumber, message_translation["Message36"]);
            }
            else if (ch5HoldDin == digitalPinNumber && digitalPinID != "ChHold")
            {
                err = 1;
                errmsg = string.Format("{0} {1} {2}", message_translation["Message32"], digitalPinNumber, message_translation["Message37"]);
            }
            else if (ch6HoldDin == digitalPinNumber && digitalPinID != "ChHold")
            {
                err = 1;
                errmsg = string.Format("{0} {1} {2}", message_translation["Message32"], digitalPinNumber, message_translation["Message38"]);
            }


            else if (ch1LEDDin == digitalPinNumber && digitalPinID != "Ch1LED")
            {
                // LED roles begin here. A caller passing "Ch1LED" can keep its own pin, while any
                // other caller is refused pin ch1LEDDin.
                err = 1;
                errmsg = string.Format("{0} {1} {2}", message_translation["Message32"], digitalPinNumber, message_translation["Message39"]);
            }
            else if (ch2LEDDin == digitalPinNumber && digitalPinID != "Ch2LED")
            {
                err = 1;
                errmsg = string.Format("{0} {1} {2}", message_translation["Message32"], digitalPinNumber, message_translation["Message40"]);
            }
            else if (ch3LEDDin == digitalPinNumber && digitalPinID != "Ch3LED")
            {
                err = 1;
                errmsg = string.Format("{0} {1} {2}", message_translation["Message32"], digitalPinNumber, message_translation["Message41"]);
            }
            else if (ch4LEDDin == digitalPinNumber && digitalPinID != "Ch4LED")
            {
                err = 1;
                errmsg = string.Format("{0} {1} {2}", message_translation["Message32"], digitalPinNumber, message_translation["Message42"]);
            }
            else if (ch5LEDDin == digitalPinNumber && digitalPinID != "Ch5LED")
            {
                err = 1;
                errmsg = string.Format("{0} {1} {2}", message_translation["Message32"], digitalPinNumber, message_translation["Message43"]);
            }
            else if (ch6LEDDin == digitalPinNumber && digitalPinID != "Ch6LED")
            {
                err = 1;
                errmsg = string.Format("{0} {1} {2}", message_translation["Message32"], digitalPinNumber, message_translation["Message44"]);
            }


            else if (ch1ResetTFlow == digitalPinNumber && digitalPinID != "Ch1TFlow")
            {
                err = 1;
                errmsg = string.Format("{0} {1} {2}", message_translation["Message32"], digitalPinNumber, message_translation["Message45"]);
            }
            else if (ch2ResetTFlow == digitalPinNumber && digitalPinID != "Ch2TFlow")
            {
                err = 1;
                errmsg = string.Format("{0} {1} {2}", message_translation["Message32"], digitalPinNumber, message_translation["Message46"]);
            }
            else if (ch3ResetTFlow == digitalPinNumber && digitalPinID != "Ch3TFlow")
            {
                err = 1;
                errmsg = string.Format("{0} {1} {2}", message_translation["Message32"], digitalPinNumber, message_translation["Message47"]);
            }
            else if (ch4ResetTFlow == digitalPinNumber && digitalPinID != "Ch4TFlow")
            {
                err = 1;
                errmsg = string.Format("{0} {1} {2}", message_translation["Message32"], digitalPinNumber, message_translation["Message48"]);
            }
            else if (ch5ResetTFlow == digitalPinNumber && digitalPinID != "Ch5TFlow")
            {
                err = 1;
                errmsg = string.Format("{0} {1} {2}", message_translation["Message32"], digitalPinNumber, message_translation["Message49"]);
            }
            else if (ch6ResetTFlow == digitalPinNumber && digitalPinID != "Ch6TFlow")
            {
                err = 1;
                errmsg = string.Format("{0} {1} {2}", message_translation["Message32"], digitalPinNumber, message_translation["Message50"]);              
            }

            else if (ch1ResetDCap == digitalPinNumber && digitalPinID != "Ch1DCap")
            {
                err = 1;
                errmsg = string.Format("{0} {1} {2}", message_translation["Message32"], digitalPinNumber, message_translation["Message51"]);
            }
            else if (ch2ResetDCap == digitalPinNumber && digitalPinID != "Ch2DCap")
            {
                err = 1;
                errmsg = string.Format("{0} {1} {2}", message_translation["Message32"], digitalPinNumber, message_translation["Message52"]);
            }
            else if (ch3ResetDCap == digitalPinNumber && digitalPinID != "Ch3DCap")
            {
                err = 1;
                errmsg = string.Format("{0} {1} {2}", message_translation["Message32"], digitalPinNumber, message_translation["Message53"]);              
            }
            else if (ch4ResetDCap == digitalPinNumber && digitalPinID != "Ch4DCap")
            {
                err = 1;
                errmsg = string.Format("{0} {1} {2}", message_translation["Message32"], digitalPinNumber, message_translation["Message54"]);              
            }
            else if (ch5ResetDCap == digitalPinNumber && digitalPinID != "Ch5DCap")
            {
                err = 1;
                errmsg = string.Format("{0} {1} {2}", message_translation["Message32"], digitalPinNumber, message_translation["Message55"]);              
            }
            else if (ch6ResetDCap == digitalPinNumber && digitalPinID != "Ch6DCap")
            {
                err = 1;
                errmsg = string.Format("{0} {1} {2}", message_translation["Message32"], digitalPinNumber, message_translation["Message56"]);            
            }
            else if (ch1CalSetADin == digitalPinNumber && digitalPinID != "Ch1CalSetA")
            {
                err = 1;
                errmsg = string.Format("{0} {1} {2}", message_translation["Message32"], digitalPinNumber, message_translation["Message57"]);              
            }
            else if (ch1CalSetBDin == digitalPinNumber && digitalPinID != "Ch1CalSetB")
            {
                err = 1;
                errmsg = string.Format("{0} {1} {2}", message_translation["Message32"], digitalPinNumber, message_translation["Message58"]);              
            }
            else if (ch1CalSetCDin == digitalPinNumber && digitalPinID != "Ch1CalSetC")
            {
                err = 1;
                errmsg = string.Format("{0} {1} {2}", message_translation["Message32"], digitalPinNumber, message_translation["Message59"]);              
            }
            // Message14 is the dialog title for every conflict; nothing is shown when err stays 0.
            if (err == 1)
            {
                MessageBox.Show(@errmsg, message_translation["Message14"], MessageBoxButtons.OK,
                   MessageBoxIcon.Asterisk);
            }
            return err;
        }

            
        /// <summary>
        /// The input-state combos only store their choice; the hold handlers decide whether these
        /// combos are enabled.
        /// </summary>
        private void DI1State_SelectedIndexChanged(object sender, EventArgs e)
        {
            ComboBox combo = (ComboBox)sender;
            m_UI_DATA[combo].SaveUI();
        }

        private void DI2State_SelectedIndexChanged(object sender, EventArgs e)
        {
            ComboBox combo = (ComboBox)sender;
            m_UI_DATA[combo].SaveUI();
        }

        /// <summary>
        /// Stores channel 1's hold input pin after checking it against the other digital-input
        /// roles, then updates which input-state combos are usable.
        /// </summary>
        private void ch1DinHold_SelectedIndexChanged(object sender, EventArgs e)
        {
            ComboBox combo = (ComboBox)sender;
            CfgData cfgData = m_UI_DATA[combo];
            // Index 0 means no hold input. Only a real pin choice is checked for conflicts; the
            // selection is saved in both cases.
            if (ch1DinHold.SelectedIndex > 0)
            {             
                // On a conflict the combo is set back to the last accepted pin in ch1HoldDin,
                // which raises this handler again with that older index. The SaveUI that follows
                // stores whatever index the combo then shows.
                if (CheckDigitalPinConflict(ch1DinHold.SelectedIndex,"ChHold") == 0)                
                    ch1HoldDin = ch1DinHold.SelectedIndex;
                else ch1DinHold.SelectedIndex = ch1HoldDin;
                cfgData.SaveUI();
            }
            else
            {
                ch1HoldDin = 0;
                cfgData.SaveUI();
            }

            // Both state combos are disabled first, then each one is re-enabled if either channel
            // holds pin 1 or pin 2. Example: ch1HoldDin = 2 and ch2HoldDin = 0 enables only
            // DI2State.
            m_UI_DATA[DI1State].Enable = m_UI_DATA[DI2State].Enable = false;
            if (ch1HoldDin == 1 || ch2HoldDin == 1)
                m_UI_DATA[DI1State].Enable = true;
            if (ch1HoldDin == 2 || ch2HoldDin == 2)
                m_UI_DATA[DI2State].Enable = true;
        }

        /// <summary>
        /// Channel 2 copy of the hold-pin handler. It uses the same "ChHold" ID, so it is never
        /// refused a pin that channel 1's hold input uses.
        /// </summary>
        private void ch2DinHold_SelectedIndexChanged(object sender, EventArgs e)
        {
            ComboBox combo = (ComboBox)sender;
            CfgData cfgData = m_UI_DATA[combo];
            if (ch2DinHold.SelectedIndex > 0)
            {              
                if (CheckDigitalPinConflict(ch2DinHold.SelectedIndex, "ChHold") == 0)   
                    ch2HoldDin = ch2DinHold.SelectedIndex;                
                else  ch2DinHold.SelectedIndex = ch2HoldDin;
                cfgData.SaveUI();
            }
            else
            {
                ch2HoldDin = 0;
                cfgData.SaveUI();
            }
            m_UI_DATA[DI1State].Enable = m_UI_DATA[DI2State].Enable = false;
            if (ch1HoldDin == 1 || ch2HoldDin == 1)
                m_UI_DATA[DI1State].Enable = true;
            if (ch1HoldDin == 2 || ch2HoldDin == 2)
                m_UI_DATA[DI2State].Enable = true;
        }
        /// <summary>
        /// Same key filtering as the channel-name boxes: backspace passes, quiet characters are
        /// dropped silently, invalid ones are dropped with Message15.
        /// </summary>
        private void instrumentTag_KeyPress(object sender, KeyPressEventArgs e)
        {
            TextBox text = (TextBox)sender;
            if (e.KeyChar == '\b')
                return;
            if (Helper.IsQuietChar(e.KeyChar))
            {
                e.Handled = true;
                return;
            }
            else if (!Helper.IsValidChar(e.KeyChar))
            {
                MessageBox.Show(message_translation["Message15"],
                    TabForm1.strInputErrorPDlgTitle, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                e.Handled = true;
                return;
            }
        }
     
        /// <summary>
        /// Accepts a backlight time from 0 to 60 and saves it; anything else is undone.
        /// </summary>
        private void bkTime_TextChanged(object sender, EventArgs e)
        {
            TextBox text = (TextBox)sender;
            UInt16 temp = 0;
            try
            {
                // Convert.ToUInt16 throws on empty text, non-digits, negatives or values above
                // 65535, so clearing the box also reaches the catch.
                temp = Convert.ToUInt16(bkTime.Text);
                if ((temp > 60) || (temp < 0)) throw new Exception();
                m_UI_DATA[text].SaveUI();
            }
            catch (Exception)
            {
                // A rejected entry is replaced with iDisplayBackLightTime rather than through
                // SetUI, and the 0 - 60 message is shown.
                bkTime.Text = iDisplayBackLightTime.ToString();
                MessageBox.Show(TabForm1.strInputErrorPrefix + " 0 - 60",
                    TabForm1.strInputErrorPDlgTitle, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

            }
        }

        /// <summary>
        /// Backlight maximum must be a whole number from 1 to 32. A rejected entry is replaced with
        /// iDisplayBackLightMax.
        /// </summary>
        private void intensityMax_TextChanged(object sender, EventArgs e)
        {
            TextBox text = (TextBox)sender;
            UInt16 temp = 0;
            try
            {
                temp = Convert.ToUInt16(intensityMax.Text);
                if ((temp > 32) || (temp < 1)) throw new Exception();
                m_UI_DATA[text].SaveUI();
            }
            catch (Exception)
            {
                intensityMax.Text = iDisplayBackLightMax.ToString();
                MessageBox.Show(TabForm1.strInputErrorPrefix + " 1 - 32",
                    TabForm1.strInputErrorPDlgTitle, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                
            }
        }

        /// <summary>
        /// Backlight dim level uses the same 1 to 32 range, with rejected text replaced by
        /// iDisplayBackLightDim. The dim level is not compared with the maximum here.
        /// </summary>
        private void intensityMin_TextChanged(object sender, EventArgs e)
        {
            TextBox text = (TextBox)sender;
            UInt16 temp = 0;
            try
            {
                temp = Convert.ToUInt16(intensityMin.Text);
                if ((temp > 32) || (temp < 1)) throw new Exception();
                m_UI_DATA[text].SaveUI();
            }
            catch (Exception)
            {
                intensityMin.Text = iDisplayBackLightDim.ToString();
                MessageBox.Show(TabForm1.strInputErrorPrefix + " 1 - 32",
                    TabForm1.strInputErrorPDlgTitle, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                
            }
        }

        private void radioBut1Channel_CheckedChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Keeps the two-channel option's entry enabled only while HasChannel2 reports a second
        /// channel; otherwise the entry is disabled and the method returns.
        /// </summary>
        private void radioBut2Channel_CheckedChanged(object sender, EventArgs e)
        {
            RadioButton radioBut = (RadioButton)sender;
            CfgData cfgData = m_UI_DATA[radioBut];
           
            if(!HasChannel2())
            {
                cfgData.Enable = false;return;
            }
            cfgData.Enable = true;

            
        }
        /// <summary>
        /// Refuses tab index 8 while both slave boards report an unknown channel attribute, and
        /// remembers the last accepted tab.
        /// </summary>
        private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {
         
            // The attribute of each slave is the Key of the pair returned by GetCurrentSensorType;
            // the sensor type in Value is not used here.
            KeyValuePair<E_CHANNEL_ATTR, E_SENSOR_TYPE> currentSlave1Cfg = CUpdateBuffer.GetCurrentSensorType(SLAVEBOARD.SLAVE1);
            KeyValuePair<E_CHANNEL_ATTR, E_SENSOR_TYPE> currentSlave2Cfg = CUpdateBuffer.GetCurrentSensorType(SLAVEBOARD.SLAVE2);
            if (this.tabControl1.SelectedIndex == 8 && 
                E_CHANNEL_ATTR.CHANNELATTR_UNKNOWN == currentSlave1Cfg.Key &&
                E_CHANNEL_ATTR.CHANNELATTR_UNKNOWN == currentSlave2Cfg.Key)
            {
                // Setting SelectedIndex back raises this event again with the previous tab, which
                // passes the test and records it.
                this.tabControl1.SelectedIndex = currentTabIndex; 
            }
            // Updated after the check so the revert above uses the tab selected before this
            // change. On a revert it ends up holding that same earlier tab.
            currentTabIndex = this.tabControl1.SelectedIndex;
        }

        /// <summary>
        /// Validates channel 1's CIP maximum only when the box loses focus, so partial typing is
        /// never rejected.
        /// </summary>
        private void ch1pHCIPMax_Leave(object sender, EventArgs e)
        {
            TextBox text = (TextBox)sender;
            CfgData cfgData = m_UI_DATA[text];
            double fVal = 0;

            try
            {
                // NumberChecker must approve the text before it is parsed. Any thrown exception,
                // whatever its message, leads to the same 0 - 254 warning.
                if (!Helper.NumberChecker(text.Text))
                {
                    throw new Exception("Illegal number format.");
                }
                fVal = Convert.ToDouble(text.Text);
                // Range is 0 to 254 inclusive and fractions pass, so 12.5 is saved while 254.1 is
                // rejected.
                if ((fVal > 254) || (fVal < 0)) throw new Exception("Out of range.");
                cfgData.SaveUI();
            }
            catch (Exception)
            {
                // The warning is shown first, then SetUI puts the stored value back in the box.
                MessageBox.Show(TabForm1.strInputErrorPrefix + " 0 - 254", TabForm1.strInputErrorPDlgTitle, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                cfgData.SetUI();
            }
        }
        /// <summary>
        /// Channel 2 copy of the CIP maximum check on focus loss.
        /// </summary>
        private void ch2pHCIPMax_Leave(object sender, EventArgs e)
        {
            TextBox text = (TextBox)sender;
            CfgData cfgData = m_UI_DATA[text];
            double fVal = 0;

            try
            {
                if (!Helper.NumberChecker(text.Text))
                {
                    throw new Exception("Illegal number format.");
                }
                fVal = Convert.ToDouble(text.Text);
                if ((fVal > 254) || (fVal < 0)) throw new Exception("Out of range.");
                cfgData.SaveUI();
            }
            catch (Exception)
            {
                MessageBox.Show(TabForm1.strInputErrorPrefix + " 0 - 254", TabForm1.strInputErrorPDlgTitle, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                cfgData.SetUI();
            }
        }
        /// <summary>
        /// Validates channel 1's CIP temperature on focus loss against a floor of 30 and a ceiling
        /// tied to the SIP temperature box.
        /// </summary>
        private void ch1pHCIPTemp_Leave(object sender, EventArgs e)
        {
            TextBox text = (TextBox)sender;
            CfgData cfgData = m_UI_DATA[text];
            double fVal = 0;

            try
            {
                if (!Helper.NumberChecker(text.Text))
                {
                    throw new Exception("Illegal number format.");
                }
                fVal = Convert.ToDouble(text.Text);

                // The ceiling starts at 100. When the SIP box has text and its value is 100 or
                // less, the ceiling becomes that value minus 1.
                double fiMin = 30;
                double fiMaxLimit = 100;
                if (ch1pHSIPTemp.Text.Length != 0)
                {
                    double maxLimit = Convert.ToDouble(ch1pHSIPTemp.Text);
                    // Example: SIP 90 gives a ceiling of 89, so CIP 30 to 89 is accepted; SIP 120
                    // leaves the ceiling at 100; empty SIP also keeps 100.
                    if (maxLimit <= fiMaxLimit)
                        fiMaxLimit = maxLimit - 1;
                }
                if ((fVal > fiMaxLimit) || (fVal < fiMin)) throw new Exception("Out of range.");
                cfgData.SaveUI();
            }
            catch (Exception)
            {
                // Message16 is used here instead of a numeric range, since the upper bound varies
                // with the SIP value.
                MessageBox.Show(message_translation["Message16"], TabForm1.strInputErrorPDlgTitle, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                cfgData.SetUI();
            }
        }

        /// <summary>
        /// Channel 2 copy of the CIP temperature check, bounded by ch2pHSIPTemp the same way.
        /// </summary>
        private void ch2pHCIPTemp_Leave(object sender, EventArgs e)
        {
            TextBox text = (TextBox)sender;
            CfgData cfgData = m_UI_DATA[text];
            double fVal = 0;

            try
            {
                if (!Helper.NumberChecker(text.Text))
                {
                    throw new Exception("Illegal number format.");
                }
                fVal = Convert.ToDouble(text.Text);
                double fiMin = 30;
                double fiMaxLimit = 100;
                if (ch2pHSIPTemp.Text.Length != 0)
                {
                    double maxLimit = Convert.ToDouble(ch2pHSIPTemp.Text);
                    if (maxLimit <= fiMaxLimit)
                        fiMaxLimit = maxLimit - 1;
                }
                if ((fVal > fiMaxLimit) || (fVal < fiMin)) throw new Exception("Out of range.");
                cfgData.SaveUI();
            }
            catch (Exception)
            {
                MessageBox.Show(message_translation["Message16"], TabForm1.strInputErrorPDlgTitle, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                cfgData.SetUI();
            }
        }
        /// <summary>
        /// Validates channel 1's SIP maximum on focus loss with the same NumberChecker and 0 to 254
        /// inclusive rule as the CIP maximum.
        /// </summary>
        private void ch1pHSIPMax_Leave(object sender, EventArgs e)
        {
            TextBox text = (TextBox)sender;
            CfgData cfgData = m_UI_DATA[text];
            double fVal = 0;

            try
            {
                if (!Helper.NumberChecker(text.Text))
                {
                    throw new Exception("Illegal number format.");
                }
                fVal = Convert.ToDouble(text.Text);
                if ((fVal > 254) || (fVal < 0)) throw new Exception("Out of range.");
                cfgData.SaveUI();
            }
            catch (Exception)
            {
                MessageBox.Show(TabForm1.strInputErrorPrefix + " 0 - 254", TabForm1.strInputErrorPDlgTitle, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                cfgData.SetUI();
            }
        }
    }
    #endregion
}
