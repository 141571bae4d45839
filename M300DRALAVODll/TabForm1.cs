/*
 * Links controls on the channel setup, digital input and display parts of the form to non-volatile
 * memory items, with one binding per control. Each binding pairs a UI control wrapper with a
 * MainNVMem item. That item is named by an E_NVMEM_M_FS_ID value and a second number, which is 0
 * or 1 for most channel and input pairs. The binding is wrapped in CfgData2 or CfgData3 and then
 * handed to DataBind. Some wrappers also get Opt-wrapped helpers from ComboBoxData, TextBoxData,
 * PanelData or RadioButtonData: a set method and, for all but the panels, a save method. The
 * methods only build and register bindings, and the control fields are read at the moment each
 * binding is built.
 */
using System.Windows.Forms;

namespace M300DRALAVODll
{
    public partial class TabForm1 : Form
    {
        /// <summary>
        /// Binds, for each of two channels, a name text box, an ISM or analog radio pair, a
        /// temperature source and value, and a panel. Every setting except the panel appears once
        /// for channel 1 and once for channel 2, with the same ID and helpers, differing only in
        /// the control and the number.
        /// </summary>
        private void BindUIData_ChannelSetup()
        {
            // Channel 1's name uses the ID_FS_CHAN_DESC item at 0 with the extra true argument,
            // which the instrument tag binding also passes. Channel 2's name below uses 7 rather
            // than 1 for the same item.
            CfgData temp3 = new CfgData2(
                                new UICtrl_TextBox(ch1Name),
                                new MainNVMem(
                                    E_NVMEM_M_FS_ID.ID_FS_CHAN_DESC,
                                    0,true)
                            );
            this.DataBind(temp3);

            CfgData temp4 = new CfgData2(
                                new UICtrl_TextBox(ch2Name),
                                new MainNVMem(
                                    E_NVMEM_M_FS_ID.ID_FS_CHAN_DESC,
                                    7,true)
                            );
            this.DataBind(temp4);
            // The ISM and analog buttons of one channel share ID_FS_CHANNEL_ATTRIBUTE and the same
            // index. They differ only in their second constructor argument, 1 for ISM and 0 for
            // analog, so the pair covers two values of one stored item. Channel 1 uses index 0 and
            // channel 2 uses index 1.
            CfgData temp71 = new CfgData2(
                                                new UICtrl_RadioButton(rBCh1ISM, 1),
                                                new MainNVMem(
                                                    E_NVMEM_M_FS_ID.ID_FS_CHANNEL_ATTRIBUTE,
                                                    0)
            );
            this.DataBind(temp71);

            CfgData temp72 = new CfgData2(
                                                new UICtrl_RadioButton(rBCh1Analog, 0),
                                                new MainNVMem(
                                                    E_NVMEM_M_FS_ID.ID_FS_CHANNEL_ATTRIBUTE,
                                                    0)
            );
            this.DataBind(temp72);

            CfgData temp73 = new CfgData2(
                                                new UICtrl_RadioButton(rBCh2ISM, 1),
                                                new MainNVMem(
                                                    E_NVMEM_M_FS_ID.ID_FS_CHANNEL_ATTRIBUTE,
                                                    1)
            );
            this.DataBind(temp73);

            CfgData temp74 = new CfgData2(
                                                new UICtrl_RadioButton(rBCh2Analog, 0),
                                                new MainNVMem(
                                                    E_NVMEM_M_FS_ID.ID_FS_CHANNEL_ATTRIBUTE,
                                                    1)
            );
            this.DataBind(temp74);

            // The temperature source combo boxes and value text boxes are built with CfgData3
            // rather than CfgData2. Each gets set and save helpers from ComboBoxData or
            // TextBoxData, with index 0 for channel 1 and 1 for channel 2.
            CfgData temp7 = new CfgData3(
                                new UICtrl_ComboBox(
                                    ch1TSource,
                                    new Opt(ComboBoxData.ChannelSetup.TSource.SetUI_ComboBox),
                                    new Opt(ComboBoxData.ChannelSetup.TSource.SaveUI_ComboBox)
                                ),
                                new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_TEMPCFG_SOURCE, 0));
            this.DataBind(temp7);
          
            CfgData temp8 = new CfgData3(
                                new UICtrl_ComboBox(
                                    ch2TSource,
                                    new Opt(ComboBoxData.ChannelSetup.TSource.SetUI_ComboBox),
                                    new Opt(ComboBoxData.ChannelSetup.TSource.SaveUI_ComboBox)
                                ),
                                new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_TEMPCFG_SOURCE, 1));
            this.DataBind(temp8);

