namespace Transmitter_Configuration_Tool
{
    /// <summary>
    /// The transmitter's USB link, seen as its virtual COM port. The port is CUpdateComDevice's
    /// static one, shared with the connection probe.
    /// </summary>
    public class PhoenixUSBDevice : CUpdateComDevice
    {
        private static PhoenixUSBDevice m_Instance = null;

        public static PhoenixUSBDevice GetInstance()
        {
            if (m_Instance == null)
            {
                m_Instance = new PhoenixUSBDevice();
            }
            return m_Instance;
        }
    }
}
