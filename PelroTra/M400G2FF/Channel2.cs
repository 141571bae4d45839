/*
 * Two Windows Forms channel-setup screens for the second slave board, one for an analog sensor and
 * one for an ISM sensor, both built on ChannelForm. Each class passes SLAVEBOARD.SLAVE2 and its
 * channel attribute to the base constructor, then overrides BindUIData_ChannelSetup to pair each
 * control with a location in main non-volatile memory. Every pairing is a CfgData subclass
 * wrapping a UICtrl_ComboBox or UICtrl_TextBox plus a MainNVMem, handed to the inherited DataBind.
 * The two overrides bind the same set of controls in the same order. They differ in the
 * sensor-type index, the measurement ids (M_01 to M_04 against M_05 to M_08) and the plain memory
 * indexes (8 to 11 against 12 to 15).
 */
using System;
using System.Windows.Forms;

namespace PelroTra.M400G2FF 
{
    /// <summary>
    /// Setup screen for the second slave board when its channel is analog. It adds no fields; every
    /// control it binds, such as comboCh1SensorType and ch1m1Mode, is inherited from ChannelForm.
    /// </summary>
    public class Channel2Analog:ChannelForm
    {
        /// <summary>
        /// The board and the analog attribute go to ChannelForm, and nothing else happens here, so
        /// any state the form needs comes from the base constructor.
        /// </summary>
        public Channel2Analog():base(SLAVEBOARD.SLAVE2,E_CHANNEL_ATTR.CHANATTR_ANALOG)
        {
        }
        /// <summary>
        /// Builds 29 bindings: one sensor-type combo, then seven groups of four rows (mode, range,
        /// resolution, filter, filter point, A measurement, B measurement) plus the four B-channel
        /// combos. Each binding is a new object passed straight to DataBind. The local cd is reused
        /// only as a holder, and reassigning it does not touch objects already handed over. Which
        /// CfgData subclass wraps a control changes with the kind of setting, so a new row should
        /// copy the class used by its neighbours of the same kind.
        /// </summary>
        protected override void BindUIData_ChannelSetup()
        {

            // The sensor-type combo uses the analog Set/Save pair from SeneorType and the fixed
            // memory index 2, while the ISM form uses the ISM pair and index 3. These two values
            // must stay in step if either form is changed.
            CfgData cd = new CfgData3(
                new UICtrl_ComboBox(this.comboCh1SensorType,
                 ComboBoxData.ChannelSetup.SeneorType.SetUI_ComboBox_Analog,
                 ComboBoxData.ChannelSetup.SeneorType.SaveUI_ComboBox_Analog),
                new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_CHAN_SENSOR, 2));
            // Registers the sensor-type binding through the base form. Every later block follows
            // this build-then-DataBind pattern.
            DataBind(cd);
            

            //Chanel 1 data binding

            cd = new CfgData4(
                new UICtrl_ComboBox(this.ch1m1Mode,
                 ComboBoxData.ChannelSetup.MeasurementUnit.SetUI_ComboBox,
                 ComboBoxData.ChannelSetup.MeasurementUnit.SaveUI_ComboBox),
                new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_MEAS_UNIT, new NVMemOffset_Meas(SLAVEBOARD.SLAVE2,E_MEAID.M_01)));
            // The mode combos for rows 1 to 4 use NVMemOffset_Meas with this board and the ids
            // M_01 to M_04. Row n of the screen therefore maps to measurement M_0n on SLAVE2.
            DataBind(cd);

