/*
 * Builds the data bindings for the ISM setup page of the form. Each setting pairs a form control
 * with a MainNVMem entry inside a CfgData5, and that pair is handed to DataBind. A MainNVMem entry
 * is named by an E_NVMEM_M_FS_ID value and a channel index. Text boxes get a set command and a
 * save command, each wrapped in Opt, while the combo boxes also get a type argument. Every
 * channel-1 control uses index 0 and every channel-2 control uses index 1. The command classes
 * follow the same split (AllChan1 or AllChan2), except for the calibration interval boxes, which
 * share CondCalInterval. The method reads the control fields at the moment it runs, so the
 * controls it names need to exist by then.
 */
using M300;
using M300.E;
using M300.IMG;
using M300.IMP;
using M300.RT;
using System.Windows.Forms;

namespace M300DRALAVODll
{
    public partial class TabForm1 : Form
    {
        /// <summary>
        /// Registers one binding per setting, in a fixed order of groups: PH for channel 1 then
        /// channel 2, then COND_1W and COND_RS for channel 1, the same two for channel 2, then O3
        /// for both channels, then O2 for both. The local d is rebuilt for every setting, so it
        /// only ever holds the latest pair, and nothing here reads it after DataBind. To add a
        /// setting, copy a block and change all four parts together: the control, the command
        /// class, the storage ID and the index.
        /// </summary>
        private void BindUIData_ISMSetup()
        {
            //-------------Opt CIP SIP Max--------------
            // ch1pH CIP Max
            CfgData d = new CfgData5
            (
                new UICtrl_TextBox(ch1pHCIPMax, setUICommand: new Opt(TextBoxData.ISMSetup.AllChan1.SetUI_TextBox), saveUICommand: new Opt(TextBoxData.ISMSetup.AllChan1.SaveUI_TextBox)),
                new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_PH_CIP_MAX_VALUE, 0)
            );
            // First binding: ch1pHCIPMax with ID_FS_PH_CIP_MAX_VALUE at index 0. The same ID comes
            // back at index 1 for ch2pHCIPMax. Throughout this method the ID is shared between
            // channels and only the index differs, so swapping the indexes would tie each box to
            // the other channel's entry.
            DataBind(d);

            // ch1pH CIP  Setting Temperature
            d = new CfgData5
            (
                new UICtrl_TextBox(ch1pHCIPTemp, setUICommand: new Opt(TextBoxData.ISMSetup.AllChan1.SetUI_TextBox), saveUICommand: new Opt(TextBoxData.ISMSetup.AllChan1.SaveUI_TextBox)),
                new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_PH_CIP_TEMP, 0)
            );
            // The CIP temperature uses the same AllChan1 set/save pair as the maximum above. Text
            // box commands are chosen per channel, not per kind of value, so a temperature and a
            // maximum go through identical commands.
            DataBind(d);

