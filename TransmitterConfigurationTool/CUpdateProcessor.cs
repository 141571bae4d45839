/*
 * Runs a command-and-reply exchange with a transmitter over a device that reads and writes 65-byte
 * buffers, on a thread that the constructor starts and that idles until Start picks a mode. Each
 * pass of ThreadProc acts on m_UpdateStatus. A write pass builds the current command with
 * PrepareCMD, sends it and waits in Delay. A read pass classifies the reply with ParseCMDRet, and
 * on success GoNext picks the next command. Upload and download first query transmitter and board
 * identity, then move configuration in 32-byte CRC-checked blocks and end with CQC; set-time sends
 * CSC, CST and CQC; log modes send one two-byte command and then go idle. Results reach the form
 * through Invoke and BeginInvoke, and Clear returns every field to idle after completion or
 * failure.
 */
using System;
using System.Text;
using System.Threading;
using Microsoft;
using System.Media;
using System.Diagnostics;


namespace Transmitter_Configuration_Tool
{
    /// <summary>
    /// One instance owns one polling thread. Start writes the fields on the caller's thread and
    /// ThreadProc reads them on its own thread, so the order in which Start sets them matters.
    /// </summary>
    public class CUpdateProcessor
    {
        /// <summary>
        /// Order matters: ThreadProc treats any value above MODE_COUNT as a log channel and turns
        /// it into a channel digit by subtracting MODE_COUNT, so MODE_CH1 (4) becomes '1' and
        /// MODE_CH6 (9) becomes '6'.
        /// </summary>
        public enum UPDATEMODE
        {
            MODE_UPLOAD,
            MODE_DOWNLOAD,
            MODE_SETTIME,
            MODE_COUNT,
            MODE_CH1,
            MODE_CH2,
            MODE_CH3,
            MODE_CH4,
            MODE_CH5,
            MODE_CH6
        };
        /// <summary>
        /// Each value is also the base percentage of its upload step in ProcessProgressBar, so
        /// GET_TRANS_INFO starts at 1% and GET_CFG_DATA at 10%.
        /// </summary>
        public enum UPLOADSTEP
        {
            GET_TRANS_INFO = 1,
            GET_CFG_DATA = 10,
            QUIT = 100,
        };
        /// <summary>
        /// As with UPLOADSTEP, each value is the progress percent at which that download step
        /// starts, so writing the data shows 99%.
        /// </summary>
        public enum DOWNLOADSTEP
        {
            GET_TRANS_INFO = 1,
            SET_CFG_DATA = 10,
            WRITE_CFG_DATA = 99,
            QUIT = 100,
        };

        /// <summary>
        /// Returns the same device object that the thread reads and writes, so a caller using it
        /// shares the device with any running transfer.
        /// </summary>
        public CUpdateDevice Device
        {
            get { return m_UpdateDevice; }
        }

        private const int BUFFERLENGTH      = 65; //  make WriteBuffer size to 65
        private const int MAX_RETRY         = 3;
        /// <summary>
        /// Reply buffer size, used only by SendCommand in the old functions region.
        /// </summary>
        private const int BUFFERSIZE        = 64;

        /// <summary>
        /// Thread running ThreadProc; only Init creates it, and only Stop ends it.
        /// </summary>
        private Thread                  m_Thread                    = null;
        /// <summary>
        /// Values 0 to 13 index m_StrCmdArr in the same order, so the enum and the array must stay
        /// aligned; values from CMD_END on have no text entry there. GoNext, ProcessProgressBar and
        /// ParseCMDRet also do arithmetic on these values, which relies on CMD_UM1U1 to CMD_US5U1
        /// being consecutive.
        /// </summary>
        public enum                     UpdateCMD
        {
            CMD_UM0U1 = 0,      //  get transmitter SN/PN/EE version
            CMD_UM1U1 = 1,      //  get main board SN/PN/SHW/SSW
            CMD_US1U1 = 2,      //  get slot1 slave board SN/PN/SHW/SSW
            CMD_US2U1 = 3,      //  get slot2 slave board SN/PN/SHW/SSW
            CMD_US3U1 = 4,      //  get slot3 slave board SN/PN/SHW/SSW
            CMD_US4U1 = 5,      //  get slot4 slave board SN/PN/SHW/SSW
            CMD_US5U1 = 6,      //  not used

            //  Update configuration
            CMD_CSC = 7,       //  start cfg transfer
            CMD_CGB = 8,       //  get all board page write flag
            CMD_CGD = 9,       //  get board data index addr len crc
            CMD_CSD = 10,      //  set board data index addr len crc
            CMD_CWD = 11,      //  write config data
            CMD_CQC = 12,      //  quit config transfer
            CMD_CST = 13,      //  set transmitter time

            CMD_END = 14,

            //  log update
            CMD_LOGCH1 = 15,      //  start log transfer from ch1, accord with local ch1 setting
            CMD_LOGCH2 = 16,      //  start log transfer from ch2, accord with local ch2 setting
            CMD_LOGCH3 = 17,      //  start log transfer from ch3, accord with local ch3 setting
            CMD_LOGCH4 = 18,      //  start log transfer from ch4, accord with local ch4 setting
            CMD_LOGCH5 = 19,      //  start log transfer from ch5, accord with local ch5 setting
            CMD_LOGCH6 = 20,      //  start log transfer from ch6, accord with local ch6 setting

        };
        /// <summary>
        /// Status codes used only by CheckCommandRet and SendCommand; retWAIT is the one value that
        /// keeps SendCommand polling.
        /// </summary>
        enum                            SendCMDRet
        {
            retWAIT             = 0,
            retOK               = 1,
            retERROR            = 1000,
            retEmpty        = 1001,
            retFATAL        = 1002,
            retWRITE_FAIL   = 1003,
            retCrapRet      = 1004,
            retDISCONNECTED = 10000,
            retUnknownError = 100000
        };
        /// <summary>
        /// Classification of one reply by ParseCMDRet; ThreadProc switches on it to advance, wait,
        /// resend or end the transfer.
        /// </summary>
        public enum                     CMD_RESULT
        {
            RESULT_OK           = 0,
            RESULT_ERROR        = 1,
            RESULT_WAIT         = 2,
            RESULT_PAUSE        = 3,
            RESULT_RETRY        = 4,
            RESULT_PN_INVALID   = 5,
        }
        /// <summary>
        /// Command names that PrepareCMD puts at the start of every outgoing buffer and that
        /// ParseCMDRet expects at the start of each reply, so a CGD reply must begin with CGDOK to
        /// count as success.
        /// </summary>
        public readonly string[] m_StrCmdArr = new string[] {
                                        "UM0U1" ,
                                        "UM1U1" ,
                                        "US1U1" ,
                                        "US2U1" ,
                                        "US3U1" ,
                                        "US4U1" ,
                                        "US5U1" ,
                                        "CSC"   ,
                                        "CGB"   ,
                                        "CGD"   ,
                                        "CSD"   ,
                                        "CWD"   ,
                                        "CQC"   ,
                                        "CST"   };

        /// <summary>
        /// Loop condition of ThreadProc; only Stop clears it.
        /// </summary>
        private bool                    m_ThreadRunning             = true;
        /// <summary>
        /// Outgoing command bytes. PrepareCMD rebuilds the buffer for each command, and m_CMDLen
        /// tells the device write how many of its bytes to send.
        /// </summary>
        private byte[]                  m_WriteBuf                  = new byte[BUFFERLENGTH];
        /// <summary>
        /// Reply that ParseCMDRet and the Decode methods parse; ThreadProc zeroes it before every
        /// protocol read so no byte of the previous reply remains.
        /// </summary>
        private byte[]                  m_ReadBuf                   = new byte[BUFFERLENGTH];
        /// <summary>
        /// Receives replies in the log modes. Clear does not touch it, nothing zeroes it before a
        /// read and it is public, so the last log reply stays readable from outside.
        /// </summary>
        public byte[]                   m_ReadBuf_public            = new byte[BUFFERLENGTH];
        private CUpdateDevice           m_UpdateDevice              = PhoenixUSBDevice.GetInstance();
        /// <summary>
        /// Command currently being prepared, sent and parsed; GoNext advances it after each
        /// successful reply.
        /// </summary>
        private UpdateCMD               m_UpdateCMD;
        /// <summary>
        /// Byte count passed with m_WriteBuf to the device write; set by PrepareCMD or by the log
        /// branch of ThreadProc.
        /// </summary>
        private byte                    m_CMDLen;
        /// <summary>
        /// Drives ThreadProc: STAT_WRITE sends the current command, STAT_READ reads its reply, and
        /// STAT_IDLE does nothing until Start is called.
        /// </summary>
        public UpdateStatus             m_UpdateStatus;
        /// <summary>
        /// Count of consecutive retries; reset to zero by every OK reply and by Clear.
        /// </summary>
        private int                     m_ErrCount;
        /// <summary>
        /// Board number taken from byte 5 of an ERROR reply. BOARD_SUM means no particular board
        /// and selects the generic Error9 message.
        /// </summary>
        private CUpdateBasic.SLOTTYPE   m_ErrBoardNo                = CUpdateBasic.SLOTTYPE.BOARD_SUM;
        /// <summary>
        /// Mode of the current transfer; Clear resets it to MODE_UPLOAD.
        /// </summary>
        public UPDATEMODE               m_UpdateMode;
        /// <summary>
        /// Holds the EEPROM images and the current block position (ReadWriteBoardNo, ReadWriteAddr,
        /// ReadWriteDataLen), which PrepareCMD, ParseCMDRet and GoNext pass between each other.
        /// </summary>
        private CUpdateBuffer           m_UpdateBuffer              = CUpdateBuffer.GetInstance();
        /// <summary>
        /// Holds the header filled from the identity replies (m_TempHeader) and the local and
        /// remote headers it is compared with.
        /// </summary>
        private CUpdateEeprom           m_UpdateEeprom              = CUpdateEeprom.GetInstance();
        private CUpdateConfigData       m_UpdateConfigData          = CUpdateConfigData.GetInstance();
        /// <summary>
        /// Board type per slot, looked up from the transmitter PN after CMD_UM0U1. It is null
        /// before that lookup and after Clear, and a null lookup result marks an unsupported PN;
        /// GoNext indexes it by slot number.
        /// </summary>
        public CUpdateBasic.BOARDTYPE[] m_ModelBoards;

