/*
 * Maps transmitter EEPROM header bytes to and from string fields and checks whether the
 * transmitter's EEPROM layout version is one this tool accepts. A single lazily created instance
 * holds three S_Header_Cfg copies. DecodeEeprom fills m_LocalHeader from a jagged buffer whose
 * entry 0 is the main-board image and whose later entries are slave-board images. EncodeEeprom
 * writes m_RemoteHeader back into such a buffer and sets CRCs. CheckLocalHeaderInfoValidity reads
 * what a local decode left behind, HeaderCopy moves string fields between headers, and the two
 * NVMem_IsCurrentNvMemSupported methods push a version to the UI forms, look it up in a fixed
 * table and test it against the running application version.
 */
using M300DRALAVODll;
using PelroTra;
using System;
using System.Windows.Forms;

namespace Transmitter_Configuration_Tool
{
    /**************************************************
     * Sctipt for eeprom formatting definition
     *************************************************/

    public class CUpdateEeprom
    {
        private static CUpdateEeprom m_Instance = null;
        /// <summary>
        /// Creates the instance on the first call and returns that same object on each later call;
        /// the private constructor makes this the only way to get one.
        /// </summary>
        public static CUpdateEeprom GetInstance()
        {
            if (m_Instance == null)
            {
                m_Instance = new CUpdateEeprom();
            }

            return m_Instance;
        }

        private CUpdateEeprom()
        {

        }

        public bool isVersion004 = false;

        /// <summary>
        /// DecodeEeprom acts only on LOCAL and EncodeEeprom only on REMOTE; any other value makes
        /// them return false without touching the header or the buffer.
        /// </summary>
        public enum EEPROM_HEADER_TYPE
        {
            NONE = 0,
            LOCAL = 1,
            REMOTE = 2
        }

        /// <summary>
        /// CONF_PAGE_SIZE and EEPROM_PAGE_LOGIC_SIZE both equal 256 (0x100), the start of the
        /// second main-board page that EncodeEeprom checksums; SLAVE_BOARD_CONF_PAGE_SIZE spaces
        /// the four 32-byte slave blocks at 32, 64, 96 and 128.
        /// </summary>
        public const int CONF_PAGE_SIZE = 256;
        public const int SLAVE_BOARD_CONF_PAGE_SIZE = 32;

        /// <summary>
        /// HEADER and TRANS_CFG share the value 0, so the HEADER tests in DecodeEeprom and
        /// EncodeEeprom also accept TRANS_CFG; only BODY (1) falls through to a false result.
        /// </summary>
        public enum EEPROM_FIELD_TYPE
        {
            HEADER = 0x00,
            TRANS_CFG = 0x00,
            BODY = 0x01
        }

        public const int _EEPROM_ADDR = 0;
        public const int MAX_MESSAGE_EACH_PAGE = 23;
        public const int MAX_LOGBOOKITEM_EACH_PAGE = 10;
        public const int PARAMETER_NOT_NEED = 0xFF;

        public const int NVMEM_ONEMSG_SIZE = 11;
        public const int NVMEM_ONEUERMANAGEMENT_SIZE = 22;
        public const int NVMEM_ONELOGBOOK_SIZE = 25;

        public const int TOTAL_SENSORTYPE = 21;
        public const int MAX_MEAS_DISPLAYMODE = 4;
        public const int MAX_MEAS_STATUS = 37;
        public const int MAX_CONF_MEAS_RANGE = 25;
        public const int MAX_CONF_MEAS_UNIT = 111;
        public const int MAX_CONF_RESOLUTION = 4;
        public const int MAX_CONF_FILTER_TYPE = 6;
        public const int MAX_CONF_BUFFER_TABLE = 11;
        public const int MAX_CONF_STABILITY = 4;
        public const int MAX_SINGLECHAN_MEANUM = 4;
        public const int MAX_CONF_BOARD = 5;
        public const int MAX_CONF_FAVITEM = 4;
        public const int MAX_AOUTRANGETYPE = 2;
        public const int MAX_AOUTALARMTYPE = 3;
        public const int MAX_AOUT_HOLDMODE = 3;
        public const int MAX_AOUTTYPE = 4;
        public const int MAX_AOUTDECADE = 4;
        public const int MAX_SPTYPE = 13;
        public const int MAX_RELAY_STATUS = 2;
        public const int MAX_BACKLGT_MODE = 2;
        public const int MAX_LANGUAGE_TYPE = 10;
        public const int MAX_PROTECTACCESS = 3;
        public const int MAX_DINSTATE = 2;
        public const int MAX_CONF_O2_PROC_CAL_PRESSURE = 2;
        public const int MAX_CONF_O2_STABILITY = 2;
        public const int MAX_CONF_O2OPT_LEDMODE = 3;
        public const int MAX_CONF_O2OPT_SAMPLERATE = 4;


        // Fixed USER Name definition
        public const int MAX_METERUSER = 12;
        public const int MAX_REGULARUSER = 10;

