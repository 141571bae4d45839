/*
 * Validates and stores setpoint and relay entries on the tab form, keeps each setpoint's value
 * boxes enabled to match its type combo, and reacts to a few other controls. Each text handler
 * looks up the control's CfgData in m_UI_DATA, checks the text, and works out an allowed range
 * from the per-unit min and max tables for the measurement chosen in the matching sig and Meas
 * combos. It then calls SaveUI when the value is accepted and SetUI when it is rejected. The
 * EnabledChanged handlers set each CfgData Enable flag from the sp{n}tp selection. The RelayH
 * handlers read the Enabled state of the value boxes to pick their range, so they depend on those
 * enable rules. While OnLoading is set, out-of-range values are let through and relay removal is
 * skipped.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace M300DRALAVODll
{
    public partial class TabForm1 : Form
    {
        /// <summary>
        /// Shared TextChanged handler for setpoint 3's value boxes. The sender's Name picks the
        /// range rule: the band low and high boxes limit each other, USP has a fixed range, and any
        /// other box uses the unit's full range.
        /// </summary>
        private void sp3v_TextChanged(object sender, EventArgs e)
        {
            TextBox t = (TextBox)sender;
            CfgData cfg = m_UI_DATA[t];
            // Re-entrancy guard kept on the box's CfgData. If SetUI or SaveUI writes back to the
            // box's text, the nested TextChanged returns here at once instead of validating again.
            if (cfg.IsInEvent) return;
            cfg.IsInEvent = true;
            // A unit range needs both a signal and a measurement selection. The flag is cleared
            // before each early return; otherwise every later edit of this box would stop at the
            // guard above.
            if (sp3sig.SelectedIndex < 0) { cfg.IsInEvent = false; return; }
            if (sp3Meas.SelectedIndex < 0) { cfg.IsInEvent = false; return; }
            try
            {
                // Text that fails the number check goes to the catch, which calls SetUI, so the
                // edit is never saved.
                if (!Helper.NumberChecker(t.Text)) throw new Exception();
                // The signal combo index is cast straight to SLAVEBOARD, and the measurement ID
                // comes from GetComboBoxMeasID. Together they select the unit whose min and max
                // tables give the starting range.
                E_MEASUNITINDEX currMeas = CUpdateBuffer.GetCurrentMeas((SLAVEBOARD)(sp3sig.SelectedIndex), GetComboBoxMeasID(sp3Meas));
                double min = TextBoxData.SetpointRelay.ValueCheck.ConfigData_Unit_MinIniVal[currMeas];
                double max = TextBoxData.SetpointRelay.ValueCheck.ConfigData_Unit_MaxIniVal[currMeas];
                // The band low bound may not go above the value currently in the band high box.
                // Example: unit range 0 to 200 and High holds 150, so Low accepts 0 to 150. If
                // High's text does not parse, the edit goes to the catch.
                if (t.Name == "sp3BOutsideLow")
                {
                    double o = double.Parse(sp3BOutsideHIgh.Text);
                    if (o < max) max = o;
                }
                // The same rule from the other side. If Low holds 20, High's range becomes 20 to
                // the unit max. A Low value below the unit min leaves the min unchanged.
                if (t.Name == "sp3BOutsideHIgh")
                {
                    double o = double.Parse(sp3BOutsideLow.Text);
                    if (o > min) min = o;
                }

                // USP ignores the unit tables and always uses 0 to 100. This check runs last, so
                // it overrides any bound set above.
                if (t.Name == "sp3USP")
                {
                    min = 0;
                    max = 100;
                }

                // Both bounds are inclusive, so a value equal to min or max is accepted.
                double value = double.Parse(t.Text);
                if (value < min || value > max)
                {
                    // While the form is loading, an out-of-range value shows no dialog and does
                    // not throw, so it falls through to SaveUI and is stored as read.
                    if (!OnLoading)
                    {
                        MessageBox.Show(strInputErrorPrefix + min.ToString() + " - " + max.ToString(), strInputErrorPDlgTitle,
                            MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        // The throw happens only after the dialog closes, so the user sees the
                        // allowed range before SetUI runs in the catch.
                        throw new Exception();
                    }
                }
                cfg.SaveUI();
            }
            catch (Exception)
            {
                // Every failure in the try ends here: a failed number check, a failed parse of
                // this box or the partner box, a failed table lookup, or the out-of-range throw.
                cfg.SetUI();
            }
            // Puts the caret after the last character, so typing carries on at the end even if the
            // text was rewritten.
            t.Select(t.TextLength, 0);
            // Reached on every path through the try, so the guard is always released after a full
            // validation.
            cfg.IsInEvent = false;
        }
        /// <summary>
        /// Same validation as the setpoint 3 handler, using setpoint 4's sig, Meas, band and USP
        /// controls.
        /// </summary>
        private void sp4v_TextChanged(object sender, EventArgs e)
        {
            TextBox t = (TextBox)sender;
            CfgData cfg = m_UI_DATA[t];
            if (cfg.IsInEvent) return;
            cfg.IsInEvent = true;
            if (sp4sig.SelectedIndex < 0) { cfg.IsInEvent = false; return; }
            if (sp4Meas.SelectedIndex < 0) { cfg.IsInEvent = false; return; }
            try
            {
                if (!Helper.NumberChecker(t.Text)) throw new Exception();
                E_MEASUNITINDEX currMeas = CUpdateBuffer.GetCurrentMeas((SLAVEBOARD)(sp4sig.SelectedIndex), GetComboBoxMeasID(sp4Meas));
                double min = TextBoxData.SetpointRelay.ValueCheck.ConfigData_Unit_MinIniVal[currMeas];
                double max = TextBoxData.SetpointRelay.ValueCheck.ConfigData_Unit_MaxIniVal[currMeas];
                if (t.Name == "sp4BOutsideLow")
                {
                    double o = double.Parse(sp4BOutsideHIgh.Text);
                    if (o < max) max = o;
                }
                if (t.Name == "sp4BOutsideHIgh")
                {
                    double o = double.Parse(sp4BOutsideLow.Text);
                    if (o > min) min = o;
                }

                if (t.Name == "sp4USP")
                {
                    min = 0;
                    max = 100;
                }

                double value = double.Parse(t.Text);
                if (value < min || value > max)
                {
                    if (!OnLoading)
                    {
                        MessageBox.Show(strInputErrorPrefix + min.ToString() + " - " + max.ToString(), strInputErrorPDlgTitle,
                            MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        throw new Exception();
                    }
                }
                cfg.SaveUI();
            }
            catch (Exception)
            {
                cfg.SetUI();
            }
            t.Select(t.TextLength, 0);
            cfg.IsInEvent = false;
        }
        /// <summary>
        /// Same validation as the setpoint 3 handler, using setpoint 5's controls.
        /// </summary>
        private void sp5v_TextChanged(object sender, EventArgs e)
        {
            TextBox t = (TextBox)sender;
            CfgData cfg = m_UI_DATA[t];
            if (cfg.IsInEvent) return;
            cfg.IsInEvent = true;
            if (sp5sig.SelectedIndex < 0) { cfg.IsInEvent = false; return; }
            if (sp5Meas.SelectedIndex < 0) { cfg.IsInEvent = false; return; }
            try
            {
                if (!Helper.NumberChecker(t.Text)) throw new Exception();
                E_MEASUNITINDEX currMeas = CUpdateBuffer.GetCurrentMeas((SLAVEBOARD)(sp5sig.SelectedIndex), GetComboBoxMeasID(sp5Meas));
                double min = TextBoxData.SetpointRelay.ValueCheck.ConfigData_Unit_MinIniVal[currMeas];
                double max = TextBoxData.SetpointRelay.ValueCheck.ConfigData_Unit_MaxIniVal[currMeas];
                if (t.Name == "sp5BOutsideLow")
                {
                    double o = double.Parse(sp5BOutsideHIgh.Text);
                    if (o < max) max = o;
                }
                if (t.Name == "sp5BOutsideHIgh")
                {
                    double o = double.Parse(sp5BOutsideLow.Text);
                    if (o > min) min = o;
                }

                if (t.Name == "sp5USP")
                {
                    min = 0;
                    max = 100;
                }

                double value = double.Parse(t.Text);
                if (value < min || value > max)
                {
                    if (!OnLoading)
                    {
                        MessageBox.Show(strInputErrorPrefix + min.ToString() + " - " + max.ToString(), strInputErrorPDlgTitle,
                            MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        throw new Exception();
                    }
                }
                cfg.SaveUI();
            }
            catch (Exception)
            {
                cfg.SetUI();
            }
            t.Select(t.TextLength, 0);
            cfg.IsInEvent = false;
        }
        /// <summary>
        /// Same validation as the setpoint 3 handler, using setpoint 6's controls.
        /// </summary>
        private void sp6v_TextChanged(object sender, EventArgs e)
        {
            TextBox t = (TextBox)sender;
            CfgData cfg = m_UI_DATA[t];
            if (cfg.IsInEvent) return;
            cfg.IsInEvent = true;
            if (sp6sig.SelectedIndex < 0) { cfg.IsInEvent = false; return; }
            if (sp6Meas.SelectedIndex < 0) { cfg.IsInEvent = false; return; }
            try
            {
                if (!Helper.NumberChecker(t.Text)) throw new Exception();
                E_MEASUNITINDEX currMeas = CUpdateBuffer.GetCurrentMeas((SLAVEBOARD)(sp6sig.SelectedIndex), GetComboBoxMeasID(sp6Meas));
                double min = TextBoxData.SetpointRelay.ValueCheck.ConfigData_Unit_MinIniVal[currMeas];
                double max = TextBoxData.SetpointRelay.ValueCheck.ConfigData_Unit_MaxIniVal[currMeas];
                if (t.Name == "sp6BOutsideLow")
                {
                    double o = double.Parse(sp6BOutsideHIgh.Text);
                    if (o < max) max = o;
                }
                if (t.Name == "sp6BOutsideHIgh")
                {
                    double o = double.Parse(sp6BOutsideLow.Text);
                    if (o > min) min = o;
                }

                if (t.Name == "sp6USP")
                {
                    min = 0;
                    max = 100;
                }

                double value = double.Parse(t.Text);
                if (value < min || value > max)
                {
                    if (!OnLoading)
                    {
                        MessageBox.Show(strInputErrorPrefix + min.ToString() + " - " + max.ToString(), strInputErrorPDlgTitle,
                            MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        throw new Exception();
                    }
                }
                cfg.SaveUI();
            }
            catch (Exception)
            {
                cfg.SetUI();
            }
            t.Select(t.TextLength, 0);
            cfg.IsInEvent = false;
        }

        /// <summary>
        /// This handler and the three after it ignore the sender's own state and recompute the
        /// box's Enable flag from sp1tp. Type index 2 enables v, index 1 enables v2, and index 3 or
        /// 4 enables both band boxes. If sp1tp itself is disabled, all four are turned off.
        /// </summary>
        private void sp1v_EnabledChanged(object sender, EventArgs e)
        {
            if (sp1tp.Enabled)
                m_UI_DATA[sp1v].Enable = (sp1tp.SelectedIndex == 2);
            else
                m_UI_DATA[sp1v].Enable = false;
        }
        /// <summary>
        /// v2 is the box used only for type index 1.
        /// </summary>
        private void sp1v2_EnabledChanged(object sender, EventArgs e)
        {
            if (sp1tp.Enabled)
                m_UI_DATA[sp1v2].Enable = (sp1tp.SelectedIndex == 1);
            else
                m_UI_DATA[sp1v2].Enable = false;
        }
        /// <summary>
        /// Both band boxes share one rule, so Low and High are always enabled or disabled together.
        /// </summary>
        private void sp1BOutsideLow_EnabledChanged(object sender, EventArgs e)
        {
            if (sp1tp.Enabled)
                m_UI_DATA[sp1BOutsideLow].Enable = (sp1tp.SelectedIndex == 3) || (sp1tp.SelectedIndex == 4);
            else
                m_UI_DATA[sp1BOutsideLow].Enable = false;
        }
        private void sp1BOutsideHIgh_EnabledChanged(object sender, EventArgs e)
        {
            if (sp1tp.Enabled)
                m_UI_DATA[sp1BOutsideHIgh].Enable = (sp1tp.SelectedIndex == 3) || (sp1tp.SelectedIndex == 4);
            else
                m_UI_DATA[sp1BOutsideHIgh].Enable = false;
        }

        /// <summary>
        /// Setpoint 2 copy of the sp1 enable rules, driven by sp2tp.
        /// </summary>
        private void sp2v_EnabledChanged(object sender, EventArgs e)
        {
            if (sp2tp.Enabled)
                m_UI_DATA[sp2v].Enable = (sp2tp.SelectedIndex == 2);
            else
                m_UI_DATA[sp2v].Enable = false;
        }
        private void sp2v2_EnabledChanged(object sender, EventArgs e)
        {
            if (sp2tp.Enabled)
                m_UI_DATA[sp2v2].Enable = (sp2tp.SelectedIndex == 1);
            else
                m_UI_DATA[sp2v2].Enable = false;
        }
        private void sp2BOutsideLow_EnabledChanged(object sender, EventArgs e)
        {
            if (sp2tp.Enabled)
                m_UI_DATA[sp2BOutsideLow].Enable = (sp2tp.SelectedIndex == 3) || (sp2tp.SelectedIndex == 4);
            else
                m_UI_DATA[sp2BOutsideLow].Enable = false;
        }
        private void sp2BOutsideHIgh_EnabledChanged(object sender, EventArgs e)
        {
            if (sp2tp.Enabled)
                m_UI_DATA[sp2BOutsideHIgh].Enable = (sp2tp.SelectedIndex == 3) || (sp2tp.SelectedIndex == 4);
            else
                m_UI_DATA[sp2BOutsideHIgh].Enable = false;
        }

        /// <summary>
        /// Setpoint 3 copy of the enable rules, driven by sp3tp. Because the sp3 RelayH handler
        /// reads these boxes' Enabled state, these rules also decide which relay range applies.
        /// </summary>
        private void sp3v_EnabledChanged(object sender, EventArgs e)
        {
            if (sp3tp.Enabled)
                m_UI_DATA[sp3v].Enable = (sp3tp.SelectedIndex == 2);
            else
                m_UI_DATA[sp3v].Enable = false;
        }
        private void sp3v2_EnabledChanged(object sender, EventArgs e)
        {
            if (sp3tp.Enabled)
                m_UI_DATA[sp3v2].Enable = (sp3tp.SelectedIndex == 1);
            else
                m_UI_DATA[sp3v2].Enable = false;
        }
        private void sp3BOutsideLow_EnabledChanged(object sender, EventArgs e)
        {
            if (sp3tp.Enabled)
                m_UI_DATA[sp3BOutsideLow].Enable = (sp3tp.SelectedIndex == 3) || (sp3tp.SelectedIndex == 4);
            else
                m_UI_DATA[sp3BOutsideLow].Enable = false;
        }
        private void sp3BOutsideHIgh_EnabledChanged(object sender, EventArgs e)
        {
            if (sp3tp.Enabled)
                m_UI_DATA[sp3BOutsideHIgh].Enable = (sp3tp.SelectedIndex == 3) || (sp3tp.SelectedIndex == 4);
            else
                m_UI_DATA[sp3BOutsideHIgh].Enable = false;
        }

        /// <summary>
        /// Setpoint 4 copy of the enable rules, driven by sp4tp.
        /// </summary>
        private void sp4v_EnabledChanged(object sender, EventArgs e)
        {
            if (sp4tp.Enabled)
                m_UI_DATA[sp4v].Enable = (sp4tp.SelectedIndex == 2);
            else
                m_UI_DATA[sp4v].Enable = false;
        }
        private void sp4v2_EnabledChanged(object sender, EventArgs e)
        {
            if (sp4tp.Enabled)
                m_UI_DATA[sp4v2].Enable = (sp4tp.SelectedIndex == 1);
            else
                m_UI_DATA[sp4v2].Enable = false;
        }
        private void sp4BOutsideLow_EnabledChanged(object sender, EventArgs e)
        {
            if (sp4tp.Enabled)
                m_UI_DATA[sp4BOutsideLow].Enable = (sp4tp.SelectedIndex == 3) || (sp4tp.SelectedIndex == 4);
            else
                m_UI_DATA[sp4BOutsideLow].Enable = false;
        }
        private void sp4BOutsideHIgh_EnabledChanged(object sender, EventArgs e)
        {
            if (sp4tp.Enabled)
                m_UI_DATA[sp4BOutsideHIgh].Enable = (sp4tp.SelectedIndex == 3) || (sp4tp.SelectedIndex == 4);
            else
                m_UI_DATA[sp4BOutsideHIgh].Enable = false;
        }

        /// <summary>
        /// Setpoint 5 copy of the enable rules, driven by sp5tp.
        /// </summary>
        private void sp5v_EnabledChanged(object sender, EventArgs e)
        {
            if (sp5tp.Enabled)
                m_UI_DATA[sp5v].Enable = (sp5tp.SelectedIndex == 2);
            else
                m_UI_DATA[sp5v].Enable = false;
        }
        private void sp5v2_EnabledChanged(object sender, EventArgs e)
        {
            if (sp5tp.Enabled)
                m_UI_DATA[sp5v2].Enable = (sp5tp.SelectedIndex == 1);
            else
                m_UI_DATA[sp5v2].Enable = false;
        }
        private void sp5BOutsideLow_EnabledChanged(object sender, EventArgs e)
        {
            if (sp5tp.Enabled)
                m_UI_DATA[sp5BOutsideLow].Enable = (sp5tp.SelectedIndex == 3) || (sp5tp.SelectedIndex == 4);
            else
                m_UI_DATA[sp5BOutsideLow].Enable = false;
        }
        private void sp5BOutsideHIgh_EnabledChanged(object sender, EventArgs e)
        {
            if (sp5tp.Enabled)
                m_UI_DATA[sp5BOutsideHIgh].Enable = (sp5tp.SelectedIndex == 3) || (sp5tp.SelectedIndex == 4);
            else
                m_UI_DATA[sp5BOutsideHIgh].Enable = false;
        }

        /// <summary>
        /// Setpoint 6 copy of the enable rules, driven by sp6tp.
        /// </summary>
        private void sp6v_EnabledChanged(object sender, EventArgs e)
        {
            if (sp6tp.Enabled)
                m_UI_DATA[sp6v].Enable = (sp6tp.SelectedIndex == 2);
            else
                m_UI_DATA[sp6v].Enable = false;
        }
        private void sp6v2_EnabledChanged(object sender, EventArgs e)
        {
            if (sp6tp.Enabled)
                m_UI_DATA[sp6v2].Enable = (sp6tp.SelectedIndex == 1);
            else
                m_UI_DATA[sp6v2].Enable = false;
        }
        private void sp6BOutsideLow_EnabledChanged(object sender, EventArgs e)
        {
            if (sp6tp.Enabled)
                m_UI_DATA[sp6BOutsideLow].Enable = (sp6tp.SelectedIndex == 3) || (sp6tp.SelectedIndex == 4);
            else
                m_UI_DATA[sp6BOutsideLow].Enable = false;
        }
        private void sp6BOutsideHIgh_EnabledChanged(object sender, EventArgs e)
        {
            if (sp6tp.Enabled)
                m_UI_DATA[sp6BOutsideHIgh].Enable = (sp6tp.SelectedIndex == 3) || (sp6tp.SelectedIndex == 4);
            else
                m_UI_DATA[sp6BOutsideHIgh].Enable = false;
        }

        /// <summary>
        /// Validates setpoint 1's RelayH value. Its upper bound depends on which value box is
        /// enabled, and the checks run in order: v first, then v2, then the band boxes. Unlike the
        /// value handlers, this one has no IsInEvent guard.
        /// </summary>
        private void sp1RelayH_TextChanged(object sender, EventArgs e)
        {
            TextBox t = (TextBox)sender;
            CfgData cfg = m_UI_DATA[t];
            try
            {
                // Measurement index 0 is rejected outright, because the measurement ID below is
                // SelectedIndex minus 1 and index 0 has no measurement.
                if (!Helper.NumberChecker(t.Text) || sp1Meas.SelectedIndex == 0) throw new Exception();
                // The measurement ID is taken from the combo index directly rather than through
                // GetComboBoxMeasID, so this handler depends on the combo's item order.
                E_MEASUNITINDEX currMeas = CUpdateBuffer.GetCurrentMeas((SLAVEBOARD)(sp1sig.SelectedIndex), (E_MEAID)(sp1Meas.SelectedIndex - 1));
                // Default range when no value box is enabled.
                double min = 0;
                double max = 100;
                // With v enabled, the upper bound is the room left above the setpoint. Example:
                // unit max 200 and v = 150 give a range of 0 to 50.
                if (sp1v.Enabled)
                    max = TextBoxData.SetpointRelay.ValueCheck.ConfigData_Unit_MaxIniVal[currMeas] - double.Parse(sp1v.Text);
                else if (sp1v2.Enabled)
                    max = double.Parse(sp1v2.Text) - TextBoxData.SetpointRelay.ValueCheck.ConfigData_Unit_MinIniVal[currMeas];
                else if (sp1BOutsideLow.Enabled || sp1BOutsideHIgh.Enabled)
                {
                    // With a band type, the full unit range applies, and the minimum can then be
                    // negative if the unit min is.
                    max = TextBoxData.SetpointRelay.ValueCheck.ConfigData_Unit_MaxIniVal[currMeas];
                    min = TextBoxData.SetpointRelay.ValueCheck.ConfigData_Unit_MinIniVal[currMeas];
                }
                // The two parses of the value boxes above run first, so an unparsable setpoint
                // value also sends this edit to the catch.
                double value = double.Parse(t.Text);
                if (value < min || value > max)
                {
                    if (!OnLoading)
                    {
                        MessageBox.Show(strInputErrorPrefix + min.ToString() + " - " + max.ToString(), strInputErrorPDlgTitle,
                            MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        // As in the value handlers, the exception only moves control to the catch;
                        // its message is not read.
                        throw new Exception("Value is out of range");
                    }
                }
                // Saved only when every check passed, or when the value is out of range while
                // loading.
                cfg.SaveUI();
            }
            catch (Exception)
            {
                // Any failure above ends in SetUI rather than SaveUI.
                cfg.SetUI();
            }
            // Keeps the caret at the end of the text after each edit.
            t.Select(t.TextLength, 0);
        }
        /// <summary>
        /// Setpoint 2 copy of the RelayH range rules. Example: with v2 enabled, v2 = 30 and unit
        /// min -10, the range is 0 to 40.
        /// </summary>
        private void sp2RelayH_TextChanged(object sender, EventArgs e)
        {
            TextBox t = (TextBox)sender;
            CfgData cfg = m_UI_DATA[t];
            try
            {
                if (!Helper.NumberChecker(t.Text) || sp2Meas.SelectedIndex == 0) throw new Exception();
                E_MEASUNITINDEX currMeas = CUpdateBuffer.GetCurrentMeas((SLAVEBOARD)(sp2sig.SelectedIndex), (E_MEAID)(sp2Meas.SelectedIndex - 1));
                double min = 0;
                double max = 100;
                if (sp2v.Enabled)
                    max = TextBoxData.SetpointRelay.ValueCheck.ConfigData_Unit_MaxIniVal[currMeas] - double.Parse(sp2v.Text);
                else if (sp2v2.Enabled)
                {
                    max = double.Parse(sp2v2.Text) - TextBoxData.SetpointRelay.ValueCheck.ConfigData_Unit_MinIniVal[currMeas];
                }
                else if (sp2BOutsideLow.Enabled || sp2BOutsideHIgh.Enabled)
                {
                    max = TextBoxData.SetpointRelay.ValueCheck.ConfigData_Unit_MaxIniVal[currMeas];
                    min = TextBoxData.SetpointRelay.ValueCheck.ConfigData_Unit_MinIniVal[currMeas];
                }
                double value = double.Parse(t.Text);
                if (value < min || value > max)
                {
                    if (!OnLoading)
                    {
                        MessageBox.Show(strInputErrorPrefix + min.ToString() + " - " + max.ToString(), strInputErrorPDlgTitle,
                            MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        throw new Exception("Value is out of range");
                    }
                }
                cfg.SaveUI();
            }
            catch (Exception)
            {
                cfg.SetUI();
            }
            t.Select(t.TextLength, 0);
        }
        /// <summary>
        /// Setpoint 3 copy of the RelayH range rules, using sp3's value boxes to choose the bound.
        /// </summary>
        private void sp3RelayH_TextChanged(object sender, EventArgs e)
        {
            TextBox t = (TextBox)sender;
            CfgData cfg = m_UI_DATA[t];
            try
            {
                if (!Helper.NumberChecker(t.Text) || sp3Meas.SelectedIndex == 0) throw new Exception();
                E_MEASUNITINDEX currMeas = CUpdateBuffer.GetCurrentMeas((SLAVEBOARD)(sp3sig.SelectedIndex), (E_MEAID)(sp3Meas.SelectedIndex - 1));
                double min = 0;
                double max = 100;
                if (sp3v.Enabled)
                    max = TextBoxData.SetpointRelay.ValueCheck.ConfigData_Unit_MaxIniVal[currMeas] - double.Parse(sp3v.Text);
                else if (sp3v2.Enabled)
                {
                    max = double.Parse(sp3v2.Text) - TextBoxData.SetpointRelay.ValueCheck.ConfigData_Unit_MinIniVal[currMeas];
                }
                else if (sp3BOutsideLow.Enabled || sp3BOutsideHIgh.Enabled)
                {
                    max = TextBoxData.SetpointRelay.ValueCheck.ConfigData_Unit_MaxIniVal[currMeas];
                    min = TextBoxData.SetpointRelay.ValueCheck.ConfigData_Unit_MinIniVal[currMeas];
                }
                double value = double.Parse(t.Text);
                if (value < min || value > max)
                {
                    if (!OnLoading)
                    {
                        MessageBox.Show(strInputErrorPrefix + min.ToString() + " - " + max.ToString(), strInputErrorPDlgTitle,
                            MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        throw new Exception("Value is out of range");
                    }
                }
                cfg.SaveUI();
            }
            catch (Exception)
            {
                cfg.SetUI();
            }
            t.Select(t.TextLength, 0);
        }
        /// <summary>
        /// Setpoint 4 copy of the RelayH range rules.
        /// </summary>
        private void sp4RelayH_TextChanged(object sender, EventArgs e)
        {
            TextBox t = (TextBox)sender;
            CfgData cfg = m_UI_DATA[t];
            try
            {
                if (!Helper.NumberChecker(t.Text) || sp4Meas.SelectedIndex == 0) throw new Exception();
                E_MEASUNITINDEX currMeas = CUpdateBuffer.GetCurrentMeas((SLAVEBOARD)(sp4sig.SelectedIndex), (E_MEAID)(sp4Meas.SelectedIndex - 1));
                double min = 0;
                double max = 100;
                if (sp4v.Enabled)
                    max = TextBoxData.SetpointRelay.ValueCheck.ConfigData_Unit_MaxIniVal[currMeas] - double.Parse(sp4v.Text);
                else if (sp4v2.Enabled)
                {
                    max = double.Parse(sp4v2.Text) - TextBoxData.SetpointRelay.ValueCheck.ConfigData_Unit_MinIniVal[currMeas];
                }
                else if (sp4BOutsideLow.Enabled || sp4BOutsideHIgh.Enabled)
                {
                    max = TextBoxData.SetpointRelay.ValueCheck.ConfigData_Unit_MaxIniVal[currMeas];
                    min = TextBoxData.SetpointRelay.ValueCheck.ConfigData_Unit_MinIniVal[currMeas];
                }
                double value = double.Parse(t.Text);
                if (value < min || value > max)
                {
                    if (!OnLoading)
                    {
                        MessageBox.Show(strInputErrorPrefix + min.ToString() + " - " + max.ToString(), strInputErrorPDlgTitle,
                            MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        throw new Exception("Value is out of range");
                    }
                }
                cfg.SaveUI();
            }
            catch (Exception)
            {
                cfg.SetUI();
            }
            t.Select(t.TextLength, 0);
        }
        /// <summary>
        /// Setpoint 5 copy of the RelayH range rules.
        /// </summary>
        private void sp5RelayH_TextChanged(object sender, EventArgs e)
        {
            TextBox t = (TextBox)sender;
            CfgData cfg = m_UI_DATA[t];
            try
            {
                if (!Helper.NumberChecker(t.Text) || sp5Meas.SelectedIndex == 0) throw new Exception();
                E_MEASUNITINDEX currMeas = CUpdateBuffer.GetCurrentMeas((SLAVEBOARD)(sp5sig.SelectedIndex), (E_MEAID)(sp5Meas.SelectedIndex - 1));
                double min = 0;
                double max = 100;
                if (sp5v.Enabled)
                    max = TextBoxData.SetpointRelay.ValueCheck.ConfigData_Unit_MaxIniVal[currMeas] - double.Parse(sp5v.Text);
                else if (sp5v2.Enabled)
                {
                    max = double.Parse(sp5v2.Text) - TextBoxData.SetpointRelay.ValueCheck.ConfigData_Unit_MinIniVal[currMeas];
                }
                else if (sp5BOutsideLow.Enabled || sp5BOutsideHIgh.Enabled)
                {
                    max = TextBoxData.SetpointRelay.ValueCheck.ConfigData_Unit_MaxIniVal[currMeas];
                    min = TextBoxData.SetpointRelay.ValueCheck.ConfigData_Unit_MinIniVal[currMeas];
                }
                double value = double.Parse(t.Text);
                if (value < min || value > max)
                {
                    if (!OnLoading)
                    {
                        MessageBox.Show(strInputErrorPrefix + min.ToString() + " - " + max.ToString(), strInputErrorPDlgTitle,
                            MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        throw new Exception("Value is out of range");
                    }
                }
                cfg.SaveUI();
            }
            catch (Exception)
            {
                cfg.SetUI();
            }
            t.Select(t.TextLength, 0);
        }
        /// <summary>
        /// Setpoint 6 copy of the RelayH range rules.
        /// </summary>
        private void sp6RelayH_TextChanged(object sender, EventArgs e)
        {
            TextBox t = (TextBox)sender;
            CfgData cfg = m_UI_DATA[t];
            try
            {
                if (!Helper.NumberChecker(t.Text) || sp6Meas.SelectedIndex == 0) throw new Exception();
                E_MEASUNITINDEX currMeas = CUpdateBuffer.GetCurrentMeas((SLAVEBOARD)(sp6sig.SelectedIndex), (E_MEAID)(sp6Meas.SelectedIndex - 1));
                double min = 0;
                double max = 100;
                if (sp6v.Enabled)
                    max = TextBoxData.SetpointRelay.ValueCheck.ConfigData_Unit_MaxIniVal[currMeas] - double.Parse(sp6v.Text);
                else if (sp6v2.Enabled)
                {
                    max = double.Parse(sp6v2.Text) - TextBoxData.SetpointRelay.ValueCheck.ConfigData_Unit_MinIniVal[currMeas];
                }
                else if (sp6BOutsideLow.Enabled || sp6BOutsideHIgh.Enabled)
                {
                    max = TextBoxData.SetpointRelay.ValueCheck.ConfigData_Unit_MaxIniVal[currMeas];
                    min = TextBoxData.SetpointRelay.ValueCheck.ConfigData_Unit_MinIniVal[currMeas];
                }
                double value = double.Parse(t.Text);
                if (value < min || value > max)
                {
                    if (!OnLoading)
                    {
                        MessageBox.Show(strInputErrorPrefix + min.ToString() + " - " + max.ToString(), strInputErrorPDlgTitle,
                            MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        throw new Exception("Value is out of range");
                    }
                }
                cfg.SaveUI();
            }
            catch (Exception)
            {
                cfg.SetUI();
            }
            t.Select(t.TextLength, 0);
        }

        /// <summary>
        /// When this PID relay combo's enabled state changes, its CfgData is passed to RemoveRelay.
        /// The three handlers that follow do the same for the other PID relay combos.
        /// </summary>
        private void pid1RPLR1_EnabledChanged(object sender, EventArgs e)
        {
            ComboBox combo = (ComboBox)sender;
            CfgData cfg = m_UI_DATA[combo];
            // The CfgData lookup happens before this check. Loading only skips the RemoveRelay
            // call, so enable changes made while filling the form leave relay assignments alone.
            if (OnLoading) return;
            RemoveRelay(cfg);
        }
        private void pid1RPLR2_EnabledChanged(object sender, EventArgs e)
        {
            ComboBox combo = (ComboBox)sender;
            CfgData cfg = m_UI_DATA[combo];
            if (OnLoading) return;
            RemoveRelay(cfg);
        }
        private void pid1RPFR1_EnabledChanged(object sender, EventArgs e)
        {
            ComboBox combo = (ComboBox)sender;
            CfgData cfg = m_UI_DATA[combo];
            if (OnLoading) return;
            RemoveRelay(cfg);
        }
        private void pid1RPFR2_EnabledChanged(object sender, EventArgs e)
        {
            ComboBox combo = (ComboBox)sender;
            CfgData cfg = m_UI_DATA[combo];
            if (OnLoading) return;
            RemoveRelay(cfg);
        }

        /// <summary>
        /// Turns the model label's display text back into a model key, then stores the matching
        /// model number in m_ModelType.
        /// </summary>
        private void transMitterModel_TextChanged(object sender, EventArgs e)
        {
            // Trimmed so that surrounding spaces do not stop the match against the item values.
            string modelString = ((Label)sender).Text.Trim();
            // An empty label leaves m_ModelType unchanged.
            if (modelString.Length == 0) return;
            // Searches for the entry whose value equals the label text and uses its key. The first
            // match wins because of the break. If nothing matches, the label text itself is used
            // as the key.
            foreach (KeyValuePair<string, string> item in LabelData.System.Model.items)
            {
                if ((modelString.CompareTo(item.Value)==0))
                {
                    modelString = item.Key;
                    break;
                }
            }
            // Throws if the resulting string is not a key of g_ModelNo, including the case where
            // no display value matched.
            m_ModelType = Model.g_ModelNo[modelString];
        }

        /// <summary>
        /// When HasChannel2 reports no second channel, any text written to the part number box is
        /// replaced with NA.
        /// </summary>
        private void db2PN_TextChanged(object sender, EventArgs e)
        {
            if (!HasChannel2()) db2PN.Text = "NA";
        }

        /// <summary>
        /// Same rule for the second channel's serial number box.
        /// </summary>
        private void db2SN_TextChanged(object sender, EventArgs e)
        {
            if (!HasChannel2()) db2SN.Text = "NA";
        }
    }
}
