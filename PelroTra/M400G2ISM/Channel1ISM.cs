/*
 * Binds the setup controls of one channel form to non-volatile memory entries, one setting at a
 * time. The constructor ties the form to SLAVEBOARD.SLAVE1 with the ISM channel attribute. The
 * overridden BindUIData_ChannelSetup builds one CfgData per control, pairing a UI wrapper with a
 * MainNVMem location, and hands each to DataBind. Sensor type uses index 1, and each later group
 * covers M1 to M4 through either NVMemOffset_Meas with E_MEAID.M_05 to M_08 or the literal indices
 * 4 to 7, always in that matching order.
 */
using System;
using System.Windows.Forms;
using M400Comm2;

namespace PelroTra.M400G2ISM
{
    /// <summary>
    /// Everything this class adds to ChannelForm is the pair of constructor arguments and the one
    /// binding override; it declares no fields of its own.
    /// </summary>
    public class Channel1ISM : ChannelForm
    {
        /// <summary>
        /// The board and channel attribute go only to the base constructor. The NVMemOffset_Meas
        /// arguments below name SLAVEBOARD.SLAVE1 on their own instead of reading it back from the
        /// base, so changing the board here does not change them; the two have to be edited
        /// together.
        /// </summary>
        public Channel1ISM()
            : base(SLAVEBOARD.SLAVE1, E_CHANNEL_ATTR.CHANATTR_ISM)
        {
        }

        /// <summary>
        /// Each setting sits in its own brace block so the local name cfg can be declared again.
        /// Nothing is carried from one block to the next, and the only effect of a block is its
        /// DataBind call, so a new setting is added as another block of the same shape.
        /// </summary>
        protected override void BindUIData_ChannelSetup()
        {
            {//CH1 Sensor Type <ComboBox>
                // Sensor type is the only binding that uses the _ISM variants of SetUI_ComboBox
                // and SaveUI_ComboBox, and the only one built as CfgData3. Its storage is
                // addressed by the plain index 1 rather than a measurement offset. The first Opt
                // wraps the SetUI_ member and the second the SaveUI_ member, and every two-Opt
                // combo below keeps that order.
                CfgData cfg = new CfgData3(
                      new UICtrl_ComboBox(comboCh1SensorType,
                          new Opt(ComboBoxData.ChannelSetup.SeneorType.SetUI_ComboBox_ISM)
                        , new Opt(ComboBoxData.ChannelSetup.SeneorType.SaveUI_ComboBox_ISM))
                    , new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_CHAN_SENSOR, 1)
                    );
                DataBind(cfg);
            }
            //主要參數
            {//CH1 M1 Measurement Mode <ComboBox>
                // The four measurement-mode combos share the ID ID_FS_MEAS_UNIT and differ only in
                // the control and the E_MEAID passed to NVMemOffset_Meas: ch1m1Mode to M_05,
                // ch1m2Mode to M_06, ch1m3Mode to M_07, ch1m4Mode to M_08. Copying a block without
                // updating both the control and the E_MEAID would bind two controls to one stored
                // value.
                CfgData cfg = new CfgData4(
                      new UICtrl_ComboBox(ch1m1Mode,
                          new Opt(ComboBoxData.ChannelSetup.MeasurementUnit.SetUI_ComboBox)
                        , new Opt(ComboBoxData.ChannelSetup.MeasurementUnit.SaveUI_ComboBox))
                    , new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_MEAS_UNIT, new NVMemOffset_Meas(SLAVEBOARD.SLAVE1, E_MEAID.M_05))
                    );
                DataBind(cfg);
            }

