/*
 * Binds the channel-setup controls of the second slave board's ISM channel form to main
 * non-volatile memory, using the same control fields and binding kinds as Channel1ISM. Each
 * setting builds a CfgData object from a control wrapper and a MainNVMem location and passes it to
 * the inherited DataBind. Every NVMemOffset_Meas uses SLAVE2. The plain indices sit 8 above
 * Channel1ISM's, for example 12 to 15 instead of 4 to 7. The control names keep the ch1 prefix as
 * they stand; the board comes from the constructor and the offsets, not from the names.
 */
using System.Windows.Forms;

namespace M300DRALAVODll
{
    /// <summary>
    /// ISM channel form for SLAVE2. Only the constructor and the binding table are defined here.
    /// </summary>
    public class Channel2ISM : ChannelForm
    {
        /// <summary>
        /// Passes SLAVE2 and the ISM attribute to ChannelForm. The NVMemOffset_Meas calls below
        /// repeat SLAVE2 by hand, so the constructor and the offsets must be kept in step.
        /// </summary>
        public Channel2ISM() : base(SLAVEBOARD.SLAVE2, E_CHANNEL_ATTR.CHANATTR_ISM) { }

        /// <summary>
        /// Runs as the ChannelForm override. It only constructs bindings and hands them to
        /// DataBind, one fresh CfgData instance per call.
        /// </summary>
        protected override void BindUIData_ChannelSetup()
        {
            // The single local is reassigned for every binding; earlier objects already passed to
            // DataBind are unaffected by the reassignment.
            CfgData cfgData;
            // Sensor type sits at index 3 with the ISM-specific options, where Channel1ISM uses
            // index 1.
            cfgData = new CfgData3(new UICtrl_ComboBox(comboCh1SensorType, new Opt(ComboBoxData.ChannelSetup.SeneorType.SetUI_ComboBox_ISM), new Opt(ComboBoxData.ChannelSetup.SeneorType.SaveUI_ComboBox_ISM)),
                    new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_CHAN_SENSOR, 3)
                    );
            DataBind(cfgData);

            // Unit rows map slots m1 to m4 to M_05 to M_08 on SLAVE2. Only the board argument
            // differs from Channel1ISM.
            cfgData = new CfgData4(
                            new UICtrl_ComboBox(ch1m1Mode, new Opt(ComboBoxData.ChannelSetup.MeasurementUnit.SetUI_ComboBox), new Opt(ComboBoxData.ChannelSetup.MeasurementUnit.SaveUI_ComboBox)),
                             new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_MEAS_UNIT, new NVMemOffset_Meas(SLAVEBOARD.SLAVE2, E_MEAID.M_05))
                            );
            DataBind(cfgData);

