/*
 * Binds the setup controls of one analog channel on slave board 1 to locations in main
 * non-volatile memory. The constructor passes SLAVE1 and the analog attribute up to ChannelForm,
 * and the BindUIData_ChannelSetup override builds the bindings. Each binding pairs a control
 * wrapper with a MainNVMem location, wraps the pair in a CfgData subclass and hands it to
 * DataBind. Four measurements, M_01 to M_04, each get unit, range, resolution, filter, filter
 * point, A-measurement, B-channel and B-measurement controls.
 */
using System;
using System.Windows.Forms;

namespace M300DRALAVODll
{
    /// <summary>
    /// channel setup form for the analog channel of slave board 1.
    /// </summary>
    public class Channel1Analog : ChannelForm
    {
        /// <summary>
        /// Only selects the board and channel attribute for the base form; no controls are bound
        /// here, since that work is done in the BindUIData_ChannelSetup override.
        /// </summary>
        public Channel1Analog()
            : base(SLAVEBOARD.SLAVE1, E_CHANNEL_ATTR.CHANATTR_ANALOG)
        {
        }

        /// <summary>
        /// combox binddata.
        /// </summary>
        #region combox bind config data
        protected override void BindUIData_ChannelSetup()
        {

            // The sensor type combo uses the analog-specific Set/Save pair and is stored under
            // ID_FS_CHAN_SENSOR at literal index 0, while Channel2Analog uses index 2. The one
            // cfgData variable is reused for every binding below, so each new instance must reach
            // DataBind before cfgData is reassigned, or that binding is lost.
            CfgData cfgData = new CfgData3(
                new UICtrl_ComboBox(this.comboCh1SensorType, ComboBoxData.ChannelSetup.SeneorType.SetUI_ComboBox_Analog, ComboBoxData.ChannelSetup.SeneorType.SaveUI_ComboBox_Analog),
                new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_CHAN_SENSOR, 0));
            this.DataBind(cfgData);

            // The memory location for the unit comes from NVMemOffset_Meas built from SLAVE1 and a
            // measurement id, not from a literal index, so changing the board only means changing
            // that argument. ch1m1Mode to ch1m4Mode map in order to M_01 to M_04.
            cfgData = new CfgData4(
                new UICtrl_ComboBox(this.ch1m1Mode, ComboBoxData.ChannelSetup.MeasurementUnit.SetUI_ComboBox, ComboBoxData.ChannelSetup.MeasurementUnit.SaveUI_ComboBox),
                new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_MEAS_UNIT, new NVMemOffset_Meas(SLAVEBOARD.SLAVE1, E_MEAID.M_01)));
            this.DataBind(cfgData);