        public const int MAX_STRLEN_BOARD_PN = 10;
        public const int MAX_STRLEN_SWVER = 11;
        public const int MAX_STRLEN_HWVER = 11;
        public const int MAX_STRLEN_PASSWORD = 8;
        public const int MAX_STRLEN_USERID = 8;
        public const int MAX_STRLEN_TAG = 12;
        public const int MAX_STRLEN_SENSORNAME = 16;
        public const int MAX_STRLEN_SN = 10;
        public const int MAX_STRLEN_CHANDESC = 6;
        public const int MAX_STRLEN_BOARD_SN = 16;
        public const int MAX_STRLEN_PN = 8;
        public const int MAX_STRLEN_EEPROM_VER = 4;

        public const int MAX_CONF_AOUT = 8;
        public const int MAX_CONF_AIN = 2;
        public const int MAX_CONF_RELAY = 8;
        public const int MAX_CONF_DIGITALINPUT = 8;
        public const int MAX_CONF_CHAN = 6;
        public const int MAX_CONF_ISM_CHAN = 4;
        public const int MAX_CONF_FLOW_CHAN = 2;
        public const int MAX_CONF_PID = 2;
        public const int MAX_CONF_SP = 8;
        public const int MAX_CONF_1CHAN_DESCRIPTOR = 8;

        public const int EEPROM_PAGE_LOGIC_SIZE = 0x100;



        public const int MAX_CONF_MEASUREMENT = 24;
        public const int MAX_CONCUNIT_DSCRPLEN = 0x06;
        public const int MAX_CONCCURVETABLE_GRIDVALUE = 35;

        public const int MAX_GELOG_INFOITEM = 4;
        public const int MAX_STRLEN_GEUSER_CODE = 8;

        public const int MAX_CUSTOM_FILTERPOINT = 60;

        public const int MAX_TBDUNIT_DSCRPLEN = 0x06;

        /// <summary>
        /// Byte offsets inside the main-board image buffer[0]. With the widths the codec uses, the
        /// fields sit back to back: transmitter SN 43..59 (17 bytes), PN 60..68 (9), mainboard SN
        /// 70..86 (17), PN 90..100 (11), SW version 106..117 (12), HW version 118..122 (5), the
        /// slave SN/PN pairs from 130 to 213, and the 4-byte EEPROM version at 214..217. buffer[0]
        /// therefore needs at least 218 bytes. The HART short address offset is neither read nor
        /// written in this class.
        /// </summary>
        public enum EEPROM_MFIELD
        {
            ADDR_TRANSMITTER_SN = 43,
            ADDR_TRANSMITTER_PN = 60,
            ADDR_MAINBOARD_SN = 70,
            ADDR_MAINBOARD_PN = 90,
            ADDR_TRANSMITTER_HART_SHORT_ADDRESS = 101,
            ADDR_MIANBORAD_SW_VERSION = 106,
            ADDR_MIANBORAD_HW_VERSION = 118,
            ADDR_SLAVEBOARD1_SN = 130,
            ADDR_SLAVEBOARD1_PN = 147,
            ADDR_SLAVEBOARD2_SN = 158,
            ADDR_SLAVEBOARD2_PN = 175,
            ADDR_SLAVEBOARD3_SN = 186,
            ADDR_SLAVEBOARD3_PN = 203,
            ADDR_EEPROM_VER = 214,
        }

        /// <summary>
        /// Offsets inside each slave-board image, one per 32-byte block: SN (17 bytes) at 32, PN
        /// (11) at 64, SW and HW versions (12 each) at 96 and 128, so a slave image needs at least
        /// 140 bytes.
        /// </summary>
        public enum EEPROM_SFIELD
        {
            ADDR_SLAVE_BOARD_SN = 32,
            ADDR_SLAVE_BOARD_PN = 64,
            ADDR_SLAVE_BOARD_SW_VER = 96,
            ADDR_SLAVE_BOARD_HW_VER = 128,
        }

        /// <summary>
        /// Values 30 to 39 and 41 to 48 have no named member.
        /// </summary>
        public enum EEPROM_PAGE_NUM
        {
            NVMEM_PAGENUM_0 = 0,
            NVMEM_PAGENUM_1 = 1,
            NVMEM_PAGENUM_2 = 2,
            NVMEM_PAGENUM_3 = 3,
            NVMEM_PAGENUM_4 = 4,
            NVMEM_PAGENUM_5 = 5,
            NVMEM_PAGENUM_6 = 6,
            NVMEM_PAGENUM_7 = 7,
            NVMEM_PAGENUM_8 = 8,
            NVMEM_PAGENUM_9 = 9,
            NVMEM_PAGENUM_10 = 10,
            NVMEM_PAGENUM_11 = 11,
            NVMEM_PAGENUM_12 = 12,
            NVMEM_PAGENUM_13 = 13,
            NVMEM_PAGENUM_14 = 14,
            NVMEM_PAGENUM_15 = 15,
            NVMEM_PAGENUM_16 = 16,
            NVMEM_PAGENUM_17 = 17,
            NVMEM_PAGENUM_18 = 18,
            NVMEM_PAGENUM_19 = 19,
            NVMEM_PAGENUM_20 = 20,
            NVMEM_PAGENUM_21 = 21,
            NVMEM_PAGENUM_22 = 22,
            NVMEM_PAGENUM_23 = 23,
            NVMEM_PAGENUM_24 = 24,
            NVMEM_PAGENUM_25 = 25,
            NVMEM_PAGENUM_26 = 26,
            NVMEM_PAGENUM_27 = 27,
            NVMEM_PAGENUM_28 = 28,
            NVMEM_PAGENUM_29 = 29,
            NVMEM_PAGENUM_40 = 40,
            NVMEM_PAGENUM_49 = 49,
            NVMEM_PAGENUM_50 = 50
        }