            CfgData temp9 = new CfgData3(
                                new UICtrl_TextBox(
                                    ch1TValue,
                                    new Opt(TextBoxData.ChannelSetup.TValue.SetUI_TextBox),
                                    new Opt(TextBoxData.ChannelSetup.TValue.SaveUI_TextBox)
                                ),
                                new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_TEMPCFG_TEMPVAL, 0));
            this.DataBind(temp9);
            
            CfgData temp10 = new CfgData3(
                                new UICtrl_TextBox(
                                    ch2TValue,
                                    new Opt(TextBoxData.ChannelSetup.TValue.SetUI_TextBox),
                                    new Opt(TextBoxData.ChannelSetup.TValue.SaveUI_TextBox)
                                ),
                                new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_TEMPCFG_TEMPVAL, 1));
            this.DataBind(temp10);
          

            // Panel bindings take only the control wrapper and a set helper, with no MainNVMem
            // item and no save helper. Chan1 and Chan2 each have their own helper rather than one
            // shared helper with an index.
            CfgData temp15 = new CfgData2(
                                new UICtrl_Panel(
                                    panelChan1,
                                    new Opt(PanelData.ChannelSetup.Chan1.SetUI_Panel)
                                )
                            );
            this.DataBind(temp15);

            CfgData temp16 = new CfgData2(
                                new UICtrl_Panel(
                                    panelChan2,
                                    new Opt(PanelData.ChannelSetup.Chan2.SetUI_Panel)
                                )
                            );
            this.DataBind(temp16);


        }
        /// <summary>
        /// Binds the per-input state combo boxes and the per-channel hold input combo boxes, all
        /// through CfgData2 with set and save helpers.
        /// </summary>
        private void BindUIData_DigitalInputs()
        {
            // DI1State and DI2State share the State helpers and differ only in the
            // ID_FS_DIGITAL_INPUT_STATUS index, 0 and 1.
            CfgData temp27 = new CfgData2(
                                new UICtrl_ComboBox(
                                    DI1State,
                                    new Opt(ComboBoxData.DigitalInputs.State.SetUI_ComboBox),
                                    new Opt(ComboBoxData.DigitalInputs.State.SaveUI_ComboBox)
                                ),
                                new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_DIGITAL_INPUT_STATUS, 0));
            this.DataBind(temp27);

            CfgData temp28 = new CfgData2(
                                new UICtrl_ComboBox(
                                    DI2State,
                                    new Opt(ComboBoxData.DigitalInputs.State.SetUI_ComboBox),
                                    new Opt(ComboBoxData.DigitalInputs.State.SaveUI_ComboBox)
                                ),
                                new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_DIGITAL_INPUT_STATUS, 1));
            this.DataBind(temp28);


            // The hold combo boxes use ID_FS_CHANNEL_HOLD_DIN, with 0 for ch1DinHold and 1 for
            // ch2DinHold, through the HoldDin helpers.
            CfgData temp29 = new CfgData2(
                                new UICtrl_ComboBox(
                                    ch1DinHold,
                                    new Opt(ComboBoxData.DigitalInputs.HoldDin.SetUI_ComboBox),
                                    new Opt(ComboBoxData.DigitalInputs.HoldDin.SaveUI_ComboBox)
                                ),
                                new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_CHANNEL_HOLD_DIN, 0));
            this.DataBind(temp29);

            CfgData temp30 = new CfgData2(
                                new UICtrl_ComboBox(
                                    ch2DinHold,
                                    new Opt(ComboBoxData.DigitalInputs.HoldDin.SetUI_ComboBox),
                                    new Opt(ComboBoxData.DigitalInputs.HoldDin.SaveUI_ComboBox)
                                ),
                                new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_CHANNEL_HOLD_DIN, 1));
            this.DataBind(temp30);
        }
        /// <summary>
        /// Binds the instrument tag, the four backlight settings and the measurement display mode,
        /// all at index 0.
        /// </summary>
        private void BindUIData_Display()
        {
            CfgData temp34 = new CfgData2(
                                new UICtrl_TextBox(instrumentTag),
                                new MainNVMem(
                                    E_NVMEM_M_FS_ID.ID_FS_TAG,
                                    0,true)
                            );
            this.DataBind(temp34);

            // Backlight control mode
            CfgData temp35 = new CfgData2(
                                new UICtrl_ComboBox(
                                    backLight,
                                    typeof(ComboBoxData.Display.BackLightMode)
                                ),
                                new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_BACKLIGHT, 0));
            // Unlike the other combo boxes here, backLight is given a type,
            // ComboBoxData.Display.BackLightMode, instead of set and save helpers.
            this.DataBind(temp35);

            // Backlight time duration
            CfgData temp36 = new CfgData2(
                                new UICtrl_TextBox(bkTime),
                                new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_BACKLIGHT_TIME, 0));
            // bkTime and the two intensity text boxes below are built with only the control,
            // unlike the temperature value boxes, which pass TextBoxData helpers.
            this.DataBind(temp36);

            // Backligth-max
            CfgData temp37 = new CfgData2(
                                new UICtrl_TextBox(intensityMax),
                                new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_BACKLIGHT_MAX, 0));
            this.DataBind(temp37);

            // Backlight-dim
            CfgData temp38 = new CfgData2(
                                new UICtrl_TextBox(intensityMin),
                                new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_BACKLIGHT_DIM, 0));
            this.DataBind(temp38);

            // Measurement Mode
            CfgData temp51 = new CfgData2(
                                                new UICtrl_RadioButton(radioBut1Channel, 0),
                                                new MainNVMem(
                                                    E_NVMEM_M_FS_ID.ID_FS_MEAS_DISP_MODE,
                                                    0)
            );
            // radioBut1Channel passes 0 as its second argument for ID_FS_MEAS_DISP_MODE at index 0
            // and has no helpers.
            this.DataBind(temp51);

            // radioBut2Channel shares that item and index, with 1 as its second argument. It is
            // the only radio button here given set and save helpers, SetUI_RadioButton_chan2 and
            // SaveUI_RadioButton_chan2.
            CfgData temp52 = new CfgData2(
                                    new UICtrl_RadioButton(
                                            radioBut2Channel,
                                            1,
                                            new Opt(RadioButtonData.Display.Channel2.SetUI_RadioButton_chan2),
                                            new Opt(RadioButtonData.Display.Channel2.SaveUI_RadioButton_chan2)
                                        ),
                                    new MainNVMem(
                                            E_NVMEM_M_FS_ID.ID_FS_MEAS_DISP_MODE,
                                            0)
            );
            this.DataBind(temp52);
        }

    }
}
