/*
 * Builds the HTML settings report for the form by turning label captions and the texts of named
 * controls into tables in the given HtmlDocument. Most sections fill a string matrix whose row 0
 * holds column headers from label texts and whose other rows hold per-channel or per-item values,
 * read through Helper.GetEnabledControlText with names composed at run time such as "ch1m2Comp".
 * The matrix is then handed to Html.ComposeTable. The general alarm, clean check-box and ISM
 * sensor alarm tables are instead built cell by cell. Table shapes depend on HasChannel2() and
 * m_eTransmitterEepromVer, and the order of calls sets the order of sections in the document.
 */
using System;
using System.Diagnostics;
using System.Windows.Forms;
using System.Data.SqlClient;


namespace M300DRALAVODll
{
    public partial class TabForm1 : Form
    {
        /// <summary>
        /// Emits the Cond, pH and O2 parameter tables in that order. Each sub-method appends its
        /// own table followed by two empty lines, so reordering these calls reorders the report.
        /// The sub-methods are virtual, so a derived form can replace one section while keeping
        /// this sequence.
        /// </summary>
        private void HtmlParameterSetting(HtmlDocument doc)
        {
            HtmlParameterSetting_Cond(doc);
            HtmlParameterSetting_pH(doc);
            HtmlParameterSetting_O2(doc);
        }

        // Html parameter setting for Cond
        protected virtual void HtmlParameterSetting_Cond(HtmlDocument doc)
        {
            // The matrix has thirteen rows. Row 0 is the header, rows 1–4 hold channel 1
            // measurements M1–M4, and rows 7–10 hold the same for channel 2. Rows 5, 6, 11 and 12
            // are never assigned and stay null when the matrix is passed on.
            string[,] multiString = new string[13, 5];

            // Header captions come from the labels' current Text, so the report follows whatever
            // language the form is showing.
            multiString[0, 0] = label145.Text.ToString();    //SETTINGS
            multiString[0, 1] = unuserFavMeasurement.Text.ToString();     //Fav Measurement E-Com1
            multiString[0, 2] = label120.Text.ToString();      //M-ATC Comp value
            multiString[0, 3] = label119.Text.ToString();     //M-ATC Linear value
            multiString[0, 4] = label381.Text.ToString();       //M-ATC Linear beta value

            // One pass fills both channel blocks. For example, i = 2 writes row 3 from
            // "ch1m3Comp", "ch1m3Linear" and "ch1m3Linear25", and writes row 9 from the matching
            // "ch2m3…" controls.
            for (int i = 0; i < 4; i++)
            {
                multiString[i + 1, 0] = cleanCh1.Text.ToString();
                multiString[i + 1, 1] = string.Format("M{0}", i + 1);
                multiString[i + 1, 2] = Helper.GetEnabledControlText(this, string.Format("ch1m{0}Comp", i + 1));
                multiString[i + 1, 3] = Helper.GetEnabledControlText(this, string.Format("ch1m{0}Linear", i + 1));
                multiString[i + 1, 4] = Helper.GetEnabledControlText(this, string.Format("ch1m{0}Linear25", i + 1));

                // Column 0 of the channel-2 block is written even without a second channel. Those
                // rows keep their channel caption while columns 1–4 stay null.
                multiString[i + 7, 0] = cleanCh2.Text.ToString();
                if (HasChannel2())
                {
                    multiString[i + 7, 1] = string.Format("M{0}", i + 1);
                    multiString[i + 7, 2] = Helper.GetEnabledControlText(this, string.Format("ch2m{0}Comp", i + 1));
                    multiString[i + 7, 3] = Helper.GetEnabledControlText(this, string.Format("ch2m{0}Linear", i + 1));
                    multiString[i + 7, 4] = Helper.GetEnabledControlText(this, string.Format("ch2m{0}Linear25", i + 1));                    
                }
            }
            // The title joins two tab captions with " - ". ComposeTable receives the whole 13×5
            // matrix, including its unassigned rows.
            Html.ComposeTable(doc, multiString, string.Format("{0} - {1}", tabPage6.Text.ToString(), tabPage23.Text.ToString()));   //Setting + Conductivity
            Html.EmptyLine(doc);
            Html.EmptyLine(doc);
        }

        // Html parameter setting for pH
        protected virtual void HtmlParameterSetting_pH(HtmlDocument doc)
        {
            // The width depends on the transmitter EEPROM version: 5 columns up to TEV_V1 and 6
            // otherwise. The sixth header is set only in the wider branch.
            string[,] multiString;
            
            // 5: SIP/CIP Temp.(Transmitter EEPROM version : V1.00)
            // 6: SIP/CIP Temp.(Transmitter EEPROM version : V2.00 or later)
            if (m_eTransmitterEepromVer <= TRANSMITTER_EEPROM_VER.TEV_V1)
            {
                multiString = new string[3, 5];
            }
            else
            {
                multiString = new string[3, 6];                
                multiString[0, 5] = label298.Text.ToString();   // SIP/CIP Temp.(Transmitter EEPROM version : V2.00 or later)  
            }

            multiString[0, 0] = label145.Text.ToString();   // Setting
            multiString[0, 1] = Label185.Text.ToString();   // pH buffer
            multiString[0, 2] = Label184.Text.ToString();   // Auto stability
            multiString[0, 3] = Label181.Text.ToString();   // STC
            multiString[0, 4] = label207.Text.ToString();   // STC reference temperature

            // Both channel captions are set unconditionally, and the loop below always reads two
            // channels. Unlike the O2 table, there is no HasChannel2 check here.
            multiString[1, 0] = cleanCh1.Text.ToString();
            multiString[2, 0] = cleanCh2.Text.ToString();
            
            for (int i = 0; i < 2; i++)
            {
                // Control names are composed per channel; for example, i = 1 reads "ch2phBuffer".
                // The string must match a control's Name exactly, so renaming a control in the
                // designer changes what this lookup returns.
                multiString[i + 1, 1] = Helper.GetEnabledControlText(this, string.Format("ch{0}phBuffer", i + 1));
                multiString[i + 1, 2] = Helper.GetEnabledControlText(this, string.Format("ch{0}Stability", i + 1));
                multiString[i + 1, 3] = Helper.GetEnabledControlText(this, string.Format("ch{0}STC", i + 1));
                multiString[i + 1, 4] = Helper.GetEnabledControlText(this, string.Format("ch{0}STCtemp", i + 1));

                // 5: ORP Auto stability(Transmitter EEPROM version : V2.00 or later)
                if (m_eTransmitterEepromVer >= TRANSMITTER_EEPROM_VER.TEV_V2)
                {
                    // Index 5 exists only in the 6-column array, and writing it into the 5-column
                    // one would throw IndexOutOfRangeException. This version test must stay
                    // consistent with the width chosen above.
                    multiString[i + 1, 5] = Helper.GetEnabledControlText(this, string.Format("ch{0}OrpStability", i + 1));
                }
            }

            Html.ComposeTable(doc, multiString, string.Format("{0} - {1}", tabPage6.Text.ToString(), tabPage24.Text.ToString()));   //Setting + pH
            Html.EmptyLine(doc);
            Html.EmptyLine(doc);
        }

