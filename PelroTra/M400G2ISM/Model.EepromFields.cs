/*
 * Defines, inside the partial Model class, the byte-address map of a device EEPROM that is laid
 * out as 256-byte pages, with each field written as an offset added to its page's start address.
 * Nearly every page has the same shape: named fields packed from offset 0, a RESERVE member where
 * the unassigned space begins, and a CRC16 member at offset 254 that takes the page's last two
 * bytes. The enum holds start addresses only, so a field's width shows only as the gap to the next
 * member, and any code that reads or writes a field must get its length from elsewhere. A few
 * members are sizes, counts or section indices rather than addresses, and they share the same
 * integer space as the addresses.
 */
using System.Windows.Forms;


namespace PelroTra.M400G2ISM
{
    public partial class Model
    {
        #region EEPROM
        /// <summary>
        /// Members are plain int values, and several of them share a value. _EEPROM_ADDR and
        /// ADDR_PAGE_0_START are both 0, and MAX_LOGBOOKITEM_EACH_PAGE and ADDR_USB_MAIN_UPDATEFLAG
        /// are both 10. C# allows this, but turning such a value back into a name with ToString or
        /// Enum.GetName may return any one of the equal names. Compare and store these as ints
        /// rather than as names. A member must be cast to int before it can be used as an address.
        /// </summary>
        public enum EEPROM_MAINFIELD
        {
            #region EEPROM level
            // EEPROM level
            _EEPROM_ADDR          = 0,
            /// <summary>
            /// CONF_PAGE_SIZE (0x100), EEPROM_PAGE_LOGIC_SIZE and ADDR_PAGE_1_START all equal 256.
            /// Pages 0 to 23, 63, 64 and 65 each start at their page number times 256. For example,
            /// page 10 starts at 10 × 256 = 2560 = 0x0A00, and page 63 at 63 × 256 = 16128 =
            /// 0x3F00.
            /// </summary>
            CONF_PAGE_SIZE        = 0x100,
            /// <summary>
            /// Any offset added to a page start must stay below this size. Data offsets must also
            /// stay below 254, because each page's 16-bit CRC member sits at offset 254 and fills
            /// bytes 254 and 255.
            /// </summary>
            EEPROM_PAGE_LOGIC_SIZE = 256,
            #endregion

            #region      Page Description
            // Page 0 ，【0-255】
            ADDR_PAGE_0_START                  = 0x000,
            /// <summary>
            /// Bytes 0 and 1 of page 0 carry no named field. The two default flags sit 4 bytes
            /// apart, at offsets 2 and 6, so each one spans 4 bytes up to the next member.
            /// </summary>
            ADDR_CAL_DATA_DEFAULT_FLAG         = ADDR_PAGE_0_START + 2,
            ADDR_CONF_DATA_DEFAULT_FLAG        = ADDR_PAGE_0_START + 6,
            /// <summary>
            /// The main and three slave update flags are spaced 3 bytes apart, at offsets 10, 13,
            /// 16 and 19. The HART flag follows at 28, so offsets 22 to 27 (19 + 3 = 22) carry no
            /// name.
            /// </summary>
            ADDR_USB_MAIN_UPDATEFLAG           = ADDR_PAGE_0_START + 10,
            ADDR_USB_SLAVE_S1_UPDATEFLAG       = ADDR_PAGE_0_START + 13,
            ADDR_USB_SLAVE_S2_UPDATEFLAG       = ADDR_PAGE_0_START + 16,
            ADDR_USB_SLAVE_S3_UPDATEFLAG       = ADDR_PAGE_0_START + 19,
            ADDR_USB_SLAVE_HART_UPDATEFLAG     = ADDR_PAGE_0_START + 28,   
            /// <summary>
            /// Each width comes from the next offset. The transmitter SN runs from 43 to 59, which
            /// is 17 bytes, and its PN runs from 60 to 69, which is 10 bytes. Moving or widening a
            /// field means shifting every later offset on the page and keeping the last field clear
            /// of the reserve and the CRC.
            /// </summary>
            ADDR_TRANSMITTER_SN                = ADDR_PAGE_0_START + 43,
            ADDR_TRANSMITTER_PN                = ADDR_PAGE_0_START + 60,
            /// <summary>
            /// The mainboard SN spans 70 to 89 (20 bytes) and its PN spans 90 to 100 (11 bytes), so
            /// both are wider than the transmitter pair above.
            /// </summary>
            ADDR_MAINBOARD_SN                  = ADDR_PAGE_0_START + 70,
            ADDR_MAINBOARD_PN                  = ADDR_PAGE_0_START + 90,
            /// <summary>
            /// This field gets 5 bytes, offsets 101 to 105, before the software version starts at
            /// 106.
            /// </summary>
            ADDR_TRANSMITTER_HART_SHORT_ADDRESS = ADDR_PAGE_0_START + 101,
            /// <summary>
            /// The SW and HW versions get 12 bytes each: 106 to 117 and 118 to 129.
            /// </summary>
            ADDR_MIANBORAD_SW_VERSION          = ADDR_PAGE_0_START + 106,
            ADDR_MIANBORAD_HW_VERSION          = ADDR_PAGE_0_START + 118,
            /// <summary>
            /// The three slave boards repeat one 28-byte block made of a 17-byte SN followed by an
            /// 11-byte PN. Board 1 starts at 130, board 2 at 158 = 130 + 28, and board 3 at 186 =
            /// 158 + 28, so board n's SN sits at 130 + (n − 1) × 28.
            /// </summary>
            ADDR_SLAVEBOARD1_SN                = ADDR_PAGE_0_START + 130,
            ADDR_SLAVEBOARD1_PN                = ADDR_PAGE_0_START + 147,
            ADDR_SLAVEBOARD2_SN                = ADDR_PAGE_0_START + 158,
            ADDR_SLAVEBOARD2_PN                = ADDR_PAGE_0_START + 175,
            ADDR_SLAVEBOARD3_SN                = ADDR_PAGE_0_START + 186,
            ADDR_SLAVEBOARD3_PN                = ADDR_PAGE_0_START + 203,
            /// <summary>
            /// This field takes 4 bytes, 214 to 217. The production flag and calibration default
            /// flag that follow take 2 bytes each, at 218 and 220.
            /// </summary>
            ADDR_EEPROM_VER                    = ADDR_PAGE_0_START + 214,
            ADDR_MAINBOARD_PRODUCTION_FLAG     = ADDR_PAGE_0_START + 218,
            ADDR_CAL_DEFAULT_FLAG              = ADDR_PAGE_0_START + 220,
            /// <summary>
            /// The HART device ID takes 3 bytes, 222 to 224. The watchdog flag after it then spans
            /// 4 bytes, up to 228.
            /// </summary>
            ADDR_HART_DEVICEID                 = ADDR_PAGE_0_START + 222,
            ADDR_WATCHDOG_IGNORE_FLAG          = ADDR_PAGE_0_START + 225,
            /// <summary>
            /// The stack device ID gets 6 bytes (229 to 234) and its software version gets 12 bytes
            /// (235 to 246).
            /// </summary>
            ADDR_FFSTACK_DEV_ID                = ADDR_PAGE_0_START + 229,
            ADDR_FFSTACK_SW_VER                = ADDR_PAGE_0_START + 235,
            /// <summary>
            /// The page 0 reserve is only the 7 bytes 247 to 253, so any new header field has to
            /// take its room from this span.
            /// </summary>
            ADDR_HEADER_RESERVE                = ADDR_PAGE_0_START + 247,
            /// <summary>
            /// The CRC sits at 0 + 254, covering the last two bytes of the header page.
            /// </summary>
            ADDR_HEARDER_CRC16                 = ADDR_PAGE_0_START + 254,

            // Page 1 ，【256-511】
            ADDR_PAGE_1_START                 = 0x0100,
            /// <summary>
            /// Page 1 holds two identical 16-byte groups, each with slope, offset, point 1 and
            /// point 2 at 4-byte steps. The factory group spans 256 to 271 and the actual group
            /// spans 272 to 287. Each actual item therefore sits 16 bytes after its factory twin,
            /// for example slope at 256 and 272.
            /// </summary>
            ADDR_AIN_CAL_DATA_SLOPE_FACTORY   = ADDR_PAGE_1_START + 0,
            ADDR_AIN_CAL_DATA_OFFSET_FACTORY  = ADDR_PAGE_1_START + 4,
            ADDR_AIN_CAL_POINT1_FACTORY       = ADDR_PAGE_1_START + 8,
            ADDR_AIN_CAL_POINT2_FACTORY       = ADDR_PAGE_1_START + 12,
            ADDR_AIN_CAL_DATA_SLOPE_ACTUAL    = ADDR_PAGE_1_START + 16,
            ADDR_AIN_CAL_DATA_OFFSET_ACTUAL   = ADDR_PAGE_1_START + 20,
            ADDR_AIN_CAL_POINT1_ACTUAL        = ADDR_PAGE_1_START + 24,
            ADDR_AIN_CAL_POINT2_ACTUAL        = ADDR_PAGE_1_START + 28,
            /// <summary>
            /// Bytes 288 to 509 are unassigned. The page CRC follows at 510 = 256 + 254.
            /// </summary>
            ADDR_PAGE_1_RESERVE               = ADDR_PAGE_1_START + 32,
            ADDR_PAGE_1_CRC16                 = ADDR_PAGE_1_START + 254,

