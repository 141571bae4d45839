using System;
using System.Windows.Forms;

namespace M300DRALAVODll
{
    partial class TabForm1
    {
        #region Control definitions

        #region Analog Output tab page control definition

        public TextBox a4fixedvalue;
        public TextBox a3fixedvalue;
        public TextBox a4max;
        public TextBox a4mid;
        public TextBox a4min;
        public TextBox a3max;
        public TextBox a3mid;
        public TextBox a3min;
        public TextBox a2fixedvalue;
        public TextBox a1fixedvalue;
        public Label Decade;
        public TextBox a2max;
        public TextBox a2mid;
        public TextBox a2min;
        public TextBox a1max;
        public TextBox a1mid;
        public TextBox a1min;
        #endregion

        #region A#mA2 Alarm & Clean CleanerBubble tab page control definition
        public TextBox gAlarmRelayDelay1;
        public CheckBox gAlarmSoftwareF;
        public CheckBox gAlarmPowerF;
        public ComboBox gAlarmRelay;
        public CheckBox cleanCh2;
        public CheckBox cleanCh1;
        public TextBox cleanInterval;
        public TextBox cleanTime;
        public ComboBox cleanRelay;
        #endregion

        #region Analog Output tab page control definition
        // Analog Output tab page Signal group
        public ComboBox a2sig;
        public ComboBox a1sig;
        public ComboBox a4sig;
        public ComboBox a3sig;

        // Analog Output tab page Parameter group - Measure
        public ComboBox a2Measure;
        public ComboBox a1Measure;
        public ComboBox a3Measure;
        public ComboBox a4Measure;

        // Analog Output tab page Parameter group - Type
        public ComboBox a1type;
        public ComboBox a4type;
        public ComboBox a3type;
        public ComboBox a2type;

        // Analog Output tab page Parameter group - Range
        public ComboBox a4range;
        public ComboBox a1range;
        public ComboBox a2range;
        public ComboBox a3range;

        // Analog Output tab page Parameter group - Alarm Level
        public ComboBox a1Alarm;
        public ComboBox a2Alarm;
        public ComboBox a3Alarm;
        public ComboBox a4Alarm;

        // Analog Output tab page Parameter group - Decade
        public ComboBox a2decade;
        public ComboBox a3decade;
        public ComboBox a4decade;
        public ComboBox a1decade;
        public ComboBox a1hold;
        public ComboBox a4hold;
        public ComboBox a3hold;
        public ComboBox a2hold;
        public ComboBox a4Relay;
        public ComboBox a3Relay;
        public ComboBox a2Relay;
        public ComboBox a1Relay;
        public TextBox a4max1;
        public TextBox a3max1;
        public TextBox a2max1;
        public TextBox a1max1;
        #endregion
        public Label aout4_unit;
        public Label aout3_unit;
        public Label aout2_unit;
        public Label aout1_unit;

        // Cal Edit tab page control definition
        public TextBox Analog1Cond2eSlope;
        public TextBox Analog1Cond2eOffset;
        public TextBox Analog1Cond4eSlope;
        public TextBox Analog1Cond4eOffset;
        public TextBox Analog2Cond4eSlope;
        public TextBox Analog2Cond4eOffset;
        public TextBox Analog2Cond2eSlope;
        public TextBox Analog2Cond2eOffset;
        public ComboBox cleanRState;

        private TextBox Analog1TempOffset;
        private TextBox Analog1TempSlope;
        private TextBox Analog2TempOffset;
        private TextBox Analog2TempSlope;

        #endregion

        #region UI Data Bind Related
        private CUpdateBuffer m_UpdateBuffer;
        private M300DRALAVODll.Model m_Product;
        public TextBox cleanHoldTime;

        private void BindUIData_AlarmClean()
        {
            #region Alarm Setting 1

            #region General Alarm Setting Right Panel
            // Generate Power Fail Alarm
            CfgData cfgdata = new CfgData2(
                new UICtrl_CheckBox(gAlarmPowerF, "1"),
                new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_GENERALALARM_EVENT_ONOFF));
            // 写入绑定数据
            DataBind(cfgdata);

