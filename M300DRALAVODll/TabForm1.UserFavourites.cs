/*
 * Keeps the favourite checkboxes for users 2 and 3 in step with their access-right checkboxes, and
 * ticks favourites from numeric menu IDs for users 1 to 3. Each access handler first sets its own
 * access checkbox's m_UI_DATA entry from the user's ID text. It then enables the favourites that
 * area governs only when both that access box and the same user's Wizard access box are checked.
 * The user 3 Wizard handler applies every per-area rule in one pass, because each favourite
 * depends on the Wizard box. The UpdateUserNFavouriteUI methods share one menu-ID table and only
 * ever set Checked to true, so they never clear a favourite.
 */
using System;
using System.Windows.Forms;
using GraphClass;
using WizardClass;
using M300DRALAVODll;
using System.IO.Ports;

namespace M300DRALAVODll
{
    public partial class TabForm1 : Form
    {
        #region User access rights and favourites

        /// <summary>
        /// Enables the U2AccessISM entry unless user2ID reads as unset. Unset means the text is
        /// exactly "---", or its first four characters are three dashes followed by a NUL
        /// character. For example, "---" and "---\0ab" both disable it, while "----", "12" and an
        /// empty string leave it enabled. The Length &gt;= 4 guard is needed because ToCharArray(0,
        /// 4) throws on shorter text. The ID result is then overwritten. The six ISM-area
        /// favourites (Monitor, Messages, ISMDiag, CalData, Sensor, HWSW) are enabled only when
        /// both U2AccessISM and U2AccessWizard are checked, whatever the ID holds.
        /// </summary>
        void U2AccessISM_CheckedChanged(object sender, EventArgs e) { CheckBox c = (CheckBox)sender; bool enabled = user2ID.Text.ToString() != "---"; if (user2ID.Text.Length >= 4) { char[] id = user2ID.Text.ToCharArray(0, 4); if (id[0] == '-' && id[1] == '-' && id[2] == '-' && id[3] == '\0') enabled = false; } m_UI_DATA[U2AccessISM].Enable = enabled; if (U2AccessISM.Checked && U2AccessWizard.Checked) enabled = true; else enabled = false; m_UI_DATA[user2FavMonitor].Enable = enabled; m_UI_DATA[user2FavMessages].Enable = enabled; m_UI_DATA[user2FavISMDiag].Enable = enabled; m_UI_DATA[user2FavCalData].Enable = enabled; m_UI_DATA[user2FavSensor].Enable = enabled; m_UI_DATA[user2FavHWSW].Enable = enabled; }
        /// <summary>
        /// Uses the same ID test for the U2AccessCalSensor entry. Its single favourite,
        /// user2FavCalSensor, is enabled only when both U2AccessCalSensor and U2AccessWizard are
        /// checked, so unchecking either box disables it.
        /// </summary>
        void U2AccessCalSensor_CheckedChanged(object sender, EventArgs e) { CheckBox c = (CheckBox)sender; bool enabled = user2ID.Text.ToString() != "---"; if (user2ID.Text.Length >= 4) { char[] id = user2ID.Text.ToCharArray(0, 4); if (id[0] == '-' && id[1] == '-' && id[2] == '-' && id[3] == '\0') enabled = false; } m_UI_DATA[U2AccessCalSensor].Enable = enabled; if (U2AccessCalSensor.Checked && U2AccessWizard.Checked) enabled = true; else enabled = false; m_UI_DATA[user2FavCalSensor].Enable = enabled; }
        /// <summary>
        /// Follows the same two-step pattern. The ID decides whether U2AccessCalElectronic is
        /// enabled, and the pair of check states decides user2FavCalEletronics, the one favourite
        /// this area controls.
        /// </summary>
        void U2AccessCalElectronic_CheckedChanged(object sender, EventArgs e) { CheckBox c = (CheckBox)sender; bool enabled = user2ID.Text.ToString() != "---"; if (user2ID.Text.Length >= 4) { char[] id = user2ID.Text.ToCharArray(0, 4); if (id[0] == '-' && id[1] == '-' && id[2] == '-' && id[3] == '\0') enabled = false; } m_UI_DATA[U2AccessCalElectronic].Enable = enabled; if (U2AccessCalElectronic.Checked && U2AccessWizard.Checked) enabled = true; else enabled = false; m_UI_DATA[user2FavCalEletronics].Enable = enabled; }
        /// <summary>
        /// Applies the ID test to U2AccessCalMeter, then gates user2FavCalMeter on U2AccessCalMeter
        /// and U2AccessWizard both being checked.
        /// </summary>
        void U2AccessCalMeter_CheckedChanged(object sender, EventArgs e) { CheckBox c = (CheckBox)sender; bool enabled = user2ID.Text.ToString() != "---"; if (user2ID.Text.Length >= 4) { char[] id = user2ID.Text.ToCharArray(0, 4); if (id[0] == '-' && id[1] == '-' && id[2] == '-' && id[3] == '\0') enabled = false; } m_UI_DATA[U2AccessCalMeter].Enable = enabled; if (U2AccessCalMeter.Checked && U2AccessWizard.Checked) enabled = true; else enabled = false; m_UI_DATA[user2FavCalMeter].Enable = enabled; }
        /// <summary>
        /// Applies the ID test to U2AccessCalAout, then gates user2FavCalAout on U2AccessCalAout
        /// and U2AccessWizard both being checked.
        /// </summary>
        void U2AccessCalAout_CheckedChanged(object sender, EventArgs e) { CheckBox c = (CheckBox)sender; bool enabled = user2ID.Text.ToString() != "---"; if (user2ID.Text.Length >= 4) { char[] id = user2ID.Text.ToCharArray(0, 4); if (id[0] == '-' && id[1] == '-' && id[2] == '-' && id[3] == '\0') enabled = false; } m_UI_DATA[U2AccessCalAout].Enable = enabled; if (U2AccessCalAout.Checked && U2AccessWizard.Checked) enabled = true; else enabled = false; m_UI_DATA[user2FavCalAout].Enable = enabled; }
        /// <summary>
        /// Applies the ID test to U2AccessMaintenance, then gates user2FavMaintenance on
        /// U2AccessMaintenance and U2AccessWizard both being checked.
        /// </summary>
        void U2AccessMaintenance_CheckedChanged(object sender, EventArgs e) { CheckBox c = (CheckBox)sender; bool enabled = user2ID.Text.ToString() != "---"; if (user2ID.Text.Length >= 4) { char[] id = user2ID.Text.ToCharArray(0, 4); if (id[0] == '-' && id[1] == '-' && id[2] == '-' && id[3] == '\0') enabled = false; } m_UI_DATA[U2AccessMaintenance].Enable = enabled; if (U2AccessMaintenance.Checked && U2AccessWizard.Checked) enabled = true; else enabled = false; m_UI_DATA[user2FavMaintenance].Enable = enabled; }
        /// <summary>
        /// Pairs the U2AccessPhama checkbox with the user2FavPharma favourite. The favourite is
        /// enabled only while both U2AccessPhama and U2AccessWizard are checked.
        /// </summary>
        void U2AccessPhama_CheckedChanged(object sender, EventArgs e) { CheckBox c = (CheckBox)sender; bool enabled = user2ID.Text.ToString() != "---"; if (user2ID.Text.Length >= 4) { char[] id = user2ID.Text.ToCharArray(0, 4); if (id[0] == '-' && id[1] == '-' && id[2] == '-' && id[3] == '\0') enabled = false; } m_UI_DATA[U2AccessPhama].Enable = enabled; if (U2AccessPhama.Checked && U2AccessWizard.Checked) enabled = true; else enabled = false; m_UI_DATA[user2FavPharma].Enable = enabled; }
        /// <summary>
        /// The Config access box governs the largest group, fourteen favourites from Measurement
        /// through ConfUSB, and they all receive the same value. For example, with U2AccessConfig
        /// checked and U2AccessWizard unchecked, all fourteen are disabled. Checking the Wizard box
        /// alone does not re-enable them through this handler, because it runs only when
        /// U2AccessConfig changes.
        /// </summary>
        void U2AccessConfig_CheckedChanged(object sender, EventArgs e) { CheckBox c = (CheckBox)sender; bool enabled = user2ID.Text.ToString() != "---"; if (user2ID.Text.Length >= 4) { char[] id = user2ID.Text.ToCharArray(0, 4); if (id[0] == '-' && id[1] == '-' && id[2] == '-' && id[3] == '\0') enabled = false; } m_UI_DATA[U2AccessConfig].Enable = enabled; if (U2AccessConfig.Checked && U2AccessWizard.Checked) enabled = true; else enabled = false; m_UI_DATA[user2FavMeasurement].Enable = enabled; m_UI_DATA[user2FavAoutputs].Enable = enabled; m_UI_DATA[user2FavSetpoint].Enable = enabled; m_UI_DATA[user2FavISMSetup].Enable = enabled; m_UI_DATA[user2FavGeneralAlarm].Enable = enabled; m_UI_DATA[user2FavISMAlarm].Enable = enabled; m_UI_DATA[user2FavClean].Enable = enabled; m_UI_DATA[user2FavDisplay].Enable = enabled; m_UI_DATA[user2FavDigitalInputs].Enable = enabled; m_UI_DATA[user2FavSystem].Enable = enabled; m_UI_DATA[user2FavPID].Enable = enabled; m_UI_DATA[user2FavRS485].Enable = enabled; m_UI_DATA[user2FavUSBDatalog].Enable = enabled; m_UI_DATA[user2FavConfUSB].Enable = enabled; }
        /// <summary>
        /// Applies the ID test to U2AccessService, then gates user2FavService on U2AccessService
        /// and U2AccessWizard both being checked.
        /// </summary>
        void U2AccessService_CheckedChanged(object sender, EventArgs e) { CheckBox c = (CheckBox)sender; bool enabled = user2ID.Text.ToString() != "---"; if (user2ID.Text.Length >= 4) { char[] id = user2ID.Text.ToCharArray(0, 4); if (id[0] == '-' && id[1] == '-' && id[2] == '-' && id[3] == '\0') enabled = false; } m_UI_DATA[U2AccessService].Enable = enabled; if (U2AccessService.Checked && U2AccessWizard.Checked) enabled = true; else enabled = false; m_UI_DATA[user2FavService].Enable = enabled; }
        /// <summary>
        /// Applies the ID test to U2AccessReset, then gates user2FavReset on U2AccessReset and
        /// U2AccessWizard both being checked.
        /// </summary>
        void U2AccessReset_CheckedChanged(object sender, EventArgs e) { CheckBox c = (CheckBox)sender; bool enabled = user2ID.Text.ToString() != "---"; if (user2ID.Text.Length >= 4) { char[] id = user2ID.Text.ToCharArray(0, 4); if (id[0] == '-' && id[1] == '-' && id[2] == '-' && id[3] == '\0') enabled = false; } m_UI_DATA[U2AccessReset].Enable = enabled; if (U2AccessReset.Checked && U2AccessWizard.Checked) enabled = true; else enabled = false; m_UI_DATA[user2FavReset].Enable = enabled; }