            // Page 2 ，【512-767】
            ADDR_PAGE_2_START                  = 0x0200,
            /// <summary>
            /// Page 2 repeats page 1's layout of four 4-byte items once per channel. Channel n's
            /// factory slope sits at 512 + (n − 1) × 16, and its actual copy sits 64 bytes later.
            /// For example, the CH3 actual slope is at 512 + 64 + 32 = 608 (0x260), which matches
            /// PAGE_2_START + 96.
            /// </summary>
            ADDR_AOUT_CAL_DATA_CH1_SLOPE_FACTORY    = ADDR_PAGE_2_START + 0,
            ADDR_AOUT_CAL_DATA_CH1_OFFSET_FACTORY   = ADDR_PAGE_2_START + 4,
            ADDR_AOUT_CAL_DATA_CH1_POINT1_FACTORY   = ADDR_PAGE_2_START + 8,
            ADDR_AOUT_CAL_DATA_CH1_POINT2_FACTORY   = ADDR_PAGE_2_START + 12,
            ADDR_AOUT_CAL_DATA_CH2_SLOPE_FACTORY    = ADDR_PAGE_2_START + 16,
            ADDR_AOUT_CAL_DATA_CH2_OFFSET_FACTORY   = ADDR_PAGE_2_START + 20,
            ADDR_AOUT_CAL_DATA_CH2_POINT1_FACTORY   = ADDR_PAGE_2_START + 24,
            ADDR_AOUT_CAL_DATA_CH2_POINT2_FACTORY   = ADDR_PAGE_2_START + 28,
            ADDR_AOUT_CAL_DATA_CH3_SLOPE_FACTORY    = ADDR_PAGE_2_START + 32,
            ADDR_AOUT_CAL_DATA_CH3_OFFSET_FACTORY   = ADDR_PAGE_2_START + 36,
            ADDR_AOUT_CAL_DATA_CH3_POINT1_FACTORY   = ADDR_PAGE_2_START + 40,
            ADDR_AOUT_CAL_DATA_CH3_POINT2_FACTORY   = ADDR_PAGE_2_START + 44,
            ADDR_AOUT_CAL_DATA_CH4_SLOPE_FACTORY    = ADDR_PAGE_2_START + 48,
            ADDR_AOUT_CAL_DATA_CH4_OFFSET_FACTORY   = ADDR_PAGE_2_START + 52,
            ADDR_AOUT_CAL_DATA_CH4_POINT1_FACTORY   = ADDR_PAGE_2_START + 56,
            ADDR_AOUT_CAL_DATA_CH4_POINT2_FACTORY   = ADDR_PAGE_2_START + 60,
            /// <summary>
            /// The actual values start at offset 64, directly after the 4 channels × 16 bytes of
            /// factory values, and they keep the same channel order.
            /// </summary>
            ADDR_AOUT_CAL_DATA_CH1_SLOPE_ACTUAL     = ADDR_PAGE_2_START + 64,
            ADDR_AOUT_CAL_DATA_CH1_OFFSET_ACTUAL    = ADDR_PAGE_2_START + 68,
            ADDR_AOUT_CAL_DATA_CH1_POINT1_ACTUAL    = ADDR_PAGE_2_START + 72,
            ADDR_AOUT_CAL_DATA_CH1_POINT2_ACTUAL    = ADDR_PAGE_2_START + 76,
            ADDR_AOUT_CAL_DATA_CH2_SLOPE_ACTUAL     = ADDR_PAGE_2_START + 80,
            ADDR_AOUT_CAL_DATA_CH2_OFFSET_ACTUAL    = ADDR_PAGE_2_START + 84,
            ADDR_AOUT_CAL_DATA_CH2_POINT1_ACTUAL    = ADDR_PAGE_2_START + 88,
            ADDR_AOUT_CAL_DATA_CH2_POINT2_ACTUAL    = ADDR_PAGE_2_START + 92,
            ADDR_AOUT_CAL_DATA_CH3_SLOPE_ACTUAL     = ADDR_PAGE_2_START + 96,
            ADDR_AOUT_CAL_DATA_CH3_OFFSET_ACTUAL    = ADDR_PAGE_2_START + 100,
            ADDR_AOUT_CAL_DATA_CH3_POINT1_ACTUAL    = ADDR_PAGE_2_START + 104,
            ADDR_AOUT_CAL_DATA_CH3_POINT2_ACTUAL    = ADDR_PAGE_2_START + 108,
            ADDR_AOUT_CAL_DATA_CH4_SLOPE_ACTUAL     = ADDR_PAGE_2_START + 112,
            ADDR_AOUT_CAL_DATA_CH4_OFFSET_ACTUAL    = ADDR_PAGE_2_START + 116,
            ADDR_AOUT_CAL_DATA_CH4_POINT1_ACTUAL    = ADDR_PAGE_2_START + 120,
            ADDR_AOUT_CAL_DATA_CH4_POINT2_ACTUAL    = ADDR_PAGE_2_START + 124,
            /// <summary>
            /// The reserve covers offsets 128 to 253 of the page, which is absolute 640 to 765.
            /// </summary>
            ADDR_PAGE_2_RESERVE                     = ADDR_PAGE_2_START + 128,
            ADDR_PAGE_2_CRC16                       = ADDR_PAGE_2_START + 254,

            // Page 3 ，【768-1023】
            ADDR_PAGE_3_START       = 0x0300,
            /// <summary>
            /// These are eight 2-byte touch values: X0 to X3 at offsets 0 to 6, then Y0 to Y3 at 8
            /// to 14. Each Xn and its Yn are 8 bytes apart.
            /// </summary>
            ADDR_TOUCH_X0           = ADDR_PAGE_3_START + 0,
            ADDR_TOUCH_X1           = ADDR_PAGE_3_START + 2,
            ADDR_TOUCH_X2           = ADDR_PAGE_3_START + 4,
            ADDR_TOUCH_X3           = ADDR_PAGE_3_START + 6,
            ADDR_TOUCH_Y0           = ADDR_PAGE_3_START + 8,
            ADDR_TOUCH_Y1           = ADDR_PAGE_3_START + 10,
            ADDR_TOUCH_Y2           = ADDR_PAGE_3_START + 12,
            ADDR_TOUCH_Y3           = ADDR_PAGE_3_START + 14,
            /// <summary>
            /// Offsets 16 to 253 are free, which is absolute 784 to 1021.
            /// </summary>
            ADDR_PAGE_3_RESERVE     = ADDR_PAGE_3_START + 16,
            ADDR_PAGE_3_CRC16       = ADDR_PAGE_3_START + 254,

            // Page 4 ，【1024-1279】
            ADDR_PAGE_4_START           = 0x0400,
            /// <summary>
            /// The first seven items of page 4 use 16-byte slots; for example, resolution is at
            /// 1024 + 32 = 1056. The channel attribute after them takes only 2 bytes, 112 and 113.
            /// </summary>
            ADDR_MEAS_UNIT_RANGE        = ADDR_PAGE_4_START + 0,
            ADDR_MEAS_UNIT_RANGE_FACTOR = ADDR_PAGE_4_START + 16,
            ADDR_MEAS_RESOLUTION        = ADDR_PAGE_4_START + 32,
            ADDR_MEAS_FILTER            = ADDR_PAGE_4_START + 48,
            ADDR_A_MEAS                 = ADDR_PAGE_4_START + 64,
            ADDR_B_CHANNEL              = ADDR_PAGE_4_START + 80,
            ADDR_B_MEAS                 = ADDR_PAGE_4_START + 96,
            ADDR_CHANNEL_ATTRIBUTE      = ADDR_PAGE_4_START + 112,
            /// <summary>
            /// Free space runs from offset 114 to 253, which is absolute 1138 to 1277.
            /// </summary>
            ADDR_PAGE_4_RESERVE         = ADDR_PAGE_4_START + 114,
            ADDR_PAGE_4_CRC16           = ADDR_PAGE_4_START + 254,

            // Page 5 ，【1280-1535】
            ADDR_PAGE_5_START                   = 0x0500,
            ADDR_CHAN_DESC                      = ADDR_PAGE_5_START + 0,             // [A Tag,B Tag]
            ADDR_CHAN_SENSOR                    = ADDR_PAGE_5_START + 16,            // 传感器参数 [A,B]
            ADDR_CHAN_SENSOR_AUTO_FLAG          = ADDR_PAGE_5_START + 36,            // Auto/Manu Flag [A,B]
            ADDR_MEAS_DISP_MODE                 = ADDR_PAGE_5_START + 38,            // 通道显示的模式参数[A,B]
            ADDR_MEAS_LINE                      = ADDR_PAGE_5_START + 39,            // [A,B]仪表通道显示的单位，比如ph
            /// <summary>
            /// The status, custom filter point and time-region blocks get 16 bytes each, starting
            /// at offsets 47, 63 and 79.
            /// </summary>
            ADDR_MEAS_STATUS                    = ADDR_PAGE_5_START + 47,            // [A, B]
            ADDR_MEAS_CUSTOMFILTER_POINT        = ADDR_PAGE_5_START + 63,            // CustomFilter 点数 [A, B]
            ADDR_MEAS_TIMEREGION                = ADDR_PAGE_5_START + 79,            // TDL_TimeRegion [A, B]
            /// <summary>
            /// By offset, this field spans 95 to 150, which is 56 bytes, up to the reserve at 151.
            /// </summary>
            ADDR_MEAS_TITLE                     = ADDR_PAGE_5_START + 95,            // ?????? [10A+10B]
            ADDR_PAGE_5_RESERVE                 = ADDR_PAGE_5_START + 151,
            ADDR_PAGE_5_CRC16                   = ADDR_PAGE_5_START + 254,