        public struct S_NVMEM_DATA_RES
        {
            public int DataID;
            public int DataType;
            public EEPROM_PAGE_NUM Page;
            public int StartAddr;
            public int Length;
            public byte Checkrangeflag;
            public float Minval;
            public float Maxval;

            /// <summary>
            /// dataId and startAddr arrive as object and are unboxed with (int), so they must hold
            /// a boxed int or an int-based enum value such as an EEPROM_MFIELD member; a boxed
            /// long, short or byte throws InvalidCastException.
            /// </summary>
            public S_NVMEM_DATA_RES(object dataId, int dataType, EEPROM_PAGE_NUM page, object startAddr, int length, byte checkrangeflag, float minval, float maxval)
            {
                this.DataID = (int)dataId;
                this.DataType = dataType;
                this.Page = page;
                this.StartAddr = (int)startAddr;
                this.Length = length;
                this.Checkrangeflag = checkrangeflag;
                this.Minval = minval;
                this.Maxval = maxval;
            }
        };

        public struct S_Mboard_Header_Cfg
        {
            public byte[] ModuleTypeFlag;
            public byte[] ConfigureDataDefaultFlag;
            public byte[] MainboardSoftwareUpdateFlag;
            public byte[] DaughterBoardSoftwareUpdateFlag;


            public string TransmitterSN;
            public string TransmitterPN;
            public string MainboardSN;
            public string MainboardPN;
            public byte[] TransmitterHARTShortAddress;
            public string MainBoardSWVersion;
            public string MainBoardHWVersion;
            public string[] SlaveBoardSN;
            public string[] SlaveBoardPN;

            public byte[] MainboardProductionFlag;
            public string EepromVer;

            /// <summary>
            /// The int argument is ignored. Calling this constructor, rather than taking
            /// default(S_Mboard_Header_Cfg), is what allocates the flag arrays and the three-entry
            /// slave arrays; a default instance leaves them null. All strings start as null.
            /// </summary>
            public S_Mboard_Header_Cfg(int para)
            {
                this.ModuleTypeFlag = new byte[2];
                this.ConfigureDataDefaultFlag = new byte[2];
                this.MainboardSoftwareUpdateFlag = new byte[3];
                this.DaughterBoardSoftwareUpdateFlag = new byte[30];

                this.TransmitterSN = null;
                this.TransmitterPN = null;
                this.MainboardSN = null;
                this.MainboardPN = null;
                this.TransmitterHARTShortAddress = new byte[5];
                this.MainBoardSWVersion = null;
                this.MainBoardHWVersion = null;
                this.SlaveBoardSN = new string[3];
                this.SlaveBoardPN = new string[3];

                this.MainboardProductionFlag = new byte[2];
                this.EepromVer = null;
            }
        };

        public struct S_Sboard_Header_Cfg
        {
            public string[] SlaveBoardSN;
            public string[] SlaveBoardPN;
            public string[] SlaveBoardSW;
            public string[] SlaveBoardHW;

            /// <summary>
            /// Allocates one three-entry array per slave field; the argument is ignored.
            /// </summary>
            public S_Sboard_Header_Cfg(int para)
            {
                this.SlaveBoardSN = new string[3];
                this.SlaveBoardPN = new string[3];
                this.SlaveBoardSW = new string[3];
                this.SlaveBoardHW = new string[3];
            }
        };


        public struct S_Header_Cfg
        {
            public string HeadTitle;
            public S_Mboard_Header_Cfg MHeadCfg;
            public S_Sboard_Header_Cfg SHeadCfg;
            /// <summary>
            /// Builds both nested headers through their allocating constructors, so the slave
            /// arrays exist before DecodeEeprom, EncodeEeprom or HeaderCopy index them.
            /// </summary>
            public S_Header_Cfg(int para)
            {
                this.HeadTitle = null;
                this.MHeadCfg = new S_Mboard_Header_Cfg(0);
                this.SHeadCfg = new S_Sboard_Header_Cfg(0);
            }
        }

        private const byte CHECKRANGE_NOT_NEED = 0;
        private const byte CHECKRANGE_NEED = 1;
        /// <summary>
        /// Scratch size for decoding, wider than the widest field (17 bytes). DecodeEeprom converts
        /// the whole cleared buffer, so each decoded string is 65 characters: the field bytes
        /// followed by NUL characters.
        /// </summary>
        private const int BUFFERLENGTH = 65;
        public const int FP32_DATATYPE = 0;
        public const int INT8U_DATATYPE = 1;
        public const int INT16U_DATATYPE = 2;
        public const int INT32U_DATATYPE = 3;

