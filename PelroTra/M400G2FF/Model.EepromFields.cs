/*
 * Defines one enum that serves as the byte map of a nonvolatile memory image. Each member's
 * integer value is a byte offset, and the image is split into 256-byte pages that each end in a
 * two-byte CRC word at page offset 254. Most pages hold one group of settings or calibration data,
 * laid out as consecutive fields, followed by a reserve run up to the CRC. A field's length can be
 * read off the gap to the next member, so a write longer than that gap runs into the next field. A
 * few members are page sizes, per-page counts or start indexes rather than offsets, and several
 * members share one value. Some pages give their fields relative to a page-start member and others
 * as absolute literals, so moving a page start moves only the relative ones.
 */
namespace PelroTra.M400G2FF
{
    public partial class Model
    {

        /// <summary>
        /// Uses the default int underlying type, so callers get an address by casting a member to
        /// int. Several members share a value: 0, 10, 118, 256, and every page start with its
        /// page's first field. For such a value, Enum.ToString or Enum.GetName may return any of
        /// the names that share it, so names should not be recovered from addresses.
        /// </summary>
        public enum EEPROM_MAINFIELD//;于芯旺EEPROM24WC512 
        {
            /// <summary>
            /// Shares value 0 with ADDR_PAGE_0_START, so it points at the first byte of the map.
            /// </summary>
            _EEPROM_ADDR = 0,


            /// <summary>
            /// This is the page stride. Every page start in this enum is a multiple of 256, and
            /// every CRC16 member equals its page start plus 254, which is CONF_PAGE_SIZE minus 2.
            /// The fields and reserve of a page must therefore end by page offset 253.
            /// </summary>
            CONF_PAGE_SIZE = 256,
            /// <summary>
            /// An alias with the same value, 256. That value is also held by ADDR_PAGE_1_START and
            /// ADDR_AIN_CAL_DATA_SLOPE_FACTORY, so looking up the name for 256 is ambiguous.
            /// </summary>
            EEPROM_PAGE_LOGIC_SIZE = CONF_PAGE_SIZE,


            /// <summary>
            /// Page 0 spans bytes 0 to 255. Its members are literals, not offsets from this start,
            /// so changing this value moves nothing else.
            /// </summary>
            ADDR_PAGE_0_START = 0,//页0，0~255字节,前13个字节却同用
            /// <summary>
            /// The two word flags at 2 and 6 take two bytes each (2 to 3 and 6 to 7). Bytes 0, 1, 4
            /// and 5 have no member of their own.
            /// </summary>
            ADDR_CAL_DATA_DEFAULT_FLAG = 2,                      //传感器校准数据默认值标记[word] 2--3                          //0x5DC0
            ADDR_CONF_DATA_DEFAULT_FLAG = 6,                     //设备系统配置参数默认值标记[word]6--7                          //0x5AC0
            /// <summary>
            /// The four board update-flag bytes sit 3 apart, at 10, 13, 16 and 19, so each is
            /// followed by at least two unnamed bytes. Value 10 is also MAX_LOGBOOKITEM_EACH_PAGE
            /// at the end of the enum.
            /// </summary>
            ADDR_USB_MAIN_UPDATEFLAG = 10,                        //主板程序升级标记[byte] 10                         //0x01 升级处理中 0x00  已经处理
            ADDR_USB_SLAVE_S1_UPDATEFLAG = 13,                       //S1 通道板程序升级标记[byte] 13                        //0x01 升级处理中 0x00  已经处理
            ADDR_USB_SLAVE_S2_UPDATEFLAG = 16,                       //S2 通道板程序升级标记[byte]16                         //0x01 升级处理中 0x00  已经处理
            ADDR_USB_SLAVE_S3_UPDATEFLAG = 19,                       //S3 通道板程序升级标记[byte]19                        //0x01 升级处理中 0x00  已经处理

            /// <summary>
            /// Sits at 28. Bytes 20 to 27 and 29 to 42 have no member; the next named field is the
            /// transmitter serial number at 43.
            /// </summary>
            ADDR_USB_SLAVE_HART_UPDATEFLAG = 28, //HART板程序升级标记[byte]28 
            /// <summary>
            /// Starts at 43, and the next member starts at 60, which gives this ASCII text 17
            /// bytes.
            /// </summary>
            ADDR_TRANSMITTER_SN = 43,               //变送器序列号42--59                            //ASCII
            /// <summary>
            /// Has 10 bytes, up to the main-board serial number at 70.
            /// </summary>
            ADDR_TRANSMITTER_PN = 60,               //变送器生产代码60--69
            /// <summary>
            /// Has 20 bytes, 70 to 89.
            /// </summary>
            ADDR_MAINBOARD_SN = 70,                 //主板序列号70--89                            //ASCII
            /// <summary>
            /// Has 11 bytes, 90 to 100, and ends where the HART short address begins at 101.
            /// </summary>
            ADDR_MAINBOARD_PN = 90,                 //主板生产图号90--100
            /// <summary>
            /// Has five bytes by gap, 101 to 105, before the software version at 106.
            /// </summary>
            ADDR_TRANSMITTER_HART_SHORT_ADDRESS = 101,          //101
            /// <summary>
            /// Has 12 bytes, 106 to 117, before the hardware version.
            /// </summary>
            ADDR_MIANBORAD_SW_VERSION = 106,              //主板软件版本110--116                      //ASCII
            /// <summary>
            /// Has 12 bytes by gap, 118 to 129. Value 118 is also ADDR_MESSAGE_USBFSSECT_STARTIDX,
            /// so ToString on 118 may return either name.
            /// </summary>
            ADDR_MIANBORAD_HW_VERSION = 118,              //主板硬件版本118--124
            /// <summary>
            /// The three channel boards repeat one 28-byte pattern: a 17-byte serial number, then
            /// an 11-byte drawing number. Board n's serial therefore starts at 130 + 28*(n-1) and
            /// its drawing number at 147 + 28*(n-1). For board 3 that gives 186 and 203.
            /// </summary>
            ADDR_SLAVEBOARD1_SN = 130,              //通道板1序列号130--146                         //ASCII
            ADDR_SLAVEBOARD1_PN = 147,              //通道板1生产图号147--157
            ADDR_SLAVEBOARD2_SN = 158,              //通道板2序列号158--174                         //ASCII
            ADDR_SLAVEBOARD2_PN = 175,              //通道板2生产图号175--185
            ADDR_SLAVEBOARD3_SN = 186,              //通道板3序列号186--202                         //ASCII
            ADDR_SLAVEBOARD3_PN = 203,              //通道板3生产图号203--213
            /// <summary>
            /// Has four bytes by gap, 214 to 217, before the production flag word at 218.
            /// </summary>
            ADDR_EEPROM_VER = 214,                  //EEPROM 存储数据格式版本[byte]214
            /// <summary>
            /// The two word fields here take 218 to 219 and 220 to 221, back to back.
            /// </summary>
            ADDR_MAINBOARD_PRODUCTION_FLAG = 218,            //主板生产完成标记[word]218--219
            ADDR_CAL_DEFAULT_FLAG = 220,           //出厂校准标记[word]220--221 1 是默认值 0 是用户校准
            /// <summary>
            /// Has three bytes by gap, 222 to 224, before the watchdog word at 225.
            /// </summary>
            ADDR_HART_DEVICEID = 222,              //最后使用的HART DEVICE_ID [byte]222

            /// <summary>
            /// Has four bytes by gap, 225 to 228.
            /// </summary>
            ADDR_WATCHDOG_IGNORE_FLAG = 225,              //watchdog意外忘忽略[word]225

            /// <summary>
            /// Has six bytes, 229 to 234.
            /// </summary>
            ADDR_FFSTACK_DEV_ID = 229,              //FF通信tackDevID[byte]229--234
            /// <summary>
            /// Has 12 bytes, 235 to 246, and ends just before the reserve.
            /// </summary>
            ADDR_FFSTACK_SW_VER = 235,              //FF通信软件版本[byte]235--246


            /// <summary>
            /// Seven bytes, 247 to 253, fill the space between the last field and the CRC at 254.
            /// </summary>
            ADDR_HEADER_RESERVE=247,                     //预留空闲(5个字节)
            /// <summary>
            /// Takes bytes 254 and 255, the last two of page 0, as the CRC word does on every page.
            /// </summary>
            ADDR_HEARDER_CRC16=254,                    //CRC校验[word]254--255
            //=============================================






            ADDR_PAGE_1_START= 256,                                   //页1，256~511字节区:各通道模拟输入校准数据

            /// <summary>
            /// Page 1 fields are defined relative to ADDR_PAGE_1_START, so changing that member
            /// moves all of them together, CRC included. The factory set is four 4-byte values at
            /// page offsets 0, 4, 8 and 12. The actual set repeats the same order 16 bytes later,
            /// so an actual address is its factory address plus 16; for POINT2 that is 268 and 284.
            /// </summary>
            ADDR_AIN_CAL_DATA_SLOPE_FACTORY = ADDR_PAGE_1_START + 0,      //斜率因子 4（4）4Bytes  OK
            ADDR_AIN_CAL_DATA_OFFSET_FACTORY = ADDR_PAGE_1_START + 4,      //偏移因子 4（8）
            ADDR_AIN_CAL_POINT1_FACTORY = ADDR_PAGE_1_START + 8,           //模拟输入校准点1 4 （12）
            ADDR_AIN_CAL_POINT2_FACTORY = ADDR_PAGE_1_START + 12,                                //模拟输入校准点2 4（16）

            /// <summary>
            /// Begins the actual set at 272; its four values end at 287.
            /// </summary>
            ADDR_AIN_CAL_DATA_SLOPE_ACTUAL = ADDR_PAGE_1_START + 16,                     // 校准斜率 4(32)
            ADDR_AIN_CAL_DATA_OFFSET_ACTUAL = ADDR_PAGE_1_START + 20,                   //	 校准偏移 4(36)
            ADDR_AIN_CAL_POINT1_ACTUAL = ADDR_PAGE_1_START + 24,                     //模拟输入校准点1 4(40)
            ADDR_AIN_CAL_POINT2_ACTUAL = ADDR_PAGE_1_START + 28,                     //模拟输入校准点2 4(44) 
            //------------------------------------------------------
            ADDR_PAGE_1_RESERVE = ADDR_PAGE_1_START + 32,                        //预留空闲 222(480)
            /// <summary>
            /// Equals 256 + 254 = 510. The reserve between page offsets 32 and 253 holds 222 bytes.
            /// </summary>
            ADDR_PAGE_1_CRC16 = ADDR_PAGE_1_START + 254,                       //[word]510--511
                                                                                //=============================================





