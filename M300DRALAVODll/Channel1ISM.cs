/*
 * Binds the channel-setup controls of the first slave board's ISM channel form to locations in
 * main non-volatile memory. Each step builds one CfgData object, which pairs a UI control wrapper
 * with a MainNVMem location, and hands it to the inherited DataBind. A location is an
 * E_NVMEM_M_FS_ID plus either a plain integer or an NVMemOffset_Meas built from SLAVE1 and one of
 * M_05 to M_08. The controls come in four measurement slots, m1 to m4, so most settings appear
 * four times and only the control and the location change. Channel2ISM repeats the same table for
 * SLAVE2 with its own indices.
 */
using System.Windows.Forms;

namespace M300DRALAVODll
{
    /// <summary>
    /// ISM channel form for SLAVE1. The class defines only its constructor and this binding table;
    /// everything else comes from ChannelForm.
    /// </summary>
    public class Channel1ISM : ChannelForm
    {
        /// <summary>
        /// Sets the board and channel attribute in the base constructor. Every NVMemOffset_Meas
        /// below also spells out SLAVE1, so moving this form to another board means changing both
        /// places.
        /// </summary>
        public Channel1ISM() : base(SLAVEBOARD.SLAVE1, E_CHANNEL_ATTR.CHANATTR_ISM) { }

        /// <summary>
        /// ChannelForm calls this override, not this class. It only builds bindings and passes them
        /// to DataBind, and it reads no control values itself.
        /// </summary>
        protected override void BindUIData_ChannelSetup()
        {
            // One local is reassigned for every binding. Each DataBind call receives a newly
            // constructed object, so reusing the variable does not make bindings share an
            // instance.
            CfgData cfgData;
            // Sensor type uses the ISM-specific set and save options and the plain index 1.
            // Channel2ISM uses 3 for the same setting, so in this row the index alone tells the
            // two boards apart.
            cfgData = new CfgData3(new UICtrl_ComboBox(comboCh1SensorType, new Opt(ComboBoxData.ChannelSetup.SeneorType.SetUI_ComboBox_ISM), new Opt(ComboBoxData.ChannelSetup.SeneorType.SaveUI_ComboBox_ISM)),
                        new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_CHAN_SENSOR, 1)
                        );
            DataBind(cfgData);

            // Measurement unit for slots m1 to m4 maps, in that order, to M_05 to M_08 on SLAVE1.
            // Here the offset object selects the location, not a plain integer.
            cfgData = new CfgData4(
                            new UICtrl_ComboBox(ch1m1Mode, new Opt(ComboBoxData.ChannelSetup.MeasurementUnit.SetUI_ComboBox), new Opt(ComboBoxData.ChannelSetup.MeasurementUnit.SaveUI_ComboBox)),
                             new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_MEAS_UNIT, new NVMemOffset_Meas(SLAVEBOARD.SLAVE1, E_MEAID.M_05))
                            );
            DataBind(cfgData);

