/*
 * Registers the ISM setup controls of the first channel with their main-board non-volatile memory
 * fields. The constructor passes SLAVE1 and the ISM attribute to ChannelForm. The override then
 * builds 33 binding objects in a fixed order, each passed to DataBind. Each binding pairs one
 * control with a main-board memory field ID and an offset. The control is either a combo box with
 * a pair of load/save Opt handlers, a combo box filled from an enum type, or a plain text box.
 * Rows m1 to m4 repeat the same pattern in each group, so a row's controls all point at the same
 * measurement.
 */
using PelroTra.M400G2FF.ComboBoxData.ChannelSetup;


namespace PelroTra.M400G2FF
{

    /// <summary>
    /// Screen for the ISM sensor on the first channel. The layout and control names are the same as
    /// in Channel1Analog, but every setting points to slots 4 to 7 and measurements M_05 to M_08,
    /// so both sensor kinds keep separate settings on the same board.
    /// </summary>
    public class Channel1ISM : ChannelForm
    {

        /// <summary>
        /// Only the ISM attribute passed here differs from the analog screen's constructor. The
        /// offsets below must still name SLAVE1 to match it.
        /// </summary>
        public Channel1ISM() : base(SLAVEBOARD.SLAVE1, E_CHANNEL_ATTR.CHANATTR_ISM) { }

        /// <summary>
        /// Bindings are registered in the same order as on the analog screen. When adding or
        /// removing a control, change both files so the slot maps stay parallel.
        /// </summary>
        protected override void BindUIData_ChannelSetup()
        {
            // The single local sd is reused for every binding. Each new object must be passed to
            // DataBind before sd is reassigned. A missing DataBind call silently drops that
            // control, because the next assignment overwrites the only reference.
            CfgData sd = null;

            // Sensor Type
            sd = new CfgData3
                (new UICtrl_ComboBox(comboCh1SensorType,
                    new Opt(SeneorType.SetUI_ComboBox_ISM),
                    new Opt(SeneorType.SaveUI_ComboBox_ISM)),
                new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_CHAN_SENSOR,
                    1));
            // Sensor type is stored at plain offset 1, not in a slot from 4 to 7 or through a
            // measurement offset. It also uses the ISM variants of the SeneorType handlers, unlike
            // the measurement fields below.
            DataBind(sd);

            // meas mode / range / resolution
            sd = new CfgData4
                (new UICtrl_ComboBox(ch1m1Mode,
                    new Opt(MeasurementUnit.SetUI_ComboBox),
                    new Opt(MeasurementUnit.SaveUI_ComboBox)),
                new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_MEAS_UNIT,
                    new NVMemOffset_Meas(SLAVEBOARD.SLAVE1, E_MEAID.M_05)));
            // NVMemOffset_Meas carries both the board and the measurement ID, so ID_FS_MEAS_UNIT
            // is addressed per measurement rather than by a slot number. ch1m1Mode goes to SLAVE1
            // M_05.
            DataBind(sd);