            // ch1pH SIP Max
            d = new CfgData5
            (
                new UICtrl_TextBox(ch1pHSIPMax, setUICommand: new Opt(TextBoxData.ISMSetup.AllChan1.SetUI_TextBox), saveUICommand: new Opt(TextBoxData.ISMSetup.AllChan1.SaveUI_TextBox)),
                new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_PH_SIP_MAX_VALUE, 0)
            );
            // Like every text box here, the commands are passed by name (setUICommand,
            // saveUICommand), so their order in the call does not matter. The combo box bindings
            // further down pass theirs by position, so order does matter there.
            DataBind(d);

            // ch1pH SIP  Setting Temperature
            d = new CfgData5
            (
                new UICtrl_TextBox(ch1pHSIPTemp, setUICommand: new Opt(TextBoxData.ISMSetup.AllChan1.SetUI_TextBox), saveUICommand: new Opt(TextBoxData.ISMSetup.AllChan1.SaveUI_TextBox)),
                new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_PH_SIP_TEMP, 0)
            );
            // The index stays 0 for the whole channel-1 pH block, which runs from ch1pHCIPMax down
            // to ch1pHSIPDurationTime.
            DataBind(d);

            // ch1pH Clave_Max
            d = new CfgData5
            (
                new UICtrl_TextBox(ch1pHClaveMax, setUICommand: new Opt(TextBoxData.ISMSetup.AllChan1.SetUI_TextBox), saveUICommand: new Opt(TextBoxData.ISMSetup.AllChan1.SaveUI_TextBox)),
                new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_PH_AUTOCLAVE_MAX_VALUE, 0)
            );
            // An autoclave maximum is bound only for the PH and O2 groups in this method; the COND
            // and O3 groups have no ..._AUTOCLAVE_MAX_VALUE binding.
            DataBind(d);

            //-------------Opt TTM/Act Initial--------------
            // ch1pH TTM Initial
            d = new CfgData5
            (
                new UICtrl_TextBox(ch1pHTTMInitial, setUICommand: new Opt(TextBoxData.ISMSetup.AllChan1.SetUI_TextBox), saveUICommand: new Opt(TextBoxData.ISMSetup.AllChan1.SaveUI_TextBox)),
                new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_PH_TTM_INITIAL_VALUE, 0)
            );
            // The PH, O3 and O2 groups each bind both a TTM and an ACT initial value per channel;
            // the two COND groups bind neither.
            DataBind(d);

            // ch1pH Act Initial
            d = new CfgData5
            (
                new UICtrl_TextBox(ch1pHACTInitial, setUICommand: new Opt(TextBoxData.ISMSetup.AllChan1.SetUI_TextBox), saveUICommand: new Opt(TextBoxData.ISMSetup.AllChan1.SaveUI_TextBox)),
                new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_PH_ACT_INITIAL_VALUE, 0)
            );
            // ACT initial value, paired with the TTM entry above at the same index 0.
            DataBind(d);

            //-------------Opt DLI Stress--------------
            // ch1pH DLI
            d = new CfgData5
            (
                new UICtrl_ComboBox(ch1pHDLI, typeof(ComboBoxData.ISMSetup.DLIStress), new Opt(ComboBoxData.ISMSetup.AllChan1.SetUI_ComboBox), new Opt(ComboBoxData.ISMSetup.AllChan1.SaveUI_ComboBox)),
                new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_PH_DLI_STRESS_ADJ, 0)
            );
            // Only the two DLI settings use a combo box. UICtrl_ComboBox receives the control,
            // then a System.Type taken with typeof, then the set command, then the save command,
            // all by position. The two Opt arguments wrap SetUI_ComboBox and SaveUI_ComboBox in
            // that order, so reordering them would hand each method to the other's slot.
            DataBind(d);

            //-------------Duration Time--------------
            // ch1pH CIP Duration Time
            d = new CfgData5
            (
                new UICtrl_TextBox(ch1pHCIPDurationTime, setUICommand: new Opt(TextBoxData.ISMSetup.AllChan1.SetUI_TextBox), saveUICommand: new Opt(TextBoxData.ISMSetup.AllChan1.SaveUI_TextBox)),
                new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_PH_CIP_DURATION_TIME, 0)
            );
            // CIP duration time for channel 1 pH, still using AllChan1.SetUI_TextBox and
            // AllChan1.SaveUI_TextBox like the other channel-1 text boxes.
            DataBind(d);

            // ch1pH SIP Duration Time
            d = new CfgData5
            (
                new UICtrl_TextBox(ch1pHSIPDurationTime, setUICommand: new Opt(TextBoxData.ISMSetup.AllChan1.SetUI_TextBox), saveUICommand: new Opt(TextBoxData.ISMSetup.AllChan1.SaveUI_TextBox)),
                new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_PH_SIP_DURATION_TIME, 0)
            );
            // Last channel-1 pH binding. The block that follows repeats the same ten pH settings
            // for channel 2 in the same order, so a mismatch between the two blocks shows up when
            // they are compared line for line.
            DataBind(d);


            //-------------Opt CIP SIP Max--------------
            // ch2pH CIP Max
            d = new CfgData5
            (
                new UICtrl_TextBox(ch2pHCIPMax, setUICommand: new Opt(TextBoxData.ISMSetup.AllChan2.SetUI_TextBox), saveUICommand: new Opt(TextBoxData.ISMSetup.AllChan2.SaveUI_TextBox)),
                new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_PH_CIP_MAX_VALUE, 1)
            );
            // Start of the channel-2 pH block: ch2pHCIPMax with index 1 and the AllChan2 commands.
            // All three parts switch together. Pairing index 1 with AllChan1 commands, or a ch2
            // control with index 0, would mix the two channels inside one binding.
            DataBind(d);

            // ch2pH CIP  Setting Temperature
            d = new CfgData5
            (
                new UICtrl_TextBox(ch2pHCIPTemp, setUICommand: new Opt(TextBoxData.ISMSetup.AllChan2.SetUI_TextBox), saveUICommand: new Opt(TextBoxData.ISMSetup.AllChan2.SaveUI_TextBox)),
                new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_PH_CIP_TEMP, 1)
            );
            // Channel-2 counterpart of ch1pHCIPTemp: same ID_FS_PH_CIP_TEMP, index 1.
            DataBind(d);

            // ch2pH SIP Max
            d = new CfgData5
            (
                new UICtrl_TextBox(ch2pHSIPMax, setUICommand: new Opt(TextBoxData.ISMSetup.AllChan2.SetUI_TextBox), saveUICommand: new Opt(TextBoxData.ISMSetup.AllChan2.SaveUI_TextBox)),
                new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_PH_SIP_MAX_VALUE, 1)
            );
            // Channel-2 SIP maximum; same ID as ch1pHSIPMax, with 1 in place of 0.
            DataBind(d);

            // ch2pH SIP  Setting Temperature
            d = new CfgData5
            (
                new UICtrl_TextBox(ch2pHSIPTemp, setUICommand: new Opt(TextBoxData.ISMSetup.AllChan2.SetUI_TextBox), saveUICommand: new Opt(TextBoxData.ISMSetup.AllChan2.SaveUI_TextBox)),
                new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_PH_SIP_TEMP, 1)
            );
            // Channel-2 SIP temperature, mirroring ch1pHSIPTemp.
            DataBind(d);

            // ch2pH Clave_Max
            d = new CfgData5
            (
                new UICtrl_TextBox(ch2pHClaveMax, setUICommand: new Opt(TextBoxData.ISMSetup.AllChan2.SetUI_TextBox), saveUICommand: new Opt(TextBoxData.ISMSetup.AllChan2.SaveUI_TextBox)),
                new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_PH_AUTOCLAVE_MAX_VALUE, 1)
            );
            // Channel-2 autoclave maximum under the PH group.
            DataBind(d);

            //-------------Opt TTM/Act Initial--------------
            // ch2pH TTM Initial
            d = new CfgData5
            (
                new UICtrl_TextBox(ch2pHTTMInitial, setUICommand: new Opt(TextBoxData.ISMSetup.AllChan2.SetUI_TextBox), saveUICommand: new Opt(TextBoxData.ISMSetup.AllChan2.SaveUI_TextBox)),
                new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_PH_TTM_INITIAL_VALUE, 1)
            );
            // Channel-2 TTM initial value for pH, index 1.
            DataBind(d);

            // ch2pH Act Initial
            d = new CfgData5
            (
                new UICtrl_TextBox(ch2pHACTInitial, setUICommand: new Opt(TextBoxData.ISMSetup.AllChan2.SetUI_TextBox), saveUICommand: new Opt(TextBoxData.ISMSetup.AllChan2.SaveUI_TextBox)),
                new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_PH_ACT_INITIAL_VALUE, 1)
            );
            // Channel-2 ACT initial value. Its ID, like the TTM ID above, matches channel 1, with
            // only the index changed.
            DataBind(d);

            //-------------Opt DLI Stress--------------
            // ch2pH DLI
            d = new CfgData5
            (
                new UICtrl_ComboBox(ch2pHDLI, typeof(ComboBoxData.ISMSetup.DLIStress), new Opt(ComboBoxData.ISMSetup.AllChan2.SetUI_ComboBox), new Opt(ComboBoxData.ISMSetup.AllChan2.SaveUI_ComboBox)),
                new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_PH_DLI_STRESS_ADJ, 1)
            );
            // The channel-2 DLI combo box is given the same DLIStress type as channel 1. Its set
            // and save commands come from ComboBoxData.ISMSetup.AllChan2 rather than AllChan1,
            // which is the only difference between the two DLI bindings apart from the control and
            // the index.
            DataBind(d);

            //-------------Duration Time--------------
            // ch2pH CIP Duration Time
            d = new CfgData5
            (
                new UICtrl_TextBox(ch2pHCIPDurationTime, setUICommand: new Opt(TextBoxData.ISMSetup.AllChan2.SetUI_TextBox), saveUICommand: new Opt(TextBoxData.ISMSetup.AllChan2.SaveUI_TextBox)),
                new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_PH_CIP_DURATION_TIME, 1)
            );
            // Channel-2 CIP duration time, index 1.
            DataBind(d);

            // ch2pH SIP Duration Time
            d = new CfgData5
            (
                new UICtrl_TextBox(ch2pHSIPDurationTime, setUICommand: new Opt(TextBoxData.ISMSetup.AllChan2.SetUI_TextBox), saveUICommand: new Opt(TextBoxData.ISMSetup.AllChan2.SaveUI_TextBox)),
                new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_PH_SIP_DURATION_TIME, 1)
            );
            // Ends the pH settings. Each channel has ten: five CIP/SIP/autoclave values, two
            // initial values, one DLI combo box and two duration times.
            DataBind(d);

            //-------------Opt 1WCIP SIP Max--------------
            // ch1 Cond 1W CIP Max
            d = new CfgData5
            (
                new UICtrl_TextBox(ch1Cond1WCIPMax, setUICommand: new Opt(TextBoxData.ISMSetup.AllChan1.SetUI_TextBox), saveUICommand: new Opt(TextBoxData.ISMSetup.AllChan1.SaveUI_TextBox)),
                new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_COND_1W_CIP_MAX_VALUE, 0)
            );
            // First COND_1W binding for channel 1. This group and the COND_RS group that follows
            // are kept apart: they use different IDs (ID_FS_COND_1W_... versus ID_FS_COND_RS_...)
            // and different controls (ch1Cond1W... versus ch1Cond...). A change to one therefore
            // does not carry over to the other.
            DataBind(d);

            // ch1 Cond 1W CIP  Setting Temperature
            d = new CfgData5
            (
                new UICtrl_TextBox(ch1Cond1WCIPTemp, setUICommand: new Opt(TextBoxData.ISMSetup.AllChan1.SetUI_TextBox), saveUICommand: new Opt(TextBoxData.ISMSetup.AllChan1.SaveUI_TextBox)),
                new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_COND_1W_CIP_TEMP, 0)
            );
            // COND_1W CIP temperature, index 0, AllChan1 commands.
            DataBind(d);

            // ch1 Cond 1W SIP Max
            d = new CfgData5
            (
                new UICtrl_TextBox(ch1Cond1WSIPMax, setUICommand: new Opt(TextBoxData.ISMSetup.AllChan1.SetUI_TextBox), saveUICommand: new Opt(TextBoxData.ISMSetup.AllChan1.SaveUI_TextBox)),
                new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_COND_1W_SIP_MAX_VALUE, 0)
            );
            // COND_1W SIP maximum for channel 1.
            DataBind(d);

            // ch1 Cond 1W SIP  Setting Temperature
            d = new CfgData5
            (
                new UICtrl_TextBox(ch1Cond1WSIPTemp, setUICommand: new Opt(TextBoxData.ISMSetup.AllChan1.SetUI_TextBox), saveUICommand: new Opt(TextBoxData.ISMSetup.AllChan1.SaveUI_TextBox)),
                new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_COND_1W_SIP_TEMP, 0)
            );
            // COND_1W SIP temperature. Unlike PH and O2, this group has no autoclave maximum and
            // no initial values.
            DataBind(d);


            //-------------Duration Time--------------
            // ch1 Cond 1W CIP Duration Time
            d = new CfgData5
            (
                new UICtrl_TextBox(ch1Cond1WCIPDurationTime, setUICommand: new Opt(TextBoxData.ISMSetup.AllChan1.SetUI_TextBox), saveUICommand: new Opt(TextBoxData.ISMSetup.AllChan1.SaveUI_TextBox)),
                new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_COND_1W_CIP_DURATION_TIME, 0)
            );
            // Duration times appear in the COND_1W group but not in the COND_RS group, which has a
            // calibration interval in their place.
            DataBind(d);

            // ch1 Cond 1W SIP Duration Time
            d = new CfgData5
            (
                new UICtrl_TextBox(ch1Cond1WSIPDurationTime, setUICommand: new Opt(TextBoxData.ISMSetup.AllChan1.SetUI_TextBox), saveUICommand: new Opt(TextBoxData.ISMSetup.AllChan1.SaveUI_TextBox)),
                new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_COND_1W_SIP_DURATION_TIME, 0)
            );
            // Last of the six COND_1W bindings for channel 1.
            DataBind(d);



            //-------------Opt CondCIP SIP Max--------------
            // ch1 Cond CIP Max
            d = new CfgData5
            (
                new UICtrl_TextBox(ch1CondCIPMax, setUICommand: new Opt(TextBoxData.ISMSetup.AllChan1.SetUI_TextBox), saveUICommand: new Opt(TextBoxData.ISMSetup.AllChan1.SaveUI_TextBox)),
                new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_COND_RS_CIP_MAX_VALUE, 0)
            );
            // First COND_RS binding for channel 1. The control name ch1CondCIPMax carries no RS
            // marker while its ID does, so the control name alone does not show which ID group it
            // belongs to.
            DataBind(d);

            // ch1 Cond CIP  Setting Temperature
            d = new CfgData5
            (
                new UICtrl_TextBox(ch1CondCIPTemp, setUICommand: new Opt(TextBoxData.ISMSetup.AllChan1.SetUI_TextBox), saveUICommand: new Opt(TextBoxData.ISMSetup.AllChan1.SaveUI_TextBox)),
                new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_COND_RS_CIP_TEMP, 0)
            );
            // COND_RS CIP temperature, index 0.
            DataBind(d);

            // ch1 Cond SIP Max
            d = new CfgData5
            (
                new UICtrl_TextBox(ch1CondSIPMax, setUICommand: new Opt(TextBoxData.ISMSetup.AllChan1.SetUI_TextBox), saveUICommand: new Opt(TextBoxData.ISMSetup.AllChan1.SaveUI_TextBox)),
                new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_COND_RS_SIP_MAX_VALUE, 0)
            );
            // COND_RS SIP maximum, index 0.
            DataBind(d);

            // ch1 Cond SIP  Setting Temperature
            d = new CfgData5
            (
                new UICtrl_TextBox(ch1CondSIPTemp, setUICommand: new Opt(TextBoxData.ISMSetup.AllChan1.SetUI_TextBox), saveUICommand: new Opt(TextBoxData.ISMSetup.AllChan1.SaveUI_TextBox)),
                new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_COND_RS_SIP_TEMP, 0)
            );
            // COND_RS SIP temperature, index 0.
            DataBind(d);

            //-------------Opt CondCal Intecal Time--------------
            // ch1 Cond Cal Intervel
            d = new CfgData5
            (
                new UICtrl_TextBox(ch1CondCalInterval, setUICommand: new Opt(TextBoxData.ISMSetup.CondCalInterval.SetUI_TextBox), saveUICommand: new Opt(TextBoxData.ISMSetup.CondCalInterval.SaveUI_TextBox)),
                new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_COND_RS_CAL_INTERVAL, 0)
            );
            // The calibration interval is the one text box whose commands come from
            // TextBoxData.ISMSetup.CondCalInterval instead of AllChan1. The channel is still told
            // apart by the index 0 on the storage side. Its channel-2 counterpart further down
            // uses the same command class with index 1.
            DataBind(d);


            //-------------Opt 1WCIP SIP Max--------------
            // ch2 Cond 1W CIP Max
            d = new CfgData5
            (
                new UICtrl_TextBox(ch2Cond1WCIPMax, setUICommand: new Opt(TextBoxData.ISMSetup.AllChan2.SetUI_TextBox), saveUICommand: new Opt(TextBoxData.ISMSetup.AllChan2.SaveUI_TextBox)),
                new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_COND_1W_CIP_MAX_VALUE, 1)
            );
            // Start of channel-2 COND_1W, mirroring the channel-1 block with index 1 and AllChan2
            // commands.
            DataBind(d);

            // ch2 Cond 1W CIP  Setting Temperature
            d = new CfgData5
            (
                new UICtrl_TextBox(ch2Cond1WCIPTemp, setUICommand: new Opt(TextBoxData.ISMSetup.AllChan2.SetUI_TextBox), saveUICommand: new Opt(TextBoxData.ISMSetup.AllChan2.SaveUI_TextBox)),
                new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_COND_1W_CIP_TEMP, 1)
            );
            // Channel-2 COND_1W CIP temperature.
            DataBind(d);

            // ch2 Cond 1W SIP Max
            d = new CfgData5
            (
                new UICtrl_TextBox(ch2Cond1WSIPMax, setUICommand: new Opt(TextBoxData.ISMSetup.AllChan2.SetUI_TextBox), saveUICommand: new Opt(TextBoxData.ISMSetup.AllChan2.SaveUI_TextBox)),
                new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_COND_1W_SIP_MAX_VALUE, 1)
            );
            // Channel-2 COND_1W SIP maximum.
            DataBind(d);

            // ch2 Cond 1W SIP  Setting Temperature
            d = new CfgData5
            (
                new UICtrl_TextBox(ch2Cond1WSIPTemp, setUICommand: new Opt(TextBoxData.ISMSetup.AllChan2.SetUI_TextBox), saveUICommand: new Opt(TextBoxData.ISMSetup.AllChan2.SaveUI_TextBox)),
                new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_COND_1W_SIP_TEMP, 1)
            );
            // Channel-2 COND_1W SIP temperature.
            DataBind(d);

            //-------------Duration Time--------------
            // ch2 Cond 1W CIP Duration Time
            d = new CfgData5
            (
                new UICtrl_TextBox(ch2Cond1WCIPDurationTime, setUICommand: new Opt(TextBoxData.ISMSetup.AllChan2.SetUI_TextBox), saveUICommand: new Opt(TextBoxData.ISMSetup.AllChan2.SaveUI_TextBox)),
                new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_COND_1W_CIP_DURATION_TIME, 1)
            );
            // Channel-2 COND_1W CIP duration time.
            DataBind(d);

            // ch2 Cond 1W SIP Duration Time
            d = new CfgData5
            (
                new UICtrl_TextBox(ch2Cond1WSIPDurationTime, setUICommand: new Opt(TextBoxData.ISMSetup.AllChan2.SetUI_TextBox), saveUICommand: new Opt(TextBoxData.ISMSetup.AllChan2.SaveUI_TextBox)),
                new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_COND_1W_SIP_DURATION_TIME, 1)
            );
            // Closes channel-2 COND_1W with the same six bindings as channel 1.
            DataBind(d);

            //-------------Opt CondCIP SIP Max--------------
            // ch2 Cond CIP Max
            d = new CfgData5
            (
                new UICtrl_TextBox(ch2CondCIPMax, setUICommand: new Opt(TextBoxData.ISMSetup.AllChan2.SetUI_TextBox), saveUICommand: new Opt(TextBoxData.ISMSetup.AllChan2.SaveUI_TextBox)),
                new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_COND_RS_CIP_MAX_VALUE, 1)
            );
            // Start of channel-2 COND_RS, same five settings in the same order as the channel-1
            // COND_RS block.
            DataBind(d);

            // ch2 Cond CIP  Setting Temperature
            d = new CfgData5
            (
                new UICtrl_TextBox(ch2CondCIPTemp, setUICommand: new Opt(TextBoxData.ISMSetup.AllChan2.SetUI_TextBox), saveUICommand: new Opt(TextBoxData.ISMSetup.AllChan2.SaveUI_TextBox)),
                new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_COND_RS_CIP_TEMP, 1)
            );
            // Channel-2 COND_RS CIP temperature, index 1.
            DataBind(d);

            // ch2 Cond SIP Max
            d = new CfgData5
            (
                new UICtrl_TextBox(ch2CondSIPMax, setUICommand: new Opt(TextBoxData.ISMSetup.AllChan2.SetUI_TextBox), saveUICommand: new Opt(TextBoxData.ISMSetup.AllChan2.SaveUI_TextBox)),
                new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_COND_RS_SIP_MAX_VALUE, 1)
            );
            // Channel-2 COND_RS SIP maximum, index 1.
            DataBind(d);

            // ch2 Cond SIP  Setting Temperature
            d = new CfgData5
            (
                new UICtrl_TextBox(ch2CondSIPTemp, setUICommand: new Opt(TextBoxData.ISMSetup.AllChan2.SetUI_TextBox), saveUICommand: new Opt(TextBoxData.ISMSetup.AllChan2.SaveUI_TextBox)),
                new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_COND_RS_SIP_TEMP, 1)
            );
            // Channel-2 COND_RS SIP temperature, index 1.
            DataBind(d);

            //-------------Opt CondCal Intecal Time--------------
            // ch2 Cond Cal Intervel
            d = new CfgData5
            (
                new UICtrl_TextBox(ch2CondCalInterval, setUICommand: new Opt(TextBoxData.ISMSetup.CondCalInterval.SetUI_TextBox), saveUICommand: new Opt(TextBoxData.ISMSetup.CondCalInterval.SaveUI_TextBox)),
                new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_COND_RS_CAL_INTERVAL, 1)
            );
            // Channel-2 calibration interval. It wraps the same CondCalInterval set and save
            // methods as ch1CondCalInterval, so the two channels' command objects are separate Opt
            // instances but point at identical methods; only the control and the index 1 differ.
            DataBind(d);

            //-------------Opt SAN Max--------------
            // ch1 SAN Max
            d = new CfgData5
            (
                new UICtrl_TextBox(ch1O3SANMax, setUICommand: new Opt(TextBoxData.ISMSetup.AllChan1.SetUI_TextBox), saveUICommand: new Opt(TextBoxData.ISMSetup.AllChan1.SaveUI_TextBox)),
                new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_O3_SAN_MAX_VALUE, 0)
            );
            // The channel-1 O3 group opens with the SAN maximum. This group binds no CIP, SIP,
            // temperature or duration values. It has only the SAN maximum, the two initial values,
            // the two concentration limits and the cycle time.
            DataBind(d);


            //-------------Opt TTM/Act Initial--------------
            // ch1 O3 TTM Initial
            d = new CfgData5
            (
                new UICtrl_TextBox(ch1O3TTMInitial, setUICommand: new Opt(TextBoxData.ISMSetup.AllChan1.SetUI_TextBox), saveUICommand: new Opt(TextBoxData.ISMSetup.AllChan1.SaveUI_TextBox)),
                new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_O3_TTM_INITIAL_VALUE, 0)
            );
            // O3 TTM initial value, index 0.
            DataBind(d);

            // ch1 O3 Act Initial
            d = new CfgData5
            (
                new UICtrl_TextBox(ch1O3ACTInitial, setUICommand: new Opt(TextBoxData.ISMSetup.AllChan1.SetUI_TextBox), saveUICommand: new Opt(TextBoxData.ISMSetup.AllChan1.SaveUI_TextBox)),
                new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_O3_ACT_INITIAL_VALUE, 0)
            );
            // O3 ACT initial value, paired with the TTM entry above.
            DataBind(d);

            //-------------Opt O3 Conc--------------
            // ch1 O3 Conc
            d = new CfgData5
            (
                new UICtrl_TextBox(ch1O3Conc, setUICommand: new Opt(TextBoxData.ISMSetup.AllChan1.SetUI_TextBox), saveUICommand: new Opt(TextBoxData.ISMSetup.AllChan1.SaveUI_TextBox)),
                new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_O3_CONCMAX, 0)
            );
            // The ch1O3Conc box is bound to ID_FS_O3_CONCMAX, the upper limit, although its name
            // has no Max. The lower limit below goes with ch1O3ConcMin and ID_FS_O3_CONCMIN.
            DataBind(d);

            // ch1 O3 Conc Min
            d = new CfgData5
            (
                new UICtrl_TextBox(ch1O3ConcMin, setUICommand: new Opt(TextBoxData.ISMSetup.AllChan1.SetUI_TextBox), saveUICommand: new Opt(TextBoxData.ISMSetup.AllChan1.SaveUI_TextBox)),
                new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_O3_CONCMIN, 0)
            );
            // Lower O3 concentration limit for channel 1, with the same AllChan1 commands as the
            // upper one. Nothing in these two bindings relates the two values to each other.
            DataBind(d);

            //-------------Opt O3 Concdition SanCycleTime / Conc--------------
            // ch1 O3 Concdition SanCycleTime / Conc
            d = new CfgData5
            (
                new UICtrl_TextBox(ch1O3SanCycle, setUICommand: new Opt(TextBoxData.ISMSetup.AllChan1.SetUI_TextBox), saveUICommand: new Opt(TextBoxData.ISMSetup.AllChan1.SaveUI_TextBox)),
                new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_O3_CYCLETIME, 0)
            );
            // Cycle time ends the six O3 bindings for channel 1; the control ch1O3SanCycle maps to
            // ID_FS_O3_CYCLETIME.
            DataBind(d);

            //-------------Opt SAN Max--------------
            // ch2 O3 SAN Max
            d = new CfgData5
            (
                new UICtrl_TextBox(ch2O3SANMax, setUICommand: new Opt(TextBoxData.ISMSetup.AllChan2.SetUI_TextBox), saveUICommand: new Opt(TextBoxData.ISMSetup.AllChan2.SaveUI_TextBox)),
                new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_O3_SAN_MAX_VALUE, 1)
            );
            // Channel-2 O3 block: the same six settings in the same order, with index 1 and
            // AllChan2 commands.
            DataBind(d);

            //-------------Opt TTM/Act Initial--------------
            // ch2 O3 TTM Initial
            d = new CfgData5
            (
                new UICtrl_TextBox(ch2O3TTMInitial, setUICommand: new Opt(TextBoxData.ISMSetup.AllChan2.SetUI_TextBox), saveUICommand: new Opt(TextBoxData.ISMSetup.AllChan2.SaveUI_TextBox)),
                new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_O3_TTM_INITIAL_VALUE, 1)
            );
            // Channel-2 O3 TTM initial value.
            DataBind(d);

            // ch2 O3 Act Initial
            d = new CfgData5
            (
                new UICtrl_TextBox(ch2O3ACTInitial, setUICommand: new Opt(TextBoxData.ISMSetup.AllChan2.SetUI_TextBox), saveUICommand: new Opt(TextBoxData.ISMSetup.AllChan2.SaveUI_TextBox)),
                new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_O3_ACT_INITIAL_VALUE, 1)
            );
            // Channel-2 O3 ACT initial value.
            DataBind(d);

            //-------------Opt O3 Conc--------------
            // ch2 O3 Conc
            d = new CfgData5
            (
                new UICtrl_TextBox(ch2O3Conc, setUICommand: new Opt(TextBoxData.ISMSetup.AllChan2.SetUI_TextBox), saveUICommand: new Opt(TextBoxData.ISMSetup.AllChan2.SaveUI_TextBox)),
                new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_O3_CONCMAX, 1)
            );
            // As on channel 1, ch2O3Conc is bound to the CONCMAX ID.
            DataBind(d);

            // ch2 O3 Conc Min
            d = new CfgData5
            (
                new UICtrl_TextBox(ch2O3ConcMin, setUICommand: new Opt(TextBoxData.ISMSetup.AllChan2.SetUI_TextBox), saveUICommand: new Opt(TextBoxData.ISMSetup.AllChan2.SaveUI_TextBox)),
                new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_O3_CONCMIN, 1)
            );
            // Channel-2 O3 lower concentration limit, ID_FS_O3_CONCMIN at index 1.
            DataBind(d);

            //-------------Opt O3 Concdition SanCycleTime / Conc--------------
            // ch2 O3 Concdition SanCycleTime / Conc
            d = new CfgData5
            (
                new UICtrl_TextBox(ch2O3SanCycle, setUICommand: new Opt(TextBoxData.ISMSetup.AllChan2.SetUI_TextBox), saveUICommand: new Opt(TextBoxData.ISMSetup.AllChan2.SaveUI_TextBox)),
                new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_O3_CYCLETIME, 1)
            );
            // Channel-2 O3 cycle time, closing the O3 group.
            DataBind(d);

            //-------------Opt CIP SIP Max--------------
            // ch1o2 CIP Max
            d = new CfgData5
            (
                new UICtrl_TextBox(ch1O2CIPMax, setUICommand: new Opt(TextBoxData.ISMSetup.AllChan1.SetUI_TextBox), saveUICommand: new Opt(TextBoxData.ISMSetup.AllChan1.SaveUI_TextBox)),
                new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_O2_CIP_MAX_VALUE, 0)
            );
            // Channel-1 O2 group. It has the same CIP/SIP/autoclave, initial and duration settings
            // as PH, but no DLI combo box, for nine bindings in all.
            DataBind(d);

            // ch1o2 CIP  Setting Temperature
            d = new CfgData5
            (
                new UICtrl_TextBox(ch1O2CIPTemp, setUICommand: new Opt(TextBoxData.ISMSetup.AllChan1.SetUI_TextBox), saveUICommand: new Opt(TextBoxData.ISMSetup.AllChan1.SaveUI_TextBox)),
                new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_O2_CIP_TEMP, 0)
            );
            // O2 CIP temperature, index 0.
            DataBind(d);

            // ch1o2 SIP Max
            d = new CfgData5
            (
                new UICtrl_TextBox(ch1O2SIPMax, setUICommand: new Opt(TextBoxData.ISMSetup.AllChan1.SetUI_TextBox), saveUICommand: new Opt(TextBoxData.ISMSetup.AllChan1.SaveUI_TextBox)),
                new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_O2_SIP_MAX_VALUE, 0)
            );
            // O2 SIP maximum, index 0.
            DataBind(d);

            // ch1o2 SIP  Setting Temperature
            d = new CfgData5
            (
                new UICtrl_TextBox(ch1O2SIPTemp, setUICommand: new Opt(TextBoxData.ISMSetup.AllChan1.SetUI_TextBox), saveUICommand: new Opt(TextBoxData.ISMSetup.AllChan1.SaveUI_TextBox)),
                new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_O2_SIP_TEMP, 0)
            );
            // O2 SIP temperature, index 0.
            DataBind(d);

            // ch1o2 Clave_Max
            d = new CfgData5
            (
                new UICtrl_TextBox(ch1O2ClaveMax, setUICommand: new Opt(TextBoxData.ISMSetup.AllChan1.SetUI_TextBox), saveUICommand: new Opt(TextBoxData.ISMSetup.AllChan1.SaveUI_TextBox)),
                new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_O2_AUTOCLAVE_MAX_VALUE, 0)
            );
            // O2 autoclave maximum, the only autoclave entry outside the PH group.
            DataBind(d);

            //-------------Opt TTM/Act Initial--------------
            // ch1o2 TTM Initial
            d = new CfgData5
            (
                new UICtrl_TextBox(ch1O2TTMInitial, setUICommand: new Opt(TextBoxData.ISMSetup.AllChan1.SetUI_TextBox), saveUICommand: new Opt(TextBoxData.ISMSetup.AllChan1.SaveUI_TextBox)),
                new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_O2_TTM_INITIAL_VALUE, 0)
            );
            // O2 TTM initial value, index 0.
            DataBind(d);


            // ch1o2 Act Initial
            d = new CfgData5
            (
                new UICtrl_TextBox(ch1O2ACTInitial, setUICommand: new Opt(TextBoxData.ISMSetup.AllChan1.SetUI_TextBox), saveUICommand: new Opt(TextBoxData.ISMSetup.AllChan1.SaveUI_TextBox)),
                new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_O2_ACT_INITIAL_VALUE, 0)
            );
            // O2 ACT initial value, index 0.
            DataBind(d);

            //-------------Duration Time--------------
            // ch1o2 CIP Duration Time
            d = new CfgData5
            (
                new UICtrl_TextBox(ch1O2CIPDurationTime, setUICommand: new Opt(TextBoxData.ISMSetup.AllChan1.SetUI_TextBox), saveUICommand: new Opt(TextBoxData.ISMSetup.AllChan1.SaveUI_TextBox)),
                new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_O2_CIP_DURATION_TIME, 0)
            );
            // O2 CIP duration time for channel 1.
            DataBind(d);

            // ch1o2 SIP Duration Time
            d = new CfgData5
            (
                new UICtrl_TextBox(ch1O2SIPDurationTime, setUICommand: new Opt(TextBoxData.ISMSetup.AllChan1.SetUI_TextBox), saveUICommand: new Opt(TextBoxData.ISMSetup.AllChan1.SaveUI_TextBox)),
                new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_O2_SIP_DURATION_TIME, 0)
            );
            // Last channel-1 O2 binding.
            DataBind(d);


            //-------------Opt CIP SIP Max--------------
            // ch2 O2 CIP Max
            d = new CfgData5
            (
                new UICtrl_TextBox(ch2O2CIPMax, setUICommand: new Opt(TextBoxData.ISMSetup.AllChan2.SetUI_TextBox), saveUICommand: new Opt(TextBoxData.ISMSetup.AllChan2.SaveUI_TextBox)),
                new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_O2_CIP_MAX_VALUE, 1)
            );
            // Channel-2 O2 block, following the channel-1 order with index 1 and AllChan2
            // commands.
            DataBind(d);

            // ch2 O2 CIP  Setting Temperature
            d = new CfgData5
            (
                new UICtrl_TextBox(ch2O2CIPTemp, setUICommand: new Opt(TextBoxData.ISMSetup.AllChan2.SetUI_TextBox), saveUICommand: new Opt(TextBoxData.ISMSetup.AllChan2.SaveUI_TextBox)),
                new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_O2_CIP_TEMP, 1)
            );
            // Channel-2 O2 CIP temperature.
            DataBind(d);

            // ch2 O2 SIP Max
            d = new CfgData5
            (
                new UICtrl_TextBox(ch2O2SIPMax, setUICommand: new Opt(TextBoxData.ISMSetup.AllChan2.SetUI_TextBox), saveUICommand: new Opt(TextBoxData.ISMSetup.AllChan2.SaveUI_TextBox)),
                new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_O2_SIP_MAX_VALUE, 1)
            );
            // Channel-2 O2 SIP maximum.
            DataBind(d);

            // ch2 O2 SIP  Setting Temperature
            d = new CfgData5
            (
                new UICtrl_TextBox(ch2O2SIPTemp, setUICommand: new Opt(TextBoxData.ISMSetup.AllChan2.SetUI_TextBox), saveUICommand: new Opt(TextBoxData.ISMSetup.AllChan2.SaveUI_TextBox)),
                new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_O2_SIP_TEMP, 1)
            );
            // Channel-2 O2 SIP temperature.
            DataBind(d);

            // ch2 O2 Clave_Max
            d = new CfgData5
            (
                new UICtrl_TextBox(ch2O2ClaveMax, setUICommand: new Opt(TextBoxData.ISMSetup.AllChan2.SetUI_TextBox), saveUICommand: new Opt(TextBoxData.ISMSetup.AllChan2.SaveUI_TextBox)),
                new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_O2_AUTOCLAVE_MAX_VALUE, 1)
            );
            // Channel-2 O2 autoclave maximum.
            DataBind(d);

            //-------------Opt TTM/Act Initial--------------
            // ch2 O2 TTM Initial
            d = new CfgData5
            (
                new UICtrl_TextBox(ch2O2TTMInitial, setUICommand: new Opt(TextBoxData.ISMSetup.AllChan2.SetUI_TextBox), saveUICommand: new Opt(TextBoxData.ISMSetup.AllChan2.SaveUI_TextBox)),
                new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_O2_TTM_INITIAL_VALUE, 1)
            );
            // Channel-2 O2 TTM initial value.
            DataBind(d);

            // ch2 O2 Act Initial
            d = new CfgData5
            (
                new UICtrl_TextBox(ch2O2ACTInitial, setUICommand: new Opt(TextBoxData.ISMSetup.AllChan2.SetUI_TextBox), saveUICommand: new Opt(TextBoxData.ISMSetup.AllChan2.SaveUI_TextBox)),
                new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_O2_ACT_INITIAL_VALUE, 1)
            );
            // Channel-2 O2 ACT initial value.
            DataBind(d);

            //-------------Duration Time--------------
            // ch2 O2 CIP Duration Time
            d = new CfgData5
            (
                new UICtrl_TextBox(ch2O2CIPDurationTime, setUICommand: new Opt(TextBoxData.ISMSetup.AllChan2.SetUI_TextBox), saveUICommand: new Opt(TextBoxData.ISMSetup.AllChan2.SaveUI_TextBox)),
                new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_O2_CIP_DURATION_TIME, 1)
            );
            // Channel-2 O2 CIP duration time.
            DataBind(d);

            // ch2 O2 SIP Duration Time
            d = new CfgData5
            (
                new UICtrl_TextBox(ch2O2SIPDurationTime, setUICommand: new Opt(TextBoxData.ISMSetup.AllChan2.SetUI_TextBox), saveUICommand: new Opt(TextBoxData.ISMSetup.AllChan2.SaveUI_TextBox)),
                new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_O2_SIP_DURATION_TIME, 1)
            );
            // Final binding of the method: channel-2 O2 SIP duration time at index 1. Across the
            // method there are 72 DataBind calls, 36 per channel: 10 PH, 6 COND_1W, 5 COND_RS, 6
            // O3 and 9 O2.
            DataBind(d);
        }
    }
}