        /// <summary>
        /// Form whose delegates receive progress, messages and load requests; every call to it goes
        /// through Invoke or BeginInvoke because this class makes them from its own thread.
        /// </summary>
        private Form1                   m_form1;

        #region functions

        /// <summary>
        /// Starts the polling thread at once; it stays idle until Start sets a mode.
        /// </summary>
        public CUpdateProcessor(Form1 form1obj)
        {
            m_form1 = form1obj;
            Init();
        }

        /// <summary>
        /// Clear runs first and leaves the status idle; the mode and first command are set next,
        /// and STAT_WRITE is set last, so the loop only begins sending once both are in place. The
        /// log channels set a command, but the log branch of ThreadProc builds its buffer from the
        /// mode alone.
        /// </summary>
        public void Start(UPDATEMODE mode)
        {
            Clear();

            m_UpdateMode = mode;
            switch(mode)
            {
                case UPDATEMODE.MODE_UPLOAD:
                case UPDATEMODE.MODE_DOWNLOAD:
                    m_UpdateCMD = UpdateCMD.CMD_UM0U1;
                    break;
                case UPDATEMODE.MODE_SETTIME:
                    m_UpdateCMD = UpdateCMD.CMD_CSC;
                    break;
                case UPDATEMODE.MODE_CH1:
                case UPDATEMODE.MODE_CH2:
                case UPDATEMODE.MODE_CH3:
                case UPDATEMODE.MODE_CH4:
                case UPDATEMODE.MODE_CH5:
                case UPDATEMODE.MODE_CH6:
                    m_UpdateCMD = UpdateCMD.CMD_LOGCH6;
                    break;
            }
            m_UpdateStatus = UpdateStatus.STAT_WRITE;

            Trace.WriteLineIf(true, "Start*** " + mode.ToString() + " " + m_UpdateStatus.ToString());
        }

        /// <summary>
        /// Clears the loop flag, gives the loop 50 ms to finish its current pass, then aborts and
        /// joins the thread. Only the constructor starts the thread, so this instance cannot run
        /// another transfer afterwards.
        /// </summary>
        public void Stop()
        {
            m_ThreadRunning = false;
            System.Threading.Thread.Sleep(50);
            if(m_Thread != null)
            {
                m_Thread.Abort();
                m_Thread.Join();
            }
        }

        /// <summary>
        /// Polling state machine with a 1 ms pause per pass. A write pass sends the command and
        /// sets STAT_READ. A read pass either sets STAT_WRITE (next command through GoNext, or a
        /// resend) or leaves STAT_READ after a wait reply so the next pass reads again. Every
        /// failure calls Clear, whose STAT_IDLE stops all traffic until Start is called again.
        /// </summary>
        private void ThreadProc()
        {
            bool retVal = false;

            while(m_ThreadRunning)
            {
                switch(m_UpdateStatus)
                {
                    case UpdateStatus.STAT_READ:
                        //  if log update mode, after sending the log command, read out "W" and do nothing
                        if(m_UpdateMode > UPDATEMODE.MODE_COUNT)
                        {
                            // The read result is not checked here; whatever the buffer holds is
                            // tested. Any reply other than the two 'D' wait forms switches the
                            // loop to idle, and it stays idle from then on.
                            m_UpdateDevice.Read(m_ReadBuf_public);

                            if ((m_ReadBuf_public[0] == 'D') && (m_ReadBuf_public[5] == 'W'))
                            {
                                Trace.WriteLineIf(true, "Get WAIT***");
                                //  wait
                            }
                            //  if no dataram, AM300 will response DSSW
                            else if ((m_ReadBuf_public[0] == 'D') && (m_ReadBuf_public[2] == 'W'))
                            {
                                Trace.WriteLineIf(true, "Get WAIT***");
                                //  wait
                            }
                            else
                            {
                                Trace.WriteLineIf(true, "Begin update datalog***");
                                m_UpdateStatus = UpdateStatus.STAT_IDLE;     //  begin update datalog, no responce checking
                            }
                            break;
                        }

                        // Zeroed so no byte of the previous reply is left for ParseCMDRet to
                        // match.
                        Array.Clear(m_ReadBuf, 0, BUFFERLENGTH);
                        retVal = m_UpdateDevice.Read(m_ReadBuf);
                        if(retVal)
                        {
                            switch(ParseCMDRet())
                            {
                                case CMD_RESULT.RESULT_OK:
                                    m_ErrCount = 0;
                                    // GoNext runs before the progress update, so
                                    // ProcessProgressBar reports the command about to be sent, not
                                    // the one just answered. When GoNext selects CMD_CQC, this
                                    // pass already shows 100% and the finish message before CQC
                                    // itself is sent.
                                    GoNext();

                                    //  show progress bar
                                    if((m_UpdateMode == UPDATEMODE.MODE_UPLOAD) || (m_UpdateMode == UPDATEMODE.MODE_DOWNLOAD))
                                    {
                                        ProcessProgressBar();
                                    }
                                    break;
                                case CMD_RESULT.RESULT_PAUSE:
                                    Clear();
                                    ShowMessage(CUpdateBasic.STRTINGLIST.Error10);
                                    break;
                                case CMD_RESULT.RESULT_ERROR:
                                    // An ERROR reply names a board in byte 5. A board number below
                                    // BOARD_SUM picks the message at that offset from Error5
                                    // (board 2 gives Error5 + 2); any other value gives Error9.
                                    if(m_ErrBoardNo < CUpdateBasic.SLOTTYPE.BOARD_SUM)
                                        ShowMessage((CUpdateBasic.STRTINGLIST)((UInt32)CUpdateBasic.STRTINGLIST.Error5 + (UInt32)m_ErrBoardNo));
                                    else
                                        ShowMessage(CUpdateBasic.STRTINGLIST.Error9);
                                    Clear();
                                    break;
                                case CMD_RESULT.RESULT_PN_INVALID:
                                    Clear();
                                    ShowMessage(CUpdateBasic.STRTINGLIST.Error11);
                                    break;
                                case CMD_RESULT.RESULT_RETRY:
                                    // A retry reply sends the same command again. After
                                    // MAX_RETRY (3) consecutive retries the transfer is abandoned.
                                    // m_ErrCount resets on every OK.
                                    if(m_ErrCount < MAX_RETRY)
                                    {
                                        m_ErrCount++;
                                        m_UpdateStatus = UpdateStatus.STAT_WRITE;
                                    }
                                    else
                                    {
                                        Clear();
                                        ShowMessage(CUpdateBasic.STRTINGLIST.Error3);
                                    }
                                    break;
                                // A wait reply leaves STAT_READ set, so the next pass reads again
                                // without resending.
                                case CMD_RESULT.RESULT_WAIT:
                                default:
                                    break;
                            }
                        }
                        else
                        {
                            // A failed device read ends the transfer, as a failed write does.
                            Clear();
                            ShowMessage(CUpdateBasic.STRTINGLIST.Error3);
                        }
                        break;
                    case UpdateStatus.STAT_WRITE:

                        if(m_UpdateMode > UPDATEMODE.MODE_COUNT)
                        {
                            //  get  datalog
                            m_WriteBuf[0] = (byte)'D';
                            // Log modes skip PrepareCMD and send 'D' plus one channel digit, two
                            // bytes in all; for example MODE_CH3 (6) gives 6 - 3 + '0' = '3'.
                            m_WriteBuf[1] = (byte)((int)m_UpdateMode - (int)UPDATEMODE.MODE_COUNT + (int)'0');      //  1 ~ 6

                            m_CMDLen = 2;
                            // If this write fails, the status stays STAT_WRITE and the next pass
                            // sends the log command again.
                            retVal = m_UpdateDevice.Write(m_WriteBuf, m_CMDLen);
                            if(retVal)
                            {
                                Thread.Sleep(500);      //  after sending the log command, must wait
                                // The idle check keeps a status changed to idle during the sleep,
                                // for example by Clear in Start, from being turned back into a
                                // read.
                                if(m_UpdateStatus != UpdateStatus.STAT_IDLE)
                                    m_UpdateStatus = UpdateStatus.STAT_READ;
                                Trace.WriteLineIf(true, "After Sleep500 *** " + m_UpdateStatus.ToString());
                            }
                        }
                        else
                        {
                            // PrepareCMD returns true on every path, so only a failed device write
                            // reaches the error branch below.
                            retVal = PrepareCMD();
                            if(retVal)
                                retVal = m_UpdateDevice.Write(m_WriteBuf, m_CMDLen);

                            if(retVal)
                            {
                                // Waits a time that depends on the command, from 10 ms up to 5 s
                                // for CWD, before the first read of the reply.
                                Delay();
                                if(m_UpdateStatus != UpdateStatus.STAT_IDLE)
                                    m_UpdateStatus = UpdateStatus.STAT_READ;
                            }
                            else
                            {
                                // A failed write ends the transfer with Error3, the same message
                                // as a failed read or too many retries.
                                Clear();
                                ShowMessage(CUpdateBasic.STRTINGLIST.Error3);
                            }
                        }

                        break;
                    case UpdateStatus.STAT_IDLE:
                        break;
                    default:
                        retVal = false;
                        break;
                }
                // The short sleep keeps idle and waiting passes from spinning the processor.
                Thread.Sleep(1);
            }
        }