            cfgData = new CfgData4(
                            new UICtrl_ComboBox(ch1m2Mode, new Opt(ComboBoxData.ChannelSetup.MeasurementUnit.SetUI_ComboBox), new Opt(ComboBoxData.ChannelSetup.MeasurementUnit.SaveUI_ComboBox)),
                             new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_MEAS_UNIT, new NVMemOffset_Meas(SLAVEBOARD.SLAVE1, E_MEAID.M_06))
                            );
            DataBind(cfgData);

            cfgData = new CfgData4(
                            new UICtrl_ComboBox(ch1m3Mode, new Opt(ComboBoxData.ChannelSetup.MeasurementUnit.SetUI_ComboBox), new Opt(ComboBoxData.ChannelSetup.MeasurementUnit.SaveUI_ComboBox)),
                             new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_MEAS_UNIT, new NVMemOffset_Meas(SLAVEBOARD.SLAVE1, E_MEAID.M_07))
                            );
            DataBind(cfgData);

            cfgData = new CfgData4(
                            new UICtrl_ComboBox(ch1m4Mode, new Opt(ComboBoxData.ChannelSetup.MeasurementUnit.SetUI_ComboBox), new Opt(ComboBoxData.ChannelSetup.MeasurementUnit.SaveUI_ComboBox)),
                             new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_MEAS_UNIT, new NVMemOffset_Meas(SLAVEBOARD.SLAVE1, E_MEAID.M_08))
                            );
            DataBind(cfgData);

            // Range uses the same four SLAVE1 offsets as the unit rows but a different FS id. For
            // example, ch1m1Range and ch1m1Mode both point at M_05 and differ only in FS id.
            cfgData = new CfgData5(new UICtrl_ComboBox(ch1m1Range, new Opt(ComboBoxData.ChannelSetup.Range.SetUI_ComboBox), new Opt(ComboBoxData.ChannelSetup.Range.SaveUI_ComboBox)),
                                new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_MEAS_UNIT_RANGE_FACTOR, new NVMemOffset_Meas(SLAVEBOARD.SLAVE1, E_MEAID.M_05))
                                );
            DataBind(cfgData);

            cfgData = new CfgData5(new UICtrl_ComboBox(ch1m2Range, new Opt(ComboBoxData.ChannelSetup.Range.SetUI_ComboBox), new Opt(ComboBoxData.ChannelSetup.Range.SaveUI_ComboBox)),
                                new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_MEAS_UNIT_RANGE_FACTOR, new NVMemOffset_Meas(SLAVEBOARD.SLAVE1, E_MEAID.M_06))
                                );
            DataBind(cfgData);

            cfgData = new CfgData5(new UICtrl_ComboBox(ch1m3Range, new Opt(ComboBoxData.ChannelSetup.Range.SetUI_ComboBox), new Opt(ComboBoxData.ChannelSetup.Range.SaveUI_ComboBox)),
                                new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_MEAS_UNIT_RANGE_FACTOR, new NVMemOffset_Meas(SLAVEBOARD.SLAVE1, E_MEAID.M_07))
                                );
            DataBind(cfgData);

            cfgData = new CfgData5(new UICtrl_ComboBox(ch1m4Range, new Opt(ComboBoxData.ChannelSetup.Range.SetUI_ComboBox), new Opt(ComboBoxData.ChannelSetup.Range.SaveUI_ComboBox)),
                                new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_MEAS_UNIT_RANGE_FACTOR, new NVMemOffset_Meas(SLAVEBOARD.SLAVE1, E_MEAID.M_08))
                                );
            DataBind(cfgData);

            // Resolution repeats the M_05 to M_08 offsets under its own FS id and, like range, is
            // bound through CfgData5.
            cfgData = new CfgData5(new UICtrl_ComboBox(ch1m1Resolution, new Opt(ComboBoxData.ChannelSetup.Resolution.SetUI_ComboBox), new Opt(ComboBoxData.ChannelSetup.Resolution.SaveUI_ComboBox)),
                                new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_MEAS_RESOLUTION, new NVMemOffset_Meas(SLAVEBOARD.SLAVE1, E_MEAID.M_05))
                                );
            DataBind(cfgData);

            cfgData = new CfgData5(new UICtrl_ComboBox(ch1m2Resolution, new Opt(ComboBoxData.ChannelSetup.Resolution.SetUI_ComboBox), new Opt(ComboBoxData.ChannelSetup.Resolution.SaveUI_ComboBox)),
                                new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_MEAS_RESOLUTION, new NVMemOffset_Meas(SLAVEBOARD.SLAVE1, E_MEAID.M_06))
                                );
            DataBind(cfgData);

            cfgData = new CfgData5(new UICtrl_ComboBox(ch1m3Resolution, new Opt(ComboBoxData.ChannelSetup.Resolution.SetUI_ComboBox), new Opt(ComboBoxData.ChannelSetup.Resolution.SaveUI_ComboBox)),
                                new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_MEAS_RESOLUTION, new NVMemOffset_Meas(SLAVEBOARD.SLAVE1, E_MEAID.M_07))
                                );
            DataBind(cfgData);

            cfgData = new CfgData5(new UICtrl_ComboBox(ch1m4Resolution, new Opt(ComboBoxData.ChannelSetup.Resolution.SetUI_ComboBox), new Opt(ComboBoxData.ChannelSetup.Resolution.SaveUI_ComboBox)),
                                new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_MEAS_RESOLUTION, new NVMemOffset_Meas(SLAVEBOARD.SLAVE1, E_MEAID.M_08))
                                );
            DataBind(cfgData);

            // Filter combos are built from the type ComboBoxData.ChannelSetup.Filter instead of a
            // set/save Opt pair, and they address memory by plain index. Slot mN gets 3 plus N, so
            // ch1M1Filter is 4 and ch1M3Filter is 6.
            cfgData = new CfgData5(new UICtrl_ComboBox(ch1M1Filter, typeof(ComboBoxData.ChannelSetup.Filter)),
                                new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_MEAS_FILTER, 4)
                                );
            DataBind(cfgData);

             cfgData = new CfgData5(new UICtrl_ComboBox(ch1M2Filter, typeof(ComboBoxData.ChannelSetup.Filter)),
                                 new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_MEAS_FILTER, 5)
                                 );
            DataBind(cfgData);

             cfgData = new CfgData5(new UICtrl_ComboBox(ch1M3Filter, typeof(ComboBoxData.ChannelSetup.Filter)),
                                 new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_MEAS_FILTER, 6)
                                 );
            DataBind(cfgData);

             cfgData = new CfgData5(new UICtrl_ComboBox(ch1M4Filter, typeof(ComboBoxData.ChannelSetup.Filter)),
                                 new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_MEAS_FILTER, 7)
                                 );
            DataBind(cfgData);

             // Custom filter point is the only text-box binding and the only CfgData7. It reuses
             // indices 4 to 7, so each slot's filter combo and filter-point text share one index
             // under different FS ids.
             cfgData = new CfgData7(new UICtrl_TextBox(ch1m1FP),
                                 new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_MEAS_CUSTOMFILTER_POINT, 4)
                                 );
            DataBind(cfgData);

             cfgData = new CfgData7(new UICtrl_TextBox(ch1m2FP),
                                 new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_MEAS_CUSTOMFILTER_POINT, 5)
                                 );
            DataBind(cfgData);

             cfgData = new CfgData7(new UICtrl_TextBox(ch1m3FP),
                                 new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_MEAS_CUSTOMFILTER_POINT, 6)
                                 );
            DataBind(cfgData);

             cfgData = new CfgData7(new UICtrl_TextBox(ch1m4FP),
                                 new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_MEAS_CUSTOMFILTER_POINT, 7)
                                 );
            DataBind(cfgData);

            // A-measurement rows follow the same 4-to-7 slot indexing and use the AMeas set and
            // save options.
            cfgData = new CfgData5(new UICtrl_ComboBox(ch1m1AM, new Opt(ComboBoxData.ChannelSetup.AMeas.SetUI_ComboBox), new Opt(ComboBoxData.ChannelSetup.AMeas.SaveUI_ComboBox)), new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_A_MEAS, 4));
            DataBind(cfgData);

            cfgData = new CfgData5(new UICtrl_ComboBox(ch1m2AM, new Opt(ComboBoxData.ChannelSetup.AMeas.SetUI_ComboBox), new Opt(ComboBoxData.ChannelSetup.AMeas.SaveUI_ComboBox)), new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_A_MEAS, 5));
            DataBind(cfgData);

            cfgData = new CfgData5(new UICtrl_ComboBox(ch1m3AM, new Opt(ComboBoxData.ChannelSetup.AMeas.SetUI_ComboBox), new Opt(ComboBoxData.ChannelSetup.AMeas.SaveUI_ComboBox)), new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_A_MEAS, 6));
            DataBind(cfgData);

            cfgData = new CfgData5(new UICtrl_ComboBox(ch1m4AM, new Opt(ComboBoxData.ChannelSetup.AMeas.SetUI_ComboBox), new Opt(ComboBoxData.ChannelSetup.AMeas.SaveUI_ComboBox)), new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_A_MEAS, 7));
            DataBind(cfgData);

            // B-channel choices come from the type BOtherCH1, where Channel2ISM uses BOtherCH2.
            // The indices again run 4 to 7 for slots m1 to m4.
            cfgData = new CfgData5(new UICtrl_ComboBox(ch1m1BCh, typeof(ComboBoxData.ChannelSetup.BOtherCH1)), new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_B_CHANNEL, 4));
            DataBind(cfgData);

            cfgData = new CfgData5(new UICtrl_ComboBox(ch1m2BCh, typeof(ComboBoxData.ChannelSetup.BOtherCH1)), new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_B_CHANNEL, 5));
            DataBind(cfgData);

            cfgData = new CfgData5(new UICtrl_ComboBox(ch1m3BCh, typeof(ComboBoxData.ChannelSetup.BOtherCH1)), new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_B_CHANNEL, 6));
            DataBind(cfgData);

            cfgData = new CfgData5(new UICtrl_ComboBox(ch1m4BCh, typeof(ComboBoxData.ChannelSetup.BOtherCH1)), new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_B_CHANNEL, 7));
            DataBind(cfgData);

            // B-measurement is bound through CfgData6 with the BMeas set and save options, at
            // indices 4 to 7.
            cfgData = new CfgData6(new UICtrl_ComboBox(ch1m1BM, new Opt(ComboBoxData.ChannelSetup.BMeas.SetUI_ComboBox), new Opt(ComboBoxData.ChannelSetup.BMeas.SaveUI_ComboBox)),
                        new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_B_MEAS, 4)
                        );
            DataBind(cfgData);

            cfgData = new CfgData6(new UICtrl_ComboBox(ch1m2BM, new Opt(ComboBoxData.ChannelSetup.BMeas.SetUI_ComboBox), new Opt(ComboBoxData.ChannelSetup.BMeas.SaveUI_ComboBox)),
                        new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_B_MEAS, 5)
                        );
            DataBind(cfgData);

            cfgData = new CfgData6(new UICtrl_ComboBox(ch1m3BM, new Opt(ComboBoxData.ChannelSetup.BMeas.SetUI_ComboBox), new Opt(ComboBoxData.ChannelSetup.BMeas.SaveUI_ComboBox)),
                        new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_B_MEAS, 6)
                        );
            DataBind(cfgData);

            cfgData = new CfgData6(new UICtrl_ComboBox(ch1m4BM, new Opt(ComboBoxData.ChannelSetup.BMeas.SetUI_ComboBox), new Opt(ComboBoxData.ChannelSetup.BMeas.SaveUI_ComboBox)),
                        new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_B_MEAS, 7)
                        );
            // This last binding puts slot m4 of B-measurement at index 7. It completes the five
            // settings that use plain indices 4 to 7: filter, filter point, A-measurement,
            // B-channel and B-measurement.
            DataBind(cfgData);
        }
    }
}
