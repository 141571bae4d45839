namespace Transmitter_Configuration_Tool
{
    /// <summary>
    /// Tables of the models the tool knows and the helpers the transfer and file code share.
    /// </summary>
    public class CUpdateBasic
    {
        /// <summary>
        /// Messages shown during a transfer. The code adds offsets to String1, String2, String4 and
        /// Error5, so the members stay in this order.
        /// </summary>
        public enum STRTINGLIST
        {
            String1,
            String2,
            String3,
            String4,
            String5,
            String6,
            String7,
            String8,
            String9,
            String10,
            String11,
            String12,
            String13,
            String14,
            String15,
            String16,
            String17,
            String18,
            String19,
            String20,
            String21,
            String22,
            String23,
            String24,
            String25,
            String26,
            String27,
            String28,
            String29,
            String30,
            String31,
            String32,
            String33,
            String34,
            Error1,
            Error2,
            Error3,
            Error4,
            Error5,
            Error6,
            Error7,
            Error8,
            Error9,
            Error10,
            Error11,
            Error12,
            Error13,
            Error14,
            Error15,
            Error16,
            Error17,
            Error18,
            Error19,
            Error20
        }

        public enum SLOTTYPE
        {
            BOARD_MAIN = 0,
            BOARD_SLOT1 = 1,
            SLAVE1_BOARD = 1,
            BOARD_SLOT2 = 2,
            BOARD_SLOT3 = 3,
            BOARD_SUM = 4
        }

        /// <summary>
        /// Indexes BoardFileName.
        /// </summary>
        public enum BOARDTYPE
        {
            BOARDTYPE_NONE = 0,
            BOARDTYPE_MAIN = 1,
            BOARDTYPE_SENSOR = 2
        }

        /// <summary>
        /// Rows of ModelNo and ModelBoards.
        /// </summary>
        public enum MODELTYPE
        {
            MODELTYPE_MIN = 0,
            MODEL1_TYPE1 = 0,
            MODEL2_TYPE1,
            MODEL2_TYPE2,
            MODEL1_TYPE3,
            MODEL2_TYPE3
        }

        /// <summary>
        /// Columns of ModelNo: the housing size.
        /// </summary>
        public enum HWSIZE
        {
            HWSIZE_MIN = 0,
            HWSIZE_QUARTER_DIN = 0,
            HWSIZE_HALF_DIN = 1
        }

        public static string[,] ModelNo = new string[5, 2]
        {
            { "30280770", "30280771" },
            { "30280772", "30280773" },
            { "30280774", "30280775" },
            { "30280776", "30280777" },
            { "30280778", "30280779" }
        };

        /// <summary>
        /// The board in each slot (main, slot 1..3) of each model type.
        /// </summary>
        public static BOARDTYPE[][] ModelBoards = new BOARDTYPE[][]
        {
            new BOARDTYPE[] { BOARDTYPE.BOARDTYPE_MAIN, BOARDTYPE.BOARDTYPE_SENSOR, BOARDTYPE.BOARDTYPE_NONE, BOARDTYPE.BOARDTYPE_NONE },
            new BOARDTYPE[] { BOARDTYPE.BOARDTYPE_MAIN, BOARDTYPE.BOARDTYPE_SENSOR, BOARDTYPE.BOARDTYPE_SENSOR, BOARDTYPE.BOARDTYPE_NONE },
            new BOARDTYPE[] { BOARDTYPE.BOARDTYPE_MAIN, BOARDTYPE.BOARDTYPE_SENSOR, BOARDTYPE.BOARDTYPE_SENSOR, BOARDTYPE.BOARDTYPE_NONE },
            new BOARDTYPE[] { BOARDTYPE.BOARDTYPE_MAIN, BOARDTYPE.BOARDTYPE_SENSOR, BOARDTYPE.BOARDTYPE_NONE, BOARDTYPE.BOARDTYPE_NONE },
            new BOARDTYPE[] { BOARDTYPE.BOARDTYPE_MAIN, BOARDTYPE.BOARDTYPE_SENSOR, BOARDTYPE.BOARDTYPE_SENSOR, BOARDTYPE.BOARDTYPE_NONE }
        };

        /// <summary>
        /// File name stem per BOARDTYPE; CUpdateFileOperator reads the main board from MAIN.bin.
        /// </summary>
        public static string[] BoardFileName = new string[] { "", "MAIN", "SENSOR", "" };

        /// <summary>
        /// The boards of the model with part number pn (NUL padding allowed), or null if unknown.
        /// </summary>
        public static BOARDTYPE[] GetModelBoards(string pn)
        {
            for (int i = 0; i < 5; i++)
            {
                for (int j = 0; j < 2; j++)
                {
                    if (Strcmp(ModelNo[i, j], pn) == 0)
                    {
                        return ModelBoards[i];
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// C strcmp: compares up to the first NUL or the end of a string; null counts as empty.
        /// </summary>
        public static int Strcmp(string a, string b)
        {
            a = a ?? "";
            b = b ?? "";
            for (int i = 0; ; i++)
            {
                char ca = i < a.Length ? a[i] : '\0';
                char cb = i < b.Length ? b[i] : '\0';
                if (ca != cb || ca == '\0')
                {
                    return ca - cb;
                }
            }
        }

        public static ushort CRC_GetCRC16_CCITT(ref byte[] buf, uint len)
        {
            return CUpdateBuffer.CRC_GetCRC16_CCITT(ref buf, len);
        }

        /// <summary>
        /// Stores the CRC of buf[start..start+len) high byte first at start+len.
        /// </summary>
        public static void CRC_SetCRC16_CCITT(ref byte[] buf, ushort start, ushort len, ushort init)
        {
            ushort crc = CUpdateBuffer.CRC16(buf, start, len, init);
            buf[start + len] = (byte)(crc >> 8);
            buf[start + len + 1] = (byte)crc;
        }

        public static bool MemCompare(byte[] buf1, int offset1, byte[] buf2, int offset2, int len)
        {
            for (int i = 0; i < len; i++)
            {
                if (buf1[offset1 + i] != buf2[offset2 + i])
                {
                    return false;
                }
            }
            return true;
        }

        public static void MemSet(byte[] buf, int start, byte value, int len)
        {
            for (int i = start; i < start + len; i++)
            {
                buf[i] = value;
            }
        }
    }
}