        /// <summary>
        /// Writes the name of the current command at the start of m_WriteBuf and sets m_CMDLen. CST
        /// then appends a timestamp, and CGD and CSD append a block header. blockLen is fixed at
        /// 32, and ReadWriteDataLen is set here so that ParseCMDRet can check that the reply echoes
        /// the same length.
        /// </summary>
        private bool PrepareCMD()
        {
            bool retVal = true;
            byte[] tempAsc;
            Int32 blockLen = 32;
            string strCmd;
            UInt16 crcVal;

            byte[] crcSrcBuf = new byte[32];

            strCmd = m_StrCmdArr[(int)m_UpdateCMD];
            byte[] cmdByte = Encoding.ASCII.GetBytes(strCmd);
            Array.Clear(m_WriteBuf, 0, BUFFERLENGTH);
            Array.Copy(cmdByte, m_WriteBuf, strCmd.Length);

            switch(m_UpdateCMD)
            {
                case UpdateCMD.CMD_UM0U1:
                case UpdateCMD.CMD_UM1U1:
                case UpdateCMD.CMD_US1U1:
                case UpdateCMD.CMD_US2U1:
                case UpdateCMD.CMD_US3U1:
                case UpdateCMD.CMD_US4U1:
                case UpdateCMD.CMD_US5U1:
                    m_CMDLen = (byte)strCmd.Length;
                    break;
                // Formats local time as CSTyyyy-MM-dd HH:mm, padding a one-digit month, day, hour
                // or minute with '0', so month 3 writes '0' and '3' at bytes 8 and 9. Only the
                // first four ASCII digits of the year are copied, and seconds are not sent.
                case UpdateCMD.CMD_CST:
                    {
                        DateTime dt = DateTime.Now;
                        tempAsc = Encoding.ASCII.GetBytes(dt.Year.ToString());
                        m_WriteBuf[3] = tempAsc[0];
                        m_WriteBuf[4] = tempAsc[1];
                        m_WriteBuf[5] = tempAsc[2];
                        m_WriteBuf[6] = tempAsc[3];     //  4digit year

                        m_WriteBuf[7] = (byte)'-';

                        tempAsc = Encoding.ASCII.GetBytes(dt.Month.ToString());
                        if(dt.Month.ToString().Length == 1)
                        {
                            m_WriteBuf[8] = (byte)'0';      //  first month digit
                            m_WriteBuf[9] = tempAsc[0];     //  second month digit
                        }
                        else
                        {
                            m_WriteBuf[8] = tempAsc[0];
                            m_WriteBuf[9] = tempAsc[1];
                        }

                        m_WriteBuf[10] = (byte)'-';

                        tempAsc = Encoding.ASCII.GetBytes(dt.Day.ToString());
                        if(dt.Day.ToString().Length == 1)
                        {
                            m_WriteBuf[11] = (byte)'0';     //  first day digit
                            m_WriteBuf[12] = tempAsc[0];        //second day digit
                        }
                        else
                        {
                            m_WriteBuf[11] = tempAsc[0];
                            m_WriteBuf[12] = tempAsc[1];
                        }

                        m_WriteBuf[13] = 0x20;      //  space

                        tempAsc = Encoding.ASCII.GetBytes(dt.Hour.ToString());
                        if(dt.Hour.ToString().Length == 1)
                        {
                            m_WriteBuf[14] = (byte)'0';     //  first hour digit
                            m_WriteBuf[15] = tempAsc[0];        //second hour digit
                        }
                        else
                        {
                            m_WriteBuf[14] = tempAsc[0];
                            m_WriteBuf[15] = tempAsc[1];
                        }

                        m_WriteBuf[16] = (byte)':';

                        tempAsc = Encoding.ASCII.GetBytes(dt.Minute.ToString());
                        if(dt.Minute.ToString().Length == 1)
                        {
                            m_WriteBuf[17] = (byte)'0';     //  first minute digit
                            m_WriteBuf[18] = tempAsc[0];        //second minute digit
                        }
                        else
                        {
                            m_WriteBuf[17] = tempAsc[0];
                            m_WriteBuf[18] = tempAsc[1];
                        }

                        // The zero at byte 19 lies just past the 19 counted bytes (0 to 18), so it
                        // is not among the bytes the device write is told to send.
                        m_WriteBuf[19] = 0x00;

                        m_CMDLen = 19;      //  set clock command string: CSTxxxx-xx-xx xx:xx, total 19 length
                        break;
                    }
                case UpdateCMD.CMD_CSC:
                case UpdateCMD.CMD_CGB:
                case UpdateCMD.CMD_CWD:
                case UpdateCMD.CMD_CQC:
                    m_CMDLen = (byte)strCmd.Length;
                    break;
                // Layout: name at bytes 0 to 2, board number at 3, address little-endian at 4 to
                // 7, and length 32 little-endian at 8 to 9 (0x20, 0x00). Next come 32 data bytes
                // from that board's EEPROM image at 10 to 41, then their CRC big-endian at 42 to
                // 43, so m_CMDLen is 44, within the 65-byte buffer.
                case UpdateCMD.CMD_CSD:
                    {
                        m_WriteBuf[3] = (byte)m_UpdateBuffer.ReadWriteBoardNo;

                        m_WriteBuf[4] = (byte)(m_UpdateBuffer.ReadWriteAddr & 0xff);
                        m_WriteBuf[5] = (byte)((m_UpdateBuffer.ReadWriteAddr >> 8) & 0xff);
                        m_WriteBuf[6] = (byte)((m_UpdateBuffer.ReadWriteAddr >> 16) & 0xff);
                        m_WriteBuf[7] = (byte)((m_UpdateBuffer.ReadWriteAddr >> 24) & 0xff);

                        m_WriteBuf[8] = (byte)(blockLen & 0xff);
                        m_WriteBuf[9] = (byte)((blockLen >> 8) & 0xff);

                        Array.Copy(m_UpdateBuffer.EEPROMBuf[m_UpdateBuffer.ReadWriteBoardNo], m_UpdateBuffer.ReadWriteAddr,
                            m_WriteBuf, 10, blockLen);

                        m_UpdateBuffer.ReadWriteDataLen = blockLen;

                        Array.Clear(crcSrcBuf, 0, crcSrcBuf.Length);
                        Array.Copy(m_WriteBuf, 10, crcSrcBuf, 0, blockLen);
                        // The CRC covers only the 32 data bytes, not the header; ParseCMDRet
                        // checks CGD replies the same way.
                        crcVal = CUpdateBasic.CRC_GetCRC16_CCITT(ref crcSrcBuf, (uint)blockLen);

                        m_WriteBuf[10 + blockLen] = (byte)((crcVal >> 8) & 0xff);
                        m_WriteBuf[10 + blockLen + 1] = (byte)(crcVal & 0xff);

                        m_CMDLen = (byte)(10 + blockLen + 2);

                        break;
                    }
                // Same header as CSD but with no data or CRC, so m_CMDLen is 10; the block comes
                // back in the reply, and ParseCMDRet stores it.
                case UpdateCMD.CMD_CGD:
                    {
                        m_WriteBuf[3] = (byte)m_UpdateBuffer.ReadWriteBoardNo;

                        m_WriteBuf[4] = (byte)(m_UpdateBuffer.ReadWriteAddr & 0xff);
                        m_WriteBuf[5] = (byte)((m_UpdateBuffer.ReadWriteAddr >> 8) & 0xff);
                        m_WriteBuf[6] = (byte)((m_UpdateBuffer.ReadWriteAddr >> 16) & 0xff);
                        m_WriteBuf[7] = (byte)((m_UpdateBuffer.ReadWriteAddr >> 24) & 0xff);

                        m_WriteBuf[8] = (byte)(blockLen & 0xff);
                        m_WriteBuf[9] = (byte)((blockLen >> 8) & 0xff);

                        m_UpdateBuffer.ReadWriteDataLen = blockLen;
                        m_CMDLen = 10;
                        break;
                    }
            }
            return retVal;
        }

