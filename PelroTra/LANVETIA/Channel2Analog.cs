/*
 * Builds the channel-setup page for the analog-type channel on slave board 2 by binding each form
 * control to a field in main non-volatile memory. The constructor passes the board and channel
 * attribute to ChannelForm. The overridden BindUIData_ChannelSetup wraps each control and its
 * MainNVMem locator in a CfgData object and hands it to DataBind. The same inherited control names
 * as the ISM form are used, but with analog sensor options, measurement offsets M_01 to M_04 on
 * SLAVE2, and literal indices 8 to 11 for the filter, filter point, A meas, B channel and B meas
 * groups.
 */
using System;
using System.Windows.Forms;

namespace PelroTra.LANVETIA
{
    /// <summary>
    /// ChannelForm subclass with no fields of its own; its behaviour comes from the base arguments
    /// and the bindings below.
    /// </summary>
    public class Channel2Analog : ChannelForm
    {
        /// <summary>
        /// Every NVMemOffset_Meas below also names SLAVE2, so the board passed here and the one in
        /// those offsets must change together.
        /// </summary>
        public Channel2Analog()
            : base(SLAVEBOARD.SLAVE2, E_CHANNEL_ATTR.CHANATTR_ANALOG)
        {
        }


        // 제품 형태에 따라 코딩된 Form 클래스가 달라지기 때문에, 
        //protected override void BindUIData_ChannelSetup() 의 구현은 이 클래스에서 함/
        protected override void BindUIData_ChannelSetup()
        {
            // SENSOR TYPE
            CfgData uiData;
            // The sensor type uses the analog set/save pair and index 2 of ID_FS_CHAN_SENSOR,
            // where the ISM form uses index 1. Only one binding is made for this field.
            uiData = new CfgData3(
                new UICtrl_ComboBox(base.comboCh1SensorType,
                    new Opt(ComboBoxData.ChannelSetup.SeneorType.SetUI_ComboBox_Analog),
                    new Opt(ComboBoxData.ChannelSetup.SeneorType.SaveUI_ComboBox_Analog)),
                new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_CHAN_SENSOR, 2));
            // uiData is reassigned for each binding; DataBind has already received the previous
            // object, so reuse of the local is harmless.
            base.DataBind(uiData);


            // Measurement
            uiData = new CfgData4(
                new UICtrl_ComboBox(base.ch1m1Mode,
                    new Opt(ComboBoxData.ChannelSetup.MeasurementUnit.SetUI_ComboBox),
                    new Opt(ComboBoxData.ChannelSetup.MeasurementUnit.SaveUI_ComboBox)),
                new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_MEAS_UNIT, new NVMemOffset_Meas(SLAVEBOARD.SLAVE2, E_MEAID.M_01)));
            // Unit rows ch1m1 to ch1m4 map in order to M_01, M_02, M_03 and M_04 on SLAVE2.
            // Keeping that order is what ties each row's controls to one measurement.
            base.DataBind(uiData);

