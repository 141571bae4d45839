using System;
using System.Collections.Generic;
using System.Text;

namespace Transmitter_Configuration_Tool
{
    /// <summary>
    /// Stand-in for the transmitter, which these machines cannot reach (its link is a USB serial
    /// port). It answers the commands CUpdateProcessor writes from an EEPROM image held in memory,
    /// with the CRCs the processor checks. Fault replaces the next reply to FaultCommand once;
    /// a null reply makes every read fail until the next command, as an unplugged transmitter does.
    /// </summary>
    public class TransmitterStandIn : CUpdateDevice
    {
        /// <summary>[board][byte]: the main board and the three sensor slots.</summary>
        public byte[][] Image = { new byte[64 * 256], new byte[29 * 32], new byte[29 * 32], new byte[29 * 32] };
        public List<string> Received = new List<string>();
        public string FaultCommand;
        public Func<byte[], byte[]> Fault;

        private byte[] m_Reply = new byte[0];

        public override bool FindDevice()
        {
            return true;
        }

        public override bool Read(byte[] pbuf)
        {
            if (m_Reply == null)
            {
                return false;
            }
            Array.Copy(m_Reply, pbuf, m_Reply.Length);
            m_Reply = new byte[0];
            return true;
        }

        public override bool Write(byte[] WriteBuf, int datalen)
        {
            string cmd = Encoding.ASCII.GetString(WriteBuf, 0, datalen);
            string name = cmd.StartsWith("U") ? cmd.Substring(0, 5) : cmd.StartsWith("D") ? cmd : cmd.Substring(0, 3);
            List<byte> reply = new List<byte>(Encoding.ASCII.GetBytes(name + "OK"));
            int board = WriteBuf[3];
            int addr = BitConverter.ToInt32(WriteBuf, 4);
            int len = datalen >= 10 ? BitConverter.ToUInt16(WriteBuf, 8) : 0;

            Received.Add(cmd);
            if (name == "UM0U1")
            {
                // transmitter SN, PN and EEPROM version
                reply = Field(reply, 0, 43, 17, 60, 9, 214, 4);
            }
            else if (name == "UM1U1")
            {
                reply = Field(reply, 0, 70, 17, 90, 11, 106, 10, 118, 4);
            }
            else if (name.StartsWith("US"))
            {
                reply = Field(reply, name[2] - '0', 32, 17, 64, 11, 96, 10, 128, 4);
            }
            else if (name == "CGB")
            {
                // page size and page flags of each board: all pages of the boards the model has
                CUpdateBasic.BOARDTYPE[] boards = CUpdateBasic.GetModelBoards(Encoding.ASCII.GetString(Image[0], 60, 9));
                reply.AddRange(new byte[] { 0, 1, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF });
                for (int i = 1; i < 4; i++)
                {
                    byte flag = boards[i] == CUpdateBasic.BOARDTYPE.BOARDTYPE_NONE ? (byte)0 : (byte)0xFF;
                    reply.AddRange(new byte[] { 32, 0, flag, flag, flag, (byte)(flag & 0x1F) });
                }
            }
            else if (name == "CGD")
            {
                byte[] data = new byte[len];
                Array.Copy(Image[board], addr, data, 0, len);
                ushort crc = CUpdateBasic.CRC_GetCRC16_CCITT(ref data, (uint)len);
                reply.AddRange(new ArraySegment<byte>(WriteBuf, 3, 7));
                reply.AddRange(data);
                reply.Add((byte)(crc >> 8));
                reply.Add((byte)crc);
            }
            else if (name == "CSD")
            {
                byte[] data = new byte[len];
                Array.Copy(WriteBuf, 10, data, 0, len);
                ushort crc = CUpdateBasic.CRC_GetCRC16_CCITT(ref data, (uint)len);
                if (WriteBuf[10 + len] != (byte)(crc >> 8) || WriteBuf[11 + len] != (byte)crc)
                {
                    // a block whose CRC does not match is not taken: the reply has no OK
                    reply = new List<byte>(Encoding.ASCII.GetBytes(name));
                }
                else
                {
                    Array.Copy(data, 0, Image[board], addr, len);
                    reply.AddRange(new ArraySegment<byte>(WriteBuf, 3, 7));
                }
            }

            m_Reply = reply.ToArray();
            if (name == FaultCommand)
            {
                m_Reply = Fault(m_Reply);
                FaultCommand = null;
            }
            return true;
        }

        /// <summary>
        /// Puts (offset, length) pairs of a board's image into the reply at 8, 25, 36 and 46.
        /// </summary>
        private List<byte> Field(List<byte> reply, int board, params int[] fields)
        {
            int[] at = fields.Length == 6 ? new[] { 8, 25, 46 } : new[] { 8, 25, 36, 46 };
            byte[] buf = new byte[50];

            reply.CopyTo(buf);
            for (int i = 0; i < at.Length; i++)
            {
                Array.Copy(Image[board], fields[2 * i], buf, at[i], fields[2 * i + 1]);
            }
            return new List<byte>(buf);
        }
    }
}