        /// <summary>
        /// A reply succeeds only if it starts with the command name plus "OK" (5 bytes for CGD, 7
        /// for UM0U1). Otherwise the name plus 'W' means wait, the name plus "PAUSE" means pause,
        /// and a reply starting with "ERROR" is an error whose board number is read from byte 5;
        /// anything else asks for a retry. After an OK, the payload from keyPointer is decoded per
        /// command, which can still turn the result into a retry or an invalid PN.
        /// </summary>
        private CMD_RESULT ParseCMDRet()
        {
            string strCmd;
            bool retVal;
            byte[] bufSignature = new byte[BUFFERLENGTH];
            byte[] crcSrcBuf = new byte[32];
            Int32 indexAddr = 0;
            Int32 boardNo = 0;
            Int32 dataLen = 0;
            UInt16 crcVal = 0xFFFF;
            Int32 keyPointer = 0;
            Int32 i;
            CMD_RESULT ret = CMD_RESULT.RESULT_RETRY;

            strCmd = m_StrCmdArr[(int)m_UpdateCMD];
            byte[] cmdByte = Encoding.ASCII.GetBytes(strCmd);
            indexAddr = strCmd.Length;
            // One signature buffer is rewritten for each test, and the command name copied here is
            // reused by the OK, wait and pause tests.
            Array.Copy(cmdByte, bufSignature, indexAddr);
            bufSignature[indexAddr] = (byte)'O';
            bufSignature[indexAddr + 1] = (byte)'K';
            keyPointer = indexAddr + 2;
            retVal = CUpdateBasic.MemCompare(m_ReadBuf, 0, bufSignature, 0, indexAddr + 2);
            if(!retVal)
            {
                bufSignature[indexAddr] = (byte)'W';
                // The wait test compares only the name plus 'W' (4 bytes for a three-letter name),
                // so any bytes after the W are ignored.
                if(CUpdateBasic.MemCompare(m_ReadBuf, 0, bufSignature, 0, indexAddr + 1))
                {
                    return CMD_RESULT.RESULT_WAIT;
                }

                bufSignature[indexAddr] = (byte)'P';
                bufSignature[indexAddr + 1] = (byte)'A';
                bufSignature[indexAddr + 2] = (byte)'U';
                bufSignature[indexAddr + 3] = (byte)'S';
                bufSignature[indexAddr + 4] = (byte)'E';
                if(CUpdateBasic.MemCompare(m_ReadBuf, 0, bufSignature, 0, indexAddr + 5))
                {
                    return CMD_RESULT.RESULT_PAUSE;
                }

                // These five letters overwrite the start of the buffer, so this test no longer
                // involves the command name.
                bufSignature[0] = (byte)'E';
                bufSignature[1] = (byte)'R';
                bufSignature[2] = (byte)'R';
                bufSignature[3] = (byte)'O';
                bufSignature[4] = (byte)'R';
                if(CUpdateBasic.MemCompare(m_ReadBuf, 0, bufSignature, 0, 5))
                {
                    m_ErrBoardNo = (CUpdateBasic.SLOTTYPE)m_ReadBuf[5];
                    return CMD_RESULT.RESULT_ERROR;
                }
                return CMD_RESULT.RESULT_RETRY;
            }

            ret = CMD_RESULT.RESULT_OK;

            switch(m_UpdateCMD)
            {
                case UpdateCMD.CMD_UM0U1:
                    // Fills the temporary header, then looks up the slot layout from the
                    // transmitter PN; a null layout ends the transfer as RESULT_PN_INVALID.
                    DecodeCMD_UM0U1(m_ReadBuf, ref m_UpdateEeprom.m_TempHeader);
                    m_ModelBoards = CUpdateBasic.GetModelBoards(m_UpdateEeprom.m_TempHeader.MHeadCfg.TransmitterPN);

                    if(m_ModelBoards == null)
                    {
                        ret = CMD_RESULT.RESULT_PN_INVALID;
                    }

                    break;
                case UpdateCMD.CMD_UM1U1:
                case UpdateCMD.CMD_US1U1:
                case UpdateCMD.CMD_US2U1:
                case UpdateCMD.CMD_US3U1:
                case UpdateCMD.CMD_US4U1:
                case UpdateCMD.CMD_US5U1:
                    // The slot is the command's distance from CMD_UM1U1, so CMD_UM1U1 maps to slot
                    // value 0 and CMD_US1U1 to 1.
                    DecodeCMD_UXXU1(m_ReadBuf, ref m_UpdateEeprom.m_TempHeader, (CUpdateBasic.SLOTTYPE)((int)m_UpdateCMD - (int)UpdateCMD.CMD_UM1U1));
                    break;
                case UpdateCMD.CMD_CGB:
                    {
                        // Fields follow in sequence from keyPointer 5. Each board has a 2-byte
                        // little-endian page size (0x00, 0x01 gives 256), followed by 8 flag bytes
                        // for board 0 and 4 for every other board, so board 0 uses bytes 5 to 14
                        // and board 1 bytes 15 to 20.
                        for(i = 0; i < CUpdateBuffer.MAX_BOARDNUM; i++)
                        {
                            m_UpdateBuffer.PageSize[i] = m_ReadBuf[keyPointer] + (UInt16)(m_ReadBuf[keyPointer + 1] << 8);
                            if (i == 0)
                            {
                                Array.Copy(m_ReadBuf, keyPointer + 2, bufSignature, 0, 8);
                                keyPointer = keyPointer + 2 + 8;
                                m_UpdateBuffer.SetPageWriteFlag(i, bufSignature, m_UpdateBuffer.EEPROM_LOGIC_PAGE_NUM / 8);     //  now use every byte only 2bit for pagewriteflag
                            }
                            else
                            {
                                Array.Copy(m_ReadBuf, keyPointer + 2, bufSignature, 0, 4);
                                keyPointer = keyPointer + 2 + 4;
                                m_UpdateBuffer.SetPageWriteFlag(i, bufSignature, 4);     //  now use every byte only 2bit for pagewriteflag
                            }
                        }
                        break;
                    }
                case UpdateCMD.CMD_CGD:
                    {
                        // After CGDOK the reply has the board at byte 5, the address little-endian
                        // at 6 to 9, the length little-endian at 10 to 11, and data from 12, with
                        // the CRC big-endian right after the data (bytes 44 to 45 for 32 data
                        // bytes). Board, address and length must echo the request and the CRC must
                        // match the data, or the block is requested again.
                        boardNo = m_ReadBuf[keyPointer];
                        retVal = (boardNo == m_UpdateBuffer.ReadWriteBoardNo);        //  check boardno
                        keyPointer++;

                        indexAddr = m_ReadBuf[keyPointer + 3];
                        indexAddr = (indexAddr << 8) + m_ReadBuf[keyPointer + 2];
                        indexAddr = (indexAddr << 8) + m_ReadBuf[keyPointer + 1];
                        indexAddr = (indexAddr << 8) + m_ReadBuf[keyPointer];
                        retVal = retVal && (indexAddr == m_UpdateBuffer.ReadWriteAddr); //  check addr
                        keyPointer += 4;

                        dataLen = m_ReadBuf[keyPointer + 1];
                        dataLen = (dataLen << 8) + m_ReadBuf[keyPointer];
                        retVal = retVal && (dataLen == m_UpdateBuffer.ReadWriteDataLen); //  check datalen
                        keyPointer += 2;

                        crcVal = m_ReadBuf[keyPointer + dataLen];
                        crcVal = (UInt16)((crcVal << 8) + m_ReadBuf[keyPointer + dataLen + 1]);
                        Array.Clear(crcSrcBuf, 0, crcSrcBuf.Length);
                        Array.Copy(m_ReadBuf, keyPointer, crcSrcBuf, 0, dataLen);

                        //  check CRC, note: here must clear crcSrcBuf before copy
                        if(!(retVal && (crcVal == CUpdateBasic.CRC_GetCRC16_CCITT(ref crcSrcBuf, (uint)dataLen))))
                        {
                            ret = CMD_RESULT.RESULT_RETRY;
                            break;
                        }
                        else
                        {
                            // Only a block that passed every check is copied into the board's
                            // EEPROM image, at the address that was requested.
                            Array.Copy(m_ReadBuf, keyPointer, m_UpdateBuffer.EEPROMBuf[boardNo], m_UpdateBuffer.ReadWriteAddr, dataLen);
                        }
                        break;
                    }
                case UpdateCMD.CMD_CSD:
                    {
                        // A CSD reply only echoes board, address and length, at the same offsets
                        // as a CGD reply; there is no CRC and nothing is stored.
                        indexAddr = m_ReadBuf[keyPointer];
                        retVal = (indexAddr == m_UpdateBuffer.ReadWriteBoardNo);        //  check boardno
                        keyPointer++;

                        indexAddr = m_ReadBuf[keyPointer + 3];
                        indexAddr = (indexAddr << 8) + m_ReadBuf[keyPointer + 2];
                        indexAddr = (indexAddr << 8) + m_ReadBuf[keyPointer + 1];
                        indexAddr = (indexAddr << 8) + m_ReadBuf[keyPointer];
                        retVal = retVal && (indexAddr == m_UpdateBuffer.ReadWriteAddr); //  check addr
                        keyPointer += 4;

                        dataLen = m_ReadBuf[keyPointer + 1];
                        dataLen = (dataLen << 8) + m_ReadBuf[keyPointer];
                        retVal = retVal && (dataLen == m_UpdateBuffer.ReadWriteDataLen); //  check datalen

                        if(!retVal)
                        {
                            ret = CMD_RESULT.RESULT_RETRY;
                            break;
                        }
                        break;
                    }
                case UpdateCMD.CMD_CSC:
                    break;
                case UpdateCMD.CMD_CWD:
                    //  write data and wait
                    break;
                case UpdateCMD.CMD_CQC:
                    break;
                case UpdateCMD.CMD_CST:

                    break;
                case UpdateCMD.CMD_END:
                    break;
                // Any command not listed here counts as a retry even after an OK signature.
                default:
                    ret = CMD_RESULT.RESULT_RETRY;
                    break;
            }
            return ret;
        }