        /// <summary>
        /// Every user 3 favourite depends on U3AccessWizard, so this handler recomputes all 28
        /// favourites from the current state of each area's access box. The per-area handlers
        /// refresh only their own group. The ID test sets only the U3AccessWizard entry. After
        /// that, enabled is reassigned before each group, so no group inherits the previous group's
        /// value. For example, with ISM and Reset checked and Wizard just checked, the six ISM
        /// favourites and user3FavReset become enabled. The other 21 stay disabled.
        /// </summary>
        void U3AccessWizard_CheckedChanged(object sender, EventArgs e) { CheckBox c = (CheckBox)sender; bool enabled = user3ID.Text.ToString() != "---"; if (user3ID.Text.Length >= 4) { char[] id = user3ID.Text.ToCharArray(0, 4); if (id[0] == '-' && id[1] == '-' && id[2] == '-' && id[3] == '\0') enabled = false; } m_UI_DATA[U3AccessWizard].Enable = enabled; if (U3AccessISM.Checked && U3AccessWizard.Checked) enabled = true; else enabled = false; m_UI_DATA[user3FavMonitor].Enable = enabled; m_UI_DATA[user3FavMessages].Enable = enabled; m_UI_DATA[user3FavISMDiag].Enable = enabled; m_UI_DATA[user3FavCalData].Enable = enabled; m_UI_DATA[user3FavSensor].Enable = enabled; m_UI_DATA[user3FavHWSW].Enable = enabled; if (U3AccessCalSensor.Checked && U3AccessWizard.Checked) enabled = true; else enabled = false; m_UI_DATA[user3FavCalSensor].Enable = enabled; if (U3AccessCalElectronic.Checked && U3AccessWizard.Checked) enabled = true; else enabled = false; m_UI_DATA[user3FavCalEletronics].Enable = enabled; if (U3AccessCalMeter.Checked && U3AccessWizard.Checked) enabled = true; else enabled = false; m_UI_DATA[user3FavCalMeter].Enable = enabled; if (U3AccessCalAout.Checked && U3AccessWizard.Checked) enabled = true; else enabled = false; m_UI_DATA[user3FavCalAout].Enable = enabled; if (U3AccessMaintenance.Checked && U3AccessWizard.Checked) enabled = true; else enabled = false; m_UI_DATA[user3FavMaintenance].Enable = enabled; if (U3AccessPhama.Checked && U3AccessWizard.Checked) enabled = true; else enabled = false; m_UI_DATA[user3FavPharma].Enable = enabled; if (U3AccessConfig.Checked && U3AccessWizard.Checked) enabled = true; else enabled = false; m_UI_DATA[user3FavMeasurement].Enable = enabled; m_UI_DATA[user3FavAoutputs].Enable = enabled; m_UI_DATA[user3FavSetpoint].Enable = enabled; m_UI_DATA[user3FavISMSetup].Enable = enabled; m_UI_DATA[user3FavGeneralAlarm].Enable = enabled; m_UI_DATA[user3FavISMAlarm].Enable = enabled; m_UI_DATA[user3FavClean].Enable = enabled; m_UI_DATA[user3FavDisplay].Enable = enabled; m_UI_DATA[user3FavDigitalInputs].Enable = enabled; m_UI_DATA[user3FavSystem].Enable = enabled; m_UI_DATA[user3FavPID].Enable = enabled; m_UI_DATA[user3FavRS485].Enable = enabled; m_UI_DATA[user3FavUSBDatalog].Enable = enabled; m_UI_DATA[user3FavConfUSB].Enable = enabled; if (U3AccessService.Checked && U3AccessWizard.Checked) enabled = true; else enabled = false; m_UI_DATA[user3FavService].Enable = enabled; if (U3AccessReset.Checked && U3AccessWizard.Checked) enabled = true; else enabled = false; m_UI_DATA[user3FavReset].Enable = enabled; }
        /// <summary>
        /// This is the user 3 counterpart of the user 2 ISM handler and uses the same "---" and
        /// dash-dash-dash-NUL checks on user3ID. The six ISM-area favourites need both U3AccessISM
        /// and U3AccessWizard checked. This rule matches the first block of the Wizard handler, so
        /// the two handlers agree whichever box changes last.
        /// </summary>
        void U3AccessISM_CheckedChanged(object sender, EventArgs e) { CheckBox c = (CheckBox)sender; bool enabled = user3ID.Text.ToString() != "---"; if (user3ID.Text.Length >= 4) { char[] id = user3ID.Text.ToCharArray(0, 4); if (id[0] == '-' && id[1] == '-' && id[2] == '-' && id[3] == '\0') enabled = false; } m_UI_DATA[U3AccessISM].Enable = enabled; if (U3AccessISM.Checked && U3AccessWizard.Checked) enabled = true; else enabled = false; m_UI_DATA[user3FavMonitor].Enable = enabled; m_UI_DATA[user3FavMessages].Enable = enabled; m_UI_DATA[user3FavISMDiag].Enable = enabled; m_UI_DATA[user3FavCalData].Enable = enabled; m_UI_DATA[user3FavSensor].Enable = enabled; m_UI_DATA[user3FavHWSW].Enable = enabled; }
        /// <summary>
        /// Applies the ID test to U3AccessCalSensor, then enables user3FavCalSensor only while
        /// U3AccessCalSensor and U3AccessWizard are both checked.
        /// </summary>
        void U3AccessCalSensor_CheckedChanged(object sender, EventArgs e) { CheckBox c = (CheckBox)sender; bool enabled = user3ID.Text.ToString() != "---"; if (user3ID.Text.Length >= 4) { char[] id = user3ID.Text.ToCharArray(0, 4); if (id[0] == '-' && id[1] == '-' && id[2] == '-' && id[3] == '\0') enabled = false; } m_UI_DATA[U3AccessCalSensor].Enable = enabled; if (U3AccessCalSensor.Checked && U3AccessWizard.Checked) enabled = true; else enabled = false; m_UI_DATA[user3FavCalSensor].Enable = enabled; }
        /// <summary>
        /// Applies the ID test to U3AccessCalElectronic, then gates user3FavCalEletronics on that
        /// box and U3AccessWizard.
        /// </summary>
        void U3AccessCalElectronic_CheckedChanged(object sender, EventArgs e) { CheckBox c = (CheckBox)sender; bool enabled = user3ID.Text.ToString() != "---"; if (user3ID.Text.Length >= 4) { char[] id = user3ID.Text.ToCharArray(0, 4); if (id[0] == '-' && id[1] == '-' && id[2] == '-' && id[3] == '\0') enabled = false; } m_UI_DATA[U3AccessCalElectronic].Enable = enabled; if (U3AccessCalElectronic.Checked && U3AccessWizard.Checked) enabled = true; else enabled = false; m_UI_DATA[user3FavCalEletronics].Enable = enabled; }
        /// <summary>
        /// Applies the ID test to U3AccessCalMeter, then gates user3FavCalMeter on that box and
        /// U3AccessWizard.
        /// </summary>
        void U3AccessCalMeter_CheckedChanged(object sender, EventArgs e) { CheckBox c = (CheckBox)sender; bool enabled = user3ID.Text.ToString() != "---"; if (user3ID.Text.Length >= 4) { char[] id = user3ID.Text.ToCharArray(0, 4); if (id[0] == '-' && id[1] == '-' && id[2] == '-' && id[3] == '\0') enabled = false; } m_UI_DATA[U3AccessCalMeter].Enable = enabled; if (U3AccessCalMeter.Checked && U3AccessWizard.Checked) enabled = true; else enabled = false; m_UI_DATA[user3FavCalMeter].Enable = enabled; }
        /// <summary>
        /// Applies the ID test to U3AccessCalAout, then gates user3FavCalAout on that box and
        /// U3AccessWizard.
        /// </summary>
        void U3AccessCalAout_CheckedChanged(object sender, EventArgs e) { CheckBox c = (CheckBox)sender; bool enabled = user3ID.Text.ToString() != "---"; if (user3ID.Text.Length >= 4) { char[] id = user3ID.Text.ToCharArray(0, 4); if (id[0] == '-' && id[1] == '-' && id[2] == '-' && id[3] == '\0') enabled = false; } m_UI_DATA[U3AccessCalAout].Enable = enabled; if (U3AccessCalAout.Checked && U3AccessWizard.Checked) enabled = true; else enabled = false; m_UI_DATA[user3FavCalAout].Enable = enabled; }
        /// <summary>
        /// Applies the ID test to U3AccessMaintenance, then gates user3FavMaintenance on that box
        /// and U3AccessWizard.
        /// </summary>
        void U3AccessMaintenance_CheckedChanged(object sender, EventArgs e) { CheckBox c = (CheckBox)sender; bool enabled = user3ID.Text.ToString() != "---"; if (user3ID.Text.Length >= 4) { char[] id = user3ID.Text.ToCharArray(0, 4); if (id[0] == '-' && id[1] == '-' && id[2] == '-' && id[3] == '\0') enabled = false; } m_UI_DATA[U3AccessMaintenance].Enable = enabled; if (U3AccessMaintenance.Checked && U3AccessWizard.Checked) enabled = true; else enabled = false; m_UI_DATA[user3FavMaintenance].Enable = enabled; }
        /// <summary>
        /// Applies the ID test to U3AccessPhama, then gates user3FavPharma on that box and
        /// U3AccessWizard.
        /// </summary>
        void U3AccessPhama_CheckedChanged(object sender, EventArgs e) { CheckBox c = (CheckBox)sender; bool enabled = user3ID.Text.ToString() != "---"; if (user3ID.Text.Length >= 4) { char[] id = user3ID.Text.ToCharArray(0, 4); if (id[0] == '-' && id[1] == '-' && id[2] == '-' && id[3] == '\0') enabled = false; } m_UI_DATA[U3AccessPhama].Enable = enabled; if (U3AccessPhama.Checked && U3AccessWizard.Checked) enabled = true; else enabled = false; m_UI_DATA[user3FavPharma].Enable = enabled; }
        /// <summary>
        /// Gives the same fourteen Config favourites one shared value, U3AccessConfig.Checked
        /// &amp;&amp; U3AccessWizard.Checked. This matches the Config block inside the Wizard
        /// handler, so either path leaves them in the same state.
        /// </summary>
        void U3AccessConfig_CheckedChanged(object sender, EventArgs e) { CheckBox c = (CheckBox)sender; bool enabled = user3ID.Text.ToString() != "---"; if (user3ID.Text.Length >= 4) { char[] id = user3ID.Text.ToCharArray(0, 4); if (id[0] == '-' && id[1] == '-' && id[2] == '-' && id[3] == '\0') enabled = false; } m_UI_DATA[U3AccessConfig].Enable = enabled; if (U3AccessConfig.Checked && U3AccessWizard.Checked) enabled = true; else enabled = false; m_UI_DATA[user3FavMeasurement].Enable = enabled; m_UI_DATA[user3FavAoutputs].Enable = enabled; m_UI_DATA[user3FavSetpoint].Enable = enabled; m_UI_DATA[user3FavISMSetup].Enable = enabled; m_UI_DATA[user3FavGeneralAlarm].Enable = enabled; m_UI_DATA[user3FavISMAlarm].Enable = enabled; m_UI_DATA[user3FavClean].Enable = enabled; m_UI_DATA[user3FavDisplay].Enable = enabled; m_UI_DATA[user3FavDigitalInputs].Enable = enabled; m_UI_DATA[user3FavSystem].Enable = enabled; m_UI_DATA[user3FavPID].Enable = enabled; m_UI_DATA[user3FavRS485].Enable = enabled; m_UI_DATA[user3FavUSBDatalog].Enable = enabled; m_UI_DATA[user3FavConfUSB].Enable = enabled; }
        /// <summary>
        /// Applies the ID test to U3AccessService, then gates user3FavService on that box and
        /// U3AccessWizard.
        /// </summary>
        void U3AccessService_CheckedChanged(object sender, EventArgs e) { CheckBox c = (CheckBox)sender; bool enabled = user3ID.Text.ToString() != "---"; if (user3ID.Text.Length >= 4) { char[] id = user3ID.Text.ToCharArray(0, 4); if (id[0] == '-' && id[1] == '-' && id[2] == '-' && id[3] == '\0') enabled = false; } m_UI_DATA[U3AccessService].Enable = enabled; if (U3AccessService.Checked && U3AccessWizard.Checked) enabled = true; else enabled = false; m_UI_DATA[user3FavService].Enable = enabled; }
        /// <summary>
        /// Applies the ID test to U3AccessReset, then gates user3FavReset on that box and
        /// U3AccessWizard.
        /// </summary>
        void U3AccessReset_CheckedChanged(object sender, EventArgs e) { CheckBox c = (CheckBox)sender; bool enabled = user3ID.Text.ToString() != "---"; if (user3ID.Text.Length >= 4) { char[] id = user3ID.Text.ToCharArray(0, 4); if (id[0] == '-' && id[1] == '-' && id[2] == '-' && id[3] == '\0') enabled = false; } m_UI_DATA[U3AccessReset].Enable = enabled; if (U3AccessReset.Checked && U3AccessWizard.Checked) enabled = true; else enabled = false; m_UI_DATA[user3FavReset].Enable = enabled; }