            uiData = new CfgData4(
                new UICtrl_ComboBox(base.ch1m2Mode,
                    new Opt(ComboBoxData.ChannelSetup.MeasurementUnit.SetUI_ComboBox),
                    new Opt(ComboBoxData.ChannelSetup.MeasurementUnit.SaveUI_ComboBox)),
                new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_MEAS_UNIT, new NVMemOffset_Meas(SLAVEBOARD.SLAVE2, E_MEAID.M_02)));
            // The second unit row differs from the first only in control and offset M_02.
            base.DataBind(uiData);

            uiData = new CfgData4(
                new UICtrl_ComboBox(base.ch1m3Mode,
                    new Opt(ComboBoxData.ChannelSetup.MeasurementUnit.SetUI_ComboBox),
                    new Opt(ComboBoxData.ChannelSetup.MeasurementUnit.SaveUI_ComboBox)),
                new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_MEAS_UNIT, new NVMemOffset_Meas(SLAVEBOARD.SLAVE2, E_MEAID.M_03)));
            // Third unit row, offset M_03.
            base.DataBind(uiData);

            uiData = new CfgData4(
                new UICtrl_ComboBox(base.ch1m4Mode,
                    new Opt(ComboBoxData.ChannelSetup.MeasurementUnit.SetUI_ComboBox),
                    new Opt(ComboBoxData.ChannelSetup.MeasurementUnit.SaveUI_ComboBox)),
                new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_MEAS_UNIT, new NVMemOffset_Meas(SLAVEBOARD.SLAVE2, E_MEAID.M_04)));
            // Fourth unit row, offset M_04.
            base.DataBind(uiData);


            // Range
            uiData = new CfgData5(
                new UICtrl_ComboBox(base.ch1m1Range,
                    new Opt(ComboBoxData.ChannelSetup.Range.SetUI_ComboBox),
                    new Opt(ComboBoxData.ChannelSetup.Range.SaveUI_ComboBox)),
                new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_MEAS_UNIT_RANGE_FACTOR, new NVMemOffset_Meas(SLAVEBOARD.SLAVE2, E_MEAID.M_01)));
            // Range rows use CfgData5 with the range set/save pair. They reuse the M_01 to M_04
            // order so each row's range and unit target the same measurement.
            base.DataBind(uiData);
            uiData = new CfgData5(
                new UICtrl_ComboBox(base.ch1m2Range,
                    new Opt(ComboBoxData.ChannelSetup.Range.SetUI_ComboBox),
                    new Opt(ComboBoxData.ChannelSetup.Range.SaveUI_ComboBox)),
                new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_MEAS_UNIT_RANGE_FACTOR, new NVMemOffset_Meas(SLAVEBOARD.SLAVE2, E_MEAID.M_02)));
            base.DataBind(uiData);
            uiData = new CfgData5(
                new UICtrl_ComboBox(base.ch1m3Range,
                    new Opt(ComboBoxData.ChannelSetup.Range.SetUI_ComboBox),
                    new Opt(ComboBoxData.ChannelSetup.Range.SaveUI_ComboBox)),
                new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_MEAS_UNIT_RANGE_FACTOR, new NVMemOffset_Meas(SLAVEBOARD.SLAVE2, E_MEAID.M_03)));
            base.DataBind(uiData);
            uiData = new CfgData5(
                new UICtrl_ComboBox(base.ch1m4Range,
                    new Opt(ComboBoxData.ChannelSetup.Range.SetUI_ComboBox),
                    new Opt(ComboBoxData.ChannelSetup.Range.SaveUI_ComboBox)),
                new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_MEAS_UNIT_RANGE_FACTOR, new NVMemOffset_Meas(SLAVEBOARD.SLAVE2, E_MEAID.M_04)));
            // Last range row; it must stay on M_04 to match ch1m4Mode.
            base.DataBind(uiData);

            // Resolution
            uiData = new CfgData5(
                new UICtrl_ComboBox(base.ch1m1Resolution,
                    new Opt(ComboBoxData.ChannelSetup.Resolution.SetUI_ComboBox),
                    new Opt(ComboBoxData.ChannelSetup.Resolution.SaveUI_ComboBox)),
                new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_MEAS_RESOLUTION, new NVMemOffset_Meas(SLAVEBOARD.SLAVE2, E_MEAID.M_01)));
            // Resolution follows the same pattern under ID_FS_MEAS_RESOLUTION. Row n pairs with
            // the n-th of M_01 to M_04.
            base.DataBind(uiData);
            uiData = new CfgData5(
                new UICtrl_ComboBox(base.ch1m2Resolution,
                    new Opt(ComboBoxData.ChannelSetup.Resolution.SetUI_ComboBox),
                    new Opt(ComboBoxData.ChannelSetup.Resolution.SaveUI_ComboBox)),
                new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_MEAS_RESOLUTION, new NVMemOffset_Meas(SLAVEBOARD.SLAVE2, E_MEAID.M_02)));
            base.DataBind(uiData);
            uiData = new CfgData5(
                new UICtrl_ComboBox(base.ch1m3Resolution,
                    new Opt(ComboBoxData.ChannelSetup.Resolution.SetUI_ComboBox),
                    new Opt(ComboBoxData.ChannelSetup.Resolution.SaveUI_ComboBox)),
                new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_MEAS_RESOLUTION, new NVMemOffset_Meas(SLAVEBOARD.SLAVE2, E_MEAID.M_03)));
            base.DataBind(uiData);
            uiData = new CfgData5(
                new UICtrl_ComboBox(base.ch1m4Resolution,
                    new Opt(ComboBoxData.ChannelSetup.Resolution.SetUI_ComboBox),
                    new Opt(ComboBoxData.ChannelSetup.Resolution.SaveUI_ComboBox)),
                new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_MEAS_RESOLUTION, new NVMemOffset_Meas(SLAVEBOARD.SLAVE2, E_MEAID.M_04)));
            // Last resolution row, offset M_04.
            base.DataBind(uiData);

            // Filter
            uiData = new CfgData5(
                new UICtrl_ComboBox(base.ch1M1Filter, typeof(ComboBoxData.ChannelSetup.Filter)),
                new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_MEAS_FILTER, 8));
            // Filter combos fill from the ComboBoxData.ChannelSetup.Filter type and are addressed
            // by plain indices, 8 for row 1 up to 11 for row 4. They do not go through
            // NVMemOffset_Meas.
            base.DataBind(uiData);
            uiData = new CfgData5(
                new UICtrl_ComboBox(base.ch1M2Filter, typeof(ComboBoxData.ChannelSetup.Filter)),
                new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_MEAS_FILTER, 9));
            base.DataBind(uiData);
            uiData = new CfgData5(
                new UICtrl_ComboBox(base.ch1M3Filter, typeof(ComboBoxData.ChannelSetup.Filter)),
                new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_MEAS_FILTER, 10));
            base.DataBind(uiData);
            uiData = new CfgData5(
                new UICtrl_ComboBox(base.ch1M4Filter, typeof(ComboBoxData.ChannelSetup.Filter)),
                new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_MEAS_FILTER, 11));
            // Row 4 filter, index 11, the end of this board's 8 to 11 block.
            base.DataBind(uiData);

            uiData = new CfgData7(
                new UICtrl_TextBox(base.ch1m1FP),
                new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_MEAS_CUSTOMFILTER_POINT, 8));
            // Custom filter point text boxes use CfgData7 and the same indices 8 to 11 as the
            // filter combos, so a row's filter and its point share one index.
            base.DataBind(uiData);
            uiData = new CfgData7(
                new UICtrl_TextBox(base.ch1m2FP),
                new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_MEAS_CUSTOMFILTER_POINT, 9));
            base.DataBind(uiData);
            uiData = new CfgData7(
                new UICtrl_TextBox(base.ch1m3FP),
                new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_MEAS_CUSTOMFILTER_POINT, 10));
            base.DataBind(uiData);
            uiData = new CfgData7(
                new UICtrl_TextBox(base.ch1m4FP),
                new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_MEAS_CUSTOMFILTER_POINT, 11));
            // Last filter point, index 11.
            base.DataBind(uiData);

            // A Meas
            uiData = new CfgData5(
                new UICtrl_ComboBox(base.ch1m1AM,
                    new Opt(ComboBoxData.ChannelSetup.AMeas.SetUI_ComboBox),
                    new Opt(ComboBoxData.ChannelSetup.AMeas.SaveUI_ComboBox)),
                new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_A_MEAS, 8));
            // A meas rows use their own set/save pair and the 8 to 11 indexing, one binding per
            // row.
            base.DataBind(uiData);
            uiData = new CfgData5(
                new UICtrl_ComboBox(base.ch1m2AM,
                    new Opt(ComboBoxData.ChannelSetup.AMeas.SetUI_ComboBox),
                    new Opt(ComboBoxData.ChannelSetup.AMeas.SaveUI_ComboBox)),
                new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_A_MEAS, 9));
            base.DataBind(uiData);
            uiData = new CfgData5(
                new UICtrl_ComboBox(base.ch1m3AM,
                    new Opt(ComboBoxData.ChannelSetup.AMeas.SetUI_ComboBox),
                    new Opt(ComboBoxData.ChannelSetup.AMeas.SaveUI_ComboBox)),
                new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_A_MEAS, 10));
            base.DataBind(uiData);
            uiData = new CfgData5(
                new UICtrl_ComboBox(base.ch1m4AM,
                    new Opt(ComboBoxData.ChannelSetup.AMeas.SetUI_ComboBox),
                    new Opt(ComboBoxData.ChannelSetup.AMeas.SaveUI_ComboBox)),
                new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_A_MEAS, 11));
            // Fourth A meas row, index 11.
            base.DataBind(uiData);
            // B Channel
            uiData = new CfgData5(
                new UICtrl_ComboBox(base.ch1m1BCh,
                    typeof(ComboBoxData.ChannelSetup.BOtherCH2)),
                new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_B_CHANNEL, 8));
            // B channel combos list items from BOtherCH2 instead of the BOtherCH1 type used by the
            // ISM form on slave 1.
            base.DataBind(uiData);
            uiData = new CfgData5(
                new UICtrl_ComboBox(base.ch1m2BCh,
                    typeof(ComboBoxData.ChannelSetup.BOtherCH2)),
                new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_B_CHANNEL, 9));
            base.DataBind(uiData);
            uiData = new CfgData5(
                new UICtrl_ComboBox(base.ch1m3BCh,
                    typeof(ComboBoxData.ChannelSetup.BOtherCH2)),
                new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_B_CHANNEL, 10));
            base.DataBind(uiData);
            uiData = new CfgData5(
                new UICtrl_ComboBox(base.ch1m4BCh,
                    typeof(ComboBoxData.ChannelSetup.BOtherCH2)),
                new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_B_CHANNEL, 11));
            // Last B channel row, index 11.
            base.DataBind(uiData);
            // B Meas
            uiData = new CfgData6(
                new UICtrl_ComboBox(base.ch1m1BM,
                    new Opt(ComboBoxData.ChannelSetup.BMeas.SetUI_ComboBox),
                    new Opt(ComboBoxData.ChannelSetup.BMeas.SaveUI_ComboBox)),
                new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_B_MEAS, 8));
            // B meas is bound with CfgData6, the only group that uses it. Its indices 8 to 11 keep
            // it aligned with the same row's A meas and B channel.
            base.DataBind(uiData);
            uiData = new CfgData6(
                new UICtrl_ComboBox(base.ch1m2BM,
                    new Opt(ComboBoxData.ChannelSetup.BMeas.SetUI_ComboBox),
                    new Opt(ComboBoxData.ChannelSetup.BMeas.SaveUI_ComboBox)),
                new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_B_MEAS, 9));
            base.DataBind(uiData);
            uiData = new CfgData6(
                new UICtrl_ComboBox(base.ch1m3BM,
                    new Opt(ComboBoxData.ChannelSetup.BMeas.SetUI_ComboBox),
                    new Opt(ComboBoxData.ChannelSetup.BMeas.SaveUI_ComboBox)),
                new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_B_MEAS, 10));
            base.DataBind(uiData);
            uiData = new CfgData6(
                new UICtrl_ComboBox(base.ch1m4BM,
                    new Opt(ComboBoxData.ChannelSetup.BMeas.SetUI_ComboBox),
                    new Opt(ComboBoxData.ChannelSetup.BMeas.SaveUI_ComboBox)),
                new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_B_MEAS, 11));
            // The final binding; with it DataBind has been called 33 times, once for the sensor
            // type and four times for each of eight groups.
            base.DataBind(uiData);
        }
    }
}
