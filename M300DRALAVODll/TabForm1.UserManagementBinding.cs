/*
 * Connects the user-management tab of TabForm1 to sections of device non-volatile memory. Each
 * setting pairs a control wrapper (UICtrl_ComboBox, UICtrl_CheckBox or UICtrl_TextBox) with a
 * MainNVMem location inside a CfgData2, and that object goes straight to DataBind, which is
 * declared elsewhere in the partial class. One protection combo box comes first. Then come five
 * groups of favorite-menu checkboxes for indexes 4, 0, 1, 2 and 3, ID and password text boxes for
 * indexes 0 to 3, and access checkboxes for indexes 1 to 3. The method reads the form's control
 * fields, so those fields must already be assigned when it runs. In total it makes 182 DataBind
 * calls in a fixed order.
 */
using System.Windows.Forms;
using M300DRALAVODll;
using M300DRALAVODll.ComboBoxData.UserManagement;
using M300DRALAVODll.CheckBoxData.UserManagement;

namespace M300DRALAVODll
{
    public partial class TabForm1 : Form
    {
        /// <summary>
        /// Builds every user-management binding in one straight pass, with no loops or branches.
        /// Each block constructs one CfgData2 and passes it to DataBind at once, so the order of
        /// DataBind calls is exactly the order of the blocks. Nothing is returned. Nothing here
        /// checks for bindings made earlier, so a second call would build and pass a second full
        /// set of 182 configurations.
        /// </summary>
        private void BindUIData_UserManagement()
        {
            // The combo box wrapper receives typeof(Protection) instead of a list of items. The
            // choices it offers therefore come from that type and not from anything set in this
            // method. The selected value is bound to offset 0 of ID_FS_PROTECTION, the only
            // binding in the method that uses that memory ID.
            var adminProtectionCfg = new CfgData2(
                new UICtrl_ComboBox(adminProtection, typeof(Protection)),
                new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_PROTECTION, 0));
            // The CfgData2 is built and handed over in consecutive statements, and the local is
            // not read again. Anything that must outlive this call is therefore kept by whatever
            // DataBind does with the object.
            DataBind(adminProtectionCfg);

            // Favorite index 4 is bound before index 0, so the five favorite groups appear in the
            // order 4, 0, 1, 2, 3. This group, unlike the other four, has no ID, password or
            // access bindings. Every block below reads this variable, so changing the single value
            // moves all 28 checkboxes of the group to another favorite slot together.
            int unuserFavIndex = 4;
            // All 28 favorite checkboxes of one group use ID_FS_FAV_MENUID and an
            // NVMemOffset_Favorite with the same index. Only the TreeMenuID value in the second
            // argument tells them apart. MONITOR takes Favorite.SetUI_CheckDisableBox as its
            // setter, as do ISM_DIAG, SENSOR_DIAGNOSTICS, CAL_ANA_ELE and ISM_SETUP in all five
            // groups.
            var unuserFavMonitorCfg = new CfgData2(
                new UICtrl_CheckBox(unuserFavMonitor, (byte)TreeMenuID.MONITOR, Favorite.SetUI_CheckDisableBox, Favorite.SaveUI_CheckBox),
                new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_FAV_MENUID, new NVMemOffset_Favorite(unuserFavIndex)));
            // Every favorite block constructs its own NVMemOffset_Favorite, so no offset object is
            // shared between two checkboxes, even when their indexes are equal.
            DataBind(unuserFavMonitorCfg);