        /// <summary>
        /// Static initializers run in textual order, so this line must stay above HistoryEepromVer;
        /// otherwise the table's second column would be filled with null. Program.GetAppVersion is
        /// evaluated once, during type initialization.
        /// </summary>
        private static string CurrentDRALAVOVer = Program.GetAppVersion();
        /// <summary>
        /// Rows of {EEPROM layout version, tool version that supports it}. Length counts every
        /// element of the 2-D array, so the methods below divide by 2 to get the row count: 10 / 2
        /// = 5.
        /// </summary>
        private static string[,] HistoryEepromVer = new string[,] 
        {
            {"V001", CurrentDRALAVOVer},
            {"V002", CurrentDRALAVOVer},
            {"V003", CurrentDRALAVOVer},
            {"V004", CurrentDRALAVOVer},
            {"V005", CurrentDRALAVOVer},
        };

        /// <summary>
        /// Set by both NVMem_IsCurrentNvMemSupported methods before the table lookup, so it holds
        /// the last version seen even when that version was rejected.
        /// </summary>
        public string m_strTransmitterEepromVer;

        /// <summary>
        /// NVMem_IsCurrentNvMemSupportedFromLocalInfo reads the version from this shared
        /// EEPROMBuf[0], not from the buffer passed to DecodeEeprom.
        /// </summary>
        private CUpdateBuffer m_UpdateBuffer = CUpdateBuffer.GetInstance();

        /// <summary>
        /// DecodeEeprom replaces m_LocalHeader and EncodeEeprom reads m_RemoteHeader. These are
        /// structs, so assigning one to another copies the fields, but the arrays inside are then
        /// shared between the copies.
        /// </summary>
        public S_Header_Cfg m_LocalHeader = new S_Header_Cfg(0);
        public S_Header_Cfg m_RemoteHeader = new S_Header_Cfg(0);
        public S_Header_Cfg m_TempHeader = new S_Header_Cfg(0);

        /// <summary>
        /// Reads m_LocalHeader as filled by DecodeEeprom(LOCAL). GetModelBoards turns the decoded
        /// transmitter PN, NUL padding included, into a per-slot board list, and a null list fails
        /// the check. For each slave slot whose expected board is not BOARDTYPE_NONE, the slave PN
        /// stored on the main board must match the PN the slave board holds; empty slots are not
        /// compared.
        /// </summary>
        public bool CheckLocalHeaderInfoValidity()
        {
            CUpdateBasic.BOARDTYPE[] modelBoards = null;

            modelBoards = CUpdateBasic.GetModelBoards(m_LocalHeader.MHeadCfg.TransmitterPN);

            if (modelBoards == null)
            {
                return false;
            }

            for (var i = CUpdateBasic.SLOTTYPE.SLAVE1_BOARD; i < CUpdateBasic.SLOTTYPE.BOARD_SUM; i++)
            {
                if (modelBoards[(int)i] != CUpdateBasic.BOARDTYPE.BOARDTYPE_NONE)
                {
                    // Slot value n is compared at entry n - 1 of the three-entry slave arrays; any
                    // Strcmp result other than 0 means the two copies differ.
                    if (CUpdateBasic.Strcmp(m_LocalHeader.MHeadCfg.SlaveBoardPN[(int)i - 1], m_LocalHeader.SHeadCfg.SlaveBoardPN[(int)i - 1]) != 0)
                    {
                        return false;
                    }
                }
            }

            return true;
        }