        /// <summary>
        /// Returns the processor to its idle start state: STAT_IDLE stops the loop from sending,
        /// buffers and counters are zeroed, and the temporary header is replaced. Because it also
        /// resets m_UpdateMode, any mode check made after a Clear sees MODE_UPLOAD rather than the
        /// mode that was running.
        /// </summary>
        private void Clear()
        {
            m_ModelBoards = null;
            m_UpdateCMD = UpdateCMD.CMD_UM0U1;
            m_UpdateStatus = UpdateStatus.STAT_IDLE;

            CUpdateBasic.MemSet(m_WriteBuf, 0, 0, BUFFERLENGTH);
            CUpdateBasic.MemSet(m_ReadBuf, 0, 0, BUFFERLENGTH);
            m_CMDLen = 0;
            m_ErrCount = 0;
            m_ErrBoardNo = CUpdateBasic.SLOTTYPE.BOARD_SUM;
            m_UpdateMode = UPDATEMODE.MODE_UPLOAD;
            m_UpdateEeprom.m_TempHeader = new CUpdateEeprom.S_Header_Cfg(0);
        }

        /// <summary>
        /// Called only by the constructor. The status is already idle when the thread starts, so
        /// the first passes do nothing.
        /// </summary>
        private void Init()
        {
            Clear();
            if(m_Thread == null)
            {
                m_Thread = new Thread(this.ThreadProc);
                m_Thread.Start();
            };
        }

        /// <summary>
        /// Runs after a successful write and before the first read. It sleeps 500 ms for the
        /// identity queries, 2000 ms for CSC, 5000 ms for CWD and 10 ms for every other command.
        /// </summary>
        private void Delay()
        {
            Int32 delay = 10;

            switch(m_UpdateCMD)
            {
                case UpdateCMD.CMD_UM0U1:
                case UpdateCMD.CMD_UM1U1:
                case UpdateCMD.CMD_US1U1:
                case UpdateCMD.CMD_US2U1:
                case UpdateCMD.CMD_US3U1:
                case UpdateCMD.CMD_US4U1:
                case UpdateCMD.CMD_US5U1:
                    delay = 500;
                    break;
                case UpdateCMD.CMD_CSC:
                    delay = 2000;
                    break;
                case UpdateCMD.CMD_CWD:
                    delay = 5000;
                    break;
                case UpdateCMD.CMD_CQC:
                    break;
                case UpdateCMD.CMD_CST:
                    break;
                default:
                    break;
            }
            Thread.Sleep(delay);
        }

