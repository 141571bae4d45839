namespace Transmitter_Configuration_Tool
{
    /// <summary>
    /// A link to the transmitter: a command is written to it and its reply read back.
    /// </summary>
    public abstract class CUpdateDevice
    {
        public abstract bool Read(byte[] pbuf);
        public abstract bool Write(byte[] WriteBuf, int datalen);
        public abstract bool FindDevice();
    }
}
