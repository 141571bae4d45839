using System;

namespace PelroTra.M400G2ISM
{
    public partial class Model
    {
        /// <summary>
        /// These are public const fields, so the compiler copies their values into every assembly
        /// that reads them. After changing any value here, rebuild those assemblies as well, or
        /// they keep the old number.
        /// </summary>
        public const int OFF_STATE = 0;
        public const int ON_STATE = 1;
        /// <summary>
        /// The number of calibration segments for TOC, used as a count. Valid indexes run from 0 to
        /// 2.
        /// </summary>
        public const int TOC_MAX_NUM_CAL_SEG = 3;

        /// <summary>
        /// Both invalid-reading markers are whole numbers that a float holds exactly, so a marker
        /// stored in a float field compares equal to these constants without rounding.
        /// </summary>
        public const float INVALID_TEMP_MAX = 350000.0f;
        public const float INVALID_COND_RES = 100000000.0f;

        ///////////////////////////////////////////////////////////////////////////////////////
        // SB Board version 1.2 and higher has a second RS485 port for Turbidity sensor.
        // "D1" is shown in the display for inferring second sensor is turbidity sensor.
        public const int SENSOR_SECOND_TYPE_RS485_TURB_D1 = 1; //true or false

        ////////////////////////////////////////////////////////////////////////////////////
        // Constant define for model number
        public const int O2_LOW_QUADALOR_MODEL_NUMBER = 210;

        public const int MAX_SINGLECHAN_MEANUM = 4;

        public const int MAX_CONF_1CHAN_DESCRIPTOR = 8;
        public const int MAX_CONF_SP = 6;
        public const int MAX_CONF_FAVITEM = 4;

        /// <summary>
        /// Arrays sized per board take their length from this value, so it has to cover the largest
        /// board count any supported board layout reports.
        /// </summary>
        public const int MAX_CONF_BOARD = 3; // it's compatible to both TBtrans(ver1.0), SBBoard(ver1.1)

        /// <summary>
        /// Sensor channels per board and device channels per board are counted separately, so a
        /// board can carry more AO, DIO or relay channels than sensor channels.
        /// </summary>
        public const int MAX_CONF_SENSOR_CHAN = 2;
        public const int MAX_CONF_BOARD_DEV_CHAN = 3;       //add for AO/DIO/ and relay compatible

        public const int MAX_CONF_INTCOM = 1;
        /// <summary>
        /// This is tied to MAX_CONF_BOARD rather than written as its own literal, so it is 3 today
        /// and follows the board count whenever that changes.
        /// </summary>
        public const int MAX_CONF_BOARD_ONE_INTCOM = MAX_CONF_BOARD;

        public const int MAX_1CHAN_DESCRIPTOR = 8;

        //////////////////////////////////////////////////////////////////
        // TOC

        public const int IS_SUPPORT_TOC = 0;
        public const int MAX_CUSTOM_FILTERPOINT = 60;

        public const int TOTAL_SENSORTYPE = 22;//21 +1(toc_nc)

        public const int MAX_SENSORALARM_EVENT_BYTE = 8;

        public const int BUFFERSIZE = 63;	//12 * 5 + 3;

        public const int MAX_STRLEN_GEUSER_CODE = 8;
        public const int MAX_STRLEN_USERID = 8;
        public const int MAX_STRLEN_PASSWORD = 8;

        public const int MAX_STRLEN_SWVER = 11;	// add 2 byte for pic version
        public const int MAX_STRLEN_HWVER = 11;

        public const int MAX_STRLEN_SN = 10;	//8888-88888 = 10 chars
        public const int MAX_STRLEN_PN = 8;		// 8 chars max
        public const int MAX_STRLEN_SENSORSN = 15;	//8888-8888888 = 15 chars
        public const int MAX_STRLEN_SENSORNAME = 16;
        public const int MAX_STRLEN_ORDERNO = 8;

        ////////////////////////////////////////////////////////////////////
        // Channel String
        public const int MAX_STRLEN_CHANDESC = 6;

        //////////////////////////////////////////////////////////////////
        // concentration string
        public const int MAX_CONCUNIT_DSCRPLEN = 6;	// %,ppb,ppm,DO%,mbar ..

        //////////////////////////////////////////////////////////////////
        // temperature string
        public const int MAX_TBDUNIT_DSCRPLEN = 6;	// C or F