            cfgData = new CfgData4(
               new UICtrl_ComboBox(this.ch1m2Mode, ComboBoxData.ChannelSetup.MeasurementUnit.SetUI_ComboBox, ComboBoxData.ChannelSetup.MeasurementUnit.SaveUI_ComboBox),
               new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_MEAS_UNIT, new NVMemOffset_Meas(SLAVEBOARD.SLAVE1, E_MEAID.M_02)));
            this.DataBind(cfgData);

            cfgData = new CfgData4(
               new UICtrl_ComboBox(this.ch1m3Mode, ComboBoxData.ChannelSetup.MeasurementUnit.SetUI_ComboBox, ComboBoxData.ChannelSetup.MeasurementUnit.SaveUI_ComboBox),
               new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_MEAS_UNIT, new NVMemOffset_Meas(SLAVEBOARD.SLAVE1, E_MEAID.M_03)));
            this.DataBind(cfgData);

            cfgData = new CfgData4(
               new UICtrl_ComboBox(this.ch1m4Mode, ComboBoxData.ChannelSetup.MeasurementUnit.SetUI_ComboBox, ComboBoxData.ChannelSetup.MeasurementUnit.SaveUI_ComboBox),
               new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_MEAS_UNIT, new NVMemOffset_Meas(SLAVEBOARD.SLAVE1, E_MEAID.M_04)));
            this.DataBind(cfgData);


            // Range combos use the same board-and-measurement offset as the unit combos but are
            // stored under ID_FS_MEAS_UNIT_RANGE_FACTOR and wrapped in CfgData5 rather than
            // CfgData4. Keeping each control's M number equal to its measurement id keeps unit and
            // range for one measurement on the same offset.
            cfgData = new CfgData5(
                new UICtrl_ComboBox(this.ch1m1Range, ComboBoxData.ChannelSetup.Range.SetUI_ComboBox, ComboBoxData.ChannelSetup.Range.SaveUI_ComboBox),
                new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_MEAS_UNIT_RANGE_FACTOR, new NVMemOffset_Meas(SLAVEBOARD.SLAVE1, E_MEAID.M_01)));
            this.DataBind(cfgData);

            cfgData = new CfgData5(
               new UICtrl_ComboBox(this.ch1m2Range, ComboBoxData.ChannelSetup.Range.SetUI_ComboBox, ComboBoxData.ChannelSetup.Range.SaveUI_ComboBox),
               new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_MEAS_UNIT_RANGE_FACTOR, new NVMemOffset_Meas(SLAVEBOARD.SLAVE1, E_MEAID.M_02)));
            this.DataBind(cfgData);

            cfgData = new CfgData5(
               new UICtrl_ComboBox(this.ch1m3Range, ComboBoxData.ChannelSetup.Range.SetUI_ComboBox, ComboBoxData.ChannelSetup.Range.SaveUI_ComboBox),
               new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_MEAS_UNIT_RANGE_FACTOR, new NVMemOffset_Meas(SLAVEBOARD.SLAVE1, E_MEAID.M_03)));
            this.DataBind(cfgData);

            cfgData = new CfgData5(
               new UICtrl_ComboBox(this.ch1m4Range, ComboBoxData.ChannelSetup.Range.SetUI_ComboBox, ComboBoxData.ChannelSetup.Range.SaveUI_ComboBox),
               new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_MEAS_UNIT_RANGE_FACTOR, new NVMemOffset_Meas(SLAVEBOARD.SLAVE1, E_MEAID.M_04)));
            this.DataBind(cfgData);


            // Resolution follows the range pattern: same CfgData5 wrapper and Resolution Set/Save
            // pair, with ID_FS_MEAS_RESOLUTION as the store and NVMemOffset_Meas choosing the slot
            // for SLAVE1 and M_01.
            cfgData = new CfgData5(
                new UICtrl_ComboBox(this.ch1m1Resolution, ComboBoxData.ChannelSetup.Resolution.SetUI_ComboBox, ComboBoxData.ChannelSetup.Resolution.SaveUI_ComboBox),
                new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_MEAS_RESOLUTION, new NVMemOffset_Meas(SLAVEBOARD.SLAVE1, E_MEAID.M_01)));
            this.DataBind(cfgData);

            cfgData = new CfgData5(
              new UICtrl_ComboBox(this.ch1m2Resolution, ComboBoxData.ChannelSetup.Resolution.SetUI_ComboBox, ComboBoxData.ChannelSetup.Resolution.SaveUI_ComboBox),
              new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_MEAS_RESOLUTION, new NVMemOffset_Meas(SLAVEBOARD.SLAVE1, E_MEAID.M_02)));
            this.DataBind(cfgData);

            cfgData = new CfgData5(
              new UICtrl_ComboBox(this.ch1m3Resolution, ComboBoxData.ChannelSetup.Resolution.SetUI_ComboBox, ComboBoxData.ChannelSetup.Resolution.SaveUI_ComboBox),
              new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_MEAS_RESOLUTION, new NVMemOffset_Meas(SLAVEBOARD.SLAVE1, E_MEAID.M_03)));
            this.DataBind(cfgData);

            cfgData = new CfgData5(
              new UICtrl_ComboBox(this.ch1m4Resolution, ComboBoxData.ChannelSetup.Resolution.SetUI_ComboBox, ComboBoxData.ChannelSetup.Resolution.SaveUI_ComboBox),
              new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_MEAS_RESOLUTION, new NVMemOffset_Meas(SLAVEBOARD.SLAVE1, E_MEAID.M_04)));
            this.DataBind(cfgData);

            // The filter combo is built from the Filter type through typeof instead of a Set/Save
            // delegate pair. Its memory location is a literal index, 0 here and 1 to 3 for the
            // next three measurements, and it is not derived from SLAVE1, so these numbers must be
            // changed by hand for another board. Channel2Analog uses 8 to 11.
            cfgData = new CfgData5(
                new UICtrl_ComboBox(this.ch1M1Filter, typeof(ComboBoxData.ChannelSetup.Filter)),
                new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_MEAS_FILTER, 0));
            this.DataBind(cfgData);

            cfgData = new CfgData5(
               new UICtrl_ComboBox(this.ch1M2Filter, typeof(ComboBoxData.ChannelSetup.Filter)),
               new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_MEAS_FILTER, 1));
            this.DataBind(cfgData);

            cfgData = new CfgData5(
               new UICtrl_ComboBox(this.ch1M3Filter, typeof(ComboBoxData.ChannelSetup.Filter)),
               new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_MEAS_FILTER, 2));
            this.DataBind(cfgData);

            cfgData = new CfgData5(
               new UICtrl_ComboBox(this.ch1M4Filter, typeof(ComboBoxData.ChannelSetup.Filter)),
               new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_MEAS_FILTER, 3));
            this.DataBind(cfgData);


            // The custom filter point is a text box rather than a combo, bound through CfgData7
            // under ID_FS_MEAS_CUSTOMFILTER_POINT. It uses the same literal indices 0 to 3 as the
            // filter combos, so a measurement's filter and its filter point share an index.
            cfgData = new CfgData7(
                new UICtrl_TextBox(this.ch1m1FP),
                new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_MEAS_CUSTOMFILTER_POINT, 0));
            this.DataBind(cfgData);


            cfgData = new CfgData7(
              new UICtrl_TextBox(this.ch1m2FP),
              new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_MEAS_CUSTOMFILTER_POINT, 1));
            this.DataBind(cfgData);

            cfgData = new CfgData7(
              new UICtrl_TextBox(this.ch1m3FP),
              new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_MEAS_CUSTOMFILTER_POINT, 2));
            this.DataBind(cfgData);

            cfgData = new CfgData7(
              new UICtrl_TextBox(this.ch1m4FP),
              new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_MEAS_CUSTOMFILTER_POINT, 3));
            this.DataBind(cfgData);


            // The A-measurement combos use the AMeas Set/Save pair and CfgData5, stored under
            // ID_FS_A_MEAS at literal indices 0 to 3, following control order ch1m1AM to ch1m4AM.
            cfgData = new CfgData5(
                new UICtrl_ComboBox(this.ch1m1AM, ComboBoxData.ChannelSetup.AMeas.SetUI_ComboBox, ComboBoxData.ChannelSetup.AMeas.SaveUI_ComboBox),
                new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_A_MEAS, 0));
            this.DataBind(cfgData);

            cfgData = new CfgData5(
               new UICtrl_ComboBox(this.ch1m2AM, ComboBoxData.ChannelSetup.AMeas.SetUI_ComboBox, ComboBoxData.ChannelSetup.AMeas.SaveUI_ComboBox),
               new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_A_MEAS, 1));
            this.DataBind(cfgData);

            cfgData = new CfgData5(
               new UICtrl_ComboBox(this.ch1m3AM, ComboBoxData.ChannelSetup.AMeas.SetUI_ComboBox, ComboBoxData.ChannelSetup.AMeas.SaveUI_ComboBox),
               new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_A_MEAS, 2));
            this.DataBind(cfgData);

            cfgData = new CfgData5(
               new UICtrl_ComboBox(this.ch1m4AM, ComboBoxData.ChannelSetup.AMeas.SetUI_ComboBox, ComboBoxData.ChannelSetup.AMeas.SaveUI_ComboBox),
               new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_A_MEAS, 3));
            this.DataBind(cfgData);


            // The B-channel combos are filled from the BOtherCH1 type, while Channel2Analog uses
            // BOtherCH2. The two boards therefore list different choices here even though every
            // other combo shares its data source.
            cfgData = new CfgData5(
                new UICtrl_ComboBox(this.ch1m1BCh, typeof(ComboBoxData.ChannelSetup.BOtherCH1)),
                new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_B_CHANNEL, 0));
            this.DataBind(cfgData);

            cfgData = new CfgData5(
               new UICtrl_ComboBox(this.ch1m2BCh, typeof(ComboBoxData.ChannelSetup.BOtherCH1)),
               new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_B_CHANNEL, 1));
            this.DataBind(cfgData);

            cfgData = new CfgData5(
               new UICtrl_ComboBox(this.ch1m3BCh, typeof(ComboBoxData.ChannelSetup.BOtherCH1)),
               new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_B_CHANNEL, 2));
            this.DataBind(cfgData);

            cfgData = new CfgData5(
               new UICtrl_ComboBox(this.ch1m4BCh, typeof(ComboBoxData.ChannelSetup.BOtherCH1)),
               new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_B_CHANNEL, 3));
            this.DataBind(cfgData);


            // The B-measurement combos are the only bindings wrapped in CfgData6. They use the
            // BMeas Set/Save pair under ID_FS_B_MEAS with literal indices 0 to 3.
            cfgData = new CfgData6(
                new UICtrl_ComboBox(this.ch1m1BM, ComboBoxData.ChannelSetup.BMeas.SetUI_ComboBox, ComboBoxData.ChannelSetup.BMeas.SaveUI_ComboBox),
                new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_B_MEAS, 0));
            this.DataBind(cfgData);

            cfgData = new CfgData6(
               new UICtrl_ComboBox(this.ch1m2BM, ComboBoxData.ChannelSetup.BMeas.SetUI_ComboBox, ComboBoxData.ChannelSetup.BMeas.SaveUI_ComboBox),
               new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_B_MEAS, 1));
            this.DataBind(cfgData);

            cfgData = new CfgData6(
               new UICtrl_ComboBox(this.ch1m3BM, ComboBoxData.ChannelSetup.BMeas.SetUI_ComboBox, ComboBoxData.ChannelSetup.BMeas.SaveUI_ComboBox),
               new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_B_MEAS, 2));
            this.DataBind(cfgData);

            // This is the last of the four B-measurement bindings. A new control for this board
            // needs its own create-then-DataBind pair in this method with a location that no other
            // binding uses.
            cfgData = new CfgData6(
               new UICtrl_ComboBox(this.ch1m4BM, ComboBoxData.ChannelSetup.BMeas.SetUI_ComboBox, ComboBoxData.ChannelSetup.BMeas.SaveUI_ComboBox),
               new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_B_MEAS, 3));
            this.DataBind(cfgData);

        }
        #endregion

    }
}
