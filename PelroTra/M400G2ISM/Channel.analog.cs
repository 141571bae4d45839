/*
 * Binds the channel-setup controls of a form for the analog channel on slave board 2 to entries in
 * main non-volatile memory. The constructor passes SLAVEBOARD.SLAVE2 and the analog channel
 * attribute to ChannelForm. The BindUIData_ChannelSetup override builds one configuration object
 * per control, each pairing a UI wrapper with a MainNVMem entry made of a field ID and an offset,
 * and passes it to DataBind as soon as it is built. The base form first receives the sensor-type
 * binding. It then receives groups of four bindings, one per measurement row, for unit, range,
 * resolution, filter, filter points, A measurement, B channel and B measurement. The controls keep
 * ch1-prefixed names even though the board passed in is SLAVE2.
 */
using System;
using System.Windows.Forms;
using PelroTra.M400G2ISM;

namespace PelroTra.M400G2ISM
{
    /// <summary>
    /// 通道2模拟量
    /// </summary>
    public class Channel2Analog : ChannelForm
    {
        /// <summary>
        /// The body is empty, so the slave board and analog attribute handed to ChannelForm are the
        /// only values this type supplies apart from its binding override.
        /// </summary>
        public Channel2Analog() : base(SLAVEBOARD.SLAVE2, E_CHANNEL_ATTR.CHANATTR_ANALOG)
        {
        }
        /// <summary>
        /// Overrides the ChannelForm hook for channel-setup bindings, and when it runs is not
        /// decided here. It reads no fields and returns nothing; it only builds binding objects and
        /// hands them to DataBind one at a time, in the order written.
        /// </summary>
        protected override void BindUIData_ChannelSetup()
        {
            // One local is reused for every binding. Each assignment creates a new object before
            // DataBind is called, so reassigning the variable does not alter objects already
            // passed to DataBind.
            CfgData data;

            //类型
            data = new CfgData3(
                    new UICtrl_ComboBox(comboCh1SensorType,
                        opt: new Opt(M400G2ISM.ComboBoxData.ChannelSetup.SeneorType.SetUI_ComboBox_Analog),
                        opt2: new Opt(M400G2ISM.ComboBoxData.ChannelSetup.SeneorType.SaveUI_ComboBox_Analog)),
                    new MainNVMem(
                        E_NVMEM_M_FS_ID.ID_FS_CHAN_SENSOR,
                        2)
                    );
            // Sensor type is bound once, at the fixed offset 2 under ID_FS_CHAN_SENSOR, rather
            // than at a per-measurement offset. It is also the only binding built with CfgData3,
            // and its combo box gets the analog variants of the sensor-type converters for loading
            // and saving.
            DataBind(data);

            //当前档位单位
            //当前档位5个参数都要单独更新
            data = new CfgData4(
                    new UICtrl_ComboBox(ch1m1Mode,
                        opt: new Opt(M400G2ISM.ComboBoxData.ChannelSetup.MeasurementUnit.SetUI_ComboBox),
                        opt2: new Opt(M400G2ISM.ComboBoxData.ChannelSetup.MeasurementUnit.SaveUI_ComboBox)),
                    new MainNVMem(
                        E_NVMEM_M_FS_ID.ID_FS_MEAS_UNIT,
                        new NVMemOffset_Meas(SLAVEBOARD.SLAVE2, E_MEAID.M_01))
                    );
            // Unit, range and resolution compute their offset with NVMemOffset_Meas from the board
            // and the measurement ID. Moving this form to another board therefore means changing
            // the SLAVEBOARD argument in each of these twelve bindings as well as in the
            // constructor.
            DataBind(data);
            // The four unit bindings differ only in control and E_MEAID; M_01 through M_04 pair in
            // order with the m1 through m4 controls.
            data = new CfgData4(
                    new UICtrl_ComboBox(ch1m2Mode,
                        opt: new Opt(M400G2ISM.ComboBoxData.ChannelSetup.MeasurementUnit.SetUI_ComboBox),
                        opt2: new Opt(M400G2ISM.ComboBoxData.ChannelSetup.MeasurementUnit.SaveUI_ComboBox)),
                    new MainNVMem(
                        E_NVMEM_M_FS_ID.ID_FS_MEAS_UNIT,
                        new NVMemOffset_Meas(SLAVEBOARD.SLAVE2, E_MEAID.M_02))
                    );
            // Each unit combo box gets the same MeasurementUnit converter pair: opt takes the
            // SetUI method and opt2 the SaveUI method.
            DataBind(data);
            data = new CfgData4(
                    new UICtrl_ComboBox(ch1m3Mode,
                        opt: new Opt(M400G2ISM.ComboBoxData.ChannelSetup.MeasurementUnit.SetUI_ComboBox),
                        opt2: new Opt(M400G2ISM.ComboBoxData.ChannelSetup.MeasurementUnit.SaveUI_ComboBox)),
                    new MainNVMem(
                        E_NVMEM_M_FS_ID.ID_FS_MEAS_UNIT,
                        new NVMemOffset_Meas(SLAVEBOARD.SLAVE2, E_MEAID.M_03))
                    );
            DataBind(data);
            data = new CfgData4(
                    new UICtrl_ComboBox(ch1m4Mode,
                        opt: new Opt(M400G2ISM.ComboBoxData.ChannelSetup.MeasurementUnit.SetUI_ComboBox),
                        opt2: new Opt(M400G2ISM.ComboBoxData.ChannelSetup.MeasurementUnit.SaveUI_ComboBox)),
                    new MainNVMem(
                        E_NVMEM_M_FS_ID.ID_FS_MEAS_UNIT,
                        new NVMemOffset_Meas(SLAVEBOARD.SLAVE2, E_MEAID.M_04))
                    );
            // Range and resolution below follow this group's control and offset pattern but are
            // wrapped in CfgData5 instead of CfgData4. Changing a group's wrapper class therefore
            // changes the binding type handed to DataBind.
            DataBind(data);

            //量程
            data = new CfgData5(
                    new UICtrl_ComboBox(ch1m1Range,
                        opt: new Opt(M400G2ISM.ComboBoxData.ChannelSetup.Range.SetUI_ComboBox),
                        opt2: new Opt(M400G2ISM.ComboBoxData.ChannelSetup.Range.SaveUI_ComboBox)),
                    new MainNVMem(
                        E_NVMEM_M_FS_ID.ID_FS_MEAS_UNIT_RANGE_FACTOR,
                        new NVMemOffset_Meas(SLAVEBOARD.SLAVE2, E_MEAID.M_01))
                    );
            // Range uses the ID_FS_MEAS_UNIT_RANGE_FACTOR field at the same per-measurement offset
            // as the unit of the same row, with the Range converter pair for the combo box.
            DataBind(data);
            data = new CfgData5(
                    new UICtrl_ComboBox(ch1m2Range,
                        opt: new Opt(M400G2ISM.ComboBoxData.ChannelSetup.Range.SetUI_ComboBox),
                        opt2: new Opt(M400G2ISM.ComboBoxData.ChannelSetup.Range.SaveUI_ComboBox)),
                    new MainNVMem(
                        E_NVMEM_M_FS_ID.ID_FS_MEAS_UNIT_RANGE_FACTOR,
                        new NVMemOffset_Meas(SLAVEBOARD.SLAVE2, E_MEAID.M_02))
                    );
            DataBind(data);
            data = new CfgData5(
                    new UICtrl_ComboBox(ch1m3Range,
                        opt: new Opt(M400G2ISM.ComboBoxData.ChannelSetup.Range.SetUI_ComboBox),
                        opt2: new Opt(M400G2ISM.ComboBoxData.ChannelSetup.Range.SaveUI_ComboBox)),
                    new MainNVMem(
                        E_NVMEM_M_FS_ID.ID_FS_MEAS_UNIT_RANGE_FACTOR,
                        new NVMemOffset_Meas(SLAVEBOARD.SLAVE2, E_MEAID.M_03))
                    );
            DataBind(data);
            data = new CfgData5(
                    new UICtrl_ComboBox(ch1m4Range,
                        opt: new Opt(M400G2ISM.ComboBoxData.ChannelSetup.Range.SetUI_ComboBox),
                        opt2: new Opt(M400G2ISM.ComboBoxData.ChannelSetup.Range.SaveUI_ComboBox)),
                    new MainNVMem(
                        E_NVMEM_M_FS_ID.ID_FS_MEAS_UNIT_RANGE_FACTOR,
                        new NVMemOffset_Meas(SLAVEBOARD.SLAVE2, E_MEAID.M_04))
                    );
            // After this call each of the four rows has its unit and range bound; resolution
            // follows with the same offsets under its own field ID.
            DataBind(data);

            //分辨率
            data = new CfgData5(
                    new UICtrl_ComboBox(ch1m1Resolution,
                        opt: new Opt(M400G2ISM.ComboBoxData.ChannelSetup.Resolution.SetUI_ComboBox),
                        opt2: new Opt(M400G2ISM.ComboBoxData.ChannelSetup.Resolution.SaveUI_ComboBox)),
                    new MainNVMem(
                        E_NVMEM_M_FS_ID.ID_FS_MEAS_RESOLUTION,
                        new NVMemOffset_Meas(SLAVEBOARD.SLAVE2, E_MEAID.M_01))
                    );
            // Resolution binds ID_FS_MEAS_RESOLUTION per row with the Resolution converter pair,
            // again using NVMemOffset_Meas for SLAVE2.
            DataBind(data);
            data = new CfgData5(
                    new UICtrl_ComboBox(ch1m2Resolution,
                        opt: new Opt(M400G2ISM.ComboBoxData.ChannelSetup.Resolution.SetUI_ComboBox),
                        opt2: new Opt(M400G2ISM.ComboBoxData.ChannelSetup.Resolution.SaveUI_ComboBox)),
                    new MainNVMem(
                        E_NVMEM_M_FS_ID.ID_FS_MEAS_RESOLUTION,
                        new NVMemOffset_Meas(SLAVEBOARD.SLAVE2, E_MEAID.M_02))
                    );
            DataBind(data);
            data = new CfgData5(
                    new UICtrl_ComboBox(ch1m3Resolution,
                        opt: new Opt(M400G2ISM.ComboBoxData.ChannelSetup.Resolution.SetUI_ComboBox),
                        opt2: new Opt(M400G2ISM.ComboBoxData.ChannelSetup.Resolution.SaveUI_ComboBox)),
                    new MainNVMem(
                        E_NVMEM_M_FS_ID.ID_FS_MEAS_RESOLUTION,
                        new NVMemOffset_Meas(SLAVEBOARD.SLAVE2, E_MEAID.M_03))
                    );
            DataBind(data);
            data = new CfgData5(
                    new UICtrl_ComboBox(ch1m4Resolution,
                        opt: new Opt(M400G2ISM.ComboBoxData.ChannelSetup.Resolution.SetUI_ComboBox),
                        opt2: new Opt(M400G2ISM.ComboBoxData.ChannelSetup.Resolution.SaveUI_ComboBox)),
                    new MainNVMem(
                        E_NVMEM_M_FS_ID.ID_FS_MEAS_RESOLUTION,
                        new NVMemOffset_Meas(SLAVEBOARD.SLAVE2, E_MEAID.M_04))
                    );
            // The remaining groups stop using NVMemOffset_Meas and pass literal offsets instead,
            // so they do not follow the board argument.
            DataBind(data);

            //滤波器
            data = new CfgData5(
                    new UICtrl_ComboBox(ch1M1Filter,
                        type: typeof(M400G2ISM.ComboBoxData.ChannelSetup.Filter)),
                    new MainNVMem(
                        E_NVMEM_M_FS_ID.ID_FS_MEAS_FILTER,
                        8)
                    );
            // From the filter group on, rows m1 to m4 use the literal offsets 8, 9, 10 and 11. The
            // filter combo box is described by typeof(Filter) rather than by an Opt pair.
            DataBind(data);
            data = new CfgData5(
                    new UICtrl_ComboBox(ch1M2Filter,
                        type: typeof(M400G2ISM.ComboBoxData.ChannelSetup.Filter)),
                    new MainNVMem(
                        E_NVMEM_M_FS_ID.ID_FS_MEAS_FILTER,
                        9)
                    );
            DataBind(data);
            data = new CfgData5(
                    new UICtrl_ComboBox(ch1M3Filter,
                        type: typeof(M400G2ISM.ComboBoxData.ChannelSetup.Filter)),
                    new MainNVMem(
                        E_NVMEM_M_FS_ID.ID_FS_MEAS_FILTER,
                        10)
                    );
            DataBind(data);
            data = new CfgData5(
                    new UICtrl_ComboBox(ch1M4Filter,
                        type: typeof(M400G2ISM.ComboBoxData.ChannelSetup.Filter)),
                    new MainNVMem(
                        E_NVMEM_M_FS_ID.ID_FS_MEAS_FILTER,
                        11)
                    );
            // A row's filter combo box and its filter-point text box share an offset. For example,
            // row m1 uses 8 under both ID_FS_MEAS_FILTER and ID_FS_MEAS_CUSTOMFILTER_POINT.
            DataBind(data);

            //滤波点数
            data = new CfgData7(
                    new UICtrl_TextBox(ch1m1FP),
                    new MainNVMem(
                        E_NVMEM_M_FS_ID.ID_FS_MEAS_CUSTOMFILTER_POINT,
                        8)
                    );
            // Filter point counts are typed into text boxes and wrapped in CfgData7; this is the
            // only group that uses UICtrl_TextBox.
            DataBind(data);
            data = new CfgData7(
                    new UICtrl_TextBox(ch1m2FP),
                    new MainNVMem(
                        E_NVMEM_M_FS_ID.ID_FS_MEAS_CUSTOMFILTER_POINT,
                        9)
                    );
            DataBind(data);
            data = new CfgData7(
                    new UICtrl_TextBox(ch1m3FP),
                    new MainNVMem(
                        E_NVMEM_M_FS_ID.ID_FS_MEAS_CUSTOMFILTER_POINT,
                        10)
                    );
            DataBind(data);
            data = new CfgData7(
                    new UICtrl_TextBox(ch1m4FP),
                    new MainNVMem(
                        E_NVMEM_M_FS_ID.ID_FS_MEAS_CUSTOMFILTER_POINT,
                        11)
                    );
            DataBind(data);

            //A路测量
            data = new CfgData5(
                    new UICtrl_ComboBox(ch1m1AM,
                        opt: new Opt(M400G2ISM.ComboBoxData.ChannelSetup.AMeas.SetUI_ComboBox),
                        opt2: new Opt(M400G2ISM.ComboBoxData.ChannelSetup.AMeas.SaveUI_ComboBox)),
                    new MainNVMem(
                        E_NVMEM_M_FS_ID.ID_FS_A_MEAS,
                        8)
                    );
            // A measurement uses the AMeas converter pair with offsets 8 to 11. Each row's control
            // and offset must stay paired, because swapping two numbers would load and save one
            // row's setting through another row's control.
            DataBind(data);
            data = new CfgData5(
                    new UICtrl_ComboBox(ch1m2AM,
                        opt: new Opt(M400G2ISM.ComboBoxData.ChannelSetup.AMeas.SetUI_ComboBox),
                        opt2: new Opt(M400G2ISM.ComboBoxData.ChannelSetup.AMeas.SaveUI_ComboBox)),
                    new MainNVMem(
                        E_NVMEM_M_FS_ID.ID_FS_A_MEAS,
                        9)
                    );
            DataBind(data);
            data = new CfgData5(
                    new UICtrl_ComboBox(ch1m3AM,
                        opt: new Opt(M400G2ISM.ComboBoxData.ChannelSetup.AMeas.SetUI_ComboBox),
                        opt2: new Opt(M400G2ISM.ComboBoxData.ChannelSetup.AMeas.SaveUI_ComboBox)),
                    new MainNVMem(
                        E_NVMEM_M_FS_ID.ID_FS_A_MEAS,
                        10)
                    );
            DataBind(data);
            data = new CfgData5(
                    new UICtrl_ComboBox(ch1m4AM,
                        opt: new Opt(M400G2ISM.ComboBoxData.ChannelSetup.AMeas.SetUI_ComboBox),
                        opt2: new Opt(M400G2ISM.ComboBoxData.ChannelSetup.AMeas.SaveUI_ComboBox)),
                    new MainNVMem(
                        E_NVMEM_M_FS_ID.ID_FS_A_MEAS,
                        11)
                    );
            // In every literal-offset group, row m3 resolves to offset 10, matching its filter and
            // filter-point offset.
            DataBind(data);

            //B路通道
            data = new CfgData5(
                    new UICtrl_ComboBox(ch1m1BCh,
                        type:typeof(M400G2ISM.ComboBoxData.ChannelSetup.BOtherCH2)),
                    new MainNVMem(
                        E_NVMEM_M_FS_ID.ID_FS_B_CHANNEL,
                        8)
                    );
            // B channel choices come from typeof(BOtherCH2) instead of an Opt pair, the same style
            // as the filter group.
            DataBind(data);
            data = new CfgData5(
                    new UICtrl_ComboBox(ch1m2BCh,
                        type: typeof(M400G2ISM.ComboBoxData.ChannelSetup.BOtherCH2)),
                    new MainNVMem(
                        E_NVMEM_M_FS_ID.ID_FS_B_CHANNEL,
                        9)
                    );
            DataBind(data);
            data = new CfgData5(
                    new UICtrl_ComboBox(ch1m3BCh,
                        type: typeof(M400G2ISM.ComboBoxData.ChannelSetup.BOtherCH2)),
                    new MainNVMem(
                        E_NVMEM_M_FS_ID.ID_FS_B_CHANNEL,
                        10)
                    );
            DataBind(data);
            data = new CfgData5(
                    new UICtrl_ComboBox(ch1m4BCh,
                        type: typeof(M400G2ISM.ComboBoxData.ChannelSetup.BOtherCH2)),
                    new MainNVMem(
                        E_NVMEM_M_FS_ID.ID_FS_B_CHANNEL,
                        11)
                    );
            // This is the last B channel row, at offset 11; the B measurement group below reuses
            // offsets 8 to 11 under ID_FS_B_MEAS.
            DataBind(data);

            //B路测量
            data = new CfgData6(
                    new UICtrl_ComboBox(ch1m1BM,
                        opt: new Opt(M400G2ISM.ComboBoxData.ChannelSetup.BMeas.SetUI_ComboBox),
                        opt2: new Opt(M400G2ISM.ComboBoxData.ChannelSetup.BMeas.SaveUI_ComboBox)),
                    new MainNVMem(
                        E_NVMEM_M_FS_ID.ID_FS_B_MEAS,
                        8)
                    );
            // B measurement is the only group built with CfgData6, using the BMeas converter pair
            // for loading into and saving from each combo box.
            DataBind(data);
            data = new CfgData6(
                    new UICtrl_ComboBox(ch1m2BM,
                        opt: new Opt(M400G2ISM.ComboBoxData.ChannelSetup.BMeas.SetUI_ComboBox),
                        opt2: new Opt(M400G2ISM.ComboBoxData.ChannelSetup.BMeas.SaveUI_ComboBox)),
                    new MainNVMem(
                        E_NVMEM_M_FS_ID.ID_FS_B_MEAS,
                        9)
                    );
            DataBind(data);
            data = new CfgData6(
                    new UICtrl_ComboBox(ch1m3BM,
                        opt: new Opt(M400G2ISM.ComboBoxData.ChannelSetup.BMeas.SetUI_ComboBox),
                        opt2: new Opt(M400G2ISM.ComboBoxData.ChannelSetup.BMeas.SaveUI_ComboBox)),
                    new MainNVMem(
                        E_NVMEM_M_FS_ID.ID_FS_B_MEAS,
                        10)
                    );
            DataBind(data);
            data = new CfgData6(
                    new UICtrl_ComboBox(ch1m4BM,
                        opt: new Opt(M400G2ISM.ComboBoxData.ChannelSetup.BMeas.SetUI_ComboBox),
                        opt2: new Opt(M400G2ISM.ComboBoxData.ChannelSetup.BMeas.SaveUI_ComboBox)),
                    new MainNVMem(
                        E_NVMEM_M_FS_ID.ID_FS_B_MEAS,
                        11)
                    );
            // This is the last binding. Nothing else in this class registers controls, so a new
            // setting on the form needs its own CfgData object and DataBind call in this method.
            DataBind(data);
        }
    }
}
