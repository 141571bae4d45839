using System;

/// <summary>
/// The tool's side of the image: what it holds, and the cursor that walks the flagged pages of each
/// board, 32 bytes at a time, during a transfer to or from the transmitter.
/// </summary>
public partial class CUpdateBuffer
{
    public enum BUFFER_CONTENT
    {
        NONE,
        LOCAL_CFG,
        REMOTE_CFG
    }

    public BUFFER_CONTENT BufferContent = BUFFER_CONTENT.NONE;

    /// <summary>Page size of each board, as the transmitter reports it.</summary>
    public int[] PageSize = new int[MAX_BOARDNUM];

    public int ReadWriteBoardNo;
    public int ReadWriteAddr;
    public int ReadWriteDataLen;

    /// <summary>[board][page]: pages to transfer.</summary>
    private bool[][] m_PageWriteFlag = new bool[MAX_BOARDNUM][];

    /// <summary>
    /// Empties every board's image, gives back its full size and forgets the transfer.
    /// </summary>
    public void Clear()
    {
        for (int i = 0; i < MAX_BOARDNUM; i++)
        {
            Array.Clear(EEPROMBuf[i], 0, EEPROMBuf[i].Length);
            EEPROMBufSize[i] = BoardCapacity(i);
            PageSize[i] = 0;
            m_PageWriteFlag[i] = null;
        }
        BufferContent = BUFFER_CONTENT.NONE;
        ReadWriteBoardNo = 0;
        ReadWriteAddr = 0;
        ReadWriteDataLen = 0;
    }

    /// <summary>
    /// One flag bit per page, low bit first: bit k of byte n flags page 8 * n + k.
    /// </summary>
    public void SetPageWriteFlag(int board, byte[] flags, int byteCount)
    {
        m_PageWriteFlag[board] = new bool[byteCount * 8];
        for (int page = 0; page < byteCount * 8; page++)
        {
            m_PageWriteFlag[board][page] = (flags[page / 8] & (1 << (page % 8))) != 0;
        }
    }

    /// <summary>
    /// Goes to the first flagged page; ReadWriteBoardNo is MAX_BOARDNUM when there is none.
    /// </summary>
    public void GoStartAddr()
    {
        ReadWriteBoardNo = 0;
        ReadWriteAddr = 0;
        GoFlaggedPage(0);
    }

    /// <summary>
    /// Moves past the block just transferred; at the end of a page, on to the next flagged page.
    /// </summary>
    public void GoNextAddr()
    {
        ReadWriteAddr += ReadWriteDataLen;
        if (ReadWriteAddr % PageSize[ReadWriteBoardNo] == 0)
        {
            GoFlaggedPage(ReadWriteAddr / PageSize[ReadWriteBoardNo]);
        }
    }

    /// <summary>
    /// Share (0..1) of the current board's flagged pages already transferred.
    /// </summary>
    public float GetBoardPagePercent()
    {
        bool[] flags = m_PageWriteFlag[ReadWriteBoardNo];
        int page = ReadWriteAddr / PageSize[ReadWriteBoardNo];
        int done = 0, total = 0;

        for (int i = 0; i < flags.Length; i++)
        {
            if (flags[i])
            {
                total++;
                done += i < page ? 1 : 0;
            }
        }
        return (float)done / total;
    }

    private void GoFlaggedPage(int page)
    {
        for (; ReadWriteBoardNo < MAX_BOARDNUM; ReadWriteBoardNo++, page = 0)
        {
            bool[] flags = m_PageWriteFlag[ReadWriteBoardNo];
            for (; flags != null && page < flags.Length; page++)
            {
                if (flags[page])
                {
                    ReadWriteAddr = page * PageSize[ReadWriteBoardNo];
                    return;
                }
            }
        }
    }
}