            // MESSAGES uses the plain Favorite.SetUI_CheckBox setter. The saver is
            // Favorite.SaveUI_CheckBox for every favorite checkbox in the method, so among
            // favorites only the setter varies from entry to entry.
            var unuserFavMessageCfg = new CfgData2(
                new UICtrl_CheckBox(unuserFavMessages, (byte)TreeMenuID.MESSAGES, Favorite.SetUI_CheckBox, Favorite.SaveUI_CheckBox),
                new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_FAV_MENUID, new NVMemOffset_Favorite(unuserFavIndex)));
            DataBind(unuserFavMessageCfg);

            // ISM_DIAG is the second entry in this group with the disable-style setter. The same
            // entry in the admin and user groups uses that setter as well, so the five groups stay
            // consistent here.
            var unuserFavISMDiagCfg = new CfgData2(
                new UICtrl_CheckBox(unuserFavISMDiag, (byte)TreeMenuID.ISM_DIAG, Favorite.SetUI_CheckDisableBox, Favorite.SaveUI_CheckBox),
                new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_FAV_MENUID, new NVMemOffset_Favorite(unuserFavIndex)));
            DataBind(unuserFavISMDiagCfg);

            // CAL_DATA uses the plain setter. It is a separate menu entry from the CAL_ANA_*
            // entries further down, each of which has its own checkbox.
            var unuserFavCalDataCfg = new CfgData2(
                new UICtrl_CheckBox(unuserFavCalData, (byte)TreeMenuID.CAL_DATA, Favorite.SetUI_CheckBox, Favorite.SaveUI_CheckBox),
                new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_FAV_MENUID, new NVMemOffset_Favorite(unuserFavIndex)));
            DataBind(unuserFavCalDataCfg);

            // The control named unuserFavSensor stores TreeMenuID.SENSOR_DIAGNOSTICS. Control
            // names and enum members are matched only by these lines, so renaming either side
            // means checking this pairing by hand. This is the third disable-style entry of the
            // group.
            var unuserFavSensorCfg = new CfgData2(
                new UICtrl_CheckBox(unuserFavSensor, (byte)TreeMenuID.SENSOR_DIAGNOSTICS, Favorite.SetUI_CheckDisableBox, Favorite.SaveUI_CheckBox),
                new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_FAV_MENUID, new NVMemOffset_Favorite(unuserFavIndex)));
            DataBind(unuserFavSensorCfg);

            // The (byte) cast is explicit because TreeMenuID is an enum. In the default unchecked
            // context, the cast keeps only the low eight bits of the member's value before
            // UICtrl_CheckBox receives it. HARDWARE_SOFTWARE uses the plain setter.
            var unuserFavHWSWCfg = new CfgData2(
                new UICtrl_CheckBox(unuserFavHWSW, (byte)TreeMenuID.HARDWARE_SOFTWARE, Favorite.SetUI_CheckBox, Favorite.SaveUI_CheckBox),
                new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_FAV_MENUID, new NVMemOffset_Favorite(unuserFavIndex)));
            DataBind(unuserFavHWSWCfg);

            // CAL_ANA_SENSOR is the first of four CAL_ANA_* entries, bound in the order SENSOR,
            // ELE, METER, AOUT. Of those four, only ELE takes the disable-style setter.
            var unuserFavCalSensorCfg = new CfgData2(
                new UICtrl_CheckBox(unuserFavCalSensor, (byte)TreeMenuID.CAL_ANA_SENSOR, Favorite.SetUI_CheckBox, Favorite.SaveUI_CheckBox),
                new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_FAV_MENUID, new NVMemOffset_Favorite(unuserFavIndex)));
            DataBind(unuserFavCalSensorCfg);

            // The control field is spelled unuserFavCalEletronics and must be referenced exactly
            // as declared on the form. CAL_ANA_ELE is the fourth disable-style entry in this
            // group.
            var unuserFavCalEletronicCfg = new CfgData2(
                new UICtrl_CheckBox(unuserFavCalEletronics, (byte)TreeMenuID.CAL_ANA_ELE, Favorite.SetUI_CheckDisableBox, Favorite.SaveUI_CheckBox),
                new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_FAV_MENUID, new NVMemOffset_Favorite(unuserFavIndex)));
            DataBind(unuserFavCalEletronicCfg);

            // CAL_ANA_METER uses the plain setter, like CAL_ANA_SENSOR above.
            var unuserFavCalMeterCfg = new CfgData2(
                new UICtrl_CheckBox(unuserFavCalMeter, (byte)TreeMenuID.CAL_ANA_METER, Favorite.SetUI_CheckBox, Favorite.SaveUI_CheckBox),
                new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_FAV_MENUID, new NVMemOffset_Favorite(unuserFavIndex)));
            DataBind(unuserFavCalMeterCfg);

            // CAL_ANA_AOUT closes the CAL_ANA_* run. It is a different menu ID from ANALOG_OUTPUT,
            // which is bound a few blocks later to unuserFavAoutputs, so the two checkboxes are
            // not interchangeable.
            var unuserFavCalAoutCfg = new CfgData2(
                new UICtrl_CheckBox(unuserFavCalAout, (byte)TreeMenuID.CAL_ANA_AOUT, Favorite.SetUI_CheckBox, Favorite.SaveUI_CheckBox),
                new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_FAV_MENUID, new NVMemOffset_Favorite(unuserFavIndex)));
            DataBind(unuserFavCalAoutCfg);

            // MAINTENANCE and the entries that follow, up to ISM_SETUP, all use the plain
            // Favorite.SetUI_CheckBox setter.
            var unuserFavMaintenanceCfg = new CfgData2(
                new UICtrl_CheckBox(unuserFavMaintenance, (byte)TreeMenuID.MAINTENANCE, Favorite.SetUI_CheckBox, Favorite.SaveUI_CheckBox),
                new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_FAV_MENUID, new NVMemOffset_Favorite(unuserFavIndex)));
            DataBind(unuserFavMaintenanceCfg);

            // The checkbox named Pharma stores TreeMenuID.PHARMA_DATA. The enum member, not the
            // control name, is the value written to the favorite slot.
            var unuserFavPharmaCfg = new CfgData2(
                new UICtrl_CheckBox(unuserFavPharma, (byte)TreeMenuID.PHARMA_DATA, Favorite.SetUI_CheckBox, Favorite.SaveUI_CheckBox),
                new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_FAV_MENUID, new NVMemOffset_Favorite(unuserFavIndex)));
            DataBind(unuserFavPharmaCfg);

            var unuserFavMeasurementCfg = new CfgData2(
                new UICtrl_CheckBox(unuserFavMeasurement, (byte)TreeMenuID.MEASUREMENT, Favorite.SetUI_CheckBox, Favorite.SaveUI_CheckBox),
                new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_FAV_MENUID, new NVMemOffset_Favorite(unuserFavIndex)));
            DataBind(unuserFavMeasurementCfg);

            // ANALOG_OUTPUT is bound to the Aoutputs checkbox. Keep it separate from CAL_ANA_AOUT
            // when adding or moving entries.
            var unuserFavAoutputsCfg = new CfgData2(
                new UICtrl_CheckBox(unuserFavAoutputs, (byte)TreeMenuID.ANALOG_OUTPUT, Favorite.SetUI_CheckBox, Favorite.SaveUI_CheckBox),
                new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_FAV_MENUID, new NVMemOffset_Favorite(unuserFavIndex)));
            DataBind(unuserFavAoutputsCfg);

            var unuserFavSetpointCfg = new CfgData2(
                new UICtrl_CheckBox(unuserFavSetpoint, (byte)TreeMenuID.SETPOINT, Favorite.SetUI_CheckBox, Favorite.SaveUI_CheckBox),
                new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_FAV_MENUID, new NVMemOffset_Favorite(unuserFavIndex)));
            DataBind(unuserFavSetpointCfg);

            // ISM_SETUP is the fifth and last disable-style entry in this group. With MONITOR,
            // ISM_DIAG, SENSOR_DIAGNOSTICS and CAL_ANA_ELE, it makes five such entries in each of
            // the five favorite groups.
            var unuserFavISMSetupCfg = new CfgData2(
                new UICtrl_CheckBox(unuserFavISMSetup, (byte)TreeMenuID.ISM_SETUP, Favorite.SetUI_CheckDisableBox, Favorite.SaveUI_CheckBox),
                new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_FAV_MENUID, new NVMemOffset_Favorite(unuserFavIndex)));
            DataBind(unuserFavISMSetupCfg);

            // GENERAL_ALARM and ISM_ALARM, bound next, are two distinct menu IDs, each with its
            // own checkbox and the plain setter.
            var unuserFavGeneralAlarmCfg = new CfgData2(
                new UICtrl_CheckBox(unuserFavGeneralAlarm, (byte)TreeMenuID.GENERAL_ALARM, Favorite.SetUI_CheckBox, Favorite.SaveUI_CheckBox),
                new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_FAV_MENUID, new NVMemOffset_Favorite(unuserFavIndex)));
            DataBind(unuserFavGeneralAlarmCfg);

            var unuserFavISMAlarmCfg = new CfgData2(
                new UICtrl_CheckBox(unuserFavISMAlarm, (byte)TreeMenuID.ISM_ALARM, Favorite.SetUI_CheckBox, Favorite.SaveUI_CheckBox),
                new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_FAV_MENUID, new NVMemOffset_Favorite(unuserFavIndex)));
            DataBind(unuserFavISMAlarmCfg);

            var unuserFavCleanCfg = new CfgData2(
                new UICtrl_CheckBox(unuserFavClean, (byte)TreeMenuID.CLEAN, Favorite.SetUI_CheckBox, Favorite.SaveUI_CheckBox),
                new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_FAV_MENUID, new NVMemOffset_Favorite(unuserFavIndex)));
            DataBind(unuserFavCleanCfg);

            var unuserFavDisplayCfg = new CfgData2(
                new UICtrl_CheckBox(unuserFavDisplay, (byte)TreeMenuID.DISPLAY, Favorite.SetUI_CheckBox, Favorite.SaveUI_CheckBox),
                new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_FAV_MENUID, new NVMemOffset_Favorite(unuserFavIndex)));
            DataBind(unuserFavDisplayCfg);

            var unuserFavDigitalInputsCfg = new CfgData2(
                new UICtrl_CheckBox(unuserFavDigitalInputs, (byte)TreeMenuID.DIGITAL_INPUTS, Favorite.SetUI_CheckBox, Favorite.SaveUI_CheckBox),
                new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_FAV_MENUID, new NVMemOffset_Favorite(unuserFavIndex)));
            DataBind(unuserFavDigitalInputsCfg);

            // SYSTEM, PID and SERVICE follow in this order in every favorite group. Keeping the
            // five groups in the same order makes it easy to check that they stay aligned.
            var unuserFavSystemCfg = new CfgData2(
                new UICtrl_CheckBox(unuserFavSystem, (byte)TreeMenuID.SYSTEM, Favorite.SetUI_CheckBox, Favorite.SaveUI_CheckBox),
                new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_FAV_MENUID, new NVMemOffset_Favorite(unuserFavIndex)));
            DataBind(unuserFavSystemCfg);

            var unuserFavPIDCfg = new CfgData2(
                new UICtrl_CheckBox(unuserFavPID, (byte)TreeMenuID.PID, Favorite.SetUI_CheckBox, Favorite.SaveUI_CheckBox),
                new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_FAV_MENUID, new NVMemOffset_Favorite(unuserFavIndex)));
            DataBind(unuserFavPIDCfg);

            var unuserFavServiceCfg = new CfgData2(
                new UICtrl_CheckBox(unuserFavService, (byte)TreeMenuID.SERVICE, Favorite.SetUI_CheckBox, Favorite.SaveUI_CheckBox),
                new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_FAV_MENUID, new NVMemOffset_Favorite(unuserFavIndex)));
            DataBind(unuserFavServiceCfg);

            // The checkbox named Reset stores TreeMenuID.RESET_DEFAULT.
            var unuserFavResetCfg = new CfgData2(
                new UICtrl_CheckBox(unuserFavReset, (byte)TreeMenuID.RESET_DEFAULT, Favorite.SetUI_CheckBox, Favorite.SaveUI_CheckBox),
                new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_FAV_MENUID, new NVMemOffset_Favorite(unuserFavIndex)));
            DataBind(unuserFavResetCfg);

            // RS485_COMM is the last entry before the two USB entries. It is also the last
            // favorite in the group that uses the plain setter.
            var unuserFavRS485Cfg = new CfgData2(
                new UICtrl_CheckBox(unuserFavRS485, (byte)TreeMenuID.RS485_COMM, Favorite.SetUI_CheckBox, Favorite.SaveUI_CheckBox),
                new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_FAV_MENUID, new NVMemOffset_Favorite(unuserFavIndex)));
            DataBind(unuserFavRS485Cfg);

            // USB_DATALOG takes Favorite.SetUI_USBCheckBox, a third setter used only by this entry
            // and USB_CONFIG in each group. The saver stays Favorite.SaveUI_CheckBox.
            var unuserFavUSBDatalogCfg = new CfgData2(
                new UICtrl_CheckBox(unuserFavUSBDatalog, (byte)TreeMenuID.USB_DATALOG, Favorite.SetUI_USBCheckBox, Favorite.SaveUI_CheckBox),
                new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_FAV_MENUID, new NVMemOffset_Favorite(unuserFavIndex)));
            DataBind(unuserFavUSBDatalogCfg);

            // USB_CONFIG is the 28th and final favorite of index 4. The admin and user groups end
            // with the same entry and setter.
            var unuserFavConfUSBCfg = new CfgData2(
                new UICtrl_CheckBox(unuserFavConfUSB, (byte)TreeMenuID.USB_CONFIG, Favorite.SetUI_USBCheckBox, Favorite.SaveUI_CheckBox),
                new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_FAV_MENUID, new NVMemOffset_Favorite(unuserFavIndex)));
            // This closes index 4. Its favorites are the only bindings made for that index
            // anywhere in the method.
            DataBind(unuserFavConfUSBCfg);

            // Administrator group
            var adminIDCfg = new CfgData2(
                new UICtrl_TextBox(adminID),
                new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_USER_ID, 0, true));
            // The admin ID is bound to offset 0 of ID_FS_USER_ID. Text-box bindings pass MainNVMem
            // a plain integer offset plus a third argument of true, and only the ID and password
            // bindings use that three-argument form here.
            DataBind(adminIDCfg);

            // The password uses ID_FS_USER_PW at the same offset as the ID in ID_FS_USER_ID. Both
            // areas step together for each index: 0 for admin, then 22, 44 and 66.
            var adminPasswordCfg = new CfgData2(
                new UICtrl_TextBox(adminPassword),
                new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_USER_PW, 0, true));
            // After this call, the admin index has its ID and password bound. The admin group gets
            // favorites but no access checkboxes.
            DataBind(adminPasswordCfg);

            // adminFavIndex is 0, which matches the admin ID offset of 0. For the user groups,
            // favorite index n pairs with ID offset 22 × n. For example, index 2 pairs with offset
            // 44.
            int adminFavIndex = 0;
            // The admin favorites repeat the slot-4 group: the same 28 menu IDs, the same setters
            // and the same order. Only the control fields and the index differ. A new menu entry
            // therefore has to be added to all five groups to keep them aligned.
            var adminFavMonitorCfg = new CfgData2(
                new UICtrl_CheckBox(adminFavMonitor, (byte)TreeMenuID.MONITOR, Favorite.SetUI_CheckDisableBox, Favorite.SaveUI_CheckBox),
                new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_FAV_MENUID, new NVMemOffset_Favorite(adminFavIndex)));
            DataBind(adminFavMonitorCfg);

            var adminFavMessageCfg = new CfgData2(
                new UICtrl_CheckBox(adminFavMessages, (byte)TreeMenuID.MESSAGES, Favorite.SetUI_CheckBox, Favorite.SaveUI_CheckBox),
                new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_FAV_MENUID, new NVMemOffset_Favorite(adminFavIndex)));
            DataBind(adminFavMessageCfg);

            // As in every group, ISM_DIAG takes the disable-style setter here.
            var adminFavISMDiagCfg = new CfgData2(
                new UICtrl_CheckBox(adminFavISMDiag, (byte)TreeMenuID.ISM_DIAG, Favorite.SetUI_CheckDisableBox, Favorite.SaveUI_CheckBox),
                new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_FAV_MENUID, new NVMemOffset_Favorite(adminFavIndex)));
            DataBind(adminFavISMDiagCfg);

            var adminFavCalDataCfg = new CfgData2(
                new UICtrl_CheckBox(adminFavCalData, (byte)TreeMenuID.CAL_DATA, Favorite.SetUI_CheckBox, Favorite.SaveUI_CheckBox),
                new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_FAV_MENUID, new NVMemOffset_Favorite(adminFavIndex)));
            DataBind(adminFavCalDataCfg);

            var adminFavSensorCfg = new CfgData2(
                new UICtrl_CheckBox(adminFavSensor, (byte)TreeMenuID.SENSOR_DIAGNOSTICS, Favorite.SetUI_CheckDisableBox, Favorite.SaveUI_CheckBox),
                new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_FAV_MENUID, new NVMemOffset_Favorite(adminFavIndex)));
            DataBind(adminFavSensorCfg);

            var adminFavHWSWCfg = new CfgData2(
                new UICtrl_CheckBox(adminFavHWSW, (byte)TreeMenuID.HARDWARE_SOFTWARE, Favorite.SetUI_CheckBox, Favorite.SaveUI_CheckBox),
                new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_FAV_MENUID, new NVMemOffset_Favorite(adminFavIndex)));
            DataBind(adminFavHWSWCfg);

            var adminFavCalSensorCfg = new CfgData2(
                new UICtrl_CheckBox(adminFavCalSensor, (byte)TreeMenuID.CAL_ANA_SENSOR, Favorite.SetUI_CheckBox, Favorite.SaveUI_CheckBox),
                new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_FAV_MENUID, new NVMemOffset_Favorite(adminFavIndex)));
            DataBind(adminFavCalSensorCfg);

            // The admin CAL_ANA_ELE checkbox uses the disable-style setter, matching the other
            // four groups.
            var adminFavCalEletronicCfg = new CfgData2(
                new UICtrl_CheckBox(adminFavCalEletronics, (byte)TreeMenuID.CAL_ANA_ELE, Favorite.SetUI_CheckDisableBox, Favorite.SaveUI_CheckBox),
                new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_FAV_MENUID, new NVMemOffset_Favorite(adminFavIndex)));
            DataBind(adminFavCalEletronicCfg);

            var adminFavCalMeterCfg = new CfgData2(
                new UICtrl_CheckBox(adminFavCalMeter, (byte)TreeMenuID.CAL_ANA_METER, Favorite.SetUI_CheckBox, Favorite.SaveUI_CheckBox),
                new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_FAV_MENUID, new NVMemOffset_Favorite(adminFavIndex)));
            DataBind(adminFavCalMeterCfg);

            var adminFavCalAoutCfg = new CfgData2(
                new UICtrl_CheckBox(adminFavCalAout, (byte)TreeMenuID.CAL_ANA_AOUT, Favorite.SetUI_CheckBox, Favorite.SaveUI_CheckBox),
                new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_FAV_MENUID, new NVMemOffset_Favorite(adminFavIndex)));
            DataBind(adminFavCalAoutCfg);

            var adminFavMaintenanceCfg = new CfgData2(
                new UICtrl_CheckBox(adminFavMaintenance, (byte)TreeMenuID.MAINTENANCE, Favorite.SetUI_CheckBox, Favorite.SaveUI_CheckBox),
                new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_FAV_MENUID, new NVMemOffset_Favorite(adminFavIndex)));
            DataBind(adminFavMaintenanceCfg);

            var adminFavPharmaCfg = new CfgData2(
                new UICtrl_CheckBox(adminFavPharma, (byte)TreeMenuID.PHARMA_DATA, Favorite.SetUI_CheckBox, Favorite.SaveUI_CheckBox),
                new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_FAV_MENUID, new NVMemOffset_Favorite(adminFavIndex)));
            DataBind(adminFavPharmaCfg);

            var adminFavMeasurementCfg = new CfgData2(
                new UICtrl_CheckBox(adminFavMeasurement, (byte)TreeMenuID.MEASUREMENT, Favorite.SetUI_CheckBox, Favorite.SaveUI_CheckBox),
                new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_FAV_MENUID, new NVMemOffset_Favorite(adminFavIndex)));
            DataBind(adminFavMeasurementCfg);

            var adminFavAoutputsCfg = new CfgData2(
                new UICtrl_CheckBox(adminFavAoutputs, (byte)TreeMenuID.ANALOG_OUTPUT, Favorite.SetUI_CheckBox, Favorite.SaveUI_CheckBox),
                new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_FAV_MENUID, new NVMemOffset_Favorite(adminFavIndex)));
            DataBind(adminFavAoutputsCfg);

            var adminFavSetpointCfg = new CfgData2(
                new UICtrl_CheckBox(adminFavSetpoint, (byte)TreeMenuID.SETPOINT, Favorite.SetUI_CheckBox, Favorite.SaveUI_CheckBox),
                new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_FAV_MENUID, new NVMemOffset_Favorite(adminFavIndex)));
            DataBind(adminFavSetpointCfg);

            // ISM_SETUP is the admin group's fifth disable-style entry.
            var adminFavISMSetupCfg = new CfgData2(
                new UICtrl_CheckBox(adminFavISMSetup, (byte)TreeMenuID.ISM_SETUP, Favorite.SetUI_CheckDisableBox, Favorite.SaveUI_CheckBox),
                new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_FAV_MENUID, new NVMemOffset_Favorite(adminFavIndex)));
            DataBind(adminFavISMSetupCfg);

            var adminFavGeneralAlarmCfg = new CfgData2(
                new UICtrl_CheckBox(adminFavGeneralAlarm, (byte)TreeMenuID.GENERAL_ALARM, Favorite.SetUI_CheckBox, Favorite.SaveUI_CheckBox),
                new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_FAV_MENUID, new NVMemOffset_Favorite(adminFavIndex)));
            DataBind(adminFavGeneralAlarmCfg);

            var adminFavISMAlarmCfg = new CfgData2(
                new UICtrl_CheckBox(adminFavISMAlarm, (byte)TreeMenuID.ISM_ALARM, Favorite.SetUI_CheckBox, Favorite.SaveUI_CheckBox),
                new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_FAV_MENUID, new NVMemOffset_Favorite(adminFavIndex)));
            DataBind(adminFavISMAlarmCfg);

            var adminFavCleanCfg = new CfgData2(
                new UICtrl_CheckBox(adminFavClean, (byte)TreeMenuID.CLEAN, Favorite.SetUI_CheckBox, Favorite.SaveUI_CheckBox),
                new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_FAV_MENUID, new NVMemOffset_Favorite(adminFavIndex)));
            DataBind(adminFavCleanCfg);

            var adminFavDisplayCfg = new CfgData2(
                new UICtrl_CheckBox(adminFavDisplay, (byte)TreeMenuID.DISPLAY, Favorite.SetUI_CheckBox, Favorite.SaveUI_CheckBox),
                new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_FAV_MENUID, new NVMemOffset_Favorite(adminFavIndex)));
            DataBind(adminFavDisplayCfg);

            var adminFavDigitalInputsCfg = new CfgData2(
                new UICtrl_CheckBox(adminFavDigitalInputs, (byte)TreeMenuID.DIGITAL_INPUTS, Favorite.SetUI_CheckBox, Favorite.SaveUI_CheckBox),
                new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_FAV_MENUID, new NVMemOffset_Favorite(adminFavIndex)));
            DataBind(adminFavDigitalInputsCfg);

            // The admin SYSTEM entry is bound the same way as in the other groups, differing only
            // in adminFavIndex.
            var adminFavSystemCfg = new CfgData2(
                new UICtrl_CheckBox(adminFavSystem, (byte)TreeMenuID.SYSTEM, Favorite.SetUI_CheckBox, Favorite.SaveUI_CheckBox),
                new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_FAV_MENUID, new NVMemOffset_Favorite(adminFavIndex)));
            DataBind(adminFavSystemCfg);

            var adminFavPIDCfg = new CfgData2(
                new UICtrl_CheckBox(adminFavPID, (byte)TreeMenuID.PID, Favorite.SetUI_CheckBox, Favorite.SaveUI_CheckBox),
                new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_FAV_MENUID, new NVMemOffset_Favorite(adminFavIndex)));
            DataBind(adminFavPIDCfg);

            var adminFavServiceCfg = new CfgData2(
                new UICtrl_CheckBox(adminFavService, (byte)TreeMenuID.SERVICE, Favorite.SetUI_CheckBox, Favorite.SaveUI_CheckBox),
                new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_FAV_MENUID, new NVMemOffset_Favorite(adminFavIndex)));
            DataBind(adminFavServiceCfg);

            var adminFavResetCfg = new CfgData2(
                new UICtrl_CheckBox(adminFavReset, (byte)TreeMenuID.RESET_DEFAULT, Favorite.SetUI_CheckBox, Favorite.SaveUI_CheckBox),
                new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_FAV_MENUID, new NVMemOffset_Favorite(adminFavIndex)));
            DataBind(adminFavResetCfg);

            var adminFavRS485Cfg = new CfgData2(
                new UICtrl_CheckBox(adminFavRS485, (byte)TreeMenuID.RS485_COMM, Favorite.SetUI_CheckBox, Favorite.SaveUI_CheckBox),
                new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_FAV_MENUID, new NVMemOffset_Favorite(adminFavIndex)));
            DataBind(adminFavRS485Cfg);

            // The admin USB_DATALOG entry uses the USB-specific setter, as in every group.
            var adminFavUSBDatalogCfg = new CfgData2(
                new UICtrl_CheckBox(adminFavUSBDatalog, (byte)TreeMenuID.USB_DATALOG, Favorite.SetUI_USBCheckBox, Favorite.SaveUI_CheckBox),
                new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_FAV_MENUID, new NVMemOffset_Favorite(adminFavIndex)));
            DataBind(adminFavUSBDatalogCfg);

            // USB_CONFIG is the admin group's last favorite.
            var adminFavConfUSBCfg = new CfgData2(
                new UICtrl_CheckBox(adminFavConfUSB, (byte)TreeMenuID.USB_CONFIG, Favorite.SetUI_USBCheckBox, Favorite.SaveUI_CheckBox),
                new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_FAV_MENUID, new NVMemOffset_Favorite(adminFavIndex)));
            // After this call, index 0 has its ID, its password and all 28 favorites bound.
            DataBind(adminFavConfUSBCfg);

            //User1 group
            int user1Index = 1;
            // user1ID is at offset 22, which is 1 × 22 past the admin ID at 0. The user IDs step
            // by 22 per index.
            var user1IDCfg = new CfgData2(
                new UICtrl_TextBox(user1ID),
                new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_USER_ID, 22, true));
            // User 1's ID binding is now complete. The password binding follows at the same offset
            // in the password area.
            DataBind(user1IDCfg);

            // user1Password uses offset 22 in ID_FS_USER_PW, matching user1ID in ID_FS_USER_ID.
            var user1PasswordCfg = new CfgData2(
                new UICtrl_TextBox(user1Password),
                new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_USER_PW, 22, true));
            DataBind(user1PasswordCfg);

            // Access checkboxes are bound only for indexes 1, 2 and 3. Each one passes a uint
            // value instead of a TreeMenuID and uses Access.SetUI_CheckBox with
            // Access.SaveUI_CheckBox. All eleven for a user target ID_FS_USER_ACCESS with the same
            // NVMemOffset_Access index, so, as with favorites, the second argument separates them.
            var user1AccessISMCfg = new CfgData2(
                new UICtrl_CheckBox(U1AccessISM, 1u, Access.SetUI_CheckBox, Access.SaveUI_CheckBox),
                new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_USER_ACCESS, new NVMemOffset_Access(user1Index)));
            // ISM is bound to value 1, which is 1 << 0, the lowest of the eleven access values.
            DataBind(user1AccessISMCfg);

            // The values so far are 1, 2 and 4, each a single power of two, so no two of them
            // overlap.
            var user1AccessWizardCfg = new CfgData2(
                new UICtrl_CheckBox(U1AccessWizard, 2u, Access.SetUI_CheckBox, Access.SaveUI_CheckBox),
                new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_USER_ACCESS, new NVMemOffset_Access(user1Index)));
            DataBind(user1AccessWizardCfg);

            var user1AccessConfigCfg = new CfgData2(
                new UICtrl_CheckBox(U1AccessConfig, 4u, Access.SetUI_CheckBox, Access.SaveUI_CheckBox),
                new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_USER_ACCESS, new NVMemOffset_Access(user1Index)));
            DataBind(user1AccessConfigCfg);

            var user1AccessCalSensorCfg = new CfgData2(
                new UICtrl_CheckBox(U1AccessCalSensor, 8u, Access.SetUI_CheckBox, Access.SaveUI_CheckBox),
                new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_USER_ACCESS, new NVMemOffset_Access(user1Index)));
            DataBind(user1AccessCalSensorCfg);

            // CalElectronic, with value 16 (1 << 4), is the only access checkbox bound with
            // Access.SetUI_CheckDisableBox, and this holds for users 1, 2 and 3. It parallels the
            // favorites, where CAL_ANA_ELE also takes the disable-style setter.
            var user1AccessCalElectroCfg = new CfgData2(
                new UICtrl_CheckBox(U1AccessCalElectronic, 16u, Access.SetUI_CheckDisableBox, Access.SaveUI_CheckBox),
                new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_USER_ACCESS, new NVMemOffset_Access(user1Index)));
            DataBind(user1AccessCalElectroCfg);

            var user1AccessCalMeterCfg = new CfgData2(
                new UICtrl_CheckBox(U1AccessCalMeter, 32u, Access.SetUI_CheckBox, Access.SaveUI_CheckBox),
                new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_USER_ACCESS, new NVMemOffset_Access(user1Index)));
            DataBind(user1AccessCalMeterCfg);

            var user1AccessCalAoutCfg = new CfgData2(
                new UICtrl_CheckBox(U1AccessCalAout, 64u, Access.SetUI_CheckBox, Access.SaveUI_CheckBox),
                new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_USER_ACCESS, new NVMemOffset_Access(user1Index)));
            DataBind(user1AccessCalAoutCfg);

            // After CalAout's 64 (1 << 6), the next value is Maintenance's 512 (1 << 9). Values
            // 128 and 256 are not bound to any checkbox in this method.
            var user1AccessMaintenanceCfg = new CfgData2(
                new UICtrl_CheckBox(U1AccessMaintenance, 512u, Access.SetUI_CheckBox, Access.SaveUI_CheckBox),
                new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_USER_ACCESS, new NVMemOffset_Access(user1Index)));
            DataBind(user1AccessMaintenanceCfg);

            // 2097152 is 1 << 21. It is bound between Maintenance (512) and Service (1024), so
            // binding order does not follow value order, and this method does not need the blocks
            // sorted by value. The control field is spelled U1AccessPhama.
            var user1AccessPharmaCfg = new CfgData2(
                new UICtrl_CheckBox(U1AccessPhama, 2097152u, Access.SetUI_CheckBox, Access.SaveUI_CheckBox),
                new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_USER_ACCESS, new NVMemOffset_Access(user1Index)));
            DataBind(user1AccessPharmaCfg);

            // Service uses 1024 (1 << 10), directly above Maintenance's 512.
            var user1AccessServiceCfg = new CfgData2(
                new UICtrl_CheckBox(U1AccessService, 1024u, Access.SetUI_CheckBox, Access.SaveUI_CheckBox),
                new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_USER_ACCESS, new NVMemOffset_Access(user1Index)));
            DataBind(user1AccessServiceCfg);

            // Reset uses 8192 (1 << 13). No two of the eleven values share a bit, so their sum, 1
            // + 2 + 4 + 8 + 16 + 32 + 64 + 512 + 1024 + 8192 + 2097152 = 2107007, equals their
            // bitwise OR.
            var user1AccessResetCfg = new CfgData2(
                new UICtrl_CheckBox(U1AccessReset, 8192u, Access.SetUI_CheckBox, Access.SaveUI_CheckBox),
                new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_USER_ACCESS, new NVMemOffset_Access(user1Index)));
            // This is the last of user 1's eleven access bindings. The same eleven values are
            // bound for users 2 and 3.
            DataBind(user1AccessResetCfg);

            // User 1's favorites use NVMemOffset_Favorite(user1Index), which is 1. The same index
            // feeds NVMemOffset_Access above, so changing user1Index moves both groups together.
            var user1FavMonitorCfg = new CfgData2(
                new UICtrl_CheckBox(user1FavMonitor, (byte)TreeMenuID.MONITOR, Favorite.SetUI_CheckDisableBox, Favorite.SaveUI_CheckBox),
                new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_FAV_MENUID, new NVMemOffset_Favorite(user1Index)));
            DataBind(user1FavMonitorCfg);

            var user1FavMessageCfg = new CfgData2(
                new UICtrl_CheckBox(user1FavMessages, (byte)TreeMenuID.MESSAGES, Favorite.SetUI_CheckBox, Favorite.SaveUI_CheckBox),
                new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_FAV_MENUID, new NVMemOffset_Favorite(user1Index)));
            DataBind(user1FavMessageCfg);

            var user1FavISMDiagCfg = new CfgData2(
                new UICtrl_CheckBox(user1FavISMDiag, (byte)TreeMenuID.ISM_DIAG, Favorite.SetUI_CheckDisableBox, Favorite.SaveUI_CheckBox),
                new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_FAV_MENUID, new NVMemOffset_Favorite(user1Index)));
            DataBind(user1FavISMDiagCfg);

            var user1FavCalDataCfg = new CfgData2(
                new UICtrl_CheckBox(user1FavCalData, (byte)TreeMenuID.CAL_DATA, Favorite.SetUI_CheckBox, Favorite.SaveUI_CheckBox),
                new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_FAV_MENUID, new NVMemOffset_Favorite(user1Index)));
            DataBind(user1FavCalDataCfg);

            // SENSOR_DIAGNOSTICS keeps the disable-style setter for user 1.
            var user1FavSensorCfg = new CfgData2(
                new UICtrl_CheckBox(user1FavSensor, (byte)TreeMenuID.SENSOR_DIAGNOSTICS, Favorite.SetUI_CheckDisableBox, Favorite.SaveUI_CheckBox),
                new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_FAV_MENUID, new NVMemOffset_Favorite(user1Index)));
            DataBind(user1FavSensorCfg);

            var user1FavHWSWCfg = new CfgData2(
                new UICtrl_CheckBox(user1FavHWSW, (byte)TreeMenuID.HARDWARE_SOFTWARE, Favorite.SetUI_CheckBox, Favorite.SaveUI_CheckBox),
                new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_FAV_MENUID, new NVMemOffset_Favorite(user1Index)));
            DataBind(user1FavHWSWCfg);

            var user1FavCalSensorCfg = new CfgData2(
                new UICtrl_CheckBox(user1FavCalSensor, (byte)TreeMenuID.CAL_ANA_SENSOR, Favorite.SetUI_CheckBox, Favorite.SaveUI_CheckBox),
                new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_FAV_MENUID, new NVMemOffset_Favorite(user1Index)));
            DataBind(user1FavCalSensorCfg);

            // User 1's CAL_ANA_ELE favorite takes the disable-style setter, matching its access
            // counterpart at value 16.
            var user1FavCalEletronicCfg = new CfgData2(
                new UICtrl_CheckBox(user1FavCalEletronics, (byte)TreeMenuID.CAL_ANA_ELE, Favorite.SetUI_CheckDisableBox, Favorite.SaveUI_CheckBox),
                new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_FAV_MENUID, new NVMemOffset_Favorite(user1Index)));
            DataBind(user1FavCalEletronicCfg);

            var user1FavCalMeterCfg = new CfgData2(
                new UICtrl_CheckBox(user1FavCalMeter, (byte)TreeMenuID.CAL_ANA_METER, Favorite.SetUI_CheckBox, Favorite.SaveUI_CheckBox),
                new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_FAV_MENUID, new NVMemOffset_Favorite(user1Index)));
            DataBind(user1FavCalMeterCfg);

            var user1FavCalAoutCfg = new CfgData2(
                new UICtrl_CheckBox(user1FavCalAout, (byte)TreeMenuID.CAL_ANA_AOUT, Favorite.SetUI_CheckBox, Favorite.SaveUI_CheckBox),
                new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_FAV_MENUID, new NVMemOffset_Favorite(user1Index)));
            DataBind(user1FavCalAoutCfg);

            var user1FavMaintenanceCfg = new CfgData2(
                new UICtrl_CheckBox(user1FavMaintenance, (byte)TreeMenuID.MAINTENANCE, Favorite.SetUI_CheckBox, Favorite.SaveUI_CheckBox),
                new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_FAV_MENUID, new NVMemOffset_Favorite(user1Index)));
            DataBind(user1FavMaintenanceCfg);

            var user1FavPharmaCfg = new CfgData2(
                new UICtrl_CheckBox(user1FavPharma, (byte)TreeMenuID.PHARMA_DATA, Favorite.SetUI_CheckBox, Favorite.SaveUI_CheckBox),
                new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_FAV_MENUID, new NVMemOffset_Favorite(user1Index)));
            DataBind(user1FavPharmaCfg);

            var user1FavMeasurementCfg = new CfgData2(
                new UICtrl_CheckBox(user1FavMeasurement, (byte)TreeMenuID.MEASUREMENT, Favorite.SetUI_CheckBox, Favorite.SaveUI_CheckBox),
                new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_FAV_MENUID, new NVMemOffset_Favorite(user1Index)));
            DataBind(user1FavMeasurementCfg);

            var user1FavAoutputsCfg = new CfgData2(
                new UICtrl_CheckBox(user1FavAoutputs, (byte)TreeMenuID.ANALOG_OUTPUT, Favorite.SetUI_CheckBox, Favorite.SaveUI_CheckBox),
                new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_FAV_MENUID, new NVMemOffset_Favorite(user1Index)));
            DataBind(user1FavAoutputsCfg);

            var user1FavSetpointCfg = new CfgData2(
                new UICtrl_CheckBox(user1FavSetpoint, (byte)TreeMenuID.SETPOINT, Favorite.SetUI_CheckBox, Favorite.SaveUI_CheckBox),
                new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_FAV_MENUID, new NVMemOffset_Favorite(user1Index)));
            DataBind(user1FavSetpointCfg);

            // ISM_SETUP is user 1's fifth disable-style favorite.
            var user1FavISMSetupCfg = new CfgData2(
                new UICtrl_CheckBox(user1FavISMSetup, (byte)TreeMenuID.ISM_SETUP, Favorite.SetUI_CheckDisableBox, Favorite.SaveUI_CheckBox),
                new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_FAV_MENUID, new NVMemOffset_Favorite(user1Index)));
            DataBind(user1FavISMSetupCfg);

            var user1FavGeneralAlarmCfg = new CfgData2(
                new UICtrl_CheckBox(user1FavGeneralAlarm, (byte)TreeMenuID.GENERAL_ALARM, Favorite.SetUI_CheckBox, Favorite.SaveUI_CheckBox),
                new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_FAV_MENUID, new NVMemOffset_Favorite(user1Index)));
            DataBind(user1FavGeneralAlarmCfg);

            var user1FavISMAlarmCfg = new CfgData2(
                new UICtrl_CheckBox(user1FavISMAlarm, (byte)TreeMenuID.ISM_ALARM, Favorite.SetUI_CheckBox, Favorite.SaveUI_CheckBox),
                new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_FAV_MENUID, new NVMemOffset_Favorite(user1Index)));
            DataBind(user1FavISMAlarmCfg);

            var user1FavCleanCfg = new CfgData2(
                new UICtrl_CheckBox(user1FavClean, (byte)TreeMenuID.CLEAN, Favorite.SetUI_CheckBox, Favorite.SaveUI_CheckBox),
                new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_FAV_MENUID, new NVMemOffset_Favorite(user1Index)));
            DataBind(user1FavCleanCfg);

            var user1FavDisplayCfg = new CfgData2(
                new UICtrl_CheckBox(user1FavDisplay, (byte)TreeMenuID.DISPLAY, Favorite.SetUI_CheckBox, Favorite.SaveUI_CheckBox),
                new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_FAV_MENUID, new NVMemOffset_Favorite(user1Index)));
            DataBind(user1FavDisplayCfg);

            var user1FavDigitalInputsCfg = new CfgData2(
                new UICtrl_CheckBox(user1FavDigitalInputs, (byte)TreeMenuID.DIGITAL_INPUTS, Favorite.SetUI_CheckBox, Favorite.SaveUI_CheckBox),
                new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_FAV_MENUID, new NVMemOffset_Favorite(user1Index)));
            DataBind(user1FavDigitalInputsCfg);

            var user1FavSystemCfg = new CfgData2(
                new UICtrl_CheckBox(user1FavSystem, (byte)TreeMenuID.SYSTEM, Favorite.SetUI_CheckBox, Favorite.SaveUI_CheckBox),
                new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_FAV_MENUID, new NVMemOffset_Favorite(user1Index)));
            DataBind(user1FavSystemCfg);

            var user1FavPIDCfg = new CfgData2(
                new UICtrl_CheckBox(user1FavPID, (byte)TreeMenuID.PID, Favorite.SetUI_CheckBox, Favorite.SaveUI_CheckBox),
                new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_FAV_MENUID, new NVMemOffset_Favorite(user1Index)));
            DataBind(user1FavPIDCfg);

            var user1FavServiceCfg = new CfgData2(
                new UICtrl_CheckBox(user1FavService, (byte)TreeMenuID.SERVICE, Favorite.SetUI_CheckBox, Favorite.SaveUI_CheckBox),
                new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_FAV_MENUID, new NVMemOffset_Favorite(user1Index)));
            DataBind(user1FavServiceCfg);

            var user1FavResetCfg = new CfgData2(
                new UICtrl_CheckBox(user1FavReset, (byte)TreeMenuID.RESET_DEFAULT, Favorite.SetUI_CheckBox, Favorite.SaveUI_CheckBox),
                new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_FAV_MENUID, new NVMemOffset_Favorite(user1Index)));
            DataBind(user1FavResetCfg);

            var user1FavRS485Cfg = new CfgData2(
                new UICtrl_CheckBox(user1FavRS485, (byte)TreeMenuID.RS485_COMM, Favorite.SetUI_CheckBox, Favorite.SaveUI_CheckBox),
                new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_FAV_MENUID, new NVMemOffset_Favorite(user1Index)));
            DataBind(user1FavRS485Cfg);

            // User 1's USB_DATALOG uses the USB-specific setter.
            var user1FavUSBDatalogCfg = new CfgData2(
                new UICtrl_CheckBox(user1FavUSBDatalog, (byte)TreeMenuID.USB_DATALOG, Favorite.SetUI_USBCheckBox, Favorite.SaveUI_CheckBox),
                new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_FAV_MENUID, new NVMemOffset_Favorite(user1Index)));
            DataBind(user1FavUSBDatalogCfg);

            var user1FavConfUSBCfg = new CfgData2(
                new UICtrl_CheckBox(user1FavConfUSB, (byte)TreeMenuID.USB_CONFIG, Favorite.SetUI_USBCheckBox, Favorite.SaveUI_CheckBox),
                new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_FAV_MENUID, new NVMemOffset_Favorite(user1Index)));
            // This completes index 1: ID, password, 11 access checkboxes and 28 favorites, 41
            // DataBind calls in all.
            DataBind(user1FavConfUSBCfg);

            //User2 group
            int user2Index = 2;
            // user2ID is at offset 44, which is 2 × 22.
            var user2IDCfg = new CfgData2(
                new UICtrl_TextBox(user2ID),
                new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_USER_ID, 44, true));
            DataBind(user2IDCfg);

            // user2Password is at offset 44 in ID_FS_USER_PW, the same offset as user2ID.
            var user2PasswordCfg = new CfgData2(
                new UICtrl_TextBox(user2Password),
                new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_USER_PW, 44, true));
            DataBind(user2PasswordCfg);

            // User 2's access block repeats user 1's eleven values and setters with user2Index,
            // which is 2.
            var user2AccessISMCfg = new CfgData2(
                new UICtrl_CheckBox(U2AccessISM, 1u, Access.SetUI_CheckBox, Access.SaveUI_CheckBox),
                new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_USER_ACCESS, new NVMemOffset_Access(user2Index)));
            DataBind(user2AccessISMCfg);

            var user2AccessWizardCfg = new CfgData2(
                new UICtrl_CheckBox(U2AccessWizard, 2u, Access.SetUI_CheckBox, Access.SaveUI_CheckBox),
                new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_USER_ACCESS, new NVMemOffset_Access(user2Index)));
            DataBind(user2AccessWizardCfg);

            var user2AccessConfigCfg = new CfgData2(
                new UICtrl_CheckBox(U2AccessConfig, 4u, Access.SetUI_CheckBox, Access.SaveUI_CheckBox),
                new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_USER_ACCESS, new NVMemOffset_Access(user2Index)));
            DataBind(user2AccessConfigCfg);

            var user2AccessCalSensorCfg = new CfgData2(
                new UICtrl_CheckBox(U2AccessCalSensor, 8u, Access.SetUI_CheckBox, Access.SaveUI_CheckBox),
                new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_USER_ACCESS, new NVMemOffset_Access(user2Index)));
            DataBind(user2AccessCalSensorCfg);

            // The disable-style access setter appears again only on CalElectronic with value 16.
            var user2AccessCalElectroCfg = new CfgData2(
                new UICtrl_CheckBox(U2AccessCalElectronic, 16u, Access.SetUI_CheckDisableBox, Access.SaveUI_CheckBox),
                new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_USER_ACCESS, new NVMemOffset_Access(user2Index)));
            DataBind(user2AccessCalElectroCfg);

            var user2AccessCalMeterCfg = new CfgData2(
                new UICtrl_CheckBox(U2AccessCalMeter, 32u, Access.SetUI_CheckBox, Access.SaveUI_CheckBox),
                new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_USER_ACCESS, new NVMemOffset_Access(user2Index)));
            DataBind(user2AccessCalMeterCfg);

            var user2AccessCalAoutCfg = new CfgData2(
                new UICtrl_CheckBox(U2AccessCalAout, 64u, Access.SetUI_CheckBox, Access.SaveUI_CheckBox),
                new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_USER_ACCESS, new NVMemOffset_Access(user2Index)));
            DataBind(user2AccessCalAoutCfg);

            var user2AccessMaintenanceCfg = new CfgData2(
                new UICtrl_CheckBox(U2AccessMaintenance, 512u, Access.SetUI_CheckBox, Access.SaveUI_CheckBox),
                new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_USER_ACCESS, new NVMemOffset_Access(user2Index)));
            DataBind(user2AccessMaintenanceCfg);

            // 2097152 (1 << 21) for user 2's Pharma checkbox, bound through the field
            // U2AccessPhama.
            var user2AccessPharmaCfg = new CfgData2(
                new UICtrl_CheckBox(U2AccessPhama, 2097152u, Access.SetUI_CheckBox, Access.SaveUI_CheckBox),
                new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_USER_ACCESS, new NVMemOffset_Access(user2Index)));
            DataBind(user2AccessPharmaCfg);

            // Service's 1024 (1 << 10) follows Pharma in binding order here too.
            var user2AccessServiceCfg = new CfgData2(
                new UICtrl_CheckBox(U2AccessService, 1024u, Access.SetUI_CheckBox, Access.SaveUI_CheckBox),
                new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_USER_ACCESS, new NVMemOffset_Access(user2Index)));
            DataBind(user2AccessServiceCfg);

            // Reset's 8192 (1 << 13) is the last access value bound for user 2.
            var user2AccessResetCfg = new CfgData2(
                new UICtrl_CheckBox(U2AccessReset, 8192u, Access.SetUI_CheckBox, Access.SaveUI_CheckBox),
                new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_USER_ACCESS, new NVMemOffset_Access(user2Index)));
            // After this call, all of user 2's access checkboxes are bound to
            // NVMemOffset_Access(2).
            DataBind(user2AccessResetCfg);

            // User 2's favorites start with MONITOR and the disable-style setter, as every group
            // does.
            var user2FavMonitorCfg = new CfgData2(
                new UICtrl_CheckBox(user2FavMonitor, (byte)TreeMenuID.MONITOR, Favorite.SetUI_CheckDisableBox, Favorite.SaveUI_CheckBox),
                new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_FAV_MENUID, new NVMemOffset_Favorite(user2Index)));
            DataBind(user2FavMonitorCfg);

            var user2FavMessageCfg = new CfgData2(
                new UICtrl_CheckBox(user2FavMessages, (byte)TreeMenuID.MESSAGES, Favorite.SetUI_CheckBox, Favorite.SaveUI_CheckBox),
                new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_FAV_MENUID, new NVMemOffset_Favorite(user2Index)));
            DataBind(user2FavMessageCfg);

            var user2FavISMDiagCfg = new CfgData2(
                new UICtrl_CheckBox(user2FavISMDiag, (byte)TreeMenuID.ISM_DIAG, Favorite.SetUI_CheckDisableBox, Favorite.SaveUI_CheckBox),
                new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_FAV_MENUID, new NVMemOffset_Favorite(user2Index)));
            DataBind(user2FavISMDiagCfg);

            var user2FavCalDataCfg = new CfgData2(
                new UICtrl_CheckBox(user2FavCalData, (byte)TreeMenuID.CAL_DATA, Favorite.SetUI_CheckBox, Favorite.SaveUI_CheckBox),
                new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_FAV_MENUID, new NVMemOffset_Favorite(user2Index)));
            DataBind(user2FavCalDataCfg);

            var user2FavSensorCfg = new CfgData2(
                new UICtrl_CheckBox(user2FavSensor, (byte)TreeMenuID.SENSOR_DIAGNOSTICS, Favorite.SetUI_CheckDisableBox, Favorite.SaveUI_CheckBox),
                new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_FAV_MENUID, new NVMemOffset_Favorite(user2Index)));
            DataBind(user2FavSensorCfg);

            var user2FavHWSWCfg = new CfgData2(
                new UICtrl_CheckBox(user2FavHWSW, (byte)TreeMenuID.HARDWARE_SOFTWARE, Favorite.SetUI_CheckBox, Favorite.SaveUI_CheckBox),
                new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_FAV_MENUID, new NVMemOffset_Favorite(user2Index)));
            DataBind(user2FavHWSWCfg);

            var user2FavCalSensorCfg = new CfgData2(
                new UICtrl_CheckBox(user2FavCalSensor, (byte)TreeMenuID.CAL_ANA_SENSOR, Favorite.SetUI_CheckBox, Favorite.SaveUI_CheckBox),
                new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_FAV_MENUID, new NVMemOffset_Favorite(user2Index)));
            DataBind(user2FavCalSensorCfg);

            // User 2's CAL_ANA_ELE takes the disable-style setter.
            var user2FavCalEletronicCfg = new CfgData2(
                new UICtrl_CheckBox(user2FavCalEletronics, (byte)TreeMenuID.CAL_ANA_ELE, Favorite.SetUI_CheckDisableBox, Favorite.SaveUI_CheckBox),
                new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_FAV_MENUID, new NVMemOffset_Favorite(user2Index)));
            DataBind(user2FavCalEletronicCfg);

            var user2FavCalMeterCfg = new CfgData2(
                new UICtrl_CheckBox(user2FavCalMeter, (byte)TreeMenuID.CAL_ANA_METER, Favorite.SetUI_CheckBox, Favorite.SaveUI_CheckBox),
                new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_FAV_MENUID, new NVMemOffset_Favorite(user2Index)));
            DataBind(user2FavCalMeterCfg);

            var user2FavCalAoutCfg = new CfgData2(
                new UICtrl_CheckBox(user2FavCalAout, (byte)TreeMenuID.CAL_ANA_AOUT, Favorite.SetUI_CheckBox, Favorite.SaveUI_CheckBox),
                new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_FAV_MENUID, new NVMemOffset_Favorite(user2Index)));
            DataBind(user2FavCalAoutCfg);

            var user2FavMaintenanceCfg = new CfgData2(
                new UICtrl_CheckBox(user2FavMaintenance, (byte)TreeMenuID.MAINTENANCE, Favorite.SetUI_CheckBox, Favorite.SaveUI_CheckBox),
                new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_FAV_MENUID, new NVMemOffset_Favorite(user2Index)));
            DataBind(user2FavMaintenanceCfg);

            var user2FavPharmaCfg = new CfgData2(
                new UICtrl_CheckBox(user2FavPharma, (byte)TreeMenuID.PHARMA_DATA, Favorite.SetUI_CheckBox, Favorite.SaveUI_CheckBox),
                new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_FAV_MENUID, new NVMemOffset_Favorite(user2Index)));
            DataBind(user2FavPharmaCfg);

            var user2FavMeasurementCfg = new CfgData2(
                new UICtrl_CheckBox(user2FavMeasurement, (byte)TreeMenuID.MEASUREMENT, Favorite.SetUI_CheckBox, Favorite.SaveUI_CheckBox),
                new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_FAV_MENUID, new NVMemOffset_Favorite(user2Index)));
            DataBind(user2FavMeasurementCfg);

            var user2FavAoutputsCfg = new CfgData2(
                new UICtrl_CheckBox(user2FavAoutputs, (byte)TreeMenuID.ANALOG_OUTPUT, Favorite.SetUI_CheckBox, Favorite.SaveUI_CheckBox),
                new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_FAV_MENUID, new NVMemOffset_Favorite(user2Index)));
            DataBind(user2FavAoutputsCfg);

            var user2FavSetpointCfg = new CfgData2(
                new UICtrl_CheckBox(user2FavSetpoint, (byte)TreeMenuID.SETPOINT, Favorite.SetUI_CheckBox, Favorite.SaveUI_CheckBox),
                new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_FAV_MENUID, new NVMemOffset_Favorite(user2Index)));
            DataBind(user2FavSetpointCfg);

            var user2FavISMSetupCfg = new CfgData2(
                new UICtrl_CheckBox(user2FavISMSetup, (byte)TreeMenuID.ISM_SETUP, Favorite.SetUI_CheckDisableBox, Favorite.SaveUI_CheckBox),
                new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_FAV_MENUID, new NVMemOffset_Favorite(user2Index)));
            DataBind(user2FavISMSetupCfg);

            var user2FavGeneralAlarmCfg = new CfgData2(
                new UICtrl_CheckBox(user2FavGeneralAlarm, (byte)TreeMenuID.GENERAL_ALARM, Favorite.SetUI_CheckBox, Favorite.SaveUI_CheckBox),
                new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_FAV_MENUID, new NVMemOffset_Favorite(user2Index)));
            DataBind(user2FavGeneralAlarmCfg);

            var user2FavISMAlarmCfg = new CfgData2(
                new UICtrl_CheckBox(user2FavISMAlarm, (byte)TreeMenuID.ISM_ALARM, Favorite.SetUI_CheckBox, Favorite.SaveUI_CheckBox),
                new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_FAV_MENUID, new NVMemOffset_Favorite(user2Index)));
            DataBind(user2FavISMAlarmCfg);

            var user2FavCleanCfg = new CfgData2(
                new UICtrl_CheckBox(user2FavClean, (byte)TreeMenuID.CLEAN, Favorite.SetUI_CheckBox, Favorite.SaveUI_CheckBox),
                new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_FAV_MENUID, new NVMemOffset_Favorite(user2Index)));
            DataBind(user2FavCleanCfg);

            var user2FavDisplayCfg = new CfgData2(
                new UICtrl_CheckBox(user2FavDisplay, (byte)TreeMenuID.DISPLAY, Favorite.SetUI_CheckBox, Favorite.SaveUI_CheckBox),
                new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_FAV_MENUID, new NVMemOffset_Favorite(user2Index)));
            DataBind(user2FavDisplayCfg);

            var user2FavDigitalInputsCfg = new CfgData2(
                new UICtrl_CheckBox(user2FavDigitalInputs, (byte)TreeMenuID.DIGITAL_INPUTS, Favorite.SetUI_CheckBox, Favorite.SaveUI_CheckBox),
                new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_FAV_MENUID, new NVMemOffset_Favorite(user2Index)));
            DataBind(user2FavDigitalInputsCfg);

            var user2FavSystemCfg = new CfgData2(
                new UICtrl_CheckBox(user2FavSystem, (byte)TreeMenuID.SYSTEM, Favorite.SetUI_CheckBox, Favorite.SaveUI_CheckBox),
                new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_FAV_MENUID, new NVMemOffset_Favorite(user2Index)));
            DataBind(user2FavSystemCfg);

            var user2FavPIDCfg = new CfgData2(
                new UICtrl_CheckBox(user2FavPID, (byte)TreeMenuID.PID, Favorite.SetUI_CheckBox, Favorite.SaveUI_CheckBox),
                new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_FAV_MENUID, new NVMemOffset_Favorite(user2Index)));
            DataBind(user2FavPIDCfg);

            var user2FavServiceCfg = new CfgData2(
                new UICtrl_CheckBox(user2FavService, (byte)TreeMenuID.SERVICE, Favorite.SetUI_CheckBox, Favorite.SaveUI_CheckBox),
                new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_FAV_MENUID, new NVMemOffset_Favorite(user2Index)));
            DataBind(user2FavServiceCfg);

            var user2FavResetCfg = new CfgData2(
                new UICtrl_CheckBox(user2FavReset, (byte)TreeMenuID.RESET_DEFAULT, Favorite.SetUI_CheckBox, Favorite.SaveUI_CheckBox),
                new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_FAV_MENUID, new NVMemOffset_Favorite(user2Index)));
            DataBind(user2FavResetCfg);

            var user2FavRS485Cfg = new CfgData2(
                new UICtrl_CheckBox(user2FavRS485, (byte)TreeMenuID.RS485_COMM, Favorite.SetUI_CheckBox, Favorite.SaveUI_CheckBox),
                new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_FAV_MENUID, new NVMemOffset_Favorite(user2Index)));
            DataBind(user2FavRS485Cfg);

            // User 2's USB_DATALOG uses the USB-specific setter.
            var user2FavUSBDatalogCfg = new CfgData2(
                new UICtrl_CheckBox(user2FavUSBDatalog, (byte)TreeMenuID.USB_DATALOG, Favorite.SetUI_USBCheckBox, Favorite.SaveUI_CheckBox),
                new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_FAV_MENUID, new NVMemOffset_Favorite(user2Index)));
            DataBind(user2FavUSBDatalogCfg);

            var user2FavConfUSBCfg = new CfgData2(
                new UICtrl_CheckBox(user2FavConfUSB, (byte)TreeMenuID.USB_CONFIG, Favorite.SetUI_USBCheckBox, Favorite.SaveUI_CheckBox),
                new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_FAV_MENUID, new NVMemOffset_Favorite(user2Index)));
            // This closes index 2 with the same 41 bindings as index 1.
            DataBind(user2FavConfUSBCfg);

            //User3 group
            int user3Index = 3;
            // user3ID is at offset 66, which is 3 × 22. This is the highest ID offset used in the
            // method.
            var user3IDCfg = new CfgData2(
                new UICtrl_TextBox(user3ID),
                new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_USER_ID, 66, true));
            DataBind(user3IDCfg);
            
            // user3Password uses offset 66, the same as user3ID.
            var user3PasswordCfg = new CfgData2(
                new UICtrl_TextBox(user3Password),
                new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_USER_PW, 66, true));
            DataBind(user3PasswordCfg);

            // User 3's access block is the third and last one, using user3Index, which is 3.
            var user3AccessISMCfg = new CfgData2(
                new UICtrl_CheckBox(U3AccessISM, 1u, Access.SetUI_CheckBox, Access.SaveUI_CheckBox),
                new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_USER_ACCESS, new NVMemOffset_Access(user3Index)));
            DataBind(user3AccessISMCfg);
            
            var user3AccessWizardCfg = new CfgData2(
                new UICtrl_CheckBox(U3AccessWizard, 2u, Access.SetUI_CheckBox, Access.SaveUI_CheckBox),
                new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_USER_ACCESS, new NVMemOffset_Access(user3Index)));
            DataBind(user3AccessWizardCfg);

            var user3AccessConfigCfg = new CfgData2(
                new UICtrl_CheckBox(U3AccessConfig, 4u, Access.SetUI_CheckBox, Access.SaveUI_CheckBox),
                new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_USER_ACCESS, new NVMemOffset_Access(user3Index)));
            DataBind(user3AccessConfigCfg);

            var user3AccessCalSensorCfg = new CfgData2(
                new UICtrl_CheckBox(U3AccessCalSensor, 8u, Access.SetUI_CheckBox, Access.SaveUI_CheckBox),
                new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_USER_ACCESS, new NVMemOffset_Access(user3Index)));
            DataBind(user3AccessCalSensorCfg);

            // The disable-style setter is bound to CalElectronic's value 16 for user 3 as well.
            var user3AccessCalElectroCfg = new CfgData2(
                new UICtrl_CheckBox(U3AccessCalElectronic, 16u, Access.SetUI_CheckDisableBox, Access.SaveUI_CheckBox),
                new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_USER_ACCESS, new NVMemOffset_Access(user3Index)));
            DataBind(user3AccessCalElectroCfg);

            var user3AccessCalMeterCfg = new CfgData2(
                new UICtrl_CheckBox(U3AccessCalMeter, 32u, Access.SetUI_CheckBox, Access.SaveUI_CheckBox),
                new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_USER_ACCESS, new NVMemOffset_Access(user3Index)));
            DataBind(user3AccessCalMeterCfg);

            var user3AccessCalAoutCfg = new CfgData2(
                new UICtrl_CheckBox(U3AccessCalAout, 64u, Access.SetUI_CheckBox, Access.SaveUI_CheckBox),
                new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_USER_ACCESS, new NVMemOffset_Access(user3Index)));
            DataBind(user3AccessCalAoutCfg);

            var user3AccessMaintenanceCfg = new CfgData2(
                new UICtrl_CheckBox(U3AccessMaintenance, 512u, Access.SetUI_CheckBox, Access.SaveUI_CheckBox),
                new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_USER_ACCESS, new NVMemOffset_Access(user3Index)));
            DataBind(user3AccessMaintenanceCfg);

            // User 3's Pharma checkbox uses 2097152 (1 << 21) through the field U3AccessPhama.
            var user3AccessPharmaCfg = new CfgData2(
                new UICtrl_CheckBox(U3AccessPhama, 2097152u, Access.SetUI_CheckBox, Access.SaveUI_CheckBox),
                new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_USER_ACCESS, new NVMemOffset_Access(user3Index)));
            DataBind(user3AccessPharmaCfg);

            var user3AccessServiceCfg = new CfgData2(
                new UICtrl_CheckBox(U3AccessService, 1024u, Access.SetUI_CheckBox, Access.SaveUI_CheckBox),
                new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_USER_ACCESS, new NVMemOffset_Access(user3Index)));
            DataBind(user3AccessServiceCfg);

            // Reset's 8192 is the final access value for the last user.
            var user3AccessResetCfg = new CfgData2(
                new UICtrl_CheckBox(U3AccessReset, 8192u, Access.SetUI_CheckBox, Access.SaveUI_CheckBox),
                new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_USER_ACCESS, new NVMemOffset_Access(user3Index)));
            // User 3's eleven access bindings end here, so 33 access checkboxes have been bound
            // across indexes 1 to 3.
            DataBind(user3AccessResetCfg);
            
            // User 3's favorites use NVMemOffset_Favorite(3), the last of the five favorite slots
            // bound.
            var user3FavMonitorCfg = new CfgData2(
                new UICtrl_CheckBox(user3FavMonitor, (byte)TreeMenuID.MONITOR, Favorite.SetUI_CheckDisableBox, Favorite.SaveUI_CheckBox),
                new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_FAV_MENUID, new NVMemOffset_Favorite(user3Index)));
            DataBind(user3FavMonitorCfg);

            var user3FavMessageCfg = new CfgData2(
                new UICtrl_CheckBox(user3FavMessages, (byte)TreeMenuID.MESSAGES, Favorite.SetUI_CheckBox, Favorite.SaveUI_CheckBox),
                new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_FAV_MENUID, new NVMemOffset_Favorite(user3Index)));
            DataBind(user3FavMessageCfg);

            // User 3's ISM_DIAG keeps the disable-style setter.
            var user3FavISMDiagCfg = new CfgData2(
                new UICtrl_CheckBox(user3FavISMDiag, (byte)TreeMenuID.ISM_DIAG, Favorite.SetUI_CheckDisableBox, Favorite.SaveUI_CheckBox),
                new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_FAV_MENUID, new NVMemOffset_Favorite(user3Index)));
            DataBind(user3FavISMDiagCfg);

            var user3FavCalDataCfg = new CfgData2(
                new UICtrl_CheckBox(user3FavCalData, (byte)TreeMenuID.CAL_DATA, Favorite.SetUI_CheckBox, Favorite.SaveUI_CheckBox),
                new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_FAV_MENUID, new NVMemOffset_Favorite(user3Index)));
            DataBind(user3FavCalDataCfg);

            var user3FavSensorCfg = new CfgData2(
                new UICtrl_CheckBox(user3FavSensor, (byte)TreeMenuID.SENSOR_DIAGNOSTICS, Favorite.SetUI_CheckDisableBox, Favorite.SaveUI_CheckBox),
                new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_FAV_MENUID, new NVMemOffset_Favorite(user3Index)));
            DataBind(user3FavSensorCfg);

            var user3FavHWSWCfg = new CfgData2(
                new UICtrl_CheckBox(user3FavHWSW, (byte)TreeMenuID.HARDWARE_SOFTWARE, Favorite.SetUI_CheckBox, Favorite.SaveUI_CheckBox),
                new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_FAV_MENUID, new NVMemOffset_Favorite(user3Index)));
            DataBind(user3FavHWSWCfg);

            var user3FavCalSensorCfg = new CfgData2(
                new UICtrl_CheckBox(user3FavCalSensor, (byte)TreeMenuID.CAL_ANA_SENSOR, Favorite.SetUI_CheckBox, Favorite.SaveUI_CheckBox),
                new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_FAV_MENUID, new NVMemOffset_Favorite(user3Index)));
            DataBind(user3FavCalSensorCfg);

            var user3FavCalEletronicCfg = new CfgData2(
                new UICtrl_CheckBox(user3FavCalEletronics, (byte)TreeMenuID.CAL_ANA_ELE, Favorite.SetUI_CheckDisableBox, Favorite.SaveUI_CheckBox),
                new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_FAV_MENUID, new NVMemOffset_Favorite(user3Index)));
            DataBind(user3FavCalEletronicCfg);

            var user3FavCalMeterCfg = new CfgData2(
                new UICtrl_CheckBox(user3FavCalMeter, (byte)TreeMenuID.CAL_ANA_METER, Favorite.SetUI_CheckBox, Favorite.SaveUI_CheckBox),
                new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_FAV_MENUID, new NVMemOffset_Favorite(user3Index)));
            DataBind(user3FavCalMeterCfg);

            var user3FavCalAoutCfg = new CfgData2(
                new UICtrl_CheckBox(user3FavCalAout, (byte)TreeMenuID.CAL_ANA_AOUT, Favorite.SetUI_CheckBox, Favorite.SaveUI_CheckBox),
                new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_FAV_MENUID, new NVMemOffset_Favorite(user3Index)));
            DataBind(user3FavCalAoutCfg);

            var user3FavMaintenanceCfg = new CfgData2(
                new UICtrl_CheckBox(user3FavMaintenance, (byte)TreeMenuID.MAINTENANCE, Favorite.SetUI_CheckBox, Favorite.SaveUI_CheckBox),
                new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_FAV_MENUID, new NVMemOffset_Favorite(user3Index)));
            DataBind(user3FavMaintenanceCfg);

            var user3FavPharmaCfg = new CfgData2(
                new UICtrl_CheckBox(user3FavPharma, (byte)TreeMenuID.PHARMA_DATA, Favorite.SetUI_CheckBox, Favorite.SaveUI_CheckBox),
                new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_FAV_MENUID, new NVMemOffset_Favorite(user3Index)));
            DataBind(user3FavPharmaCfg);

            var user3FavMeasurementCfg = new CfgData2(
                new UICtrl_CheckBox(user3FavMeasurement, (byte)TreeMenuID.MEASUREMENT, Favorite.SetUI_CheckBox, Favorite.SaveUI_CheckBox),
                new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_FAV_MENUID, new NVMemOffset_Favorite(user3Index)));
            DataBind(user3FavMeasurementCfg);

            var user3FavAoutputsCfg = new CfgData2(
                new UICtrl_CheckBox(user3FavAoutputs, (byte)TreeMenuID.ANALOG_OUTPUT, Favorite.SetUI_CheckBox, Favorite.SaveUI_CheckBox),
                new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_FAV_MENUID, new NVMemOffset_Favorite(user3Index)));
            DataBind(user3FavAoutputsCfg);

            var user3FavSetpointCfg = new CfgData2(
                new UICtrl_CheckBox(user3FavSetpoint, (byte)TreeMenuID.SETPOINT, Favorite.SetUI_CheckBox, Favorite.SaveUI_CheckBox),
                new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_FAV_MENUID, new NVMemOffset_Favorite(user3Index)));
            DataBind(user3FavSetpointCfg);

            // ISM_SETUP is user 3's fifth disable-style favorite, completing the same pattern as
            // the other four groups.
            var user3FavISMSetupCfg = new CfgData2(
                new UICtrl_CheckBox(user3FavISMSetup, (byte)TreeMenuID.ISM_SETUP, Favorite.SetUI_CheckDisableBox, Favorite.SaveUI_CheckBox),
                new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_FAV_MENUID, new NVMemOffset_Favorite(user3Index)));
            DataBind(user3FavISMSetupCfg);

            var user3FavGeneralAlarmCfg = new CfgData2(
                new UICtrl_CheckBox(user3FavGeneralAlarm, (byte)TreeMenuID.GENERAL_ALARM, Favorite.SetUI_CheckBox, Favorite.SaveUI_CheckBox),
                new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_FAV_MENUID, new NVMemOffset_Favorite(user3Index)));
            DataBind(user3FavGeneralAlarmCfg);

            var user3FavISMAlarmCfg = new CfgData2(
                new UICtrl_CheckBox(user3FavISMAlarm, (byte)TreeMenuID.ISM_ALARM, Favorite.SetUI_CheckBox, Favorite.SaveUI_CheckBox),
                new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_FAV_MENUID, new NVMemOffset_Favorite(user3Index)));
            DataBind(user3FavISMAlarmCfg);

            var user3FavCleanCfg = new CfgData2(
                new UICtrl_CheckBox(user3FavClean, (byte)TreeMenuID.CLEAN, Favorite.SetUI_CheckBox, Favorite.SaveUI_CheckBox),
                new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_FAV_MENUID, new NVMemOffset_Favorite(user3Index)));
            DataBind(user3FavCleanCfg);

            var user3FavDisplayCfg = new CfgData2(
                new UICtrl_CheckBox(user3FavDisplay, (byte)TreeMenuID.DISPLAY, Favorite.SetUI_CheckBox, Favorite.SaveUI_CheckBox),
                new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_FAV_MENUID, new NVMemOffset_Favorite(user3Index)));
            DataBind(user3FavDisplayCfg);

            var user3FavDigitalInputsCfg = new CfgData2(
                new UICtrl_CheckBox(user3FavDigitalInputs, (byte)TreeMenuID.DIGITAL_INPUTS, Favorite.SetUI_CheckBox, Favorite.SaveUI_CheckBox),
                new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_FAV_MENUID, new NVMemOffset_Favorite(user3Index)));
            DataBind(user3FavDigitalInputsCfg);

            var user3FavSystemCfg = new CfgData2(
                new UICtrl_CheckBox(user3FavSystem, (byte)TreeMenuID.SYSTEM, Favorite.SetUI_CheckBox, Favorite.SaveUI_CheckBox),
                new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_FAV_MENUID, new NVMemOffset_Favorite(user3Index)));
            DataBind(user3FavSystemCfg);

            var user3FavPIDCfg = new CfgData2(
                new UICtrl_CheckBox(user3FavPID, (byte)TreeMenuID.PID, Favorite.SetUI_CheckBox, Favorite.SaveUI_CheckBox),
                new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_FAV_MENUID, new NVMemOffset_Favorite(user3Index)));
            DataBind(user3FavPIDCfg);

            var user3FavServiceCfg = new CfgData2(
                new UICtrl_CheckBox(user3FavService, (byte)TreeMenuID.SERVICE, Favorite.SetUI_CheckBox, Favorite.SaveUI_CheckBox),
                new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_FAV_MENUID, new NVMemOffset_Favorite(user3Index)));
            DataBind(user3FavServiceCfg);

            var user3FavResetCfg = new CfgData2(
                new UICtrl_CheckBox(user3FavReset, (byte)TreeMenuID.RESET_DEFAULT, Favorite.SetUI_CheckBox, Favorite.SaveUI_CheckBox),
                new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_FAV_MENUID, new NVMemOffset_Favorite(user3Index)));
            DataBind(user3FavResetCfg);

            var user3FavRS485Cfg = new CfgData2(
                new UICtrl_CheckBox(user3FavRS485, (byte)TreeMenuID.RS485_COMM, Favorite.SetUI_CheckBox, Favorite.SaveUI_CheckBox),
                new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_FAV_MENUID, new NVMemOffset_Favorite(user3Index)));
            DataBind(user3FavRS485Cfg);

            // User 3's USB_DATALOG uses the USB-specific setter.
            var user3FavUSBDatalogCfg = new CfgData2(
                new UICtrl_CheckBox(user3FavUSBDatalog, (byte)TreeMenuID.USB_DATALOG, Favorite.SetUI_USBCheckBox, Favorite.SaveUI_CheckBox),
                new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_FAV_MENUID, new NVMemOffset_Favorite(user3Index)));
            DataBind(user3FavUSBDatalogCfg);

            // USB_CONFIG is the last favorite of the last group. It takes the USB-specific setter,
            // like the matching entry in every other group.
            var user3FavConfUSBCfg = new CfgData2(
                new UICtrl_CheckBox(user3FavConfUSB, (byte)TreeMenuID.USB_CONFIG, Favorite.SetUI_USBCheckBox, Favorite.SaveUI_CheckBox),
                new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_FAV_MENUID, new NVMemOffset_Favorite(user3Index)));
            // This is the 182nd and final DataBind call. The method does nothing after it, so any
            // step that needs the full set of bindings in place has to run after this method
            // returns.
            DataBind(user3FavConfUSBCfg);
        }
    }
}
