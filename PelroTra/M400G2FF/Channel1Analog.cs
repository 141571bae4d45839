/*
 * Binds the channel-setup controls of the slave-1 analog channel form to main non-volatile memory
 * fields. Each binding pairs one UI control (a combo box or text box) with a MainNVMem location,
 * made from a field id and an offset, inside a CfgData object, and hands it to DataBind. Sensor
 * type is bound once. Mode, range, resolution, filter, custom filter point, A measurement, B
 * channel and B measurement are each bound four times, once per measurement. Mode, range and
 * resolution locate their measurement with NVMemOffset_Meas for SLAVE1, while the other
 * per-measurement fields use plain offsets 0 to 3.
 */
using PelroTra.M400G2FF.ComboBoxData.ChannelSetup;

namespace PelroTra.M400G2FF
{

    /// <summary>
    /// Supplies only the board, the channel attribute and the control-to-memory bindings; the ch1…
    /// controls it binds are members inherited from ChannelForm.
    /// </summary>
    public class Channel1Analog : ChannelForm
    {

        /// <summary>
        /// Fixes this form to SLAVE1 and the analog channel attribute; these two values are passed
        /// to the base before any binding runs.
        /// </summary>
        public Channel1Analog() : base(SLAVEBOARD.SLAVE1, E_CHANNEL_ATTR.CHANATTR_ANALOG) { }

        /// <summary>
        /// Builds the bindings one after another, each created and passed to DataBind before the
        /// next is built, so DataBind is called once per control, in the order written.
        /// </summary>
        protected override void BindUIData_ChannelSetup()
        {
            // One variable is reused for every binding; each new object replaces the previous one
            // only after DataBind has already received it.
            CfgData sd = null;

            // Sensor Type
            sd = new CfgData3
                (new UICtrl_ComboBox(comboCh1SensorType,
                    new Opt(SeneorType.SetUI_ComboBox_Analog),
                    new Opt(SeneorType.SaveUI_ComboBox_Analog)),
                new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_CHAN_SENSOR,
                    0));
            // Sensor type has a single entry per channel, so it uses offset 0 rather than a
            // per-measurement offset, and its combo box uses the analog-specific set and save
            // methods.
            DataBind(sd);

            // meas mode / range / resolution
            sd = new CfgData4
                (new UICtrl_ComboBox(ch1m1Mode,
                    new Opt(MeasurementUnit.SetUI_ComboBox),
                    new Opt(MeasurementUnit.SaveUI_ComboBox)),
                new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_MEAS_UNIT,
                    new NVMemOffset_Meas(SLAVEBOARD.SLAVE1, E_MEAID.M_01)));
            // Measurement 1's unit selector; its memory slot is ID_FS_MEAS_UNIT at the offset
            // NVMemOffset_Meas gives for SLAVE1 and M_01, and the next three bindings repeat this
            // with M_02, M_03 and M_04.
            DataBind(sd);