            // Page 6 ，【1536-1791】
            ADDR_PAGE_6_START                   = 0x0600,

            // PH_SoftParam 6.20.2
            ADDR_PH_BUFFER_TABLE                = ADDR_PAGE_6_START + 0,
            /// <summary>
            /// Page 6 starts with the buffer table and stability at 4 bytes each. IP, STC and STC
            /// temperature then take 16 bytes each: 8 to 23, 24 to 39 and 40 to 55.
            /// </summary>
            ADDR_PH_STABILITY                   = ADDR_PAGE_6_START + 4,             // PH_SoftParam
            ADDR_PH_IP                          = ADDR_PAGE_6_START + 8,             // PH_SoftParam
            ADDR_PH_STC                         = ADDR_PAGE_6_START + 24,             // PH_SoftParam
            ADDR_PH_STC_TEMP                    = ADDR_PAGE_6_START + 40,            // PH_SoftParam
            /// <summary>
            /// The CO2HI fields use mixed widths. Stability and the solubility option take 2 bytes
            /// each, solubility value and time factor 8 each, and the ACT initial value and both
            /// counter maxima 4 each. The CIP and SIP temperatures take 8 each, and the group ends
            /// at offset 103.
            /// </summary>
            ADDR_CO2HI_STABILITY                = ADDR_PAGE_6_START + 56,
            ADDR_CO2HI_SOLUB_OPTION             = ADDR_PAGE_6_START + 58,            // O2HI_SoftParam
            ADDR_CO2HI_SOLUB_VALUE              = ADDR_PAGE_6_START + 60,            // O2HI_SoftParam
            ADDR_CO2HI_TIME_FACTOR              = ADDR_PAGE_6_START + 68,            // O2HI_SoftParam
            ADDR_CO2HI_ACT_INIT_VAL             = ADDR_PAGE_6_START + 76,
            ADDR_CO2HI_CIP_COUNTER_MAX          = ADDR_PAGE_6_START + 80,             //  O2HI_SoftParam
            ADDR_CO2HI_SIP_COUNTER_MAX          = ADDR_PAGE_6_START + 84,            //  O2HI_SoftParam
            ADDR_CO2HI_CIP_TEMP                 = ADDR_PAGE_6_START + 88,            //  O2HI_SoftParam
            ADDR_CO2HI_SIP_TEMP                 = ADDR_PAGE_6_START + 96,            //  O2HI_SoftParam
            /// <summary>
            /// The O2OPT pressure values take 8 bytes each, with a 2-byte unit right after; for
            /// example, cal pressure is at 1640 and its unit at 1648. Page 13 stores similar O2
            /// pressures in 16-byte slots with 4-byte units, so the two groups cannot share one
            /// size table.
            /// </summary>
            ADDR_O2OPT_CAL_PRESS                = ADDR_PAGE_6_START + 104,
            ADDR_O2OPT_CAL_PRESS_UNIT           = ADDR_PAGE_6_START + 112,
            ADDR_O2OPT_PROC_PRESS               = ADDR_PAGE_6_START + 114,
            ADDR_O2OPT_PROC_PRESS_UNIT          = ADDR_PAGE_6_START + 122,
            /// <summary>
            /// Salinity and calibration humidity take 8 bytes each (124 to 139). The
            /// calibration-pressure flag and the pressure selector after them take 2 bytes each.
            /// </summary>
            ADDR_O2OPT_SALINTIY                 = ADDR_PAGE_6_START + 124,
            ADDR_O2OPT_CAL_HUMIDITY             = ADDR_PAGE_6_START + 132,
            ADDR_O2OPT_PROC_CAL_PRES_FLAG       = ADDR_PAGE_6_START + 140,
            ADDR_O2OPT_PROC_PRESS_SEL           = ADDR_PAGE_6_START + 142,
            /// <summary>
            /// The 4 mA and 20 mA pressure values take 8 bytes each, each followed by a 2-byte
            /// unit, covering offsets 144 to 163.
            /// </summary>
            ADDR_O2OPT_PROC_PRESS_4MA           = ADDR_PAGE_6_START + 144,
            ADDR_O2OPT_PROC_PRESS_4MA_UNIT      = ADDR_PAGE_6_START + 152,
            ADDR_O2OPT_PROC_PRESS_20MA          = ADDR_PAGE_6_START + 154,
            ADDR_O2OPT_PROC_PRESS_20MA_UNIT     = ADDR_PAGE_6_START + 162,
            /// <summary>
            /// From stability to the process calibration mode, each field is 2 bytes, except TOFF,
            /// which takes 8 (168 to 175).
            /// </summary>
            ADDR_O2OPT_STABILITY                = ADDR_PAGE_6_START + 164,
            ADDR_O2OPT_LEDMODE                  = ADDR_PAGE_6_START + 166,
            ADDR_O2OPT_TOFF                     = ADDR_PAGE_6_START + 168,
            ADDR_O2OPT_SAMPLERATE               = ADDR_PAGE_6_START + 176,
            ADDR_O2OPT_PROCCALMODE              = ADDR_PAGE_6_START + 178,
            /// <summary>
            /// The OPTO2 counter maxima take 4 bytes each and the temperatures 8 each. The
            /// autoclave maximum and the ACT initial value take 4 each, and the group ends at
            /// offset 211.
            /// </summary>
            ADDR_OPTO2_CIP_COUNTER_MAX          = ADDR_PAGE_6_START + 180,
            ADDR_OPTO2_SIP_COUNTER_MAX          = ADDR_PAGE_6_START + 184,
            ADDR_OPTO2_CIP_TEMP                 = ADDR_PAGE_6_START + 188,
            ADDR_OPTO2_SIP_TEMP                 = ADDR_PAGE_6_START + 196,
            ADDR_OPTO2_AUTOCLAVE_COUNTER_MAX    = ADDR_PAGE_6_START + 204,
            ADDR_OPTO2_ACT_INIT_VAL             = ADDR_PAGE_6_START + 208,
            /// <summary>
            /// There are three 2-byte TDL pressure units, then a 4-byte TTM counter maximum at 218
            /// to 221.
            /// </summary>
            ADDR_TDL_PRESS_FIXED_UNIT           = ADDR_PAGE_6_START + 212,
            ADDR_TDL_PRESS_EXTERNAL_4MA_UNIT    = ADDR_PAGE_6_START + 214,
            ADDR_TDL_PRESS_EXTERNAL_20MA_UNIT   = ADDR_PAGE_6_START + 216,
            ADDR_TDL_TTM_COUNTER_MAX            = ADDR_PAGE_6_START + 218,
            /// <summary>
            /// This field takes 4 bytes, 222 to 225. The reserve then covers 226 to 253.
            /// </summary>
            ADDR_PH_STABILITY_ORP               = ADDR_PAGE_6_START + 222,
            ADDR_PAGE_6_RESERVE                 = ADDR_PAGE_6_START + 226,
            ADDR_PAGE_6_CRC16                   = ADDR_PAGE_6_START + 254,

            // Page 7， 【1792-2047】
            ADDR_PAGE_7_START                   = 0x0700,
            /// <summary>
            /// On page 7, the CIP and SIP blocks each pair a 4-byte maximum with an 8-byte
            /// temperature: CIP spans 0 to 11 and SIP spans 12 to 23.
            /// </summary>
            ADDR_PH_CIP_MAX_VALUE               = ADDR_PAGE_7_START + 0,
            ADDR_PH_CIP_TEMP                    = ADDR_PAGE_7_START + 4,
            ADDR_PH_SIP_MAX_VALUE               = ADDR_PAGE_7_START + 12,
            ADDR_PH_SIP_TEMP                    = ADDR_PAGE_7_START + 16,
            /// <summary>
            /// The autoclave maximum takes 4 bytes, the TTM and ACT initial values 8 each, and the
            /// DLI stress adjustment 4 (44 to 47).
            /// </summary>
            ADDR_PH_AUTOCLAVE_MAX_VALUE         = ADDR_PAGE_7_START + 24,
            ADDR_PH_TTM_INITIAL_VALUE           = ADDR_PAGE_7_START + 28,
            ADDR_PH_ACT_INITIAL_VALUE           = ADDR_PAGE_7_START + 36,
            ADDR_PH_DLI_STRESS_ADJ              = ADDR_PAGE_7_START + 44,
            /// <summary>
            /// The bracketed sizes agree with the next offsets. The unit name ends at 48 + 7 = 55,
            /// the temperature point count at 55 + 1 = 56, and the concentration point count at 56
            /// + 1 = 57.
            /// </summary>
            ADDR_CONC_UNITNAME                  = ADDR_PAGE_7_START + 48,   //[+7], char 液体浓度 ，反映参考电极电位随液体浓度的变化
            ADDR_CONC_TEMPPOINTNUM              = ADDR_PAGE_7_START + 55,   //[+1], int
            ADDR_CONC_CONCPOINTNUM              = ADDR_PAGE_7_START + 56,   //[+1], int
            /// <summary>
            /// The grid ends at 57 + 140 = 197, exactly where ADDR_PH_LEARNING_DLI starts. Resizing
            /// the grid means moving every later field on page 7.
            /// </summary>
            ADDR_CONC_GRIDVALUE                 = ADDR_PAGE_7_START + 57,   //[+140], double
            /// <summary>
            /// Learning DLI takes 2 bytes, CIP duration 4 (199 to 202), and SIP duration 2 (203 and
            /// 204).
            /// </summary>
            ADDR_PH_LEARNING_DLI                = ADDR_PAGE_7_START + 197,
            ADDR_PH_CIP_DURATION_TIME           = ADDR_PAGE_7_START + 199,
            ADDR_PH_SIP_DURATION_TIME           = ADDR_PAGE_7_START + 203,
            /// <summary>
            /// Offsets 205 to 253 are free.
            /// </summary>
            ADDR_PAGE_7_RESERVE                 = ADDR_PAGE_7_START + 205,
            ADDR_PAGE_7_CRC16                   = ADDR_PAGE_7_START + 254,