            // Row 2 differs from row 1 only in the control and the measurement id M_02. If the id
            // is mistyped, two combos write the same memory slot.
            cd = new CfgData4(
                new UICtrl_ComboBox(this.ch1m2Mode,
                ComboBoxData.ChannelSetup.MeasurementUnit.SetUI_ComboBox,
                ComboBoxData.ChannelSetup.MeasurementUnit.SaveUI_ComboBox),
                new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_MEAS_UNIT, new NVMemOffset_Meas(SLAVEBOARD.SLAVE2, E_MEAID.M_02)));
            // Binds the row-2 mode combo, keeping the row order 1, 2, 3, 4 used throughout the
            // method.
            DataBind(cd);

            cd = new CfgData4(
                new UICtrl_ComboBox(this.ch1m3Mode,
                ComboBoxData.ChannelSetup.MeasurementUnit.SetUI_ComboBox,
                ComboBoxData.ChannelSetup.MeasurementUnit.SaveUI_ComboBox),
                new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_MEAS_UNIT, new NVMemOffset_Meas(SLAVEBOARD.SLAVE2, E_MEAID.M_03)));
            DataBind(cd);

            cd = new CfgData4(
                new UICtrl_ComboBox(this.ch1m4Mode,
                ComboBoxData.ChannelSetup.MeasurementUnit.SetUI_ComboBox,
                ComboBoxData.ChannelSetup.MeasurementUnit.SaveUI_ComboBox),
                new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_MEAS_UNIT, new NVMemOffset_Meas(SLAVEBOARD.SLAVE2, E_MEAID.M_04)));
            // This is the last mode binding. From here on, the remaining groups reuse the same
            // four row controls with other memory ids.
            DataBind(cd);


            // Range combos read and write ID_FS_MEAS_UNIT_RANGE_FACTOR and are addressed like the
            // mode combos, by board and measurement id. They use CfgData5 where the mode combos
            // used CfgData4.
            cd = new CfgData5(
                new UICtrl_ComboBox(this.ch1m1Range,
                ComboBoxData.ChannelSetup.Range.SetUI_ComboBox,
                ComboBoxData.ChannelSetup.Range.SaveUI_ComboBox),
                new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_MEAS_UNIT_RANGE_FACTOR, new NVMemOffset_Meas(SLAVEBOARD.SLAVE2, E_MEAID.M_01)));
            // Each range row reuses the measurement id of the mode row above it, so the unit and
            // range of one measurement point at the same offset object values.
            DataBind(cd);

            cd = new CfgData5(
                new UICtrl_ComboBox(this.ch1m2Range,
                ComboBoxData.ChannelSetup.Range.SetUI_ComboBox,
                ComboBoxData.ChannelSetup.Range.SaveUI_ComboBox),
                new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_MEAS_UNIT_RANGE_FACTOR, new NVMemOffset_Meas(SLAVEBOARD.SLAVE2, E_MEAID.M_02)));
            DataBind(cd);

            cd = new CfgData5(
                new UICtrl_ComboBox(this.ch1m3Range,
                ComboBoxData.ChannelSetup.Range.SetUI_ComboBox,
                ComboBoxData.ChannelSetup.Range.SaveUI_ComboBox),
                new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_MEAS_UNIT_RANGE_FACTOR, new NVMemOffset_Meas(SLAVEBOARD.SLAVE2, E_MEAID.M_03)));
            DataBind(cd);

            cd = new CfgData5(
                new UICtrl_ComboBox(this.ch1m4Range,
                ComboBoxData.ChannelSetup.Range.SetUI_ComboBox,
                ComboBoxData.ChannelSetup.Range.SaveUI_ComboBox),
                new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_MEAS_UNIT_RANGE_FACTOR, new NVMemOffset_Meas(SLAVEBOARD.SLAVE2, E_MEAID.M_04)));
            DataBind(cd);

            // Resolution combos follow the same scheme as range: a Set/Save pair from
            // ComboBoxData.ChannelSetup.Resolution and an offset built from SLAVE2 and the row's
            // measurement id.
            cd = new CfgData5(
                new UICtrl_ComboBox(this.ch1m1Resolution,
                ComboBoxData.ChannelSetup.Resolution.SetUI_ComboBox,
                ComboBoxData.ChannelSetup.Resolution.SaveUI_ComboBox),
               new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_MEAS_RESOLUTION, new NVMemOffset_Meas(SLAVEBOARD.SLAVE2, E_MEAID.M_01)));
            DataBind(cd);

            cd = new CfgData5(
                new UICtrl_ComboBox(this.ch1m2Resolution,
                ComboBoxData.ChannelSetup.Resolution.SetUI_ComboBox,
                ComboBoxData.ChannelSetup.Resolution.SaveUI_ComboBox),
               new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_MEAS_RESOLUTION, new NVMemOffset_Meas(SLAVEBOARD.SLAVE2, E_MEAID.M_02)));
            DataBind(cd);

            cd = new CfgData5(
                new UICtrl_ComboBox(this.ch1m3Resolution,
                ComboBoxData.ChannelSetup.Resolution.SetUI_ComboBox,
                ComboBoxData.ChannelSetup.Resolution.SaveUI_ComboBox),
               new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_MEAS_RESOLUTION, new NVMemOffset_Meas(SLAVEBOARD.SLAVE2,E_MEAID.M_03)));
            DataBind(cd);

            cd = new CfgData5(
                new UICtrl_ComboBox(this.ch1m4Resolution,
                ComboBoxData.ChannelSetup.Resolution.SetUI_ComboBox,
                ComboBoxData.ChannelSetup.Resolution.SaveUI_ComboBox),
               new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_MEAS_RESOLUTION, new NVMemOffset_Meas(SLAVEBOARD.SLAVE2, E_MEAID.M_04)));
            // Closes the resolution group for row 4 (M_04). The groups below switch to plain
            // integer memory indexes.
            DataBind(cd);


            // From the filter group onward, memory is addressed by a plain index instead of an
            // NVMemOffset_Meas. Rows 1 to 4 use 8 to 11 here, which follows the same row order as
            // M_01 to M_04 above. The filter combo is built from the Filter type rather than from
            // a Set/Save method pair.
            cd = new CfgData5(
                new UICtrl_ComboBox(this.ch1M1Filter,
                typeof(ComboBoxData.ChannelSetup.Filter)),
                new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_MEAS_FILTER, 8));
            // Registers the row-1 filter binding. Rows 2 to 4 below add one to the index each time
            // (9, 10, 11).
            DataBind(cd);

            cd = new CfgData5(
                new UICtrl_ComboBox(this.ch1M2Filter,
                typeof(ComboBoxData.ChannelSetup.Filter)),
                new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_MEAS_FILTER, 9));
            DataBind(cd);

            cd = new CfgData5(
                new UICtrl_ComboBox(this.ch1M3Filter,
                typeof(ComboBoxData.ChannelSetup.Filter)),
                new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_MEAS_FILTER, 10));
            DataBind(cd);

            cd = new CfgData5(
                new UICtrl_ComboBox(this.ch1M4Filter,
                typeof(ComboBoxData.ChannelSetup.Filter)),
                new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_MEAS_FILTER, 11));
            DataBind(cd);

            // The filter-point value is a free-text box, not a combo, wrapped in CfgData7. It is
            // stored under ID_FS_MEAS_CUSTOMFILTER_POINT at the same index, 8, as the row-1 filter
            // combo.
            cd = new CfgData7(
                new UICtrl_TextBox(this.ch1m1FP),
                new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_MEAS_CUSTOMFILTER_POINT, 8));
            // Rows 2 to 4 of the filter point take indexes 9, 10 and 11, matching the filter
            // combos of the same rows.
            DataBind(cd);

            cd = new CfgData7(
                new UICtrl_TextBox(this.ch1m2FP),
                new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_MEAS_CUSTOMFILTER_POINT, 9));
            DataBind(cd);

            cd = new CfgData7(
                new UICtrl_TextBox(this.ch1m3FP),
                new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_MEAS_CUSTOMFILTER_POINT, 10));
            DataBind(cd);

            cd = new CfgData7(
                new UICtrl_TextBox(this.ch1m4FP),
                new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_MEAS_CUSTOMFILTER_POINT, 11));
            DataBind(cd);

            // The A-measurement combos use the Set/Save pair from AMeas and the same per-row
            // indexes 8 to 11, so each row's settings all point at one index across the memory
            // ids.
            cd = new CfgData5(
                new UICtrl_ComboBox(this.ch1m1AM,
                ComboBoxData.ChannelSetup.AMeas.SetUI_ComboBox,
                ComboBoxData.ChannelSetup.AMeas.SaveUI_ComboBox),
                new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_A_MEAS, 8));
            // Registers the row-1 A-measurement binding. The block for row 3 writes its index as
            // 10 without a space, but the value follows the same sequence.
            DataBind(cd);

            cd = new CfgData5(
                new UICtrl_ComboBox(this.ch1m2AM,
                ComboBoxData.ChannelSetup.AMeas.SetUI_ComboBox,
                ComboBoxData.ChannelSetup.AMeas.SaveUI_ComboBox),
                new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_A_MEAS, 9));
            DataBind(cd);

            cd = new CfgData5(
                new UICtrl_ComboBox(this.ch1m3AM,
                ComboBoxData.ChannelSetup.AMeas.SetUI_ComboBox,
                ComboBoxData.ChannelSetup.AMeas.SaveUI_ComboBox),
                new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_A_MEAS,10));
            DataBind(cd);

            cd = new CfgData5(
                new UICtrl_ComboBox(this.ch1m4AM,
                ComboBoxData.ChannelSetup.AMeas.SetUI_ComboBox,
                ComboBoxData.ChannelSetup.AMeas.SaveUI_ComboBox),
                new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_A_MEAS, 11));
            DataBind(cd);

            // The B-channel combos are built from the BOtherCH2 type and stored under
            // ID_FS_B_CHANNEL at indexes 8 to 11. The ISM form uses the same BOtherCH2 type.
            cd = new CfgData5(
                new UICtrl_ComboBox(this.ch1m1BCh,
                typeof(ComboBoxData.ChannelSetup.BOtherCH2)),
                new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_B_CHANNEL, 8));
            // Registers row 1 of the B-channel group. Rows 2 to 4 follow with indexes 9 to 11.
            DataBind(cd);

            cd = new CfgData5(
                new UICtrl_ComboBox(this.ch1m2BCh,
                typeof(ComboBoxData.ChannelSetup.BOtherCH2)),
                new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_B_CHANNEL, 9));
            DataBind(cd);

            cd = new CfgData5(
                new UICtrl_ComboBox(this.ch1m3BCh,
                typeof(ComboBoxData.ChannelSetup.BOtherCH2)),
                new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_B_CHANNEL, 10));
            DataBind(cd);

            cd = new CfgData5(
                new UICtrl_ComboBox(this.ch1m4BCh,
                typeof(ComboBoxData.ChannelSetup.BOtherCH2)),
                new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_B_CHANNEL, 11));
            DataBind(cd);

            // The B-measurement combos are the only ones wrapped in CfgData6, and they use the
            // Set/Save pair from BMeas. They share indexes 8 to 11 with the rest of each row.
            cd = new CfgData6(
                new UICtrl_ComboBox(this.ch1m1BM,
                ComboBoxData.ChannelSetup.BMeas.SetUI_ComboBox,
                ComboBoxData.ChannelSetup.BMeas.SaveUI_ComboBox),
                new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_B_MEAS, 8));
            DataBind(cd);

            cd = new CfgData6(
                new UICtrl_ComboBox(this.ch1m2BM,
                ComboBoxData.ChannelSetup.BMeas.SetUI_ComboBox,
                ComboBoxData.ChannelSetup.BMeas.SaveUI_ComboBox),
                new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_B_MEAS, 9));
            DataBind(cd);

            cd = new CfgData6(
                new UICtrl_ComboBox(this.ch1m3BM,
                ComboBoxData.ChannelSetup.BMeas.SetUI_ComboBox,
                ComboBoxData.ChannelSetup.BMeas.SaveUI_ComboBox),
                new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_B_MEAS, 10));
            DataBind(cd);

            cd = new CfgData6(
                new UICtrl_ComboBox(this.ch1m4BM,
                ComboBoxData.ChannelSetup.BMeas.SetUI_ComboBox,
                ComboBoxData.ChannelSetup.BMeas.SaveUI_ComboBox),
                new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_B_MEAS, 11));
            // This is the final binding of the analog form. Any binding the base form needs beyond
            // these comes from ChannelForm itself.
            DataBind(cd);


        }
    }

    /// <summary>
    /// Setup screen for the second slave board when its channel is ISM. It binds the same inherited
    /// controls as Channel2Analog, but to different memory slots.
    /// </summary>
    public class Channel2ISM :ChannelForm
    {
        /// <summary>
        /// The ISM attribute goes to ChannelForm with SLAVE2; the body is empty, just as it is in
        /// the analog constructor.
        /// </summary>
        public Channel2ISM() : base(SLAVEBOARD.SLAVE2,E_CHANNEL_ATTR.CHANATTR_ISM)
        {
          
        }
        /// <summary>
        /// Same 29 bindings as the analog override, in the same order and with the same CfgData
        /// subclass for each kind of setting. Only the stored locations differ: measurement ids
        /// M_05 to M_08 and plain indexes 12 to 15 replace M_01 to M_04 and 8 to 11. For example,
        /// row 3's filter is index 10 on the analog screen and 14 here, an offset of four
        /// throughout.
        /// </summary>
        protected override void BindUIData_ChannelSetup()
        {

            // Uses the ISM Set/Save pair from SeneorType and sensor index 3, against 2 on the
            // analog form.
            CfgData cd = new CfgData3(
                new UICtrl_ComboBox(this.comboCh1SensorType,
                 ComboBoxData.ChannelSetup.SeneorType.SetUI_ComboBox_ISM,
                 ComboBoxData.ChannelSetup.SeneorType.SaveUI_ComboBox_ISM),
                new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_CHAN_SENSOR, 3));
            // Registers the sensor-type binding. The measurement rows below start at M_05, not
            // M_01.
            DataBind(cd);
            

            //Chanel 1 data binding

            cd = new CfgData4(
                new UICtrl_ComboBox(this.ch1m1Mode,
                 ComboBoxData.ChannelSetup.MeasurementUnit.SetUI_ComboBox,
                 ComboBoxData.ChannelSetup.MeasurementUnit.SaveUI_ComboBox),
                new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_MEAS_UNIT, new NVMemOffset_Meas(SLAVEBOARD.SLAVE2, E_MEAID.M_05)));
            // Row 1 maps to M_05 here, so rows 1 to 4 cover M_05 to M_08 on SLAVE2 for the mode,
            // range and resolution groups.
            DataBind(cd);

            cd = new CfgData4(
                new UICtrl_ComboBox(this.ch1m2Mode,
                ComboBoxData.ChannelSetup.MeasurementUnit.SetUI_ComboBox,
                ComboBoxData.ChannelSetup.MeasurementUnit.SaveUI_ComboBox),
                new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_MEAS_UNIT, new NVMemOffset_Meas(SLAVEBOARD.SLAVE2,  E_MEAID.M_06)));
            DataBind(cd);

            cd = new CfgData4(
                new UICtrl_ComboBox(this.ch1m3Mode,
                ComboBoxData.ChannelSetup.MeasurementUnit.SetUI_ComboBox,
                ComboBoxData.ChannelSetup.MeasurementUnit.SaveUI_ComboBox),
                new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_MEAS_UNIT, new NVMemOffset_Meas(SLAVEBOARD.SLAVE2,  E_MEAID.M_07)));
            DataBind(cd);

            cd = new CfgData4(
                new UICtrl_ComboBox(this.ch1m4Mode,
                ComboBoxData.ChannelSetup.MeasurementUnit.SetUI_ComboBox,
                ComboBoxData.ChannelSetup.MeasurementUnit.SaveUI_ComboBox),
                new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_MEAS_UNIT, new NVMemOffset_Meas(SLAVEBOARD.SLAVE2,  E_MEAID.M_08)));
            DataBind(cd);


            // Range combos use the same measurement ids as the mode rows above (M_05 to M_08),
            // following the analog layout shifted by four ids.
            cd = new CfgData5(
                new UICtrl_ComboBox(this.ch1m1Range,
                ComboBoxData.ChannelSetup.Range.SetUI_ComboBox,
                ComboBoxData.ChannelSetup.Range.SaveUI_ComboBox),
                new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_MEAS_UNIT_RANGE_FACTOR, new NVMemOffset_Meas(SLAVEBOARD.SLAVE2,E_MEAID.M_05)));
            DataBind(cd);

            cd = new CfgData5(
                new UICtrl_ComboBox(this.ch1m2Range,
                ComboBoxData.ChannelSetup.Range.SetUI_ComboBox,
                ComboBoxData.ChannelSetup.Range.SaveUI_ComboBox),
                new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_MEAS_UNIT_RANGE_FACTOR, new NVMemOffset_Meas(SLAVEBOARD.SLAVE2,  E_MEAID.M_06)));
            DataBind(cd);

            cd = new CfgData5(
                new UICtrl_ComboBox(this.ch1m3Range,
                ComboBoxData.ChannelSetup.Range.SetUI_ComboBox,
                ComboBoxData.ChannelSetup.Range.SaveUI_ComboBox),
                new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_MEAS_UNIT_RANGE_FACTOR, new NVMemOffset_Meas(SLAVEBOARD.SLAVE2,  E_MEAID.M_07)));
            DataBind(cd);

            cd = new CfgData5(
                new UICtrl_ComboBox(this.ch1m4Range,
                ComboBoxData.ChannelSetup.Range.SetUI_ComboBox,
                ComboBoxData.ChannelSetup.Range.SaveUI_ComboBox),
                new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_MEAS_UNIT_RANGE_FACTOR, new NVMemOffset_Meas(SLAVEBOARD.SLAVE2,  E_MEAID.M_08)));
            DataBind(cd);

            // Resolution rows 1 to 4 map to M_05 to M_08, matching the mode and range groups row
            // by row.
            cd = new CfgData5(
                new UICtrl_ComboBox(this.ch1m1Resolution,
                ComboBoxData.ChannelSetup.Resolution.SetUI_ComboBox,
                ComboBoxData.ChannelSetup.Resolution.SaveUI_ComboBox),
               new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_MEAS_RESOLUTION, new NVMemOffset_Meas(SLAVEBOARD.SLAVE2,E_MEAID.M_05)));
            DataBind(cd);

            cd = new CfgData5(
                new UICtrl_ComboBox(this.ch1m2Resolution,
                ComboBoxData.ChannelSetup.Resolution.SetUI_ComboBox,
                ComboBoxData.ChannelSetup.Resolution.SaveUI_ComboBox),
               new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_MEAS_RESOLUTION, new NVMemOffset_Meas(SLAVEBOARD.SLAVE2,E_MEAID.M_06)));
            DataBind(cd);

            cd = new CfgData5(
                new UICtrl_ComboBox(this.ch1m3Resolution,
                ComboBoxData.ChannelSetup.Resolution.SetUI_ComboBox,
                ComboBoxData.ChannelSetup.Resolution.SaveUI_ComboBox),
               new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_MEAS_RESOLUTION, new NVMemOffset_Meas(SLAVEBOARD.SLAVE2, E_MEAID.M_07)));
            DataBind(cd);

            cd = new CfgData5(
                new UICtrl_ComboBox(this.ch1m4Resolution,
                ComboBoxData.ChannelSetup.Resolution.SetUI_ComboBox,
                ComboBoxData.ChannelSetup.Resolution.SaveUI_ComboBox),
               new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_MEAS_RESOLUTION, new NVMemOffset_Meas(SLAVEBOARD.SLAVE2, E_MEAID.M_08)));
            DataBind(cd);


            // The filter group switches to plain indexes 12 to 15. These track the measurement ids
            // M_05 to M_08 in the same row order, just as 8 to 11 track M_01 to M_04 in the analog
            // form.
            cd = new CfgData5(
                new UICtrl_ComboBox(this.ch1M1Filter,
                typeof(ComboBoxData.ChannelSetup.Filter)),
                new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_MEAS_FILTER, 12));
            DataBind(cd);

            cd = new CfgData5(
                new UICtrl_ComboBox(this.ch1M2Filter,
                typeof(ComboBoxData.ChannelSetup.Filter)),
                new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_MEAS_FILTER, 13));
            DataBind(cd);

            cd = new CfgData5(
                new UICtrl_ComboBox(this.ch1M3Filter,
                typeof(ComboBoxData.ChannelSetup.Filter)),
                new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_MEAS_FILTER, 14));
            DataBind(cd);

            cd = new CfgData5(
                new UICtrl_ComboBox(this.ch1M4Filter,
                typeof(ComboBoxData.ChannelSetup.Filter)),
                new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_MEAS_FILTER, 15));
            DataBind(cd);

            // Filter-point text boxes use indexes 12 to 15, the same as the filter combos of their
            // rows.
            cd = new CfgData7(
                new UICtrl_TextBox(this.ch1m1FP),
                new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_MEAS_CUSTOMFILTER_POINT, 12));
            DataBind(cd);

            cd = new CfgData7(
                new UICtrl_TextBox(this.ch1m2FP),
                new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_MEAS_CUSTOMFILTER_POINT, 13));
            DataBind(cd);

            cd = new CfgData7(
                new UICtrl_TextBox(this.ch1m3FP),
                new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_MEAS_CUSTOMFILTER_POINT, 14));
            DataBind(cd);

            cd = new CfgData7(
                new UICtrl_TextBox(this.ch1m4FP),
                new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_MEAS_CUSTOMFILTER_POINT, 15));
            DataBind(cd);

            // A-measurement combos take indexes 12 to 15. The row-3 block writes its index as 14
            // without a space, which changes nothing.
            cd = new CfgData5(
                new UICtrl_ComboBox(this.ch1m1AM,
                ComboBoxData.ChannelSetup.AMeas.SetUI_ComboBox,
                ComboBoxData.ChannelSetup.AMeas.SaveUI_ComboBox),
                new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_A_MEAS, 12));
            DataBind(cd);

            cd = new CfgData5(
                new UICtrl_ComboBox(this.ch1m2AM,
                ComboBoxData.ChannelSetup.AMeas.SetUI_ComboBox,
                ComboBoxData.ChannelSetup.AMeas.SaveUI_ComboBox),
                new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_A_MEAS, 13));
            DataBind(cd);

            cd = new CfgData5(
                new UICtrl_ComboBox(this.ch1m3AM,
                ComboBoxData.ChannelSetup.AMeas.SetUI_ComboBox,
                ComboBoxData.ChannelSetup.AMeas.SaveUI_ComboBox),
                new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_A_MEAS,14));
            DataBind(cd);

            cd = new CfgData5(
                new UICtrl_ComboBox(this.ch1m4AM,
                ComboBoxData.ChannelSetup.AMeas.SetUI_ComboBox,
                ComboBoxData.ChannelSetup.AMeas.SaveUI_ComboBox),
                new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_A_MEAS, 15));
            DataBind(cd);

            // B-channel combos still use the BOtherCH2 type, as on the analog form, and only the
            // indexes move to 12 to 15.
            cd = new CfgData5(
                new UICtrl_ComboBox(this.ch1m1BCh,
                typeof(ComboBoxData.ChannelSetup.BOtherCH2)),
                new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_B_CHANNEL, 12));
            DataBind(cd);

            cd = new CfgData5(
                new UICtrl_ComboBox(this.ch1m2BCh,
                typeof(ComboBoxData.ChannelSetup.BOtherCH2)),
                new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_B_CHANNEL, 13));
            DataBind(cd);

            cd = new CfgData5(
                new UICtrl_ComboBox(this.ch1m3BCh,
                typeof(ComboBoxData.ChannelSetup.BOtherCH2)),
                new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_B_CHANNEL, 14));
            DataBind(cd);

            cd = new CfgData5(
                new UICtrl_ComboBox(this.ch1m4BCh,
                typeof(ComboBoxData.ChannelSetup.BOtherCH2)),
                new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_B_CHANNEL, 15));
            DataBind(cd);

            // B-measurement combos again use CfgData6 with the BMeas Set/Save pair, at indexes 12
            // to 15.
            cd = new CfgData6(
                new UICtrl_ComboBox(this.ch1m1BM,
                ComboBoxData.ChannelSetup.BMeas.SetUI_ComboBox,
                ComboBoxData.ChannelSetup.BMeas.SaveUI_ComboBox),
                new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_B_MEAS, 12));
            DataBind(cd);

            cd = new CfgData6(
                new UICtrl_ComboBox(this.ch1m2BM,
                ComboBoxData.ChannelSetup.BMeas.SetUI_ComboBox,
                ComboBoxData.ChannelSetup.BMeas.SaveUI_ComboBox),
                new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_B_MEAS, 13));
            DataBind(cd);

            cd = new CfgData6(
                new UICtrl_ComboBox(this.ch1m3BM,
                ComboBoxData.ChannelSetup.BMeas.SetUI_ComboBox,
                ComboBoxData.ChannelSetup.BMeas.SaveUI_ComboBox),
                new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_B_MEAS, 14));
            DataBind(cd);

            cd = new CfgData6(
                new UICtrl_ComboBox(this.ch1m4BM,
                ComboBoxData.ChannelSetup.BMeas.SetUI_ComboBox,
                ComboBoxData.ChannelSetup.BMeas.SaveUI_ComboBox),
                new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_B_MEAS, 15));
            // This is the last ISM binding. Adding a row or a setting means adding matching blocks
            // to both overrides, with index and id ranges kept four apart.
            DataBind(cd);


        }
    }
}