            ADDR_PAGE_2_START=512,                                      //页2，512~767字节区:各通道热电偶/PT1000/电流等输出校准数据





            /// <summary>
            /// Page 2 uses absolute literals, so moving ADDR_PAGE_2_START does not move these
            /// fields. Each of the four output channels has a 16-byte factory block of slope,
            /// offset, point 1 and point 2, 4 bytes each. Channel n's block starts at 512 +
            /// 16*(n-1); for channel 3 that is 544.
            /// </summary>
            ADDR_AOUT_CAL_DATA_CH1_SLOPE_FACTORY = 512,                                 //电流输出斜率因子 4(0)
            ADDR_AOUT_CAL_DATA_CH1_OFFSET_FACTORY = 516,                                 //电流输出偏移因子 4(4) 
            ADDR_AOUT_CAL_DATA_CH1_POINT1_FACTORY = 520,                                 //电流输出校准点1 4(8) 
            ADDR_AOUT_CAL_DATA_CH1_POINT2_FACTORY = 524,                                 //电流输出校准点2 4(12) 

            ADDR_AOUT_CAL_DATA_CH2_SLOPE_FACTORY = 528,                                 //电流输出斜率因子 4(16)
            ADDR_AOUT_CAL_DATA_CH2_OFFSET_FACTORY = 532,                                 //电流输出偏移因子 4(20) 
            ADDR_AOUT_CAL_DATA_CH2_POINT1_FACTORY = 536,                                 //电流输出校准点1 4(24) 
            ADDR_AOUT_CAL_DATA_CH2_POINT2_FACTORY = 540,                                 //电流输出校准点2 4(28) 

            ADDR_AOUT_CAL_DATA_CH3_SLOPE_FACTORY = 544,                                 //电流输出斜率因子 4(32)
            ADDR_AOUT_CAL_DATA_CH3_OFFSET_FACTORY = 548,                                 //电流输出偏移因子 4(36) 
            ADDR_AOUT_CAL_DATA_CH3_POINT1_FACTORY = 552,                                 //电流输出校准点1 4(40) 
            ADDR_AOUT_CAL_DATA_CH3_POINT2_FACTORY = 556,                                 //电流输出校准点2 4(44) 

            ADDR_AOUT_CAL_DATA_CH4_SLOPE_FACTORY = 560,                                 //电流输出斜率因子 4(48)
            ADDR_AOUT_CAL_DATA_CH4_OFFSET_FACTORY = 564,                                 //电流输出偏移因子 4(52) 
            ADDR_AOUT_CAL_DATA_CH4_POINT1_FACTORY = 568,                                 //电流输出校准点1 4(56) 
            ADDR_AOUT_CAL_DATA_CH4_POINT2_FACTORY = 572,                                 //电流输出校准点2 4(60) 

            //---------------------------------------------
            ADDR_AOUT_CAL_DATA_CH1_SLOPE_ACTUAL = 576,                                 //电流输出斜率 4(64)
            /// <summary>
            /// The actual blocks begin at 576 and repeat the factory layout 64 bytes later. An
            /// actual address is therefore its factory address plus 64; for CH4 POINT2, 572 + 64 =
            /// 636.
            /// </summary>
            ADDR_AOUT_CAL_DATA_CH1_OFFSET_ACTUAL = 580,                                 //电流输出偏移 4(68) 
            ADDR_AOUT_CAL_DATA_CH1_POINT1_ACTUAL = 584,                                 //电流输出校准点1 4(72) 
            ADDR_AOUT_CAL_DATA_CH1_POINT2_ACTUAL = 588,                                 //电流输出校准点2 4(76) 

            ADDR_AOUT_CAL_DATA_CH2_SLOPE_ACTUAL = 592,                                 //电流输出斜率 4(80)
            ADDR_AOUT_CAL_DATA_CH2_OFFSET_ACTUAL = 596,                                 //电流输出偏移 4(84) 
            ADDR_AOUT_CAL_DATA_CH2_POINT1_ACTUAL = 600,                                 //电流输出校准点1 4(88) 
            ADDR_AOUT_CAL_DATA_CH2_POINT2_ACTUAL = 604,                                 //电流输出校准点2 4(92) 

            ADDR_AOUT_CAL_DATA_CH3_SLOPE_ACTUAL = 608,                                 //电流输出斜率 4(96)
            ADDR_AOUT_CAL_DATA_CH3_OFFSET_ACTUAL = 612,                                 //电流输出偏移 4(100) 
            ADDR_AOUT_CAL_DATA_CH3_POINT1_ACTUAL = 616,                                 //电流输出校准点1 4(104) 
            ADDR_AOUT_CAL_DATA_CH3_POINT2_ACTUAL = 620,                                 //电流输出校准点2 4(108) 

            ADDR_AOUT_CAL_DATA_CH4_SLOPE_ACTUAL = 624,                                 //电流输出斜率 4(112)
            ADDR_AOUT_CAL_DATA_CH4_OFFSET_ACTUAL = 628,                                 //电流输出偏移 4(116) 
            ADDR_AOUT_CAL_DATA_CH4_POINT1_ACTUAL = 632,                                 //电流输出校准点1 4(120) 
            ADDR_AOUT_CAL_DATA_CH4_POINT2_ACTUAL = 636,                                 //电流输出校准点2 4(124) 


            //---------------------------------------------
            ADDR_PAGE_2_RESERVE = 640,                          //[byte]640--765预留 126（128）
            /// <summary>
            /// Equals 512 + 254. The reserve before it runs from 640 to 765, 126 bytes.
            /// </summary>
            ADDR_PAGE_2_CRC16 = 766,                          //[word]766--767
                                          //768字节开始
                                          //=============================================







            ADDR_PAGE_3_START=768,                                      //页3，768~1023字节区:触摸屏校准数据




            /// <summary>
            /// Touch entries are 2 bytes apart. The four X entries sit at 768 to 774 and the four Y
            /// entries at 776 to 782, so X entry i is at 768 + 2i and Y entry i at 776 + 2i.
            /// </summary>
            ADDR_TOUCH_X0 = 768,
            ADDR_TOUCH_X1 = 770,
            ADDR_TOUCH_X2 = 772,
            ADDR_TOUCH_X3 = 774,
            ADDR_TOUCH_Y0 = 776,
            ADDR_TOUCH_Y1 = 778,
            ADDR_TOUCH_Y2 = 780,
            ADDR_TOUCH_Y3 = 782,
            //-------------------------------------------------

            ADDR_PAGE_3_RESERVE = 784,                           //[byte]784-1020预留 236（240）
            /// <summary>
            /// Equals 768 + 254. The 16 bytes of touch data end at 783, leaving 784 to 1021, 238
            /// bytes, as reserve.
            /// </summary>
            ADDR_PAGE_3_CRC16 = 1022,                          //[word]1022-1023


            //=============================================






            ADDR_PAGE_4_START=1024,                                     //页4，1024~1279字节区:每通道的满量程电流上限值

            /// <summary>
            /// The first seven page 4 fields sit 16 bytes apart, from 1024 to 1120, so each has 16
            /// bytes by gap.
            /// </summary>
            ADDR_MEAS_UNIT_RANGE = 1024,                            //测量范围,  16--255  (160)
            ADDR_MEAS_UNIT_RANGE_FACTOR = 1040,           //出厂测量范围专业值,  16--255         (160)
            ADDR_MEAS_RESOLUTION = 1056,                          //测量分辨率 8   (4)
            ADDR_MEAS_FILTER = 1072,                              //滤波常数(16)
            ADDR_A_MEAS = 1088,                                  //上个界面测量数据(16)
            ADDR_B_CHANNEL = 1104,                              //通道（4）
            ADDR_B_MEAS = 1120,                                  //测量存储数据(16) 
            /// <summary>
            /// Has only 2 bytes by gap, 1136 to 1137, before the reserve at 1138.
            /// </summary>
            ADDR_CHANNEL_ATTRIBUTE = 1136,                              //通道属性(1)
            ADDR_PAGE_4_RESERVE = 1138,                             //[byte] 1138--1277预留140(128)
            /// <summary>
            /// Equals 1024 + 254. The reserve from 1138 to 1277 holds 140 bytes.
            /// </summary>
            ADDR_PAGE_4_CRC16 = 1278,                             //[word]1278-1279
                                                                  //==============================================







            ADDR_PAGE_5_START=1280,                                     //页5，1280~1535字节区:变量的存储区域




            /// <summary>
            /// Page 5 fields are packed without padding, with gaps of 16, 20, 2, 1, 8, 16, 16, 16
            /// and 56 bytes. As a result, fields from 1319 onward start on odd addresses.
            /// </summary>
            ADDR_CHAN_DESC = 1280,                                  //变送器通道描述(16)
            ADDR_CHAN_SENSOR = 1296,                                  //通道传感器(16)
            ADDR_CHAN_SENSOR_AUTO_FLAG = 1316,                                  //自动湿度探针(2)
            ADDR_MEAS_DISP_MODE = 1318,                                  //主测量值显示模式(1)
            ADDR_MEAS_LINE = 1319,                                  //主界面测量行(8)
            ADDR_MEAS_STATUS = 1327,                                  //主界面测量状态项(16)
            ADDR_MEAS_CUSTOMFILTER_POINT = 1343,                                  //主界面测量环境说明(16)
            ADDR_MEAS_TIMEREGION = 1359,                                  //测量时间(16)
            /// <summary>
            /// Has 56 bytes, 1375 to 1430. The reserve then takes 1431 to 1533, 103 bytes, before
            /// the CRC at 1534 = 1280 + 254.
            /// </summary>
            ADDR_MEAS_TITLE = 1375,                                  //主界面测量TITLE(56)
            ADDR_PAGE_5_RESERVE = 1431,                                  //[byte]1431--1533预留
            ADDR_PAGE_5_CRC16 = 1534,                                 //[word]1534--1535
                                                                      //============================================