            cfgData = new CfgData4(
                            new UICtrl_ComboBox(ch1m2Mode, new Opt(ComboBoxData.ChannelSetup.MeasurementUnit.SetUI_ComboBox), new Opt(ComboBoxData.ChannelSetup.MeasurementUnit.SaveUI_ComboBox)),
                             new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_MEAS_UNIT, new NVMemOffset_Meas(SLAVEBOARD.SLAVE2, E_MEAID.M_06))
                            );
            DataBind(cfgData);

            cfgData = new CfgData4(
                            new UICtrl_ComboBox(ch1m3Mode, new Opt(ComboBoxData.ChannelSetup.MeasurementUnit.SetUI_ComboBox), new Opt(ComboBoxData.ChannelSetup.MeasurementUnit.SaveUI_ComboBox)),
                             new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_MEAS_UNIT, new NVMemOffset_Meas(SLAVEBOARD.SLAVE2, E_MEAID.M_07))
                            );
            DataBind(cfgData);

            cfgData = new CfgData4(
                            new UICtrl_ComboBox(ch1m4Mode, new Opt(ComboBoxData.ChannelSetup.MeasurementUnit.SetUI_ComboBox), new Opt(ComboBoxData.ChannelSetup.MeasurementUnit.SaveUI_ComboBox)),
                             new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_MEAS_UNIT, new NVMemOffset_Meas(SLAVEBOARD.SLAVE2, E_MEAID.M_08))
                            );
            DataBind(cfgData);

            // Range rows share those four SLAVE2 offsets with the unit rows and are told apart
            // only by FS id.
            cfgData = new CfgData5(new UICtrl_ComboBox(ch1m1Range, new Opt(ComboBoxData.ChannelSetup.Range.SetUI_ComboBox), new Opt(ComboBoxData.ChannelSetup.Range.SaveUI_ComboBox)),
                                new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_MEAS_UNIT_RANGE_FACTOR, new NVMemOffset_Meas(SLAVEBOARD.SLAVE2, E_MEAID.M_05))
                                );
            DataBind(cfgData);

            cfgData = new CfgData5(new UICtrl_ComboBox(ch1m2Range, new Opt(ComboBoxData.ChannelSetup.Range.SetUI_ComboBox), new Opt(ComboBoxData.ChannelSetup.Range.SaveUI_ComboBox)),
                                new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_MEAS_UNIT_RANGE_FACTOR, new NVMemOffset_Meas(SLAVEBOARD.SLAVE2, E_MEAID.M_06))
                                );
            DataBind(cfgData);

            cfgData = new CfgData5(new UICtrl_ComboBox(ch1m3Range, new Opt(ComboBoxData.ChannelSetup.Range.SetUI_ComboBox), new Opt(ComboBoxData.ChannelSetup.Range.SaveUI_ComboBox)),
                                new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_MEAS_UNIT_RANGE_FACTOR, new NVMemOffset_Meas(SLAVEBOARD.SLAVE2, E_MEAID.M_07))
                                );
            DataBind(cfgData);

            cfgData = new CfgData5(new UICtrl_ComboBox(ch1m4Range, new Opt(ComboBoxData.ChannelSetup.Range.SetUI_ComboBox), new Opt(ComboBoxData.ChannelSetup.Range.SaveUI_ComboBox)),
                                new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_MEAS_UNIT_RANGE_FACTOR, new NVMemOffset_Meas(SLAVEBOARD.SLAVE2, E_MEAID.M_08))
                                );
            DataBind(cfgData);

            // Resolution rows reuse the same SLAVE2 offsets under their own FS id, through
            // CfgData5.
            cfgData = new CfgData5(new UICtrl_ComboBox(ch1m1Resolution, new Opt(ComboBoxData.ChannelSetup.Resolution.SetUI_ComboBox), new Opt(ComboBoxData.ChannelSetup.Resolution.SaveUI_ComboBox)),
                                new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_MEAS_RESOLUTION, new NVMemOffset_Meas(SLAVEBOARD.SLAVE2, E_MEAID.M_05))
                                );
            DataBind(cfgData);

            cfgData = new CfgData5(new UICtrl_ComboBox(ch1m2Resolution, new Opt(ComboBoxData.ChannelSetup.Resolution.SetUI_ComboBox), new Opt(ComboBoxData.ChannelSetup.Resolution.SaveUI_ComboBox)),
                                new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_MEAS_RESOLUTION, new NVMemOffset_Meas(SLAVEBOARD.SLAVE2, E_MEAID.M_06))
                                );
            DataBind(cfgData);

            cfgData = new CfgData5(new UICtrl_ComboBox(ch1m3Resolution, new Opt(ComboBoxData.ChannelSetup.Resolution.SetUI_ComboBox), new Opt(ComboBoxData.ChannelSetup.Resolution.SaveUI_ComboBox)),
                                new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_MEAS_RESOLUTION, new NVMemOffset_Meas(SLAVEBOARD.SLAVE2, E_MEAID.M_07))
                                );
            DataBind(cfgData);

            cfgData = new CfgData5(new UICtrl_ComboBox(ch1m4Resolution, new Opt(ComboBoxData.ChannelSetup.Resolution.SetUI_ComboBox), new Opt(ComboBoxData.ChannelSetup.Resolution.SaveUI_ComboBox)),
                                new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_MEAS_RESOLUTION, new NVMemOffset_Meas(SLAVEBOARD.SLAVE2, E_MEAID.M_08))
                                );
            DataBind(cfgData);

            // Filter uses plain indices 12 to 15, with slot mN at 11 plus N. That is Channel1ISM's
            // index plus 8, so ch1M2Filter gets 13 here and 5 there.
            cfgData = new CfgData5(new UICtrl_ComboBox(ch1M1Filter, typeof(ComboBoxData.ChannelSetup.Filter)),
                                new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_MEAS_FILTER, 12)
                                );
            DataBind(cfgData);

            cfgData = new CfgData5(new UICtrl_ComboBox(ch1M2Filter, typeof(ComboBoxData.ChannelSetup.Filter)),
                                 new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_MEAS_FILTER, 13)
                                 );
            DataBind(cfgData);

            cfgData = new CfgData5(new UICtrl_ComboBox(ch1M3Filter, typeof(ComboBoxData.ChannelSetup.Filter)),
                                 new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_MEAS_FILTER, 14)
                                 );
            DataBind(cfgData);

            cfgData = new CfgData5(new UICtrl_ComboBox(ch1M4Filter, typeof(ComboBoxData.ChannelSetup.Filter)),
                                 new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_MEAS_FILTER, 15)
                                 );
            DataBind(cfgData);

            // Custom filter point text boxes take the same 12 to 15 as the filter combos, so each
            // slot's filter combo and filter-point text share an index under different FS ids.
            // This is the only text-box kind of binding, built with CfgData7.
            cfgData = new CfgData7(new UICtrl_TextBox(ch1m1FP),
                                new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_MEAS_CUSTOMFILTER_POINT, 12)
                                );
            DataBind(cfgData);

            cfgData = new CfgData7(new UICtrl_TextBox(ch1m2FP),
                                new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_MEAS_CUSTOMFILTER_POINT, 13)
                                );
            DataBind(cfgData);

            cfgData = new CfgData7(new UICtrl_TextBox(ch1m3FP),
                                new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_MEAS_CUSTOMFILTER_POINT, 14)
                                );
            DataBind(cfgData);

            cfgData = new CfgData7(new UICtrl_TextBox(ch1m4FP),
                                new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_MEAS_CUSTOMFILTER_POINT, 15)
                                );
            DataBind(cfgData);

            // A-measurement rows sit at indices 12 to 15 and use the AMeas set and save options.
            cfgData = new CfgData5(new UICtrl_ComboBox(ch1m1AM, new Opt(ComboBoxData.ChannelSetup.AMeas.SetUI_ComboBox), new Opt(ComboBoxData.ChannelSetup.AMeas.SaveUI_ComboBox)), new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_A_MEAS, 12));
            DataBind(cfgData);

            cfgData = new CfgData5(new UICtrl_ComboBox(ch1m2AM, new Opt(ComboBoxData.ChannelSetup.AMeas.SetUI_ComboBox), new Opt(ComboBoxData.ChannelSetup.AMeas.SaveUI_ComboBox)), new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_A_MEAS, 13));
            DataBind(cfgData);

            cfgData = new CfgData5(new UICtrl_ComboBox(ch1m3AM, new Opt(ComboBoxData.ChannelSetup.AMeas.SetUI_ComboBox), new Opt(ComboBoxData.ChannelSetup.AMeas.SaveUI_ComboBox)), new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_A_MEAS, 14));
            DataBind(cfgData);

            cfgData = new CfgData5(new UICtrl_ComboBox(ch1m4AM, new Opt(ComboBoxData.ChannelSetup.AMeas.SetUI_ComboBox), new Opt(ComboBoxData.ChannelSetup.AMeas.SaveUI_ComboBox)), new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_A_MEAS, 15));
            DataBind(cfgData);

            // B-channel options come from BOtherCH2 rather than BOtherCH1, the only option type
            // that differs between the two forms. The slots again run 12 to 15.
            cfgData = new CfgData5(new UICtrl_ComboBox(ch1m1BCh, typeof(ComboBoxData.ChannelSetup.BOtherCH2)), new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_B_CHANNEL, 12));
            DataBind(cfgData);

            cfgData = new CfgData5(new UICtrl_ComboBox(ch1m2BCh, typeof(ComboBoxData.ChannelSetup.BOtherCH2)), new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_B_CHANNEL, 13));
            DataBind(cfgData);

            cfgData = new CfgData5(new UICtrl_ComboBox(ch1m3BCh, typeof(ComboBoxData.ChannelSetup.BOtherCH2)), new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_B_CHANNEL, 14));
            DataBind(cfgData);

            cfgData = new CfgData5(new UICtrl_ComboBox(ch1m4BCh, typeof(ComboBoxData.ChannelSetup.BOtherCH2)), new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_B_CHANNEL, 15));
            DataBind(cfgData);

            // B-measurement uses CfgData6 with the BMeas options, as in Channel1ISM, at indices 12
            // to 15.
            cfgData = new CfgData6(new UICtrl_ComboBox(ch1m1BM, new Opt(ComboBoxData.ChannelSetup.BMeas.SetUI_ComboBox), new Opt(ComboBoxData.ChannelSetup.BMeas.SaveUI_ComboBox)),
                        new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_B_MEAS, 12)
                        );
            DataBind(cfgData);

            cfgData = new CfgData6(new UICtrl_ComboBox(ch1m2BM, new Opt(ComboBoxData.ChannelSetup.BMeas.SetUI_ComboBox), new Opt(ComboBoxData.ChannelSetup.BMeas.SaveUI_ComboBox)),
                        new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_B_MEAS, 13)
                        );
            DataBind(cfgData);

            cfgData = new CfgData6(new UICtrl_ComboBox(ch1m3BM, new Opt(ComboBoxData.ChannelSetup.BMeas.SetUI_ComboBox), new Opt(ComboBoxData.ChannelSetup.BMeas.SaveUI_ComboBox)),
                        new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_B_MEAS, 14)
                        );
            DataBind(cfgData);

            cfgData = new CfgData6(new UICtrl_ComboBox(ch1m4BM, new Opt(ComboBoxData.ChannelSetup.BMeas.SetUI_ComboBox), new Opt(ComboBoxData.ChannelSetup.BMeas.SaveUI_ComboBox)),
                        new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_B_MEAS, 15)
                        );
            // The final binding puts slot m4 of B-measurement at index 15, the highest plain index
            // on this form.
            DataBind(cfgData);
        }
    }
}