        /// <summary>
        /// Picks the next command after an OK reply and sets STAT_WRITE so it is sent on the next
        /// pass; a Clear inside a branch overrides that with STAT_IDLE. Identity queries walk the
        /// slots that m_ModelBoards marks as fitted, and header checks then decide whether the CSC
        /// transfer starts. Block commands step m_UpdateBuffer through its addresses until every
        /// board is done, then go on to CWD or CQC.
        /// </summary>
        private void GoNext()
        {
            byte[][] bufSource;
            bool retVal;

            m_UpdateStatus = UpdateStatus.STAT_WRITE;
            
            Trace.WriteLineIf(true, "GoNext*** " + m_UpdateCMD.ToString() + " " + m_UpdateStatus.ToString());

            switch(m_UpdateCMD)
            {
                case UpdateCMD.CMD_UM0U1:
                    m_UpdateCMD = UpdateCMD.CMD_UM1U1;
                    break;
                case UpdateCMD.CMD_UM1U1:
                case UpdateCMD.CMD_US1U1:
                case UpdateCMD.CMD_US2U1:
                case UpdateCMD.CMD_US3U1:
                case UpdateCMD.CMD_US4U1:
                case UpdateCMD.CMD_US5U1:
                    {
                        // Slot of the board just queried. The loop below takes the first later
                        // slot whose type is not BOARDTYPE_NONE and turns it back into a query
                        // command.
                        CUpdateBasic.SLOTTYPE index = (CUpdateBasic.SLOTTYPE)((int)m_UpdateCMD - (int)UpdateCMD.CMD_UM1U1);

                        index++;
                        for(; index < CUpdateBasic.SLOTTYPE.BOARD_SUM; index++)
                        {
                            if(m_ModelBoards[(int)index] != CUpdateBasic.BOARDTYPE.BOARDTYPE_NONE)
                            {
                                m_UpdateCMD = UpdateCMD.CMD_UM1U1 + (int)index - (int)CUpdateBasic.SLOTTYPE.BOARD_MAIN;
                                break;
                            }
                        }

                        // Reached when no later slot is fitted, so every identity reply is now in
                        // m_TempHeader.
                        if(index == CUpdateBasic.SLOTTYPE.BOARD_SUM)
                        {
                            //  check eeprom version, if it is mismatch, should show setting wizard instread of normal UI
                            bufSource = m_UpdateBuffer.EEPROMBuf;
                            string currentRevisionLevel = null;

                            // An unsupported EEPROM version ends the transfer: Error20 with the
                            // reported revision level when one comes back, Error19 otherwise.
                            if (!m_UpdateEeprom.NVMem_IsCurrentNvMemSupportedFromRemoteInfo(out currentRevisionLevel, 
                                                                                            m_UpdateEeprom.m_TempHeader.MHeadCfg.EepromVer))
                            {
                                if (currentRevisionLevel == null)
                                {
                                    ShowMessage(CUpdateBasic.STRTINGLIST.Error19);
                                }
                                else
                                {
                                    ShowMessage(CUpdateBasic.STRTINGLIST.Error20, currentRevisionLevel);
                                }
                                Clear();
                                break;
                            }

                            //  check finish, go CMD_CSC
                            m_UpdateCMD = UpdateCMD.CMD_CSC;
                            // Upload takes the transmitter's header as the remote header, asks the
                            // form to load its bin file into the buffer, then encodes that header
                            // into the EEPROM images and refreshes the remote info display.
                            if(m_UpdateMode == UPDATEMODE.MODE_UPLOAD)
                            {
                                m_UpdateEeprom.HeaderCopy(ref m_UpdateEeprom.m_TempHeader, ref m_UpdateEeprom.m_RemoteHeader);
                                // Invoke blocks until the form's load delegate returns; its result
                                // is cast to bool, and false ends the transfer with Error4.
                                if(!(bool)m_form1.Invoke(m_form1.loadBinFile2Buffer))
                                {
                                    ShowMessage(CUpdateBasic.STRTINGLIST.Error4);
                                    Clear();
                                    break;
                                }

                                m_UpdateEeprom.EncodeEeprom(ref bufSource, CUpdateEeprom.EEPROM_FIELD_TYPE.HEADER, CUpdateEeprom.EEPROM_HEADER_TYPE.REMOTE);
                                UpdateRemoteTransInfo();
                                break;
                            }

                            //  second time check header
                            CUpdateBasic.STRTINGLIST msgstr;
                            // Download checks PN and EEPROM version against the header of whatever
                            // the buffer holds: the local header for LOCAL_CFG, the remote header
                            // otherwise.
                            if(m_UpdateBuffer.BufferContent == CUpdateBuffer.BUFFER_CONTENT.LOCAL_CFG)
                                retVal = CheckRemoteHeader(out msgstr, m_UpdateEeprom.m_LocalHeader);
                            else
                                retVal = CheckRemoteHeader(out msgstr, m_UpdateEeprom.m_RemoteHeader);

                            if(!retVal)
                            {
                                ShowMessage(msgstr);
                                Clear();
                                break;
                            }
                        }
                        break;
                    }
                case UpdateCMD.CMD_CSC:
                    // CMD_CSC is begin download/upload transfer configuration
                    if(m_UpdateMode == UPDATEMODE.MODE_UPLOAD || m_UpdateMode == UPDATEMODE.MODE_DOWNLOAD)
                        m_UpdateCMD = UpdateCMD.CMD_CGB;       //  next CMD_CGB
                    else if(m_UpdateMode == UPDATEMODE.MODE_SETTIME)
                        m_UpdateCMD = UpdateCMD.CMD_CST;       //  next CMD_CST
                    break;
                case UpdateCMD.CMD_CWD:     //  transfer config file, after CMD_CWD responce, go cmd_CQC to finish configuration transfer
                    m_UpdateCMD = UpdateCMD.CMD_CQC;
                    break;
                // For upload and download, the finish message was already shown when the previous
                // reply selected CQC; here the loop only goes idle. EnableSyncTimeButton must run
                // before Clear, which resets the mode to MODE_UPLOAD.
                case UpdateCMD.CMD_CQC:
                    m_UpdateStatus = UpdateStatus.STAT_IDLE;
                    if(m_UpdateMode == UPDATEMODE.MODE_SETTIME)
                    {
                        EnableSyncTimeButton();
                    }
                    Clear();
                    break;
                // GoNextAddr advances the block position. Once the board number reaches
                // MAX_BOARDNUM the upload is complete, and CQC follows.
                case UpdateCMD.CMD_CGD:
                    m_UpdateBuffer.GoNextAddr();
                    if(m_UpdateBuffer.ReadWriteBoardNo >= CUpdateBuffer.MAX_BOARDNUM)
                    {
                        m_UpdateCMD = UpdateCMD.CMD_CQC;
                        m_UpdateBuffer.BufferContent = CUpdateBuffer.BUFFER_CONTENT.REMOTE_CFG;     //  upload complete
                    }
                    break;
                case UpdateCMD.CMD_CSD:
                    m_UpdateBuffer.GoNextAddr();
                    if (m_UpdateBuffer.ReadWriteBoardNo >= CUpdateBuffer.MAX_BOARDNUM)
                    {
                        m_UpdateCMD = UpdateCMD.CMD_CWD;     //  finish transfer config data
                    }
                    break;
                // Upload replaces the page flags by board type: main boards get every flag set,
                // sensor boards every flag except byte 3 = 0x1F, and unfitted slots none. Download
                // clears only the sensor boards' flags. In both modes, boards of any other type
                // keep the flags parsed from the CGB reply, and GoStartAddr resets the block
                // position before the first CGD or CSD.
                case UpdateCMD.CMD_CGB:
                    if(m_UpdateMode == UPDATEMODE.MODE_UPLOAD)
                    {
                        m_UpdateCMD = UpdateCMD.CMD_CGD;
                        byte[] pageFlags = new byte[BUFFERLENGTH];
                        for(int i = 0; i < CUpdateBuffer.MAX_BOARDNUM; i++)
                        {
                            if(m_ModelBoards[i] == CUpdateBasic.BOARDTYPE.BOARDTYPE_MAIN)
                            {
                                CUpdateBasic.MemSet(pageFlags, 0, 0xFF, BUFFERLENGTH); //  upload all main board module page
                                m_UpdateBuffer.SetPageWriteFlag(i, pageFlags, m_UpdateBuffer.EEPROM_LOGIC_PAGE_NUM / 8);
                            }
                            else if(m_ModelBoards[i] == CUpdateBasic.BOARDTYPE.BOARDTYPE_SENSOR)
                            {
                                CUpdateBasic.MemSet(pageFlags, 0, 0xFF, BUFFERLENGTH); //  upload all sensor page
                                pageFlags[3] = 0x1F;                                     //  upload header page only
                                m_UpdateBuffer.SetPageWriteFlag(i, pageFlags, 4);     //  now use every byte only 2bit for pagewriteflag
                            }
                            else if(m_ModelBoards[i] == CUpdateBasic.BOARDTYPE.BOARDTYPE_NONE)
                            {
                                CUpdateBasic.MemSet(pageFlags, 0, 0x0, BUFFERLENGTH);         //  upload none optional module page
                                m_UpdateBuffer.SetPageWriteFlag(i, pageFlags, 4);     //  now use every byte only 2bit for pagewriteflag
                            }
                        }
                    }
                    else
                    {
                        m_UpdateCMD = UpdateCMD.CMD_CSD;
                        byte[] pageFlags = new byte[BUFFERLENGTH];
                        CUpdateBasic.MemSet(pageFlags, 0, 0x0, BUFFERLENGTH);
                        for(int i = 0; i < CUpdateBuffer.MAX_BOARDNUM; i++)
                        {
                            if(m_ModelBoards[i] == CUpdateBasic.BOARDTYPE.BOARDTYPE_SENSOR)
                            {
                                m_UpdateBuffer.SetPageWriteFlag(i, pageFlags, 4);
                            }
                        }
                    }
                    m_UpdateBuffer.GoStartAddr();
                    break;
                case UpdateCMD.CMD_CST:
                    m_UpdateCMD = UpdateCMD.CMD_CQC;
                    break;
            }
        }

        /// <summary>
        /// Reads fixed ASCII fields from a board identity reply: SN at bytes 8 to 24, PN at 25 to
        /// 35, SW version at 36 to 45 and HW version at 46 to 49. Each field is decoded from the
        /// whole zeroed 65-byte scratch buffer, so every string is 65 characters with trailing NUL
        /// characters. The main slot fills the main-board header, slots from BOARD_SLOT1 below
        /// BOARD_SUM fill index slot - BOARD_SLOT1 of the slave arrays, and any other slot is
        /// ignored.
        /// </summary>
        private void DecodeCMD_UXXU1(byte[] buf, ref CUpdateEeprom.S_Header_Cfg header, CUpdateBasic.SLOTTYPE slotType)
        {
            string Base10SN;
            string PN;
            string SWVersion;
            string HWVersion;

            byte[] tempAsc = new byte[BUFFERLENGTH];
            Array.Clear(tempAsc, 0, tempAsc.Length);
            Array.Copy(buf, 8, tempAsc, 0, 17);
            Base10SN = Encoding.ASCII.GetString(tempAsc);

            Array.Clear(tempAsc, 0, tempAsc.Length);
            Array.Copy(buf, 25, tempAsc, 0, 11);
            PN = Encoding.ASCII.GetString(tempAsc);

            Array.Clear(tempAsc, 0, tempAsc.Length);
            Array.Copy(buf, 36, tempAsc, 0, 10);
            SWVersion = Encoding.ASCII.GetString(tempAsc);

            Array.Clear(tempAsc, 0, tempAsc.Length);
            Array.Copy(buf, 46, tempAsc, 0, 4);
            HWVersion = Encoding.ASCII.GetString(tempAsc);

            if(slotType == CUpdateBasic.SLOTTYPE.BOARD_MAIN)
            {
                header.MHeadCfg.MainboardSN = Base10SN;
                header.MHeadCfg.MainboardPN = PN;
                header.MHeadCfg.MainBoardSWVersion = SWVersion;
                header.MHeadCfg.MainBoardHWVersion = HWVersion;
            }
            else if((slotType >= CUpdateBasic.SLOTTYPE.BOARD_SLOT1) && (slotType < CUpdateBasic.SLOTTYPE.BOARD_SUM))
            {
                header.SHeadCfg.SlaveBoardSN[(int)slotType - (int)CUpdateBasic.SLOTTYPE.BOARD_SLOT1] = Base10SN;
                header.SHeadCfg.SlaveBoardPN[(int)slotType - (int)CUpdateBasic.SLOTTYPE.BOARD_SLOT1] = PN;
                header.SHeadCfg.SlaveBoardSW[(int)slotType - (int)CUpdateBasic.SLOTTYPE.BOARD_SLOT1] = SWVersion;
                header.SHeadCfg.SlaveBoardHW[(int)slotType - (int)CUpdateBasic.SLOTTYPE.BOARD_SLOT1] = HWVersion;
            }
        }

