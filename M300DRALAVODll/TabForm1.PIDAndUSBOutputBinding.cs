/*
 * Binds the PID-controller and RS485/USB output controls of this tab form to stored configuration
 * items. Each binding wraps one control in a UICtrl_* adapter, which gets either an enum type
 * listing the choices, a pair of Opt handlers for filling the control and saving from it, or both.
 * The adapter is paired with a MainNVMem item chosen by an E_NVMEM_M_FS_ID and, where given, an
 * element index, and the result goes to DataBind. Both methods build a new CfgData subclass for
 * each control and reuse one local variable. Label and group-box bindings carry only a fill
 * handler and no storage item.
 */
using System.Windows.Forms;

namespace M300DRALAVODll
{
    public partial class TabForm1
    {
        /// <summary>
        /// Controls for the first PID loop. Each text box here is bound in BindUIData_PIDControl to
        /// one storage ID and element index. Each label ending in Meas is bound with only the
        /// LabelData.PIDControl.Meas display handler.
        /// </summary>
        public TextBox pid1PropLow;
        public Label pid1PropLowMeas;
        public TextBox pid1PropHigh;
        public Label pid1PropHighMeas;
        public TextBox pid1DeadBand;
        public Label pid1DeadbandMeas;
        public TextBox pid1SP;
        public Label pid1SPMeas;
        public Label pid1CornerLowMeas;
        public Label pid1CornerHighMeas;
        public TextBox pid1PulseLength;
        public TextBox pid1Td;
        public TextBox pid1Tr;
        public TextBox pid1Gain;
        public TextBox pid1PulseFreq;
        public TextBox pid1CornerLimitLow;
        public TextBox pid1CornerLimitHighInPercent;
        public TextBox pid1CornerLimitLowInPercent;
        public TextBox pid1CornerLimitHigh;

        #region GroupBox RS485
        /// <summary>
        /// Group box whose content is set by GroupBoxData.RS485.PrinterOrDatalog. It is bound
        /// without a storage item, so it is filled but not saved from.
        /// </summary>
        public GroupBox groupBox148;
        public TextBox RS485PrintInterval;
        /// <summary>
        /// Filled by LabelData.RS485.PrinterOrDatalog.SetUI_Label. label106 below uses the separate
        /// SetUI_Label_Unit handler.
        /// </summary>
        public Label label579;
        public ComboBox RS485Mode;
        /// <summary>
        /// The RS484LineNM selectors pair by line number with the RS485LineNCh channel selectors.
        /// Both bind to ID_FS_PRINTER_MEAS at element N-1, so each pair shares one stored element.
        /// </summary>
        public ComboBox RS484Line8M;
        public ComboBox RS484Line7M;
        public ComboBox RS485Line7Ch;
        public ComboBox RS485Line8Ch;
        public ComboBox RS484Line6M;
        public ComboBox RS484Line5M;
        public ComboBox RS485Line6Ch;
        public ComboBox RS485Line5Ch;
        public ComboBox RS484Line4M;
        public ComboBox RS484Line3M;
        public ComboBox RS484Line2M;
        public ComboBox RS484Line1M;
        public ComboBox RS485Line4Ch;
        public ComboBox RS485Line3Ch;
        public ComboBox RS485Line1Ch;
        public ComboBox RS485Line2Ch;
        /// <summary>
        /// These PID combo boxes sit inside the RS485 region but are bound in
        /// BindUIData_PIDControl, not in BindUIData_USBOutput.
        /// </summary>
        public ComboBox pid1Meas;
        public ComboBox pid1Ch;
        public ComboBox pid1Hold;
        public ComboBox pid1Display;
        public ComboBox pid1Mode;
        public ComboBox pid1AM;
        public ComboBox pid1AoutType2;
        public ComboBox pid1AoutType1;
        public ComboBox pid1Aout2;
        public ComboBox pid1Aout1;
        public ComboBox pid1RPFR1;
        public ComboBox pid1RPFR2;
        public ComboBox pid1RPLR1;
        public ComboBox pid1RPLR2;
        public ComboBox pid1AoutSide;
        public ComboBox RS485LineToPrint;
        public Label label106;
        public TextBox RS485DataLogInterval;
        /// <summary>
        /// Unlike the other fields this one is private. It is bound only through the enum type
        /// ComboBoxData.RS485.IntervalUnit, without custom handlers.
        /// </summary>
        private ComboBox RS485DatalogIntervalUnit;
        #endregion