        /// <summary>
        /// Rebuilds m_LocalHeader from scratch. Main-board fields come from buffer[0] at
        /// EEPROM_MFIELD offsets, and each slave slot's own SN, PN, SW and HW come from
        /// buffer[slot] at EEPROM_SFIELD offsets. The HART address and the flag arrays are not
        /// filled. A buffer too short for an offset makes Array.Copy throw rather than return
        /// false.
        /// </summary>
        public bool DecodeEeprom(Byte[][] buffer, CUpdateEeprom.EEPROM_FIELD_TYPE fType, EEPROM_HEADER_TYPE hType)
        {
            var result = false;

            Byte[] tempbuf = new Byte[BUFFERLENGTH];

            if (fType == EEPROM_FIELD_TYPE.HEADER)
            {
                if (hType == EEPROM_HEADER_TYPE.LOCAL)
                {
                    // Starting from a fresh header discards values from an earlier decode,
                    // including slave entries.
                    m_LocalHeader = new S_Header_Cfg(0);

                    Array.Clear(tempbuf, 0, tempbuf.Length);
                    // The transmitter part number is read at its header offset.
                    Array.Copy(buffer[0], (int)EEPROM_MFIELD.ADDR_TRANSMITTER_PN, tempbuf, 0, 9);
                    // ASCII decoding turns bytes above 0x7F into '?'. For example, 9 PN bytes plus
                    // 56 zero bytes give a 65-character string.
                    m_LocalHeader.MHeadCfg.TransmitterPN = System.Text.Encoding.ASCII.GetString(tempbuf);

                    Array.Clear(tempbuf, 0, tempbuf.Length);
                    Array.Copy(buffer[0], (int)EEPROM_MFIELD.ADDR_TRANSMITTER_SN, tempbuf, 0, 17);
                    m_LocalHeader.MHeadCfg.TransmitterSN = System.Text.Encoding.ASCII.GetString(tempbuf);

                    Array.Clear(tempbuf, 0, tempbuf.Length);
                    Array.Copy(buffer[0], (int)EEPROM_MFIELD.ADDR_MAINBOARD_SN, tempbuf, 0, 17);
                    m_LocalHeader.MHeadCfg.MainboardSN = System.Text.Encoding.ASCII.GetString(tempbuf);

                    Array.Clear(tempbuf, 0, tempbuf.Length);
                    Array.Copy(buffer[0], (int)EEPROM_MFIELD.ADDR_MAINBOARD_PN, tempbuf, 0, 11);
                    m_LocalHeader.MHeadCfg.MainboardPN = System.Text.Encoding.ASCII.GetString(tempbuf);

                    Array.Clear(tempbuf, 0, tempbuf.Length);
                    Array.Copy(buffer[0], (int)EEPROM_MFIELD.ADDR_MIANBORAD_SW_VERSION, tempbuf, 0, 12);
                    m_LocalHeader.MHeadCfg.MainBoardSWVersion = System.Text.Encoding.ASCII.GetString(tempbuf);

                    Array.Clear(tempbuf, 0, tempbuf.Length);
                    Array.Copy(buffer[0], (int)EEPROM_MFIELD.ADDR_MIANBORAD_HW_VERSION, tempbuf, 0, 5);
                    m_LocalHeader.MHeadCfg.MainBoardHWVersion = System.Text.Encoding.ASCII.GetString(tempbuf);

                    Array.Clear(tempbuf, 0, tempbuf.Length);
                    Array.Copy(buffer[0], (int)EEPROM_MFIELD.ADDR_EEPROM_VER, tempbuf, 0, 4);
                    // Only the version is trimmed to 4 characters, so it can be compared with
                    // table entries such as "V004"; the other fields keep their NUL padding.
                    m_LocalHeader.MHeadCfg.EepromVer = System.Text.Encoding.ASCII.GetString(tempbuf).Substring(0, 4);

                    // Each row pairs one slave slot's SN and PN offsets in the main-board image;
                    // row i fills entry i of the MHeadCfg slave arrays.
                    EEPROM_MFIELD[,] slaveBoardAddr = new EEPROM_MFIELD[3, 2] { { EEPROM_MFIELD.ADDR_SLAVEBOARD1_SN, EEPROM_MFIELD.ADDR_SLAVEBOARD1_PN }, { EEPROM_MFIELD.ADDR_SLAVEBOARD2_SN, EEPROM_MFIELD.ADDR_SLAVEBOARD2_PN }, { EEPROM_MFIELD.ADDR_SLAVEBOARD3_SN, EEPROM_MFIELD.ADDR_SLAVEBOARD3_PN } };
                    for (var i = 0; i < 3; i++)
                    {
                        Array.Clear(tempbuf, 0, tempbuf.Length);
                        Array.Copy(buffer[0], (int)slaveBoardAddr[i, 0], tempbuf, 0, 17);
                        m_LocalHeader.MHeadCfg.SlaveBoardSN[i] = System.Text.Encoding.ASCII.GetString(tempbuf);

                        Array.Clear(tempbuf, 0, tempbuf.Length);
                        Array.Copy(buffer[0], (int)slaveBoardAddr[i, 1], tempbuf, 0, 11);
                        m_LocalHeader.MHeadCfg.SlaveBoardPN[i] = System.Text.Encoding.ASCII.GetString(tempbuf);
                    }

                    // buffer must have an image for every slot up to BOARD_SUM - 1. s_index starts
                    // at 0, so the first slave slot fills entry 0.
                    int s_index = 0;
                    for (var i = CUpdateBasic.SLOTTYPE.SLAVE1_BOARD; i < CUpdateBasic.SLOTTYPE.BOARD_SUM; i++)
                    {
                        Array.Clear(tempbuf, 0, tempbuf.Length);
                        Array.Copy(buffer[(int)i], (int)EEPROM_SFIELD.ADDR_SLAVE_BOARD_SN, tempbuf, 0, 17);
                        m_LocalHeader.SHeadCfg.SlaveBoardSN[s_index] = System.Text.Encoding.ASCII.GetString(tempbuf);

                        Array.Clear(tempbuf, 0, tempbuf.Length);
                        Array.Copy(buffer[(int)i], (int)EEPROM_SFIELD.ADDR_SLAVE_BOARD_PN, tempbuf, 0, 11);
                        m_LocalHeader.SHeadCfg.SlaveBoardPN[s_index] = System.Text.Encoding.ASCII.GetString(tempbuf);

                        Array.Clear(tempbuf, 0, tempbuf.Length);
                        Array.Copy(buffer[(int)i], (int)EEPROM_SFIELD.ADDR_SLAVE_BOARD_SW_VER, tempbuf, 0, 12);
                        m_LocalHeader.SHeadCfg.SlaveBoardSW[s_index] = System.Text.Encoding.ASCII.GetString(tempbuf);

                        Array.Clear(tempbuf, 0, tempbuf.Length);
                        Array.Copy(buffer[(int)i], (int)EEPROM_SFIELD.ADDR_SLAVE_BOARD_HW_VER, tempbuf, 0, 12);
                        m_LocalHeader.SHeadCfg.SlaveBoardHW[s_index] = System.Text.Encoding.ASCII.GetString(tempbuf);

                        s_index++;
                    }
                    result = true;
                }
            }

            return result;
        }