        /// <summary>
        /// Ticks the one user 3 favourite checkbox that matches menuID. It only ever sets Checked
        /// to true, so calling it once per stored ID builds up the set of favourites, and a
        /// favourite already ticked stays ticked. Calling it twice with the same ID has no further
        /// effect. The table is identical to the user 1 and user 2 versions, so a change to one
        /// mapping must be made in all three.
        /// </summary>
        private void UpdateUser3FavouriteUI(byte menuID) {
            // There are 28 cases, one per favourite checkbox. IDs without a case, such as 0, 1,
            // 14, 15, 17 to 20, 25, 26, 32, 35 to 37, or anything above 41, fall through without
            // effect. Case order has no effect on matching.
            switch (menuID) {
                case 28: user3FavMonitor.Checked = true; break;
                case 29: user3FavMessages.Checked = true; break;
                case 30: user3FavISMDiag.Checked = true; break;
                case 31: user3FavCalData.Checked = true; break;
                case 33: user3FavSensor.Checked = true; break;
                case 34: user3FavHWSW.Checked = true; break;
                case 21: user3FavCalSensor.Checked = true; break;
                case 22: user3FavCalEletronics.Checked = true; break;
                case 23: user3FavCalMeter.Checked = true; break;
                case 24: user3FavCalAout.Checked = true; break;
                case 27: user3FavMaintenance.Checked = true; break;
                case 38: user3FavPharma.Checked = true; break;
                case 2: user3FavMeasurement.Checked = true; break;
                case 3: user3FavAoutputs.Checked = true; break;
                case 4: user3FavSetpoint.Checked = true; break;
                case 5: user3FavISMSetup.Checked = true; break;
                case 6: user3FavGeneralAlarm.Checked = true; break;
                case 7: user3FavISMAlarm.Checked = true; break;
                case 8: user3FavClean.Checked = true; break;
                case 9: user3FavDisplay.Checked = true; break;
                case 10: user3FavDigitalInputs.Checked = true; break;
                case 11: user3FavSystem.Checked = true; break;
                case 12: user3FavPID.Checked = true; break;
                case 13: user3FavService.Checked = true; break;
                case 16: user3FavReset.Checked = true; break;
                case 39: user3FavRS485.Checked = true; break;
                case 40: user3FavUSBDatalog.Checked = true; break;
                case 41: user3FavConfUSB.Checked = true; break;
            }
        }
        /// <summary>
        /// Uses the same menu-ID table as the user 3 version but targets the user2Fav checkboxes.
        /// For example, menuID 39 ticks user2FavRS485 and menuID 14 changes nothing.
        /// </summary>
        private void UpdateUser2FavouriteUI(byte menuID) {
            switch (menuID) {
                case 28: user2FavMonitor.Checked = true; break;
                case 29: user2FavMessages.Checked = true; break;
                case 30: user2FavISMDiag.Checked = true; break;
                case 31: user2FavCalData.Checked = true; break;
                case 33: user2FavSensor.Checked = true; break;
                case 34: user2FavHWSW.Checked = true; break;
                case 21: user2FavCalSensor.Checked = true; break;
                case 22: user2FavCalEletronics.Checked = true; break;
                case 23: user2FavCalMeter.Checked = true; break;
                case 24: user2FavCalAout.Checked = true; break;
                case 27: user2FavMaintenance.Checked = true; break;
                case 38: user2FavPharma.Checked = true; break;
                case 2: user2FavMeasurement.Checked = true; break;
                case 3: user2FavAoutputs.Checked = true; break;
                case 4: user2FavSetpoint.Checked = true; break;
                case 5: user2FavISMSetup.Checked = true; break;
                case 6: user2FavGeneralAlarm.Checked = true; break;
                case 7: user2FavISMAlarm.Checked = true; break;
                case 8: user2FavClean.Checked = true; break;
                case 9: user2FavDisplay.Checked = true; break;
                case 10: user2FavDigitalInputs.Checked = true; break;
                case 11: user2FavSystem.Checked = true; break;
                case 12: user2FavPID.Checked = true; break;
                case 13: user2FavService.Checked = true; break;
                case 16: user2FavReset.Checked = true; break;
                case 39: user2FavRS485.Checked = true; break;
                case 40: user2FavUSBDatalog.Checked = true; break;
                case 41: user2FavConfUSB.Checked = true; break;
            }
        }
        /// <summary>
        /// Uses the same table for the user1Fav checkboxes. For example, menuID 2 ticks
        /// user1FavMeasurement and menuID 41 ticks user1FavConfUSB. No access-right handler for
        /// user 1 appears here, so these favourites' Enable states are not touched by this code.
        /// </summary>
        private void UpdateUser1FavouriteUI(byte menuID) {
            switch (menuID) {
                case 28: user1FavMonitor.Checked = true; break;
                case 29: user1FavMessages.Checked = true; break;
                case 30: user1FavISMDiag.Checked = true; break;
                case 31: user1FavCalData.Checked = true; break;
                case 33: user1FavSensor.Checked = true; break;
                case 34: user1FavHWSW.Checked = true; break;
                case 21: user1FavCalSensor.Checked = true; break;
                case 22: user1FavCalEletronics.Checked = true; break;
                case 23: user1FavCalMeter.Checked = true; break;
                case 24: user1FavCalAout.Checked = true; break;
                case 27: user1FavMaintenance.Checked = true; break;
                case 38: user1FavPharma.Checked = true; break;
                case 2: user1FavMeasurement.Checked = true; break;
                case 3: user1FavAoutputs.Checked = true; break;
                case 4: user1FavSetpoint.Checked = true; break;
                case 5: user1FavISMSetup.Checked = true; break;
                case 6: user1FavGeneralAlarm.Checked = true; break;
                case 7: user1FavISMAlarm.Checked = true; break;
                case 8: user1FavClean.Checked = true; break;
                case 9: user1FavDisplay.Checked = true; break;
                case 10: user1FavDigitalInputs.Checked = true; break;
                case 11: user1FavSystem.Checked = true; break;
                case 12: user1FavPID.Checked = true; break;
                case 13: user1FavService.Checked = true; break;
                case 16: user1FavReset.Checked = true; break;
                case 39: user1FavRS485.Checked = true; break;
                case 40: user1FavUSBDatalog.Checked = true; break;
                case 41: user1FavConfUSB.Checked = true; break;
            }
        }
        #endregion
    }
}
