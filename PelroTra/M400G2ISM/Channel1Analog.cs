/*
 * Binds the channel setup page for an analog sensor on the first slave board to settings stored in
 * the main non-volatile memory. The constructor passes the board (SLAVE1) and the analog channel
 * attribute to the ChannelForm base. BindUIData_ChannelSetup then builds one configuration object
 * per control, pairing a UI wrapper with a MainNVMem location, and hands each one to DataBind.
 * Apart from the sensor type, every setting comes in a set of four, one control per measurement
 * slot. The slot is chosen either by an NVMemOffset_Meas for M_01 to M_04 or by a plain index from
 * 0 to 3.
 */
namespace PelroTra.M400G2ISM
{
    /// <summary>
    /// Only the channel setup bindings are overridden here; the board and attribute handed to the
    /// base constructor are the only other per-channel values this class supplies.
    /// </summary>
    public class Channel1Analog : ChannelForm
    {
        /// <summary>
        /// Does nothing beyond passing SLAVEBOARD.SLAVE1 and CHANATTR_ANALOG to the base. The same
        /// SLAVE1 value is repeated by hand in every NVMemOffset_Meas below, so changing the board
        /// here alone would leave those measurement settings still addressed to the first slave
        /// board.
        /// </summary>
        public Channel1Analog()
            : base(SLAVEBOARD.SLAVE1, E_CHANNEL_ATTR.CHANATTR_ANALOG)
        {
        }
        /// <summary>
        /// Registers 33 bindings: one sensor type plus eight groups of four per-measurement
        /// settings. Every block has the same shape. It constructs a CfgData subclass from a UI
        /// control wrapper and a MainNVMem address, then passes it to DataBind before the next
        /// block reassigns cfg.
        /// </summary>
        protected override void BindUIData_ChannelSetup()
        {
            // Typed as the base CfgData so that the CfgData3 to CfgData7 instances created below
            // can share this one reused variable.
            CfgData cfg;

            #region Channel Setup

            // Sensor type is a single setting at index 0 of ID_FS_CHAN_SENSOR. It uses the analog
            // variants of the SeneorType fill and save delegates, matching the analog attribute
            // given to the base constructor.
            cfg = new CfgData3
                /* UI       */ (new UICtrl_ComboBox(comboCh1SensorType, ComboBoxData.ChannelSetup.SeneorType.SetUI_ComboBox_Analog, ComboBoxData.ChannelSetup.SeneorType.SaveUI_ComboBox_Analog),
                /* NVMem    */  new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_CHAN_SENSOR, 0)
                                 );
            DataBind(cfg);

            // Unit, range and resolution address their entries with an NVMemOffset_Meas built from
            // the board and a measurement ID, not a raw index. For example, ch1m3Mode resolves its
            // slot from SLAVE1 and M_03 under ID_FS_MEAS_UNIT.
            cfg = new CfgData4
                /* UI       */ (new UICtrl_ComboBox(ch1m1Mode, ComboBoxData.ChannelSetup.MeasurementUnit.SetUI_ComboBox, ComboBoxData.ChannelSetup.MeasurementUnit.SaveUI_ComboBox),
                /* NVMem    */  new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_MEAS_UNIT,
                                 new NVMemOffset_Meas(SLAVEBOARD.SLAVE1, E_MEAID.M_01)));
            DataBind(cfg);