        // Html parameter setting for O2
        protected virtual void HtmlParameterSetting_O2(HtmlDocument doc)
        {
            // Ten columns. label17 supplies the header of both unit columns (2 and 5), and column
            // 4's header is taken from message_translation under "Message91" rather than from a
            // label.
            string[,] multiString = new string[3, 10];

            multiString[0, 0] = label145.Text.ToString();   //Setting
            multiString[0, 1] = Label182.Text.ToString();   //Salinity coef.
            multiString[0, 2] = label17.Text.ToString();    //Unit
            multiString[0, 3] = label53.Text.ToString();    //Process pressure
            multiString[0, 4] = message_translation["Message91"];  //Process pressure correction
            multiString[0, 5] = label17.Text.ToString();    //Unit
            multiString[0, 6] = Label173.Text.ToString();   //Process calibration pressure
            multiString[0, 7] = label398.Text.ToString();   //DO Auto stability
            multiString[0, 8] = label397.Text.ToString();   //Salinity
            multiString[0, 9] = label118.Text.ToString();   //Humidity

            // Both captions are written before the channel count is known, so row 2 keeps its
            // caption even on a single-channel device.
            multiString[1, 0] = cleanCh1.Text.ToString();
            multiString[2, 0] = cleanCh2.Text.ToString();
            
            // With a single channel only row 1 is filled, and columns 1–9 of row 2 stay null.
            int nChannelCount = 2;
            if (!HasChannel2())
                nChannelCount = 1;

            for (int i = 0; i < nChannelCount; i++)
            {
                // The order of these assignments decides under which row-0 header each value
                // appears. Keep it aligned with the header block when adding or moving a column.
                multiString[i + 1, 1] = Helper.GetEnabledControlText(this, string.Format("ch{0}CalPressure", i + 1));
                multiString[i + 1, 2] = Helper.GetEnabledControlText(this, string.Format("ch{0}CalPressureUnit", i + 1));
                multiString[i + 1, 3] = Helper.GetEnabledControlText(this, string.Format("ch{0}ProcPressure", i + 1));
                multiString[i + 1, 4] = Helper.GetEnabledControlText(this, string.Format("ch{0}ProcEdit", i + 1));
                multiString[i + 1, 5] = Helper.GetEnabledControlText(this, string.Format("ch{0}ProcPressureUnit", i + 1));
                multiString[i + 1, 6] = Helper.GetEnabledControlText(this, string.Format("ch{0}ProcCalPress", i + 1));
                multiString[i + 1, 7] = Helper.GetEnabledControlText(this, string.Format("ch{0}DoStability", i + 1));
                multiString[i + 1, 8] = Helper.GetEnabledControlText(this, string.Format("ch{0}Salinity", i + 1));
                multiString[i + 1, 9] = Helper.GetEnabledControlText(this, string.Format("ch{0}DoHumidity", i + 1));
            }

            Html.ComposeTable(doc, multiString, string.Format("{0} - {1}", tabPage6.Text.ToString(), tabPage32.Text.ToString()));   //Setting + O2
            Html.EmptyLine(doc);
            Html.EmptyLine(doc);
        }