            // Page 8 ，【2048-2303】
            ADDR_PAGE_8_START                   = 0x0800,
            /// <summary>
            /// The temperature source takes 2 bytes and the temperature value 8 bytes (2 to 9).
            /// </summary>
            ADDR_TEMPCFG_SOURCE                 = ADDR_PAGE_8_START + 0,
            ADDR_TEMPCFG_TEMPVAL                = ADDR_PAGE_8_START + 2,
            /// <summary>
            /// Each analog calibration set on pages 8, 9 and 12 uses one 58-byte block: an 18-byte
            /// user ID, four 8-byte values (slope, offset, point 1, point 2), a 4-byte date and a
            /// 4-byte time. The pH block here spans 10 to 67, the CO2 block starts at 100, and the
            /// ISFET block starts at 158 = 100 + 58.
            /// </summary>
            ADDR_ANALOG_PH_CAL_USER_ID          = ADDR_PAGE_8_START + 10,
            ADDR_ANALOG_PH_SLOPE                = ADDR_PAGE_8_START + 28,
            ADDR_ANALOG_PH_OFFSET               = ADDR_PAGE_8_START + 36,
            ADDR_ANALOG_PH_CAL_POINT1           = ADDR_PAGE_8_START + 44,
            ADDR_ANALOG_PH_CAL_POINT2           = ADDR_PAGE_8_START + 52,
            ADDR_ANALOG_PH_CAL_DATE             = ADDR_PAGE_8_START + 60,
            ADDR_ANALOG_PH_CAL_TIME             = ADDR_PAGE_8_START + 64,
            /// <summary>
            /// The pH set appends four extra 8-byte values (MV offset, MV cal point, RG, RR) from
            /// 68 to 99. That is why the CO2 block starts at 100 and not at 68.
            /// </summary>
            ADDR_ANALOG_PH_MV_CAL_OFFSET        = ADDR_PAGE_8_START + 68,
            ADDR_ANALOG_PH_MV_CAL_POINT         = ADDR_PAGE_8_START + 76,
            ADDR_ANALOG_PH_RG                   = ADDR_PAGE_8_START + 84,
            ADDR_ANALOG_PH_RR                   = ADDR_PAGE_8_START + 92,
            ADDR_ANALOG_CO2_CAL_USER_ID         = ADDR_PAGE_8_START + 100,
            ADDR_ANALOG_CO2_SLOPE               = ADDR_PAGE_8_START + 118,
            ADDR_ANALOG_CO2_OFFSET              = ADDR_PAGE_8_START + 126,
            ADDR_ANALOG_CO2_CAL_POINT1          = ADDR_PAGE_8_START + 134,
            ADDR_ANALOG_CO2_CAL_POINT2          = ADDR_PAGE_8_START + 142,
            ADDR_ANALOG_CO2_CAL_DATE            = ADDR_PAGE_8_START + 150,
            ADDR_ANALOG_CO2_CAL_TIME            = ADDR_PAGE_8_START + 154,
            /// <summary>
            /// The ISFET block spans 158 to 215. Its own two extra 8-byte MV values then fill 216
            /// to 231.
            /// </summary>
            ADDR_ANALOG_ISFET_CAL_USER_ID       = ADDR_PAGE_8_START + 158,
            ADDR_ANALOG_ISFET_SLOPE             = ADDR_PAGE_8_START + 176,
            ADDR_ANALOG_ISFET_OFFSET            = ADDR_PAGE_8_START + 184,
            ADDR_ANALOG_ISFET_CAL_POINT1        = ADDR_PAGE_8_START + 192,
            ADDR_ANALOG_ISFET_CAL_POINT2        = ADDR_PAGE_8_START + 200,
            ADDR_ANALOG_ISFET_CAL_DATE          = ADDR_PAGE_8_START + 208,
            ADDR_ANALOG_ISFET_CAL_TIME          = ADDR_PAGE_8_START + 212,
            ADDR_ANALOG_ISFET_MV_OFFSET         = ADDR_PAGE_8_START + 216,
            ADDR_ANALOG_ISFET_MV_CAL_POINT      = ADDR_PAGE_8_START + 224,
            /// <summary>
            /// Offsets 232 to 253 are free.
            /// </summary>
            ADDR_PAGE_8_RESERVE                 = ADDR_PAGE_8_START + 232,
            ADDR_PAGE_8_CRC16                   = ADDR_PAGE_8_START + 254,

            // Page 9 ，【2304-2559】
            ADDR_PAGE_9_START                   = 0x0900,
            /// <summary>
            /// Page 9 places four 58-byte blocks back to back with no extras: NTC22K at 0, PT1000
            /// at 58, COND2 at 116 and COND4 at 174. In each block, the date sits at start + 50 and
            /// the time at start + 54; for example, the COND2 date is at 116 + 50 = 166.
            /// </summary>
            ADDR_ANALOG_TEMP_NTC22K_CAL_USER_ID = ADDR_PAGE_9_START + 0,
            ADDR_ANALOG_TEMP_NTC22K_SLOPE       = ADDR_PAGE_9_START + 18,
            ADDR_ANALOG_TEMP_NTC22K_OFFSET      = ADDR_PAGE_9_START + 26,
            ADDR_ANALOG_TEMP_NTC22K_CAL_POINT1  = ADDR_PAGE_9_START + 34,
            ADDR_ANALOG_TEMP_NTC22K_CAL_POINT2  = ADDR_PAGE_9_START + 42,
            ADDR_ANALOG_TEMP_NTC22K_CAL_DATE    = ADDR_PAGE_9_START + 50,
            ADDR_ANALOG_TEMP_NTC22K_CAL_TIME    = ADDR_PAGE_9_START + 54,
            ADDR_ANALOG_TEMP_PT1000_CAL_USER_ID = ADDR_PAGE_9_START + 58,
            ADDR_ANALOG_TEMP_PT1000_SLOPE       = ADDR_PAGE_9_START + 76,
            ADDR_ANALOG_TEMP_PT1000_OFFSET      = ADDR_PAGE_9_START + 84,
            ADDR_ANALOG_TEMP_PT1000_CAL_POINT1  = ADDR_PAGE_9_START + 92,
            ADDR_ANALOG_TEMP_PT1000_CAL_POINT2  = ADDR_PAGE_9_START + 100,
            ADDR_ANALOG_TEMP_PT1000_CAL_DATE    = ADDR_PAGE_9_START + 108,
            ADDR_ANALOG_TEMP_PT1000_CAL_TIME    = ADDR_PAGE_9_START + 112,
            ADDR_ANALOG_COND2_CAL_USER_ID       = ADDR_PAGE_9_START + 116,
            ADDR_ANALOG_COND2_SLOPE             = ADDR_PAGE_9_START + 134,
            ADDR_ANALOG_COND2_OFFSET            = ADDR_PAGE_9_START + 142,
            ADDR_ANALOG_COND2_CAL_POINT1        = ADDR_PAGE_9_START + 150,
            ADDR_ANALOG_COND2_CAL_POINT2        = ADDR_PAGE_9_START + 158,
            ADDR_ANALOG_COND2_CAL_DATE          = ADDR_PAGE_9_START + 166,
            ADDR_ANALOG_COND2_CAL_TIME          = ADDR_PAGE_9_START + 170,
            ADDR_ANALOG_COND4_CAL_USER_ID       = ADDR_PAGE_9_START + 174,
            ADDR_ANALOG_COND4_SLOPE             = ADDR_PAGE_9_START + 192,
            ADDR_ANALOG_COND4_OFFSET            = ADDR_PAGE_9_START + 200,
            ADDR_ANALOG_COND4_CAL_POINT1        = ADDR_PAGE_9_START + 208,
            ADDR_ANALOG_COND4_CAL_POINT2        = ADDR_PAGE_9_START + 216,
            ADDR_ANALOG_COND4_CAL_DATE          = ADDR_PAGE_9_START + 224,
            ADDR_ANALOG_COND4_CAL_TIME          = ADDR_PAGE_9_START + 228,
            /// <summary>
            /// Four 2-byte edit-unit fields fill 232 to 239, right after the last block ends at 174
            /// + 58 = 232.
            /// </summary>
            ADDR_ANALOG_PH_EDIT_SLOPE_UNIT      = ADDR_PAGE_9_START + 232,
            ADDR_ANALOG_PH_EDIT_OFFSET_UNIT     = ADDR_PAGE_9_START + 234,
            ADDR_ANALOG_CO2_EDIT_SLOPE_UNIT     = ADDR_PAGE_9_START + 236,
            ADDR_ANALOG_CO2_EDIT_OFFSET_UNIT    = ADDR_PAGE_9_START + 238,
            /// <summary>
            /// Offsets 240 to 253 are free.
            /// </summary>
            ADDR_PAGE_9_RESERVE                 = ADDR_PAGE_9_START + 240,
            ADDR_PAGE_9_CRC16                   = ADDR_PAGE_9_START + 254,

