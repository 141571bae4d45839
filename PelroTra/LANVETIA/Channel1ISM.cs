/*
 * Builds the channel-setup page for the ISM-type channel on slave board 1 by pairing each form
 * control with a field in main non-volatile memory. The constructor hands the board and channel
 * attribute to ChannelForm. The overridden BindUIData_ChannelSetup creates one CfgData object per
 * control, each wrapping a combo-box or text-box adapter and a MainNVMem locator, and passes it to
 * DataBind. Four measurement rows share one layout. Unit, range and resolution are located through
 * NVMemOffset_Meas with M_05 to M_08, while filter, filter point, A meas, B channel and B meas use
 * the literal indices 4 to 7.
 */
using System;
using System.Windows.Forms;

namespace PelroTra.LANVETIA
{
    /// <summary>
    /// ChannelForm subclass that adds no fields; it only supplies its board, its channel attribute
    /// and its bindings.
    /// </summary>
    public class Channel1ISM : ChannelForm
    {

        /// <summary>
        /// The measurement offsets below also name SLAVE1, so moving this form to another board
        /// means changing every NVMemOffset_Meas call as well as this base call.
        /// </summary>
        public Channel1ISM()
            : base(SLAVEBOARD.SLAVE1, E_CHANNEL_ATTR.CHANATTR_ISM)
        {
        }

        // 제품 형태에 따라 코딩된 Form 클래스가 달라지기 때문에, 
        //protected override void BindUIData_ChannelSetup() 의 구현은 이 클래스에서 함/

        protected override void BindUIData_ChannelSetup()
        {
            // SENSOR TYPE
            CfgData uiData;
            // The sensor type combo uses the ISM-specific set/save pair rather than the analog
            // pair and is stored at ID_FS_CHAN_SENSOR index 1. Unlike every other group it has one
            // binding, not four.
            uiData = new CfgData3(
                new UICtrl_ComboBox(base.comboCh1SensorType, 
                    new Opt(ComboBoxData.ChannelSetup.SeneorType.SetUI_ComboBox_ISM),
                    new Opt(ComboBoxData.ChannelSetup.SeneorType.SaveUI_ComboBox_ISM)),
                new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_CHAN_SENSOR, 1));
            // The local uiData is reused for each binding; reassigning it afterwards does not
            // affect the object already handed to DataBind.
            base.DataBind(uiData);


            // Measurement
            uiData = new CfgData4(
                new UICtrl_ComboBox(base.ch1m1Mode,
                    new Opt(ComboBoxData.ChannelSetup.MeasurementUnit.SetUI_ComboBox),
                    new Opt(ComboBoxData.ChannelSetup.MeasurementUnit.SaveUI_ComboBox)),
                new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_MEAS_UNIT, new NVMemOffset_Meas(SLAVEBOARD.SLAVE1, E_MEAID.M_05)));
            // Rows ch1m1 to ch1m4 map in order to M_05, M_06, M_07 and M_08. Swapping two offsets
            // would make a row show and save another measurement's unit.
            base.DataBind(uiData);

