/*
 * Builds the channel-setup bindings for the ISM channel of slave board 2. The constructor hands
 * the board and channel attribute to ChannelForm, and the overridden BindUIData_ChannelSetup pairs
 * each control on the page with one main non-volatile memory entry. Each pairing is a CfgData
 * subclass built from a combo-box or text-box wrapper and a MainNVMem key, which is a field ID
 * plus either a fixed index or a per-measurement offset. Every pairing is passed to DataBind right
 * after it is built. The four measurement rows, m1 to m4, repeat one pattern, and only the control
 * and the index or offset change between them.
 */
using System;

namespace PelroTra.LANVETIA
{
    /// <summary>
    /// Only the constructor arguments and the channel-setup bindings are specific to this form;
    /// everything else shown comes from ChannelForm.
    /// </summary>
    public class Channel2ISM : ChannelForm
    {
        /// <summary>
        /// The SLAVE2 passed here is not reused by the bindings below, which name SLAVEBOARD.SLAVE2
        /// again in every NVMemOffset_Meas. Changing the board here alone would leave those
        /// measurement offsets on board 2.
        /// </summary>
        public Channel2ISM()
            : base(SLAVEBOARD.SLAVE2, E_CHANNEL_ATTR.CHANATTR_ISM)
        {
        }

        /// <summary>
        /// Registers the bindings in a fixed order: sensor type, then units, ranges, resolutions,
        /// filters, custom filter points, A measurement, B channel and B measurement, each for rows
        /// m1 to m4.
        /// </summary>
        protected override void BindUIData_ChannelSetup()
        {
            // Sensor type uses the ISM-specific set and save methods and a fixed index 3 into
            // ID_FS_CHAN_SENSOR rather than a measurement offset. The single cfgData variable is
            // reused throughout, but each instance reaches DataBind before the variable is
            // overwritten, so no binding is dropped.
            CfgData cfgData = new CfgData3(new UICtrl_ComboBox(this.comboCh1SensorType, new Opt(ComboBoxData.ChannelSetup.SeneorType.SetUI_ComboBox_ISM), new Opt(ComboBoxData.ChannelSetup.SeneorType.SaveUI_ComboBox_ISM)), new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_CHAN_SENSOR, 3));
            this.DataBind(cfgData);
            // Units map each row to a SLAVE2 measurement ID through NVMemOffset_Meas: m1 to M_05,
            // m2 to M_06, m3 to M_07 and m4 to M_08. If either the rows or the IDs are reordered,
            // the other must move with it, or a control will read and write another measurement's
            // unit.
            cfgData = new CfgData4(new UICtrl_ComboBox(this.ch1m1Mode, new Opt(ComboBoxData.ChannelSetup.MeasurementUnit.SetUI_ComboBox), new Opt(ComboBoxData.ChannelSetup.MeasurementUnit.SaveUI_ComboBox)), new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_MEAS_UNIT, new NVMemOffset_Meas(SLAVEBOARD.SLAVE2, E_MEAID.M_05)));
            this.DataBind(cfgData);
            cfgData = new CfgData4(new UICtrl_ComboBox(this.ch1m2Mode, new Opt(ComboBoxData.ChannelSetup.MeasurementUnit.SetUI_ComboBox), new Opt(ComboBoxData.ChannelSetup.MeasurementUnit.SaveUI_ComboBox)), new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_MEAS_UNIT, new NVMemOffset_Meas(SLAVEBOARD.SLAVE2, E_MEAID.M_06)));
            this.DataBind(cfgData);
            cfgData = new CfgData4(new UICtrl_ComboBox(this.ch1m3Mode, new Opt(ComboBoxData.ChannelSetup.MeasurementUnit.SetUI_ComboBox), new Opt(ComboBoxData.ChannelSetup.MeasurementUnit.SaveUI_ComboBox)), new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_MEAS_UNIT, new NVMemOffset_Meas(SLAVEBOARD.SLAVE2, E_MEAID.M_07)));
            this.DataBind(cfgData);
            cfgData = new CfgData4(new UICtrl_ComboBox(this.ch1m4Mode, new Opt(ComboBoxData.ChannelSetup.MeasurementUnit.SetUI_ComboBox), new Opt(ComboBoxData.ChannelSetup.MeasurementUnit.SaveUI_ComboBox)), new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_MEAS_UNIT, new NVMemOffset_Meas(SLAVEBOARD.SLAVE2, E_MEAID.M_08)));
            this.DataBind(cfgData);
            // Range keys use the same M_05 to M_08 offsets as the units, but the field is
            // ID_FS_MEAS_UNIT_RANGE_FACTOR and the binding class is CfgData5 instead of CfgData4.
            cfgData = new CfgData5(new UICtrl_ComboBox(this.ch1m1Range, new Opt(ComboBoxData.ChannelSetup.Range.SetUI_ComboBox), new Opt(ComboBoxData.ChannelSetup.Range.SaveUI_ComboBox)), new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_MEAS_UNIT_RANGE_FACTOR, new NVMemOffset_Meas(SLAVEBOARD.SLAVE2, E_MEAID.M_05)));
            this.DataBind(cfgData);
            cfgData = new CfgData5(new UICtrl_ComboBox(this.ch1m2Range, new Opt(ComboBoxData.ChannelSetup.Range.SetUI_ComboBox), new Opt(ComboBoxData.ChannelSetup.Range.SaveUI_ComboBox)), new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_MEAS_UNIT_RANGE_FACTOR, new NVMemOffset_Meas(SLAVEBOARD.SLAVE2, E_MEAID.M_06)));
            this.DataBind(cfgData);
            cfgData = new CfgData5(new UICtrl_ComboBox(this.ch1m3Range, new Opt(ComboBoxData.ChannelSetup.Range.SetUI_ComboBox), new Opt(ComboBoxData.ChannelSetup.Range.SaveUI_ComboBox)), new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_MEAS_UNIT_RANGE_FACTOR, new NVMemOffset_Meas(SLAVEBOARD.SLAVE2, E_MEAID.M_07)));
            this.DataBind(cfgData);
            cfgData = new CfgData5(new UICtrl_ComboBox(this.ch1m4Range, new Opt(ComboBoxData.ChannelSetup.Range.SetUI_ComboBox), new Opt(ComboBoxData.ChannelSetup.Range.SaveUI_ComboBox)), new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_MEAS_UNIT_RANGE_FACTOR, new NVMemOffset_Meas(SLAVEBOARD.SLAVE2, E_MEAID.M_08)));
            this.DataBind(cfgData);
            // Resolution follows the same row-to-offset mapping as range and units, under the
            // ID_FS_MEAS_RESOLUTION field.
            cfgData = new CfgData5(new UICtrl_ComboBox(this.ch1m1Resolution, new Opt(ComboBoxData.ChannelSetup.Resolution.SetUI_ComboBox), new Opt(ComboBoxData.ChannelSetup.Resolution.SaveUI_ComboBox)), new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_MEAS_RESOLUTION, new NVMemOffset_Meas(SLAVEBOARD.SLAVE2, E_MEAID.M_05)));
            this.DataBind(cfgData);
            cfgData = new CfgData5(new UICtrl_ComboBox(this.ch1m2Resolution, new Opt(ComboBoxData.ChannelSetup.Resolution.SetUI_ComboBox), new Opt(ComboBoxData.ChannelSetup.Resolution.SaveUI_ComboBox)), new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_MEAS_RESOLUTION, new NVMemOffset_Meas(SLAVEBOARD.SLAVE2, E_MEAID.M_06)));
            this.DataBind(cfgData);
            cfgData = new CfgData5(new UICtrl_ComboBox(this.ch1m3Resolution, new Opt(ComboBoxData.ChannelSetup.Resolution.SetUI_ComboBox), new Opt(ComboBoxData.ChannelSetup.Resolution.SaveUI_ComboBox)), new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_MEAS_RESOLUTION, new NVMemOffset_Meas(SLAVEBOARD.SLAVE2, E_MEAID.M_07)));
            this.DataBind(cfgData);
            cfgData = new CfgData5(new UICtrl_ComboBox(this.ch1m4Resolution, new Opt(ComboBoxData.ChannelSetup.Resolution.SetUI_ComboBox), new Opt(ComboBoxData.ChannelSetup.Resolution.SaveUI_ComboBox)), new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_MEAS_RESOLUTION, new NVMemOffset_Meas(SLAVEBOARD.SLAVE2, E_MEAID.M_08)));
            this.DataBind(cfgData);
            // From here on, keys use literal indices 12 to 15 instead of NVMemOffset_Meas, so m1
            // is index 12 and m4 is index 15. The filter combo is built from the Filter type
            // rather than from a pair of set and save Opt wrappers.
            cfgData = new CfgData5(new UICtrl_ComboBox(this.ch1M1Filter, typeof (ComboBoxData.ChannelSetup.Filter)), new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_MEAS_FILTER, 12));
            this.DataBind(cfgData);
            cfgData = new CfgData5(new UICtrl_ComboBox(this.ch1M2Filter, typeof (ComboBoxData.ChannelSetup.Filter)), new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_MEAS_FILTER, 13));
            this.DataBind(cfgData);
            cfgData = new CfgData5(new UICtrl_ComboBox(this.ch1M3Filter, typeof (ComboBoxData.ChannelSetup.Filter)), new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_MEAS_FILTER, 14));
            this.DataBind(cfgData);
            cfgData = new CfgData5(new UICtrl_ComboBox(this.ch1M4Filter, typeof (ComboBoxData.ChannelSetup.Filter)), new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_MEAS_FILTER, 15));
            this.DataBind(cfgData);
            // Custom filter points are plain text boxes bound through CfgData7, which appears only
            // for these four controls. They are indexed 12 to 15 to line up with the filter combos
            // above.
            cfgData = new CfgData7(new UICtrl_TextBox(this.ch1m1FP), new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_MEAS_CUSTOMFILTER_POINT, 12));
            this.DataBind(cfgData);
            cfgData = new CfgData7(new UICtrl_TextBox(this.ch1m2FP), new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_MEAS_CUSTOMFILTER_POINT, 13));
            this.DataBind(cfgData);
            cfgData = new CfgData7(new UICtrl_TextBox(this.ch1m3FP), new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_MEAS_CUSTOMFILTER_POINT, 14));
            this.DataBind(cfgData);
            cfgData = new CfgData7(new UICtrl_TextBox(this.ch1m4FP), new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_MEAS_CUSTOMFILTER_POINT, 15));
            this.DataBind(cfgData);
            // A-measurement combos use the AMeas set and save methods with the same 12 to 15
            // indexing.
            cfgData = new CfgData5(new UICtrl_ComboBox(this.ch1m1AM, new Opt(ComboBoxData.ChannelSetup.AMeas.SetUI_ComboBox), new Opt(ComboBoxData.ChannelSetup.AMeas.SaveUI_ComboBox)), new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_A_MEAS, 12));
            this.DataBind(cfgData);
            cfgData = new CfgData5(new UICtrl_ComboBox(this.ch1m2AM, new Opt(ComboBoxData.ChannelSetup.AMeas.SetUI_ComboBox), new Opt(ComboBoxData.ChannelSetup.AMeas.SaveUI_ComboBox)), new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_A_MEAS, 13));
            this.DataBind(cfgData);
            cfgData = new CfgData5(new UICtrl_ComboBox(this.ch1m3AM, new Opt(ComboBoxData.ChannelSetup.AMeas.SetUI_ComboBox), new Opt(ComboBoxData.ChannelSetup.AMeas.SaveUI_ComboBox)), new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_A_MEAS, 14));
            this.DataBind(cfgData);
            cfgData = new CfgData5(new UICtrl_ComboBox(this.ch1m4AM, new Opt(ComboBoxData.ChannelSetup.AMeas.SetUI_ComboBox), new Opt(ComboBoxData.ChannelSetup.AMeas.SaveUI_ComboBox)), new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_A_MEAS, 15));
            this.DataBind(cfgData);
            // The B-channel combo is filled from the BOtherCH2 type instead of an Opt pair, and it
            // is indexed 12 to 15 like the other per-row fields.
            cfgData = new CfgData5(new UICtrl_ComboBox(this.ch1m1BCh, typeof (ComboBoxData.ChannelSetup.BOtherCH2)), new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_B_CHANNEL, 12));
            this.DataBind(cfgData);
            cfgData = new CfgData5(new UICtrl_ComboBox(this.ch1m2BCh, typeof (ComboBoxData.ChannelSetup.BOtherCH2)), new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_B_CHANNEL, 13));
            this.DataBind(cfgData);
            cfgData = new CfgData5(new UICtrl_ComboBox(this.ch1m3BCh, typeof (ComboBoxData.ChannelSetup.BOtherCH2)), new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_B_CHANNEL, 14));
            this.DataBind(cfgData);
            cfgData = new CfgData5(new UICtrl_ComboBox(this.ch1m4BCh, typeof (ComboBoxData.ChannelSetup.BOtherCH2)), new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_B_CHANNEL, 15));
            this.DataBind(cfgData);
            // B measurement is the only group bound through CfgData6, again with indices 12 to 15.
            // It is the last binding registered.
            cfgData = new CfgData6(new UICtrl_ComboBox(this.ch1m1BM, new Opt(ComboBoxData.ChannelSetup.BMeas.SetUI_ComboBox), new Opt(ComboBoxData.ChannelSetup.BMeas.SaveUI_ComboBox)), new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_B_MEAS, 12));
            this.DataBind(cfgData);
            cfgData = new CfgData6(new UICtrl_ComboBox(this.ch1m2BM, new Opt(ComboBoxData.ChannelSetup.BMeas.SetUI_ComboBox), new Opt(ComboBoxData.ChannelSetup.BMeas.SaveUI_ComboBox)), new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_B_MEAS, 13));
            this.DataBind(cfgData);
            cfgData = new CfgData6(new UICtrl_ComboBox(this.ch1m3BM, new Opt(ComboBoxData.ChannelSetup.BMeas.SetUI_ComboBox), new Opt(ComboBoxData.ChannelSetup.BMeas.SaveUI_ComboBox)), new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_B_MEAS, 14));
            this.DataBind(cfgData);
            cfgData = new CfgData6(new UICtrl_ComboBox(this.ch1m4BM, new Opt(ComboBoxData.ChannelSetup.BMeas.SetUI_ComboBox), new Opt(ComboBoxData.ChannelSetup.BMeas.SaveUI_ComboBox)), new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_B_MEAS, 15));
            this.DataBind(cfgData);
        }
    }
}