            // Generate Software Alarm
            cfgdata = new CfgData2(
                new UICtrl_CheckBox(gAlarmSoftwareF, "2"),
                new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_GENERALALARM_EVENT_ONOFF));
            // 写入绑定数据
            DataBind(cfgdata);

            // Relay
            cfgdata = new CfgData2(
                new UICtrl_ComboBox(gAlarmRelay, typeof(ComboBoxData.AlarmClean.Relay)),
                new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_GENERALALARM_RELAY));
            // 写入绑定数据
            DataBind(cfgdata);

            // Relay Delay 
            cfgdata = new CfgData3(
                new UICtrl_TextBox(
                    gAlarmRelayDelay1,
                    new Opt(TextBoxData.AlarmClean.RelayDelay.SetUI_TextBox),
                    new Opt(TextBoxData.AlarmClean.RelayDelay.SaveUI_TextBox)),
                new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_RELAY_DELAY));
            // 写入绑定数据
            DataBind(cfgdata);
            #endregion

            #region Clean Setting 
            // Clean Interval
            cfgdata = new CfgData2(
                new UICtrl_TextBox(cleanInterval),
                new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_CLEAN_INT_TIME));

            // 写入绑定数据
            DataBind(cfgdata);

            // Clean Time
            cfgdata = new CfgData2(
                new UICtrl_TextBox(cleanTime),
                new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_CLEAN_TIME));
            // 写入绑定数据
            DataBind(cfgdata);

            // Clean Relay
            cfgdata = new CfgData2(
                new UICtrl_ComboBox(cleanRelay,typeof(ComboBoxData.AlarmClean.Relay)),
                new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_CLEAN_RELAY));
            // 写入绑定数据
            DataBind(cfgdata);

            // Clean Relay State
            cfgdata = new CfgData2(
                new UICtrl_ComboBox(cleanRState, typeof(ComboBoxData.AlarmClean.State)),
                new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_RELAY_STATUS, new NVMemOffset_Relay(BOARDINDEX.BOARDINDEX_SLAVE1, E_NVMEM_M_FS_ID.ID_FS_CLEAN_RELAY)));
            // 写入绑定数据
            DataBind(cfgdata);

            // Clean Channel1
            cfgdata = new CfgData2(
                new UICtrl_CheckBox(cleanCh1, (byte)1, new Opt(M300DRALAVODll.CheckBoxData.AlarmClean.Channel.SetUI_CheckBox), new Opt(M300DRALAVODll.CheckBoxData.AlarmClean.Channel.SaveUI_CheckBox)),
                new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_CLEAN_CHAN_ASSIGN, 0));
            // 写入绑定数据
            DataBind(cfgdata);

            // Clean Channel2
            cfgdata = new CfgData2(
                new UICtrl_CheckBox(cleanCh2, (byte)2, new Opt(M300DRALAVODll.CheckBoxData.AlarmClean.Channel.SetUI_CheckBox), new Opt(M300DRALAVODll.CheckBoxData.AlarmClean.Channel.SaveUI_CheckBox)), 
                new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_CLEAN_CHAN_ASSIGN, 0));
            // 写入绑定数据
            DataBind(cfgdata);

            // Clean Hold Time
            cfgdata = new CfgData2(
                new UICtrl_TextBox(cleanHoldTime),
                new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_CLEAN_HOLD_TIME));
            // 写入绑定数据
            DataBind(cfgdata);
            #endregion
            #endregion
           
        }

        private void BindUIData_AnalogOutput()
        {
            #region Alarm Setting 1

            // Analog Output tab page Signal group
            // D1 Output
            CfgData cfgdata = new CfgData5(
                new UICtrl_ComboBox(a1sig, new Opt(ComboBoxData.AnalogOutput.Channel.SetUI_ComboBox), new Opt(ComboBoxData.AnalogOutput.Channel.SaveUI_ComboBox)),
                new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_AOUT_MEAS,0));
            // 绑定UI数据
            DataBind(cfgdata);

            // D2 Output
            cfgdata = new CfgData5(
                new UICtrl_ComboBox(a2sig,new Opt(ComboBoxData.AnalogOutput.Channel.SetUI_ComboBox), new Opt(ComboBoxData.AnalogOutput.Channel.SaveUI_ComboBox)),
                new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_AOUT_MEAS, 1));
            // 绑定UI数据
            DataBind(cfgdata);

            // D3 Output
            cfgdata = new CfgData5(
                new UICtrl_ComboBox(a3sig, new Opt(ComboBoxData.AnalogOutput.Channel.SetUI_ComboBox), new Opt(ComboBoxData.AnalogOutput.Channel.SaveUI_ComboBox)),
                new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_AOUT_MEAS, 2));
            // 绑定UI数据
            DataBind(cfgdata);

            // D4 Output
            cfgdata = new CfgData5(
                new UICtrl_ComboBox(a4sig, new Opt(ComboBoxData.AnalogOutput.Channel.SetUI_ComboBox), new Opt(ComboBoxData.AnalogOutput.Channel.SaveUI_ComboBox)),
                new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_AOUT_MEAS, 3));
            // 绑定UI数据
            DataBind(cfgdata);

            // Analog Output tab page Parameter group - Measure

            // D1 Measure
            cfgdata = new CfgData5(
                new UICtrl_ComboBox(a1Measure, new Opt(ComboBoxData.AnalogOutput.Measure.SetUI_ComboBox), new Opt(ComboBoxData.AnalogOutput.Measure.SaveUI_ComboBox)),
                new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_AOUT_MEAS, 0));
            // 绑定UI数据
            DataBind(cfgdata);

            // D2 Measure
            cfgdata = new CfgData5(
                new UICtrl_ComboBox(a2Measure, new Opt(ComboBoxData.AnalogOutput.Measure.SetUI_ComboBox), new Opt(ComboBoxData.AnalogOutput.Measure.SaveUI_ComboBox)),
                new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_AOUT_MEAS, 1));
            // 绑定UI数据
            DataBind(cfgdata);

            // D3 Measure
            cfgdata = new CfgData5(
                new UICtrl_ComboBox(a3Measure, new Opt(ComboBoxData.AnalogOutput.Measure.SetUI_ComboBox), new Opt(ComboBoxData.AnalogOutput.Measure.SaveUI_ComboBox)),
                new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_AOUT_MEAS, 2));
            // 绑定UI数据
            DataBind(cfgdata);

            // D4 Measure
            cfgdata = new CfgData5(
                new UICtrl_ComboBox(a4Measure, new Opt(ComboBoxData.AnalogOutput.Measure.SetUI_ComboBox), new Opt(ComboBoxData.AnalogOutput.Measure.SaveUI_ComboBox)),
                new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_AOUT_MEAS, 3));
            // 绑定UI数据
            DataBind(cfgdata);

            // Type
            // D1 Type
            cfgdata = new CfgData6(
                new UICtrl_ComboBox(a1type,typeof(ComboBoxData.AnalogOutput.Type)),
                new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_AOUT_TYPE, 0));
            // 绑定UI数据
            DataBind(cfgdata);

            // D2 Type
            cfgdata = new CfgData6(
                new UICtrl_ComboBox(a2type,typeof(ComboBoxData.AnalogOutput.Type)),
                new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_AOUT_TYPE, 1));
            // 绑定UI数据
            DataBind(cfgdata);

            // D3 Type
            cfgdata = new CfgData6(
                new UICtrl_ComboBox(a3type,typeof(ComboBoxData.AnalogOutput.Type)),
                new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_AOUT_TYPE, 2));
            // 绑定UI数据
            DataBind(cfgdata);

            // D4 Type
            cfgdata = new CfgData6(
                new UICtrl_ComboBox(a4type,typeof(ComboBoxData.AnalogOutput.Type)),
                new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_AOUT_TYPE, 3));
            // 绑定UI数据
            DataBind(cfgdata);

            // Analog Output tab page Parameter group - Range

            // D1 Range
            cfgdata = new CfgData6(
                new UICtrl_ComboBox(a1range, typeof(ComboBoxData.AnalogOutput.Range)),
                new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_AOUT_RANGE, 0));
            // 绑定UI数据
            DataBind(cfgdata);

            // D2 Range
            cfgdata = new CfgData6(
                new UICtrl_ComboBox(a2range, typeof(ComboBoxData.AnalogOutput.Range)),
                new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_AOUT_RANGE, 1));
            // 绑定UI数据
            DataBind(cfgdata);

            // D3 Range
            cfgdata = new CfgData6(
                new UICtrl_ComboBox(a3range, typeof(ComboBoxData.AnalogOutput.Range)),
                new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_AOUT_RANGE, 2));
            // 绑定UI数据
            DataBind(cfgdata);

            // D4 Range
            cfgdata = new CfgData6(
                new UICtrl_ComboBox(a4range, typeof(ComboBoxData.AnalogOutput.Range)),
                new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_AOUT_RANGE, 3));
            // 绑定UI数据
            DataBind(cfgdata);

            // Analog Output tab page Parameter group - Alarm Level

            // D1 Alarm Level
            cfgdata = new CfgData6(
                new UICtrl_ComboBox(a1Alarm, new Opt(ComboBoxData.AnalogOutput.Alarm.SetUI_ComboBox), new Opt(ComboBoxData.AnalogOutput.Alarm.SaveUI_ComboBox)),
                new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_AOUT_ALARM, 0));
            // 绑定UI数据
            DataBind(cfgdata);

            // D2 Alarm Level
            cfgdata = new CfgData6(
                new UICtrl_ComboBox(a2Alarm, new Opt(ComboBoxData.AnalogOutput.Alarm.SetUI_ComboBox), new Opt(ComboBoxData.AnalogOutput.Alarm.SaveUI_ComboBox)),
                new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_AOUT_ALARM, 1));
            // 绑定UI数据
            DataBind(cfgdata);

            // D3 Alarm Level
            cfgdata = new CfgData6(
                new UICtrl_ComboBox(a3Alarm, new Opt(ComboBoxData.AnalogOutput.Alarm.SetUI_ComboBox), new Opt(ComboBoxData.AnalogOutput.Alarm.SaveUI_ComboBox)),
                new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_AOUT_ALARM, 2));
            // 绑定UI数据
            DataBind(cfgdata);

            // D4 Alarm Level
            cfgdata = new CfgData6(
                new UICtrl_ComboBox(a4Alarm, new Opt(ComboBoxData.AnalogOutput.Alarm.SetUI_ComboBox), new Opt(ComboBoxData.AnalogOutput.Alarm.SaveUI_ComboBox)),
                new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_AOUT_ALARM, 3));
            // 绑定UI数据
            DataBind(cfgdata);

            // Analog Output tab page Parameter group - Minimum Value

            // D1 Minimum Value
            cfgdata = new CfgData6(
				new UICtrl_TextBox(a1min),
                new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_AOUT_MIN_VALUE, 0));
            // 绑定UI数据
            DataBind(cfgdata);

            // D2 Minimum Value
            cfgdata = new CfgData6(
				new UICtrl_TextBox(a2min),
				new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_AOUT_MIN_VALUE, 1));
            // 绑定UI数据
            DataBind(cfgdata);

            // D3 Minimum Value
            cfgdata = new CfgData6(
				new UICtrl_TextBox(a3min),
				new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_AOUT_MIN_VALUE, 2));
            // 绑定UI数据
            DataBind(cfgdata);

            // D4 Minimum Value
            cfgdata = new CfgData6(
                new UICtrl_TextBox(a4min),
                new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_AOUT_MIN_VALUE, 3));
            // 绑定UI数据
            DataBind(cfgdata);

            // Analog Output tab page Parameter group - Mid Value

            // D1 Mid Value
            cfgdata = new CfgData6(
                new UICtrl_TextBox(a1mid),
                new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_AOUT_MID_VALUE, 0));
            // 绑定UI数据
            DataBind(cfgdata);

            // D2 Mid Value
            cfgdata = new CfgData6(
                new UICtrl_TextBox(a2mid),
                new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_AOUT_MID_VALUE, 1));
            // 绑定UI数据
            DataBind(cfgdata);

            // D3 Mid Value
            cfgdata = new CfgData6(
                new UICtrl_TextBox(a3mid),
                new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_AOUT_MID_VALUE, 2));
            // 绑定UI数据
            DataBind(cfgdata);

            // D4 Mid Value
            cfgdata = new CfgData6(
                new UICtrl_TextBox(a4mid),
                new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_AOUT_MID_VALUE, 3));
            // 绑定UI数据
            DataBind(cfgdata);

            // Analog Output tab page Parameter group - Max Value

            // D1 Max Value
            cfgdata = new CfgData6(
                new UICtrl_TextBox(a1max),
                new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_AOUT_MAX_VALUE, 0));
            // 绑定UI数据
            DataBind(cfgdata);

            // D2 Max Value
            cfgdata = new CfgData6(
                new UICtrl_TextBox(a2max),
                new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_AOUT_MAX_VALUE, 1));
            // 绑定UI数据
            DataBind(cfgdata);

            // D3 Max Value
            cfgdata = new CfgData6(
                new UICtrl_TextBox(a3max),
                new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_AOUT_MAX_VALUE, 2));
            // 绑定UI数据
            DataBind(cfgdata);

            // D4 Max Value
            cfgdata = new CfgData6(
                new UICtrl_TextBox(a4max),
                new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_AOUT_MAX_VALUE, 3));
            // 绑定UI数据
            DataBind(cfgdata);

            // Analog Output tab page Parameter group - Max1 Value

            // D1 Max1 Value
            cfgdata = new CfgData6(
                new UICtrl_TextBox(a1max1),
                new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_AOUT_MAX1_VALUE, 0));
            // 绑定UI数据
            DataBind(cfgdata);

            // D2 Max1 Value
            cfgdata = new CfgData6(
                new UICtrl_TextBox(a2max1),
                new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_AOUT_MAX1_VALUE, 1));
            // 绑定UI数据
            DataBind(cfgdata);

            // D3 Max1 Value
            cfgdata = new CfgData6(
                new UICtrl_TextBox(a3max1),
                new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_AOUT_MAX1_VALUE, 2));
            // 绑定UI数据
            DataBind(cfgdata);

            // D4 Max1 Value
            cfgdata = new CfgData6(
                new UICtrl_TextBox(a4max1),
                new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_AOUT_MAX1_VALUE, 3));
            // 绑定UI数据
            DataBind(cfgdata);

            #endregion

            #region Alarm Setting 2
            // Analog Output Unit
            // D1 Output Unit
            cfgdata = new CfgData7(
                new UICtrl_Label(aout1_unit,new Opt(LabelData.AnalogOutput.Unit.SetUI_Label)));
            // 绑定UI数据
            DataBind(cfgdata);

            // D2 Output Unit
            cfgdata = new CfgData7(
                new UICtrl_Label(aout2_unit, new Opt(LabelData.AnalogOutput.Unit.SetUI_Label)));
            // 绑定UI数据
            DataBind(cfgdata);

            // D3 Output Unit
            cfgdata = new CfgData7(
                new UICtrl_Label(aout3_unit, new Opt(LabelData.AnalogOutput.Unit.SetUI_Label)));
            // 绑定UI数据
            DataBind(cfgdata);

            // D4 Output Unit
            cfgdata = new CfgData7(
                new UICtrl_Label(aout4_unit, new Opt(LabelData.AnalogOutput.Unit.SetUI_Label)));
            // 绑定UI数据
            DataBind(cfgdata);

            // D1 Decade
            cfgdata = new CfgData6(
                new UICtrl_ComboBox(a1decade,typeof(ComboBoxData.AnalogOutput.Decade)),
                new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_AOUT_DECADES, 0));
            // 绑定UI数据
            DataBind(cfgdata);

            // D2 Decade
            cfgdata = new CfgData6(
                new UICtrl_ComboBox(a2decade, typeof(ComboBoxData.AnalogOutput.Decade)),
                new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_AOUT_DECADES, 1));
            // 绑定UI数据
            DataBind(cfgdata);

            // D3 Decade
            cfgdata = new CfgData6(
                new UICtrl_ComboBox(a3decade, typeof(ComboBoxData.AnalogOutput.Decade)),
                new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_AOUT_DECADES, 2));
            // 绑定UI数据
            DataBind(cfgdata);

            // D4 Decade
            cfgdata = new CfgData6(
                new UICtrl_ComboBox(a4decade, typeof(ComboBoxData.AnalogOutput.Decade)),
                new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_AOUT_DECADES, 3));
            // 绑定UI数据
            DataBind(cfgdata);

            // D1 Hold
            cfgdata = new CfgData6(
                new UICtrl_ComboBox(a1hold, typeof(ComboBoxData.AnalogOutput.Hold)),
                new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_AOUT_HOLD_MODE, 0));
            // 绑定UI数据
            DataBind(cfgdata);

            // D2 Hold
            cfgdata = new CfgData6(
                new UICtrl_ComboBox(a2hold, typeof(ComboBoxData.AnalogOutput.Hold)),
                new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_AOUT_HOLD_MODE, 1));
            // 绑定UI数据
            DataBind(cfgdata);

            // D3 Hold
            cfgdata = new CfgData6(
                new UICtrl_ComboBox(a3hold, typeof(ComboBoxData.AnalogOutput.Hold)),
                new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_AOUT_HOLD_MODE, 2));
            // 绑定UI数据
            DataBind(cfgdata);

            // D4 Hold
            cfgdata = new CfgData6(
                new UICtrl_ComboBox(a4hold, typeof(ComboBoxData.AnalogOutput.Hold)),
                new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_AOUT_HOLD_MODE, 3));
            // 绑定UI数据
            DataBind(cfgdata);
            // D1 Fixed Value
            cfgdata = new CfgData6(
                new UICtrl_TextBox(a1fixedvalue),
                new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_AOUT_FIXED_VALUE,0));
            // 绑定UI数据
            DataBind(cfgdata);

            // D2 Fixed Value
            cfgdata = new CfgData6(
                new UICtrl_TextBox(a2fixedvalue),
                new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_AOUT_FIXED_VALUE, 1));
            // 绑定UI数据
            DataBind(cfgdata);

            // D3 Fixed Value
            cfgdata = new CfgData6(
                new UICtrl_TextBox(a3fixedvalue),
                new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_AOUT_FIXED_VALUE, 2));
            // 绑定UI数据
            DataBind(cfgdata);

            // D4 Fixed Value
            cfgdata = new CfgData6(
                new UICtrl_TextBox(a4fixedvalue),
                new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_AOUT_FIXED_VALUE, 3));
            // 绑定UI数据
            DataBind(cfgdata);

            // D1 Relay
            cfgdata = new CfgData6(
                new UICtrl_ComboBox(a1Relay, typeof(ComboBoxData.AnalogOutput.Relay)),
                new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_AOUT_RELAY, 0));
            // 绑定UI数据
            DataBind(cfgdata);

            // D2 Relay
            cfgdata = new CfgData6(
                new UICtrl_ComboBox(a2Relay, typeof(ComboBoxData.AnalogOutput.Relay)),
                new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_AOUT_RELAY, 1));
            // 绑定UI数据
            DataBind(cfgdata);

            // D3 Relay
            cfgdata = new CfgData6(
                new UICtrl_ComboBox(a3Relay, typeof(ComboBoxData.AnalogOutput.Relay)),
                new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_AOUT_RELAY, 2));
            // 绑定UI数据
            DataBind(cfgdata);

            // D4 Relay
            cfgdata = new CfgData6(
                new UICtrl_ComboBox(a4Relay, typeof(ComboBoxData.AnalogOutput.Relay)),
                new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_AOUT_RELAY, 3));
            // 绑定UI数据
            DataBind(cfgdata);
            #endregion
        }

        private void BindUIData_CalEdit()
        {
            #region Cond2e
            // Slope
            CfgData cfgdata = new CfgData7(
                new UICtrl_TextBox(Analog1Cond2eSlope, new Opt(TextBoxData.CalEdit.AnalogCond2e.SetUI_TextBox), new Opt(TextBoxData.CalEdit.AnalogCond2e.SaveUI_TextBox)),
                new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_ANALOG_COND2_SLOPE, new NVMemOffset_CalEdit(SLAVEBOARD.SLAVE1)));
            // 绑定UI数据
            DataBind(cfgdata);

            // Offset
            cfgdata = new CfgData7(
                new UICtrl_TextBox(Analog1Cond2eOffset, new Opt(TextBoxData.CalEdit.AnalogCond2e.SetUI_TextBox), new Opt(TextBoxData.CalEdit.AnalogCond2e.SaveUI_TextBox)),
                new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_ANALOG_COND2_OFFSET, new NVMemOffset_CalEdit(SLAVEBOARD.SLAVE1)));
            // 绑定UI数据
            DataBind(cfgdata);

            // Slope
            cfgdata = new CfgData7(
                new UICtrl_TextBox(Analog1Cond4eSlope,new Opt(TextBoxData.CalEdit.AnalogCond4e.SetUI_TextBox),new Opt(TextBoxData.CalEdit.AnalogCond4e.SaveUI_TextBox)),
                new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_ANALOG_COND4_SLOPE, new NVMemOffset_CalEdit(SLAVEBOARD.SLAVE1)));
            // 绑定UI数据
            DataBind(cfgdata);

            // Offset
            cfgdata = new CfgData7(
                new UICtrl_TextBox(Analog1Cond4eOffset, new Opt(TextBoxData.CalEdit.AnalogCond4e.SetUI_TextBox), new Opt(TextBoxData.CalEdit.AnalogCond4e.SaveUI_TextBox)),
                new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_ANALOG_COND4_OFFSET, new NVMemOffset_CalEdit(SLAVEBOARD.SLAVE1)));
            // 绑定UI数据
            DataBind(cfgdata);

            // Slope
            cfgdata = new CfgData7(
                new UICtrl_TextBox(Analog1TempSlope,new Opt(TextBoxData.CalEdit.CondTemp.SetUI_TextBox),new Opt(TextBoxData.CalEdit.CondTemp.SaveUI_TextBox)),
                new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_ANALOG_TEMP_PT1000_SLOPE, 0));
            // 绑定UI数据
            DataBind(cfgdata);

            // Offset
            cfgdata = new CfgData7(
                new UICtrl_TextBox(Analog1TempOffset,new Opt(TextBoxData.CalEdit.CondTemp.SetUI_TextBox),new Opt(TextBoxData.CalEdit.CondTemp.SaveUI_TextBox)),
                new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_ANALOG_TEMP_PT1000_OFFSET, 0));
            // 绑定UI数据
            DataBind(cfgdata);

            // Slope
            cfgdata = new CfgData7(
                new UICtrl_TextBox(Analog2Cond2eSlope, new Opt(TextBoxData.CalEdit.AnalogCond2e.SetUI_TextBox), new Opt(TextBoxData.CalEdit.AnalogCond2e.SaveUI_TextBox)),
                new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_ANALOG_COND2_SLOPE, new NVMemOffset_CalEdit(SLAVEBOARD.SLAVE2)));
            // 绑定UI数据
            DataBind(cfgdata);

            // Offset
            cfgdata = new CfgData7(
                new UICtrl_TextBox(Analog2Cond2eOffset, new Opt(TextBoxData.CalEdit.AnalogCond2e.SetUI_TextBox), new Opt(TextBoxData.CalEdit.AnalogCond2e.SaveUI_TextBox)),
                new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_ANALOG_COND2_OFFSET, new NVMemOffset_CalEdit(SLAVEBOARD.SLAVE2)));
            // 绑定UI数据
            DataBind(cfgdata);
            #endregion

            #region Cond4e
            // Slope
            cfgdata = new CfgData7(
                new UICtrl_TextBox(Analog2Cond4eSlope, new Opt(TextBoxData.CalEdit.AnalogCond4e.SetUI_TextBox), new Opt(TextBoxData.CalEdit.AnalogCond4e.SaveUI_TextBox)),
                new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_ANALOG_COND4_SLOPE, new NVMemOffset_CalEdit(SLAVEBOARD.SLAVE2)));
            // 绑定UI数据
            DataBind(cfgdata);

            // Offset
            cfgdata = new CfgData7(
                new UICtrl_TextBox(Analog2Cond4eOffset, new Opt(TextBoxData.CalEdit.AnalogCond4e.SetUI_TextBox), new Opt(TextBoxData.CalEdit.AnalogCond4e.SaveUI_TextBox)),
                new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_ANALOG_COND4_OFFSET, new NVMemOffset_CalEdit(SLAVEBOARD.SLAVE2)));
            // 绑定UI数据
            DataBind(cfgdata);
            #endregion

            #region Temp&Slope
            // Slope
            cfgdata = new CfgData7(
                new UICtrl_TextBox(Analog2TempSlope,new Opt(TextBoxData.CalEdit.CondTemp.SetUI_TextBox),new Opt(TextBoxData.CalEdit.CondTemp.SaveUI_TextBox)),
                new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_ANALOG_TEMP_PT1000_SLOPE, 1));
            // 绑定UI数据
            DataBind(cfgdata);

            // Offset
            cfgdata = new CfgData7(
                new UICtrl_TextBox(Analog2TempOffset, new Opt(TextBoxData.CalEdit.CondTemp.SetUI_TextBox), new Opt(TextBoxData.CalEdit.CondTemp.SaveUI_TextBox)), 
                new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_ANALOG_TEMP_PT1000_OFFSET, 1));
            // 绑定UI数据
            DataBind(cfgdata);

            #endregion
        }
        #endregion

        /// <summary>
        /// Get Channel Type
        /// </summary>
        /// <returns></returns>
        public E_CHANNEL_ATTR[] GetChannelType()
        {
            E_CHANNEL_ATTR[] ret = new E_CHANNEL_ATTR[2];
            S_NVMEM_DATA_RES dataRes = m_Product.GetNvmemDataRes(E_NVMEM_M_FS_ID.ID_FS_CHANNEL_ATTRIBUTE);

            ret[0] = (E_CHANNEL_ATTR)m_UpdateBuffer.EEPROMBuf[(int)BOARDINDEX.BOARDINDEX_MAIN][(dataRes.Page * CUpdateBuffer.GetNvmemPageSize(BOARDINDEX.BOARDINDEX_MAIN) + dataRes.StartAddr)];
            ret[1] = (E_CHANNEL_ATTR)m_UpdateBuffer.EEPROMBuf[(int)BOARDINDEX.BOARDINDEX_MAIN][(dataRes.Page * CUpdateBuffer.GetNvmemPageSize(BOARDINDEX.BOARDINDEX_MAIN) + dataRes.StartAddr + 1)];

            return ret;
        }
    }
}