            // Page 10 ，【2560-2815】
            ADDR_PAGE_10_START                  = 0x0A00,
            /// <summary>
            /// Page 10 starts with a 16-byte compensation field. Two 64-byte coefficient areas
            /// follow at 16 and 80, ending at 80 + 64 = 144.
            /// </summary>
            ADDR_COND_COMP                      = ADDR_PAGE_10_START + 0,
            ADDR_COND_LINEAR_20_COEF            = ADDR_PAGE_10_START + 16,
            ADDR_COND_LINEAR_25_COEF            = ADDR_PAGE_10_START + 80,
            /// <summary>
            /// Three 4-byte fields sit at 144, 148 and 152. Total pressure then takes 16 bytes (156
            /// to 171), followed by a 4-byte unit.
            /// </summary>
            ADDR_COND_STABILITY                 = ADDR_PAGE_10_START + 144,
            ADDR_CO2_BUFFER_TABLE               = ADDR_PAGE_10_START + 148,
            ADDR_CO2_DRIFT_CONTROL              = ADDR_PAGE_10_START + 152,
            ADDR_CO2_TOTAL_PRESSURE             = ADDR_PAGE_10_START + 156,
            ADDR_CO2_TOTAL_PRESSUREUNIT         = ADDR_PAGE_10_START + 172,
            /// <summary>
            /// Salinity and HNO3 take 8 bytes each, ending at offset 191.
            /// </summary>
            ADDR_CO2_SALINITY                   = ADDR_PAGE_10_START + 176,
            ADDR_CO2_HNO3                       = ADDR_PAGE_10_START + 184,
            ADDR_PAGE_10_RESERVE                = ADDR_PAGE_10_START + 192,
            ADDR_PAGE_10_CRC16                  = ADDR_PAGE_10_START + 254,

            // Page 11 ，【2816-3071】
            ADDR_PAGE_11_START                  = 0x0B00,
            /// <summary>
            /// The RS group on page 11 has CIP and SIP each with a 4-byte maximum and an 8-byte
            /// temperature (0 to 23). Three 8-byte exception values follow (24 to 47), then three
            /// 2-byte fields (48 to 53) and an 8-byte calibration interval (54 to 61).
            /// </summary>
            ADDR_COND_RS_CIP_MAX_VALUE          = ADDR_PAGE_11_START + 0,
            ADDR_COND_RS_CIP_TEMP               = ADDR_PAGE_11_START + 4,
            ADDR_COND_RS_SIP_MAX_VALUE          = ADDR_PAGE_11_START + 12,
            ADDR_COND_RS_SIP_TEMP               = ADDR_PAGE_11_START + 16,
            ADDR_COND_RS_HIGH_TEMP_EXC          = ADDR_PAGE_11_START + 24,
            ADDR_COND_RS_LOW_TEMP_EXC           = ADDR_PAGE_11_START + 32,
            ADDR_COND_RS_HIGH_COND_EXC          = ADDR_PAGE_11_START + 40,
            ADDR_COND_RS_TEMP_OVERRANGE         = ADDR_PAGE_11_START + 48,
            ADDR_COND_RS_TEMP_UNDERRANGE        = ADDR_PAGE_11_START + 50,
            ADDR_COND_RS_HIGH_COND              = ADDR_PAGE_11_START + 52,
            ADDR_COND_RS_CAL_INTERVAL           = ADDR_PAGE_11_START + 54,
            /// <summary>
            /// The 1W group starts at 62 with the same CIP/SIP shape shifted by 62: maximum at 62,
            /// temperature at 66, maximum at 74, temperature at 78. Two 4-byte durations then end
            /// the group at 97.
            /// </summary>
            ADDR_COND_1W_CIP_MAX_VALUE          = ADDR_PAGE_11_START + 62,
            ADDR_COND_1W_CIP_TEMP               = ADDR_PAGE_11_START + 66,
            ADDR_COND_1W_SIP_MAX_VALUE          = ADDR_PAGE_11_START + 74,
            ADDR_COND_1W_SIP_TEMP               = ADDR_PAGE_11_START + 78,
            ADDR_COND_1W_CIP_DURATION_TIME      = ADDR_PAGE_11_START + 86,
            ADDR_COND_1W_SIP_DURATION_TIME      = ADDR_PAGE_11_START + 90,
            /// <summary>
            /// Offsets 98 to 253 are free.
            /// </summary>
            ADDR_PAGE_11_RESERVE                = ADDR_PAGE_11_START + 98,
            ADDR_PAGE_11_CRC16                  = ADDR_PAGE_11_START + 254,

            // Page 12 ，【3072-3327】
            ADDR_PAGE_12_START                  = 0x0C00,
            /// <summary>
            /// Page 12 reuses the 58-byte calibration block: O2HI at 0, O2LOW at 58, O2TRACE at 116
            /// and O3 at 174. Its offsets therefore match page 9's four blocks one for one.
            /// </summary>
            ADDR_ANALOG_O2HI_CAL_USER_ID        = ADDR_PAGE_12_START + 0,
            ADDR_ANALOG_O2HI_SLOPE              = ADDR_PAGE_12_START + 18,
            ADDR_ANALOG_O2HI_OFFSET             = ADDR_PAGE_12_START + 26,
            ADDR_ANALOG_O2HI_CAL_POINT1         = ADDR_PAGE_12_START + 34,
            ADDR_ANALOG_O2HI_CAL_POINT2         = ADDR_PAGE_12_START + 42,
            ADDR_ANALOG_O2HI_CAL_DATE           = ADDR_PAGE_12_START + 50,
            ADDR_ANALOG_O2HI_CAL_TIME           = ADDR_PAGE_12_START + 54,
            ADDR_ANALOG_O2LOW_CAL_USER_ID       = ADDR_PAGE_12_START + 58,
            ADDR_ANALOG_O2LOW_SLOPE             = ADDR_PAGE_12_START + 76,
            ADDR_ANALOG_O2LOW_OFFSET            = ADDR_PAGE_12_START + 84,
            ADDR_ANALOG_O2LOW_CAL_POINT1        = ADDR_PAGE_12_START + 92,
            ADDR_ANALOG_O2LOW_CAL_POINT2        = ADDR_PAGE_12_START + 100,
            ADDR_ANALOG_O2LOW_CAL_DATE          = ADDR_PAGE_12_START + 108,
            ADDR_ANALOG_O2LOW_CAL_TIME          = ADDR_PAGE_12_START + 112,
            ADDR_ANALOG_O2TRACE_CAL_USER_ID     = ADDR_PAGE_12_START + 116,
            ADDR_ANALOG_O2TRACE_SLOPE           = ADDR_PAGE_12_START + 134,
            ADDR_ANALOG_O2TRACE_OFFSET          = ADDR_PAGE_12_START + 142,
            ADDR_ANALOG_O2TRACE_CAL_POINT1      = ADDR_PAGE_12_START + 150,
            ADDR_ANALOG_O2TRACE_CAL_POINT2      = ADDR_PAGE_12_START + 158,
            ADDR_ANALOG_O2TRACE_CAL_DATE        = ADDR_PAGE_12_START + 166,
            ADDR_ANALOG_O2TRACE_CAL_TIME        = ADDR_PAGE_12_START + 170,
            ADDR_ANALOG_O3_CAL_USER_ID          = ADDR_PAGE_12_START + 174,
            ADDR_ANALOG_O3_SLOPE                = ADDR_PAGE_12_START + 192,
            ADDR_ANALOG_O3_OFFSET               = ADDR_PAGE_12_START + 200,
            ADDR_ANALOG_O3_CAL_POINT1           = ADDR_PAGE_12_START + 208,
            ADDR_ANALOG_O3_CAL_POINT2           = ADDR_PAGE_12_START + 216,
            ADDR_ANALOG_O3_CAL_DATE             = ADDR_PAGE_12_START + 224,
            ADDR_ANALOG_O3_CAL_TIME             = ADDR_PAGE_12_START + 228,
            /// <summary>
            /// The reserve starts at 174 + 58 = 232, where the O3 block ends.
            /// </summary>
            ADDR_PAGE_12_RESERVE                = ADDR_PAGE_12_START + 232,
            ADDR_PAGE_12_CRC16                  = ADDR_PAGE_12_START + 254,

