/*
 * Does the same job as Channel1Analog for slave board 2: the same control fields and the same data
 * sources are bound to main non-volatile memory. Only the board argument, the literal memory
 * indices and the B-channel choice list differ. The constructor hands SLAVE2 and the analog
 * attribute to ChannelForm, and BindUIData_ChannelSetup creates each CfgData pairing and passes it
 * straight to DataBind.
 */
using System;
using System.Windows.Forms;

namespace M300DRALAVODll
{
    /// <summary>
    /// channel setup form for the analog channel of slave board 2.
    /// </summary>
    public class Channel2Analog : ChannelForm
    {
        /// <summary>
        /// Passes SLAVE2 instead of SLAVE1. The control fields below keep the same ch1-prefixed
        /// names as in Channel1Analog, so this board argument and the memory locations are what
        /// separate the two forms.
        /// </summary>
        public Channel2Analog()
            : base(SLAVEBOARD.SLAVE2, E_CHANNEL_ATTR.CHANATTR_ANALOG)
        {
        }

        /// <summary>
        /// combox binddata.
        /// </summary>
        #region combox bind config data
        protected override void BindUIData_ChannelSetup()
        {
            // The sensor type is stored under ID_FS_CHAN_SENSOR at literal index 2, where
            // Channel1Analog uses 0. As in that form, cfgData is overwritten by each following
            // assignment, so each DataBind call must stay directly after its assignment.
            CfgData cfgData = new CfgData3(
                new UICtrl_ComboBox(this.comboCh1SensorType, ComboBoxData.ChannelSetup.SeneorType.SetUI_ComboBox_Analog, ComboBoxData.ChannelSetup.SeneorType.SaveUI_ComboBox_Analog),
                new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_CHAN_SENSOR, 2));
            this.DataBind(cfgData);

            // The unit, range and resolution bindings differ from Channel1Analog only in the
            // SLAVE2 argument to NVMemOffset_Meas. That type turns the board and measurement id
            // into the memory offset, so these blocks need no literal numbers.
            cfgData = new CfgData4(
                new UICtrl_ComboBox(this.ch1m1Mode, ComboBoxData.ChannelSetup.MeasurementUnit.SetUI_ComboBox, ComboBoxData.ChannelSetup.MeasurementUnit.SaveUI_ComboBox),
                new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_MEAS_UNIT, new NVMemOffset_Meas(SLAVEBOARD.SLAVE2, E_MEAID.M_01)));
            this.DataBind(cfgData);