        /// <summary>
        /// Writes the REMOTE header into the caller's images; LOCAL and BODY leave the buffer
        /// unchanged and return false. Each main-board string must be non-null and encode to at
        /// least its field width, or GetBytes or Array.Copy throws; longer strings are cut to the
        /// width. Null slave entries are skipped, and those bytes keep what the buffer already
        /// held.
        /// </summary>
        public bool EncodeEeprom(ref Byte[][] buffer, EEPROM_FIELD_TYPE fType, EEPROM_HEADER_TYPE hType)
        {
            var result = false;

            Byte[] tempbuf = new Byte[BUFFERLENGTH];

            if (fType == EEPROM_FIELD_TYPE.HEADER)
            {
                if (hType == EEPROM_HEADER_TYPE.LOCAL)
                {

                }
                else if (hType == EEPROM_HEADER_TYPE.REMOTE)
                {

                    // Strings produced by DecodeEeprom are 65 characters, so they meet the length
                    // need, and their first N bytes are written back.
                    Array.Copy(System.Text.Encoding.ASCII.GetBytes(m_RemoteHeader.MHeadCfg.TransmitterPN), 0, buffer[0], (int)EEPROM_MFIELD.ADDR_TRANSMITTER_PN, 9);
                    Array.Copy(System.Text.Encoding.ASCII.GetBytes(m_RemoteHeader.MHeadCfg.TransmitterSN), 0, buffer[0], (int)EEPROM_MFIELD.ADDR_TRANSMITTER_SN, 17);
                    Array.Copy(System.Text.Encoding.ASCII.GetBytes(m_RemoteHeader.MHeadCfg.MainboardSN), 0, buffer[0], (int)EEPROM_MFIELD.ADDR_MAINBOARD_SN, 17);
                    Array.Copy(System.Text.Encoding.ASCII.GetBytes(m_RemoteHeader.MHeadCfg.MainboardPN), 0, buffer[0], (int)EEPROM_MFIELD.ADDR_MAINBOARD_PN, 11);
                    Array.Copy(System.Text.Encoding.ASCII.GetBytes(m_RemoteHeader.MHeadCfg.MainBoardSWVersion), 0, buffer[0], (int)EEPROM_MFIELD.ADDR_MIANBORAD_SW_VERSION, 12);
                    Array.Copy(System.Text.Encoding.ASCII.GetBytes(m_RemoteHeader.MHeadCfg.MainBoardHWVersion), 0, buffer[0], (int)EEPROM_MFIELD.ADDR_MIANBORAD_HW_VERSION, 5);
                    // EepromVer must have at least 4 characters; DecodeEeprom yields exactly 4.
                    Array.Copy(System.Text.Encoding.ASCII.GetBytes(m_RemoteHeader.MHeadCfg.EepromVer), 0, buffer[0], (int)EEPROM_MFIELD.ADDR_EEPROM_VER, 4);

                    EEPROM_MFIELD[,] slaveBoardAddr = new EEPROM_MFIELD[3, 2] { { EEPROM_MFIELD.ADDR_SLAVEBOARD1_SN, EEPROM_MFIELD.ADDR_SLAVEBOARD1_PN }, { EEPROM_MFIELD.ADDR_SLAVEBOARD2_SN, EEPROM_MFIELD.ADDR_SLAVEBOARD2_PN }, { EEPROM_MFIELD.ADDR_SLAVEBOARD3_SN, EEPROM_MFIELD.ADDR_SLAVEBOARD3_PN } };
                    // The main-board copies of slave SN and PN come from SHeadCfg, not MHeadCfg.
                    // They are the same entries the slot loop below writes into each slave image,
                    // which is the pair CheckLocalHeaderInfoValidity compares for PN.
                    for (var i = 0; i < 3; i++)
                    {
                        if (m_RemoteHeader.SHeadCfg.SlaveBoardSN[i] != null)
                        {
                            Array.Copy(System.Text.Encoding.ASCII.GetBytes(m_RemoteHeader.SHeadCfg.SlaveBoardSN[i]), 0, buffer[0], (int)slaveBoardAddr[i, 0], 17);
                        }

                        if (m_RemoteHeader.SHeadCfg.SlaveBoardPN[i] != null)
                        {
                            Array.Copy(System.Text.Encoding.ASCII.GetBytes(m_RemoteHeader.SHeadCfg.SlaveBoardPN[i]), 0, buffer[0], (int)slaveBoardAddr[i, 1], 11);
                        }
                    }

                    // Checksums are set only after every main-board field is written, so they
                    // cover the final bytes; a later write to buffer[0] would leave them stale.
                    // Both 256-byte pages, at 0x0000 and 0x0100, are passed with length 254 and
                    // the same 0xFFFF seed.
                    UInt16 crcInit = 0xFFFF;
                    CUpdateBasic.CRC_SetCRC16_CCITT(ref buffer[0], 0x0000, (254), crcInit);
                    CUpdateBasic.CRC_SetCRC16_CCITT(ref buffer[0], 0x0100, (254), crcInit);


                    int s_index = 0;
                    for (var i = CUpdateBasic.SLOTTYPE.SLAVE1_BOARD; i < CUpdateBasic.SLOTTYPE.BOARD_SUM; i++)
                    {
                        if (m_RemoteHeader.SHeadCfg.SlaveBoardSN[s_index] != null)
                        {
                            Array.Copy(System.Text.Encoding.ASCII.GetBytes(m_RemoteHeader.SHeadCfg.SlaveBoardSN[s_index]), 0, buffer[(int)i], (int)EEPROM_SFIELD.ADDR_SLAVE_BOARD_SN, 17);
                        }

                        if (m_RemoteHeader.SHeadCfg.SlaveBoardPN[s_index] != null)
                        {
                            Array.Copy(System.Text.Encoding.ASCII.GetBytes(m_RemoteHeader.SHeadCfg.SlaveBoardPN[s_index]), 0, buffer[(int)i], (int)EEPROM_SFIELD.ADDR_SLAVE_BOARD_PN, 11);
                        }

                        if (m_RemoteHeader.SHeadCfg.SlaveBoardSW[s_index] != null)
                        {
                            Array.Copy(System.Text.Encoding.ASCII.GetBytes(m_RemoteHeader.SHeadCfg.SlaveBoardSW[s_index]), 0, buffer[(int)i], (int)EEPROM_SFIELD.ADDR_SLAVE_BOARD_SW_VER, 12);
                        }

                        if (m_RemoteHeader.SHeadCfg.SlaveBoardHW[s_index] != null)
                        {
                            Array.Copy(System.Text.Encoding.ASCII.GetBytes(m_RemoteHeader.SHeadCfg.SlaveBoardHW[s_index]), 0, buffer[(int)i], (int)EEPROM_SFIELD.ADDR_SLAVE_BOARD_HW_VER, 12);
                        }

                        // Runs after the slave fields are written, with the seed reset for each
                        // board. j = 0..3 gives start offsets 32, 64, 96 and 128, each with length
                        // 30, one per EEPROM_SFIELD block.
                        crcInit = 0xFFFF;
                        for (ushort j = 0; j < 4; j++)
                        {
                            CUpdateBasic.CRC_SetCRC16_CCITT(ref buffer[(int)i], (ushort)((j + 1) * SLAVE_BOARD_CONF_PAGE_SIZE), (30), crcInit);
                        }

                        s_index++;
                    }

                    result = true;
                }
            }
            return result;
        }