        /// <summary>
        /// Analog Output
        /// </summary>
        private void HtmlAnalogOutput(HtmlDocument doc)    //main sub
        {
            // Analog Output
            string[,] multiString = new string[5, 7];

            // This is the first of two analog-output tables. Its five rows allow four outputs, and
            // column 0 of each data row holds the 1-based output number as text, so i = 0 writes
            // "1".
            multiString[0, 0] = aoutgroup.Text.ToString();          //Analog Output
            multiString[0, 1] = label145.Text.ToString();           //Setting
            multiString[0, 2] = label144.Text.ToString();           //Measure Out .I.display say I2ND value
            multiString[0, 3] = label142.Text.ToString();           //output range .I.display say Unit value
            multiString[0, 4] = label490.Text.ToString();           //Alarm mode
            multiString[0, 5] = label137.Text.ToString();           //Hold mode
            multiString[0, 6] = label136.Text.ToString();           //Fixed value

            // There are four outputs with a second channel and two without. In the latter case
            // rows 3 and 4 stay entirely null, including their number column.
            int nChannelCount = 4;
            if (!HasChannel2())
                nChannelCount = 2;
            
            for (int i = 0; i < nChannelCount; i++)
            {
                multiString[i + 1, 0] = string.Format("{0}", i + 1);
                // Names follow "a{n}…", so output 3 reads "a3sig", "a3Measure", "a3range",
                // "a3Alarm", "a3hold" and "a3fixedvalue".
                multiString[i + 1, 1] = Helper.GetEnabledControlText(this, string.Format("a{0}sig", i + 1));
                multiString[i + 1, 2] = Helper.GetEnabledControlText(this, string.Format("a{0}Measure", i + 1));
                multiString[i + 1, 3] = Helper.GetEnabledControlText(this, string.Format("a{0}range", i + 1));
                multiString[i + 1, 4] = Helper.GetEnabledControlText(this, string.Format("a{0}Alarm", i + 1));
                multiString[i + 1, 5] = Helper.GetEnabledControlText(this, string.Format("a{0}hold", i + 1));
                multiString[i + 1, 6] = Helper.GetEnabledControlText(this, string.Format("a{0}fixedvalue", i + 1));
            }
            // No empty lines follow this table. The second table below is composed directly after
            // it, and the spacing comes only at the end of the method.
            Html.ComposeTable(doc, multiString, aoutgroup.Text.ToString());

            // 2번째 테이블 
            string[,] multiString1 = new string[5, 9];

            // The second table covers the same outputs with the same row layout and is composed
            // without a title.
            multiString1[0, 0] = aoutgroup.Text.ToString();     //Analog Output
            multiString1[0, 1] = label143.Text.ToString();      //Type
            multiString1[0, 2] = label141.Text.ToString();      //Minimum mA. .I.display say mA scale say min range .I.display say range around mA scale2
            multiString1[0, 3] = label140.Text.ToString();      //center point. .I.display say range around mA scale2
            multiString1[0, 4] = label139.Text.ToString();      //Maximum mA. .I.display say range around mA scale2
            multiString1[0, 5] = label484.Text.ToString();      //Overscale mA. .I.overscale value = 21 .I.display say mA scale say max range .I.display say range around mA scale2
            multiString1[0, 6] = label17.Text.ToString();       //Unit
            multiString1[0, 7] = Decade.Text.ToString();       //Decades
            multiString1[0, 8] = label489.Text.ToString();      //Relay

            // The count is reset to 4 before the check is repeated, which gives the second table
            // the same number of rows as the first.
            nChannelCount = 4;
            if (!HasChannel2())
                nChannelCount = 2;
            
            for (int i = 0; i < nChannelCount; i++)
            {
                multiString1[i + 1, 0] = string.Format("{0}", i + 1);
                multiString1[i + 1, 1] = Helper.GetEnabledControlText(this, string.Format("a{0}type", i + 1));
                multiString1[i + 1, 2] = Helper.GetEnabledControlText(this, string.Format("a{0}min", i + 1));
                multiString1[i + 1, 3] = Helper.GetEnabledControlText(this, string.Format("a{0}mid", i + 1));
                multiString1[i + 1, 4] = Helper.GetEnabledControlText(this, string.Format("a{0}max", i + 1));
                multiString1[i + 1, 5] = Helper.GetEnabledControlText(this, string.Format("a{0}max1", i + 1));
                // The unit control breaks the "a{n}" pattern and is looked up as "aout{n}_unit",
                // for example "aout2_unit".
                multiString1[i + 1, 6] = Helper.GetEnabledControlText(this, string.Format("aout{0}_unit", i + 1));
                multiString1[i + 1, 7] = Helper.GetEnabledControlText(this, string.Format("a{0}decade", i + 1));
                multiString1[i + 1, 8] = Helper.GetEnabledControlText(this, string.Format("a{0}Relay", i + 1));
            }
            Html.ComposeTable(doc, multiString1);
            Html.EmptyLine(doc);
            Html.EmptyLine(doc);
        }

