/*
 * Holds the configuration editor's shared state and its report builders. Static fields carry the
 * model type and the transmitter EEPROM version; HasChannel2, IsCondAnalog, IsWater and the
 * version comparisons in the report read them. The constructor registers the single instance,
 * creates the channel subforms and binds every control while OnLoading is set. The PID and
 * hysteresis helpers set text boxes and then save each one through its binding in m_UI_DATA. The
 * relay and analog output checks warn when another PID box already holds a number. Each Html
 * method fills a string grid, with row 0 as the header, from controls found by name, and hands it
 * to Html.ComposeTable.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace M300DRALAVODll
{
    public partial class TabForm1 : Form
    {
        /// <summary>
        /// Transmitter EEPROM layout version, "V001".."V005" on the device; TEV_UNKNOWN before one is read.
        /// </summary>
        public enum TRANSMITTER_EEPROM_VER
        {
            /// <summary>
            /// The numeric values must equal the device's version numbers, because
            /// SetTransmitterEepromVer casts the parsed number straight to this enum. The report
            /// code also compares members with &lt;= and &gt;=, so the order must stay ascending.
            /// </summary>
            TEV_UNKNOWN,
            TEV_V1,
            TEV_V2,
            TEV_V003,
            TEV_V004,
            TEV_V005
        }

        /// <summary>
        /// Set by the constructor, so it holds the most recently constructed editor.
        /// </summary>
        private static TabForm1 m_Instance;

        /// <summary>
        /// Static, so every caller sees the same model type. HasChannel2 uses it as a key into
        /// Model.g_ModelBoards.
        /// </summary>
        public static MODELTYPE m_ModelType;
        public static TRANSMITTER_EEPROM_VER m_eTransmitterEepromVer;

        public static string strInputErrorPDlgTitle = "Input Error";
        public static string strInputErrorPrefix = "Please enter a value in the range ";

        private static bool isUpdateUIOn = false;
        private static bool isUpdateEepromOn = false;

        /// <summary>
        /// These lists group the sensor types by family: O2, pH and conductivity.
        /// </summary>
        public static readonly List<E_SENSOR_TYPE> O2Sensors = new List<E_SENSOR_TYPE>
        {
            E_SENSOR_TYPE.SENSOR_TYPE_O2HI,
            E_SENSOR_TYPE.SENSOR_TYPE_O2LOW,
            E_SENSOR_TYPE.SENSOR_TYPE_O2TRACE,
            E_SENSOR_TYPE.SENSOR_TYPE_O2OPT,
            E_SENSOR_TYPE.SENSOR_TYPE_O2MECSENS
        };
        public static readonly List<E_SENSOR_TYPE> pHSensors = new List<E_SENSOR_TYPE>
        {
            E_SENSOR_TYPE.SENSOR_TYPE_PH,
            E_SENSOR_TYPE.SENSOR_TYPE_PHPNA
        };
        public static readonly List<E_SENSOR_TYPE> CondSensors = new List<E_SENSOR_TYPE>
        {
            E_SENSOR_TYPE.SENSOR_TYPE_COND2_1W,
            E_SENSOR_TYPE.SENSOR_TYPE_COND2_RS,
            E_SENSOR_TYPE.SENSOR_TYPE_COND4_1W,
            E_SENSOR_TYPE.SENSOR_TYPE_COND4_RS
        };

        /// <summary>
        /// Texts are read with the indexer, so a key missing from this table throws
        /// KeyNotFoundException. For example, "Message60", the relay number 3 and "Message61"
        /// combine into "Relay 3 is already used by PID Pulse Length Relay 1.", shown under the
        /// "Message14" title.
        /// </summary>
        public Dictionary<string, string> message_translation = new Dictionary<string, string>
        {
            { "Message11", "Please enter digits (0-9) only." },
            { "Message14", "Assignment Conflict" },
            { "Message15", "This character is not allowed." },
            { "Message16", "The CIP temperature must be from 30 to 100 and below the SIP temperature." },
            { "Message20", "Please enter a number." },
            { "Message23", "Printer" },
            { "Message24", "Print interval" },
            { "Message25", "Data Log" },
            { "Message26", "Data log interval" },
            { "Message32", "Digital input" },
            { "Message33", "is already used by Channel 1 Hold." },
            { "Message34", "is already used by Channel 2 Hold." },
            { "Message35", "is already used by Channel 3 Hold." },
            { "Message36", "is already used by Channel 4 Hold." },
            { "Message37", "is already used by Channel 5 Hold." },
            { "Message38", "is already used by Channel 6 Hold." },
            { "Message39", "is already used by Channel 1 LED." },
            { "Message40", "is already used by Channel 2 LED." },
            { "Message41", "is already used by Channel 3 LED." },
            { "Message42", "is already used by Channel 4 LED." },
            { "Message43", "is already used by Channel 5 LED." },
            { "Message44", "is already used by Channel 6 LED." },
            { "Message45", "is already used by Channel 1 Total Flow Reset." },
            { "Message46", "is already used by Channel 2 Total Flow Reset." },
            { "Message47", "is already used by Channel 3 Total Flow Reset." },
            { "Message48", "is already used by Channel 4 Total Flow Reset." },
            { "Message49", "is already used by Channel 5 Total Flow Reset." },
            { "Message50", "is already used by Channel 6 Total Flow Reset." },
            { "Message51", "is already used by Channel 1 DCap Reset." },
            { "Message52", "is already used by Channel 2 DCap Reset." },
            { "Message53", "is already used by Channel 3 DCap Reset." },
            { "Message54", "is already used by Channel 4 DCap Reset." },
            { "Message55", "is already used by Channel 5 DCap Reset." },
            { "Message56", "is already used by Channel 6 DCap Reset." },
            { "Message57", "is already used by Channel 1 Cal Set A." },
            { "Message58", "is already used by Channel 1 Cal Set B." },
            { "Message59", "is already used by Channel 1 Cal Set C." },
            { "Message60", "Relay" },
            { "Message61", "is already used by PID Pulse Length Relay 1." },
            { "Message62", "is already used by PID Pulse Length Relay 2." },
            { "Message63", "is already used by PID Pulse Frequency Relay 1." },
            { "Message64", "is already used by PID Pulse Frequency Relay 2." },
            { "Message65", "Analog output" },
            { "Message66", "is already used by PID Analog Output 1." },
            { "Message67", "is already used by PID Analog Output 2." },
            { "Message91", "Process pressure correction" },
            { "Message92", "3-Wire Conductivity" },
            { "Message93", "Conductivity" },
        };

        private int currentTabIndex;

        // Digital pins held by each function; only the two channel holds exist on this model.
        private int ch1HoldDin, ch2HoldDin, ch3HoldDin, ch4HoldDin, ch5HoldDin, ch6HoldDin;
        private int ch1LEDDin, ch2LEDDin, ch3LEDDin, ch4LEDDin, ch5LEDDin, ch6LEDDin;
        private int ch1ResetTFlow, ch2ResetTFlow, ch3ResetTFlow, ch4ResetTFlow, ch5ResetTFlow, ch6ResetTFlow;
        private int ch1ResetDCap, ch2ResetDCap, ch3ResetDCap, ch4ResetDCap, ch5ResetDCap, ch6ResetDCap;
        private int ch1CalSetADin, ch1CalSetBDin, ch1CalSetCDin;

        /// <summary>
        /// Created in the constructor before BindAllData runs.
        /// </summary>
        public Channel1Analog chan1Analogfrm;
        public Channel1ISM chan1ISMfrm;
        public Channel2Analog chan2Analogfrm;
        public Channel2ISM chan2ISMfrm;

        public TabForm1()
        {
            // Assigned before InitializeComponent and binding, so GetInstance already returns this
            // form to any code those steps reach, including Html.CreateCheckTD.
            m_Instance = this;
            InitializeComponent();

            // The priority list, the update buffer and the model must exist before BindAllData,
            // which is called below.
            m_prioUI = new SortedList<uint, List<CfgData>>();
            m_UpdateBuffer = CUpdateBuffer.GetInstance();
            m_Product = Model.GetInstance();

            chan1Analogfrm = new Channel1Analog();
            chan1ISMfrm = new Channel1ISM();
            chan2Analogfrm = new Channel2Analog();
            chan2ISMfrm = new Channel2ISM();

            // OnLoading reads true for the whole of BindAllData and false once binding has
            // returned.
            OnLoading = true;
            BindAllData();
            OnLoading = false;
        }

        /// <summary>
        /// The editor is created once by the program on its UI thread; this never creates it.
        /// </summary>
        public static TabForm1 GetInstance()
        {
            // Returns null until the constructor has run.
            return m_Instance;
        }

        public void SetTransmitterEepromVer(string strTransmitterEepromVer)
        {
            // "V003" gives TEV_V003; a version this editor does not know is TEV_UNKNOWN.
            int ver = 0;
            // A failed TryParse leaves ver at 0. An out-of-range number is reset to 0 here: "V9"
            // parses to 9, and "V-1" parses to -1, but neither is defined, so both become
            // TEV_UNKNOWN. "V0" is defined and also gives TEV_UNKNOWN.
            if (strTransmitterEepromVer == null || !strTransmitterEepromVer.StartsWith("V")
                || !int.TryParse(strTransmitterEepromVer.Substring(1), out ver)
                || !Enum.IsDefined(typeof(TRANSMITTER_EEPROM_VER), ver))
            {
                ver = 0;
            }
            m_eTransmitterEepromVer = (TRANSMITTER_EEPROM_VER)ver;
        }

        public static bool HasChannel2()
        {
            // A model type missing from g_ModelBoards throws KeyNotFoundException instead of
            // returning false.
            return Model.g_ModelBoards[m_ModelType].ContainsKey(BOARDINDEX.BOARDINDEX_SLAVE2);
        }

        public static bool IsCondAnalog()
        {
            return m_ModelType == MODELTYPE.MODEL2_TYPE2;
        }

        public static bool IsWater()
        {
            return m_ModelType == MODELTYPE.MODEL1_TYPE3 || m_ModelType == MODELTYPE.MODEL2_TYPE3;
        }

        public static void ComboBoxAddRange(ComboBox cb, object[] items)
        {
            // Clearing first keeps repeated calls from stacking items. Clearing also drops the
            // current selection.
            cb.Items.Clear();
            cb.Items.AddRange(items);
        }

        /// <summary>
        /// The items are English texts, so the selected item is its own English text; "" without a selection.
        /// </summary>
        public static string SelectedItemInEng(ComboBox cb)
        {
            return cb.SelectedItem == null ? "" : cb.SelectedItem.ToString();
        }

        // The last valid backlight values are the ones stored in the image.
        private int iDisplayBackLightTime
        {
            get { return Convert.ToInt32(CUpdateBuffer.GetNvmemValue(m_UI_DATA[bkTime].eeprom)); }
        }

        private int iDisplayBackLightMax
        {
            get { return Convert.ToInt32(CUpdateBuffer.GetNvmemValue(m_UI_DATA[intensityMax].eeprom)); }
        }

        private int iDisplayBackLightDim
        {
            get { return Convert.ToInt32(CUpdateBuffer.GetNvmemValue(m_UI_DATA[intensityMin].eeprom)); }
        }

        /// <summary>
        /// Like CheckDigitalPinConflict: returns 1 and warns when the relay is held by another PID
        /// relay box, 0 otherwise.
        /// </summary>
        private int CheckRelayConflict(int relayNumber, string relayID)
        {
            // The checks run in order, and the first match wins, so only one message is shown even
            // if several boxes hold the same relay. relayID names the box that is asking, which
            // keeps its own holding from counting as a conflict. For example, if pid1UsedPLRelay1
            // is 3, a call with (3, "PID1PFRelay1") returns 1, and a call with (3, "PID1PLRelay1")
            // returns 0.
            int err = 0; string errmsg = "";
            if (pid1UsedPLRelay1 == relayNumber && relayID != "PID1PLRelay1")
            {
                err = 1;
                errmsg = string.Format("{0} {1} {2}", message_translation["Message60"], relayNumber, message_translation["Message61"]);
            }
            else if (pid1UsedPLRelay2 == relayNumber && relayID != "PID1PLRelay2")
            {
                err = 1;
                errmsg = string.Format("{0} {1} {2}", message_translation["Message60"], relayNumber, message_translation["Message62"]);
            }
            else if (pid1UsedPFRealy1 == relayNumber && relayID != "PID1PFRelay1")
            {
                err = 1;
                errmsg = string.Format("{0} {1} {2}", message_translation["Message60"], relayNumber, message_translation["Message63"]);
            }
            else if (pid1UsedPFRealy2 == relayNumber && relayID != "PID1PFRelay2")
            {
                err = 1;
                errmsg = string.Format("{0} {1} {2}", message_translation["Message60"], relayNumber, message_translation["Message64"]);
            }
            // The modal warning is shown before returning, so callers only need to act on the
            // returned 1.
            if (err == 1)
            {
                MessageBox.Show(@errmsg, message_translation["Message14"], MessageBoxButtons.OK,
                   MessageBoxIcon.Asterisk);
            }
            return err;
        }

        private int CheckPIDAnalogOutputConflict(int aoutNumber, string aoutID)
        {
            // Same scheme as CheckRelayConflict, over the two PID analog output holders, with
            // texts Message65 to Message67.
            int err = 0; string errmsg = "";
            if (pid1A1Used == aoutNumber && aoutID != "PID1A1")
            {
                err = 1;
                errmsg = string.Format("{0} {1} {2}", message_translation["Message65"], aoutNumber, message_translation["Message66"]);
            }
            else if (pid1A2Used == aoutNumber && aoutID != "PID1A2")
            {
                err = 1;
                errmsg = string.Format("{0} {1} {2}", message_translation["Message65"], aoutNumber, message_translation["Message67"]);
            }
            if (err == 1)
            {
                MessageBox.Show(@errmsg, message_translation["Message14"], MessageBoxButtons.OK,
                   MessageBoxIcon.Asterisk);
            }
            return err;
        }

        /// <summary>
        /// Frees the relay that the given PID relay box held.
        /// </summary>
        private void RemoveRelay(CfgData cfg)
        {
            Control ctrl = cfg.ui.ctrl;
            // Controls are matched by reference. Setting a holder to 0 marks the relay as free for
            // the conflict checks. Any control other than the four PID relay boxes leaves all
            // holders unchanged.
            if (ctrl == pid1RPLR1) pid1UsedPLRelay1 = 0;
            else if (ctrl == pid1RPLR2) pid1UsedPLRelay2 = 0;
            else if (ctrl == pid1RPFR1) pid1UsedPFRealy1 = 0;
            else if (ctrl == pid1RPFR2) pid1UsedPFRealy2 = 0;
        }

        /// <summary>
        /// Spreads the PID values over the range of the chosen measurement: proportional band and
        /// corner limits at its ends, setpoint in the middle, no deadband.
        /// </summary>
        private void SetPIDDefault()
        {
            E_MEASUNITINDEX unit = CUpdateBuffer.GetCurrentMeas((SLAVEBOARD)pid1Ch.SelectedIndex, GetComboBoxMeasID(pid1Meas));
            // With no limits for the unit, the method returns before touching any box. The max
            // table is read below without a check, so it must contain every unit the min table
            // contains.
            if (!TextBoxData.SetpointRelay.ValueCheck.ConfigData_Unit_MinIniVal.ContainsKey(unit)) return;
            double min = TextBoxData.SetpointRelay.ValueCheck.ConfigData_Unit_MinIniVal[unit];
            double max = TextBoxData.SetpointRelay.ValueCheck.ConfigData_Unit_MaxIniVal[unit];

            TextBox[] boxes = { pid1PropLow, pid1PropHigh, pid1SP, pid1DeadBand, pid1CornerLimitLow, pid1CornerLimitHigh, pid1CornerLimitLowInPercent, pid1CornerLimitHighInPercent };
            // Paired with boxes by position, so both arrays must keep the same length and order.
            // For example, min 0 and max 14 give proportional limits 0 and 14, setpoint 7,
            // deadband 0, corner limits 0 and 14, and the fixed percentages 100 and -100, whatever
            // the unit.
            double[] values = { min, max, (min + max) / 2, 0, min, max, 100, -100 };
            for (int i = 0; i < boxes.Length; i++)
            {
                boxes[i].Text = values[i].ToString();
                // Each box's binding writes its new value to the image right after its text is
                // set. Every box here must therefore have an entry in m_UI_DATA.
                m_UI_DATA[boxes[i]].SaveUI();
            }
        }

        /// <summary>
        /// Clears the hysteresis of every setpoint on the channel whose mode changed, since its
        /// measurements and units change with the mode.
        /// </summary>
        public void ResetHysteresis(SLAVEBOARD slave)
        {
            ComboBox[] signals = { sp1sig, sp2sig, sp3sig, sp4sig, sp5sig, sp6sig };
            TextBox[] hysteresis = { sp1RelayH, sp2RelayH, sp3RelayH, sp4RelayH, sp5RelayH, sp6RelayH };
            Label[] units = { label1Hyst, label2Hyst, label3Hyst, label4Hyst, label5Hyst, label6Hyst };
            for (int i = 0; i < signals.Length; i++)
            {
                // A setpoint's signal combo index is compared with the channel number. A setpoint
                // with no signal selected (-1) never matches.
                if (signals[i].SelectedIndex != (int)slave) continue;
                hysteresis[i].Text = "0";
                // The zero is saved first, so the unit label's SetUI then reads the current image.
                m_UI_DATA[hysteresis[i]].SaveUI();
                m_UI_DATA[units[i]].SetUI();
            }
        }

        /// <summary>
        /// PID Control
        /// </summary>
        private void HtmlPIDControl(HtmlDocument doc)
        {
            // names and captions are paired by index, and both hold 28 entries. A captions array
            // shorter than names would throw inside the loop. Row 0 of the 29 by 2 grid is the
            // header.
            string[] names = { "pid1Ch", "pid1Meas", "pid1Display", "pid1Hold", "pid1AM", "pid1Mode", "pid1Gain", "pid1Tr", "pid1Td",
                "pid1SP", "pid1DeadBand", "pid1PropLow", "pid1PropHigh", "pid1CornerLimitLow", "pid1CornerLimitLowInPercent",
                "pid1CornerLimitHigh", "pid1CornerLimitHighInPercent", "pid1PulseLength", "pid1RPLR1", "pid1RPLR2",
                "pid1PulseFreq", "pid1RPFR1", "pid1RPFR2", "pid1Aout1", "pid1AoutType1", "pid1Aout2", "pid1AoutType2", "pid1AoutSide" };
            string[] captions = { "Channel", "Measurement", "Display", "Hold", "Auto/Manual", "Control mode", "Gain", "Tr", "Td",
                "Setpoint", "Deadband", "Prop. limit low", "Prop. limit high", "Corner limit low", "Corner limit low (%)",
                "Corner limit high", "Corner limit high (%)", "Pulse length", pid1RelayPLGroup.Text + " 1", pid1RelayPLGroup.Text + " 2",
                "Pulse frequency", pid1RelayPFGroup.Text + " 1", pid1RelayPFGroup.Text + " 2", pid1AnalogOutputGroup.Text + " 1", "Type 1",
                pid1AnalogOutputGroup.Text + " 2", "Type 2", "Output side" };

            string[,] multiString = new string[names.Length + 1, 2];
            multiString[0, 0] = label145.Text.ToString();   // Setting
            multiString[0, 1] = "PID 1";
            for (int i = 0; i < names.Length; i++)
            {
                multiString[i + 1, 0] = captions[i];
                multiString[i + 1, 1] = GetEnabledControlText(names[i]);
            }
            Html.ComposeTable(doc, multiString, "PID Control");
            // Two empty paragraphs keep this table apart from the next one in the report.
            Html.EmptyLine(doc);
            Html.EmptyLine(doc);
        }

        /// <summary>
        /// User Management: IDs and protection, access rights of users 1-3, favourite menus.
        /// </summary>
        private void HtmlUserMannagement(HtmlDocument doc)
        {
            // Index 0 is the admin. The ID table uses all four entries, the access table only
            // users[1] to users[3], and the favourites table adds a fifth "no user" column.
            string[] users = { "admin", "user1", "user2", "user3" };
            string[,] multiString = new string[users.Length + 1, 2];
            multiString[0, 0] = label145.Text.ToString();
            multiString[0, 1] = "ID";
            for (int i = 0; i < users.Length; i++)
            {
                multiString[i + 1, 0] = users[i];
                // Builds control names such as "user2ID".
                multiString[i + 1, 1] = GetEnabledControlText(users[i] + "ID");
            }
            Html.ComposeTable(doc, multiString, string.Format("User Management - Protection: {0}", GetEnabledControlText("adminProtection")));
            Html.EmptyLine(doc);
            Html.EmptyLine(doc);

            // Access rights: one row per right, one column per user.
            string[] access = { "Wizard", "Config", "Service", "Maintenance", "Reset", "ISM", "CalSensor", "CalElectronic", "CalMeter", "CalAout", "Phama" };
            // The grid is 11 rights plus a header row, by the label column plus three user
            // columns. The admin has no access column.
            multiString = new string[access.Length + 1, 4];
            multiString[0, 0] = label145.Text.ToString();
            for (int u = 0; u < 3; u++)
            {
                multiString[0, u + 1] = users[u + 1];
            }
            for (int i = 0; i < access.Length; i++)
            {
                // The row label is taken from user 1's check box text, which stands for the same
                // right in every user column. A cell reads, for example, "U3AccessConfig" for user
                // 3 and right "Config".
                multiString[i + 1, 0] = GetControl("U1Access" + access[i]).Text;
                for (int u = 0; u < 3; u++)
                {
                    multiString[i + 1, u + 1] = GetCheckedSign(string.Format("U{0}Access{1}", u + 1, access[i]));
                }
            }
            Html.ComposeTable(doc, multiString, "User Management - Access");
            Html.EmptyLine(doc);
            Html.EmptyLine(doc);

            // Favourite menus: one row per menu, one column per user and for no user logged in.
            string[] favUsers = { "adminFav", "user1Fav", "user2Fav", "user3Fav", "unuserFav" };
            string[] menus = { "Measurement", "Aoutputs", "Setpoint", "ISMSetup", "GeneralAlarm", "ISMAlarm", "Clean", "Display",
                "DigitalInputs", "System", "PID", "Service", "Reset", "CalSensor", "CalEletronics", "CalMeter", "CalAout",
                "Maintenance", "Monitor", "Messages", "ISMDiag", "CalData", "Sensor", "HWSW", "Pharma", "RS485", "USBDatalog", "ConfUSB" };
            // The grid is 28 menus plus a header row, by the label column plus five user columns.
            multiString = new string[menus.Length + 1, favUsers.Length + 1];
            multiString[0, 0] = label145.Text.ToString();
            for (int u = 0; u < favUsers.Length; u++)
            {
                // At u = 4 the index passes the end of users, so the last column is headed "no
                // user".
                multiString[0, u + 1] = u < users.Length ? users[u] : "no user";
            }
            for (int i = 0; i < menus.Length; i++)
            {
                // Labels come from the admin's boxes. A cell reads, for example, "user3FavPID".
                // GetCheckedSign's entity text is decoded into a mark by ComposeTable.
                multiString[i + 1, 0] = GetControl("adminFav" + menus[i]).Text;
                for (int u = 0; u < favUsers.Length; u++)
                {
                    multiString[i + 1, u + 1] = GetCheckedSign(favUsers[u] + menus[i]);
                }
            }
            Html.ComposeTable(doc, multiString, "User Management - Favorites");
            Html.EmptyLine(doc);
            Html.EmptyLine(doc);
        }

        /// <summary>
        /// Digital Inputs
        /// </summary>
        private void HtmlDigitalInputs(HtmlDocument doc)
        {
            string[,] multiString = new string[3, 3];
            multiString[0, 0] = label145.Text.ToString();
            multiString[0, 1] = "Hold input";
            multiString[0, 2] = "Digital input state";
            multiString[1, 0] = cleanCh1.Text.ToString();
            // Both channel rows are labelled even on a one-channel model.
            multiString[2, 0] = cleanCh2.Text.ToString();

            int nChannelCount = 2;
            // With one channel, row 2's hold cell is never written, so it stays null and
            // ComposeTable shows it as an empty cell.
            if (!HasChannel2())
                nChannelCount = 1;
            for (int i = 0; i < nChannelCount; i++)
            {
                multiString[i + 1, 1] = GetEnabledControlText(string.Format("ch{0}DinHold", i + 1));
            }
            // The states belong to digital inputs 1 and 2, not to the channels.
            multiString[1, 2] = "DI1: " + GetEnabledControlText("DI1State");
            multiString[2, 2] = "DI2: " + GetEnabledControlText("DI2State");
            Html.ComposeTable(doc, multiString, "Digital Inputs");
            Html.EmptyLine(doc);
            Html.EmptyLine(doc);
        }

        /// <summary>
        /// Printer / data log output (RS485)
        /// </summary>
        private void HtmlPrint(HtmlDocument doc)
        {
            // A single settings row is captioned with groupBox148's text. No empty line follows
            // it, so the line table comes directly after.
            string[,] multiString = new string[2, 5];
            multiString[0, 0] = "Output";
            multiString[0, 1] = "Lines";
            multiString[0, 2] = "Print interval";
            multiString[0, 3] = "Data log interval";
            multiString[0, 4] = label17.Text.ToString();    // Unit
            multiString[1, 0] = GetEnabledControlText("RS485Mode");
            multiString[1, 1] = GetEnabledControlText("RS485LineToPrint");
            multiString[1, 2] = GetEnabledControlText("RS485PrintInterval");
            multiString[1, 3] = GetEnabledControlText("RS485DataLogInterval");
            multiString[1, 4] = GetEnabledControlText("RS485DatalogIntervalUnit");
            Html.ComposeTable(doc, multiString, groupBox148.Text.ToString());

            // The lines as lineslist pairs them: channel and measurement.
            multiString = new string[lineslist.Count + 1, 3];
            multiString[0, 0] = "#";
            multiString[0, 1] = "Channel";
            multiString[0, 2] = label144.Text.ToString();   // Measurement
            for (int i = 0; i < lineslist.Count; i++)
            {
                multiString[i + 1, 0] = string.Format("{0}", i + 1);
                multiString[i + 1, 1] = GetEnabledControlText(lineslist[i].Key);
                multiString[i + 1, 2] = GetEnabledControlText(lineslist[i].Value);
            }
            Html.ComposeTable(doc, multiString);
            Html.EmptyLine(doc);
            Html.EmptyLine(doc);
        }

        /// <summary>
        /// Cal Edit: slope and offset of the analog cond and temperature inputs per channel.
        /// </summary>
        private void HtmlCalEdit(HtmlDocument doc)
        {
            string[] names = { "Cond2eSlope", "Cond2eOffset", "Cond4eSlope", "Cond4eOffset", "TempSlope", "TempOffset" };
            string[] captions = { "Cond2e slope", "Cond2e offset", "Cond4e slope", "Cond4e offset", "Temperature slope", "Temperature offset" };
            // Rows are the channels and columns are the fields. The cell for channel 2 and
            // "TempOffset" reads control "Analog2TempOffset". Unlike the digital inputs table,
            // both channel rows are always filled, whatever HasChannel2 returns.
            string[,] multiString = new string[3, names.Length + 1];
            multiString[0, 0] = label145.Text.ToString();
            multiString[1, 0] = cleanCh1.Text.ToString();
            multiString[2, 0] = cleanCh2.Text.ToString();
            for (int j = 0; j < names.Length; j++)
            {
                multiString[0, j + 1] = captions[j];
                for (int i = 0; i < 2; i++)
                {
                    multiString[i + 1, j + 1] = GetEnabledControlText(string.Format("Analog{0}{1}", i + 1, names[j]));
                }
            }
            Html.ComposeTable(doc, multiString, "Cal Edit");
            Html.EmptyLine(doc);
            Html.EmptyLine(doc);
        }

        // Html setup for O2
        protected virtual void HtmlISMSetup_1WO2(HtmlDocument doc)
        {
            // As in the pH table, the cycle time columns exist from TEV_V2 on.
            string[,] multiString;
            // TEV_UNKNOWN and TEV_V1 get 8 columns, and TEV_V2 and later get 10. This relies on
            // the enum's ascending order.
            if (m_eTransmitterEepromVer <= TRANSMITTER_EEPROM_VER.TEV_V1)
            {
                multiString = new string[3, 8];
            }
            else
            {
                multiString = new string[3, 10];
                multiString[0, 8] = label287.Text.ToString();   // CIP Cycle Time(O2)
                multiString[0, 9] = label297.Text.ToString();   // SIP Cycle Time(O2)
            }

            multiString[0, 0] = label145.Text.ToString();       // Setting
            multiString[0, 1] = "CIP Max Counter(O2)";
            multiString[0, 2] = label642.Text.ToString();       // Max.CIP Temperature Setting
            multiString[0, 3] = "SIP Max Counter(O2)";
            multiString[0, 4] = label650.Text.ToString();       // Max.SIP Temperature Setting
            multiString[0, 5] = "Autoclave Max Counter(O2)";
            multiString[0, 6] = label73.Text.ToString();        // TTM Initial counter(days)
            multiString[0, 7] = label636.Text.ToString();       // AUT Initial Counter

            multiString[1, 0] = cleanCh1.Text.ToString();
            multiString[2, 0] = cleanCh2.Text.ToString();

            for (int i = 0; i < 2; i++)
            {
                multiString[i + 1, 1] = GetEnabledControlText(string.Format("ch{0}O2CIPMax", i + 1));
                multiString[i + 1, 2] = GetEnabledControlText(string.Format("ch{0}O2CIPTemp", i + 1));
                multiString[i + 1, 3] = GetEnabledControlText(string.Format("ch{0}O2SIPMax", i + 1));
                multiString[i + 1, 4] = GetEnabledControlText(string.Format("ch{0}O2SIPTemp", i + 1));
                multiString[i + 1, 5] = GetEnabledControlText(string.Format("ch{0}O2ClaveMax", i + 1));
                multiString[i + 1, 6] = GetEnabledControlText(string.Format("ch{0}O2TTMInitial", i + 1));
                multiString[i + 1, 7] = GetEnabledControlText(string.Format("ch{0}O2ACTInitial", i + 1));

                // This test is the exact complement of the one that sized the grid, so columns 8
                // and 9 are written only when they exist. Changing one test without the other
                // would throw IndexOutOfRangeException or leave cells empty.
                if (m_eTransmitterEepromVer >= TRANSMITTER_EEPROM_VER.TEV_V2)
                {
                    multiString[i + 1, 8] = GetEnabledControlText(string.Format("ch{0}O2CIPDurationTime", i + 1));
                    multiString[i + 1, 9] = GetEnabledControlText(string.Format("ch{0}O2SIPDurationTime", i + 1));
                }
            }
            // The caption joins the two tab page texts as "first - second". Unlike the other
            // report tables, no empty lines are added after this one.
            Html.ComposeTable(doc, multiString, string.Format("{0} - {1}", tabPage33.Text.ToString(), tabPage32.Text.ToString())); //3W-O2 - O2
        }
    }
}