        /// <summary>
        /// Copies the main-board strings and the slave SN, PN, SW and HW entries; HeadTitle, the
        /// byte arrays and MHeadCfg's slave arrays are not copied. String.Copy throws
        /// ArgumentNullException on a null main-board source string. Null slave entries are
        /// skipped, and the destination entry keeps its value. desHeader's slave arrays must exist,
        /// as they do for headers built with the int constructor.
        /// </summary>
        public void HeaderCopy(ref S_Header_Cfg srcHeader, ref S_Header_Cfg desHeader)
        {
            desHeader.MHeadCfg.TransmitterSN = String.Copy(srcHeader.MHeadCfg.TransmitterSN);
            desHeader.MHeadCfg.TransmitterPN = String.Copy(srcHeader.MHeadCfg.TransmitterPN);
            desHeader.MHeadCfg.MainboardSN = String.Copy(srcHeader.MHeadCfg.MainboardSN);
            desHeader.MHeadCfg.MainboardPN = String.Copy(srcHeader.MHeadCfg.MainboardPN);
            desHeader.MHeadCfg.MainBoardSWVersion = String.Copy(srcHeader.MHeadCfg.MainBoardSWVersion);
            desHeader.MHeadCfg.MainBoardHWVersion = String.Copy(srcHeader.MHeadCfg.MainBoardHWVersion);
            desHeader.MHeadCfg.EepromVer = String.Copy(srcHeader.MHeadCfg.EepromVer);

            for (int i = 0; i < 3; i++)
            {
                if (srcHeader.SHeadCfg.SlaveBoardSN[i] != null)
                {
                    desHeader.SHeadCfg.SlaveBoardSN[i] = String.Copy(srcHeader.SHeadCfg.SlaveBoardSN[i]);
                }

                if (srcHeader.SHeadCfg.SlaveBoardPN[i] != null)
                {
                    desHeader.SHeadCfg.SlaveBoardPN[i] = String.Copy(srcHeader.SHeadCfg.SlaveBoardPN[i]);
                }

                if (srcHeader.SHeadCfg.SlaveBoardSW[i] != null)
                {
                    desHeader.SHeadCfg.SlaveBoardSW[i] = String.Copy(srcHeader.SHeadCfg.SlaveBoardSW[i]);
                }

                if (srcHeader.SHeadCfg.SlaveBoardHW[i] != null)
                {
                    desHeader.SHeadCfg.SlaveBoardHW[i] = String.Copy(srcHeader.SHeadCfg.SlaveBoardHW[i]);
                }
            }
        }