        /// <summary>
        /// SetPoint
        /// </summary>
        private void HtmlSetpoint(HtmlDocument doc)     //main sub
        {
            // SetPoint
            // Number -> SetPoint Orders
            string[,] multiString = new string[7, 9];

            // The setpoint table has a literal "#" header and six fixed setpoint rows. Unlike the
            // analog outputs, the count does not depend on HasChannel2.
            multiString[0, 0] = "#";
            multiString[0, 1] = signal.Text.ToString();         //SignalType
            multiString[0, 2] = label491.Text.ToString();       //value >
            multiString[0, 3] = type.Text.ToString();           //Type
            multiString[0, 4] = value.Text.ToString();          //value
            multiString[0, 5] = label167.Text.ToString();       //value <
            multiString[0, 6] = label523.Text.ToString();       //OutsideLow(value)
            multiString[0, 7] = label487.Text.ToString();       //OutsideHigh(value)
            multiString[0, 8] = label168.Text.ToString();       //Unit

            for (int i = 0; i < 6; i++)
            {
                multiString[i + 1, 0] = string.Format("{0}", i + 1);
                // Setpoint n reads "sp{n}sig", "sp{n}Meas", "sp{n}tp" and so on. For n = 6 the
                // last column comes from "sp6_unit".
                multiString[i + 1, 1] = Helper.GetEnabledControlText(this, string.Format("sp{0}sig", i + 1));
                multiString[i + 1, 2] = Helper.GetEnabledControlText(this, string.Format("sp{0}Meas", i + 1));
                multiString[i + 1, 3] = Helper.GetEnabledControlText(this, string.Format("sp{0}tp", i + 1));
                multiString[i + 1, 4] = Helper.GetEnabledControlText(this, string.Format("sp{0}v", i + 1));
                multiString[i + 1, 5] = Helper.GetEnabledControlText(this, string.Format("sp{0}v2", i + 1));
                multiString[i + 1, 6] = Helper.GetEnabledControlText(this, string.Format("sp{0}BOutsideLow", i + 1));
                // The name is matched exactly as written, including its capitalisation, so it must
                // stay identical to the control's Name.
                multiString[i + 1, 7] = Helper.GetEnabledControlText(this, string.Format("sp{0}BOutsideHIgh", i + 1));
                multiString[i + 1, 8] = Helper.GetEnabledControlText(this, string.Format("sp{0}_unit", i + 1));
            }
            Html.ComposeTable(doc, multiString, setpointgroup.Text.ToString());

            // 2번째 테이블
            string[,] multiString1 = new string[7, 6];

            // This is a second, untitled setpoint table with the same six rows. label168 supplies
            // its last header, as it also supplies the unit header of the first table.
            multiString1[0, 0] = "#";                           //Number -> SetPoint Orders
            multiString1[0, 1] = label524.Text.ToString();      //USP
            multiString1[0, 2] = OV.Text.ToString();            //OV            
            multiString1[0, 3] = label_sp_relay.Text.ToString();// Relay
            multiString1[0, 4] = label493.Text.ToString();      //on >..on during measuring value..under value > .I.display say unit after Hysteresis
            multiString1[0, 5] = label168.Text.ToString();      //Hysteresis
            for (int i = 0; i < 6; i++)
            {
                multiString1[i + 1, 0] = string.Format("{0}", i + 1);
                multiString1[i + 1, 1] = Helper.GetEnabledControlText(this, string.Format("sp{0}USP", i + 1));
                multiString1[i + 1, 2] = Helper.GetEnabledControlText(this, string.Format("sp{0}error", i + 1));
                multiString1[i + 1, 3] = Helper.GetEnabledControlText(this, string.Format("sp{0}r", i + 1));
                multiString1[i + 1, 4] = Helper.GetEnabledControlText(this, string.Format("sp{0}RelayH", i + 1));
                // The hysteresis value is read from a control named "label{n}Hyst" (for example
                // "label4Hyst" for setpoint 4), not from an "sp{n}" control.
                multiString1[i + 1, 5] = Helper.GetEnabledControlText(this, string.Format("label{0}Hyst", i + 1));
            }
            Html.ComposeTable(doc, multiString1);
            Html.EmptyLine(doc);  //to seperate html-Tables -> <p/>
            Html.EmptyLine(doc);  //to seperate html-Tables -> <p/>

        }

        /// <summary>
        /// Relay
        /// </summary>
        private void HtmlRelay(HtmlDocument doc)        //main sub
        {
            // # -> Number -> RelayOrders            
            string[,] multiString = new string[5, 4];

            // The relay table has one header row and four relay rows, and its title is
            // groupBox74's caption.
            multiString[0, 0] = "#";                            // -> Ordnung Relais
            multiString[0, 1] = label511.Text.ToString();       // Typ
            multiString[0, 2] = label513.Text.ToString();       // Verzögerung
            multiString[0, 3] = label514.Text.ToString();       // Halteverhalten

            for (int i = 0; i < 4; i++)
            {
                multiString[i+1, 0] = string.Format("{0}", i + 1);
                // Relay n reads "r{n}state", "r{n}delay" and "r{n}hold". For example, i = 0 fills
                // row 1 from "r1state", "r1delay" and "r1hold".
                multiString[i+1, 1] = Helper.GetEnabledControlText(this, string.Format("r{0}state", i + 1));
                multiString[i+1, 2] = Helper.GetEnabledControlText(this, string.Format("r{0}delay", i + 1));
                multiString[i+1, 3] = Helper.GetEnabledControlText(this, string.Format("r{0}hold", i + 1));
            }
            Html.ComposeTable(doc, multiString, groupBox74.Text.ToString());
            Html.EmptyLine(doc);  //to seperate html-Tables -> <p/>
            Html.EmptyLine(doc);  //to seperate html-Tables -> <p/>
           
        }

        /// <summary>
        /// General Alarm
        /// </summary>
        private void HtmlGeneralAlarm(HtmlDocument doc)     //main sub
        {
            // This table is built cell by cell rather than through ComposeTable because it mixes
            // text cells with check cells. The check cells are given a control name instead of a
            // text value.
            HtmlElement table = Html.CreateTable(doc, groupBox18.Text.ToString());     //General Alarm
            HtmlElement thead1 = Html.CreateTableHeadWithSingleRow(doc, table);    //table head 
            Html.CreateTextTH(doc, thead1).InnerText = label177.Text.ToString();   
            Html.CreateTextTH(doc, thead1).InnerText = label152.Text.ToString();   
            // The third header cell is created with the extra argument 2, the same overload the
            // ISM sensor table below feeds with its column-span variable.
            Html.CreateTextTH(doc, thead1, 2).InnerText = groupBox58.Text.ToString();  

            HtmlElement tr1 = Html.CreateTableBodyRow(doc, table);                 //first row of body

            // The first body row holds relay and delay as text cells, each created with the
            // argument 2, followed by the power-failure check cell looked up by control name.
            Html.CreateTextTD(doc, tr1, 2).InnerText = Helper.GetEnabledControlText(this, "gAlarmRelay");
            Html.CreateTextTD(doc, tr1, 2).InnerText = Helper.GetEnabledControlText(this, "gAlarmRelayDelay1");
            Html.CreateCheckTD(doc, tr1, "gAlarmPowerF");
            
            // The row variable is reused for a second body row that holds only the
            // software-failure check cell.
            tr1 = Html.CreateTableBodyRow(doc, table);  //second row of body
            Html.CreateCheckTD(doc, tr1, "gAlarmSoftwareF");            

            Html.EmptyLine(doc);  //to seperate html-Tables -> <p/>
            Html.EmptyLine(doc);  //to seperate html-Tables -> <p/>
        }