            ADDR_PAGE_6_START=1536,                                     //页6，1536~1791字节区:每通道的变送器参数




            /// <summary>
            /// Has 4 bytes by gap, while the next three pH entries (1540, 1544, 1560) are followed
            /// by 4-, 16- and 16-byte gaps. Each field is limited to its gap.
            /// </summary>
            ADDR_PH_BUFFER_TABLE = 1536,                                    //pH缓冲液分组(4)
            ADDR_PH_STABILITY = 1540,                                    //pH稳定判据(16)
            ADDR_PH_IP = 1544,                                    //pH理论斜率(16)
            ADDR_PH_STC = 1560,                                    //pH温度补偿系数(16)
            ADDR_PH_STC_TEMP = 1576,                                    //pH温度补偿初始温度(16)
            /// <summary>
            /// The CO2 group has gaps of 2, 2, 8, 8, 4, 4, 4, 8 and 8 bytes, from 1592 to 1639.
            /// </summary>
            ADDR_CO2HI_STABILITY = 1592,                                    //CO2稳定判据(2)
            ADDR_CO2HI_SOLUB_OPTION = 1594,                                    //CO20升高余量溶解度选项(2)
            ADDR_CO2HI_SOLUB_VALUE = 1596,                                    //CO2余量溶解度数值(8)
            ADDR_CO2HI_TIME_FACTOR = 1604,                                    //CO2余量溶解度时间因子(8)
            ADDR_CO2HI_ACT_INIT_VAL = 1612,                                    //CO2 A计数器初始值(4)
            ADDR_CO2HI_CIP_COUNTER_MAX = 1616,                                    //CO2探针探针CIP极限次数(2)
            ADDR_CO2HI_SIP_COUNTER_MAX = 1620,                                    //CO2探针探针SIP极限次数(2)
            ADDR_CO2HI_CIP_TEMP = 1624,                                    //CO2探针CIP消毒温度(8)
            ADDR_CO2HI_SIP_TEMP = 1632,                                    //CO2探针SIP消毒温度(8)
            /// <summary>
            /// Each OPTO2 pressure value has 8 bytes and is followed by a 2-byte unit: 1640 and
            /// 1648 here. The same pairing recurs at 1650/1658, 1680/1688 and 1690/1698.
            /// </summary>
            ADDR_O2OPT_CAL_PRESS = 1640,                                    //OPTO2探针校正大气压(8)
            ADDR_O2OPT_CAL_PRESS_UNIT = 1648,                                    //OPTO2探针校正大气压单位(2)
            ADDR_O2OPT_PROC_PRESS = 1650,                                    //OPTO2探针工艺管道压力(8)
            ADDR_O2OPT_PROC_PRESS_UNIT = 1658,                                    //OPTO2探针工艺管道压力单位(2)
            ADDR_O2OPT_SALINTIY = 1660,                                    //OPTO2探针盐度值(8)
            ADDR_O2OPT_CAL_HUMIDITY = 1668,                                    //OPTO2探针空气湿度(8)
            ADDR_O2OPT_PROC_CAL_PRES_FLAG = 1676,                                    //OPTO2探针测量压力补偿(2)
            ADDR_O2OPT_PROC_PRESS_SEL = 1678,                                    //OPTO2探针管道压力设置选项(2)
            ADDR_O2OPT_PROC_PRESS_4MA = 1680,                                    //OPTO2探针模拟输入在4mA管道压力值(8)
            ADDR_O2OPT_PROC_PRESS_4MA_UNIT = 1688,                                    //OPTO2探针模拟输入在4mA管道压力值单位(2)
            ADDR_O2OPT_PROC_PRESS_20MA = 1690,                                    //OPTO2探针模拟输入在20mA管道压力值(8)
            ADDR_O2OPT_PROC_PRESS_20MA_UNIT = 1698,                                    //OPTO2探针模拟输入在20mA管道压力值单位(2)
            ADDR_O2OPT_STABILITY = 1700,                                    //OPTO2稳定判据(2)
            ADDR_O2OPT_LEDMODE = 1702,                                    //OPTO2探针测量LED模式(2)
            ADDR_O2OPT_TOFF = 1704,                                    //OPTO2热停止OFF时间(8)
            ADDR_O2OPT_SAMPLERATE = 1712,                                    //OPTO2探针采样率(2)
            ADDR_O2OPT_PROCCALMODE = 1714,                                    //OPTO2探针工艺PH/T校准模式(2)
            /// <summary>
            /// The counter limits here have 4 bytes each by gap (1716, 1720, 1740, 1744), and the
            /// two temperatures have 8 bytes each (1724, 1732).
            /// </summary>
            ADDR_OPTO2_CIP_COUNTER_MAX = 1716,                                    //OPTO2探针CIP消毒计数器极限数值(2)
            ADDR_OPTO2_SIP_COUNTER_MAX = 1720,                                    //OPTO2探针SIP消毒/Autoclave高温消毒计数器极限数值(2)
            ADDR_OPTO2_CIP_TEMP = 1724,                                    //OPTO2探针CIP消毒温度(8)
            ADDR_OPTO2_SIP_TEMP = 1732,                                    //OPTO2探针SIP消毒/Autoclave消毒温度(8)
            ADDR_OPTO2_AUTOCLAVE_COUNTER_MAX = 1740,                                    //OPTO2探针Autoclave高温消毒计数器极限数值(4)
            ADDR_OPTO2_ACT_INIT_VAL = 1744,                                    //OPTO2探针A计数器初始值(4)

            /// <summary>
            /// Three 2-byte TDL unit fields sit at 1748, 1750 and 1752. The counter limit at 1754
            /// then has 4 bytes by gap before the reserve at 1758.
            /// </summary>
            ADDR_TDL_PRESS_FIXED_UNIT = 1748,                                    //EXTERNAL固定压力测量单位(2)
            ADDR_TDL_PRESS_EXTERNAL_4MA_UNIT = 1750,                                    //EXTERNAL外部压力4mA测量单位(2)
            ADDR_TDL_PRESS_EXTERNAL_20MA_UNIT = 1752,                                    //EXTERNAL外部压力20mA测量单位(2)
            ADDR_TDL_TTM_COUNTER_MAX = 1754,                                    //TDL探针自动TT校计数器极限数值(2)

            ADDR_PAGE_6_RESERVE = 1758,                                   //[byte]1758--1789预留 32(32)
            /// <summary>
            /// Equals 1536 + 254. The reserve from 1758 to 1789 holds 32 bytes.
            /// </summary>
            ADDR_PAGE_6_CRC16 = 1790,                                   //[word]1790--1791
                                        //==============================================





            ADDR_PAGE_7_START=1792,                                     //页7，1792~2047字节区:变送器参数，用于存储PH/ORP等参数


            /// <summary>
            /// The first seven pH fields sit at page offsets 0, 4, 12, 16, 24, 28 and 36, with
            /// sizes 4, 8, 4, 8, 4, 8 and 8. Page 14 repeats exactly these offsets for its O2
            /// group.
            /// </summary>
            ADDR_PH_CIP_MAX_VALUE = 1792,                                    //pH探针CIP次数极限值(4)
            ADDR_PH_CIP_TEMP = 1796,                                    //pH探针CIP温度(8)
            ADDR_PH_SIP_MAX_VALUE = 1804,                                    //pH探针SIP次数极限值(4)
            ADDR_PH_SIP_TEMP = 1808,                                    //pH探针SIP温度(8)
            ADDR_PH_AUTOCLAVE_MAX_VALUE = 1816,                                    //pH探针Autoclave灭菌极限值(4)
            ADDR_PH_TTM_INITIAL_VALUE = 1820,                                    //pH探针TTM自动TT校准初始值(8)
            ADDR_PH_ACT_INITIAL_VALUE = 1828,                                    //pH探针A计数器初始值(8)
            /// <summary>
            /// Has four bytes by gap, up to the unit name at 1840.
            /// </summary>
            ADDR_PH_DLI_STRESS_ADJ = 1836,                                    //pH探针工艺DLi压力修正选项(2)

            /// <summary>
            /// Has seven bytes, followed by two one-byte counts at 1847 and 1848, so the grid
            /// starts on the odd address 1849.
            /// </summary>
            ADDR_CONC_UNITNAME = 1840,                                   //CDL探针浓度单位名称(7)
            ADDR_CONC_TEMPPOINTNUM = 1847,                                    //CDL探针温度类校准点数(1)
            ADDR_CONC_CONCPOINTNUM = 1848,                                    //CDL探针浓度类校准点数(1)
            /// <summary>
            /// Has 140 bytes, 1849 to 1988. The next member sits directly after it at 1989.
            /// </summary>
            ADDR_CONC_GRIDVALUE = 1849,                                    //CDL探针浓度校准点网格值(140)

            ADDR_PH_LEARNING_DLI = 1989,                                   //pH LEARNING DLi 选项(2)

            /// <summary>
            /// Runs from 1991 to 2045, 55 bytes, before the CRC at 2046 = 1792 + 254.
            /// </summary>
            ADDR_PAGE_7_RESERVE = 1991,                                   //[byte]1991--2044预留 54(256)
            ADDR_PAGE_7_CRC16 = 2046,                                   //[word]2046--2047
                                          //==============================================






            ADDR_PAGE_8_START=2048,                                     //页8，2048~2303字节区:变送器参数，用于存储PH/ORP等参数