            sd = new CfgData4
                (new UICtrl_ComboBox(ch1m2Mode,
                    new Opt(MeasurementUnit.SetUI_ComboBox),
                    new Opt(MeasurementUnit.SaveUI_ComboBox)),
                 new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_MEAS_UNIT,
                    new NVMemOffset_Meas(SLAVEBOARD.SLAVE1, E_MEAID.M_02)));
            DataBind(sd);

            sd = new CfgData4
                (new UICtrl_ComboBox(ch1m3Mode,
                    new Opt(MeasurementUnit.SetUI_ComboBox),
                    new Opt(MeasurementUnit.SaveUI_ComboBox)),
                 new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_MEAS_UNIT,
                    new NVMemOffset_Meas(SLAVEBOARD.SLAVE1, E_MEAID.M_03)));
            DataBind(sd);

            sd = new CfgData4
                (new UICtrl_ComboBox(ch1m4Mode,
                    new Opt(MeasurementUnit.SetUI_ComboBox),
                    new Opt(MeasurementUnit.SaveUI_ComboBox)),
                 new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_MEAS_UNIT,
                    new NVMemOffset_Meas(SLAVEBOARD.SLAVE1, E_MEAID.M_04)));
            DataBind(sd);

            // Range reuses the same NVMemOffset_Meas offsets as mode but a different field id and
            // a CfgData5 wrapper, so for example ch1m3Range maps to ID_FS_MEAS_UNIT_RANGE_FACTOR
            // at SLAVE1/M_03.
            sd = new CfgData5
                (new UICtrl_ComboBox(ch1m1Range,
                    new Opt(Range.SetUI_ComboBox),
                    new Opt(Range.SaveUI_ComboBox)),
                 new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_MEAS_UNIT_RANGE_FACTOR,
                    new NVMemOffset_Meas(SLAVEBOARD.SLAVE1, E_MEAID.M_01)));
            DataBind(sd);

            sd = new CfgData5
                (new UICtrl_ComboBox(ch1m2Range,
                    new Opt(Range.SetUI_ComboBox),
                    new Opt(Range.SaveUI_ComboBox)),
                 new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_MEAS_UNIT_RANGE_FACTOR,
                    new NVMemOffset_Meas(SLAVEBOARD.SLAVE1, E_MEAID.M_02)));
            DataBind(sd);

            sd = new CfgData5
                (new UICtrl_ComboBox(ch1m3Range,
                    new Opt(Range.SetUI_ComboBox),
                    new Opt(Range.SaveUI_ComboBox)),
                 new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_MEAS_UNIT_RANGE_FACTOR,
                    new NVMemOffset_Meas(SLAVEBOARD.SLAVE1, E_MEAID.M_03)));
            DataBind(sd);

            sd = new CfgData5
                (new UICtrl_ComboBox(ch1m4Range,
                    new Opt(Range.SetUI_ComboBox),
                    new Opt(Range.SaveUI_ComboBox)),
                 new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_MEAS_UNIT_RANGE_FACTOR,
                    new NVMemOffset_Meas(SLAVEBOARD.SLAVE1, E_MEAID.M_04)));
            DataBind(sd);

            // Resolution follows the same four-measurement pattern as range, with
            // ID_FS_MEAS_RESOLUTION as the field id and the Resolution set and save methods.
            sd = new CfgData5
                (new UICtrl_ComboBox(ch1m1Resolution,
                    new Opt(Resolution.SetUI_ComboBox),
                    new Opt(Resolution.SaveUI_ComboBox)),
                 new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_MEAS_RESOLUTION,
                    new NVMemOffset_Meas(SLAVEBOARD.SLAVE1, E_MEAID.M_01)));
            DataBind(sd);

            sd = new CfgData5
                (new UICtrl_ComboBox(ch1m2Resolution,
                    new Opt(Resolution.SetUI_ComboBox),
                    new Opt(Resolution.SaveUI_ComboBox)),
                 new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_MEAS_RESOLUTION,
                    new NVMemOffset_Meas(SLAVEBOARD.SLAVE1, E_MEAID.M_02)));
            DataBind(sd);

            sd = new CfgData5
                (new UICtrl_ComboBox(ch1m3Resolution,
                    new Opt(Resolution.SetUI_ComboBox),
                    new Opt(Resolution.SaveUI_ComboBox)),
                 new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_MEAS_RESOLUTION,
                    new NVMemOffset_Meas(SLAVEBOARD.SLAVE1, E_MEAID.M_03)));
            DataBind(sd);

            sd = new CfgData5
                (new UICtrl_ComboBox(ch1m4Resolution,
                    new Opt(Resolution.SetUI_ComboBox),
                    new Opt(Resolution.SaveUI_ComboBox)),
                 new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_MEAS_RESOLUTION,
                    new NVMemOffset_Meas(SLAVEBOARD.SLAVE1, E_MEAID.M_04)));
            DataBind(sd);

            // filter type
            sd = new CfgData5
                (new UICtrl_ComboBox(ch1M1Filter, typeof(Filter)),
                 new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_MEAS_FILTER, 0));
            // The filter combo box is built from the Filter type instead of a set/save Opt pair,
            // and its offset is a plain index: ch1M1Filter uses 0, and the following three use 1,
            // 2 and 3.
            DataBind(sd);
            sd = new CfgData5
                (new UICtrl_ComboBox(ch1M2Filter, typeof(Filter)),
                 new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_MEAS_FILTER, 1));
            DataBind(sd);
            sd = new CfgData5
                (new UICtrl_ComboBox(ch1M3Filter, typeof(Filter)),
                 new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_MEAS_FILTER, 2));
            DataBind(sd);
            sd = new CfgData5
                (new UICtrl_ComboBox(ch1M4Filter, typeof(Filter)),
                 new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_MEAS_FILTER, 3));
            DataBind(sd);

            // filter custom point
            sd = new CfgData7
                (new UICtrl_TextBox(ch1m1FP),
                 new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_MEAS_CUSTOMFILTER_POINT, 0));
            // The custom filter point is typed into a text box rather than chosen from a list, and
            // is wrapped in CfgData7; it uses the same 0 to 3 indexes as the filter bindings, so
            // ch1m2FP maps to ID_FS_MEAS_CUSTOMFILTER_POINT at offset 1.
            DataBind(sd);
            sd = new CfgData7
                (new UICtrl_TextBox(ch1m2FP),
                 new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_MEAS_CUSTOMFILTER_POINT, 1));
            DataBind(sd);
            sd = new CfgData7
                (new UICtrl_TextBox(ch1m3FP),
                 new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_MEAS_CUSTOMFILTER_POINT, 2));
            DataBind(sd);
            sd = new CfgData7
                (new UICtrl_TextBox(ch1m4FP),
                 new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_MEAS_CUSTOMFILTER_POINT, 3));
            DataBind(sd);

            // A ch
            sd = new CfgData5
                (new UICtrl_ComboBox(ch1m1AM,
                    new Opt(AMeas.SetUI_ComboBox),
                    new Opt(AMeas.SaveUI_ComboBox)),
                 new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_A_MEAS, 0));
            // A measurement selectors use the AMeas set and save methods with ID_FS_A_MEAS at
            // indexes 0 to 3, in the same measurement order as the filter bindings.
            DataBind(sd);
            sd = new CfgData5
                (new UICtrl_ComboBox(ch1m2AM,
                    new Opt(AMeas.SetUI_ComboBox),
                    new Opt(AMeas.SaveUI_ComboBox)),
                 new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_A_MEAS, 1));
            DataBind(sd);
            sd = new CfgData5
                (new UICtrl_ComboBox(ch1m3AM,
                    new Opt(AMeas.SetUI_ComboBox),
                    new Opt(AMeas.SaveUI_ComboBox)),
                 new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_A_MEAS, 2));
            DataBind(sd);
            sd = new CfgData5
                (new UICtrl_ComboBox(ch1m4AM,
                    new Opt(AMeas.SetUI_ComboBox),
                    new Opt(AMeas.SaveUI_ComboBox)),
                 new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_A_MEAS, 3));
            DataBind(sd);

            // B ch
            sd = new CfgData5
                (new UICtrl_ComboBox(ch1m1BCh, typeof(BOtherCH1)),
                 new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_B_CHANNEL, 0));
            // The B channel combo box is built from the BOtherCH1 type rather than from set and
            // save methods, so it differs from the B measurement selectors below; the binding
            // above stores measurement 1 at offset 0.
            DataBind(sd);
            sd = new CfgData5
                (new UICtrl_ComboBox(ch1m2BCh, typeof(BOtherCH1)),
                 new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_B_CHANNEL, 1));
            DataBind(sd);
            sd = new CfgData5
                (new UICtrl_ComboBox(ch1m3BCh, typeof(BOtherCH1)),
                 new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_B_CHANNEL, 2));
            DataBind(sd);
            sd = new CfgData5
                (new UICtrl_ComboBox(ch1m4BCh, typeof(BOtherCH1)),
                 new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_B_CHANNEL, 3));
            DataBind(sd);

            // B meas
            sd = new CfgData6
                (new UICtrl_ComboBox(ch1m1BM, new Opt(BMeas.SetUI_ComboBox),
                        new Opt(BMeas.SaveUI_ComboBox)),
                 new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_B_MEAS, 0));
            // B measurement is the only group wrapped in CfgData6; it binds the BMeas set and save
            // methods to ID_FS_B_MEAS at indexes 0 to 3.
            DataBind(sd);
            sd = new CfgData6
                (new UICtrl_ComboBox(ch1m2BM, new Opt(BMeas.SetUI_ComboBox),
                        new Opt(BMeas.SaveUI_ComboBox)),
                 new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_B_MEAS, 1));
            DataBind(sd);
            sd = new CfgData6
                (new UICtrl_ComboBox(ch1m3BM, new Opt(BMeas.SetUI_ComboBox),
                        new Opt(BMeas.SaveUI_ComboBox)),
                 new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_B_MEAS, 2));
            DataBind(sd);
            sd = new CfgData6
                (new UICtrl_ComboBox(ch1m4BM, new Opt(BMeas.SetUI_ComboBox),
                        new Opt(BMeas.SaveUI_ComboBox)),
                 new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_B_MEAS, 3));
            // Final binding, ch1m4BM to ID_FS_B_MEAS offset 3; a new control added to this form
            // needs its own DataBind call here, or it is left out of the channel setup.
            DataBind(sd);
        }

    }

}