        /// <summary>
        /// Uses the same SN and PN offsets as the board replies and skips bytes 36 to 45. The
        /// EEPROM version at 46 to 49 comes from a 4-byte buffer, so it is exactly four characters,
        /// while SN and PN carry NUL padding up to 65.
        /// </summary>
        private void DecodeCMD_UM0U1(byte[] buf, ref CUpdateEeprom.S_Header_Cfg header)
        {
            string TransSN;
            string TransPN;
            string EEPVer;
            byte[] tempAsc = new byte[BUFFERLENGTH];
            Array.Clear(tempAsc, 0, tempAsc.Length);
            Array.Copy(buf, 8, tempAsc, 0, 17);
            TransSN = Encoding.ASCII.GetString(tempAsc);    //  Transmitter SN

            Array.Clear(tempAsc, 0, tempAsc.Length);
            Array.Copy(buf, 25, tempAsc, 0, 11);
            TransPN = Encoding.ASCII.GetString(tempAsc);    //  Transmitter PN

            byte[] eevAsc = new byte[4];
            Array.Clear(eevAsc, 0, eevAsc.Length);
            Array.Copy(buf, 46, eevAsc, 0, 4);
            EEPVer = Encoding.ASCII.GetString(eevAsc);     //  Eeprom Version

            header.MHeadCfg.TransmitterSN = (TransSN);
            header.MHeadCfg.TransmitterPN = (TransPN);
            header.MHeadCfg.EepromVer = (EEPVer);
        }

        /// <summary>
        /// Computes the percent and the two status strings for the command now in m_UpdateCMD,
        /// passes them to the form and, when that command is CQC, reports completion. Identity
        /// queries give 1 + (int)(command value / 6 × 9), so CMD_US2U1 (3) gives 1 + 4 = 5%. Block
        /// transfers start at 10%, board 0 then spans about 60 points and later boards about 30,
        /// and CQC shows 100%.
        /// </summary>
        private void ProcessProgressBar()
        {
            UPLOADSTEP upstep = UPLOADSTEP.GET_TRANS_INFO;
            DOWNLOADSTEP downstep = DOWNLOADSTEP.GET_TRANS_INFO;
            int percent = 0;
            CUpdateBasic.STRTINGLIST curstr = CUpdateBasic.STRTINGLIST.String22;       //  default string is empty
            CUpdateBasic.STRTINGLIST totalstr = CUpdateBasic.STRTINGLIST.String1;      //  default str is "upLoading config..."

            //  in idle status, no progress
            if(m_UpdateStatus == UpdateStatus.STAT_IDLE)
                return;

            if(m_UpdateMode == UPDATEMODE.MODE_UPLOAD)
            {
                switch(m_UpdateCMD)
                {
                    case UpdateCMD.CMD_UM0U1:
                    case UpdateCMD.CMD_UM1U1:
                    case UpdateCMD.CMD_US1U1:
                    case UpdateCMD.CMD_US2U1:
                    case UpdateCMD.CMD_US3U1:
                    case UpdateCMD.CMD_US4U1:
                    case UpdateCMD.CMD_US5U1:
                        totalstr = CUpdateBasic.STRTINGLIST.String1;
                        upstep = UPLOADSTEP.GET_TRANS_INFO;
                        percent = (int)((float)((float)upstep / 100f) * 100f);        //  for step1, 1%
                        if(m_UpdateCMD == UpdateCMD.CMD_UM0U1)
                            curstr = CUpdateBasic.STRTINGLIST.String1;              //  "acquire transmitter PN and SN..."
                        else
                            curstr = (CUpdateBasic.STRTINGLIST)((uint)CUpdateBasic.STRTINGLIST.String1 + 3 + (int)m_UpdateCMD - (int)UpdateCMD.CMD_UM1U1);     //  String4 ~ String9

                        percent += (int)((int)m_UpdateCMD / 6f * 9f);     //  0  ~ 9%, step1 total percent is 1-10%
                        break;
                    case UpdateCMD.CMD_CSC:
                    case UpdateCMD.CMD_CGB:
                    case UpdateCMD.CMD_CGD:
                        totalstr = CUpdateBasic.STRTINGLIST.String2;
                        upstep = UPLOADSTEP.GET_CFG_DATA;
                        percent = (int)((float)((float)upstep / 100f) * 100f);        //  for step1, 10%
                        if(m_UpdateCMD == UpdateCMD.CMD_CGD)
                        {
                            if(m_UpdateBuffer.ReadWriteBoardNo == 0)
                            {
                                curstr = CUpdateBasic.STRTINGLIST.String30;
                                // If GetBoardPagePercent returns a fraction, board 0 at 0.5 gives
                                // 10 + (int)(60 × 0.5) = 40%.
                                percent += (int)(60f * m_UpdateBuffer.GetBoardPagePercent());   //  10 ~ 70%
                            }
                            else
                            {
                                curstr = (CUpdateBasic.STRTINGLIST)((uint)CUpdateBasic.STRTINGLIST.String2 + 13 + m_UpdateBuffer.ReadWriteBoardNo - 1); //  String15 ~ String17
                                // Later boards start from 70: board 1 at a page fraction of 0
                                // gives 10 + 60 = 70%, and board 2 gives 10 + (int)(60 + 30 × (1/3
                                // + 0)) = 80%.
                                percent += (int)(60f + 30f * ((m_UpdateBuffer.ReadWriteBoardNo - 1) / 3f + ((m_UpdateBuffer.GetBoardPagePercent()) / 5f )));       //  70 + 0 ~ 30%
                            }
                        }
                        else if(m_UpdateCMD == UpdateCMD.CMD_CSC)
                        {
                            totalstr = CUpdateBasic.STRTINGLIST.String34;   //  get all page flag
                        }
                        break;
                    case UpdateCMD.CMD_CQC:
                        totalstr = CUpdateBasic.STRTINGLIST.String21;
                        upstep = UPLOADSTEP.QUIT;
                        percent = 100;
                        break;
                    default:
                        percent = (int)((float)((float)upstep / 100f) * 100f);
                        break;
                }
            }
            else if(m_UpdateMode == UPDATEMODE.MODE_DOWNLOAD)
            {
                switch(m_UpdateCMD)
                {
                    case UpdateCMD.CMD_UM0U1:
                    case UpdateCMD.CMD_UM1U1:
                    case UpdateCMD.CMD_US1U1:
                    case UpdateCMD.CMD_US2U1:
                    case UpdateCMD.CMD_US3U1:
                    case UpdateCMD.CMD_US4U1:
                    case UpdateCMD.CMD_US5U1:
                        totalstr = CUpdateBasic.STRTINGLIST.String1;
                        downstep = DOWNLOADSTEP.GET_TRANS_INFO;
                        percent = (int)((float)((float)downstep / 100f) * 100f);        //  for step1, 1%
                        if(m_UpdateCMD == UpdateCMD.CMD_UM0U1)
                            curstr = CUpdateBasic.STRTINGLIST.String1;              //  "acquire transmitter PN and SN..."
                        else
                            curstr = (CUpdateBasic.STRTINGLIST)((uint)CUpdateBasic.STRTINGLIST.String1 + 3 + (int)m_UpdateCMD - (int)UpdateCMD.CMD_UM1U1);     //  String4 ~ String9
                        
                        percent += (int)((int)m_UpdateCMD / 6f * 9f);     //  0  ~ 9%, step1 total percent is 1-10%
                        break;
                    case UpdateCMD.CMD_CSC:
                    case UpdateCMD.CMD_CGB:
                    case UpdateCMD.CMD_CSD:
                        totalstr = CUpdateBasic.STRTINGLIST.String4;
                        downstep = DOWNLOADSTEP.SET_CFG_DATA;
                        percent = (int)((float)((float)downstep / 100f) * 100f);        //  for step1, 10%
                        if(m_UpdateCMD == UpdateCMD.CMD_CSD)
                        {
                            if(m_UpdateBuffer.ReadWriteBoardNo == 0)
                            {
                                curstr = CUpdateBasic.STRTINGLIST.String31;
                                // Download scales by 59.333333 instead of 60, so board 0 at a page
                                // fraction of 0.5 gives 10 + (int)29.67 = 39%.
                                percent += (int)(59.333333f * m_UpdateBuffer.GetBoardPagePercent());     //  10 ~ 70%
                            }
                            else
                            {
                                curstr = (CUpdateBasic.STRTINGLIST)((uint)CUpdateBasic.STRTINGLIST.String4 + 6 + m_UpdateBuffer.ReadWriteBoardNo - 1);   //  String10 ~ String12
                                // Board 2 at a page fraction of 0 gives 10 + (int)(59.33 + 29.67 /
                                // 3) = 10 + 69 = 79%.
                                percent += (int)(59.333333f + 29.666666f * ((m_UpdateBuffer.ReadWriteBoardNo - 1) / 3f + ((m_UpdateBuffer.GetBoardPagePercent()) / 5f ) ));      //   70 + 0 ~ 29%
                            }
                        }
                        else if(m_UpdateCMD == UpdateCMD.CMD_CSC)
                        {
                            totalstr = CUpdateBasic.STRTINGLIST.String34;
                        }
                        break;
                    case UpdateCMD.CMD_CWD:
                        totalstr = CUpdateBasic.STRTINGLIST.String3;
                        downstep = DOWNLOADSTEP.WRITE_CFG_DATA;
                        percent = (int)((float)((float)downstep / 100f) * 100f);        //  for step1, 99%
                        break;
                    case UpdateCMD.CMD_CQC:
                        totalstr = CUpdateBasic.STRTINGLIST.String21;
                        downstep = DOWNLOADSTEP.QUIT;
                        percent = 100;
                        break;
                    default:
                        percent = (int)((float)((float)downstep / 100f) * 100f);
                        break;
                }
            }

            UpdateProgressBar(curstr, totalstr, percent);
            
            // Completion is reported when the command just selected is CQC, that is, after the
            // reply that comes before CQC. Upload also calls Cfg_GetConfigData and refreshes the
            // form's controls before its message.
            if(m_UpdateCMD == UpdateCMD.CMD_CQC)
            {
                if(m_UpdateMode == UPDATEMODE.MODE_DOWNLOAD)
                {
                    ShowMessage(CUpdateBasic.STRTINGLIST.String28);     //  "transmitter configuration downloaded"
                }
                else if(m_UpdateMode == UPDATEMODE.MODE_UPLOAD)
                {
                    m_UpdateConfigData.Cfg_GetConfigData();
                    m_form1.Invoke(m_form1.updateUIControls);
                    ShowMessage(CUpdateBasic.STRTINGLIST.String29);     //  "transmitter configuration uploaded"        
                }
            }
        }