        /// <summary>
        /// Records the version and sends it to the M300DRALAVODll form before checking, so the UI
        /// is updated even when the result is false. The lookup is an exact, case-sensitive ordinal
        /// match on the first table column: "V003" matches, but "v003" or a version holding NUL
        /// bytes does not.
        /// </summary>
        public bool NVMem_IsCurrentNvMemSupportedFromLocalInfo(out string supportedEepromVer)
        {


            Byte[][] buffer = m_UpdateBuffer.EEPROMBuf;
            Byte[] tempbuf = new Byte[MAX_STRLEN_EEPROM_VER];
            supportedEepromVer = null;

            Array.Clear(tempbuf, 0, tempbuf.Length);
            // Copies exactly MAX_STRLEN_EEPROM_VER (4) bytes from offset 214, so the string
            // carries no padding, unlike DecodeEeprom's untrimmed fields.
            Array.Copy(buffer[0], (int)EEPROM_MFIELD.ADDR_EEPROM_VER, tempbuf, 0, MAX_STRLEN_EEPROM_VER);
            m_strTransmitterEepromVer = System.Text.Encoding.ASCII.GetString(tempbuf);

            M300DRALAVODll.TabForm1.GetInstance().SetTransmitterEepromVer(m_strTransmitterEepromVer);
            M300DRALAVODll.TabForm1.GetInstance().ResetUIForSpecificTEVer(m_strTransmitterEepromVer);

            if (HistoryEepromVer != null)
            {
                int totalIndexNum = HistoryEepromVer.Length / 2;

                for (int index = 0; index < totalIndexNum; index++)
                {
                    if (String.Equals(m_strTransmitterEepromVer, HistoryEepromVer[index, 0]))
                    {
                        supportedEepromVer = HistoryEepromVer[index, 1];
                        break;
                    }
                }
            }

            if (supportedEepromVer == null)
            {
                return false;
            }

            // Every entry maps to CurrentDRALAVOVer, which is captured once from
            // Program.GetAppVersion(). Any match therefore passes this test as long as that
            // version stays the same. A version not in the table returns false and leaves
            // supportedEepromVer null.
            if (!String.Equals(supportedEepromVer, Program.GetAppVersion()))
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Runs the same lookup and version test as the local variant, but the version comes from
        /// the caller instead of the EEPROM buffer. Before the check the version goes to whichever
        /// of the LANVETIA or M400G2ISM forms is visible (LANVETIA if both are), then in every case
        /// to the M300DRALAVODll form.
        /// </summary>
        public bool NVMem_IsCurrentNvMemSupportedFromRemoteInfo(out string supportedEepromVer, string remoteEepromVer)
        {

            Byte[][] buffer = m_UpdateBuffer.EEPROMBuf;
            Byte[] tempbuf = new Byte[MAX_STRLEN_EEPROM_VER];
            supportedEepromVer = null;

            m_strTransmitterEepromVer = remoteEepromVer;
            if (PelroTra.LANVETIA.TabForm1.GetInstance().Visible)
            {
                PelroTra.LANVETIA.TabForm1.GetInstance().SetTransmitterEepromVer(m_strTransmitterEepromVer);
                PelroTra.LANVETIA.TabForm1.GetInstance().ResetUIForSpecificTEVer(m_strTransmitterEepromVer);
            }
            else if (PelroTra.M400G2ISM.TabForm1.GetInstance().Visible)
            {
                PelroTra.M400G2ISM.TabForm1.GetInstance().SetTransmitterEepromVer(m_strTransmitterEepromVer);
                PelroTra.M400G2ISM.TabForm1.GetInstance().ResetUIForSpecificTEVer(m_strTransmitterEepromVer);
            }

            M300DRALAVODll.TabForm1.GetInstance().SetTransmitterEepromVer(m_strTransmitterEepromVer);
            M300DRALAVODll.TabForm1.GetInstance().ResetUIForSpecificTEVer(m_strTransmitterEepromVer);

            if (HistoryEepromVer != null)
            {
                int totalIndexNum = HistoryEepromVer.Length / 2;

                for (int index = 0; index < totalIndexNum; index++)
                {
                    // remoteEepromVer is compared as given; a null value matches no row, so the
                    // method returns false.
                    if (String.Equals(remoteEepromVer, HistoryEepromVer[index, 0]))
                    {
                        supportedEepromVer = HistoryEepromVer[index, 1];
                        break;
                    }
                }
            }

            if (supportedEepromVer == null)
            {
                return false;
            }

            if (!String.Equals(supportedEepromVer, Program.GetAppVersion()))
            {
                return false;
            }

            return true;
        }
    }
}