            cfg = new CfgData4
                /* UI       */ (new UICtrl_ComboBox(ch1m2Mode, ComboBoxData.ChannelSetup.MeasurementUnit.SetUI_ComboBox, ComboBoxData.ChannelSetup.MeasurementUnit.SaveUI_ComboBox),
                /* NVMem    */  new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_MEAS_UNIT,
                                 new NVMemOffset_Meas(SLAVEBOARD.SLAVE1, E_MEAID.M_02)));
            DataBind(cfg);

            cfg = new CfgData4
                /* UI       */ (new UICtrl_ComboBox(ch1m3Mode, ComboBoxData.ChannelSetup.MeasurementUnit.SetUI_ComboBox, ComboBoxData.ChannelSetup.MeasurementUnit.SaveUI_ComboBox),
                /* NVMem    */  new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_MEAS_UNIT,
                                 new NVMemOffset_Meas(SLAVEBOARD.SLAVE1, E_MEAID.M_03)));
            DataBind(cfg);

            cfg = new CfgData4
                /* UI       */ (new UICtrl_ComboBox(ch1m4Mode, ComboBoxData.ChannelSetup.MeasurementUnit.SetUI_ComboBox, ComboBoxData.ChannelSetup.MeasurementUnit.SaveUI_ComboBox),
                /* NVMem    */  new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_MEAS_UNIT,
                                 new NVMemOffset_Meas(SLAVEBOARD.SLAVE1, E_MEAID.M_04)));
            DataBind(cfg);

            // Range is stored under ID_FS_MEAS_UNIT_RANGE_FACTOR with the same offsets as the unit
            // boxes above. So ch1m2Range and ch1m2Mode target the same slot, M_02, in two
            // different fields.
            cfg = new CfgData5
                /* UI       */ (new UICtrl_ComboBox(ch1m1Range, ComboBoxData.ChannelSetup.Range.SetUI_ComboBox, ComboBoxData.ChannelSetup.Range.SaveUI_ComboBox),
                /* NVMem    */  new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_MEAS_UNIT_RANGE_FACTOR,
                                 new NVMemOffset_Meas(SLAVEBOARD.SLAVE1, E_MEAID.M_01)));
            DataBind(cfg);

            cfg = new CfgData5
                /* UI       */ (new UICtrl_ComboBox(ch1m2Range, ComboBoxData.ChannelSetup.Range.SetUI_ComboBox, ComboBoxData.ChannelSetup.Range.SaveUI_ComboBox),
                /* NVMem    */  new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_MEAS_UNIT_RANGE_FACTOR,
                                 new NVMemOffset_Meas(SLAVEBOARD.SLAVE1, E_MEAID.M_02)));
            DataBind(cfg);

            cfg = new CfgData5
                /* UI       */ (new UICtrl_ComboBox(ch1m3Range, ComboBoxData.ChannelSetup.Range.SetUI_ComboBox, ComboBoxData.ChannelSetup.Range.SaveUI_ComboBox),
                /* NVMem    */  new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_MEAS_UNIT_RANGE_FACTOR,
                                 new NVMemOffset_Meas(SLAVEBOARD.SLAVE1, E_MEAID.M_03)));
            DataBind(cfg);

            cfg = new CfgData5
                /* UI       */ (new UICtrl_ComboBox(ch1m4Range, ComboBoxData.ChannelSetup.Range.SetUI_ComboBox, ComboBoxData.ChannelSetup.Range.SaveUI_ComboBox),
                /* NVMem    */  new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_MEAS_UNIT_RANGE_FACTOR,
                                 new NVMemOffset_Meas(SLAVEBOARD.SLAVE1, E_MEAID.M_04)));
            DataBind(cfg);

            // Resolution follows the same per-measurement offset pattern, using the Resolution
            // fill and save delegates with ID_FS_MEAS_RESOLUTION.
            cfg = new CfgData5
                /* UI       */ (new UICtrl_ComboBox(ch1m1Resolution, ComboBoxData.ChannelSetup.Resolution.SetUI_ComboBox, ComboBoxData.ChannelSetup.Resolution.SaveUI_ComboBox),
                /* NVMem    */  new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_MEAS_RESOLUTION,
                                 new NVMemOffset_Meas(SLAVEBOARD.SLAVE1, E_MEAID.M_01)));
            DataBind(cfg);

            cfg = new CfgData5
               /* UI       */ (new UICtrl_ComboBox(ch1m2Resolution, ComboBoxData.ChannelSetup.Resolution.SetUI_ComboBox, ComboBoxData.ChannelSetup.Resolution.SaveUI_ComboBox),
               /* NVMem    */  new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_MEAS_RESOLUTION,
                                new NVMemOffset_Meas(SLAVEBOARD.SLAVE1, E_MEAID.M_02)));
            DataBind(cfg);

            cfg = new CfgData5
               /* UI       */ (new UICtrl_ComboBox(ch1m3Resolution, ComboBoxData.ChannelSetup.Resolution.SetUI_ComboBox, ComboBoxData.ChannelSetup.Resolution.SaveUI_ComboBox),
               /* NVMem    */  new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_MEAS_RESOLUTION,
                                new NVMemOffset_Meas(SLAVEBOARD.SLAVE1, E_MEAID.M_03)));
            DataBind(cfg);

            cfg = new CfgData5
               /* UI       */ (new UICtrl_ComboBox(ch1m4Resolution, ComboBoxData.ChannelSetup.Resolution.SetUI_ComboBox, ComboBoxData.ChannelSetup.Resolution.SaveUI_ComboBox),
               /* NVMem    */  new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_MEAS_RESOLUTION,
                                new NVMemOffset_Meas(SLAVEBOARD.SLAVE1, E_MEAID.M_04)));
            DataBind(cfg);


            // From here on the slot is a plain integer index, 0 for the first measurement through
            // 3 for the fourth. The filter boxes are built from the Filter type via typeof rather
            // than from a pair of fill and save delegates.
            cfg = new CfgData5
                /* UI       */ (new UICtrl_ComboBox(ch1M1Filter, typeof(ComboBoxData.ChannelSetup.Filter)),
                /* NVMem    */  new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_MEAS_FILTER, 0)
                                 );
            DataBind(cfg);

            cfg = new CfgData5
                /* UI       */ (new UICtrl_ComboBox(ch1M2Filter, typeof(ComboBoxData.ChannelSetup.Filter)),
                /* NVMem    */  new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_MEAS_FILTER, 1)
                                 );
            DataBind(cfg);

            cfg = new CfgData5
                /* UI       */ (new UICtrl_ComboBox(ch1M3Filter, typeof(ComboBoxData.ChannelSetup.Filter)),
                /* NVMem    */  new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_MEAS_FILTER, 2)
                                 );
            DataBind(cfg);

            cfg = new CfgData5
                /* UI       */ (new UICtrl_ComboBox(ch1M4Filter, typeof(ComboBoxData.ChannelSetup.Filter)),
                /* NVMem    */  new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_MEAS_FILTER, 3)
                                 );
            DataBind(cfg);

            // FP values are typed into text boxes rather than picked from a list, and these four
            // are the only CfgData7 objects in this method. Index 0 to 3 maps to ch1m1FP through
            // ch1m4FP.
            cfg = new CfgData7
                /* UI       */ (new UICtrl_TextBox(ch1m1FP),
                /* NVMem    */  new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_MEAS_CUSTOMFILTER_POINT, 0)
                                 );
            DataBind(cfg);

            cfg = new CfgData7
                /* UI       */ (new UICtrl_TextBox(ch1m2FP),
                /* NVMem    */  new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_MEAS_CUSTOMFILTER_POINT, 1)
                                 );
            DataBind(cfg);

            cfg = new CfgData7
                /* UI       */ (new UICtrl_TextBox(ch1m3FP),
                /* NVMem    */  new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_MEAS_CUSTOMFILTER_POINT, 2)
                                 );
            DataBind(cfg);

            cfg = new CfgData7
                /* UI       */ (new UICtrl_TextBox(ch1m4FP),
                /* NVMem    */  new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_MEAS_CUSTOMFILTER_POINT, 3)
                                 );
            DataBind(cfg);

            // AM choices are filled and saved through the AMeas delegates and stored in
            // ID_FS_A_MEAS at indexes 0 to 3.
            cfg = new CfgData5
               /* UI       */ (new UICtrl_ComboBox(ch1m1AM, ComboBoxData.ChannelSetup.AMeas.SetUI_ComboBox, ComboBoxData.ChannelSetup.AMeas.SaveUI_ComboBox),
               /* NVMem    */  new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_A_MEAS, 0)
                                );
            DataBind(cfg);

            cfg = new CfgData5
               /* UI       */ (new UICtrl_ComboBox(ch1m2AM, ComboBoxData.ChannelSetup.AMeas.SetUI_ComboBox, ComboBoxData.ChannelSetup.AMeas.SaveUI_ComboBox),
               /* NVMem    */  new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_A_MEAS, 1)
                                );
            DataBind(cfg);

            cfg = new CfgData5
               /* UI       */ (new UICtrl_ComboBox(ch1m3AM, ComboBoxData.ChannelSetup.AMeas.SetUI_ComboBox, ComboBoxData.ChannelSetup.AMeas.SaveUI_ComboBox),
               /* NVMem    */  new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_A_MEAS, 2)
                                );
            DataBind(cfg);

            cfg = new CfgData5
               /* UI       */ (new UICtrl_ComboBox(ch1m4AM, ComboBoxData.ChannelSetup.AMeas.SetUI_ComboBox, ComboBoxData.ChannelSetup.AMeas.SaveUI_ComboBox),
               /* NVMem    */  new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_A_MEAS, 3)
                                );
            DataBind(cfg);

            // The BCh boxes take their items from the BOtherCH1 type via typeof and store into
            // ID_FS_B_CHANNEL at indexes 0 to 3, the same index pattern as the filter boxes.
            cfg = new CfgData5
                /* UI       */ (new UICtrl_ComboBox(ch1m1BCh, typeof(ComboBoxData.ChannelSetup.BOtherCH1)),
                /* NVMem    */  new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_B_CHANNEL, 0)
                                 );
            DataBind(cfg);

            cfg = new CfgData5
                /* UI       */ (new UICtrl_ComboBox(ch1m2BCh, typeof(ComboBoxData.ChannelSetup.BOtherCH1)),
                /* NVMem    */  new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_B_CHANNEL, 1)
                                 );
            DataBind(cfg);

            cfg = new CfgData5
                /* UI       */ (new UICtrl_ComboBox(ch1m3BCh, typeof(ComboBoxData.ChannelSetup.BOtherCH1)),
                /* NVMem    */  new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_B_CHANNEL, 2)
                                 );
            DataBind(cfg);

            cfg = new CfgData5
                /* UI       */ (new UICtrl_ComboBox(ch1m4BCh, typeof(ComboBoxData.ChannelSetup.BOtherCH1)),
                /* NVMem    */  new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_B_CHANNEL, 3)
                                 );
            DataBind(cfg);

            // BM settings are the only ones wrapped in CfgData6, using the BMeas fill and save
            // delegates with ID_FS_B_MEAS at indexes 0 to 3.
            cfg = new CfgData6
               /* UI       */ (new UICtrl_ComboBox(ch1m1BM, ComboBoxData.ChannelSetup.BMeas.SetUI_ComboBox, ComboBoxData.ChannelSetup.BMeas.SaveUI_ComboBox),
               /* NVMem    */  new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_B_MEAS, 0)
                                );
            DataBind(cfg);

            cfg = new CfgData6
               /* UI       */ (new UICtrl_ComboBox(ch1m2BM, ComboBoxData.ChannelSetup.BMeas.SetUI_ComboBox, ComboBoxData.ChannelSetup.BMeas.SaveUI_ComboBox),
               /* NVMem    */  new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_B_MEAS, 1)
                                );
            DataBind(cfg);

            cfg = new CfgData6
               /* UI       */ (new UICtrl_ComboBox(ch1m3BM, ComboBoxData.ChannelSetup.BMeas.SetUI_ComboBox, ComboBoxData.ChannelSetup.BMeas.SaveUI_ComboBox),
               /* NVMem    */  new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_B_MEAS, 2)
                                );
            DataBind(cfg);

            cfg = new CfgData6
               /* UI       */ (new UICtrl_ComboBox(ch1m4BM, ComboBoxData.ChannelSetup.BMeas.SetUI_ComboBox, ComboBoxData.ChannelSetup.BMeas.SaveUI_ComboBox),
               /* NVMem    */  new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_B_MEAS, 3)
                                );
            // This is the last binding of the region. A control added to this page needs its own
            // construct-and-DataBind block like those above, with its own NVMem ID and slot.
            DataBind(cfg);
            #endregion
        }

    }

}