            {//CH1 M2 Measurement Mode <ComboBox>
                CfgData cfg = new CfgData4(
                      new UICtrl_ComboBox(ch1m2Mode,
                          new Opt(ComboBoxData.ChannelSetup.MeasurementUnit.SetUI_ComboBox)
                        , new Opt(ComboBoxData.ChannelSetup.MeasurementUnit.SaveUI_ComboBox))
                    , new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_MEAS_UNIT, new NVMemOffset_Meas(SLAVEBOARD.SLAVE1, E_MEAID.M_06))
                    );
                DataBind(cfg);
            }

            {//CH1 M3 Measurement Mode <ComboBox>
                CfgData cfg = new CfgData4(
                      new UICtrl_ComboBox(ch1m3Mode,
                          new Opt(ComboBoxData.ChannelSetup.MeasurementUnit.SetUI_ComboBox)
                        , new Opt(ComboBoxData.ChannelSetup.MeasurementUnit.SaveUI_ComboBox))
                    , new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_MEAS_UNIT, new NVMemOffset_Meas(SLAVEBOARD.SLAVE1, E_MEAID.M_07))
                    );
                DataBind(cfg);
            }

            {//CH1 M4 Measurement Mode <ComboBox>
                // The range and resolution groups that follow reuse the same M_05 to M_08 offsets
                // under other IDs, so one measurement slot keeps its mode, range and resolution at
                // the same NVMemOffset_Meas argument, separated only by the ID.
                CfgData cfg = new CfgData4(
                      new UICtrl_ComboBox(ch1m4Mode,
                          new Opt(ComboBoxData.ChannelSetup.MeasurementUnit.SetUI_ComboBox)
                        , new Opt(ComboBoxData.ChannelSetup.MeasurementUnit.SaveUI_ComboBox))
                    , new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_MEAS_UNIT, new NVMemOffset_Meas(SLAVEBOARD.SLAVE1, E_MEAID.M_08))
                    );
                DataBind(cfg);
            }

            {//CH1 M1 Range <ComboBox>
                // Range is built as CfgData5 while the mode bindings use CfgData4, even though the
                // control type and the offset shape are the same. The subclass varies by setting,
                // so a copied block has to keep the class of its own group. The ID here is
                // ID_FS_MEAS_UNIT_RANGE_FACTOR.
                CfgData cfg = new CfgData5(
                      new UICtrl_ComboBox(ch1m1Range,
                          new Opt(ComboBoxData.ChannelSetup.Range.SetUI_ComboBox)
                        , new Opt(ComboBoxData.ChannelSetup.Range.SaveUI_ComboBox))
                    , new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_MEAS_UNIT_RANGE_FACTOR, new NVMemOffset_Meas(SLAVEBOARD.SLAVE1, E_MEAID.M_05))
                    );
                DataBind(cfg);
            }

            {//CH1 M2 Range <ComboBox>
                CfgData cfg = new CfgData5(
                      new UICtrl_ComboBox(ch1m2Range,
                          new Opt(ComboBoxData.ChannelSetup.Range.SetUI_ComboBox)
                        , new Opt(ComboBoxData.ChannelSetup.Range.SaveUI_ComboBox))
                    , new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_MEAS_UNIT_RANGE_FACTOR, new NVMemOffset_Meas(SLAVEBOARD.SLAVE1, E_MEAID.M_06))
                    );
                DataBind(cfg);
            }

            {//CH1 M3 Range <ComboBox>
                CfgData cfg = new CfgData5(
                      new UICtrl_ComboBox(ch1m3Range,
                          new Opt(ComboBoxData.ChannelSetup.Range.SetUI_ComboBox)
                        , new Opt(ComboBoxData.ChannelSetup.Range.SaveUI_ComboBox))
                    , new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_MEAS_UNIT_RANGE_FACTOR, new NVMemOffset_Meas(SLAVEBOARD.SLAVE1, E_MEAID.M_07))
                    );
                DataBind(cfg);
            }

            {//CH1 M4 Range <ComboBox>
                CfgData cfg = new CfgData5(
                      new UICtrl_ComboBox(ch1m4Range,
                          new Opt(ComboBoxData.ChannelSetup.Range.SetUI_ComboBox)
                        , new Opt(ComboBoxData.ChannelSetup.Range.SaveUI_ComboBox))
                    , new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_MEAS_UNIT_RANGE_FACTOR, new NVMemOffset_Meas(SLAVEBOARD.SLAVE1, E_MEAID.M_08))
                    );
                DataBind(cfg);
            }

            {//CH1 M1 Resolution <ComboBox>
                // Resolution follows the range pattern exactly; only the ID ID_FS_MEAS_RESOLUTION,
                // the Resolution Opt pair and the controls set this group apart.
                CfgData cfg = new CfgData5(
                      new UICtrl_ComboBox(ch1m1Resolution,
                          new Opt(ComboBoxData.ChannelSetup.Resolution.SetUI_ComboBox)
                        , new Opt(ComboBoxData.ChannelSetup.Resolution.SaveUI_ComboBox))
                    , new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_MEAS_RESOLUTION, new NVMemOffset_Meas(SLAVEBOARD.SLAVE1, E_MEAID.M_05))
                    );
                DataBind(cfg);
            }

            {//CH1 M2 Resolution <ComboBox>
                CfgData cfg = new CfgData5(
                      new UICtrl_ComboBox(ch1m2Resolution,
                          new Opt(ComboBoxData.ChannelSetup.Resolution.SetUI_ComboBox)
                        , new Opt(ComboBoxData.ChannelSetup.Resolution.SaveUI_ComboBox))
                    , new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_MEAS_RESOLUTION, new NVMemOffset_Meas(SLAVEBOARD.SLAVE1, E_MEAID.M_06))
                    );
                DataBind(cfg);
            }

            {//CH1 M3 Resolution <ComboBox>
                CfgData cfg = new CfgData5(
                      new UICtrl_ComboBox(ch1m3Resolution,
                          new Opt(ComboBoxData.ChannelSetup.Resolution.SetUI_ComboBox)
                        , new Opt(ComboBoxData.ChannelSetup.Resolution.SaveUI_ComboBox))
                    , new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_MEAS_RESOLUTION, new NVMemOffset_Meas(SLAVEBOARD.SLAVE1, E_MEAID.M_07))
                    );
                DataBind(cfg);
            }

            {//CH1 M4 Resolution <ComboBox>
                CfgData cfg = new CfgData5(
                      new UICtrl_ComboBox(ch1m4Resolution,
                          new Opt(ComboBoxData.ChannelSetup.Resolution.SetUI_ComboBox)
                        , new Opt(ComboBoxData.ChannelSetup.Resolution.SaveUI_ComboBox))
                    , new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_MEAS_RESOLUTION, new NVMemOffset_Meas(SLAVEBOARD.SLAVE1, E_MEAID.M_08))
                    );
                DataBind(cfg);
            }

            {//CH1 M1 Filter <ComboBox>
                // From the filter group on, storage is addressed by a plain int instead of
                // NVMemOffset_Meas: 4 for M1 through 7 for M4, the same order as M_05 to M_08
                // above. The combo is given typeof(ComboBoxData.ChannelSetup.Filter) in place of
                // an Opt pair, so no SetUI_ or SaveUI_ members are passed. These control names use
                // a capital M, unlike the other groups.
                CfgData cfg = new CfgData5(
                      new UICtrl_ComboBox(ch1M1Filter, typeof(ComboBoxData.ChannelSetup.Filter))
                    , new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_MEAS_FILTER, 4)
                    );
                DataBind(cfg);
            }

            {//CH1 M2 Filter <ComboBox>
                CfgData cfg = new CfgData5(
                      new UICtrl_ComboBox(ch1M2Filter, typeof(ComboBoxData.ChannelSetup.Filter))
                    , new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_MEAS_FILTER, 5)
                    );
                DataBind(cfg);
            }

            {//CH1 M3 Filter <ComboBox>
                CfgData cfg = new CfgData5(
                      new UICtrl_ComboBox(ch1M3Filter, typeof(ComboBoxData.ChannelSetup.Filter))
                    , new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_MEAS_FILTER, 6)
                    );
                DataBind(cfg);
            }

            {//CH1 M4 Filter <ComboBox>
                CfgData cfg = new CfgData5(
                      new UICtrl_ComboBox(ch1M4Filter, typeof(ComboBoxData.ChannelSetup.Filter))
                    , new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_MEAS_FILTER, 7)
                    );
                DataBind(cfg);
            }

            {//CH1 CUSTOM M1 Filter <TextBox>
                // Custom filter points are the only UICtrl_TextBox bindings and the only ones
                // built as CfgData7; the wrapper takes just the control, with no Opt pair or type.
                // The indices 4 to 7 match the filter combos, so the M1 filter choice and its
                // custom point share index 4 under different IDs.
                CfgData cfg = new CfgData7(
                      new UICtrl_TextBox(ch1m1FP)
                    , new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_MEAS_CUSTOMFILTER_POINT, 4)
                    );
                DataBind(cfg);
            }

            {//CH1 CUSTOM M2 Filter <TextBox>
                CfgData cfg = new CfgData7(
                      new UICtrl_TextBox(ch1m2FP)
                    , new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_MEAS_CUSTOMFILTER_POINT, 5)
                    );
                DataBind(cfg);
            }

            {//CH1 CUSTOM M3 Filter <TextBox>
                CfgData cfg = new CfgData7(
                      new UICtrl_TextBox(ch1m3FP)
                    , new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_MEAS_CUSTOMFILTER_POINT, 6)
                    );
                DataBind(cfg);
            }

            {//CH1 CUSTOM M4 Filter <TextBox>
                CfgData cfg = new CfgData7(
                      new UICtrl_TextBox(ch1m4FP)
                    , new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_MEAS_CUSTOMFILTER_POINT, 7)
                    );
                DataBind(cfg);
            }

            {//CH1 M1 A Measurement <ComboBox>
                // A measurement uses the AMeas Opt pair with ID_FS_A_MEAS and indices 4 to 7,
                // built as CfgData5 like range, resolution and filter.
                CfgData cfg = new CfgData5(
                      new UICtrl_ComboBox(ch1m1AM,
                          new Opt(ComboBoxData.ChannelSetup.AMeas.SetUI_ComboBox)
                        , new Opt(ComboBoxData.ChannelSetup.AMeas.SaveUI_ComboBox))
                    , new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_A_MEAS, 4)
                    );
                DataBind(cfg);
            }

            {//CH1 M2 A Measurement <ComboBox>
                CfgData cfg = new CfgData5(
                      new UICtrl_ComboBox(ch1m2AM,
                          new Opt(ComboBoxData.ChannelSetup.AMeas.SetUI_ComboBox)
                        , new Opt(ComboBoxData.ChannelSetup.AMeas.SaveUI_ComboBox))
                    , new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_A_MEAS, 5)
                    );
                DataBind(cfg);
            }

            {//CH1 M3 A Measurement <ComboBox>
                CfgData cfg = new CfgData5(
                      new UICtrl_ComboBox(ch1m3AM,
                          new Opt(ComboBoxData.ChannelSetup.AMeas.SetUI_ComboBox)
                        , new Opt(ComboBoxData.ChannelSetup.AMeas.SaveUI_ComboBox))
                    , new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_A_MEAS, 6)
                    );
                DataBind(cfg);
            }

            {//CH1 M4 A Measurement <ComboBox>
                CfgData cfg = new CfgData5(
                      new UICtrl_ComboBox(ch1m4AM,
                          new Opt(ComboBoxData.ChannelSetup.AMeas.SetUI_ComboBox)
                        , new Opt(ComboBoxData.ChannelSetup.AMeas.SaveUI_ComboBox))
                    , new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_A_MEAS, 7)
                    );
                DataBind(cfg);
            }

            {//CH1 M1 B Channel <ComboBox>
                // B channel combos are given a type in place of an Opt pair, as the filter combos
                // are, but the type here is ComboBoxData.ChannelSetup.BOtherCH1 rather than one
                // shared with another group.
                CfgData cfg = new CfgData5(
                      new UICtrl_ComboBox(ch1m1BCh, typeof(ComboBoxData.ChannelSetup.BOtherCH1))
                    , new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_B_CHANNEL, 4)
                    );
                DataBind(cfg);
            }

            {//CH1 M2 B Channel <ComboBox>
                CfgData cfg = new CfgData5(
                      new UICtrl_ComboBox(ch1m2BCh, typeof(ComboBoxData.ChannelSetup.BOtherCH1))
                    , new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_B_CHANNEL, 5)
                    );
                DataBind(cfg);
            }

            {//CH1 M3 B Channel <ComboBox>
                CfgData cfg = new CfgData5(
                      new UICtrl_ComboBox(ch1m3BCh, typeof(ComboBoxData.ChannelSetup.BOtherCH1))
                    , new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_B_CHANNEL, 6)
                    );
                DataBind(cfg);
            }

            {//CH1 M4 B Channel <ComboBox>
                CfgData cfg = new CfgData5(
                      new UICtrl_ComboBox(ch1m4BCh, typeof(ComboBoxData.ChannelSetup.BOtherCH1))
                    , new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_B_CHANNEL, 7)
                    );
                DataBind(cfg);
            }

            {//CH1 M1 B Measurement <ComboBox>
                // B measurement is the only group built as CfgData6; otherwise it follows the A
                // measurement pattern, with the BMeas Opt pair, ID_FS_B_MEAS and indices 4 to 7.
                CfgData cfg = new CfgData6(
                      new UICtrl_ComboBox(ch1m1BM,
                          new Opt(ComboBoxData.ChannelSetup.BMeas.SetUI_ComboBox)
                        , new Opt(ComboBoxData.ChannelSetup.BMeas.SaveUI_ComboBox))
                    , new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_B_MEAS, 4)
                    );
                DataBind(cfg);
            }

            {//CH1 M2 B Measurement <ComboBox>
                CfgData cfg = new CfgData6(
                      new UICtrl_ComboBox(ch1m2BM,
                          new Opt(ComboBoxData.ChannelSetup.BMeas.SetUI_ComboBox)
                        , new Opt(ComboBoxData.ChannelSetup.BMeas.SaveUI_ComboBox))
                    , new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_B_MEAS, 5)
                    );
                DataBind(cfg);
            }

            {//CH1 M3 B Measurement <ComboBox>
                CfgData cfg = new CfgData6(
                      new UICtrl_ComboBox(ch1m3BM,
                          new Opt(ComboBoxData.ChannelSetup.BMeas.SetUI_ComboBox)
                        , new Opt(ComboBoxData.ChannelSetup.BMeas.SaveUI_ComboBox))
                    , new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_B_MEAS, 6)
                    );
                DataBind(cfg);
            }

            {//CH1 M4 B Measurement <ComboBox>
                CfgData cfg = new CfgData6(
                      new UICtrl_ComboBox(ch1m4BM,
                          new Opt(ComboBoxData.ChannelSetup.BMeas.SetUI_ComboBox)
                        , new Opt(ComboBoxData.ChannelSetup.BMeas.SaveUI_ComboBox))
                    , new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_B_MEAS, 7)
                    );
                // With this call all 33 controls named in the method have been passed to DataBind
                // once each, and no control appears in two blocks.
                DataBind(cfg);
            }
        }
    }
}