            // Page 13 ，【3328-3583】
            ADDR_PAGE_13_START                  = 0x0D00,
            /// <summary>
            /// Page 13 uses 16-byte value slots and 4-byte unit slots for its pressure items. Cal
            /// pressure spans 3328 to 3343 and its unit spans 3344 to 3347.
            /// </summary>
            ADDR_O2_CAL_PRESS                   = ADDR_PAGE_13_START + 0,
            ADDR_O2_CAL_PRESS_UNIT              = ADDR_PAGE_13_START + 16,
            ADDR_O2_PROC_PRESS                  = ADDR_PAGE_13_START + 20,
            ADDR_O2_PROC_PRESS_UNIT             = ADDR_PAGE_13_START + 36,
            /// <summary>
            /// Salinity and humidity take 16 bytes each. The flag and the selector take 4 each, at
            /// 72 and 76.
            /// </summary>
            ADDR_O2_SALINTIY                    = ADDR_PAGE_13_START + 40,
            ADDR_O2_CAL_HUMIDITY                = ADDR_PAGE_13_START + 56,
            ADDR_O2_PROC_CAL_PRES_FLAG          = ADDR_PAGE_13_START + 72,
            ADDR_O2_PROC_PRESS_SEL              = ADDR_PAGE_13_START + 76,
            /// <summary>
            /// The 4 mA and 20 mA pressures follow the same 16 + 4 pattern: 80 to 99 and 100 to
            /// 119.
            /// </summary>
            ADDR_O2_PROC_PRESS_4MA              = ADDR_PAGE_13_START + 80,
            ADDR_O2_PROC_PRESS_4MA_UNIT         = ADDR_PAGE_13_START + 96,
            ADDR_O2_PROC_PRESS_20MA             = ADDR_PAGE_13_START + 100,
            ADDR_O2_PROC_PRESS_20MA_UNIT        = ADDR_PAGE_13_START + 116,
            /// <summary>
            /// Stability takes 4 bytes, and UPOLMEAS and UPOLCAL then take 16 bytes each (124 to
            /// 155).
            /// </summary>
            ADDR_O2_STABILITY                   = ADDR_PAGE_13_START + 120,
            ADDR_O2_UPOLMEAS                    = ADDR_PAGE_13_START + 124,
            ADDR_O2_UPOLCAL                     = ADDR_PAGE_13_START + 140,
            /// <summary>
            /// Offsets 156 to 253 are free.
            /// </summary>
            ADDR_PAGE_13_RESERVE                = ADDR_PAGE_13_START + 156,
            ADDR_PAGE_13_CRC16                  = ADDR_PAGE_13_START + 254,

            // Page 14 ，【3584-3839】
            ADDR_PAGE_14_START                  = 0x0E00,
            /// <summary>
            /// Page 14 uses the same CIP/SIP shape as page 7: a 4-byte maximum and an 8-byte
            /// temperature. The autoclave maximum then takes 4 bytes, and the TTM and ACT initial
            /// values 8 each.
            /// </summary>
            ADDR_O2_CIP_MAX_VALUE               = ADDR_PAGE_14_START + 0,
            ADDR_O2_CIP_TEMP                    = ADDR_PAGE_14_START + 4,
            ADDR_O2_SIP_MAX_VALUE               = ADDR_PAGE_14_START + 12,
            ADDR_O2_SIP_TEMP                    = ADDR_PAGE_14_START + 16,
            ADDR_O2_AUTOCLAVE_MAX_VALUE         = ADDR_PAGE_14_START + 24,
            ADDR_O2_TTM_INITIAL_VALUE           = ADDR_PAGE_14_START + 28,
            ADDR_O2_ACT_INITIAL_VALUE           = ADDR_PAGE_14_START + 36,
            /// <summary>
            /// The CIP duration spans 44 to 47. The gap after the SIP duration runs from 48 to 55,
            /// which is 8 bytes, before the reserve at 56.
            /// </summary>
            ADDR_O2_CIP_DURATION_TIME           = ADDR_PAGE_14_START + 44,
            ADDR_O2_SIP_DURATION_TIME           = ADDR_PAGE_14_START + 48,
            ADDR_PAGE_14_RESERVE                = ADDR_PAGE_14_START + 56,
            ADDR_PAGE_14_CRC16                  = ADDR_PAGE_14_START + 254,

            // Page 15 ，【3840-4095】
            ADDR_PAGE_15_START                  = 0x0F00,
            /// <summary>
            /// Page 15 has SAN max at 4 bytes, the TTM and ACT initial values at 8 each, and
            /// stability at 4 (20 to 23).
            /// </summary>
            ADDR_O3_SAN_MAX_VALUE               = ADDR_PAGE_15_START + 0,
            ADDR_O3_TTM_INITIAL_VALUE           = ADDR_PAGE_15_START + 4,
            ADDR_O3_ACT_INITIAL_VALUE           = ADDR_PAGE_15_START + 12,
            ADDR_O3_STABILITY                   = ADDR_PAGE_15_START + 20,
            /// <summary>
            /// UPOLMEAS and UPOLCAL take 16 bytes each. Concentration max, concentration min and
            /// cycle time then take 4 bytes each, ending at 67.
            /// </summary>
            ADDR_O3_UPOLMEAS                    = ADDR_PAGE_15_START + 24,
            ADDR_O3_UPOLCAL                     = ADDR_PAGE_15_START + 40,
            ADDR_O3_CONCMAX                     = ADDR_PAGE_15_START + 56,
            ADDR_O3_CONCMIN                     = ADDR_PAGE_15_START + 60,
            ADDR_O3_CYCLETIME                   = ADDR_PAGE_15_START + 64,
            ADDR_PAGE_15_RESERVE                = ADDR_PAGE_15_START + 68,
            ADDR_PAGE_15_CRC16                  = ADDR_PAGE_15_START + 254,

            // Page 16 ，【4096-4351】
            ADDR_PAGE_16_START                  = 0x1000,
            /// <summary>
            /// On page 16, meas, range, alarm and hold mode take 4 bytes each. The fixed value
            /// takes 16 (16 to 31) and the type 4.
            /// </summary>
            ADDR_AOUT_MEAS                      = ADDR_PAGE_16_START + 0,
            ADDR_AOUT_RANGE                     = ADDR_PAGE_16_START + 4,
            ADDR_AOUT_ALARM                     = ADDR_PAGE_16_START + 8,
            ADDR_AOUT_HOLD_MODE                 = ADDR_PAGE_16_START + 12,
            ADDR_AOUT_FIXED_VALUE               = ADDR_PAGE_16_START + 16,
            ADDR_AOUT_TYPE                      = ADDR_PAGE_16_START + 32,
            /// <summary>
            /// Min, max, mid and max1 take 16 bytes each (36 to 99). Decades and relay then take 4
            /// bytes each, ending at 107.
            /// </summary>
            ADDR_AOUT_MIN_VALUE                 = ADDR_PAGE_16_START + 36,
            ADDR_AOUT_MAX_VALUE                 = ADDR_PAGE_16_START + 52,
            ADDR_AOUT_MID_VALUE                 = ADDR_PAGE_16_START + 68,
            ADDR_AOUT_MAX1_VALUE                = ADDR_PAGE_16_START + 84,
            ADDR_AOUT_DECADES                   = ADDR_PAGE_16_START + 100,
            ADDR_AOUT_RELAY                     = ADDR_PAGE_16_START + 104,
            ADDR_PAGE_16_RESERVE                = ADDR_PAGE_16_START + 108,
            ADDR_PAGE_16_CRC16                  = ADDR_PAGE_16_START + 254,

            // Page 17 ，【4352-4607】
            ADDR_PAGE_17_START                  = 0x1100,
            /// <summary>
            /// On page 17, meas and type take 6 bytes each. Four 24-byte value areas follow from 12
            /// to 107; for example, BO low is at 4352 + 84 = 4436.
            /// </summary>
            ADDR_SP_MEAS                        = ADDR_PAGE_17_START + 0,
            ADDR_SP_TYPE                        = ADDR_PAGE_17_START + 6,
            ADDR_SP_HIGH_VALUE                  = ADDR_PAGE_17_START + 12,
            ADDR_SP_LOW_VALUE                   = ADDR_PAGE_17_START + 36,
            ADDR_SP_BO_HIGH_VALUE               = ADDR_PAGE_17_START + 60,
            ADDR_SP_BO_LOW_VALUE                = ADDR_PAGE_17_START + 84,
            /// <summary>
            /// Another 24-byte area spans 108 to 131. Relay and out-range take 6 bytes each, and
            /// hysteresis takes 24 (144 to 167).
            /// </summary>
            ADDR_SP_USP_EPPW_EPWFI_VALUE        = ADDR_PAGE_17_START + 108,
            ADDR_SP_RELAY                       = ADDR_PAGE_17_START + 132,
            ADDR_SP_OUTRANGE                    = ADDR_PAGE_17_START + 138,
            ADDR_SP_HYSTERESIS                  = ADDR_PAGE_17_START + 144,
            ADDR_PAGE_17_RESERVE                = ADDR_PAGE_17_START + 168,
            ADDR_PAGE_17_CRC16                  = ADDR_PAGE_17_START + 254,