        //////////////////////////////////////////////////////////////////
        // 4-20mA string
        public const int MAX_4_20mAUNIT_DSCRPLEN = 6;

        //////////////////////////////////////////////////////////////////
        // tag string
        public const int MAX_STRLEN_TAG = 12;		// have a null byte at last



        ////////////////////////////////////////////////////////////////
        // HART Variables
        public const int MAX_STRLEN_HAERT_LONGTAG = 31;
        public const int MAX_STRLEN_HAERT_MESSAGE = 23;
        public const int MAX_STRLEN_HAERT_TAG = 7;                // 6 char max + 1 null = 7
        public const int MAX_STRLEN_HAERT_DESCRIPTOR = 11;    // 10 char max + 1 null = 11





        /// <summary>
        /// Material names have a fixed length of 8, the same as the part-number and order-number
        /// fields.
        /// </summary>
        public const int MAX_STRLEN_INNER_MATERIAL = 8;
        public const int MAX_STRLEN_OUTER_MATERIAL = 8;
        public const int MAX_STRLEN_FIT_MATERIAL = 8;

        public const int MAX_STRLEN_OPTO2_DATE = 8;
        public const int MAX_STRLEN_OPTO2_TIME = 5;
        public const int MAX_STRLEN_CO2HI_DATE = 8;
        public const int MAX_STRLEN_CO2HI_TIME = 5;
        public const int MAX_STRLEN_TRB_DATE = 8;
        public const int MAX_STRLEN_TRB_TIME = 5;

        public const int MAX_STRLEN_OPTO2_OP_TIME = 7;
        public const int MAX_STRLEN_TRB_OP_TIME = 7;

        public const int MAX_STRLEN_BOARD_SN = 16;
        public const int MAX_STRLEN_BOARD_PN = 10;	// "13129-1033 = 10 chars"
        public const int MAX_STRLEN_TRANS_PN = 8;


        //////////////////////////////////////
        // Conductivity Resistance Cal Data
        public const int MAX_STRLEN_CONDRS_USERID = 6;
        public const int MAX_STRLEN_EEPROM_VER = 4;

        //////////////////////////////////////
        // concentration Curve table
        public const int MAX_CONCCURVETABLE_GRIDVALUE = 35;	//Odo Continuous: 35 points , Odo Banner 20

        //////////////////////////////////////
        // Log Book
        public const int MAX_GELOG_INFOITEM = 4;

        //////////////////////////////////////
        // TOC
        public const int MAX_STRLEN_TOC_C1_SERIAL_NUM = 10;
        public const int MAX_STRLEN_TOC_C2_SERIAL_NUM = 10;
        public const int MAX_STRLEN_TOC_FLOW_SERIAL_NUM = 10;
        public const int MAX_STRLEN_TOC_DCS_SW_VER = 4;
        public const int MAX_STRLEN_TOC_LOTNUM = 14;

        //////////////////////////////////////
        // toc tunable diode laser
        public const int MAX_STRLEN_DSPTITLE = 6;

        //////////////////////////////////////
        // TDL(Tunable Diode Laser)
        public const int MAX_STRLEN_TDL_OP_TIME = 7;
        public const int MAX_STRLEN_TDL_DATE = 8;
        public const int MAX_STRLEN_TDL_TIME = 5;
        public const int MAX_STRLEN_TDL_GAS_NAME = 3;

        /////////////////////////////////////
        // HART Items
        public const int MAX_CONF_AOUT = 4;
        /// <summary>
        /// The HART item counts below fix how many entries of each kind the model holds, and an
        /// index must stay below the matching maximum.
        /// </summary>
        public const int MAX_CONF_MEASUREMENT = 8;
        public const int MAX_CONF_RELAY = 4;
        public const int MAX_CONF_DIGITALINPUT = 2;
        public const int MAX_CONF_PID = 1;	// add PID Control Variable for HART


        // string for reply message
        private const int MAX_MESSAGE_EACH_PAGE = 23;

        private const int _EEPROM_ADDR = 0;

        /// <summary>
        /// Creates the shared instance on the first call, and every later call returns that same
        /// object, so settings written through it are seen by every caller.
        /// </summary>
        public static Model GetInstance()
        {
            if (m_Instance == null)
            {
                m_Instance = new Model();
            }
            return m_Instance;
        }
    }
}