            /// <summary>
            /// Has two bytes of source, then an 8-byte value at 2050. The calibration records start
            /// right after, at 2058.
            /// </summary>
            ADDR_TEMPCFG_SOURCE = 2048,                                    //温度人工数据配置源(2)
            ADDR_TEMPCFG_TEMPVAL = 2050,                                    //温度人工数据配置数值(8)
            /// <summary>
            /// Begins the 58-byte calibration record used on pages 8, 9 and 12. The record is an
            /// 18-byte user ID; then slope, offset, point 1 and point 2 of 8 bytes each; then a
            /// 4-byte date and a 4-byte time. Value k (k = 0 to 3) of a record based at b lies at b
            /// + 18 + 8k; for CO2 point 2, 2148 + 18 + 24 = 2190.
            /// </summary>
            ADDR_ANALOG_PH_CAL_USER_ID = 2058,                                    //pH探针传感器的工厂物理校准点的校准用户ID(18)
            ADDR_ANALOG_PH_SLOPE = 2076,                                    //pH探针传感器的工厂物理校准点的校准斜率(8)
            ADDR_ANALOG_PH_OFFSET = 2084,                                    //pH探针传感器的工厂物理校准点的校准偏mV移(8) 
            ADDR_ANALOG_PH_CAL_POINT1 = 2092,                                    //pH探针传感器的工厂物理校准点的校准点1(8)
            ADDR_ANALOG_PH_CAL_POINT2 = 2100,                                    //pH探针传感器的工厂物理校准点的校准点2(8)
            ADDR_ANALOG_PH_CAL_DATE = 2108,                                    //pH探针传感器的工厂物理校准点的校准日期(4)
            ADDR_ANALOG_PH_CAL_TIME = 2112,                                    //pH探针传感器的工厂物理校准点的校准时间(4)
            /// <summary>
            /// The pH record is followed by four extra 8-byte values from 2116 to 2147. The next
            /// record therefore starts at 2058 + 58 + 32 = 2148.
            /// </summary>
            ADDR_ANALOG_PH_MV_CAL_OFFSET = 2116,                                    //pH探针传感器的工厂mV偏移校准点的偏mV移(8) 
            ADDR_ANALOG_PH_MV_CAL_POINT = 2124,                                    //pH探针传感器的工厂mV偏移校准点的mV电压点(8)
            ADDR_ANALOG_PH_RG = 2132,                                    //pH探针传感器的工厂mV偏移校准点的气体常数(8)
            ADDR_ANALOG_PH_RR = 2140,                                    //pH探针传感器的工厂mV偏移校准点的参比电阻(8)

            /// <summary>
            /// A standard 58-byte record, 2148 to 2205, with nothing after it before the next
            /// record.
            /// </summary>
            ADDR_ANALOG_CO2_CAL_USER_ID = 2148,                                    //CO2探针CO2浓度模拟校准用户ID(18)
            ADDR_ANALOG_CO2_SLOPE = 2166,                                    //CO2探针CO2浓度模拟校准点的校准斜率(8)
            ADDR_ANALOG_CO2_OFFSET = 2174,                                    //CO2探针CO2浓度模拟校准点的校准偏移(8)
            ADDR_ANALOG_CO2_CAL_POINT1 = 2182,                                    //CO2探针CO2浓度模拟校准点的校准点1(8)
            ADDR_ANALOG_CO2_CAL_POINT2 = 2190,                                    //CO2探针CO2浓度模拟校准点的校准点2(8)
            ADDR_ANALOG_CO2_CAL_DATE = 2198,                                    //CO2探针CO2浓度模拟校准点的校准日期(4)
            ADDR_ANALOG_CO2_CAL_TIME = 2202,                                    //CO2探针CO2浓度模拟校准点的校准时间(4)

            /// <summary>
            /// Another 58-byte record, 2206 to 2263. It is followed by two extra 8-byte values at
            /// 2264 and 2272, which end at 2279.
            /// </summary>
            ADDR_ANALOG_ISFET_CAL_USER_ID = 2206,                                    //ORP探针的ORP校准用户ID(18)
            ADDR_ANALOG_ISFET_SLOPE = 2224,                                    //ORP探针的ORP校准斜率(8)
            ADDR_ANALOG_ISFET_OFFSET = 2232,                                    //ORP探针的ORP校准偏移(8)
            ADDR_ANALOG_ISFET_CAL_POINT1 = 2240,                                    //ORP探针的ORP校准点1(8)
            ADDR_ANALOG_ISFET_CAL_POINT2 = 2248,                                    //ORP探针的ORP校准点2(8)
            ADDR_ANALOG_ISFET_CAL_DATE = 2256,                                    //ORP探针的ORP校准日期(4)
            ADDR_ANALOG_ISFET_CAL_TIME = 2260,                                    //ORP探针的ORP校准时间(4)
            ADDR_ANALOG_ISFET_MV_OFFSET = 2264,                                    //ORP探针的ORP偏mV移(8) 
            ADDR_ANALOG_ISFET_MV_CAL_POINT = 2272,                                    //ORP探针的ORP偏mV移mV电压点(8)

            /// <summary>
            /// Runs from 2280 to 2301, 22 bytes, ending just before the CRC at 2302 = 2048 + 254.
            /// </summary>
            ADDR_PAGE_8_RESERVE = 2280,                                   //[byte]2280--2300预留 22
            ADDR_PAGE_8_CRC16 = 2302,                                   //[word]2302--2303
                                          //==============================================





            ADDR_PAGE_9_START=2304,                                     //页9，2304~2559字节区:变送器参数，用于存储PH/ORP等参数


            /// <summary>
            /// Page 9 holds four back-to-back 58-byte records at 2304 + 58n: 2304, 2362, 2420 and
            /// 2478.
            /// </summary>
            ADDR_ANALOG_TEMP_NTC22K_CAL_USER_ID = 2304,                                    //温度NTC22K探针的NTC22K校准用户ID(18)
            ADDR_ANALOG_TEMP_NTC22K_SLOPE = 2322,                                    //温度NTC22K探针的NTC22K校准斜率(8)
            ADDR_ANALOG_TEMP_NTC22K_OFFSET = 2330,                                    //温度NTC22K探针的NTC22K校准偏移(8)
            ADDR_ANALOG_TEMP_NTC22K_CAL_POINT1 = 2338,                                    //温度NTC22K探针的NTC22K校准点1(8)
            ADDR_ANALOG_TEMP_NTC22K_CAL_POINT2 = 2346,                                    //温度NTC22K探针的NTC22K校准点2(8)
            ADDR_ANALOG_TEMP_NTC22K_CAL_DATE = 2354,                                    //温度NTC22K探针的NTC22K校准日期(4)
            ADDR_ANALOG_TEMP_NTC22K_CAL_TIME = 2358,                                    //温度NTC22K探针的NTC22K校准时间(4)

            /// <summary>
            /// The second record starts at 2304 + 58 = 2362.
            /// </summary>
            ADDR_ANALOG_TEMP_PT1000_CAL_USER_ID = 2362,                                    //温度NTC22K探针的PT1000校准用户ID(18)
            ADDR_ANALOG_TEMP_PT1000_SLOPE = 2380,                                    //温度NTC22K探针的PT1000校准斜率(8)
            ADDR_ANALOG_TEMP_PT1000_OFFSET = 2388,                                    //温度NTC22K探针的PT1000校准偏移(8)
            ADDR_ANALOG_TEMP_PT1000_CAL_POINT1 = 2396,                                    //温度NTC22K探针的PT1000校准点1(8)
            ADDR_ANALOG_TEMP_PT1000_CAL_POINT2 = 2404,                                    //温度NTC22K探针的PT1000校准点2(8)
            ADDR_ANALOG_TEMP_PT1000_CAL_DATE = 2412,                                    //温度NTC22K探针的PT1000校准日期(4)
            ADDR_ANALOG_TEMP_PT1000_CAL_TIME = 2416,                                    //温度NTC22K探针的PT1000校准时间(4)


            /// <summary>
            /// The third record starts at 2304 + 2*58 = 2420.
            /// </summary>
            ADDR_ANALOG_COND2_CAL_USER_ID = 2420,                                    //电导4电极探针的电导2电极校准用户ID(18)
            ADDR_ANALOG_COND2_SLOPE = 2438,                                    //电导4电极探针的电导2电极校准斜率(8)
            ADDR_ANALOG_COND2_OFFSET = 2446,                                    //电导4电极探针的电导2电极校准偏移(8)
            ADDR_ANALOG_COND2_CAL_POINT1 = 2454,                                    //电导4电极探针的电导2电极校准点1(8)
            ADDR_ANALOG_COND2_CAL_POINT2 = 2462,                                    //电导4电极探针的电导2电极校准点2(8)
            ADDR_ANALOG_COND2_CAL_DATE = 2470,                                    //电导4电极探针的电导2电极校准日期(4)
            ADDR_ANALOG_COND2_CAL_TIME = 2474,                                    //电导4电极探针的电导2电极校准时间(4)

            /// <summary>
            /// The fourth record starts at 2304 + 3*58 = 2478. Its time field at 2532 ends at 2535.
            /// </summary>
            ADDR_ANALOG_COND4_CAL_USER_ID = 2478,                                    //电导4电极探针的电导4电极校准用户ID(18)
            ADDR_ANALOG_COND4_SLOPE = 2496,                                    //电导4电极探针的电导4电极校准斜率(8)
            ADDR_ANALOG_COND4_OFFSET = 2504,                                    //电导4电极探针的电导4电极校准偏移(8)
            ADDR_ANALOG_COND4_CAL_POINT1 = 2512,                                    //电导4电极探针的电导4电极校准点1(8)
            ADDR_ANALOG_COND4_CAL_POINT2 = 2520,                                    //电导4电极探针的电导4电极校准点2(8)
            ADDR_ANALOG_COND4_CAL_DATE = 2528,                                    //电导4电极探针的电导4电极校准日期(4)
            ADDR_ANALOG_COND4_CAL_TIME = 2532,                                    //电导4电极探针的电导4电极校准时间(4)

            /// <summary>
            /// Four 2-byte unit flags at 2536, 2538, 2540 and 2542 close the data. That leaves 2544
            /// to 2557, 14 bytes, as reserve.
            /// </summary>
            ADDR_ANALOG_PH_EDIT_SLOPE_UNIT = 2536,                                    //PH探针的手动斜率单位标志(2)
            ADDR_ANALOG_PH_EDIT_OFFSET_UNIT = 2538,                                    //PH探针的手动偏mV移mV单位标志(2)
            ADDR_ANALOG_CO2_EDIT_SLOPE_UNIT = 2540,                                    //CO2探针的手动斜率单位标志(2)
            ADDR_ANALOG_CO2_EDIT_OFFSET_UNIT = 2542,                                    //CO2探针的手动偏移单位标志(2)