            // Page 18 ，【4608-4863】
            ADDR_PAGE_18_START                  = 0x1200,
            /// <summary>
            /// Page 18 packs small fields. The clean relay takes 1 byte, the interval and clean
            /// time 4 each, relay status 4, relay delay 16 (13 to 28), and relay hold mode 4.
            /// </summary>
            ADDR_CLEAN_RELAY                    = ADDR_PAGE_18_START + 0,
            ADDR_CLEAN_INT_TIME                 = ADDR_PAGE_18_START + 1,
            ADDR_CLEAN_TIME                     = ADDR_PAGE_18_START + 5,
            ADDR_RELAY_STATUS                   = ADDR_PAGE_18_START + 9,
            ADDR_RELAY_DELAY                    = ADDR_PAGE_18_START + 13,
            ADDR_RELAY_HOLD_MODE                = ADDR_PAGE_18_START + 29,
            ADDR_CLEAN_CHAN_ASSIGN              = ADDR_PAGE_18_START + 33,  //保存的是用于清洗功能的通道名称
            /// <summary>
            /// Printer lines take 1 byte, time 2, meas 8 (38 to 45), output 1, PC time 2, and its
            /// unit 1.
            /// </summary>
            ADDR_PRINTER_LINES                  = ADDR_PAGE_18_START + 35,
            ADDR_PRINTER_TIME                   = ADDR_PAGE_18_START + 36,
            ADDR_PRINTER_MEAS                   = ADDR_PAGE_18_START + 38,
            ADDR_PRINTER_OUTPUT                 = ADDR_PAGE_18_START + 46,
            ADDR_PRINTER_TIME_PC                = ADDR_PAGE_18_START + 47,
            ADDR_PRINTER_TIME_PC_UNIT           = ADDR_PAGE_18_START + 49,
            /// <summary>
            /// HART mode state and clean hold time take one byte each, at 50 and 51. Free space
            /// starts at 52.
            /// </summary>
            ADDR_HART_MODE_STATE                = ADDR_PAGE_18_START + 50,
            ADDR_CLEAN_HOLD_TIME                = ADDR_PAGE_18_START + 51,
            ADDR_PAGE_18_RESERVE                = ADDR_PAGE_18_START + 52,
            ADDR_PAGE_18_CRC16                  = ADDR_PAGE_18_START + 254,

            // Page 19 ，【4864-5119】
            ADDR_PAGE_19_START                  = 0x1300,
            /// <summary>
            /// Page 19 starts with a 13-byte tag and a 1-byte backlight field. Backlight time, max
            /// and dim then take 4 bytes each (14 to 25).
            /// </summary>
            ADDR_TAG                            = ADDR_PAGE_19_START + 0,
            ADDR_BACKLIGHT                      = ADDR_PAGE_19_START + 13,
            ADDR_BACKLIGHT_TIME                 = ADDR_PAGE_19_START + 14,
            ADDR_BACKLIGHT_MAX                  = ADDR_PAGE_19_START + 18,
            ADDR_BACKLIGHT_DIM                  = ADDR_PAGE_19_START + 22,
            /// <summary>
            /// Language through SI unit mode are single bytes at offsets 26 to 34.
            /// </summary>
            ADDR_SYSTEM_LANGUAGE                = ADDR_PAGE_19_START + 26,
            ADDR_PROTECTION                     = ADDR_PAGE_19_START + 27,
            ADDR_SUMMERMONTH                    = ADDR_PAGE_19_START + 28,
            ADDR_SUMMERDAY                      = ADDR_PAGE_19_START + 29,
            ADDR_WINTERMONTH                    = ADDR_PAGE_19_START + 30,
            ADDR_WINTERDAY                      = ADDR_PAGE_19_START + 31,
            ADDR_TIMESHIFT                      = ADDR_PAGE_19_START + 32,
            ADDR_USB_HOLD                       = ADDR_PAGE_19_START + 33,
            ADDR_SIUNITMODE                     = ADDR_PAGE_19_START + 34,
            ADDR_DIGITAL_INPUT_STATUS           = ADDR_PAGE_19_START + 35,                  //3
            /// <summary>
            /// The four channel-assignment fields sit 2 bytes apart, from 37 to 44.
            /// </summary>
            ADDR_CHANNEL_HOLD_DIN               = ADDR_PAGE_19_START + 37,                  // 0x1325 = 4901 channAssign type
            ADDR_CHANNEL_RESETTFLOW_DIN         = ADDR_PAGE_19_START + 39,                  // 0x1327 = 4903 channAssign type
            ADDR_CHANNEL_LEDCTRL_DIN            = ADDR_PAGE_19_START + 41,                  // 0x1329 = 4905 channAssign type
            ADDR_CHANNEL_RESETDICAP_DIN         = ADDR_PAGE_19_START + 43,                  // 0x132B = 4907 channAssign type
            /// <summary>
            /// Offsets 45 to 253 are free.
            /// </summary>
            ADDR_PAGE_19_RESERVE                = ADDR_PAGE_19_START + 45,
            ADDR_PAGE_19_CRC16                  = ADDR_PAGE_19_START + 254,

            // Page 20 ，【5120-5375】
            ADDR_PAGE_20_START                  = 0x1400,
            /// <summary>
            /// On page 20, meas, assign, hold, A/M and mode are single bytes at 0 to 4. Relay X/Y
            /// takes 2 bytes (5 and 6), and pulse length and frequency take 2 each (7 to 10).
            /// </summary>
            ADDR_PID_MEAS                       = ADDR_PAGE_20_START + 0,
            ADDR_PID_ASSIGN                     = ADDR_PAGE_20_START + 1,
            ADDR_PID_HOLD                       = ADDR_PAGE_20_START + 2,
            ADDR_PID_A_M                        = ADDR_PAGE_20_START + 3,
            ADDR_PID_MODE                       = ADDR_PAGE_20_START + 4,
            ADDR_PID_RELAY_X_Y                  = ADDR_PAGE_20_START + 5,
            ADDR_PID_PULSE_LENGTH               = ADDR_PAGE_20_START + 7,
            ADDR_PID_PULSE_FREQ                 = ADDR_PAGE_20_START + 9,
            /// <summary>
            /// AOUT side takes 1 byte at 11. AOUT X/Y and its type take 2 bytes each, up to offset
            /// 15.
            /// </summary>
            ADDR_PID_AOUT_SIDE                  = ADDR_PAGE_20_START + 11,
            ADDR_PID_AOUT_X_Y                   = ADDR_PAGE_20_START + 12,
            ADDR_PID_AOUT_X_Y_TYPE              = ADDR_PAGE_20_START + 14,  
            /// <summary>
            /// Gain, TR, TD, setpoint and deadband take 4 bytes each (16 to 35). The prop limit and
            /// the two corner limits take 8 each (36 to 59).
            /// </summary>
            ADDR_PID_GAIN                       = ADDR_PAGE_20_START + 16,
            ADDR_PID_TR                         = ADDR_PAGE_20_START + 20,
            ADDR_PID_TD                         = ADDR_PAGE_20_START + 24,
            ADDR_PID_SETPOINT                   = ADDR_PAGE_20_START + 28,
            ADDR_PID_DEADBAND                   = ADDR_PAGE_20_START + 32,
            ADDR_PID_PROP_LIMIT                 = ADDR_PAGE_20_START + 36,
            ADDR_PID_CORNER_LIMIT_VALUE         = ADDR_PAGE_20_START + 44,
            ADDR_PID_CORNER_LIMIT_PERCENT       = ADDR_PAGE_20_START + 52,
            /// <summary>
            /// Hold relay takes 2 bytes and the custom key type 1 byte at 62, so free space starts
            /// at 63.
            /// </summary>
            ADDR_HOLD_RELAY                     = ADDR_PAGE_20_START + 60,
            ADDR_CUSTOMEKEY_TYPE                = ADDR_PAGE_20_START + 62,
            ADDR_PAGE_20_RESERVE                = ADDR_PAGE_20_START + 63,
            ADDR_PAGE_20_CRC16                  = ADDR_PAGE_20_START + 254,

            // Page 21 ，【5376-5631】
            ADDR_PAGE_21_START                  = 0x1500,
            /// <summary>
            /// On page 21, the alarm relay takes 1 byte, the event on/off field 7 bytes (1 to 7),
            /// and the ISM alarm relay 2 (8 and 9).
            /// </summary>
            ADDR_ALARM_RELAY                    = ADDR_PAGE_21_START + 0,
            ADDR_ALARM_EVENT_ONOFF              = ADDR_PAGE_21_START + 1,
            ADDR_ISM_ALARM_RELAY                = ADDR_PAGE_21_START + 8,
            /// <summary>
            /// The ISM event on/off field spans 10 to 249, which is 240 bytes. That leaves only the
            /// 4 bytes 250 to 253 in reserve.
            /// </summary>
            ADDR_ISM_ALARM_EVENT_ONOFF          = ADDR_PAGE_21_START + 10,
            ADDR_PAGE_21_RESERVE                = ADDR_PAGE_21_START + 250,
            ADDR_PAGE_21_CRC16                  = ADDR_PAGE_21_START + 254,

            // Page 22 ，【5632-5887】
            ADDR_PAGE_22_START                  = 0x1600,
            /// <summary>
            /// On page 22, the user ID and password take 9 bytes each (0 to 17). The access data
            /// then takes 202 bytes (18 to 219).
            /// </summary>
            ADDR_USER_ID                        = ADDR_PAGE_22_START + 0,
            ADDR_USER_PW                        = ADDR_PAGE_22_START + 9,
            ADDR_USER_ACCESS                    = ADDR_PAGE_22_START + 18,
            ADDR_PAGE_22_RESERVE                = ADDR_PAGE_22_START + 220,
            ADDR_PAGE_22_CRC16                  = ADDR_PAGE_22_START + 254,