            uiData = new CfgData4(
                new UICtrl_ComboBox(base.ch1m2Mode,
                    new Opt(ComboBoxData.ChannelSetup.MeasurementUnit.SetUI_ComboBox),
                    new Opt(ComboBoxData.ChannelSetup.MeasurementUnit.SaveUI_ComboBox)),
                new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_MEAS_UNIT, new NVMemOffset_Meas(SLAVEBOARD.SLAVE1, E_MEAID.M_06)));
            // All four unit rows share the same set/save pair; only the control and the offset,
            // here M_06, differ.
            base.DataBind(uiData);

            uiData = new CfgData4(
                new UICtrl_ComboBox(base.ch1m3Mode,
                    new Opt(ComboBoxData.ChannelSetup.MeasurementUnit.SetUI_ComboBox),
                    new Opt(ComboBoxData.ChannelSetup.MeasurementUnit.SaveUI_ComboBox)),
                new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_MEAS_UNIT, new NVMemOffset_Meas(SLAVEBOARD.SLAVE1, E_MEAID.M_07)));
            // Third row, offset M_07.
            base.DataBind(uiData);

            uiData = new CfgData4(
                new UICtrl_ComboBox(base.ch1m4Mode,
                    new Opt(ComboBoxData.ChannelSetup.MeasurementUnit.SetUI_ComboBox),
                    new Opt(ComboBoxData.ChannelSetup.MeasurementUnit.SaveUI_ComboBox)),
                new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_MEAS_UNIT, new NVMemOffset_Meas(SLAVEBOARD.SLAVE1, E_MEAID.M_08)));
            // Fourth and last unit row, offset M_08.
            base.DataBind(uiData);

            // Range
            uiData = new CfgData5(
                new UICtrl_ComboBox(base.ch1m1Range,
                    new Opt(ComboBoxData.ChannelSetup.Range.SetUI_ComboBox),
                    new Opt(ComboBoxData.ChannelSetup.Range.SaveUI_ComboBox)),
                new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_MEAS_UNIT_RANGE_FACTOR, new NVMemOffset_Meas(SLAVEBOARD.SLAVE1, E_MEAID.M_05)));
            // Range uses CfgData5 where unit uses CfgData4, but it keeps the same
            // control-to-offset order, M_05 through M_08. As a result, a row's range and unit are
            // addressed through the same measurement.
            base.DataBind(uiData);
            uiData = new CfgData5(
                new UICtrl_ComboBox(base.ch1m2Range,
                    new Opt(ComboBoxData.ChannelSetup.Range.SetUI_ComboBox),
                    new Opt(ComboBoxData.ChannelSetup.Range.SaveUI_ComboBox)),
                new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_MEAS_UNIT_RANGE_FACTOR, new NVMemOffset_Meas(SLAVEBOARD.SLAVE1, E_MEAID.M_06)));
            base.DataBind(uiData);
            uiData = new CfgData5(
                new UICtrl_ComboBox(base.ch1m3Range,
                    new Opt(ComboBoxData.ChannelSetup.Range.SetUI_ComboBox),
                    new Opt(ComboBoxData.ChannelSetup.Range.SaveUI_ComboBox)),
                new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_MEAS_UNIT_RANGE_FACTOR, new NVMemOffset_Meas(SLAVEBOARD.SLAVE1, E_MEAID.M_07)));
            base.DataBind(uiData);
            uiData = new CfgData5(
                new UICtrl_ComboBox(base.ch1m4Range,
                    new Opt(ComboBoxData.ChannelSetup.Range.SetUI_ComboBox),
                    new Opt(ComboBoxData.ChannelSetup.Range.SaveUI_ComboBox)),
                new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_MEAS_UNIT_RANGE_FACTOR, new NVMemOffset_Meas(SLAVEBOARD.SLAVE1, E_MEAID.M_08)));
            // Last range row; it must stay on M_08 to line up with ch1m4Mode.
            base.DataBind(uiData);

            // Resolution
            uiData = new CfgData5(
                new UICtrl_ComboBox(base.ch1m1Resolution,
                    new Opt(ComboBoxData.ChannelSetup.Resolution.SetUI_ComboBox),
                    new Opt(ComboBoxData.ChannelSetup.Resolution.SaveUI_ComboBox)),
                new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_MEAS_RESOLUTION, new NVMemOffset_Meas(SLAVEBOARD.SLAVE1, E_MEAID.M_05)));
            // Resolution repeats the range pattern with its own set/save pair and
            // ID_FS_MEAS_RESOLUTION. Row n again pairs with the n-th of M_05 to M_08.
            base.DataBind(uiData);
            uiData = new CfgData5(
                new UICtrl_ComboBox(base.ch1m2Resolution,
                    new Opt(ComboBoxData.ChannelSetup.Resolution.SetUI_ComboBox),
                    new Opt(ComboBoxData.ChannelSetup.Resolution.SaveUI_ComboBox)),
                new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_MEAS_RESOLUTION, new NVMemOffset_Meas(SLAVEBOARD.SLAVE1, E_MEAID.M_06)));
            base.DataBind(uiData);
            uiData = new CfgData5(
                new UICtrl_ComboBox(base.ch1m3Resolution,
                    new Opt(ComboBoxData.ChannelSetup.Resolution.SetUI_ComboBox),
                    new Opt(ComboBoxData.ChannelSetup.Resolution.SaveUI_ComboBox)),
                new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_MEAS_RESOLUTION, new NVMemOffset_Meas(SLAVEBOARD.SLAVE1, E_MEAID.M_07)));
            base.DataBind(uiData);
            uiData = new CfgData5(
                new UICtrl_ComboBox(base.ch1m4Resolution,
                    new Opt(ComboBoxData.ChannelSetup.Resolution.SetUI_ComboBox),
                    new Opt(ComboBoxData.ChannelSetup.Resolution.SaveUI_ComboBox)),
                new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_MEAS_RESOLUTION, new NVMemOffset_Meas(SLAVEBOARD.SLAVE1, E_MEAID.M_08)));
            base.DataBind(uiData);

            // Filter
            uiData = new CfgData5(
                new UICtrl_ComboBox(base.ch1M1Filter, typeof(ComboBoxData.ChannelSetup.Filter)),
                new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_MEAS_FILTER, 4));
            // Filter combos take their items from the ComboBoxData.ChannelSetup.Filter type rather
            // than a set/save pair. They are addressed by a plain index instead of
            // NVMemOffset_Meas: 4 for row 1 up to 7 for row 4.
            base.DataBind(uiData);
            uiData = new CfgData5(
                new UICtrl_ComboBox(base.ch1M2Filter, typeof(ComboBoxData.ChannelSetup.Filter)),
                new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_MEAS_FILTER, 5));
            base.DataBind(uiData);
            uiData = new CfgData5(
                new UICtrl_ComboBox(base.ch1M3Filter, typeof(ComboBoxData.ChannelSetup.Filter)),
                new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_MEAS_FILTER, 6));
            base.DataBind(uiData);
            uiData = new CfgData5(
                new UICtrl_ComboBox(base.ch1M4Filter, typeof(ComboBoxData.ChannelSetup.Filter)),
                new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_MEAS_FILTER, 7));
            // Row 4 filter, index 7, the last of the 4 to 7 block used by this board.
            base.DataBind(uiData);

            // Custom filter points are bound through text boxes with CfgData7 and reuse indices 4
            // to 7. Each row's filter choice and its custom point therefore share one index.
            uiData = new CfgData7(
                new UICtrl_TextBox(base.ch1m1FP),
                new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_MEAS_CUSTOMFILTER_POINT, 4));
            base.DataBind(uiData);
            uiData = new CfgData7(
                new UICtrl_TextBox(base.ch1m2FP),
                new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_MEAS_CUSTOMFILTER_POINT, 5));
            base.DataBind(uiData);
            uiData = new CfgData7(
                new UICtrl_TextBox(base.ch1m3FP),
                new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_MEAS_CUSTOMFILTER_POINT, 6));
            base.DataBind(uiData);
            uiData = new CfgData7(
                new UICtrl_TextBox(base.ch1m4FP),
                new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_MEAS_CUSTOMFILTER_POINT, 7));
            // Last filter point, index 7.
            base.DataBind(uiData);

            // A Meas
            uiData = new CfgData5(
                new UICtrl_ComboBox(base.ch1m1AM,
                    new Opt(ComboBoxData.ChannelSetup.AMeas.SetUI_ComboBox),
                    new Opt(ComboBoxData.ChannelSetup.AMeas.SaveUI_ComboBox)),
                new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_A_MEAS, 4));
            // A meas combos have their own set/save pair and follow the same 4 to 7 indexing, one
            // binding per row.
            base.DataBind(uiData);
            uiData = new CfgData5(
                new UICtrl_ComboBox(base.ch1m2AM,
                    new Opt(ComboBoxData.ChannelSetup.AMeas.SetUI_ComboBox),
                    new Opt(ComboBoxData.ChannelSetup.AMeas.SaveUI_ComboBox)),
                new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_A_MEAS, 5));
            base.DataBind(uiData);
            uiData = new CfgData5(
                new UICtrl_ComboBox(base.ch1m3AM,
                    new Opt(ComboBoxData.ChannelSetup.AMeas.SetUI_ComboBox),
                    new Opt(ComboBoxData.ChannelSetup.AMeas.SaveUI_ComboBox)),
                new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_A_MEAS, 6));
            base.DataBind(uiData);
            uiData = new CfgData5(
                new UICtrl_ComboBox(base.ch1m4AM,
                    new Opt(ComboBoxData.ChannelSetup.AMeas.SetUI_ComboBox),
                    new Opt(ComboBoxData.ChannelSetup.AMeas.SaveUI_ComboBox)),
                new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_A_MEAS, 7));
            base.DataBind(uiData);
            // B Channel
            uiData = new CfgData5(
                new UICtrl_ComboBox(base.ch1m1BCh,
                    typeof(ComboBoxData.ChannelSetup.BOtherCH1)),
                new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_B_CHANNEL, 4));
            // B channel combos list items from BOtherCH1, while Channel2Analog uses BOtherCH2. The
            // item source therefore changes with the form even though the binding pattern does
            // not.
            base.DataBind(uiData);
            uiData = new CfgData5(
                new UICtrl_ComboBox(base.ch1m2BCh,
                    typeof(ComboBoxData.ChannelSetup.BOtherCH1)),
                new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_B_CHANNEL, 5));
            base.DataBind(uiData);
            uiData = new CfgData5(
                new UICtrl_ComboBox(base.ch1m3BCh,
                    typeof(ComboBoxData.ChannelSetup.BOtherCH1)),
                new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_B_CHANNEL, 6));
            base.DataBind(uiData);
            uiData = new CfgData5(
                new UICtrl_ComboBox(base.ch1m4BCh,
                    typeof(ComboBoxData.ChannelSetup.BOtherCH1)),
                new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_B_CHANNEL, 7));
            // Last B channel row, index 7.
            base.DataBind(uiData);
            // B Meas
            uiData = new CfgData6(
                new UICtrl_ComboBox(base.ch1m1BM,
                    new Opt(ComboBoxData.ChannelSetup.BMeas.SetUI_ComboBox),
                    new Opt(ComboBoxData.ChannelSetup.BMeas.SaveUI_ComboBox)),
                new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_B_MEAS, 4));
            // B meas is the only group built with CfgData6. It still uses indices 4 to 7 so it
            // stays aligned with the row's A meas and B channel.
            base.DataBind(uiData);
            uiData = new CfgData6(
                new UICtrl_ComboBox(base.ch1m2BM,
                    new Opt(ComboBoxData.ChannelSetup.BMeas.SetUI_ComboBox),
                    new Opt(ComboBoxData.ChannelSetup.BMeas.SaveUI_ComboBox)),
                new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_B_MEAS, 5));
            base.DataBind(uiData);
            uiData = new CfgData6(
                new UICtrl_ComboBox(base.ch1m3BM,
                    new Opt(ComboBoxData.ChannelSetup.BMeas.SetUI_ComboBox),
                    new Opt(ComboBoxData.ChannelSetup.BMeas.SaveUI_ComboBox)),
                new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_B_MEAS, 6));
            base.DataBind(uiData);
            uiData = new CfgData6(
                new UICtrl_ComboBox(base.ch1m4BM,
                    new Opt(ComboBoxData.ChannelSetup.BMeas.SetUI_ComboBox),
                    new Opt(ComboBoxData.ChannelSetup.BMeas.SaveUI_ComboBox)),
                new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_B_MEAS, 7));
            // This is the 33rd DataBind call: one sensor type plus four rows in each of eight
            // groups.
            base.DataBind(uiData);
        }
    }
}
