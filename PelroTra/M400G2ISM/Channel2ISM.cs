/*
 * Binds the channel-setup controls of a form for SLAVEBOARD.SLAVE2 with channel attribute
 * CHANATTR_ISM to locations in main non-volatile memory. The constructor passes the board and the
 * attribute to ChannelForm. The override BindUIData_ChannelSetup pairs each control with a
 * MainNVMem address, wraps the pair in one of CfgData3 to CfgData7, and hands it to DataBind.
 * After a single sensor-type binding, four measurement rows, ch1m1 to ch1m4, repeat the same eight
 * settings. Each row is tied either to E_MEAID.M_05 to M_08 or to the plain offsets 12 to 15.
 */
using System;
using System.Windows.Forms;


namespace PelroTra.M400G2ISM
{
    /// <summary>
    /// Holds no fields of its own; the class adds only the board and attribute choice and the
    /// binding list below to ChannelForm.
    /// </summary>
    public class Channel2ISM : ChannelForm
    {
        /// <summary>
        /// The NVMemOffset_Meas values in BindUIData_ChannelSetup also name SLAVE2 directly, so
        /// moving this form to another board means changing both places together.
        /// </summary>
        public Channel2ISM()
            : base(SLAVEBOARD.SLAVE2, E_CHANNEL_ATTR.CHANATTR_ISM)
        {
        }

        #region Bind controls in Page_ChannelSetup
        /// <summary>
        /// Makes 33 DataBind calls: one for sensor type, then eight blocks of four, one block each
        /// for unit, range, resolution, filter, custom filter point, A measurement, B channel and B
        /// measurement.
        /// </summary>
        protected override void BindUIData_ChannelSetup()
        {
            // cd is reused for every binding and holds only the latest CfgData, so each assignment
            // needs its own DataBind call before cd is overwritten, or that binding is dropped.
            CfgData cd;

            // Sensor type is the only binding here that uses the ISM set and save methods of
            // SeneorType and the plain offset 3; the measurement settings below use other offsets.
            cd = new CfgData3(new UICtrl_ComboBox(this.comboCh1SensorType, new Opt(ComboBoxData.ChannelSetup.SeneorType.SetUI_ComboBox_ISM), new Opt(ComboBoxData.ChannelSetup.SeneorType.SaveUI_ComboBox_ISM)),
                              new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_CHAN_SENSOR, 3));
            this.DataBind(cd);