            // Page 23 ，【5888-6143】
            ADDR_PAGE_23_START                  = 0x1700,
            /// <summary>
            /// Page 23 has one named field, 52 bytes long, from 0 to 51.
            /// </summary>
            ADDR_FAV_MENUID                     = ADDR_PAGE_23_START + 0,
            ADDR_PAGE_23_RESERVE                = ADDR_PAGE_23_START + 52,
            ADDR_PAGE_23_CRC16                  = ADDR_PAGE_23_START + 254,

            // Page 63 ，【16128-16383】
            ADDR_PAGE_63_START                  = 0x3F00,
            /// <summary>
            /// The sizes in the trailing comments on page 63 add up exactly: 0 + 1 = 1, 1 + 32 =
            /// 33, 33 + 24 = 57, 57 + 6 = 63, 63 + 12 = 75, and so on up to 107 + 3 = 110, where
            /// the reserve starts. Change a size only together with every later offset.
            /// </summary>
            ADDR_HART_POLLING                   = ADDR_PAGE_63_START + 0,                   // 轮询地址，地址为0表示启用，非0为启用
            ADDR_HART_LONGTAG                   = ADDR_PAGE_63_START + 1,                   //    32     (20H)
            ADDR_HART_MESSAGE             = ADDR_PAGE_63_START + 33,              //    24     (18H)
            ADDR_HART_TAG                 = ADDR_PAGE_63_START + 57,              //     6     (6H)
            ADDR_HART_DESCRIPTOR          = ADDR_PAGE_63_START + 63,              //    12     (CH)
            ADDR_HART_DATE                = ADDR_PAGE_63_START + 75,              //     3
            ADDR_HART_CONFCHANGECOUNT     = ADDR_PAGE_63_START + 78,              //     4
            ADDR_HART_PRIMARY_CHANGFLAG   = ADDR_PAGE_63_START + 82,              //     1
            ADDR_HART_SECONDARY_CHANGFLAG = ADDR_PAGE_63_START + 83,              //     1
            ADDR_HART_REQ_PREAMBLES       = ADDR_PAGE_63_START + 84,              //     1
            ADDR_HART_LOCK_CODE           = ADDR_PAGE_63_START + 85,              //     1
            ADDR_HART_LOCK_CHAN           = ADDR_PAGE_63_START + 86,              //     1
            ADDR_HART_AOUT_MODE           = ADDR_PAGE_63_START + 87,              //     4
            ADDR_HART_AOUT_FIXEDVALUE     = ADDR_PAGE_63_START + 91,              //    16
            ADDR_HART_ASSNUM              = ADDR_PAGE_63_START + 107,             //     3
            ADDR_PAGE_63_RESERVE          = ADDR_PAGE_63_START + 110,
            ADDR_PAGE_63_CRC16            = ADDR_PAGE_63_START + 254,

            // Page 64 ，【16384-16639】
            ADDR_PAGE_64_START            = 0x4000,
            /// <summary>
            /// On page 64, the sensor SN takes 32 bytes (0 to 31) and the model number 34 (32 to
            /// 65), followed by the 1-byte flag at 66.
            /// </summary>
            ADDR_CHAN_SENSOR_SN           = ADDR_PAGE_64_START + 0,
            ADDR_CHAN_SENSOR_MOD_NUM      = ADDR_PAGE_64_START + 32,
            ADDR_SUMMERWINTER_FLAG        = ADDR_PAGE_64_START + 66,   // 夏令时标志 Enable(1)或Disable(2) (由GT800Screen更新)
            /// <summary>
            /// The datalog date takes 2 bytes (67 and 68), the suffix 4 (69 to 72), and the TDL
            /// channel count 2 (73 and 74).
            /// </summary>
            ADDR_USB_DATALOG_DATE         = ADDR_PAGE_64_START + 67,   // 数据日志结束日期
            ADDR_USB_DATALOG_SUFFIX       = ADDR_PAGE_64_START + 69,   // 数据日志结束文件序列
            ADDR_TDL_CHANNEL_NUM          = ADDR_PAGE_64_START + 73,                    // TDL 通道数量, 这一项不写也没关系
            /// <summary>
            /// Two 10-byte gas names sit at 75 and 85. They are followed by two 2-byte unit fields
            /// at 95 and 97 and a 2-byte sensor type at 99.
            /// </summary>
            ADDR_TDL_GAS1_NAME            = ADDR_PAGE_64_START + 75,                    // TDL 自定义气体名称， 从配置文件读取，
            ADDR_TDL_GAS2_NAME            = ADDR_PAGE_64_START + 85,                    // TDL 自定义气体名称， 从配置文件读取，
            ADDR_TDL_GAS1_FAV_UNIT        = ADDR_PAGE_64_START + 95,                    // TDL 自定义气体1 的首选单位[2]
            ADDR_TDL_GAS2_FAV_UNIT        = ADDR_PAGE_64_START + 97,                    // TDL 自定义气体2 的首选单位[2]
            ADDR_SENSORTYPE_SECONDARY     = ADDR_PAGE_64_START + 99,                    // 传感器下载，专用于写EEPROM
            /// <summary>
            /// Offsets 101 to 253 are free.
            /// </summary>
            ADDR_PAGE_64_RESERVE          = ADDR_PAGE_64_START + 101,
            ADDR_PAGE_64_CRC16            = ADDR_PAGE_64_START + 254,

            // Page 65 ，【16640-16895】
            ADDR_PAGE_65_START            = 0x4100,
            /// <summary>
            /// Page 65 names only its first 21 bytes: ID 2, date-time 4, state 1 and value 14 (7 +
            /// 14 = 21). It has no reserve member, and its CRC sits at 16640 + 254 = 16894.
            /// </summary>
            ADDR_MESSAGE_ID               = ADDR_PAGE_65_START + 0,       // Message：信息，跟在message next page的address。消息的地址信息
            ADDR_MESSAGE_DATETIME         = ADDR_PAGE_65_START + 2,       //    4
            ADDR_MESSAGE_STATE            = ADDR_PAGE_65_START + 6,       //    1
            ADDR_MESSAGE_VALUE            = ADDR_PAGE_65_START + 7,       //   14
                                                                          //   15     (FH)
            ADDR_PAGE_65_CRC16            = ADDR_PAGE_65_START + 254,

            // 显示模式下，每个Message页有23个软Page
            MAX_MESSAGE_EACH_PAGE                 = 23,       // 显示模式下，每个Message页有23个Message 项目
            /// <summary>
            /// These five values are section start indices, not byte addresses. They step by 10
            /// (88, 98, 108, 118, 128) and share the enum with the addresses, so they must never be
            /// added to a page start.
            /// </summary>
            ADDR_MESSAGE_CHANINFOSECT_STARTIDX    = 88,
            ADDR_MESSAGE_SPINFOSECT_STARTIDX      = 98,
            ADDR_MESSAGE_DBOARDINFOSECT_STARTIDX  = 108,
            ADDR_MESSAGE_USBFSSECT_STARTIDX       = 118,
            ADDR_MESSAGE_USBFSSECTNEXT_STARTIDX   = 128,

            // 这4个连接的page共享1024的空间，每个page利用256地址空间
            // Page 78 ，【12544-12799】
            ADDR_PAGE_78_START  = 0x3100,
            /// <summary>
            /// This page begins with two 2-byte positions: head at 12544 and tail at 12546. Offsets
            /// 4 to 253 carry no name.
            /// </summary>
            ADDR_LOGBOOK_HEAD   = ADDR_PAGE_78_START + 0,       //记录当前27个Logbook存储头的位置
            ADDR_LOGBOOK_TAIL   = ADDR_PAGE_78_START + 2,
            /// <summary>
            /// The CRC sits at 12544 + 254 = 12798.
            /// </summary>
            ADDR_PAGE_78_CRC16  = ADDR_PAGE_78_START + 254,

            // Page 79 ，【12800-13055】
            ADDR_PAGE_79_START            = 0x3200,
            /// <summary>
            /// A record here starts with a 2-byte ID and a 4-byte date-time. The commented sizes
            /// then give the user ID 6 + 9 = 15 and the reserve string 15 + 39 = 54.
            /// </summary>
            ADDR_LOGBOOK_ID               = ADDR_PAGE_79_START + 0,
            ADDR_LOGBOOK_DATETIME         = ADDR_PAGE_79_START + 2,
            ADDR_LOGBOOK_USERID           = ADDR_PAGE_79_START + 6,   //    9
            ADDR_LOGBOOK_RESERVESTR       = ADDR_PAGE_79_START + 15,  //    39
            /// <summary>
            /// The CRC sits at 12800 + 254 = 13054. This page has no reserve member, so offsets 54
            /// to 253 carry no name.
            /// </summary>
            ADDR_PAGE_79_CRC16            = ADDR_PAGE_79_START + 254,

            /// <summary>
            /// This member is a count, not an address. It equals ADDR_USB_MAIN_UPDATEFLAG (10), so
            /// Enum.GetName or ToString on 10 may return either name.
            /// </summary>
            MAX_LOGBOOKITEM_EACH_PAGE     = 10,
            #endregion
        };
        #endregion
    }
}