        /// <summary>
        /// Clean 
        /// </summary>
        private void HtmlClean(HtmlDocument doc) // main sub
        {
            //Table 1
            string[,] multiString;
            // The table has four columns below TEV_V1 and five from TEV_V1 on. The fifth column
            // carries the hold time.
            if (m_eTransmitterEepromVer < TRANSMITTER_EEPROM_VER.TEV_V1)
            {
                multiString = new string[2, 4];
            }
            else
            {
                multiString = new string[2, 5];
            }

            multiString[0, 0] = cleanlabel.Text.ToString();     //Cleaning
            multiString[0, 1] = label191.Text.ToString();       //-Clean Interval
            multiString[0, 2] = label189.Text.ToString();       //-Clean Relay
            multiString[0, 3] = label107.Text.ToString();       //-Relay State

            // Row 1 is the only data row. Its values come from fixed control names because this
            // cleaning setup is not split per channel.
            multiString[1, 0] = Helper.GetEnabledControlText(this, "cleanInterval");
            multiString[1, 1] = Helper.GetEnabledControlText(this, "cleanTime");
            multiString[1, 2] = Helper.GetEnabledControlText(this, "cleanRelay");
            multiString[1, 3] = Helper.GetEnabledControlText(this, "cleanRState");            

            // This test is the exact complement of the width test above, so index 4 is written
            // exactly when the array has five columns.
            if (m_eTransmitterEepromVer >= TRANSMITTER_EEPROM_VER.TEV_V1)
            {
                multiString[0, 4] = label61.Text.ToString();    // Holdtime
                multiString[1, 4] = Helper.GetEnabledControlText(this, "cleanHoldTime");
            }            

            Html.ComposeTable(doc, multiString, groupBox20.Text.ToString());

            //Table 2
            HtmlElement table2 = Html.CreateTable(doc);
            // The second table has no title and is assembled by hand: a tbody with one row is
            // appended to the table before any cells are added.
            HtmlElement tBody = doc.CreateElement("tbody");         //header
            table2.AppendChild(tBody);                              //header
            HtmlElement tr1 = doc.CreateElement("tr");              //row-over all th-elements
            tBody.AppendChild(tr1);                                 //row-over all th-elements
            
            // The two channel check cells sit side by side in that single row.
            Html.CreateCheckTD(doc, tr1, "cleanCh1");
            Html.CreateCheckTD(doc, tr1, "cleanCh2");

            Html.EmptyLine(doc);  //to seperate html-Tables -> <p/>
            Html.EmptyLine(doc);  //to seperate html-Tables -> <p/>
        }