            // Each row keeps one measurement ID across mode, range and resolution. For example,
            // row 2 uses M_06 in all three groups. Changing one group's ID without the others
            // makes the row's combos describe different measurements.
            sd = new CfgData4
                (new UICtrl_ComboBox(ch1m2Mode,
                    new Opt(MeasurementUnit.SetUI_ComboBox),
                    new Opt(MeasurementUnit.SaveUI_ComboBox)),
                 new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_MEAS_UNIT,
                    new NVMemOffset_Meas(SLAVEBOARD.SLAVE1, E_MEAID.M_06)));
            DataBind(sd);

            sd = new CfgData4
                (new UICtrl_ComboBox(ch1m3Mode,
                    new Opt(MeasurementUnit.SetUI_ComboBox),
                    new Opt(MeasurementUnit.SaveUI_ComboBox)),
                 new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_MEAS_UNIT,
                    new NVMemOffset_Meas(SLAVEBOARD.SLAVE1, E_MEAID.M_07)));
            DataBind(sd);

            sd = new CfgData4
                (new UICtrl_ComboBox(ch1m4Mode,
                    new Opt(MeasurementUnit.SetUI_ComboBox),
                    new Opt(MeasurementUnit.SaveUI_ComboBox)),
                 new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_MEAS_UNIT,
                    new NVMemOffset_Meas(SLAVEBOARD.SLAVE1, E_MEAID.M_08)));
            DataBind(sd);

            // Range is a separate field, ID_FS_MEAS_UNIT_RANGE_FACTOR, from the unit above. It
            // uses the same four measurement offsets, M_05 to M_08, in the same row order.
            sd = new CfgData5
                (new UICtrl_ComboBox(ch1m1Range,
                    new Opt(Range.SetUI_ComboBox),
                    new Opt(Range.SaveUI_ComboBox)),
                 new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_MEAS_UNIT_RANGE_FACTOR,
                    new NVMemOffset_Meas(SLAVEBOARD.SLAVE1, E_MEAID.M_05)));
            DataBind(sd);

            sd = new CfgData5
                (new UICtrl_ComboBox(ch1m2Range,
                    new Opt(Range.SetUI_ComboBox),
                    new Opt(Range.SaveUI_ComboBox)),
                 new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_MEAS_UNIT_RANGE_FACTOR,
                    new NVMemOffset_Meas(SLAVEBOARD.SLAVE1, E_MEAID.M_06)));
            DataBind(sd);

            sd = new CfgData5
                (new UICtrl_ComboBox(ch1m3Range,
                    new Opt(Range.SetUI_ComboBox),
                    new Opt(Range.SaveUI_ComboBox)),
                 new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_MEAS_UNIT_RANGE_FACTOR,
                    new NVMemOffset_Meas(SLAVEBOARD.SLAVE1, E_MEAID.M_07)));
            DataBind(sd);

            sd = new CfgData5
                (new UICtrl_ComboBox(ch1m4Range,
                    new Opt(Range.SetUI_ComboBox),
                    new Opt(Range.SaveUI_ComboBox)),
                 new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_MEAS_UNIT_RANGE_FACTOR,
                    new NVMemOffset_Meas(SLAVEBOARD.SLAVE1, E_MEAID.M_08)));
            DataBind(sd);

            // Resolution follows the same pattern on ID_FS_MEAS_RESOLUTION, again with M_05 to
            // M_08 for rows 1 to 4.
            sd = new CfgData5
                (new UICtrl_ComboBox(ch1m1Resolution,
                    new Opt(Resolution.SetUI_ComboBox),
                    new Opt(Resolution.SaveUI_ComboBox)),
                 new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_MEAS_RESOLUTION,
                    new NVMemOffset_Meas(SLAVEBOARD.SLAVE1, E_MEAID.M_05)));
            DataBind(sd);

            sd = new CfgData5
                (new UICtrl_ComboBox(ch1m2Resolution,
                    new Opt(Resolution.SetUI_ComboBox),
                    new Opt(Resolution.SaveUI_ComboBox)),
                 new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_MEAS_RESOLUTION,
                    new NVMemOffset_Meas(SLAVEBOARD.SLAVE1, E_MEAID.M_06)));
            DataBind(sd);

            sd = new CfgData5
                (new UICtrl_ComboBox(ch1m3Resolution,
                    new Opt(Resolution.SetUI_ComboBox),
                    new Opt(Resolution.SaveUI_ComboBox)),
                 new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_MEAS_RESOLUTION,
                    new NVMemOffset_Meas(SLAVEBOARD.SLAVE1, E_MEAID.M_07)));
            DataBind(sd);

            sd = new CfgData5
                (new UICtrl_ComboBox(ch1m4Resolution,
                    new Opt(Resolution.SetUI_ComboBox),
                    new Opt(Resolution.SaveUI_ComboBox)),
                 new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_MEAS_RESOLUTION,
                    new NVMemOffset_Meas(SLAVEBOARD.SLAVE1, E_MEAID.M_08)));
            DataBind(sd);

            // filter type
            sd = new CfgData5
                (new UICtrl_ComboBox(ch1M1Filter, typeof(Filter)),
                 new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_MEAS_FILTER, 4));
            // From the filter group on, offsets are plain slot numbers rather than
            // NVMemOffset_Meas, and none of them names SLAVE1. Slot 4 belongs to the m1 row, whose
            // measurement bindings above use M_05, and so on up to slot 7 with M_08. The filter
            // combos take their items from the Filter type instead of an Opt handler pair.
            DataBind(sd);
            sd = new CfgData5
                (new UICtrl_ComboBox(ch1M2Filter, typeof(Filter)),
                 new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_MEAS_FILTER, 5));
            DataBind(sd);
            sd = new CfgData5
                (new UICtrl_ComboBox(ch1M3Filter, typeof(Filter)),
                 new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_MEAS_FILTER, 6));
            DataBind(sd);
            sd = new CfgData5
                (new UICtrl_ComboBox(ch1M4Filter, typeof(Filter)),
                 new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_MEAS_FILTER, 7));
            DataBind(sd);

            // filter custom point
            sd = new CfgData7
                (new UICtrl_TextBox(ch1m1FP),
                 new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_MEAS_CUSTOMFILTER_POINT, 4));
            // Custom filter points are text boxes with no handler pair, bound to
            // ID_FS_MEAS_CUSTOMFILTER_POINT. They use the same slots as the filter combos, so row
            // n's filter and point share a slot.
            DataBind(sd);
            sd = new CfgData7
                (new UICtrl_TextBox(ch1m2FP),
                 new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_MEAS_CUSTOMFILTER_POINT, 5));
            DataBind(sd);
            sd = new CfgData7
                (new UICtrl_TextBox(ch1m3FP),
                 new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_MEAS_CUSTOMFILTER_POINT, 6));
            DataBind(sd);
            sd = new CfgData7
                (new UICtrl_TextBox(ch1m4FP),
                 new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_MEAS_CUSTOMFILTER_POINT, 7));
            DataBind(sd);

            // A ch
            sd = new CfgData5
                (new UICtrl_ComboBox(ch1m1AM,
                    new Opt(AMeas.SetUI_ComboBox),
                    new Opt(AMeas.SaveUI_ComboBox)),
                 new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_A_MEAS, 4));
            // The A measurement combos use the AMeas handler pair for both load and save, with
            // slots 4 to 7 matching rows m1 to m4.
            DataBind(sd);
            sd = new CfgData5
                (new UICtrl_ComboBox(ch1m2AM,
                    new Opt(AMeas.SetUI_ComboBox),
                    new Opt(AMeas.SaveUI_ComboBox)),
                 new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_A_MEAS, 5));
            DataBind(sd);
            sd = new CfgData5
                (new UICtrl_ComboBox(ch1m3AM,
                    new Opt(AMeas.SetUI_ComboBox),
                    new Opt(AMeas.SaveUI_ComboBox)),
                 new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_A_MEAS, 6));
            DataBind(sd);
            sd = new CfgData5
                (new UICtrl_ComboBox(ch1m4AM,
                    new Opt(AMeas.SetUI_ComboBox),
                    new Opt(AMeas.SaveUI_ComboBox)),
                 new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_A_MEAS, 7));
            DataBind(sd);

            // B ch
            sd = new CfgData5
                (new UICtrl_ComboBox(ch1m1BCh, typeof(BOtherCH1)),
                 new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_B_CHANNEL, 4));
            // The B channel combos are filled from the BOtherCH1 type, as the filter combos are
            // from Filter, with no handler pair.
            DataBind(sd);
            sd = new CfgData5
                (new UICtrl_ComboBox(ch1m2BCh, typeof(BOtherCH1)),
                 new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_B_CHANNEL, 5));
            DataBind(sd);
            sd = new CfgData5
                (new UICtrl_ComboBox(ch1m3BCh, typeof(BOtherCH1)),
                 new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_B_CHANNEL, 6));
            DataBind(sd);
            sd = new CfgData5
                (new UICtrl_ComboBox(ch1m4BCh, typeof(BOtherCH1)),
                 new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_B_CHANNEL, 7));
            DataBind(sd);

            // B meas
            sd = new CfgData6
                (new UICtrl_ComboBox(ch1m1BM, new Opt(BMeas.SetUI_ComboBox),
                        new Opt(BMeas.SaveUI_ComboBox)),
                 new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_B_MEAS, 4));
            // B measurement rows are wrapped in CfgData6, while the A measurement rows use
            // CfgData5. When copying a row from one group to the other, keep the wrapper type of
            // the target group.
            DataBind(sd);
            sd = new CfgData6
                (new UICtrl_ComboBox(ch1m2BM, new Opt(BMeas.SetUI_ComboBox),
                        new Opt(BMeas.SaveUI_ComboBox)),
                 new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_B_MEAS, 5));
            DataBind(sd);
            sd = new CfgData6
                (new UICtrl_ComboBox(ch1m3BM, new Opt(BMeas.SetUI_ComboBox),
                        new Opt(BMeas.SaveUI_ComboBox)),
                 new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_B_MEAS, 6));
            DataBind(sd);
            sd = new CfgData6
                (new UICtrl_ComboBox(ch1m4BM, new Opt(BMeas.SetUI_ComboBox),
                        new Opt(BMeas.SaveUI_ComboBox)),
                 new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_B_MEAS, 7));
            // This is the last of the 33 bindings. Every group above has exactly four entries, m1
            // to m4, so a new per-row group needs four bindings with slots 4 to 7 or measurement
            // IDs M_05 to M_08 in row order.
            DataBind(sd);
        }

    }

}