            // Unit, range and resolution address memory through NVMemOffset_Meas(SLAVE2, id). Row
            // ch1m1 pairs with M_05, ch1m2 with M_06, ch1m3 with M_07 and ch1m4 with M_08, so
            // adding or reordering a row means keeping that pairing in all three blocks.
            cd = new CfgData4(new UICtrl_ComboBox(this.ch1m1Mode, new Opt(ComboBoxData.ChannelSetup.MeasurementUnit.SetUI_ComboBox), new Opt(ComboBoxData.ChannelSetup.MeasurementUnit.SaveUI_ComboBox)),
                              new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_MEAS_UNIT, new NVMemOffset_Meas(SLAVEBOARD.SLAVE2, E_MEAID.M_05)));
            this.DataBind(cd);
            cd = new CfgData4(new UICtrl_ComboBox(this.ch1m2Mode, new Opt(ComboBoxData.ChannelSetup.MeasurementUnit.SetUI_ComboBox), new Opt(ComboBoxData.ChannelSetup.MeasurementUnit.SaveUI_ComboBox)),
                              new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_MEAS_UNIT, new NVMemOffset_Meas(SLAVEBOARD.SLAVE2, E_MEAID.M_06)));
            this.DataBind(cd);
            cd = new CfgData4(new UICtrl_ComboBox(this.ch1m3Mode, new Opt(ComboBoxData.ChannelSetup.MeasurementUnit.SetUI_ComboBox), new Opt(ComboBoxData.ChannelSetup.MeasurementUnit.SaveUI_ComboBox)),
                              new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_MEAS_UNIT, new NVMemOffset_Meas(SLAVEBOARD.SLAVE2, E_MEAID.M_07)));
            this.DataBind(cd);
            cd = new CfgData4(new UICtrl_ComboBox(this.ch1m4Mode, new Opt(ComboBoxData.ChannelSetup.MeasurementUnit.SetUI_ComboBox), new Opt(ComboBoxData.ChannelSetup.MeasurementUnit.SaveUI_ComboBox)),
                              new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_MEAS_UNIT, new NVMemOffset_Meas(SLAVEBOARD.SLAVE2, E_MEAID.M_08)));
            this.DataBind(cd);

            // Range keeps the unit block's row-to-id pairing, but it uses the RANGE_FACTOR ID and
            // wraps the pair in CfgData5 instead of CfgData4.
            cd = new CfgData5(new UICtrl_ComboBox(this.ch1m1Range, new Opt(ComboBoxData.ChannelSetup.Range.SetUI_ComboBox), new Opt(ComboBoxData.ChannelSetup.Range.SaveUI_ComboBox)),
                              new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_MEAS_UNIT_RANGE_FACTOR, new NVMemOffset_Meas(SLAVEBOARD.SLAVE2, E_MEAID.M_05)));
            this.DataBind(cd);
            cd = new CfgData5(new UICtrl_ComboBox(this.ch1m2Range, new Opt(ComboBoxData.ChannelSetup.Range.SetUI_ComboBox), new Opt(ComboBoxData.ChannelSetup.Range.SaveUI_ComboBox)),
                              new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_MEAS_UNIT_RANGE_FACTOR, new NVMemOffset_Meas(SLAVEBOARD.SLAVE2, E_MEAID.M_06)));
            this.DataBind(cd);
            cd = new CfgData5(new UICtrl_ComboBox(this.ch1m3Range, new Opt(ComboBoxData.ChannelSetup.Range.SetUI_ComboBox), new Opt(ComboBoxData.ChannelSetup.Range.SaveUI_ComboBox)),
                              new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_MEAS_UNIT_RANGE_FACTOR, new NVMemOffset_Meas(SLAVEBOARD.SLAVE2, E_MEAID.M_07)));
            this.DataBind(cd);
            cd = new CfgData5(new UICtrl_ComboBox(this.ch1m4Range, new Opt(ComboBoxData.ChannelSetup.Range.SetUI_ComboBox), new Opt(ComboBoxData.ChannelSetup.Range.SaveUI_ComboBox)),
                              new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_MEAS_UNIT_RANGE_FACTOR, new NVMemOffset_Meas(SLAVEBOARD.SLAVE2, E_MEAID.M_08)));
            this.DataBind(cd);

            // Resolution repeats the same M_05 to M_08 pairing with CfgData5; only the memory ID
            // and the ComboBoxData class differ from the range block.
            cd = new CfgData5(new UICtrl_ComboBox(this.ch1m1Resolution, new Opt(ComboBoxData.ChannelSetup.Resolution.SetUI_ComboBox), new Opt(ComboBoxData.ChannelSetup.Resolution.SaveUI_ComboBox)),
                              new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_MEAS_RESOLUTION, new NVMemOffset_Meas(SLAVEBOARD.SLAVE2, E_MEAID.M_05)));
            this.DataBind(cd);
            cd = new CfgData5(new UICtrl_ComboBox(this.ch1m2Resolution, new Opt(ComboBoxData.ChannelSetup.Resolution.SetUI_ComboBox), new Opt(ComboBoxData.ChannelSetup.Resolution.SaveUI_ComboBox)),
                              new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_MEAS_RESOLUTION, new NVMemOffset_Meas(SLAVEBOARD.SLAVE2, E_MEAID.M_06)));
            this.DataBind(cd);
            cd = new CfgData5(new UICtrl_ComboBox(this.ch1m3Resolution, new Opt(ComboBoxData.ChannelSetup.Resolution.SetUI_ComboBox), new Opt(ComboBoxData.ChannelSetup.Resolution.SaveUI_ComboBox)),
                              new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_MEAS_RESOLUTION, new NVMemOffset_Meas(SLAVEBOARD.SLAVE2, E_MEAID.M_07)));
            this.DataBind(cd);
            cd = new CfgData5(new UICtrl_ComboBox(this.ch1m4Resolution, new Opt(ComboBoxData.ChannelSetup.Resolution.SetUI_ComboBox), new Opt(ComboBoxData.ChannelSetup.Resolution.SaveUI_ComboBox)),
                              new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_MEAS_RESOLUTION, new NVMemOffset_Meas(SLAVEBOARD.SLAVE2, E_MEAID.M_08)));
            this.DataBind(cd);

            // From here on, offsets are plain numbers: row 1 takes 12 and row 4 takes 15. The
            // combo box gets the Filter type rather than a pair of set and save methods.
            cd = new CfgData5(new UICtrl_ComboBox(this.ch1M1Filter, typeof(ComboBoxData.ChannelSetup.Filter)),
                              new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_MEAS_FILTER, 12));
            this.DataBind(cd);
            cd = new CfgData5(new UICtrl_ComboBox(this.ch1M2Filter, typeof(ComboBoxData.ChannelSetup.Filter)),
                              new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_MEAS_FILTER, 13));
            this.DataBind(cd);
            cd = new CfgData5(new UICtrl_ComboBox(this.ch1M3Filter, typeof(ComboBoxData.ChannelSetup.Filter)),
                              new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_MEAS_FILTER, 14));
            this.DataBind(cd);
            cd = new CfgData5(new UICtrl_ComboBox(this.ch1M4Filter, typeof(ComboBoxData.ChannelSetup.Filter)),
                              new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_MEAS_FILTER, 15));
            this.DataBind(cd);

            // Custom filter points are the only text-box bindings and the only ones wrapped in
            // CfgData7. Their offsets follow the filter block, so ch1m2FP and ch1M2Filter both use
            // 13.
            cd = new CfgData7(new UICtrl_TextBox(this.ch1m1FP),
                              new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_MEAS_CUSTOMFILTER_POINT, 12));
            this.DataBind(cd);
            cd = new CfgData7(new UICtrl_TextBox(this.ch1m2FP),
                              new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_MEAS_CUSTOMFILTER_POINT, 13));
            this.DataBind(cd);
            cd = new CfgData7(new UICtrl_TextBox(this.ch1m3FP),
                              new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_MEAS_CUSTOMFILTER_POINT, 14));
            this.DataBind(cd);
            cd = new CfgData7(new UICtrl_TextBox(this.ch1m4FP),
                              new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_MEAS_CUSTOMFILTER_POINT, 15));
            this.DataBind(cd);

            // The A measurement combo boxes use the AMeas set and save methods with CfgData5,
            // keeping the same 12 to 15 offset per row as the filter block.
            cd = new CfgData5(new UICtrl_ComboBox(this.ch1m1AM, new Opt(ComboBoxData.ChannelSetup.AMeas.SetUI_ComboBox), new Opt(ComboBoxData.ChannelSetup.AMeas.SaveUI_ComboBox)),
                              new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_A_MEAS, 12));
            this.DataBind(cd);
            cd = new CfgData5(new UICtrl_ComboBox(this.ch1m2AM, new Opt(ComboBoxData.ChannelSetup.AMeas.SetUI_ComboBox), new Opt(ComboBoxData.ChannelSetup.AMeas.SaveUI_ComboBox)),
                              new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_A_MEAS, 13));
            this.DataBind(cd);
            cd = new CfgData5(new UICtrl_ComboBox(this.ch1m3AM, new Opt(ComboBoxData.ChannelSetup.AMeas.SetUI_ComboBox), new Opt(ComboBoxData.ChannelSetup.AMeas.SaveUI_ComboBox)),
                              new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_A_MEAS, 14));
            this.DataBind(cd);
            cd = new CfgData5(new UICtrl_ComboBox(this.ch1m4AM, new Opt(ComboBoxData.ChannelSetup.AMeas.SetUI_ComboBox), new Opt(ComboBoxData.ChannelSetup.AMeas.SaveUI_ComboBox)),
                              new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_A_MEAS, 15));
            this.DataBind(cd);

            // B channel choices come from the BOtherCH2 type, passed the same way as the Filter
            // type instead of as set and save methods; offsets again run 12 to 15.
            cd = new CfgData5(new UICtrl_ComboBox(this.ch1m1BCh, typeof(ComboBoxData.ChannelSetup.BOtherCH2)),
                              new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_B_CHANNEL, 12));
            this.DataBind(cd);
            cd = new CfgData5(new UICtrl_ComboBox(this.ch1m2BCh, typeof(ComboBoxData.ChannelSetup.BOtherCH2)),
                              new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_B_CHANNEL, 13));
            this.DataBind(cd);
            cd = new CfgData5(new UICtrl_ComboBox(this.ch1m3BCh, typeof(ComboBoxData.ChannelSetup.BOtherCH2)),
                              new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_B_CHANNEL, 14));
            this.DataBind(cd);
            cd = new CfgData5(new UICtrl_ComboBox(this.ch1m4BCh, typeof(ComboBoxData.ChannelSetup.BOtherCH2)),
                              new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_B_CHANNEL, 15));
            this.DataBind(cd);

            // B measurement is the only block wrapped in CfgData6. Its offsets run by row as
            // before, so the third row, ch1m3BM, takes 14.
            cd = new CfgData6(new UICtrl_ComboBox(this.ch1m1BM, new Opt(ComboBoxData.ChannelSetup.BMeas.SetUI_ComboBox), new Opt(ComboBoxData.ChannelSetup.BMeas.SaveUI_ComboBox)),
                              new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_B_MEAS, 12));
            this.DataBind(cd);
            cd = new CfgData6(new UICtrl_ComboBox(this.ch1m2BM, new Opt(ComboBoxData.ChannelSetup.BMeas.SetUI_ComboBox), new Opt(ComboBoxData.ChannelSetup.BMeas.SaveUI_ComboBox)),
                              new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_B_MEAS, 13));
            this.DataBind(cd);
            cd = new CfgData6(new UICtrl_ComboBox(this.ch1m3BM, new Opt(ComboBoxData.ChannelSetup.BMeas.SetUI_ComboBox), new Opt(ComboBoxData.ChannelSetup.BMeas.SaveUI_ComboBox)),
                              new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_B_MEAS, 14));
            this.DataBind(cd);
            cd = new CfgData6(new UICtrl_ComboBox(this.ch1m4BM, new Opt(ComboBoxData.ChannelSetup.BMeas.SetUI_ComboBox), new Opt(ComboBoxData.ChannelSetup.BMeas.SaveUI_ComboBox)),
                              new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_B_MEAS, 15));
            this.DataBind(cd);


        }
        #endregion
    }
}