        /// <summary>
        /// ISM Sensor Alarm
        /// </summary>
        private void HtmlISMSensorAlarm(HtmlDocument doc)       //main sub
        {
            // The alarm table header has four single cells, followed by the ISM alarm caption
            // created with the argument 4, which sits over the check-box columns.
            HtmlElement table = Html.CreateTable(doc, tabPage14.Text.ToString());   // Alarm ISM Sensor
            HtmlElement thead = Html.CreateTableHeadWithSingleRow(doc, table);      // table head
            Html.CreateTextTH(doc, thead).InnerText = label145.Text.ToString();
            Html.CreateTextTH(doc, thead).InnerText = label66.Text.ToString();
            Html.CreateTextTH(doc, thead).InnerText = label158.Text.ToString();
            Html.CreateTextTH(doc, thead).InnerText = label64.Text.ToString();
            Html.CreateTextTH(doc, thead, 4).InnerText = groupBox62.Text.ToString();//ISM Alarm

            // The channel block below repeats once for each channel, so a device without a second
            // channel gets only channel 1's rows.
            int nChannelCount = 2;
            if (!HasChannel2())
                nChannelCount = 1;

            for (int i = 0; i < nChannelCount; i++)
            {
                // This is the column-span value for the four text cells of a channel's first row:
                // 10 for newer EEPROM versions and 7 up to TEV_V1.
                uint nColSpan = 10;

                if (m_eTransmitterEepromVer <= TRANSMITTER_EEPROM_VER.TEV_V1)
                    nColSpan = 7;

                HtmlElement tr = Html.CreateTableBodyRow(doc, table);   //first row of body
                HtmlElement tdChannel = Html.CreateTextTD(doc, tr, nColSpan);
                HtmlElement tdRelay = Html.CreateTextTD(doc, tr, nColSpan);
                HtmlElement tdRState = Html.CreateTextTD(doc, tr, nColSpan);
                HtmlElement tdRDelay = Html.CreateTextTD(doc, tr, nColSpan);

                // The caption is the label145 text plus the 1-based channel number; for example, i
                // = 1 appends "2".
                tdChannel.InnerText = string.Format("{0} {1}", label145.Text.ToString(), (i + 1));
                tdRelay.InnerText = Helper.GetEnabledControlText(this, string.Format("alarmCh{0}Relay", i + 1));
                tdRState.InnerText = Helper.GetEnabledControlText(this, string.Format("alarmCh{0}RState", i + 1));
                tdRDelay.InnerText = Helper.GetEnabledControlText(this, string.Format("alarmCh{0}RDelay", i + 1));

                // The remaining alarm check boxes follow two per row under names "ch{n}Alarm…".
                // The first two share a row with the four text cells.
                Html.CreateCheckTD(doc, tr, string.Format("ch{0}AlarmSensorDisconnected", i + 1));
                Html.CreateCheckTD(doc, tr, string.Format("ch{0}AlarmCIP", i + 1));

                tr = Html.CreateTableBodyRow(doc, table);     //second row
                Html.CreateCheckTD(doc, tr, string.Format("ch{0}AlarmSIP", i + 1));
                Html.CreateCheckTD(doc, tr, string.Format("ch{0}AlarmDLI", i + 1));

                tr = Html.CreateTableBodyRow(doc, table);     //3rd row
                Html.CreateCheckTD(doc, tr, string.Format("ch{0}AlarmAct", i + 1)); // Autoclave
                Html.CreateCheckTD(doc, tr, string.Format("ch{0}AlarmTtm", i + 1)); // Total time monitor

                tr = Html.CreateTableBodyRow(doc, table);     //4th row
                Html.CreateCheckTD(doc, tr, string.Format("ch{0}AlarmClave", i + 1));
                Html.CreateCheckTD(doc, tr, string.Format("ch{0}AlarmRgDiagnostics", i + 1));   // Diagnosis                

                tr = Html.CreateTableBodyRow(doc, table);     //5th row
                Html.CreateCheckTD(doc, tr, string.Format("ch{0}AlarmRrDiagnostics", i + 1));   // Diagnosis
                Html.CreateCheckTD(doc, tr, string.Format("ch{0}AlarmCondDrySensor", i + 1));

                tr = Html.CreateTableBodyRow(doc, table);     //6th row
                Html.CreateCheckTD(doc, tr, string.Format("ch{0}AlarmCondSensorShorted", i + 1));
                Html.CreateCheckTD(doc, tr, string.Format("ch{0}AlarmCondCDeviation", i + 1));

                // A new row is opened before the version test, so the O3 check box further down
                // always has a row to go into.
                tr = Html.CreateTableBodyRow(doc, table);     //7th row
                if (m_eTransmitterEepromVer >= TRANSMITTER_EEPROM_VER.TEV_V2)
                {
                    Html.CreateCheckTD(doc, tr, string.Format("ch{0}AlarmProcessTemperature", i + 1));
                    Html.CreateCheckTD(doc, tr, string.Format("ch{0}AlarmSensorFault", i + 1));

                    tr = Html.CreateTableBodyRow(doc, table);     //8th row
                    Html.CreateCheckTD(doc, tr, string.Format("ch{0}AlarmShelfLifeExpired", i + 1));
                    Html.CreateCheckTD(doc, tr, string.Format("ch{0}AlarmMeasurementDiagnostics", i + 1));

                    tr = Html.CreateTableBodyRow(doc, table);     //9th row
                    Html.CreateCheckTD(doc, tr, string.Format("ch{0}AlarmElectronicsTemperature", i + 1));
                }
                // The O3 check box lands in whichever row is current. With TEV_V2 or later it
                // joins ElectronicsTemperature in the ninth row; otherwise it sits alone in the
                // seventh.
                Html.CreateCheckTD(doc, tr, string.Format("ch{0}AlarmO3San", i + 1));     // O3

                // A row of two empty text cells separates one channel's block from the next.
                tr = Html.CreateTableBodyRow(doc, table);     //Last empty rows
                Html.CreateTextTD(doc, tr).InnerText = "";
                Html.CreateTextTD(doc, tr).InnerText = "";
            }

            Html.EmptyLine(doc);  //to seperate html-Tables -> <p/>
            Html.EmptyLine(doc);  //to seperate html-Tables -> <p/>

            // Table 2
            string[,] multiString = new string[3, 4];    //3 Row, 4 Col

            // The second table lists the hold-relay action per channel in 3 rows × 4 columns. With
            // one channel, row 2 keeps only its caption.
            multiString[0, 0] = label145.Text.ToString();
            multiString[0, 1] = label67.Text.ToString();    // Action
            multiString[0, 2] = label550.Text.ToString();   // Action state
            multiString[0, 3] = label65.Text.ToString();    // Reaction delay

            multiString[1, 0] = cleanCh1.Text.ToString();
            multiString[2, 0] = cleanCh2.Text.ToString();            

            nChannelCount = 2;
            if (!HasChannel2())
                nChannelCount = 1;
            for (int i = 0; i < nChannelCount; i++)
            {
                // Channel n reads "alarmCh{n}HoldRelay", "alarmCh{n}HoldRState" and
                // "alarmCh{n}HoldRDelay".
                multiString[i + 1, 1] = Helper.GetEnabledControlText(this, string.Format("alarmCh{0}HoldRelay", i + 1));
                multiString[i + 1, 2] = Helper.GetEnabledControlText(this, string.Format("alarmCh{0}HoldRState", i + 1));
                multiString[i + 1, 3] = Helper.GetEnabledControlText(this, string.Format("alarmCh{0}HoldRDelay", i + 1));
            }
            // The title joins the ISM alarm tab caption with the hold-relay group caption.
            Html.ComposeTable(doc, multiString, string.Format("{0} - {1}", tabPage14.Text.ToString(), Ch1ISMHoldRelayGroup.Text.ToString()));//ISM Sensor Table
            Html.EmptyLine(doc);
            Html.EmptyLine(doc);
        }

        /// <summary>
        /// ISM Setup
        /// </summary>
        private void HtmlISMSetup(HtmlDocument doc)     //main sub
        {
            // pH table
            HtmlISMSetup_pH(doc);
            // The ISM setup sub-methods add no spacing themselves, so this caller puts two empty
            // lines after each of the five tables and keeps them in this fixed order.
            Html.EmptyLine(doc);
            Html.EmptyLine(doc);

            HtmlISMSetup_Cond1W(doc);
            Html.EmptyLine(doc);
            Html.EmptyLine(doc);

            HtmlISMSetup_Cond(doc);
            Html.EmptyLine(doc);
            Html.EmptyLine(doc);

            HtmlISMSetup_O3(doc);
            Html.EmptyLine(doc);
            Html.EmptyLine(doc);

            HtmlISMSetup_1WO2(doc);
            Html.EmptyLine(doc);
            Html.EmptyLine(doc);
        }

