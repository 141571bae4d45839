/*
 * Validation and commit handlers for the per-channel sensor parameter controls on this form, each
 * working on the CfgData entry that m_UI_DATA maps to the sending control. Most handlers first
 * read the current sensor type of slave board 1 or 2 and check it against one of the sets
 * CondSensors, pHSensors or O2Sensors; many channel 2 handlers also check HasChannel2 before that.
 * If the control does not apply, the handler clears Enable and stops. Accepted input is committed
 * with SaveUI. Numeric input that fails to parse or falls outside its range is not committed:
 * SetUI is called instead and a message box shows the allowed range. The EnabledChanged handlers
 * do not validate anything; they set Enable from the state of the paired Comp combo box.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Collections.Generic;
using Utility;
using M300DRALAVODll.TextBoxData;
using M300DRALAVODll.ComboBoxData;
using M300DRALAVODll.RadioButtonData;

namespace M300DRALAVODll
{
    public partial class TabForm1 : Form
    {
        /// <summary>
        /// Runs on every text change, so each keystroke is validated; partial text such as an empty
        /// box or a lone "." fails to parse and takes the catch path.
        /// </summary>
        private void ch1Linear_TextChanged(object sender, EventArgs e)
        {
            TextBox textBox = (TextBox)sender;
            // The indexer is used without a ContainsKey check, unlike the EnabledChanged handlers,
            // so this control must already be registered in m_UI_DATA.
            CfgData pData = m_UI_DATA[textBox];

            // An entry that is already disabled is left untouched: there is no re-check, no save
            // and no message.
            if (!pData.Enable) return;
            // Enable is recomputed from whether slave 1's current sensor type (the Value half of
            // the returned pair) is in CondSensors, but a false result does not stop validation
            // and saving below.
            pData.Enable = CondSensors.Contains(CUpdateBuffer.GetCurrentSensorType(SLAVEBOARD.SLAVE1).Value);

            float temp = 0;
            try
            {
                // Convert.ToSingle parses with the current culture and throws FormatException for
                // non-numeric or empty text, and that exception lands in the same catch as the
                // range failure.
                temp = Convert.ToSingle(textBox.Text);
                // The float is compared with the double literal 9.99; the typed text "9.99" parses
                // to a float slightly below 9.99 and passes, while "10" or "-0.5" is rejected.
                if (temp > 9.99 || temp < 0) throw new Exception();
                pData.SaveUI();
            }
            catch (Exception)
            {
                // SetUI replaces the SaveUI call on this path, so the rejected text is never
                // committed to the entry.
                pData.SetUI();
                MessageBox.Show(strInputErrorPrefix + " 0.0 - 9.99 ", strInputErrorPDlgTitle, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// Same logic as the channel 1 handler, but the sensor type is read from slave 2, and
        /// HasChannel2 is not checked here, unlike the other channel 2 handlers.
        /// </summary>
        private void ch2Linear_TextChanged(object sender, EventArgs e)
        {
            TextBox textBox = (TextBox)sender;
            CfgData pData = m_UI_DATA[textBox];

            if (!pData.Enable) return;
            pData.Enable = CondSensors.Contains(CUpdateBuffer.GetCurrentSensorType(SLAVEBOARD.SLAVE2).Value);

            float temp = 0;
            try
            {
                temp = Convert.ToSingle(textBox.Text);
                if(temp > 9.99 || temp < 0)throw new Exception();
                pData.SaveUI();
            }
            catch (Exception)
            {
                pData.SetUI();
                MessageBox.Show(strInputErrorPrefix+" 0.0 - 9.99 ", strInputErrorPDlgTitle, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }


        /// <summary>
        /// For a Linear text box, Enable is true only while ch1m1Comp is enabled and index 5 is
        /// selected. The text box's own Enabled value is not read; only the combo decides.
        /// </summary>
        private void ch1m1Linear_EnabledChanged(object sender, EventArgs e)
        {
            TextBox senderTextBox = (TextBox)sender;
            // Controls not registered in m_UI_DATA are skipped, so an enabling change on an
            // unmapped box does nothing.
            if (m_UI_DATA.ContainsKey(senderTextBox))
            {
                m_UI_DATA[senderTextBox].Enable = ch1m1Comp.Enabled && ch1m1Comp.SelectedIndex == 5;
            }
        }

        /// <summary>
        /// The Linear25 variant needs index 4. If ch1m1Comp is enabled with index 4 selected, this
        /// entry becomes enabled and the matching Linear entry does not; index 5 gives the reverse.
        /// </summary>
        private void ch1m1Linear25_EnabledChanged(object sender, EventArgs e)
        {
            TextBox senderTextBox = (TextBox)sender;
            if (m_UI_DATA.ContainsKey(senderTextBox))
            {
                m_UI_DATA[senderTextBox].Enable = ch1m1Comp.Enabled && ch1m1Comp.SelectedIndex == 4;
            }
        }

        /// <summary>
        /// Same rule as ch1m1Linear, bound to ch1m2Comp: index 5 enables the entry.
        /// </summary>
        private void ch1m2Linear_EnabledChanged(object sender, EventArgs e)
        {
            TextBox textBox = (TextBox)sender;
            if (m_UI_DATA.ContainsKey(textBox))
            {
                m_UI_DATA[textBox].Enable = ch1m2Comp.Enabled && ch1m2Comp.SelectedIndex == 5;
            }
        }

        /// <summary>
        /// Index 4 on ch1m2Comp enables this entry.
        /// </summary>
        private void ch1m2Linear25_EnabledChanged(object sender, EventArgs e)
        {
            TextBox senderTextBox = (TextBox)sender;
            if (m_UI_DATA.ContainsKey(senderTextBox))
            {
                m_UI_DATA[senderTextBox].Enable = ch1m2Comp.Enabled && ch1m2Comp.SelectedIndex == 4;
            }
        }

        /// <summary>
        /// Bound to ch1m3Comp with index 5.
        /// </summary>
        private void ch1m3Linear_EnabledChanged(object sender, EventArgs e)
        {
            TextBox textBox = (TextBox)sender;
            if (m_UI_DATA.ContainsKey(textBox))
            {
                m_UI_DATA[textBox].Enable = ch1m3Comp.Enabled && ch1m3Comp.SelectedIndex == 5;
            }
        }

        /// <summary>
        /// Bound to ch1m3Comp with index 4.
        /// </summary>
        private void ch1m3Linear25_EnabledChanged(object sender, EventArgs e)
        {
            TextBox senderTextBox = (TextBox)sender;
            if (m_UI_DATA.ContainsKey(senderTextBox))
            {
                m_UI_DATA[senderTextBox].Enable = ch1m3Comp.Enabled && ch1m3Comp.SelectedIndex == 4;
            }
        }

        /// <summary>
        /// Bound to ch1m4Comp with index 5.
        /// </summary>
        private void ch1m4Linear_EnabledChanged(object sender, EventArgs e)
        {
            TextBox textBox = (TextBox)sender;
            if (m_UI_DATA.ContainsKey(textBox))
            {
                m_UI_DATA[textBox].Enable = ch1m4Comp.Enabled && ch1m4Comp.SelectedIndex == 5;
            }
        }

        /// <summary>
        /// Bound to ch1m4Comp with index 4.
        /// </summary>
        private void ch1m4Linear25_EnabledChanged(object sender, EventArgs e)
        {
            TextBox senderTextBox = (TextBox)sender;
            if (m_UI_DATA.ContainsKey(senderTextBox))
            {
                m_UI_DATA[senderTextBox].Enable = ch1m4Comp.Enabled && ch1m4Comp.SelectedIndex == 4;
            }
        }

        /// <summary>
        /// The channel 2 versions follow the same pattern with the ch2mN combos: index 5 for Linear
        /// and index 4 for Linear25. HasChannel2 is not consulted here.
        /// </summary>
        private void ch2m1Linear_EnabledChanged(object sender, EventArgs e)
        {
            TextBox textBox = (TextBox)sender;
            if (m_UI_DATA.ContainsKey(textBox))
            {
                m_UI_DATA[textBox].Enable = ch2m1Comp.Enabled && ch2m1Comp.SelectedIndex == 5;
            }
        }

        /// <summary>
        /// Bound to ch2m1Comp with index 4.
        /// </summary>
        private void ch2m1Linear25_EnabledChanged(object sender, EventArgs e)
        {
            TextBox senderTextBox = (TextBox)sender;
            if (m_UI_DATA.ContainsKey(senderTextBox))
            {
                m_UI_DATA[senderTextBox].Enable = ch2m1Comp.Enabled && ch2m1Comp.SelectedIndex == 4;
            }
        }

        /// <summary>
        /// Bound to ch2m2Comp with index 5.
        /// </summary>
        private void ch2m2Linear_EnabledChanged(object sender, EventArgs e)
        {
            TextBox textBox = (TextBox)sender;
            if (m_UI_DATA.ContainsKey(textBox))
            {
                m_UI_DATA[textBox].Enable = ch2m2Comp.Enabled && ch2m2Comp.SelectedIndex == 5;
            }
        }

        /// <summary>
        /// Bound to ch2m2Comp with index 4.
        /// </summary>
        private void ch2m2Linear25_EnabledChanged(object sender, EventArgs e)
        {
            TextBox senderTextBox = (TextBox)sender;
            if (m_UI_DATA.ContainsKey(senderTextBox))
            {
                m_UI_DATA[senderTextBox].Enable = ch2m2Comp.Enabled && ch2m2Comp.SelectedIndex == 4;
            }
        }

        /// <summary>
        /// Bound to ch2m3Comp with index 5.
        /// </summary>
        private void ch2m3Linear_EnabledChanged(object sender, EventArgs e)
        {
            TextBox textBox = (TextBox)sender;
            if (m_UI_DATA.ContainsKey(textBox))
            {
                m_UI_DATA[textBox].Enable = ch2m3Comp.Enabled && ch2m3Comp.SelectedIndex == 5;
            }
        }

        /// <summary>
        /// Bound to ch2m3Comp with index 4.
        /// </summary>
        private void ch2m3Linear25_EnabledChanged(object sender, EventArgs e)
        {
            TextBox senderTextBox = (TextBox)sender;
            if (m_UI_DATA.ContainsKey(senderTextBox))
            {
                m_UI_DATA[senderTextBox].Enable = ch2m3Comp.Enabled && ch2m3Comp.SelectedIndex == 4;
            }
        }

        /// <summary>
        /// Bound to ch2m4Comp with index 5.
        /// </summary>
        private void ch2m4Linear_EnabledChanged(object sender, EventArgs e)
        {
            TextBox textBox = (TextBox)sender;
            if (m_UI_DATA.ContainsKey(textBox))
            {
                m_UI_DATA[textBox].Enable = ch2m4Comp.Enabled && ch2m4Comp.SelectedIndex == 5;
            }
        }

        /// <summary>
        /// Bound to ch2m4Comp with index 4.
        /// </summary>
        private void ch2m4Linear25_EnabledChanged(object sender, EventArgs e)
        {
            TextBox senderTextBox = (TextBox)sender;
            if (m_UI_DATA.ContainsKey(senderTextBox))
            {
                m_UI_DATA[senderTextBox].Enable = ch2m4Comp.Enabled && ch2m4Comp.SelectedIndex == 4;
            }
        }

        /// <summary>
        /// Commits the buffer selection for channel 1. Enable follows whether slave 1 holds a
        /// sensor type in pHSensors, and SaveUI is called afterwards whether Enable ended up true
        /// or false.
        /// </summary>
        private void ch1phBuffer_SelectedIndexChanged(object sender, EventArgs e)
        {
            ComboBox comboBox = (ComboBox)sender;
            CfgData pData = m_UI_DATA[comboBox];

            // SelectedIndex is -1 when nothing is selected; that case returns before any sensor
            // query or save. The m_UI_DATA lookup above still runs first.
            if (comboBox.SelectedIndex < 0) return;
            KeyValuePair<E_CHANNEL_ATTR, E_SENSOR_TYPE> keyValuePair = CUpdateBuffer.GetCurrentSensorType(SLAVEBOARD.SLAVE1);
            pData.Enable = pHSensors.Contains(keyValuePair.Value);

            pData.SaveUI();
        }

        /// <summary>
        /// Identical gating to the channel 1 buffer handler, applied to the stability combo.
        /// </summary>
        private void ch1Stability_SelectedIndexChanged(object sender, EventArgs e)
        {
            ComboBox comboBox = (ComboBox)sender;
            CfgData pData = m_UI_DATA[comboBox];

            if (comboBox.SelectedIndex < 0) return;
            KeyValuePair<E_CHANNEL_ATTR, E_SENSOR_TYPE> keyValuePair = CUpdateBuffer.GetCurrentSensorType(SLAVEBOARD.SLAVE1);
            pData.Enable = pHSensors.Contains(keyValuePair.Value);

            pData.SaveUI();
        }

        /// <summary>
        /// The HasChannel2 check comes before the slave 2 sensor query, so when channel 2 is absent
        /// slave 2 is never asked for its sensor type and nothing is saved.
        /// </summary>
        private void ch2phBuffer_SelectedIndexChanged(object sender, EventArgs e)
        {
            ComboBox comboBox = (ComboBox)sender;
            CfgData pData = m_UI_DATA[comboBox];

            if (comboBox.SelectedIndex < 0) return;
            if (!HasChannel2())
            {
                pData.Enable = false;
                return;
            }
            KeyValuePair<E_CHANNEL_ATTR, E_SENSOR_TYPE> keyValuePair = CUpdateBuffer.GetCurrentSensorType(SLAVEBOARD.SLAVE2);
            pData.Enable = pHSensors.Contains(keyValuePair.Value);

            pData.SaveUI();
        }

        /// <summary>
        /// Same channel 2 gating as the buffer handler: no selection returns, a missing channel 2
        /// disables the entry, and otherwise Enable follows pHSensors before SaveUI.
        /// </summary>
        private void ch2Stability_SelectedIndexChanged(object sender, EventArgs e)
        {
            ComboBox comboBox = (ComboBox)sender;
            CfgData pData = m_UI_DATA[comboBox];

            if (comboBox.SelectedIndex < 0) return;
            if (!HasChannel2())
            {
                pData.Enable = false;
                return;
            }
            KeyValuePair<E_CHANNEL_ATTR, E_SENSOR_TYPE> keyValuePair = CUpdateBuffer.GetCurrentSensorType(SLAVEBOARD.SLAVE2);
            pData.Enable = pHSensors.Contains(keyValuePair.Value);

            pData.SaveUI();
        }

        /// <summary>
        /// Runs on focus loss rather than per keystroke. The gates run in order: ISM attribute,
        /// then pH sensor type on slave 1, and only then parsing. Enable is set true explicitly
        /// once both gates pass.
        /// </summary>
        private void ch1IP_Leave(object sender, EventArgs e)
        {
            TextBox textBox = (TextBox)sender;
            CfgData pData = m_UI_DATA[textBox];

            // The channel attribute comes from the entry itself through pH_IP.GetSensorType, not
            // from the board. An ISM attribute disables the field without parsing its text.
            if (TextBoxData.Paremeter.pH_IP.GetSensorType(pData) == E_CHANNEL_ATTR.CHANATTR_ISM)
            {
                pData.Enable = false;
                return;
            }
            KeyValuePair<E_CHANNEL_ATTR, E_SENSOR_TYPE> keyValuePair = CUpdateBuffer.GetCurrentSensorType(SLAVEBOARD.SLAVE1);
            if (!pHSensors.Contains(keyValuePair.Value))
            {
                pData.Enable = false;
                return;
            }
            pData.Enable = true;

            float temp = 0;
            try
            {
                temp = Convert.ToSingle(textBox.Text);
                // The accepted range is 0 to 14 inclusive: "7" is saved, while "14.5" or "-1"
                // reverts and shows the "0 - 14" message.
                if (temp > 14 || temp < 0) throw new Exception();
                pData.SaveUI();
            }
            catch (Exception)
            {
                pData.SetUI();
                MessageBox.Show(strInputErrorPrefix + " 0 - 14", strInputErrorPDlgTitle, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// Same as ch1IP_Leave, with a HasChannel2 gate in front and the sensor type read from
        /// slave 2.
        /// </summary>
        private void ch2IP_Leave(object sender, EventArgs e)
        {
            TextBox textBox = (TextBox)sender;
            CfgData pData = m_UI_DATA[textBox];

            if (!HasChannel2())
            {
                pData.Enable = false;
                return;
            }
            if (TextBoxData.Paremeter.pH_IP.GetSensorType(pData) == E_CHANNEL_ATTR.CHANATTR_ISM)
            {
                pData.Enable = false;
                return;
            }
            KeyValuePair<E_CHANNEL_ATTR, E_SENSOR_TYPE> keyValuePair = CUpdateBuffer.GetCurrentSensorType(SLAVEBOARD.SLAVE2);
            if (!pHSensors.Contains(keyValuePair.Value))
            {
                pData.Enable = false;
                return;
            }
            pData.Enable = true;

            float temp = 0;
            try
            {
                temp = Convert.ToSingle(textBox.Text);
                if (temp > 14 || temp < 0) throw new Exception();
                pData.SaveUI();
            }
            catch (Exception)
            {
                pData.SetUI();
                MessageBox.Show(strInputErrorPrefix + " 0 - 14", strInputErrorPDlgTitle, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// Channel 1 handler for a signed value in the range -9.99 to 9.99. It is gated only on
        /// pHSensors for slave 1, with no ISM check.
        /// </summary>
        private void ch1STC_Leave(object sender, EventArgs e)
        {
            TextBox textBox = (TextBox)sender;
            CfgData pData = m_UI_DATA[textBox];
            KeyValuePair<E_CHANNEL_ATTR, E_SENSOR_TYPE> keyValuePair = CUpdateBuffer.GetCurrentSensorType(SLAVEBOARD.SLAVE1);
            if (!pHSensors.Contains(keyValuePair.Value))
            {
                pData.Enable = false;
                return;
            }
            pData.Enable = true;

            try
            {
                // A lone "-" is committed as-is before parsing, because Convert.ToSingle("-")
                // would throw and route the edit to the error path.
                if (textBox.Text == "-")
                {
                    pData.SaveUI();
                    return;
                }
                float temp = Convert.ToSingle(textBox.Text);
                // Both bounds are symmetric: "-5" is saved, while "-10" or "10" is rejected.
                if (temp > 9.99 || temp < -9.99) throw new Exception();
                pData.SaveUI();
            }
            catch (Exception)
            {
                pData.SetUI();
                MessageBox.Show(strInputErrorPrefix + " -9.99 - 9.99", strInputErrorPDlgTitle, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// Channel 2 version: HasChannel2 is checked first, then the pHSensors check for slave 2,
        /// then the same "-" shortcut and range.
        /// </summary>
        private void ch2STC_Leave(object sender, EventArgs e)
        {
            TextBox textBox = (TextBox)sender;
            CfgData pData = m_UI_DATA[textBox];

            if (!HasChannel2())
            {
                pData.Enable = false;
                return;
            }
            KeyValuePair<E_CHANNEL_ATTR, E_SENSOR_TYPE> keyValuePair = CUpdateBuffer.GetCurrentSensorType(SLAVEBOARD.SLAVE2);
            if (!pHSensors.Contains(keyValuePair.Value))
            {
                pData.Enable = false;
                return;
            }
            pData.Enable = true;

            try
            {
                if (textBox.Text == "-")
                {
                    pData.SaveUI();
                    return;
                }
                float temp = Convert.ToSingle(textBox.Text);
                if (temp > 9.99 || temp < -9.99) throw new Exception();
                pData.SaveUI();
            }
            catch (Exception)
            {
                pData.SetUI();
                MessageBox.Show(strInputErrorPrefix + " -9.99 - 9.99", strInputErrorPDlgTitle, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// Range 0 to 100 inclusive. There is no "-" shortcut here, so a lone "-" fails to parse
        /// and is reverted.
        /// </summary>
        private void ch1STCtemp_Leave(object sender, EventArgs e)
        {
            TextBox textBox = (TextBox)sender;
            CfgData pData = m_UI_DATA[textBox];
            KeyValuePair<E_CHANNEL_ATTR, E_SENSOR_TYPE> keyValuePair = CUpdateBuffer.GetCurrentSensorType(SLAVEBOARD.SLAVE1);
            if (!pHSensors.Contains(keyValuePair.Value))
            {
                pData.Enable = false;
                return;
            }
            pData.Enable = true;

            float temp = 0;
            try
            {
                temp = Convert.ToSingle(textBox.Text);
                if (temp > 100 || temp < 0) throw new Exception();
                pData.SaveUI();
            }
            catch (Exception)
            {
                pData.SetUI();
                MessageBox.Show(strInputErrorPrefix + " 0 - 100", strInputErrorPDlgTitle, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// Channel 2 version of the range check, with the HasChannel2 gate first.
        /// </summary>
        private void ch2STCtemp_Leave(object sender, EventArgs e)
        {
            TextBox textBox = (TextBox)sender;
            CfgData pData = m_UI_DATA[textBox];

            if (!HasChannel2())
            {
                pData.Enable = false;
                return;
            }
            KeyValuePair<E_CHANNEL_ATTR, E_SENSOR_TYPE> keyValuePair = CUpdateBuffer.GetCurrentSensorType(SLAVEBOARD.SLAVE2);
            if (!pHSensors.Contains(keyValuePair.Value))
            {
                pData.Enable = false;
                return;
            }
            pData.Enable = true;

            float temp = 0;
            try
            {
                temp = Convert.ToSingle(textBox.Text);
                if (temp > 100 || temp < 0) throw new Exception();
                pData.SaveUI();
            }
            catch (Exception)
            {
                pData.SetUI();
                MessageBox.Show(strInputErrorPrefix + " 0 - 100", strInputErrorPDlgTitle, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// Validates the calibration pressure on each text change for O2 sensors on slave 1. The
        /// typed value is converted to mbar before the range check. Unlike the Linear handlers,
        /// this does not test pData.Enable first and does not set it true when the checks pass.
        /// </summary>
        private void ch1CalPressure_TextChanged(object sender, EventArgs e)
        {
            TextBox textBox = (TextBox)sender;
            CfgData pData = m_UI_DATA[textBox];

            KeyValuePair<E_CHANNEL_ATTR, E_SENSOR_TYPE> keyValuePair = CUpdateBuffer.GetCurrentSensorType(SLAVEBOARD.SLAVE1);
            if (!O2Sensors.Contains(keyValuePair.Value))
            {
                pData.Enable = false;
                return;
            }
            float temp = 0;
            try
            {
                temp = Convert.ToSingle(textBox.Text);
                float tempRatio;
                // The SI-mode flag is read from a byte in the main board EEPROM. It selects which
                // index-to-unit table maps the unit combo's position to a unit code.
                if (ComboBoxData.ChannelSetup.MeasurementUnit.CheckFlag(CUpdateBuffer.GetEepromValueByte(BOARDINDEX.BOARDINDEX_MAIN, (int)PelroTra.LANVETIA.Model.EEPROM_MAINFIELD.ADDR_SIUNITMODE, 0))) /* SI */
                {
                    int unitIndex = ch1CalPressureUnit.SelectedIndex;
                    // An out-of-range combo index, including -1 for no selection, falls back to
                    // the first table entry instead of throwing.
                    if (unitIndex < 0 || unitIndex >= ComboBoxData.Paremeter.DOUnit.Index2Value_SI.Count) unitIndex = 0;
                    // The table entry is converted to a byte and used as the key into
                    // CalPressure.Ratio. Any exception raised by that lookup or conversion also
                    // lands in the catch below.
                    tempRatio = TextBoxData.Paremeter.CalPressure.Ratio[Opts.ConvertT<byte>(ComboBoxData.Paremeter.DOUnit.Index2Value_SI[unitIndex])];
                }
                else
                {
                    int unitIndex = ch1CalPressureUnit.SelectedIndex;
                    if (unitIndex < 0 || unitIndex >= ComboBoxData.Paremeter.DOUnit.Index2Value.Count) unitIndex = 0;
                    tempRatio = TextBoxData.Paremeter.CalPressure.Ratio[Opts.ConvertT<byte>(ComboBoxData.Paremeter.DOUnit.Index2Value[unitIndex])];
                }
                // The range check applies to the converted value, not the typed one. If the ratio
                // looked up is 2, a typed 6000 becomes 12000 and is rejected even though the text
                // is under 9999.
                temp *= tempRatio;
                if (temp > 9999 || temp < 0) throw new Exception();
                pData.SaveUI();
            }
            catch (Exception)
            {
                pData.SetUI();
                MessageBox.Show(strInputErrorPrefix + " 0.0 - 9999.0 (mbar)", strInputErrorPDlgTitle, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// Commits the unit choice, then calls SetUI on the ch1CalPressure entry so the pressure
        /// box is refreshed after the new unit has been saved. Reversing the two calls would
        /// refresh before the unit is committed.
        /// </summary>
        private void ch1CalPressureUnit_SelectedIndexChanged(object sender, EventArgs e)
        {
            ComboBox comboBox = (ComboBox)sender;
            CfgData pData = m_UI_DATA[comboBox];

            KeyValuePair<E_CHANNEL_ATTR, E_SENSOR_TYPE> keyValuePair = CUpdateBuffer.GetCurrentSensorType(SLAVEBOARD.SLAVE1);
            if (!O2Sensors.Contains(keyValuePair.Value))
            {
                pData.Enable = false;
                return;
            }
            pData.SaveUI();
            m_UI_DATA[ch1CalPressure].SetUI();
        }

        /// <summary>
        /// Only commits the selection when slave 1 has an O2 sensor; otherwise the entry is
        /// disabled.
        /// </summary>
        private void ch1ProcPressure_SelectedIndexChanged(object sender, EventArgs e)
        {
            ComboBox comboBox = (ComboBox)sender;
            CfgData pData = m_UI_DATA[comboBox];

            KeyValuePair<E_CHANNEL_ATTR, E_SENSOR_TYPE> keyValuePair = CUpdateBuffer.GetCurrentSensorType(SLAVEBOARD.SLAVE1);
            if (!O2Sensors.Contains(keyValuePair.Value))
            {
                pData.Enable = false;
                return;
            }

            pData.SaveUI();
        }

        /// <summary>
        /// Same conversion and 0 to 9999 mbar check as ch1CalPressure_TextChanged, but it reads
        /// ch1ProcPressureUnit for the index. It still takes the ratio from the CalPressure.Ratio
        /// table.
        /// </summary>
        private void ch1ProcEdit_TextChanged(object sender, EventArgs e)
        {
            TextBox textBox = (TextBox)sender;
            CfgData pData = m_UI_DATA[textBox];

            KeyValuePair<E_CHANNEL_ATTR, E_SENSOR_TYPE> keyValuePair = CUpdateBuffer.GetCurrentSensorType(SLAVEBOARD.SLAVE1);
            if (!O2Sensors.Contains(keyValuePair.Value))
            {
                pData.Enable = false;
                return;
            }
            float temp = 0;
            try
            {
                temp = Convert.ToSingle(textBox.Text);
                float tempRatio;
                if (ComboBoxData.ChannelSetup.MeasurementUnit.CheckFlag(CUpdateBuffer.GetEepromValueByte(BOARDINDEX.BOARDINDEX_MAIN, (int)PelroTra.LANVETIA.Model.EEPROM_MAINFIELD.ADDR_SIUNITMODE, 0))) /* SI */
                {
                    int unitIndex = ch1ProcPressureUnit.SelectedIndex;
                    if (unitIndex < 0 || unitIndex >= ComboBoxData.Paremeter.DOUnit.Index2Value_SI.Count) unitIndex = 0;
                    tempRatio = TextBoxData.Paremeter.CalPressure.Ratio[Opts.ConvertT<byte>(ComboBoxData.Paremeter.DOUnit.Index2Value_SI[unitIndex])];
                }
                else
                {
                    int unitIndex = ch1ProcPressureUnit.SelectedIndex;
                    if (unitIndex < 0 || unitIndex >= ComboBoxData.Paremeter.DOUnit.Index2Value.Count) unitIndex = 0;
                    tempRatio = TextBoxData.Paremeter.CalPressure.Ratio[Opts.ConvertT<byte>(ComboBoxData.Paremeter.DOUnit.Index2Value[unitIndex])];
                }
                temp *= tempRatio;
                if (temp > 9999 || temp < 0) throw new Exception();
                pData.SaveUI();
            }
            catch (Exception)
            {
                pData.SetUI();
                MessageBox.Show(strInputErrorPrefix + " 0.0 - 9999.0 (mbar)", strInputErrorPDlgTitle, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// Commits the process unit, then refreshes ch1ProcEdit through SetUI, in the same order as
        /// the calibration unit handler.
        /// </summary>
        private void ch1ProcPressureUnit_SelectedIndexChanged(object sender, EventArgs e)
        {
            ComboBox comboBox = (ComboBox)sender;
            CfgData pData = m_UI_DATA[comboBox];

            KeyValuePair<E_CHANNEL_ATTR, E_SENSOR_TYPE> keyValuePair = CUpdateBuffer.GetCurrentSensorType(SLAVEBOARD.SLAVE1);
            if (!O2Sensors.Contains(keyValuePair.Value))
            {
                pData.Enable = false;
                return;
            }
            pData.SaveUI();
            m_UI_DATA[ch1ProcEdit].SetUI();
        }

        /// <summary>
        /// Commits the text on every change with no parsing or range check. Only the O2 sensor gate
        /// applies, so any text is accepted.
        /// </summary>
        private void ch1Ain14_TextChanged(object sender, EventArgs e)
        {
            TextBox textBox = (TextBox)sender;
            CfgData pData = m_UI_DATA[textBox];

            KeyValuePair<E_CHANNEL_ATTR, E_SENSOR_TYPE> keyValuePair = CUpdateBuffer.GetCurrentSensorType(SLAVEBOARD.SLAVE1);
            if (!O2Sensors.Contains(keyValuePair.Value))
            {
                pData.Enable = false;
                return;
            }
            pData.SaveUI();
        }

        /// <summary>
        /// Same as ch1Ain14: the O2 gate decides, and the text is committed unparsed.
        /// </summary>
        private void ch1Ain12_TextChanged(object sender, EventArgs e)
        {
            TextBox textBox = (TextBox)sender;
            CfgData pData = m_UI_DATA[textBox];

            KeyValuePair<E_CHANNEL_ATTR, E_SENSOR_TYPE> keyValuePair = CUpdateBuffer.GetCurrentSensorType(SLAVEBOARD.SLAVE1);
            if (!O2Sensors.Contains(keyValuePair.Value))
            {
                pData.Enable = false;
                return;
            }
            pData.SaveUI();
        }

        /// <summary>
        /// Commits the unit selection under the O2 gate. Unlike the pressure unit handlers, it does
        /// not refresh any dependent text box.
        /// </summary>
        private void ch1P20mAUnit_SelectedIndexChanged(object sender, EventArgs e)
        {
            ComboBox comboBox = (ComboBox)sender;
            CfgData pData = m_UI_DATA[comboBox];

            KeyValuePair<E_CHANNEL_ATTR, E_SENSOR_TYPE> keyValuePair = CUpdateBuffer.GetCurrentSensorType(SLAVEBOARD.SLAVE1);
            if (!O2Sensors.Contains(keyValuePair.Value))
            {
                pData.Enable = false;
                return;
            }
            pData.SaveUI();
        }

        /// <summary>
        /// Commits the selection under the O2 gate. There is no SelectedIndex &lt; 0 check, so a
        /// cleared selection is also saved.
        /// </summary>
        private void ch1ProcCalPress_SelectedIndexChanged(object sender, EventArgs e)
        {
            ComboBox comboBox = (ComboBox)sender;
            CfgData pData = m_UI_DATA[comboBox];

            KeyValuePair<E_CHANNEL_ATTR, E_SENSOR_TYPE> keyValuePair = CUpdateBuffer.GetCurrentSensorType(SLAVEBOARD.SLAVE1);
            if (!O2Sensors.Contains(keyValuePair.Value))
            {
                pData.Enable = false;
                return;
            }
            pData.SaveUI();
        }

        /// <summary>
        /// Like the other O2 combo handlers, this commits the selection when slave 1 holds an O2
        /// sensor and disables the entry otherwise.
        /// </summary>
        private void ch1DoStability_SelectedIndexChanged(object sender, EventArgs e)
        {
            ComboBox comboBox = (ComboBox)sender;
            CfgData pData = m_UI_DATA[comboBox];

            KeyValuePair<E_CHANNEL_ATTR, E_SENSOR_TYPE> keyValuePair = CUpdateBuffer.GetCurrentSensorType(SLAVEBOARD.SLAVE1);
            if (!O2Sensors.Contains(keyValuePair.Value))
            {
                pData.Enable = false;
                return;
            }
            pData.SaveUI();
        }
    }
}