            ADDR_PAGE_9_RESERVE = 2544,                                   //[byte]2544--2557预留 14
            ADDR_PAGE_9_CRC16 = 2558,                                   //[word]2558--2559
                                          //==============================================






            ADDR_PAGE_10_START=2560,                                      //页10，2560~2815字节区:变送器参数，用于存储COND电导探针等参数


            /// <summary>
            /// Sizes by gap are 16, 64 and 64 bytes, then three 4-byte items, a 16-byte pressure, a
            /// 4-byte unit and two 8-byte values. The data ends at 2751.
            /// </summary>
            ADDR_COND_COMP = 2560,                                    //数字通信传感器(DPC)温度补偿系数(16)
            ADDR_COND_LINEAR_20_COEF = 2576,                                    //数字通信传感器(DPC)线性化补偿系数_20摄氏度(64)
            ADDR_COND_LINEAR_25_COEF = 2640,                                    //数字通信传感器(DPC)线性化补偿系数_25摄氏度(64)
            ADDR_COND_STABILITY = 2704,                                    //稳定判据(4)
            ADDR_CO2_BUFFER_TABLE = 2708,                                    //CO2缓冲液分组(4)
            ADDR_CO2_DRIFT_CONTROL = 2712,                                    //CO2漂移控制(4)
            ADDR_CO2_TOTAL_PRESSURE = 2716,                                    //CO2总压a(16)
            ADDR_CO2_TOTAL_PRESSUREUNIT = 2732,                                    //CO2总压单位(4)
            ADDR_CO2_SALINITY = 2736,                                    //CO2 盐度b(8)
            ADDR_CO2_HNO3 = 2744,                                    //CO2 硝酸c(8)

            /// <summary>
            /// Runs from 2752 to 2813, 62 bytes, before the CRC at 2814 = 2560 + 254.
            /// </summary>
            ADDR_PAGE_10_RESERVE = 2752,                                   //[byte]2752--2813预留 62
            ADDR_PAGE_10_CRC16 = 2814,                                   //[word]2814--2815
                                          //==============================================




            ADDR_PAGE_11_START=2816,                                      //页11，2816~3071字节区:变送器参数，用于存储COND电导探针等参数


            /// <summary>
            /// The RS group opens with the same 24-byte run as the 1W group at 2878: CIP limit (4),
            /// CIP temperature (8), SIP limit (4), SIP temperature (8). Each 1W field lies 62 bytes
            /// after its RS counterpart; for example, 2816 + 62 = 2878 and 2832 + 62 = 2894.
            /// </summary>
            ADDR_COND_RS_CIP_MAX_VALUE = 2816,                                    //CIP计数器极限数值(4)
            ADDR_COND_RS_CIP_TEMP = 2820,                                    //CIP消毒温度(8)
            ADDR_COND_RS_SIP_MAX_VALUE = 2828,                                    //SIP消毒计数器极限数值(4)
            ADDR_COND_RS_SIP_TEMP = 2832,                                    //SIP消毒温度(8)
            ADDR_COND_RS_HIGH_TEMP_EXC = 2840,                                    //温度超上限数值(8)
            ADDR_COND_RS_LOW_TEMP_EXC = 2848,                                    //温度超下限数值(8)
            ADDR_COND_RS_HIGH_COND_EXC = 2856,                                    //电导超上限数值(8)
            /// <summary>
            /// Three 2-byte limits sit at 2864, 2866 and 2868, followed by an 8-byte interval from
            /// 2870 to 2877.
            /// </summary>
            ADDR_COND_RS_TEMP_OVERRANGE = 2864,                                    //传感器温度超量程极限值(2)
            ADDR_COND_RS_TEMP_UNDERRANGE = 2866,                                    //传感器温度低量程极限值(2)
            ADDR_COND_RS_HIGH_COND = 2868,                                    //传感器电导超量程极限值(2)
            ADDR_COND_RS_CAL_INTERVAL = 2870,                                    //建议校准时间间隔(8)

            ADDR_COND_1W_CIP_MAX_VALUE = 2878,                                    //CIP计数器极限数值(4)
            ADDR_COND_1W_CIP_TEMP = 2882,                                    //CIP消毒温度(8)
            ADDR_COND_1W_SIP_MAX_VALUE = 2890,                                    //SIP消毒计数器极限数值(4)
            ADDR_COND_1W_SIP_TEMP = 2894,                                    //SIP消毒温度(8)

            /// <summary>
            /// Runs from 2902 to 3069, 168 bytes.
            /// </summary>
            ADDR_PAGE_11_RESERVE = 2902,                                   //[byte]2902--3069预留 168
            ADDR_PAGE_11_CRC16 = 3070,                                   //[word]3070--3071
                                          //==============================================








            ADDR_PAGE_12_START=3072,                                      //页12，3072~3327字节区:变送器参数，用于存储O2溶解氧探针等参数

            /// <summary>
            /// Page 12 repeats the 58-byte calibration record four times at 3072 + 58n: 3072, 3130,
            /// 3188 and 3246.
            /// </summary>
            ADDR_ANALOG_O2HI_CAL_USER_ID = 3072,                                    //溶解氧2探针——1,0%~0.5%溶解氧-10ppm~1ppm溶解氧模拟校准用户ID(18)
            ADDR_ANALOG_O2HI_SLOPE = 3090,                                    //溶解氧2探针——1,0%~0.5%溶解氧-10ppm~1ppm溶解氧模拟校准斜率(8)
            ADDR_ANALOG_O2HI_OFFSET = 3098,                                    //溶解氧2探针——1,0%~0.5%溶解氧-10ppm~1ppm溶解氧模拟校准偏移(8)
            ADDR_ANALOG_O2HI_CAL_POINT1 = 3106,                                    //溶解氧2探针——1,0%~0.5%溶解氧-10ppm~1ppm溶解氧模拟校准点1(8)
            ADDR_ANALOG_O2HI_CAL_POINT2 = 3114,                                    //溶解氧2探针——1,0%~0.5%溶解氧-10ppm~1ppm溶解氧模拟校准点2(8)
            ADDR_ANALOG_O2HI_CAL_DATE = 3122,                                    //溶解氧2探针——1,0%~0.5%溶解氧-10ppm~1ppm溶解氧模拟校准日期(4)
            ADDR_ANALOG_O2HI_CAL_TIME = 3126,                                    //溶解氧2探针——1,0%~0.5%溶解氧-10ppm~1ppm溶解氧模拟校准时间(4)

            ADDR_ANALOG_O2LOW_CAL_USER_ID = 3130,                                    //溶解氧2探针——500ppb~0 溶解氧模拟校准用户ID(18)
            ADDR_ANALOG_O2LOW_SLOPE = 3148,                                    //溶解氧2探针——500ppb~0 溶解氧模拟校准斜率(8)
            ADDR_ANALOG_O2LOW_OFFSET = 3156,                                    //溶解氧2探针——500ppb~0 溶解氧模拟校准偏移(8)
            ADDR_ANALOG_O2LOW_CAL_POINT1 = 3164,                                    //溶解氧2探针——500ppb~0 溶解氧模拟校准点1(8)
            ADDR_ANALOG_O2LOW_CAL_POINT2 = 3172,                                    //溶解氧2探针——500ppb~0 溶解氧模拟校准点2(8)
            ADDR_ANALOG_O2LOW_CAL_DATE = 3180,                                    //溶解氧2探针——500ppb~0 溶解氧模拟校准日期(4)
            ADDR_ANALOG_O2LOW_CAL_TIME = 3184,                                    //溶解氧2探针——500ppb~0 溶解氧模拟校准时间(4)

            ADDR_ANALOG_O2TRACE_CAL_USER_ID = 3188,                                    //溶解氧2探针——50ppb~0 溶解氧模拟校准用户ID(18)
            ADDR_ANALOG_O2TRACE_SLOPE = 3206,                                    //溶解氧2探针——50ppb~0 溶解氧模拟校准斜率(8)
            ADDR_ANALOG_O2TRACE_OFFSET = 3214,                                    //溶解氧2探针——50ppb~0 溶解氧模拟校准偏移(8)
            ADDR_ANALOG_O2TRACE_CAL_POINT1 = 3222,                                    //溶解氧2探针——50ppb~0 溶解氧模拟校准点1(8)
            ADDR_ANALOG_O2TRACE_CAL_POINT2 = 3230,                                    //溶解氧2探针——50ppb~0 溶解氧模拟校准点2(8)
            ADDR_ANALOG_O2TRACE_CAL_DATE = 3238,                                    //溶解氧2探针——50ppb~0 溶解氧模拟校准日期(4)
            ADDR_ANALOG_O2TRACE_CAL_TIME = 3242,                                    //溶解氧2探针——50ppb~0 溶解氧模拟校准时间(4)

            /// <summary>
            /// The fourth record starts at 3072 + 3*58 = 3246 and ends at 3303.
            /// </summary>
            ADDR_ANALOG_O3_CAL_USER_ID = 3246,                                    //溶解氧2探针——-150~50mV电压信号 (18)
            ADDR_ANALOG_O3_SLOPE = 3264,                                    //溶解氧2探针——-150~50mV电压信号(8)
            ADDR_ANALOG_O3_OFFSET = 3272,                                    //溶解氧2探针——-150~50mV电压信号(8)
            ADDR_ANALOG_O3_CAL_POINT1 = 3280,                                    //溶解氧2探针——-150~50mV电压信号(8)
            ADDR_ANALOG_O3_CAL_POINT2 = 3288,                                    //溶解氧2探针——-150~50mV电压信号(8)
            ADDR_ANALOG_O3_CAL_DATE = 3296,                                    //溶解氧2探针——-150~50mV电压信号(4)
            ADDR_ANALOG_O3_CAL_TIME = 3300,                                    //溶解氧2探针——-150~50mV电压信号(4)


            /// <summary>
            /// Runs from 3304 to 3325, 22 bytes, before the CRC at 3326.
            /// </summary>
            ADDR_PAGE_12_RESERVE = 3304,                                   //[byte]3304--3325预留 22
            ADDR_PAGE_12_CRC16 = 3326,                                   //[word]3326--3327
                                          //==============================================