        // Html setup for pH
        protected virtual void HtmlISMSetup_pH(HtmlDocument doc)
        {
            // The table has ten columns up to TEV_V1 and eleven otherwise.
            string[,] multiString;

            // 9: columns up to Dynamic Delay(Transmitter EEPROM version : V1.00)
            // 11: CIP/SIP cycle time added(Transmitter EEPROM version : V2.00 or later)
            if (m_eTransmitterEepromVer <= TRANSMITTER_EEPROM_VER.TEV_V1)
            {
                multiString = new string[3, 10];
            }
            else
            {
                multiString = new string[3, 11];                                
            }            

            // In the 10-column case only indexes 0–8 are ever filled, so column 9 stays null in
            // every row.
            multiString[0, 0] = label145.Text.ToString();       // Setting
            multiString[0, 1] = label649.Text.ToString();       // CIP Max Counter(pH)
            multiString[0, 2] = label642.Text.ToString();       // Max.CIP Temperature Setting
            multiString[0, 3] = label646.Text.ToString();       // SIP Max Counter(pH)
            multiString[0, 4] = label650.Text.ToString();       // Max.SIP Temperature Setting
            multiString[0, 5] = label72.Text.ToString();        // SAN Max Counter
            multiString[0, 6] = label73.Text.ToString();        // TTM Initial counter(days)
            multiString[0, 7] = label636.Text.ToString();       // AUT Initial Counter
            multiString[0, 8] = label635.Text.ToString();       // Dynamic Delay

            // Indexes 9 and 10 are written only for TEV_V2 or later. Index 10 does not exist in
            // the 10-column array, so this test must never admit a version that got that width.
            if (m_eTransmitterEepromVer >= TRANSMITTER_EEPROM_VER.TEV_V2)
            {
                multiString[0, 9] = label283.Text.ToString();   // CIP Cycle Time(pH) 
                multiString[0, 10] = label284.Text.ToString();  // SIP Cycle Time(pH)
            }            

            multiString[1, 0] = cleanCh1.Text.ToString();
            multiString[2, 0] = cleanCh2.Text.ToString();

            // The loop always reads two channels, with no HasChannel2 check. For example, i = 0
            // reads "ch1pHCIPMax" through "ch1pHDLI".
            for (int i = 0; i < 2; i++)
            {
                multiString[i + 1, 1] = Helper.GetEnabledControlText(this, string.Format("ch{0}pHCIPMax", i + 1));
                multiString[i + 1, 2] = Helper.GetEnabledControlText(this, string.Format("ch{0}pHCIPTemp", i + 1));
                multiString[i + 1, 3] = Helper.GetEnabledControlText(this, string.Format("ch{0}pHSIPMax", i + 1));
                multiString[i + 1, 4] = Helper.GetEnabledControlText(this, string.Format("ch{0}pHSIPTemp", i + 1));
                multiString[i + 1, 5] = Helper.GetEnabledControlText(this, string.Format("ch{0}pHClaveMax", i + 1));
                multiString[i + 1, 6] = Helper.GetEnabledControlText(this, string.Format("ch{0}pHTTMInitial", i + 1));
                multiString[i + 1, 7] = Helper.GetEnabledControlText(this, string.Format("ch{0}pHACTInitial", i + 1));
                multiString[i + 1, 8] = Helper.GetEnabledControlText(this, string.Format("ch{0}pHDLI", i + 1));

                if (m_eTransmitterEepromVer >= TRANSMITTER_EEPROM_VER.TEV_V2)
                {
                    multiString[i + 1, 9] = Helper.GetEnabledControlText(this, string.Format("ch{0}pHCIPDurationTime", i + 1));
                    multiString[i + 1, 10] = Helper.GetEnabledControlText(this, string.Format("ch{0}pHSIPDurationTime", i + 1));
                }                
            }

            // The title joins the ISM setup tab caption with the pH tab caption. Like the other
            // ISM setup tables, it ends without empty lines.
            Html.ComposeTable(doc, multiString, string.Format("{0} - {1}", tabPage33.Text.ToString(), tabPage49.Text.ToString())); //3W-O2 - pH
        }

        // Html setup for 3W Conductivity
        protected virtual void HtmlISMSetup_Cond1W(HtmlDocument doc)
        {
            // Five rows are allocated but only rows 0–2 are written, so rows 3 and 4 stay null.
            string[,] multiString;

            if (m_eTransmitterEepromVer <= TRANSMITTER_EEPROM_VER.TEV_V1)
            {
                multiString = new string[5, 5];
            }
            else
            {
                multiString = new string[5, 7];                
            }     

            multiString[0, 0] = label145.Text.ToString();
            multiString[0, 1] = label658.Text.ToString();   // CIP Max Counter(Con.)
            multiString[0, 2] = label653.Text.ToString();   // Max.CIP Temperature setting
            multiString[0, 3] = label656.Text.ToString();   // SIP Max Counter(Con.)
            multiString[0, 4] = label659.Text.ToString();   // Max.SIP Temperature Setting

            // The wider array is chosen for any version above TEV_V1, but the two cycle-time
            // columns are filled only on exact equality with TEV_V003. Any other newer version
            // leaves columns 5 and 6 null in every row.
            if (m_eTransmitterEepromVer == TRANSMITTER_EEPROM_VER.TEV_V003)
            {      
                multiString[0, 5] = label285.Text.ToString();   // CIP Cycle Time(Con.) 
                multiString[0, 6] = label286.Text.ToString();   // SIP Cycle Time(Con.)
            }

            multiString[1, 0] = cleanCh1.Text.ToString();
            multiString[2, 0] = cleanCh2.Text.ToString();

            for (int i = 0; i < 2; i++)
            {
                // Channel n reads "ch{n}Cond1WCIPMax", "ch{n}Cond1WCIPTemp", "ch{n}Cond1WSIPMax"
                // and "ch{n}Cond1WSIPTemp".
                multiString[i + 1, 1] = Helper.GetEnabledControlText(this, string.Format("ch{0}Cond1WCIPMax", i + 1));
                multiString[i + 1, 2] = Helper.GetEnabledControlText(this, string.Format("ch{0}Cond1WCIPTemp", i + 1));
                multiString[i + 1, 3] = Helper.GetEnabledControlText(this, string.Format("ch{0}Cond1WSIPMax", i + 1));
                multiString[i + 1, 4] = Helper.GetEnabledControlText(this, string.Format("ch{0}Cond1WSIPTemp", i + 1));

                if (m_eTransmitterEepromVer == TRANSMITTER_EEPROM_VER.TEV_V003)
                {
                    multiString[i + 1, 5] = Helper.GetEnabledControlText(this, string.Format("ch{0}Cond1WCIPDurationTime", i + 1));
                    multiString[i + 1, 6] = Helper.GetEnabledControlText(this, string.Format("ch{0}Cond1WSIPDurationTime", i + 1));
                }
            }

            // The second part of the title comes from message_translation under "Message92", not
            // from a control caption.
            Html.ComposeTable(doc, multiString, string.Format("{0} - {1}", tabPage33.Text.ToString(), message_translation["Message92"]));//3W-O2 - 3-Wire Conductivity
        }

