using System;

/// <summary>
/// The EEPROM image of the transmitter's boards (index 0 the main board, 1..3 the sensor slots),
/// one instance for the whole program: the tool fills it from files and from the transmitter and
/// writes it back, and the editor binds its controls to its bytes. The class is partial: the
/// editor's field access and the tool's transfer cursor stand in their own files.
/// </summary>
public partial class CUpdateBuffer
{
    /// <summary>Main board plus three sensor slots.</summary>
    public const int MAX_BOARDNUM = 4;

    public readonly int EEPROM_LOGIC_PAGE_NUM = 64;
    public readonly int MASTER_NVMEMORY_PAGE_SIZE = 256;
    public readonly int SLAVE_NVMEMORY_PAGE_NUM = 29;
    public readonly int SLAVE_NVMEMORY_PAGE_SIZE = 32;

    private static readonly CUpdateBuffer m_Instance = new CUpdateBuffer();

    /// <summary>[board][byte]; every board's array always exists.</summary>
    public byte[][] EEPROMBuf = new byte[MAX_BOARDNUM][];

    /// <summary>Capacity of each board's image, or the length of the image last read into it.</summary>
    public int[] EEPROMBufSize = new int[MAX_BOARDNUM];

    private CUpdateBuffer()
    {
        for (int i = 0; i < MAX_BOARDNUM; i++)
        {
            EEPROMBufSize[i] = BoardCapacity(i);
            EEPROMBuf[i] = new byte[EEPROMBufSize[i]];
        }
    }

    public static CUpdateBuffer GetInstance()
    {
        return m_Instance;
    }

    private int BoardCapacity(int board)
    {
        return board == 0 ? EEPROM_LOGIC_PAGE_NUM * MASTER_NVMEMORY_PAGE_SIZE : SLAVE_NVMEMORY_PAGE_NUM * SLAVE_NVMEMORY_PAGE_SIZE;
    }

    /// <summary>
    /// CRC-16/CCITT (polynomial 0x1021, seed 0xFFFF, no reflection) over buf[0..len). Pages store it
    /// high byte first in their last two bytes.
    /// </summary>
    public static ushort CRC_GetCRC16_CCITT(ref byte[] buf, uint len)
    {
        return CRC16(buf, 0, (int)len, 0xFFFF);
    }

    internal static ushort CRC16(byte[] buf, int start, int len, ushort crc)
    {
        for (int i = start; i < start + len; i++)
        {
            crc ^= (ushort)(buf[i] << 8);
            for (int bit = 0; bit < 8; bit++)
            {
                crc = (crc & 0x8000) != 0 ? (ushort)((crc << 1) ^ 0x1021) : (ushort)(crc << 1);
            }
        }
        return crc;
    }
}