        /// <summary>
        /// Invoke blocks this thread until the form has run the progress delegate.
        /// </summary>
        private void UpdateProgressBar(CUpdateBasic.STRTINGLIST curStr, CUpdateBasic.STRTINGLIST totalStr, int totalPercent)
        {
            m_form1.Invoke(m_form1.updateProgress, curStr, totalStr, totalPercent);
        }

        private void UpdateRemoteTransInfo()
        {
            m_form1.Invoke(m_form1.updateRemoteInfo);
        }

        private void EnableSyncTimeButton()
        {
            m_form1.Invoke(m_form1.enSyncTime);
        }
        
        /// <summary>
        /// BeginInvoke queues the message box on the form's thread and returns at once, so this
        /// thread carries on, for example into Clear, while the box is shown.
        /// </summary>
        private void ShowMessage(CUpdateBasic.STRTINGLIST msgStr)
        {
            m_form1.BeginInvoke(new Form1.ShowMsgBoxInProg(m_form1.ShowMessageBoxInProgress), Form1.g_form1, msgStr);
        }

        private void ShowMessage(CUpdateBasic.STRTINGLIST msgStr, string paraStr)
        {
            m_form1.BeginInvoke(new Form1.ShowMsgBoxWithParaInProg(m_form1.ShowMessageBoxWithParaInProgress), Form1.g_form1, msgStr, paraStr);
        }

        /// <summary>
        /// Compares the header just read from the transmitter with the given header. The PN is
        /// checked first and a difference gives Error2; then an EEPROM version difference gives
        /// Error1; if both match, msgStr stays String22 and true is returned.
        /// </summary>
        private bool CheckRemoteHeader(out CUpdateBasic.STRTINGLIST msgStr, CUpdateEeprom.S_Header_Cfg header)
        {
            msgStr = CUpdateBasic.STRTINGLIST.String22;    //  means empty

            //  check local header PN/Ver and remote header PN/Ver, if mismatch, return.
            if(CUpdateBasic.Strcmp(m_UpdateEeprom.m_TempHeader.MHeadCfg.TransmitterPN, header.MHeadCfg.TransmitterPN) != 0)
            {
                msgStr = CUpdateBasic.STRTINGLIST.Error2;   //  reference to messagebox show mode
                return false;
            }
            if(CUpdateBasic.Strcmp(m_UpdateEeprom.m_TempHeader.MHeadCfg.EepromVer, header.MHeadCfg.EepromVer) != 0)
            {
                msgStr = CUpdateBasic.STRTINGLIST.Error1;   //  reference to messagebox show mode
                return false;
            }
            return true;
        }

        #endregion

        #region old funtions

        /// <summary>
        /// Judges a reply by the bytes after the echoed command. A zero first byte or a 'W' at
        /// cmdlen means wait. Otherwise up to five bytes from cmdlen are scanned, skipping zeros
        /// and spaces, and a first other byte of 'W' also means wait. A second scan looks for "OK"
        /// in the same way: with cmdlen 3, "CGD OK" matches at offsets 4 to 5. Anything else is
        /// retUnknownError.
        /// </summary>
        private SendCMDRet CheckCommandRet(byte[] bufwrite, uint cmdlen, byte[] bufread)
        {
            string ret_wrt = Encoding.UTF8.GetString(bufwrite);
            string ret_read = Encoding.UTF8.GetString(bufread);

            if(bufread[0] == 0)
            {
                return SendCMDRet.retWAIT;
            }
            else if(ret_read == "ERROR")
            {
                return SendCMDRet.retERROR;
            }
            else if((int)'W' == bufread[cmdlen])
            {
                return SendCMDRet.retWAIT;
            }
            else
            {
                for(int i = 0; i < 5; i++)
                {
                    if(bufread[cmdlen + i] == 0 || (int)' ' == bufread[cmdlen + i])
                    {
                        continue;
                    }
                    if((int)'W' == bufread[cmdlen + i])
                    {
                        return SendCMDRet.retWAIT;
                    }
                    break;
                }
            }

            if((int)'O' == bufread[cmdlen] && (int)'K' == bufread[cmdlen + 1])
            {
                return SendCMDRet.retOK;

            }
            else
            {
                for(int i = 0; i < 5; i++)
                {
                    if(bufread[cmdlen + i] == 0 || (int)' ' == bufread[cmdlen + i])
                    {
                        continue;
                    }

                    if((int)'O' == bufread[cmdlen + i] && (int)'K' == bufread[cmdlen + i + 1])
                    {
                        return SendCMDRet.retOK;
                    }
                    break;
                }
            }

            return SendCMDRet.retUnknownError;
        }

        /// <summary>
        /// Blocking exchange that runs apart from the polling loop: it writes the command, then
        /// reads every 30 ms, up to 1000 times (about 30 s), until CheckCommandRet returns
        /// something other than wait. It returns true only for retOK, and pbufret ends up holding
        /// characters 25 to 32 of the last reply.
        /// </summary>
        public bool SendCommand(string pbufcmd, uint cmdlen, ref string pbufret)
        {
            const int USBSENDDELAY = 30;
            const int MAXTIMEOUT = 1000;

            char[] strTemp = new char[MAXTIMEOUT];
            int ret = (int)SendCMDRet.retWAIT;
            byte[] ACmdByte = Encoding.ASCII.GetBytes(pbufcmd);
            byte[] AFieldRet = new byte[BUFFERSIZE];
            if(m_UpdateDevice.Write(ACmdByte, (byte)cmdlen))
            {
                int trytimes = MAXTIMEOUT;
                do
                {
                    Thread.Sleep(USBSENDDELAY);
                    if(!m_UpdateDevice.Read(AFieldRet))
                    {
                        ret = (int)SendCMDRet.retDISCONNECTED;
                    }
                    pbufret = Encoding.UTF8.GetString(AFieldRet);

                    ret = (int)CheckCommandRet(ACmdByte, cmdlen, AFieldRet);

                    if(ret != (int)SendCMDRet.retWAIT)
                        break;

                } while(--trytimes > 0);
            }
            else
            {
                ret = (int)SendCMDRet.retWRITE_FAIL;
            }

            pbufret = Encoding.UTF8.GetString(AFieldRet);
            pbufret = pbufret.Substring(25, 8);
            return ret == (int)SendCMDRet.retOK;

        }
        #endregion
    }
}