        /// <summary>
        /// Binds every PID control in turn. Paired settings use element 0 for the first (low,
        /// output 1) entry and element 1 for the second (high, output 2) entry of the same storage
        /// ID.
        /// </summary>
        private void BindUIData_PIDControl()
        {
            // pid1Ch and pid1Meas both bind to ID_FS_PID_MEAS element 0 and differ only in the
            // PIDOn and Measure handlers they pass, so both controls are filled from and saved to
            // one stored element.
            CfgData cfg = new CfgData5(
                new UICtrl_ComboBox(pid1Ch, new Opt(ComboBoxData.PIDControl.PIDOn.SetUI_ComboBox),
                    new Opt(ComboBoxData.PIDControl.PIDOn.SaveUI_ComboBox)),
                new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_PID_MEAS, 0));

            DataBind(cfg);

            cfg = new CfgData5(new UICtrl_ComboBox(pid1Meas,
                    new Opt(ComboBoxData.PIDControl.Measure.SetUI_ComboBox),
                    new Opt(ComboBoxData.PIDControl.Measure.SaveUI_ComboBox)),
                new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_PID_MEAS, 0));

            DataBind(cfg);

            // Enum-type form: the adapter gets only typeof(DisplayFor) and no Opt handlers, unlike
            // the channel and measure selectors above. The hold, auto/manual and mode selectors
            // below use the same form.
            cfg = new CfgData5(new UICtrl_ComboBox(pid1Display, typeof(ComboBoxData.PIDControl.DisplayFor)),
                new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_PID_ASSIGN, 0));

            DataBind(cfg);

            cfg = new CfgData5(new UICtrl_ComboBox(pid1Hold, typeof(ComboBoxData.PIDControl.PIDHold)),
                new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_PID_HOLD, 0));

            DataBind(cfg);

            cfg = new CfgData5(new UICtrl_ComboBox(pid1AM, typeof(ComboBoxData.PIDControl.PIDAM)),
                new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_PID_A_M, 0));

            DataBind(cfg);

            cfg = new CfgData5(new UICtrl_ComboBox(pid1Mode, typeof(ComboBoxData.PIDControl.PIDMode)),
                new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_PID_MODE, 0));

            DataBind(cfg);

            // Corner limits are stored twice, as an absolute value (ID_FS_PID_CORNER_LIMIT_VALUE)
            // and as a percentage (ID_FS_PID_CORNER_LIMIT_PERCENT). Low uses element 0 of each ID
            // and high uses element 1.
            cfg = new CfgData6(new UICtrl_TextBox(pid1CornerLimitLow),
                new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_PID_CORNER_LIMIT_VALUE, 0));

            DataBind(cfg);

            cfg = new CfgData6(new UICtrl_TextBox(pid1CornerLimitLowInPercent),
                new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_PID_CORNER_LIMIT_PERCENT, 0));

            DataBind(cfg);

            // A label binding with only a fill handler: no storage item and no save handler are
            // given, so this label is display-only. The same Meas handler is reused for all seven
            // PID Meas labels.
            cfg = new CfgData6(new UICtrl_Label(pid1CornerLowMeas, new Opt(LabelData.PIDControl.Meas.SetUI_Label)));
            DataBind(cfg);

            // Element 1 of the same value ID used for the low limit at element 0.
            cfg = new CfgData6(new UICtrl_TextBox(pid1CornerLimitHigh),
                new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_PID_CORNER_LIMIT_VALUE, 1));

            DataBind(cfg);

            cfg = new CfgData6(new UICtrl_TextBox(pid1CornerLimitHighInPercent),
                new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_PID_CORNER_LIMIT_PERCENT, 1));

            DataBind(cfg);

            cfg = new CfgData6(new UICtrl_Label(pid1CornerHighMeas, new Opt(LabelData.PIDControl.Meas.SetUI_Label)));
            DataBind(cfg);

            //设定值
            cfg = new CfgData6(new UICtrl_TextBox(pid1SP), new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_PID_SETPOINT, 0));
            DataBind(cfg);

            // Display-only companion to the set-point text box, filled by the shared Meas label
            // handler.
            cfg = new CfgData6(new UICtrl_Label(pid1SPMeas, new Opt(LabelData.PIDControl.Meas.SetUI_Label)));
            DataBind(cfg);

            //死区
            cfg = new CfgData6(new UICtrl_TextBox(pid1DeadBand), new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_PID_DEADBAND, 0));
            // Dead band is a single stored value at element 0.
            DataBind(cfg);

            cfg = new CfgData6(new UICtrl_Label(pid1DeadbandMeas, new Opt(LabelData.PIDControl.Meas.SetUI_Label)));
            DataBind(cfg);

            //比例范围
            cfg = new CfgData6(new UICtrl_TextBox(pid1PropLow),
                new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_PID_PROP_LIMIT, 0));

            // Proportional range low is element 0 of ID_FS_PID_PROP_LIMIT. The high bound below is
            // element 1.
            DataBind(cfg);

            cfg = new CfgData6(new UICtrl_Label(pid1PropLowMeas, new Opt(LabelData.PIDControl.Meas.SetUI_Label)));
            DataBind(cfg);

            cfg = new CfgData6(new UICtrl_TextBox(pid1PropHigh),
                new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_PID_PROP_LIMIT, 1));

            DataBind(cfg);

            cfg = new CfgData6(new UICtrl_Label(pid1PropHighMeas, new Opt(LabelData.PIDControl.Meas.SetUI_Label)));
            DataBind(cfg);

            // pid1RPLR1 and pid1RPFR1 both bind to ID_FS_PID_RELAY_X_Y element 0, and pid1RPLR2
            // and pid1RPFR2 both bind to element 1. Each pair shares one stored element while
            // using different ROPLength and ROPFrequency handlers.
            cfg = new CfgData6(new UICtrl_ComboBox(pid1RPLR1, new Opt(ComboBoxData.PIDControl.ROPLength1.SetUI_ComboBox),
                    new Opt(ComboBoxData.PIDControl.ROPLength1.SaveUI_ComboBox)),
                new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_PID_RELAY_X_Y, 0));

            DataBind(cfg);

            cfg = new CfgData6(new UICtrl_ComboBox(pid1RPLR2, new Opt(ComboBoxData.PIDControl.ROPLength2.SetUI_ComboBox),
                    new Opt(ComboBoxData.PIDControl.ROPLength2.SaveUI_ComboBox)),
                new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_PID_RELAY_X_Y, 1));

            DataBind(cfg);

            // Pulse length has its own ID, separate from the relay elements above.
            cfg = new CfgData6(new UICtrl_TextBox(pid1PulseLength),
                new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_PID_PULSE_LENGTH, 0));

            DataBind(cfg);

            cfg = new CfgData6(new UICtrl_ComboBox(pid1RPFR1, new Opt(ComboBoxData.PIDControl.ROPFrequency1.SetUI_ComboBox),
                    new Opt(ComboBoxData.PIDControl.ROPFrequency1.SaveUI_ComboBox)),
                new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_PID_RELAY_X_Y, 0));

            // Same element 0 as pid1RPLR1 above, but filled and saved through the ROPFrequency1
            // handlers.
            DataBind(cfg);

            cfg = new CfgData6(new UICtrl_ComboBox(pid1RPFR2, new Opt(ComboBoxData.PIDControl.ROPFrequency2.SetUI_ComboBox),
                    new Opt(ComboBoxData.PIDControl.ROPFrequency2.SaveUI_ComboBox)),
                new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_PID_RELAY_X_Y, 1));

            DataBind(cfg);

            // Pulse frequency is bound like pulse length: a text box on its own ID at element 0.
            cfg = new CfgData6(new UICtrl_TextBox(pid1PulseFreq),
                new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_PID_PULSE_FREQ, 0));

            DataBind(cfg);

            //模拟输出
            cfg = new CfgData6(
                new UICtrl_ComboBox(pid1Aout1, typeof(ComboBoxData.PIDControl.Aout), new Opt(ComboBoxData.PIDControl.Aout.SetUI_ComboBox),
                    new Opt(ComboBoxData.PIDControl.Aout.SaveUI_ComboBox)),
                new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_PID_AOUT_X_Y, 0));

            // This adapter gets both the enum type Aout and the Aout handlers. Output 1 uses
            // element 0 of ID_FS_PID_AOUT_X_Y and output 2 uses element 1.
            DataBind(cfg);

            cfg = new CfgData6(
                new UICtrl_ComboBox(pid1Aout2, typeof(ComboBoxData.PIDControl.Aout), new Opt(ComboBoxData.PIDControl.Aout.SetUI_ComboBox),
                    new Opt(ComboBoxData.PIDControl.Aout.SaveUI_ComboBox)),
                new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_PID_AOUT_X_Y, 1));

            DataBind(cfg);

            // The only binding in this document built with CfgData7. The rest of the PID bindings
            // use CfgData5 or CfgData6.
            cfg = new CfgData7(
                new UICtrl_ComboBox(pid1AoutSide, typeof(ComboBoxData.PIDControl.AoutSide), new Opt(ComboBoxData.PIDControl.AoutSide.SetUI_ComboBox),
                    new Opt(ComboBoxData.PIDControl.AoutSide.SaveUI_ComboBox)),
                new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_PID_AOUT_SIDE, 0));

            DataBind(cfg);

            // Output type selectors use the plain enum form, at elements 0 and 1 of
            // ID_FS_PID_AOUT_X_Y_TYPE, matching the two analog outputs.
            cfg = new CfgData6(new UICtrl_ComboBox(pid1AoutType1, typeof(ComboBoxData.PIDControl.AoutType)),
                new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_PID_AOUT_X_Y_TYPE, 0));

            DataBind(cfg);

            cfg = new CfgData6(new UICtrl_ComboBox(pid1AoutType2, typeof(ComboBoxData.PIDControl.AoutType)),
                new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_PID_AOUT_X_Y_TYPE, 1));

            DataBind(cfg);

            //PID控制器
            cfg = new CfgData6(new UICtrl_TextBox(pid1Gain),
                new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_PID_GAIN, 0));

            // Gain, Tr and Td are each a text box bound to element 0 of their own ID.
            DataBind(cfg);

            cfg = new CfgData6(new UICtrl_TextBox(pid1Tr),
                new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_PID_TR, 0));

            DataBind(cfg);

            cfg = new CfgData6(new UICtrl_TextBox(pid1Td),
                new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_PID_TD, 0));

            DataBind(cfg);
        }

        /// <summary>
        /// Binds the RS485 output panel in three groups. The mode selector and the sixteen per-line
        /// selectors use CfgData2. The printer/datalog group box, its labels, the line count and
        /// the interval fields use CfgData3.
        /// </summary>
        private void BindUIData_USBOutput()
        {

            //USB输出
            CfgData cfg = new CfgData2(new UICtrl_ComboBox(RS485Mode,
                    new Opt(ComboBoxData.RS485.OutputMode.SetUI_ComboBox),
                    new Opt(ComboBoxData.RS485.OutputMode.SaveUI_ComboBox)),
                new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_PRINTER_OUTPUT));

            // MainNVMem here is built with the ID alone and no element index, like the printer
            // line count and interval items below.
            DataBind(cfg);

            // The group box and the two labels below get only fill handlers from the
            // PrinterOrDatalog classes and have no storage item.
            cfg = new CfgData3(new UICtrl_GroupBox(groupBox148,
                new Opt(GroupBoxData.RS485.PrinterOrDatalog.SetUI_GroupBox)));

            DataBind(cfg);

            cfg = new CfgData3(new UICtrl_Label(label579,
                new Opt(LabelData.RS485.PrinterOrDatalog.SetUI_Label)));

            DataBind(cfg);

            // Unlike label579, this label is filled by SetUI_Label_Unit.
            cfg = new CfgData3(new UICtrl_Label(label106,
                new Opt(LabelData.RS485.PrinterOrDatalog.SetUI_Label_Unit)));

            DataBind(cfg);

            // The number of printed lines is stored under ID_FS_PRINTER_LINES through the
            // LineToPrint handlers.
            cfg = new CfgData3(new UICtrl_ComboBox(RS485LineToPrint,
            new Opt(ComboBoxData.RS485.LineToPrint.SetUI_ComboBox),
            new Opt(ComboBoxData.RS485.LineToPrint.SaveUI_ComboBox)),
            new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_PRINTER_LINES));

            DataBind(cfg);

            // The print interval and the data-log interval are stored under separate IDs
            // (ID_FS_PRINTER_TIME and ID_FS_PRINTER_TIME_PC). The data-log unit has a third ID.
            cfg = new CfgData3(new UICtrl_TextBox(RS485PrintInterval),
                new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_PRINTER_TIME));

            DataBind(cfg);

            cfg = new CfgData3(new UICtrl_TextBox(RS485DataLogInterval),
            new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_PRINTER_TIME_PC));

            DataBind(cfg);

            cfg = new CfgData3(new UICtrl_ComboBox(RS485DatalogIntervalUnit, typeof(ComboBoxData.RS485.IntervalUnit)),
                new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_PRINTER_TIME_PC_UNIT));

            DataBind(cfg);

            // The eight channel selectors map line N to element N-1 of ID_FS_PRINTER_MEAS. For
            // example, RS485Line3Ch uses element 2 and RS485Line8Ch uses element 7.
            cfg = new CfgData2(new UICtrl_ComboBox(RS485Line1Ch, new Opt(ComboBoxData.RS485.Channel.SetUI_ComboBox),
                    new Opt(ComboBoxData.RS485.Channel.SaveUI_ComboBox)),
                new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_PRINTER_MEAS, 0));

            DataBind(cfg);

            cfg = new CfgData2(new UICtrl_ComboBox(RS485Line2Ch, new Opt(ComboBoxData.RS485.Channel.SetUI_ComboBox),
                    new Opt(ComboBoxData.RS485.Channel.SaveUI_ComboBox)),
                new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_PRINTER_MEAS, 1));

            DataBind(cfg);

            cfg = new CfgData2(new UICtrl_ComboBox(RS485Line3Ch, new Opt(ComboBoxData.RS485.Channel.SetUI_ComboBox),
                    new Opt(ComboBoxData.RS485.Channel.SaveUI_ComboBox)),
                new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_PRINTER_MEAS, 2));

            DataBind(cfg);

            cfg = new CfgData2(new UICtrl_ComboBox(RS485Line4Ch, new Opt(ComboBoxData.RS485.Channel.SetUI_ComboBox),
                    new Opt(ComboBoxData.RS485.Channel.SaveUI_ComboBox)),
                new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_PRINTER_MEAS, 3));

            DataBind(cfg);

            cfg = new CfgData2(new UICtrl_ComboBox(RS485Line5Ch, new Opt(ComboBoxData.RS485.Channel.SetUI_ComboBox),
                    new Opt(ComboBoxData.RS485.Channel.SaveUI_ComboBox)),
                new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_PRINTER_MEAS, 4));

            DataBind(cfg);

            cfg = new CfgData2(new UICtrl_ComboBox(RS485Line6Ch, new Opt(ComboBoxData.RS485.Channel.SetUI_ComboBox),
                    new Opt(ComboBoxData.RS485.Channel.SaveUI_ComboBox)),
                new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_PRINTER_MEAS, 5));

            DataBind(cfg);

            cfg = new CfgData2(new UICtrl_ComboBox(RS485Line7Ch, new Opt(ComboBoxData.RS485.Channel.SetUI_ComboBox),
                    new Opt(ComboBoxData.RS485.Channel.SaveUI_ComboBox)),
                new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_PRINTER_MEAS, 6));

            DataBind(cfg);

            cfg = new CfgData2(new UICtrl_ComboBox(RS485Line8Ch, new Opt(ComboBoxData.RS485.Channel.SetUI_ComboBox),
                    new Opt(ComboBoxData.RS485.Channel.SaveUI_ComboBox)),
                new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_PRINTER_MEAS, 7));

            DataBind(cfg);

            // The measurement selectors reuse the same elements as the channel selectors.
            // RS484Line1M and RS485Line1Ch both bind ID_FS_PRINTER_MEAS element 0 and differ only
            // in using the Measurement rather than the Channel handlers.
            cfg = new CfgData2(
                new UICtrl_ComboBox(RS484Line1M, new Opt(ComboBoxData.RS485.Measurement.SetUI_ComboBox),
                    new Opt(ComboBoxData.RS485.Measurement.SaveUI_ComboBox)),
                new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_PRINTER_MEAS, 0));

            DataBind(cfg);

            cfg = new CfgData2(
                new UICtrl_ComboBox(RS484Line2M, new Opt(ComboBoxData.RS485.Measurement.SetUI_ComboBox),
                    new Opt(ComboBoxData.RS485.Measurement.SaveUI_ComboBox)),
                new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_PRINTER_MEAS, 1));

            DataBind(cfg);

            cfg = new CfgData2(
                new UICtrl_ComboBox(RS484Line3M, new Opt(ComboBoxData.RS485.Measurement.SetUI_ComboBox),
                    new Opt(ComboBoxData.RS485.Measurement.SaveUI_ComboBox)),
                new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_PRINTER_MEAS, 2));

            DataBind(cfg);

            cfg = new CfgData2(
                new UICtrl_ComboBox(RS484Line4M, new Opt(ComboBoxData.RS485.Measurement.SetUI_ComboBox),
                    new Opt(ComboBoxData.RS485.Measurement.SaveUI_ComboBox)),
                new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_PRINTER_MEAS, 3));

            DataBind(cfg);

            cfg = new CfgData2(
                new UICtrl_ComboBox(RS484Line5M, new Opt(ComboBoxData.RS485.Measurement.SetUI_ComboBox),
                    new Opt(ComboBoxData.RS485.Measurement.SaveUI_ComboBox)),
                new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_PRINTER_MEAS, 4));

            DataBind(cfg);

            cfg = new CfgData2(
                new UICtrl_ComboBox(RS484Line6M, new Opt(ComboBoxData.RS485.Measurement.SetUI_ComboBox),
                    new Opt(ComboBoxData.RS485.Measurement.SaveUI_ComboBox)),
                new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_PRINTER_MEAS, 5));

            DataBind(cfg);

            cfg = new CfgData2(
                new UICtrl_ComboBox(RS484Line7M, new Opt(ComboBoxData.RS485.Measurement.SetUI_ComboBox),
                    new Opt(ComboBoxData.RS485.Measurement.SaveUI_ComboBox)),
                new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_PRINTER_MEAS, 6));

            DataBind(cfg);

            cfg = new CfgData2(
                new UICtrl_ComboBox(RS484Line8M, new Opt(ComboBoxData.RS485.Measurement.SetUI_ComboBox),
                    new Opt(ComboBoxData.RS485.Measurement.SaveUI_ComboBox)),
                new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_PRINTER_MEAS, 7));

            DataBind(cfg);
        }
    }
}
