/*
 * Collects the fixed limits and constant values used by the Model class: counts that size
 * configuration tables for boards, channels, outputs, relays and set points, maximum character
 * lengths for text fields, and two float limit values. Being const, these values are compiled into
 * each place that reads them, so changing one needs those places rebuilt. GetInstance hands out
 * one shared Model, creating it on the first call.
 */
using PelroTra.Common;

namespace PelroTra.M400G2FF
{
    public partial class Model
    {
        //const defines
        public const int OFF_STATE = 0;
        public const int ON_STATE = 1;
        public const int TOC_MAX_NUM_CAL_SEG = 3;

        /// <summary>
        /// Both float values are exactly representable in single precision, since 350000 and
        /// 100000000 need fewer than 24 significant bits, so comparisons against them lose nothing
        /// to rounding.
        /// </summary>
        public const float INVALID_TEMP_MAX = 350000;
        public const float INVALID_COND_RES = 100000000;

        public const int SENSOR_SECOND_TYPE_RS485_TURB_D1 = 1;

        public const int O2_LOW_QUADALOR_MODEL_NUMBER = 210;

        public const int MAX_SINGLECHAN_MEANUM = 4;

        public const int MAX_CONF_1CHAN_DESCRIPTOR = 8;
        public const int MAX_CONF_SP = 6;
        public const int MAX_CONF_FAVITEM = 4;

        public const int MAX_CONF_BOARD = 3;
        public const int MAX_CONF_SENSOR_CHAN = 2;
        public const int MAX_CONF_BOARD_DEV_CHAN = 3;

        public const int MAX_CONF_INTCOM = 1;
        public const int MAX_CONF_BOARD_ONE_INTCOM = 3;

        public const int MAX_1CHAN_DESCRIPTOR = 8;

        /// <summary>
        /// IS_SUPPORT_TOC is an int const rather than a bool, so a test such as IS_SUPPORT_TOC != 0
        /// is decided at compile time while it stays 0.
        /// </summary>
        public const int IS_SUPPORT_TOC = 0;

        public const int MAX_CUSTOM_FILTERPOINT = 60;

        public const int TOTAL_SENSORTYPE = 22;

        public const int MAX_SENSORALARM_EVENT_BYTE = 8;

        public const int BUFFERSIZE = 63;

        /// <summary>
        /// Character limits for text fields, one constant per field, so each field can be bounded
        /// on its own.
        /// </summary>
        public const int MAX_STRLEN_GEUSER_CODE = 8;
        public const int MAX_STRLEN_USERID = 8;
        public const int MAX_STRLEN_PASSWORD = 8;
        public const int MAX_STRLEN_SWVER = 11;
        public const int MAX_STRLEN_HWVER = 11;
        public const int MAX_STRLEN_SN = 10;
        public const int MAX_STRLEN_PN = 8;
        public const int MAX_STRLEN_SENSORSN = 15;
        public const int MAX_STRLEN_SENSORNAME = 16;
        public const int MAX_STRLEN_ORDERNO = 8;
        public const int MAX_STRLEN_CHANDESC = 6;
        public const int MAX_CONCUNIT_DSCRPLEN = 6;
        public const int MAX_TBDUNIT_DSCRPLEN = 6;
        public const int MAX_4_20mAUNIT_DSCRPLEN = 6;
        public const int MAX_STRLEN_TAG = 12;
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
        public const int MAX_STRLEN_BOARD_PN = 10;
        public const int MAX_STRLEN_TRANS_PN = 8;
        public const int MAX_STRLEN_CONDRS_USERID = 6;
        public const int MAX_STRLEN_EEPROM_VER = 4;
        public const int MAX_CONCCURVETABLE_GRIDVALUE = 35;
        public const int MAX_GELOG_INFOITEM = 4;

        public const int MAX_STRLEN_TOC_C1_SERIAL_NUM = 10;
        public const int MAX_STRLEN_TOC_C2_SERIAL_NUM = 10;
        public const int MAX_STRLEN_TOC_FLOW_SERIAL_NUM = 10;
        public const int MAX_STRLEN_TOC_DCS_SW_VER = 4;
        public const int MAX_STRLEN_TOC_LOTNUM = 14;
        public const int MAX_STRLEN_DSPTITLE = 6;
        public const int MAX_STRLEN_TDL_OP_TIME = 7;
        public const int MAX_STRLEN_TDL_DATE = 8;
        public const int MAX_STRLEN_TDL_TIME = 5;
        public const int MAX_STRLEN_TDL_GAS_NAME = 3;



        public const int MAX_STRLEN_HAERT_LONGTAG = 31;
        public const int MAX_STRLEN_HAERT_MESSAGE = 23;
        public const int MAX_STRLEN_HAERT_TAG = 7;
        public const int MAX_STRLEN_HAERT_DESCRIPTOR = 11;

        //Analog Ouput
        public const int MAX_CONF_AOUT = 4;
        public const int MAX_CONF_MEASUREMENT = 8;
        public const int MAX_CONF_RELAY = 4;
        public const int MAX_CONF_DIGITALINPUT = 2;
        //PID Controller
        public const int MAX_CONF_PID = 1;

        /// <summary>
        /// Private, so only code inside the Model class can read it.
        /// </summary>
        private const int MAX_MESSAGE_EACH_PAGE = 23;

        private const int _EEPROM_ADDR = 0;

        /// <summary>
        /// The first call finds m_Instance null, builds a Model and stores it there, and every
        /// later call returns that same stored object.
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