            ADDR_PAGE_13_START=3328,                                      //页13，3328~3583字节区:变送器参数，用于存储OPO2

            /// <summary>
            /// The first thirteen members here follow the order of the OPTO2 members on page 6
            /// (1640 to 1700), with every gap doubled: 8 becomes 16 and 2 becomes 4. The two sets
            /// occupy separate bytes, so writing one leaves the other unchanged.
            /// </summary>
            ADDR_O2_CAL_PRESS = 3328,                                    //OPTO2探针校正大气压(16)
            ADDR_O2_CAL_PRESS_UNIT = 3344,                                    //OPTO2探针校正大气压单位(4)
            ADDR_O2_PROC_PRESS = 3348,                                    //OPTO2探针工艺管道压力(16)
            ADDR_O2_PROC_PRESS_UNIT = 3364,                                    //OPTO2探针工艺管道压力单位(4)
            ADDR_O2_SALINTIY = 3368,                                    //OPTO2探针盐度值(16)
            ADDR_O2_CAL_HUMIDITY = 3384,                                    //OPTO2探针空气湿度(16)
            ADDR_O2_PROC_CAL_PRES_FLAG = 3400,                                    //OPTO2探针测量压力补偿(4)
            ADDR_O2_PROC_PRESS_SEL = 3404,                                    //OPTO2探针管道压力设置选项(4)
            ADDR_O2_PROC_PRESS_4MA = 3408,                                    //OPTO2探针模拟输入在4mA管道压力值(16)
            ADDR_O2_PROC_PRESS_4MA_UNIT = 3424,                                    //OPTO2探针模拟输入在4mA管道压力值单位(4)
            ADDR_O2_PROC_PRESS_20MA = 3428,                                    //OPTO2探针模拟输入在20mA管道压力值(16)
            ADDR_O2_PROC_PRESS_20MA_UNIT = 3444,                                    //OPTO2探针模拟输入在20mA管道压力值单位(4)
            ADDR_O2_STABILITY = 3448,                                    //OPTO2稳定判据(4)
            /// <summary>
            /// Two 16-byte voltages at 3452 and 3468 end the data at 3483.
            /// </summary>
            ADDR_O2_UPOLMEAS = 3452,                                    //极谱法-UPOL_MEAS极化电压(16)
            ADDR_O2_UPOLCAL = 3468,                                    //OPTO2探针工艺校准电压偏移(16)

            /// <summary>
            /// Runs from 3484 to 3581, 98 bytes.
            /// </summary>
            ADDR_PAGE_13_RESERVE = 3484,                                   //[byte]3484--3581预留 98
            ADDR_PAGE_13_CRC16 = 3582,                                   //[word]3582--3583
                                          //==============================================







            ADDR_PAGE_14_START=3584,                                      //页14，3584~3839字节区:变送器参数，用于存储OPTO2/PH/ORP/废弃CO2等参数


            /// <summary>
            /// Uses page offsets 0, 4, 12, 16, 24, 28 and 36, the same as the first seven pH fields
            /// of page 7. Each field here is its page 7 counterpart plus 1792; for example, 1816 +
            /// 1792 = 3608.
            /// </summary>
            ADDR_O2_CIP_MAX_VALUE = 3584,                                    //OPTO2和O2极化法CIP消毒计数器极限数值(4)
            ADDR_O2_CIP_TEMP = 3588,                                    //OPTO2和O2极化法CIP消毒温度(8)
            ADDR_O2_SIP_MAX_VALUE = 3596,                                    //OPTO2和O2极化法SIP消毒计数器极限数值(4)
            ADDR_O2_SIP_TEMP = 3600,                                    //OPTO2和O2极化法SIP消毒/Autoclav高温消毒消毒温度(8)
            ADDR_O2_AUTOCLAVE_MAX_VALUE = 3608,                                    //OPTO2和O2极化法Autoclave消毒计数器极限数值(4)
            ADDR_O2_TTM_INITIAL_VALUE = 3612,                                    //OPTO2和O2极化法自动TT校准计数器初始值(8)
            ADDR_O2_ACT_INITIAL_VALUE = 3620,                                    //OPTO2和O2极化法A计数器初始值(8) 

            /// <summary>
            /// Runs from 3628 to 3837, 210 bytes.
            /// </summary>
            ADDR_PAGE_14_RESERVE = 3628,                                   //[byte]3628--3837预留 210
            ADDR_PAGE_14_CRC16 = 3838,                                   //[word]3838--3839
                                          //==============================================






            ADDR_PAGE_15_START=3840,                                     //页15，3840~4095字节区:变送器参数，用于存储OPO3等参数

            /// <summary>
            /// Gaps are 4, 8, 8, 4, 16, 16, 4, 4 and 4 bytes. The cycle time at 3904 ends the data
            /// at 3907.
            /// </summary>
            ADDR_O3_SAN_MAX_VALUE = 3840,                                    //臭氧SAN-MV极限值(4)
            ADDR_O3_TTM_INITIAL_VALUE = 3844,                                    //O3探针TTM自动TT校准初始值(8)
            ADDR_O3_ACT_INITIAL_VALUE = 3852,                                    //O3探针A计数器初始值(8)
            ADDR_O3_STABILITY = 3860,                                    //O3稳定判据(4)
            /// <summary>
            /// The two 16-byte voltages have the same sizes as the O2 pair on page 13 (3452, 3468)
            /// but are separate bytes at 3864 and 3880.
            /// </summary>
            ADDR_O3_UPOLMEAS = 3864,                                    //O3探针极谱法-UPOL_MEAS极化电压(16)
            ADDR_O3_UPOLCAL = 3880,                                    //O3探针工艺校准电压偏移(16)
            ADDR_O3_CONCMAX = 3896,                                    //O3水探头循环冲洗浓度最大值(4)
            ADDR_O3_CONCMIN = 3900,                                    //O3水探头循环冲洗浓度最小值(4)
            ADDR_O3_CYCLETIME = 3904,                                    //O3水探头循环冲洗的循环周期时间(4)

            /// <summary>
            /// Runs from 3908 to 4093, 186 bytes.
            /// </summary>
            ADDR_PAGE_15_RESERVE = 3908,                                   //[byte]3908--4093预留
            ADDR_PAGE_15_CRC16 = 4094,                                   //[word]4094--4095
                                          //==============================================



            ADDR_PAGE_16_START=4096,//页16，4096~4351字节区:每通道的模拟输出设置参数

            /// <summary>
            /// Four 4-byte settings sit at 4096 to 4108. They are followed by the 16-byte fixed
            /// value at 4112, a 4-byte type at 4128, four 16-byte values from 4132 to 4195, and the
            /// 4-byte decades and relay fields at 4196 and 4200.
            /// </summary>
            ADDR_AOUT_MEAS = 4096,                                    //测量模式：1模式，3m3ode(4)
            ADDR_AOUT_RANGE = 4100,                                    //量程单位：PH，1TU?(4)
            ADDR_AOUT_ALARM = 4104,                                    //故障时模拟输出????(4)
            ADDR_AOUT_HOLD_MODE = 4108,                                    //维护时模拟输出?4mA????(4)
            ADDR_AOUT_FIXED_VALUE = 4112,                                    //4-20mA对应的运行/维护/故障时为固定模式下的测量值(16)
            ADDR_AOUT_TYPE = 4128,                                    //输出类型：双曲线/线性曲线(4) 
            ADDR_AOUT_MIN_VALUE = 4132,                                    //输出=4mA时最小测量值(16) 　
            ADDR_AOUT_MAX_VALUE = 4148,                                    //输出=20mA时最大测量值(16)　
            ADDR_AOUT_MID_VALUE = 4164,                                    //输出=12mA时中间测量值(16)
            ADDR_AOUT_MAX1_VALUE = 4180,                                    //输出=20mA时中间2测量值(16) 
            ADDR_AOUT_DECADES = 4196,                                    //单位数＝10倍数(4)
            ADDR_AOUT_RELAY = 4200,                                    //继电器(4)

            /// <summary>
            /// Runs from 4204 to 4349, 146 bytes.
            /// </summary>
            ADDR_PAGE_16_RESERVE = 4204,                                   //[byte]4204--4349预留146(256)
            ADDR_PAGE_16_CRC16 = 4350,                                   //[word]4350--4351
                                          //==============================================






            ADDR_PAGE_17_START=4352,                                      //页17，4352~4607字节区:每通道的设定点(SP)设置参数



            /// <summary>
            /// Has 6 bytes by gap, like the type, relay and overrange fields. The high, low, two
            /// breaker, special and hysteresis values take 24 bytes each.
            /// </summary>
            ADDR_SP_MEAS = 4352,                                    //设定点选项(4)
            ADDR_SP_TYPE = 4358,                                    //设定点类别(6)
            ADDR_SP_HIGH_VALUE = 4364,                                    //报警设定点上限值(24)
            ADDR_SP_LOW_VALUE = 4388,                                    //报警设定点下限值(24)
            ADDR_SP_BO_HIGH_VALUE = 4412,                                    //断路器设定点上限值(24)
            ADDR_SP_BO_LOW_VALUE = 4436,                                    //断路器设定点下限值(24)
            ADDR_SP_USP_EPPW_EPWFI_VALUE = 4460,                                    //USP/EP/PW/EPWFI专用设定点值(24)
            /// <summary>
            /// The relay and overrange fields take 6 bytes each, 4484 to 4495.
            /// </summary>
            ADDR_SP_RELAY = 4484,                                    //设定点继电器选项(6)
            ADDR_SP_OUTRANGE = 4490,                                    //设定点检测超量程(6)
            ADDR_SP_HYSTERESIS = 4496,                                    //设定点上下限滞回区间(24)

            /// <summary>
            /// Runs from 4520 to 4605, 86 bytes.
            /// </summary>
            ADDR_PAGE_17_RESERVE = 4520,                                   //[byte]4520--4605预留
            ADDR_PAGE_17_CRC16 = 4606,                                   //[word]4606--4607
                                          //==============================================