            cfgData = new CfgData4(
               new UICtrl_ComboBox(this.ch1m2Mode, ComboBoxData.ChannelSetup.MeasurementUnit.SetUI_ComboBox, ComboBoxData.ChannelSetup.MeasurementUnit.SaveUI_ComboBox),
               new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_MEAS_UNIT, new NVMemOffset_Meas(SLAVEBOARD.SLAVE2, E_MEAID.M_02)));
            this.DataBind(cfgData);

            cfgData = new CfgData4(
               new UICtrl_ComboBox(this.ch1m3Mode, ComboBoxData.ChannelSetup.MeasurementUnit.SetUI_ComboBox, ComboBoxData.ChannelSetup.MeasurementUnit.SaveUI_ComboBox),
               new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_MEAS_UNIT, new NVMemOffset_Meas(SLAVEBOARD.SLAVE2, E_MEAID.M_03)));
            this.DataBind(cfgData);

            cfgData = new CfgData4(
               new UICtrl_ComboBox(this.ch1m4Mode, ComboBoxData.ChannelSetup.MeasurementUnit.SetUI_ComboBox, ComboBoxData.ChannelSetup.MeasurementUnit.SaveUI_ComboBox),
               new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_MEAS_UNIT, new NVMemOffset_Meas(SLAVEBOARD.SLAVE2, E_MEAID.M_04)));
            this.DataBind(cfgData);


            // Range for M_01 on board 2 uses the same CfgData5 wrapper and Range Set/Save pair as
            // board 1. Only the SLAVE2 offset sets it apart.
            cfgData = new CfgData5(
                new UICtrl_ComboBox(this.ch1m1Range, ComboBoxData.ChannelSetup.Range.SetUI_ComboBox, ComboBoxData.ChannelSetup.Range.SaveUI_ComboBox),
                new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_MEAS_UNIT_RANGE_FACTOR, new NVMemOffset_Meas(SLAVEBOARD.SLAVE2, E_MEAID.M_01)));
            this.DataBind(cfgData);

            cfgData = new CfgData5(
               new UICtrl_ComboBox(this.ch1m2Range, ComboBoxData.ChannelSetup.Range.SetUI_ComboBox, ComboBoxData.ChannelSetup.Range.SaveUI_ComboBox),
               new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_MEAS_UNIT_RANGE_FACTOR, new NVMemOffset_Meas(SLAVEBOARD.SLAVE2, E_MEAID.M_02)));
            this.DataBind(cfgData);

            cfgData = new CfgData5(
               new UICtrl_ComboBox(this.ch1m3Range, ComboBoxData.ChannelSetup.Range.SetUI_ComboBox, ComboBoxData.ChannelSetup.Range.SaveUI_ComboBox),
               new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_MEAS_UNIT_RANGE_FACTOR, new NVMemOffset_Meas(SLAVEBOARD.SLAVE2, E_MEAID.M_03)));
            this.DataBind(cfgData);

            cfgData = new CfgData5(
               new UICtrl_ComboBox(this.ch1m4Range, ComboBoxData.ChannelSetup.Range.SetUI_ComboBox, ComboBoxData.ChannelSetup.Range.SaveUI_ComboBox),
               new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_MEAS_UNIT_RANGE_FACTOR, new NVMemOffset_Meas(SLAVEBOARD.SLAVE2, E_MEAID.M_04)));
            this.DataBind(cfgData);


            // Resolution for M_01 to M_04 again depends on SLAVE2 only through NVMemOffset_Meas.
            // Editing one measurement here does not touch the same measurement on board 1.
            cfgData = new CfgData5(
                new UICtrl_ComboBox(this.ch1m1Resolution, ComboBoxData.ChannelSetup.Resolution.SetUI_ComboBox, ComboBoxData.ChannelSetup.Resolution.SaveUI_ComboBox),
                new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_MEAS_RESOLUTION, new NVMemOffset_Meas(SLAVEBOARD.SLAVE2, E_MEAID.M_01)));
            this.DataBind(cfgData);

            cfgData = new CfgData5(
              new UICtrl_ComboBox(this.ch1m2Resolution, ComboBoxData.ChannelSetup.Resolution.SetUI_ComboBox, ComboBoxData.ChannelSetup.Resolution.SaveUI_ComboBox),
              new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_MEAS_RESOLUTION, new NVMemOffset_Meas(SLAVEBOARD.SLAVE2, E_MEAID.M_02)));
            this.DataBind(cfgData);

            cfgData = new CfgData5(
              new UICtrl_ComboBox(this.ch1m3Resolution, ComboBoxData.ChannelSetup.Resolution.SetUI_ComboBox, ComboBoxData.ChannelSetup.Resolution.SaveUI_ComboBox),
              new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_MEAS_RESOLUTION, new NVMemOffset_Meas(SLAVEBOARD.SLAVE2, E_MEAID.M_03)));
            this.DataBind(cfgData);

            cfgData = new CfgData5(
              new UICtrl_ComboBox(this.ch1m4Resolution, ComboBoxData.ChannelSetup.Resolution.SetUI_ComboBox, ComboBoxData.ChannelSetup.Resolution.SaveUI_ComboBox),
              new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_MEAS_RESOLUTION, new NVMemOffset_Meas(SLAVEBOARD.SLAVE2, E_MEAID.M_04)));
            this.DataBind(cfgData);

            // Board 2 filters use literal indices 8 to 11 instead of 0 to 3. For example,
            // ch1M1Filter writes index 8 and ch1M4Filter writes index 11. These literals are not
            // derived from SLAVE2, so they must stay in step with the matching filter point,
            // A-measurement, B-channel and B-measurement indices below.
            cfgData = new CfgData5(
                new UICtrl_ComboBox(this.ch1M1Filter, typeof(ComboBoxData.ChannelSetup.Filter)),
                new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_MEAS_FILTER, 8));
            this.DataBind(cfgData);

            cfgData = new CfgData5(
               new UICtrl_ComboBox(this.ch1M2Filter, typeof(ComboBoxData.ChannelSetup.Filter)),
               new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_MEAS_FILTER, 9));
            this.DataBind(cfgData);

            cfgData = new CfgData5(
               new UICtrl_ComboBox(this.ch1M3Filter, typeof(ComboBoxData.ChannelSetup.Filter)),
               new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_MEAS_FILTER, 10));
            this.DataBind(cfgData);

            cfgData = new CfgData5(
               new UICtrl_ComboBox(this.ch1M4Filter, typeof(ComboBoxData.ChannelSetup.Filter)),
               new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_MEAS_FILTER, 11));
            this.DataBind(cfgData);


            // The filter point text boxes reuse indices 8 to 11 in the same order as the filter
            // combos, so index 8 holds both the filter choice and the custom filter point for M_01
            // on this board.
            cfgData = new CfgData7(
                new UICtrl_TextBox(this.ch1m1FP),
                new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_MEAS_CUSTOMFILTER_POINT, 8));
            this.DataBind(cfgData);



            cfgData = new CfgData7(
              new UICtrl_TextBox(this.ch1m2FP),
              new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_MEAS_CUSTOMFILTER_POINT, 9));
            this.DataBind(cfgData);

            cfgData = new CfgData7(
              new UICtrl_TextBox(this.ch1m3FP),
              new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_MEAS_CUSTOMFILTER_POINT, 10));
            this.DataBind(cfgData);

            cfgData = new CfgData7(
              new UICtrl_TextBox(this.ch1m4FP),
              new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_MEAS_CUSTOMFILTER_POINT, 11));
            this.DataBind(cfgData);


            // The A-measurement bindings start at index 8 and step by one per control, matching
            // the filter block. A control placed at the wrong index would read and write board 1's
            // or another measurement's entry.
            cfgData = new CfgData5(
                new UICtrl_ComboBox(this.ch1m1AM, ComboBoxData.ChannelSetup.AMeas.SetUI_ComboBox, ComboBoxData.ChannelSetup.AMeas.SaveUI_ComboBox),
                new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_A_MEAS, 8));
            this.DataBind(cfgData);


            cfgData = new CfgData5(
               new UICtrl_ComboBox(this.ch1m2AM, ComboBoxData.ChannelSetup.AMeas.SetUI_ComboBox, ComboBoxData.ChannelSetup.AMeas.SaveUI_ComboBox),
               new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_A_MEAS, 9));
            this.DataBind(cfgData);

            cfgData = new CfgData5(
               new UICtrl_ComboBox(this.ch1m3AM, ComboBoxData.ChannelSetup.AMeas.SetUI_ComboBox, ComboBoxData.ChannelSetup.AMeas.SaveUI_ComboBox),
               new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_A_MEAS, 10));
            this.DataBind(cfgData);

            cfgData = new CfgData5(
               new UICtrl_ComboBox(this.ch1m4AM, ComboBoxData.ChannelSetup.AMeas.SetUI_ComboBox, ComboBoxData.ChannelSetup.AMeas.SaveUI_ComboBox),
               new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_A_MEAS, 11));
            this.DataBind(cfgData);


            // The B-channel combos are filled from BOtherCH2, the only data source that differs
            // between the two forms. Each is stored under ID_FS_B_CHANNEL at indices 8 to 11.
            cfgData = new CfgData5(
                new UICtrl_ComboBox(this.ch1m1BCh, typeof(ComboBoxData.ChannelSetup.BOtherCH2)),
                new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_B_CHANNEL, 8));
            this.DataBind(cfgData);

            cfgData = new CfgData5(
               new UICtrl_ComboBox(this.ch1m2BCh, typeof(ComboBoxData.ChannelSetup.BOtherCH2)),
               new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_B_CHANNEL, 9));
            this.DataBind(cfgData);

            cfgData = new CfgData5(
               new UICtrl_ComboBox(this.ch1m3BCh, typeof(ComboBoxData.ChannelSetup.BOtherCH2)),
               new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_B_CHANNEL, 10));
            this.DataBind(cfgData);

            cfgData = new CfgData5(
               new UICtrl_ComboBox(this.ch1m4BCh, typeof(ComboBoxData.ChannelSetup.BOtherCH2)),
               new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_B_CHANNEL, 11));
            this.DataBind(cfgData);


            // The B-measurement bindings use CfgData6, as on board 1, with the BMeas Set/Save pair
            // and indices 8 to 11.
            cfgData = new CfgData6(
                new UICtrl_ComboBox(this.ch1m1BM, ComboBoxData.ChannelSetup.BMeas.SetUI_ComboBox, ComboBoxData.ChannelSetup.BMeas.SaveUI_ComboBox),
                new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_B_MEAS, 8));
            this.DataBind(cfgData);

            cfgData = new CfgData6(
               new UICtrl_ComboBox(this.ch1m2BM, ComboBoxData.ChannelSetup.BMeas.SetUI_ComboBox, ComboBoxData.ChannelSetup.BMeas.SaveUI_ComboBox),
               new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_B_MEAS, 9));
            this.DataBind(cfgData);

            cfgData = new CfgData6(
               new UICtrl_ComboBox(this.ch1m3BM, ComboBoxData.ChannelSetup.BMeas.SetUI_ComboBox, ComboBoxData.ChannelSetup.BMeas.SaveUI_ComboBox),
               new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_B_MEAS, 10));
            this.DataBind(cfgData);

            // This is the final binding in the method, M_04's B-measurement at index 11. Anything
            // added to this board's setup must get its own DataBind call here with an index that
            // no other binding uses.
            cfgData = new CfgData6(
               new UICtrl_ComboBox(this.ch1m4BM, ComboBoxData.ChannelSetup.BMeas.SetUI_ComboBox, ComboBoxData.ChannelSetup.BMeas.SaveUI_ComboBox),
               new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_B_MEAS, 11));
            this.DataBind(cfgData);

        }
        #endregion
    }
}