        // Html setup for Conductivity
        protected virtual void HtmlISMSetup_Cond(HtmlDocument doc)
        {
            // This table has the same 5-row shape as the 3-wire one, with rows 3 and 4 never
            // written, and a fixed six columns with no version branch.
            string[,] multiString = new string[5, 6];

            multiString[0, 0] = label145.Text.ToString();
            multiString[0, 1] = label738.Text.ToString();   // Sanitation Day(Cond.)
            multiString[0, 2] = label679.Text.ToString();   // CIP Max Counter(Cond.)
            multiString[0, 3] = label725.Text.ToString();   // SIP Max Counter(Cond.)
            multiString[0, 4] = label739.Text.ToString();   // Value Not Full Scale(Cond.)
            multiString[0, 5] = label663.Text.ToString();   // Max.SIP Temperature Document(Cond.)

            multiString[1, 0] = cleanCh1.Text.ToString();
            multiString[2, 0] = cleanCh2.Text.ToString();

            for (int i = 0; i < 2; i++)
            {
                // The order of these five lookups, ending with "ch{n}CondCalInterval", decides
                // under which row-0 header each value appears.
                multiString[i + 1, 1] = Helper.GetEnabledControlText(this, string.Format("ch{0}CondCIPMax", i + 1));
                multiString[i + 1, 2] = Helper.GetEnabledControlText(this, string.Format("ch{0}CondCIPTemp", i + 1));
                multiString[i + 1, 3] = Helper.GetEnabledControlText(this, string.Format("ch{0}CondSIPMax", i + 1));
                multiString[i + 1, 4] = Helper.GetEnabledControlText(this, string.Format("ch{0}CondSIPTemp", i + 1));
                multiString[i + 1, 5] = Helper.GetEnabledControlText(this, string.Format("ch{0}CondCalInterval", i + 1));
            }
            // The second part of the title comes from message_translation under "Message93".
            Html.ComposeTable(doc, multiString, string.Format("{0} - {1}", tabPage33.Text.ToString(), message_translation["Message93"]));//3W-O2 - Conductivity
        }

        // Html setup for O3
        protected virtual void HtmlISMSetup_O3(HtmlDocument doc)
        {
            // Seven fixed columns hold the O3 counters, concentrations and cycle time. Rows 3 and
            // 4 stay null, as in the conductivity tables.
            string[,] multiString = new string[5, 7];

            multiString[0, 0] = label145.Text.ToString();
            multiString[0, 1] = label685.Text.ToString();   // SAN Max Counter(O3)
            multiString[0, 2] = label680.Text.ToString();   // TTM Initial counter(days)
            multiString[0, 3] = label637.Text.ToString();   // AUT Initial Counter
            multiString[0, 4] = label633.Text.ToString();   // O3 conc. setting mg/L)
            multiString[0, 5] = label632.Text.ToString();   // O3 Conc control for start value mg/L
            multiString[0, 6] = label687.Text.ToString();   // INT Ozone cycle time(sec)

            multiString[1, 0] = cleanCh1.Text.ToString();
            multiString[2, 0] = cleanCh2.Text.ToString();

            for (int i = 0; i < 2; i++)
            {
                // Both channels are read regardless of HasChannel2. For example, i = 1 reads
                // "ch2O3SANMax" through "ch2O3SanCycle".
                multiString[i + 1, 1] = Helper.GetEnabledControlText(this, string.Format("ch{0}O3SANMax", i + 1));
                multiString[i + 1, 2] = Helper.GetEnabledControlText(this, string.Format("ch{0}O3TTMInitial", i + 1));
                multiString[i + 1, 3] = Helper.GetEnabledControlText(this, string.Format("ch{0}O3ACTInitial", i + 1));
                multiString[i + 1, 4] = Helper.GetEnabledControlText(this, string.Format("ch{0}O3Conc", i + 1));
                multiString[i + 1, 5] = Helper.GetEnabledControlText(this, string.Format("ch{0}O3ConcMin", i + 1));
                multiString[i + 1, 6] = Helper.GetEnabledControlText(this, string.Format("ch{0}O3SanCycle", i + 1));
            }
            // The method ends without empty lines; the spacing after this table is added by
            // HtmlISMSetup.
            Html.ComposeTable(doc, multiString, string.Format("{0} - {1}", tabPage33.Text.ToString(), tabPage50.Text.ToString()));//3W-O2 - O3
        }
    }
}