            ADDR_PAGE_18_START=4608,                                      //页18，4608~4863字节区:每通道的洗涤设置和标签设置



            /// <summary>
            /// Page 18 is byte-packed. The 1-byte relay at 4608 puts the 4-byte interval at 4609
            /// and the 16-byte delay at 4621, with no alignment padding anywhere on the page.
            /// </summary>
            ADDR_CLEAN_RELAY = 4608,                                    //洗涤继电器(1)
            ADDR_CLEAN_INT_TIME = 4609,                                    //洗涤继电器的循环时间间隔时间(4)
            ADDR_CLEAN_TIME = 4613,                                    //洗涤继电器的洗涤时间(4)
            ADDR_RELAY_STATUS = 4617,                                    //继电器状态显示(4)
            ADDR_RELAY_DELAY = 4621,                                    //继电器延迟(16)
            ADDR_RELAY_HOLD_MODE = 4637,                                    //维护模式下继电器设置(4)
            ADDR_CLEAN_CHAN_ASSIGN = 4641,                                    //定时清洗继电器通道分配支持的通道个数2个(2)
            /// <summary>
            /// The printer settings mix 1-, 2- and 8-byte fields from 4643 to 4657. The HART burst
            /// byte at 4658 is the last data byte.
            /// </summary>
            ADDR_PRINTER_LINES = 4643,                                    //打印参数：打印行数1行1行(1)
            ADDR_PRINTER_TIME = 4644,                                    //打印间隔时间 1秒(2)
            ADDR_PRINTER_MEAS = 4646,                                    //打印的测量值(8)
            ADDR_PRINTER_OUTPUT = 4654,                                    //输出到打印机1的通道个数(1)
            ADDR_PRINTER_TIME_PC = 4655,                                    //PC log时间间隔时间 2秒(2)
            ADDR_PRINTER_TIME_PC_UNIT = 4657,                                    //PC LOG时间间隔时间的时间单位 SecS(1)
            ADDR_HART_MODE_STATE = 4658,                                    //HART Burst 模式(1)

            /// <summary>
            /// Runs from 4659 to 4861, 203 bytes.
            /// </summary>
            ADDR_PAGE_18_RESERVE = 4659,                                   //[byte]4659--4861预留 203
            ADDR_PAGE_18_CRC16 = 4862,                                   //[word]4862--4863
                                          //==============================================





            ADDR_PAGE_19_START=4864,                                      //页19，4864~5119字节区:系统参数和清洗功能参数

            /// <summary>
            /// Has 13 bytes, so the backlight mode lands on 4877. The next three backlight fields
            /// take 4 bytes each, at 4878, 4882 and 4886.
            /// </summary>
            ADDR_TAG = 4864,                                   //Tag(13)

            ADDR_BACKLIGHT = 4877,                                   //背光模式 1  
            ADDR_BACKLIGHT_TIME = 4878,                                   
            ADDR_BACKLIGHT_MAX = 4882,
            ADDR_BACKLIGHT_DIM = 4886,
            /// <summary>
            /// From 4890 to 4898, each member is one byte: language, protection, four month and day
            /// bytes, time shift, USB hold and unit mode.
            /// </summary>
            ADDR_SYSTEM_LANGUAGE = 4890,                                  //系统语言
            ADDR_PROTECTION = 4891,                                   //内部锁模式

            ADDR_SUMMERMONTH = 4892,                                   //夏令时月份
            ADDR_SUMMERDAY = 4893,                                   //夏令时天
            ADDR_WINTERMONTH = 4894,                                   //冬令时月份
            ADDR_WINTERDAY = 4895,                                   //冬令时天

            ADDR_TIMESHIFT = 4896,                                   //时间偏移量

            ADDR_USB_HOLD = 4897,                                   //USB下载时服务模式

            ADDR_SIUNITMODE = 4898,                                   //SI单位模式启动选项 0--SI 1--US

            /// <summary>
            /// Five 2-byte fields at 4899, 4901, 4903, 4905 and 4907 end the data at 4908.
            /// </summary>
            ADDR_DIGITAL_INPUT_STATUS = 4899,                                   //DIN状态映射(2)

            ADDR_CHANNEL_HOLD_DIN = 4901,                                   //保持功能的通道选项(2)
            ADDR_CHANNEL_RESETTFLOW_DIN = 4903,                                   //总流量值归零功能的通道选项(2)
            ADDR_CHANNEL_LEDCTRL_DIN = 4905,                                   //探针LEDCTRL控制的通道选项(2)
            ADDR_CHANNEL_RESETDICAP_DIN = 4907,                                   //探针DI电容数据归零的通道选项(2)


            /// <summary>
            /// Runs from 4909 to 5117, 209 bytes.
            /// </summary>
            ADDR_PAGE_19_RESERVE = 4909,                                   //[byte]4909--5117预留
            ADDR_PAGE_19_CRC16 = 5118,                                   //[word]5118--5119

                                          //==============================================






            ADDR_PAGE_20_START=5120,//页20，5120~5375字节区:每通道的(PID)控制功能参数

            /// <summary>
            /// The first five PID options take one byte each (5120 to 5124). Three 2-byte fields
            /// follow at 5125, 5127 and 5129, then the 1-byte side at 5131.
            /// </summary>
            ADDR_PID_MEAS = 5120,                                    //PID控制器测量项选项(1)
            ADDR_PID_ASSIGN = 5121,                                    //PID控制器输出项选项: 关/继电器1234/输出AB(1)
            ADDR_PID_HOLD = 5122,                                    //PID控制器维护功能设置(1)
            ADDR_PID_A_M = 5123,                                    //PID控制器设置自动/手动模式选项: 自动/手动MAN/MANL/MANH(1)
            ADDR_PID_MODE = 5124,                                    //PID控制器控制模式: PID/PI/OFF(1)
            ADDR_PID_RELAY_X_Y = 5125,                                    //PID控制器继电器上下限设置(2)
            ADDR_PID_PULSE_LENGTH = 5127,                                    //脉冲长度设置值(2)
            ADDR_PID_PULSE_FREQ = 5129,                                    //PID控制器单周期脉冲数量(2)
            ADDR_PID_AOUT_SIDE = 5131,                                    //PID控制器AOUT连接侧(1)
            /// <summary>
            /// Has two bytes by gap, up to the type at 5134.
            /// </summary>
            ADDR_PID_AOUT_X_Y = 5132,                                    //PID控制器输出对应PV值的上下限数值(4)
            ADDR_PID_AOUT_X_Y_TYPE = 5134,                                    //PID控制器输出对应PV值的PV值单位(2)
            /// <summary>
            /// Gain, the two time constants, setpoint and deadband take 4 bytes each, from 5136 to
            /// 5155. The three limits after them take 8 bytes each, from 5156 to 5179.
            /// </summary>
            ADDR_PID_GAIN = 5136,                                    //PID控制器比例因子KP(4)
            ADDR_PID_TR = 5140,                                    //PID控制器积分时间常数TI(4)
            ADDR_PID_TD = 5144,                                    //PID控制器微分时间常数TD(4)
            ADDR_PID_SETPOINT = 5148,                                    //PID控制器PV设定点(4) 
            ADDR_PID_DEADBAND = 5152,                                    //PID控制器死区(4)
            ADDR_PID_PROP_LIMIT = 5156,                                    //PID控制器比例输出最大出力极限值(8)
            ADDR_PID_CORNER_LIMIT_VALUE = 5164,                                    //PID工作点输出PVmA偏移指令PVmA信号偏移值(8)
            ADDR_PID_CORNER_LIMIT_PERCENT = 5172,                                    //PID工作点输出DutyCycle偏移指令DutyCycle%偏移百分比值(8)

            /// <summary>
            /// A 2-byte hold mode and a 1-byte key type end the data at 5182.
            /// </summary>
            ADDR_HOLD_RELAY = 5180,                                    //Hold功能设定模式(2)
            ADDR_CUSTOMEKEY_TYPE = 5182,                                    //自定义按键类型(1)

            /// <summary>
            /// Runs from 5183 to 5373, 191 bytes.
            /// </summary>
            ADDR_PAGE_20_RESERVE = 5183,                                   //[byte]5183--5373预留 191
            ADDR_PAGE_20_CRC16 = 5374,                                   //[word]5374--5375
                                          //==============================================






            ADDR_PAGE_21_START=5376,                                      //页21，5376~5631字节区:每通道的报警(Alarm)功能和ISM报警功能参数


            /// <summary>
            /// The alarm relay is one byte at 5376. The event switch at 5377 has 7 bytes by gap
            /// before the ISM relay at 5384.
            /// </summary>
            ADDR_ALARM_RELAY = 5376,                                    //Alarm继电器设置选项(1)
            ADDR_ALARM_EVENT_ONOFF = 5377,                                    //Alarm事件检查开/关(1)
            ADDR_ISM_ALARM_RELAY = 5384,                                    //ISM报警继电器设置选项(2)
            /// <summary>
            /// Has 240 bytes by gap, from 5386 up to the reserve at 5626. The reserve leaves 4
            /// bytes before the CRC at 5630.
            /// </summary>
            ADDR_ISM_ALARM_EVENT_ONOFF = 5386,                                    //ISM事件检查开/关(2)

            ADDR_PAGE_21_RESERVE = 5626,                                   //[byte]5626--5629预留
            ADDR_PAGE_21_CRC16 = 5630,                                   //[word]5630--5631
                                          //==============================================






            ADDR_PAGE_22_START=5632,                                      //页22，5632~5887字节区:每通道的用户配置管理功能参数


            /// <summary>
            /// The 9-byte ID and 9-byte password sit back to back. The access field then spans 5650
            /// to 5851.
            /// </summary>
            ADDR_USER_ID = 5632,                                    //用户ID(9)
            ADDR_USER_PW = 5641,                                    //用户密码(9)
            ADDR_USER_ACCESS = 5650,                                    //用户访问权限(202)

            /// <summary>
            /// Runs from 5852 to 5885, 34 bytes.
            /// </summary>
            ADDR_PAGE_22_RESERVE = 5852,                                   //[byte]5852--5885预留
            ADDR_PAGE_22_CRC16 = 5886,                                   //[word]5886--5887
                                          //==============================================






