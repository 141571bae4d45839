/*
 * Registers bindings between the form's setpoint and relay controls and indexed entries identified
 * by E_NVMEM_M_FS_ID, all in one method of the partial TabForm1 class. Each binding wraps a
 * control in UICtrl_ComboBox, UICtrl_TextBox or UICtrl_Label. It pairs that wrapper with a
 * MainNVMem built from an ID and a zero-based index, or with a bare NVMem for labels. Both go into
 * one of CfgData5, CfgData7, CfgData8 or CfgData9, and the result is handed to DataBind. Controls
 * numbered 1 to 4 map to indexes 0 to 3, and controls numbered 1 to 6 map to indexes 0 to 5.
 */
using System;
using System.Windows.Forms;

namespace M300DRALAVODll
{
    public partial class TabForm1 : Form
    {
        /// <summary>
        /// Builds and registers 90 bindings in a fixed order. The method takes no input and returns
        /// nothing, so its only effect is whatever DataBind does with each object. Every row
        /// follows one pattern: a UI wrapper for the control, then MainNVMem(ID, index) or NVMem(),
        /// then a CfgData subclass, then DataBind. Adding a control means adding one such pair of
        /// lines with the next index for its group. The control name must be a member reachable
        /// from TabForm1.
        /// </summary>
        private void BindUIData_SetpointRelay()
        {
            // The single local is typed CfgData, so every subclass assigned to it must be
            // assignable to that type. It is overwritten after each DataBind call, so an object
            // outlives its line only if DataBind keeps a reference to it.
            CfgData data;
            // Relay state combo boxes r1state to r4state take their items from the
            // ComboBoxData.SetpointRelay.State type and map to ID_FS_RELAY_STATUS indexes 0 to 3;
            // for example, r3state uses index 2. The relay groups stop at index 3, while the
            // setpoint groups further down run to 5.
            data = new CfgData5(new UICtrl_ComboBox(r1state, typeof(ComboBoxData.SetpointRelay.State)), new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_RELAY_STATUS, 0));
            DataBind(data);
            data = new CfgData5(new UICtrl_ComboBox(r2state, typeof(ComboBoxData.SetpointRelay.State)), new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_RELAY_STATUS, 1));
            DataBind(data);
            data = new CfgData5(new UICtrl_ComboBox(r3state, typeof(ComboBoxData.SetpointRelay.State)), new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_RELAY_STATUS, 2));
            DataBind(data);
            data = new CfgData5(new UICtrl_ComboBox(r4state, typeof(ComboBoxData.SetpointRelay.State)), new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_RELAY_STATUS, 3));
            DataBind(data);
            // Delay text boxes use the same relay numbering under ID_FS_RELAY_DELAY, with r1delay
            // at index 0 and r4delay at index 3. Text boxes get no type or Opt argument, unlike
            // the combo boxes.
            data = new CfgData5(new UICtrl_TextBox(r1delay), new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_RELAY_DELAY, 0));
            DataBind(data);
            data = new CfgData5(new UICtrl_TextBox(r2delay), new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_RELAY_DELAY, 1));
            DataBind(data);
            data = new CfgData5(new UICtrl_TextBox(r3delay), new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_RELAY_DELAY, 2));
            DataBind(data);
            data = new CfgData5(new UICtrl_TextBox(r4delay), new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_RELAY_DELAY, 3));
            DataBind(data);
            // Hold combo boxes repeat the relay layout with the Hold type and
            // ID_FS_RELAY_HOLD_MODE. They are the last relay-row bindings, and all twelve
            // relay-row bindings use CfgData5.
            data = new CfgData5(new UICtrl_ComboBox(r1hold, typeof(ComboBoxData.SetpointRelay.Hold)), new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_RELAY_HOLD_MODE, 0));
            DataBind(data);
            data = new CfgData5(new UICtrl_ComboBox(r2hold, typeof(ComboBoxData.SetpointRelay.Hold)), new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_RELAY_HOLD_MODE, 1));
            DataBind(data);
            data = new CfgData5(new UICtrl_ComboBox(r3hold, typeof(ComboBoxData.SetpointRelay.Hold)), new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_RELAY_HOLD_MODE, 2));
            DataBind(data);
            data = new CfgData5(new UICtrl_ComboBox(r4hold, typeof(ComboBoxData.SetpointRelay.Hold)), new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_RELAY_HOLD_MODE, 3));
            DataBind(data);
            // These combo boxes take two Opt arguments instead of a type: SetUI_ComboBox and
            // SaveUI_ComboBox from ComboBoxData.SetpointRelay.Signal, passed as method groups.
            // UICtrl_ComboBox therefore receives callbacks rather than a type to work from. sp1sig
            // to sp6sig use indexes 0 to 5.
            data = new CfgData5(new UICtrl_ComboBox(sp1sig, new Opt(ComboBoxData.SetpointRelay.Signal.SetUI_ComboBox), new Opt(ComboBoxData.SetpointRelay.Signal.SaveUI_ComboBox)),
                               new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_SP_MEAS, 0));
            DataBind(data);
            data = new CfgData5(new UICtrl_ComboBox(sp2sig, new Opt(ComboBoxData.SetpointRelay.Signal.SetUI_ComboBox), new Opt(ComboBoxData.SetpointRelay.Signal.SaveUI_ComboBox)),
                               new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_SP_MEAS, 1));
            DataBind(data);
            data = new CfgData5(new UICtrl_ComboBox(sp3sig, new Opt(ComboBoxData.SetpointRelay.Signal.SetUI_ComboBox), new Opt(ComboBoxData.SetpointRelay.Signal.SaveUI_ComboBox)),
                               new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_SP_MEAS, 2));
            DataBind(data);
            data = new CfgData5(new UICtrl_ComboBox(sp4sig, new Opt(ComboBoxData.SetpointRelay.Signal.SetUI_ComboBox), new Opt(ComboBoxData.SetpointRelay.Signal.SaveUI_ComboBox)),
                               new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_SP_MEAS, 3));
            DataBind(data);
            data = new CfgData5(new UICtrl_ComboBox(sp5sig, new Opt(ComboBoxData.SetpointRelay.Signal.SetUI_ComboBox), new Opt(ComboBoxData.SetpointRelay.Signal.SaveUI_ComboBox)),
                               new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_SP_MEAS, 4));
            DataBind(data);
            data = new CfgData5(new UICtrl_ComboBox(sp6sig, new Opt(ComboBoxData.SetpointRelay.Signal.SetUI_ComboBox), new Opt(ComboBoxData.SetpointRelay.Signal.SaveUI_ComboBox)),
                               new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_SP_MEAS, 5));
            DataBind(data);
            // sp1Meas to sp6Meas bind to the same ID_FS_SP_MEAS ID and the same indexes 0 to 5 as
            // sp1sig to sp6sig above. The two sets differ only in using the Meas callbacks instead
            // of the Signal ones, so sp2Meas and sp2sig, for instance, both point at index 1.
            // Changing the ID or index on one line without its matching line in the other set
            // breaks that pairing.
            data = new CfgData5(new UICtrl_ComboBox(sp1Meas, new Opt(ComboBoxData.SetpointRelay.Meas.SetUI_ComboBox), new Opt(ComboBoxData.SetpointRelay.Meas.SaveUI_ComboBox)),
                               new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_SP_MEAS, 0));
            DataBind(data);
            data = new CfgData5(new UICtrl_ComboBox(sp2Meas, new Opt(ComboBoxData.SetpointRelay.Meas.SetUI_ComboBox), new Opt(ComboBoxData.SetpointRelay.Meas.SaveUI_ComboBox)),
                               new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_SP_MEAS, 1));
            DataBind(data);
            data = new CfgData5(new UICtrl_ComboBox(sp3Meas, new Opt(ComboBoxData.SetpointRelay.Meas.SetUI_ComboBox), new Opt(ComboBoxData.SetpointRelay.Meas.SaveUI_ComboBox)),
                               new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_SP_MEAS, 2));
            DataBind(data);
            data = new CfgData5(new UICtrl_ComboBox(sp4Meas, new Opt(ComboBoxData.SetpointRelay.Meas.SetUI_ComboBox), new Opt(ComboBoxData.SetpointRelay.Meas.SaveUI_ComboBox)),
                               new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_SP_MEAS, 3));
            DataBind(data);
            data = new CfgData5(new UICtrl_ComboBox(sp5Meas, new Opt(ComboBoxData.SetpointRelay.Meas.SetUI_ComboBox), new Opt(ComboBoxData.SetpointRelay.Meas.SaveUI_ComboBox)),
                               new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_SP_MEAS, 4));
            DataBind(data);
            data = new CfgData5(new UICtrl_ComboBox(sp6Meas, new Opt(ComboBoxData.SetpointRelay.Meas.SetUI_ComboBox), new Opt(ComboBoxData.SetpointRelay.Meas.SaveUI_ComboBox)),
                               new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_SP_MEAS, 5));
            DataBind(data);
            // Type combo boxes switch to CfgData7 and use the Type callbacks with ID_FS_SP_TYPE;
            // sp1tp is index 0 and sp6tp is index 5.
            data = new CfgData7(new UICtrl_ComboBox(sp1tp, new Opt(ComboBoxData.SetpointRelay.Type.SetUI_ComboBox), new Opt(ComboBoxData.SetpointRelay.Type.SaveUI_ComboBox)),
                               new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_SP_TYPE, 0));
            DataBind(data);
            data = new CfgData7(new UICtrl_ComboBox(sp2tp, new Opt(ComboBoxData.SetpointRelay.Type.SetUI_ComboBox), new Opt(ComboBoxData.SetpointRelay.Type.SaveUI_ComboBox)),
                               new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_SP_TYPE, 1));
            DataBind(data);
            data = new CfgData7(new UICtrl_ComboBox(sp3tp, new Opt(ComboBoxData.SetpointRelay.Type.SetUI_ComboBox), new Opt(ComboBoxData.SetpointRelay.Type.SaveUI_ComboBox)),
                               new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_SP_TYPE, 2));
            DataBind(data);
            data = new CfgData7(new UICtrl_ComboBox(sp4tp, new Opt(ComboBoxData.SetpointRelay.Type.SetUI_ComboBox), new Opt(ComboBoxData.SetpointRelay.Type.SaveUI_ComboBox)),
                               new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_SP_TYPE, 3));
            DataBind(data);
            data = new CfgData7(new UICtrl_ComboBox(sp5tp, new Opt(ComboBoxData.SetpointRelay.Type.SetUI_ComboBox), new Opt(ComboBoxData.SetpointRelay.Type.SaveUI_ComboBox)),
                               new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_SP_TYPE, 4));
            DataBind(data);
            data = new CfgData7(new UICtrl_ComboBox(sp6tp, new Opt(ComboBoxData.SetpointRelay.Type.SetUI_ComboBox), new Opt(ComboBoxData.SetpointRelay.Type.SaveUI_ComboBox)),
                               new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_SP_TYPE, 5));
            DataBind(data);
            // From here CfgData9 wraps plain text boxes for five parallel value groups, each
            // spanning indexes 0 to 5. These low-value boxes come first, followed by the high, BO
            // low, BO high and USP groups.
            data = new CfgData9(new UICtrl_TextBox(sp1v), new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_SP_LOW_VALUE, 0));
            DataBind(data);
            data = new CfgData9(new UICtrl_TextBox(sp2v), new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_SP_LOW_VALUE, 1));
            DataBind(data);
            data = new CfgData9(new UICtrl_TextBox(sp3v), new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_SP_LOW_VALUE, 2));
            DataBind(data);
            data = new CfgData9(new UICtrl_TextBox(sp4v), new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_SP_LOW_VALUE, 3));
            DataBind(data);
            data = new CfgData9(new UICtrl_TextBox(sp5v), new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_SP_LOW_VALUE, 4));
            DataBind(data);
            data = new CfgData9(new UICtrl_TextBox(sp6v), new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_SP_LOW_VALUE, 5));
            DataBind(data);
            // The controls with the 2 suffix, sp1v2 to sp6v2, go to ID_FS_SP_HIGH_VALUE and pair
            // by number with the low-value boxes. For example, sp3v is low index 2 and sp3v2 is
            // high index 2.
            data = new CfgData9(new UICtrl_TextBox(sp1v2), new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_SP_HIGH_VALUE, 0));
            DataBind(data);
            data = new CfgData9(new UICtrl_TextBox(sp2v2), new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_SP_HIGH_VALUE, 1));
            DataBind(data);
            data = new CfgData9(new UICtrl_TextBox(sp3v2), new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_SP_HIGH_VALUE, 2));
            DataBind(data);
            data = new CfgData9(new UICtrl_TextBox(sp4v2), new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_SP_HIGH_VALUE, 3));
            DataBind(data);
            data = new CfgData9(new UICtrl_TextBox(sp5v2), new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_SP_HIGH_VALUE, 4));
            DataBind(data);
            data = new CfgData9(new UICtrl_TextBox(sp6v2), new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_SP_HIGH_VALUE, 5));
            DataBind(data);
            // sp1BOutsideLow to sp6BOutsideLow map to ID_FS_SP_BO_LOW_VALUE with the same
            // numbering: index equals control number minus one.
            data = new CfgData9(new UICtrl_TextBox(sp1BOutsideLow), new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_SP_BO_LOW_VALUE, 0));
            DataBind(data);
            data = new CfgData9(new UICtrl_TextBox(sp2BOutsideLow), new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_SP_BO_LOW_VALUE, 1));
            DataBind(data);
            data = new CfgData9(new UICtrl_TextBox(sp3BOutsideLow), new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_SP_BO_LOW_VALUE, 2));
            DataBind(data);
            data = new CfgData9(new UICtrl_TextBox(sp4BOutsideLow), new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_SP_BO_LOW_VALUE, 3));
            DataBind(data);
            data = new CfgData9(new UICtrl_TextBox(sp5BOutsideLow), new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_SP_BO_LOW_VALUE, 4));
            DataBind(data);
            data = new CfgData9(new UICtrl_TextBox(sp6BOutsideLow), new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_SP_BO_LOW_VALUE, 5));
            DataBind(data);
            // These control names end in HIgh as declared on the form. C# is case-sensitive, so
            // any new or edited reference has to keep that exact spelling.
            data = new CfgData9(new UICtrl_TextBox(sp1BOutsideHIgh), new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_SP_BO_HIGH_VALUE, 0));
            DataBind(data);
            data = new CfgData9(new UICtrl_TextBox(sp2BOutsideHIgh), new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_SP_BO_HIGH_VALUE, 1));
            DataBind(data);
            data = new CfgData9(new UICtrl_TextBox(sp3BOutsideHIgh), new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_SP_BO_HIGH_VALUE, 2));
            DataBind(data);
            data = new CfgData9(new UICtrl_TextBox(sp4BOutsideHIgh), new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_SP_BO_HIGH_VALUE, 3));
            DataBind(data);
            data = new CfgData9(new UICtrl_TextBox(sp5BOutsideHIgh), new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_SP_BO_HIGH_VALUE, 4));
            DataBind(data);
            data = new CfgData9(new UICtrl_TextBox(sp6BOutsideHIgh), new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_SP_BO_HIGH_VALUE, 5));
            DataBind(data);
            // The USP text boxes go to ID_FS_SP_USP_EPPW_EPWFI_VALUE, one per index from 0 to 5,
            // and form the last CfgData9 group.
            data = new CfgData9(new UICtrl_TextBox(sp1USP), new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_SP_USP_EPPW_EPWFI_VALUE, 0));
            DataBind(data);
            data = new CfgData9(new UICtrl_TextBox(sp2USP), new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_SP_USP_EPPW_EPWFI_VALUE, 1));
            DataBind(data);
            data = new CfgData9(new UICtrl_TextBox(sp3USP), new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_SP_USP_EPPW_EPWFI_VALUE, 2));
            DataBind(data);
            data = new CfgData9(new UICtrl_TextBox(sp4USP), new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_SP_USP_EPPW_EPWFI_VALUE, 3));
            DataBind(data);
            data = new CfgData9(new UICtrl_TextBox(sp5USP), new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_SP_USP_EPPW_EPWFI_VALUE, 4));
            DataBind(data);
            data = new CfgData9(new UICtrl_TextBox(sp6USP), new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_SP_USP_EPPW_EPWFI_VALUE, 5));
            DataBind(data);
            // Unit labels take only a SetUI_Label callback and a parameterless NVMem, so no ID or
            // index is passed with them. Only the hysteresis labels at the end of the method share
            // that trait. The unit labels use CfgData7, like the type, out-of-range and relay
            // bindings.
            data = new CfgData7(new UICtrl_Label(sp1_unit, new Opt(LabelData.SetpointRelay.Unit.SetUI_Label)),
                               new NVMem());
            DataBind(data);
            data = new CfgData7(new UICtrl_Label(sp2_unit, new Opt(LabelData.SetpointRelay.Unit.SetUI_Label)),
                               new NVMem());
            DataBind(data);
            data = new CfgData7(new UICtrl_Label(sp3_unit, new Opt(LabelData.SetpointRelay.Unit.SetUI_Label)),
                               new NVMem());
            DataBind(data);
            data = new CfgData7(new UICtrl_Label(sp4_unit, new Opt(LabelData.SetpointRelay.Unit.SetUI_Label)),
                               new NVMem());
            DataBind(data);
            data = new CfgData7(new UICtrl_Label(sp5_unit, new Opt(LabelData.SetpointRelay.Unit.SetUI_Label)),
                               new NVMem());
            DataBind(data);
            data = new CfgData7(new UICtrl_Label(sp6_unit, new Opt(LabelData.SetpointRelay.Unit.SetUI_Label)),
                               new NVMem());
            DataBind(data);
            // Error combo boxes take their items from the Overange type, spelled as declared, and
            // map to ID_FS_SP_OUTRANGE indexes 0 to 5.
            data = new CfgData7(new UICtrl_ComboBox(sp1error, typeof(ComboBoxData.SetpointRelay.Overange)), new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_SP_OUTRANGE, 0));
            DataBind(data);
            data = new CfgData7(new UICtrl_ComboBox(sp2error, typeof(ComboBoxData.SetpointRelay.Overange)), new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_SP_OUTRANGE, 1));
            DataBind(data);
            data = new CfgData7(new UICtrl_ComboBox(sp3error, typeof(ComboBoxData.SetpointRelay.Overange)), new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_SP_OUTRANGE, 2));
            DataBind(data);
            data = new CfgData7(new UICtrl_ComboBox(sp4error, typeof(ComboBoxData.SetpointRelay.Overange)), new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_SP_OUTRANGE, 3));
            DataBind(data);
            data = new CfgData7(new UICtrl_ComboBox(sp5error, typeof(ComboBoxData.SetpointRelay.Overange)), new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_SP_OUTRANGE, 4));
            DataBind(data);
            data = new CfgData7(new UICtrl_ComboBox(sp6error, typeof(ComboBoxData.SetpointRelay.Overange)), new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_SP_OUTRANGE, 5));
            DataBind(data);
            // sp1r to sp6r select from the Relay type and bind to ID_FS_SP_RELAY. Like the other
            // setpoint groups there are six of them, even though only four relay rows are bound
            // above.
            data = new CfgData7(new UICtrl_ComboBox(sp1r, typeof(ComboBoxData.SetpointRelay.Relay)), new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_SP_RELAY, 0));
            DataBind(data);
            data = new CfgData7(new UICtrl_ComboBox(sp2r, typeof(ComboBoxData.SetpointRelay.Relay)), new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_SP_RELAY, 1));
            DataBind(data);
            data = new CfgData7(new UICtrl_ComboBox(sp3r, typeof(ComboBoxData.SetpointRelay.Relay)), new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_SP_RELAY, 2));
            DataBind(data);
            data = new CfgData7(new UICtrl_ComboBox(sp4r, typeof(ComboBoxData.SetpointRelay.Relay)), new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_SP_RELAY, 3));
            DataBind(data);
            data = new CfgData7(new UICtrl_ComboBox(sp5r, typeof(ComboBoxData.SetpointRelay.Relay)), new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_SP_RELAY, 4));
            DataBind(data);
            data = new CfgData7(new UICtrl_ComboBox(sp6r, typeof(ComboBoxData.SetpointRelay.Relay)), new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_SP_RELAY, 5));
            DataBind(data);
            // Hysteresis text boxes use CfgData8, which appears nowhere else except in the
            // hysteresis labels that follow. They map to ID_FS_SP_HYSTERESIS indexes 0 to 5.
            data = new CfgData8(new UICtrl_TextBox(sp1RelayH), new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_SP_HYSTERESIS, 0));
            DataBind(data);
            data = new CfgData8(new UICtrl_TextBox(sp2RelayH), new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_SP_HYSTERESIS, 1));
            DataBind(data);
            data = new CfgData8(new UICtrl_TextBox(sp3RelayH), new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_SP_HYSTERESIS, 2));
            DataBind(data);
            data = new CfgData8(new UICtrl_TextBox(sp4RelayH), new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_SP_HYSTERESIS, 3));
            DataBind(data);
            data = new CfgData8(new UICtrl_TextBox(sp5RelayH), new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_SP_HYSTERESIS, 4));
            DataBind(data);
            data = new CfgData8(new UICtrl_TextBox(sp6RelayH), new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_SP_HYSTERESIS, 5));
            DataBind(data);
            // Hysteresis unit labels follow the unit-label pattern above, with the HysteresisUnit
            // SetUI_Label callback and a bare NVMem. They use CfgData8 to match the hysteresis
            // text boxes rather than the CfgData7 used by the other labels.
            data = new CfgData8(new UICtrl_Label(label1Hyst, new Opt(LabelData.SetpointRelay.HysteresisUnit.SetUI_Label)),
                               new NVMem());
            DataBind(data);
            data = new CfgData8(new UICtrl_Label(label2Hyst, new Opt(LabelData.SetpointRelay.HysteresisUnit.SetUI_Label)),
                               new NVMem());
            DataBind(data);
            data = new CfgData8(new UICtrl_Label(label3Hyst, new Opt(LabelData.SetpointRelay.HysteresisUnit.SetUI_Label)),
                               new NVMem());
            DataBind(data);
            data = new CfgData8(new UICtrl_Label(label4Hyst, new Opt(LabelData.SetpointRelay.HysteresisUnit.SetUI_Label)),
                               new NVMem());
            DataBind(data);
            data = new CfgData8(new UICtrl_Label(label5Hyst, new Opt(LabelData.SetpointRelay.HysteresisUnit.SetUI_Label)),
                               new NVMem());
            DataBind(data);
            data = new CfgData8(new UICtrl_Label(label6Hyst, new Opt(LabelData.SetpointRelay.HysteresisUnit.SetUI_Label)),
                               new NVMem());
            // This is the last of the 90 registrations. Because the calls execute in source order,
            // any binding appended after this line is registered after all existing ones.
            DataBind(data);

        }
    }
}
