using System;
using System.Windows.Forms;

namespace PelroTra.LANVETIA
{
    public partial class Model
    {
        public const int OFF_STATE = 0;
        public const int ON_STATE = 1;
        public const int TOC_MAX_NUM_CAL_SEG = 3; 
        /// <summary>
        /// Temperature marker for an invalid reading; compare against this value rather than
        /// treating it as a real measurement.
        /// </summary>
        public const float INVALID_TEMP_MAX = 350000;
        /// <summary>
        /// Conductivity resistance marker for an invalid reading, used the same way as the
        /// temperature marker above.
        /// </summary>
        public const float INVALID_COND_RES = 100000000;

        public const int SENSOR_SECOND_TYPE_RS485_TURB_D1 = 1;

        public const int O2_LOW_QUADALOR_MODEL_NUMBER = 210;
        /// <summary>
        /// Keep equal to RTUScreen.MeaUnitNum; the comment beside this line ties the two together,
        /// so changing only one side breaks that pairing.
        /// </summary>
        public const int MAX_SINGLECHAN_MEANUM = 4; // must be same as RTUScreen.MeaUnitNum
        public const int MAX_CONF_1CHAN_DESCRIPTOR = 8;

        public const int MAX_CONF_SP = 6;
        public const int MAX_CONF_FAVITEM = 4;
        public const int MAX_CONF_BOARD = 3;
        public const int MAX_CONF_SENSOR_CHAN = 2;

        public const int MAX_CONF_BOARD_DEV_CHAN = 3;
        public const int MAX_CONF_INTCOM = 1;
        public const int MAX_CONF_BOARD_ONE_INTCOM = 3;

        public const int MAX_1CHAN_DESCRIPTOR = 8;
        public const int IS_SUPPORT_TOC =0;
        public const int MAX_CUSTOM_FILTERPOINT = 60;
        public const int TOTAL_SENSORTYPE =22;
        /// <summary>
        /// 8 bytes hold 64 sensor alarm event bits (64 / 8 = 8), the slice stored per event log
        /// entry.
        /// </summary>
        public const int MAX_SENSORALARM_EVENT_BYTE =8; // 64/8, EVENT LOG에 저장되는 슬라이스 바이트.
        // These values are also used in RTU Unit
        public const int BUFFERSIZE = 63;           // 부팅로그 최대 문자열 버퍼 크기
        public const int MAX_STRLEN_GEUSER_CODE = 8;     // G.E. User Code
        public const int MAX_STRLEN_USERID = 8;     // 로그인 사용자 ID
        public const int MAX_STRLEN_PASSWORD = 8;   // 로그인 사용자 Password
        public const int MAX_STRLEN_SWVER = 11;     // Software Version
        public const int MAX_STRLEN_HWVER = 11;     // Hardware Version
        /// <summary>
        /// Ten characters, laid out as the four-two-two-two groups shown in the trailing comment.
        /// </summary>
        public const int MAX_STRLEN_SN = 10;        // Serial Number (aaaabbccdd)
        public const int MAX_STRLEN_PN = 8;         // Part Number (aaaabbcc)
        public const int MAX_STRLEN_SENSORSN = 15;  // SensorSerialNo
        public const int MAX_STRLEN_SENSORNAME = 16;// SensorName, Ph, DO as following...
        public const int MAX_STRLEN_ORDERNO = 8;    // OrderNumber
        public const int MAX_STRLEN_CHANDESC = 6;   // Channel Descriptor
        public const int MAX_CONCUNIT_DSCRPLEN = 6; // eg, #FF/cm
        public const int MAX_TBDUNIT_DSCRPLEN = 6;  // eg, NTU
        public const int MAX_4_20mAUNIT_DSCRPLEN = 6;
        public const int MAX_STRLEN_TAG = 12;       // 장비 태그명

        // ContactSensor Data File에서 대다수의 문자열 버퍼는 아래의 두가지 경우에만 해당함.
        // - 전극 OEM사 정보.
        // - Optical Sensor Date/Time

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

        // ControlBoard Data File의 세부 항목
        public const int MAX_STRLEN_BOARD_SN = 16;  // Control Board Serial No
        public const int MAX_STRLEN_BOARD_PN = 10;  // Control Board Part No
        public const int MAX_STRLEN_TRANS_PN = 8;  // Transmitter Part No

        public const int MAX_STRLEN_CONDRS_USERID = 6;  // ConductivityHelper의 접근 암호

        public const int MAX_STRLEN_EEPROM_VER = 4; // ContactSensor, ControlBoad의 EEPROM Version

        public const int MAX_CONCCURVETABLE_GRIDVALUE = 35;
        public const int MAX_GELOG_INFOITEM = 4;
        public const int MAX_STRLEN_TOC_C1_SERIAL_NUM = 10;
        public const int MAX_STRLEN_TOC_C2_SERIAL_NUM = 10;
        public const int MAX_STRLEN_TOC_FLOW_SERIAL_NUM = 10;
        public const int MAX_STRLEN_TOC_DCS_SW_VER = 4;
        public const int MAX_STRLEN_TOC_LOTNUM = 14;
        public const int MAX_STRLEN_DSPTITLE = 6;

        // can2날짜 추가 (tddl  instrument 진단시 날짜 확인용)
        public const int MAX_STRLEN_TDL_OP_TIME = 7;
        public const int MAX_STRLEN_TDL_DATE = 8;
        public const int MAX_STRLEN_TDL_TIME = 5;
        public const int MAX_STRLEN_TDL_GAS_NAME = 3;
        //HARTCLIENT
        public const int MAX_STRLEN_HAERT_LONGTAG = 31;
        public const int MAX_STRLEN_HAERT_MESSAGE = 23;
        public const int MAX_STRLEN_HAERT_TAG = 7;
        public const int MAX_STRLEN_HAERT_DESCRIPTOR = 11;
        public const int MAX_CONF_AOUT = 4;
        public const int MAX_CONF_MEASUREMENT = 8;
        public const int MAX_CONF_RELAY = 4;
        public const int MAX_CONF_DIGITALINPUT = 2;
        public const int MAX_CONF_PID = 1;


        /// <summary>
        /// Private constants, visible only inside Model.
        /// </summary>
        const int MAX_MESSAGE_EACH_PAGE = 23;
        const int _EEPROM_ADDR = 0;

        /// <summary>
        /// Returns the one shared Model, creating it on first call; later calls return that same
        /// object. The null check and assignment are not locked, so two threads calling at once on
        /// first use could each create an instance.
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