            ADDR_PAGE_23_START=5888,      //页23，5888~6143字节区:每通道的菜单管理功能设置参数

            /// <summary>
            /// Has 52 bytes, 5888 to 5939. The reserve after it holds 202 bytes.
            /// </summary>
            ADDR_FAV_MENUID = 5888,                                    //常用查看菜单列表---主菜单ID(52)

            ADDR_PAGE_23_RESERVE = 5940,                                   //[byte]5940--6141预留
            ADDR_PAGE_23_CRC16 = 6142,                                   //[word]6142--6143
                                          //==============================================





            ADDR_PAGE_63_START=(16030+98),     //页63，16128~16383字节区:状态参数

            /// <summary>
            /// Page 63 members are offsets from ADDR_PAGE_63_START (16128 = 63*256), so changing
            /// that start moves the whole page. Offsets and sizes: polling +0 (1), long tag +1
            /// (32), message +33 (24), tag +57 (6).
            /// </summary>
            ADDR_HART_POLLING = ADDR_PAGE_63_START,                                        //多点Poll模式1(1)
            ADDR_HART_LONGTAG = ADDR_PAGE_63_START + 1,                                      //长标签(32)
            ADDR_HART_MESSAGE = ADDR_PAGE_63_START + 33,                                     //MESSAGE(24)
            ADDR_HART_TAG = ADDR_PAGE_63_START + 57,                                           //HART设备标签(6)
            /// <summary>
            /// Descriptor +63 (12), date +75 (3) and change counter +78 (4) are followed by five
            /// single bytes at +82 to +86.
            /// </summary>
            ADDR_HART_DESCRIPTOR = ADDR_PAGE_63_START + 63,                                      //描述:Description12位(12)
            ADDR_HART_DATE = ADDR_PAGE_63_START + 75,                                             //日期:Date3位(3)
            ADDR_HART_CONFCHANGECOUNT = ADDR_PAGE_63_START + 78,                                      //配置变化计数器(4)
            ADDR_HART_PRIMARY_CHANGFLAG = ADDR_PAGE_63_START + 82,                                       //主测量值更新标志(1)
            ADDR_HART_SECONDARY_CHANGFLAG = ADDR_PAGE_63_START + 83,                                          //次测量值位置和量程更新标志(1)
            ADDR_HART_REQ_PREAMBLES = ADDR_PAGE_63_START + 84,                                               //多前导码数(1)
            ADDR_HART_LOCK_CODE = ADDR_PAGE_63_START + 85,                                                 //锁码(1)
            ADDR_HART_LOCK_CHAN = ADDR_PAGE_63_START + 86,                                                  //锁通道(1)
            /// <summary>
            /// Mode +87 (4), fixed value +91 (16) and assignment +107 (3) end the data at +109,
            /// which is absolute address 16237.
            /// </summary>
            ADDR_HART_AOUT_MODE = ADDR_PAGE_63_START + 87,                                             //模拟输出模式(4)
            ADDR_HART_AOUT_FIXEDVALUE = ADDR_PAGE_63_START + 91,                                             //ASSIGNNUM(16)
            ADDR_HART_ASSNUM = ADDR_PAGE_63_START + 107,                                             //变量分配(3)
            /// <summary>
            /// Runs from +110 to +253, 144 bytes.
            /// </summary>
            ADDR_PAGE_63_RESERVE = ADDR_PAGE_63_START + 110,                                            //[byte]16238--16381预留              
            ADDR_PAGE_63_CRC16 = ADDR_PAGE_63_START + 254,                                                          //[word]16382--16383
            //=============================================================



            ADDR_PAGE_64_START = 16128 + 256,                                          //页64，16384~16639字节区:状态参数2 每通道的传感器状态信息(状态参数2)

            /// <summary>
            /// Page 64 uses absolute literals again. 16384 is 64*256 and equals ADDR_PAGE_64_START
            /// = 16128 + 256.
            /// </summary>
            ADDR_CHAN_SENSOR_SN = 16384,                                          //传感器序列号(32)
            ADDR_CHAN_SENSOR_MOD_NUM = 16416,                                          //生产图号(34)
            /// <summary>
            /// A single byte at 16450 is followed by a 2-byte and a 4-byte field, which puts the
            /// TDL channel byte at 16457 with 2 bytes by gap.
            /// </summary>
            ADDR_SUMMERWINTER_FLAG = 16450,                                          //丰乐时调整标志(1)
            ADDR_USB_DATALOG_DATE = 16451,                                          //FS数据保存日志版本及日期(2)
            ADDR_USB_DATALOG_SUFFIX = 16453,                                          //FS数据显示打印及日志Appendix后缀配置参数(4)
            ADDR_TDL_CHANNEL_NUM = 16457,                                          //TDL通道设置[byte]参数(1)
            /// <summary>
            /// Two 10-byte gas names, two 2-byte units and the 2-byte secondary type end the data
            /// at 16484.
            /// </summary>
            ADDR_TDL_GAS1_NAME = 16459,                                          //GAS1名称(10) 
            ADDR_TDL_GAS2_NAME = 16469,                                          //GAS2名称(10) 
            ADDR_TDL_GAS1_FAV_UNIT = 16479,                                          //GAS1收藏单位(2)
            ADDR_TDL_GAS2_FAV_UNIT = 16481,                                     //GAS2收藏单位(2)
            ADDR_SENSORTYPE_SECONDARY = 16483,                                     //副传感器类型(2),在主传感器之前判断通道logic类型，如果是TDL类型的主通道则获取副传感器的类型决定进入那种状态

            /// <summary>
            /// Runs from 16485 to 16637, 153 bytes.
            /// </summary>
            ADDR_PAGE_64_RESERVE = 16485,                                          //[byte]16485--16637预留
            ADDR_PAGE_64_CRC16 = 16638,                                          //[word]16638--16639
                                     //===================================================




            ADDR_PAGE_65_START=16128+256*2,               //页65，16640~16895字节区:设备状态信息区[word]


            /// <summary>
            /// Page 65 offsets are relative to its start, 16640 = 16128 + 2*256. The record holds a
            /// 2-byte ID, a 4-byte date and time, a 1-byte state, then 246 bytes of value ending at
            /// +252. That leaves +253 unnamed before the CRC.
            /// </summary>
            ADDR_MESSAGE_ID = ADDR_PAGE_65_START,                         //信息ID(2)
            ADDR_MESSAGE_DATETIME = ADDR_PAGE_65_START+2,                         //信息日期时间(4)
            ADDR_MESSAGE_STATE = ADDR_PAGE_65_START + 6,                         //信息状态(1)
            ADDR_MESSAGE_VALUE = ADDR_PAGE_65_START + 7,                         //信息数值(246)
            ADDR_PAGE_65_CRC16 = ADDR_PAGE_65_START + 254,   //[word]16894--16895


            /// <summary>
            /// Not an address but a count of 23 kept in the same enum, so it must be cast to int
            /// like the offsets. No other member has value 23.
            /// </summary>
            MAX_MESSAGE_EACH_PAGE = 23,//每一页最大Message个数
            /// <summary>
            /// Also not an address. The five STARTIDX members are 88, 98, 108, 118 and 128, each 10
            /// above the one before.
            /// </summary>
            ADDR_MESSAGE_CHANINFOSECT_STARTIDX=88,//通道硬件info起始索引
            ADDR_MESSAGE_SPINFOSECT_STARTIDX= 98,
            ADDR_MESSAGE_DBOARDINFOSECT_STARTIDX=108,
            /// <summary>
            /// Value 118 equals ADDR_MIANBORAD_HW_VERSION, so Enum.ToString on 118 may return
            /// either name.
            /// </summary>
            ADDR_MESSAGE_USBFSSECT_STARTIDX=118,
            ADDR_MESSAGE_USBFSSECTNEXT_STARTIDX=128,
            //========================================






            ADDR_PAGE_78_START=12544,               //页78，12544~12799字节区:logbook 头

            /// <summary>
            /// 12544 is a multiple of 256, so this page is aligned like the others and its CRC at
            /// +254 is 12798. Head and tail sit two bytes apart, at +0 and +2.
            /// </summary>
            ADDR_LOGBOOK_HEAD = ADDR_PAGE_78_START,//logbook[int] 头
            ADDR_LOGBOOK_TAIL = ADDR_PAGE_78_START + 2,//logbook[int] 尾   

            ADDR_PAGE_78_CRC16 =ADDR_PAGE_78_START+254,//[word]12798--12799
            //========================================








            ADDR_PAGE_79_START=12800,               //页79，12800~13055字节区:LOGBOOK 条目[word]
            /// <summary>
            /// Page 79 starts 256 bytes after page 78, at 12800. Its first 6 bytes follow the
            /// message record of page 65: a 2-byte ID at +0 and a 4-byte date and time at +2. A
            /// 9-byte user ID follows at +6, the same size as ADDR_USER_ID on page 22.
            /// </summary>
            ADDR_LOGBOOK_ID = ADDR_PAGE_79_START,//logbook[word] ID
            ADDR_LOGBOOK_DATETIME = ADDR_PAGE_79_START + 2,//logbook[word] 日期时间(4)
            ADDR_LOGBOOK_USERID = ADDR_PAGE_79_START + 6,//logbook[byte] 用户ID(9)
            /// <summary>
            /// 238 bytes from +15 end at +252, leaving +253 unnamed before the CRC.
            /// </summary>
            ADDR_LOGBOOK_RESERVESTR = ADDR_PAGE_79_START + 15,//LOGBOOK[byte]预留(238)

            /// <summary>
            /// Equals 12800 + 254 = 13054. MAX_LOGBOOKITEM_EACH_PAGE, which follows, is the count
            /// 10 rather than an address. It shares that value with ADDR_USB_MAIN_UPDATEFLAG, so
            /// ToString on 10 is ambiguous.
            /// </summary>
            ADDR_PAGE_79_CRC16 = (ADDR_PAGE_79_START + 254),//[word]13054--13055
            //=============================================================



            MAX_LOGBOOKITEM_EACH_PAGE=10//每一页最大LOGBOOK条目个数

        }

    }
}
