/*
 * Lets the tool talk to a device over a serial COM port, as an implementation of CUpdateDevice.
 * GetCOMList pairs each port name the system reports with the description of a present Ports-class
 * device whose friendly name contains that port. FindDevice uses the list to open a single port
 * directly, or shows FormCOMList so the user can pick one when there are several. The opened
 * SerialPort is kept in the static m_com, which Write, Read and ReadDatalog all use, alongside the
 * static com_port and combox_open flags. Write frames each payload with 0x02 and a 16-bit
 * little-endian length, and Read collects whatever arrives until the byte count stops growing.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.IO.Ports;
using Microsoft.Win32.SafeHandles;
using System.Text;
using System.Windows.Forms;
using System.Threading;


namespace Transmitter_Configuration_Tool
{
    /// <summary>
    /// All instances share the port held in the static m_com, so opening or closing it through one
    /// instance affects Write and Read on every other instance.
    /// </summary>
    public class CUpdateComDevice : CUpdateDevice
    {
        /// <summary>
        /// Set once FindDevice has shown the FormCOMList selection dialog; while it is true,
        /// FindDevice returns false at once without rescanning.
        /// </summary>
        public static bool combox_open = false;
        /// <summary>
        /// FindDevice compares this with the number of detected ports and builds a FormCOMList only
        /// when the two differ.
        /// </summary>
        public static int Port_num = 0;
        /// <summary>
        /// Number of the port last opened by openPort, with 0 meaning none; IsPortOpen resets it to
        /// 0 whenever m_com is null.
        /// </summary>
        public static int com_port = 0;   // deafult for not existed
        #region constant variable
        /// <summary>
        /// Standard serial baud rates accepted by IsValidRate; CreateSerialPort always uses
        /// CBR_115200.
        /// </summary>
        private const uint CBR_110 = 110;
        private const uint CBR_300 = 300;
        private const uint CBR_600 = 600;
        private const uint CBR_1200 = 1200;
        private const uint CBR_2400 = 2400;
        private const uint CBR_4800 = 4800;
        private const uint CBR_9600 = 9600;
        private const uint CBR_14400 = 14400;
        private const uint CBR_19200 = 19200;
        private const uint CBR_38400 = 38400;
        private const uint CBR_56000 = 56000;
        private const uint CBR_57600 = 57600;
        private const uint CBR_115200 = 115200;
        private const uint CBR_128000 = 128000;
        private const uint CBR_256000 = 256000;
        #endregion
        private FormCOMList m_ComListdlg;
        #region internal variables
        private SafeFileHandle m_ReadHandle = null;
        private SafeFileHandle m_WriteHandle = null;
        private const int INVALID_HANDLE_VALUE = -1;
        private byte[] m_WriteBuf = new byte[4100];
        private byte[] m_ReadBuf = new byte[4100];
        private const int MAX_READ_TRY_TIMES_FOR_CRC_FAIL = 5;
        #endregion

        #region internal variables
        Dictionary<string, string> m_portlist;
        private int m_port = 0;		// deafult for not existed
        protected uint m_rate;
        /// <summary>
        /// Static so that Write, Read and ReadDatalog, which reach it through the class name, see
        /// the port opened by any instance.
        /// </summary>
        protected static SerialPort m_com;
        #endregion
        /// <summary>
        /// Read and ReadDatalog stop waiting after this many polls in which the received byte count
        /// did not grow; the counter is never reset when data arrives, so it is a total and not a
        /// consecutive run.
        /// </summary>
        private const int READ_EMPTY_TOLLERANCE_WITHIN_DATA = 20;  //20 is max for MCU logging data
        /// <summary>
        /// Pause between polls in Read, so Read waits at least 20 × 50 = 1000 ms before taking the
        /// data.
        /// </summary>
        private const int READ_SLEEP_MILISECOND = 50;   //50 is max for MCU logging data at max rate up to 200ms can't provide 8 data ready
        #region .net defines
        [Flags]
        private enum DiGetClassFlagsEnum : uint
        {
            /// <summary>
            /// GetCOMList passes DIGCF_PRESENT, so only devices currently attached are enumerated.
            /// </summary>
            DIGCF_DEFAULT = 0x00000001,
            DIGCF_PRESENT = 0x00000002,
            DIGCF_ALLCLASSES = 0x00000004,
            DIGCF_PROFILE = 0x00000008,
            DIGCF_DEVICEINTERFACE = 0x00000010,
        }
        [Flags]
        private enum SetupDiGetDeviceRegistryPropertyEnum : uint
        {
            SPDRP_DEVICEDESC = (0x00000000), // DeviceDesc (R/W)
            SPDRP_HARDWAREID = (0x00000001), // HardwareID (R/W)
            SPDRP_COMPATIBLEIDS = (0x00000002), // CompatibleIDs (R/W)
            SPDRP_UNUSED0 = (0x00000003), // unused
            SPDRP_SERVICE = (0x00000004), // Service (R/W)
            SPDRP_UNUSED1 = (0x00000005), // unused
            SPDRP_UNUSED2 = (0x00000006), // unused
            SPDRP_CLASS = (0x00000007), // Class (R--tied to ClassGUID)
            SPDRP_CLASSGUID = (0x00000008), // ClassGUID (R/W)
            SPDRP_DRIVER = (0x00000009), // Driver (R/W)
            SPDRP_CONFIGFLAGS = (0x0000000A), // ConfigFlags (R/W)
            SPDRP_MFG = (0x0000000B), // Mfg (R/W)
            SPDRP_FRIENDLYNAME = (0x0000000C), // FriendlyName (R/W)
            SPDRP_LOCATION_INFORMATION = (0x0000000D), // LocationInformation (R/W)
            SPDRP_PHYSICAL_DEVICE_OBJECT_NAME = (0x0000000E), // PhysicalDeviceObjectName (R)
            SPDRP_CAPABILITIES = (0x0000000F), // Capabilities (R)
            SPDRP_UI_NUMBER = (0x00000010), // UiNumber (R)
            SPDRP_UPPERFILTERS = (0x00000011), // UpperFilters (R/W)
            SPDRP_LOWERFILTERS = (0x00000012), // LowerFilters (R/W)
            SPDRP_BUSTYPEGUID = (0x00000013), // BusTypeGUID (R)
            SPDRP_LEGACYBUSTYPE = (0x00000014), // LegacyBusType (R)
            SPDRP_BUSNUMBER = (0x00000015), // BusNumber (R)
            SPDRP_ENUMERATOR_NAME = (0x00000016), // Enumerator Name (R)
            SPDRP_SECURITY = (0x00000017), // Security (R/W, binary form)
            SPDRP_SECURITY_SDS = (0x00000018), // Security (W, SDS form)
            SPDRP_DEVTYPE = (0x00000019), // Device Type (R/W)
            SPDRP_EXCLUSIVE = (0x0000001A), // Device is exclusive-access (R/W)
            SPDRP_CHARACTERISTICS = (0x0000001B), // Device Characteristics (R/W)
            SPDRP_ADDRESS = (0x0000001C), // Device Address (R)
            SPDRP_UI_NUMBER_DESC_FORMAT = (0X0000001D), // UiNumberDescFormat (R/W)
            SPDRP_DEVICE_POWER_DATA = (0x0000001E), // Device Power Data (R)
            SPDRP_REMOVAL_POLICY = (0x0000001F), // Removal Policy (R) 
            SPDRP_REMOVAL_POLICY_HW_DEFAULT = (0x00000020), // Hardware Removal Policy (R)
            SPDRP_REMOVAL_POLICY_OVERRIDE = (0x00000021), // Removal Policy Override (RW)
            SPDRP_INSTALL_STATE = (0x00000022), // Device Install State (R) 
            SPDRP_LOCATION_PATHS = (0x00000023), // Device Location Paths (R) 
            SPDRP_BASE_CONTAINERID = (0x00000024)  // Base ContainerID (R)
        }
        #endregion
        /// <summary>
        /// Win32 SetupAPI imports; GetCOMList uses SetupDiGetClassDevs, SetupDiEnumDeviceInfo,
        /// SetupDiGetDeviceRegistryProperty and SetupDiDestroyDeviceInfoList to walk the Ports
        /// device class.
        /// </summary>
        [DllImport("setupapi.dll", SetLastError = true, CharSet = CharSet.Auto)]
        static extern bool SetupDiGetDeviceRegistryProperty(
                IntPtr deviceInfoSet,
                ref DeviceManagement.SP_DEVINFO_DATA deviceInfoData,
                uint property,
                out UInt32 propertyRegDataType,
                byte[] propertyBuffer,
                uint propertyBufferSize,
                out UInt32 requiredSize);
        [DllImport("setupapi.dll", CharSet = CharSet.Auto)]
        static extern IntPtr SetupDiGetClassDevs(
            ref Guid ClassGuid,
            IntPtr Enumerator,
            IntPtr hwndParent,
            Int32 Flags
            );
        [DllImport("setupapi.dll", SetLastError = true, CharSet = CharSet.Auto)]
        private static extern bool SetupDiEnumDeviceInterfaces(
            IntPtr hDevInfo,
            IntPtr devInfo,
            ref Guid interfaceClassGuid,
            UInt32 memberIndex,
            ref DeviceManagement.SP_DEVICE_INTERFACE_DATA deviceInterfaceData);
        [DllImport("setupapi.dll", SetLastError = true, CharSet = CharSet.Auto)]
        private static extern bool SetupDiGetDeviceInterfaceDetail(
            IntPtr hDevInfo,
            ref DeviceManagement.SP_DEVICE_INTERFACE_DATA deviceInterfaceData,
            ref DeviceManagement.SP_DEVICE_INTERFACE_DETAIL_DATA deviceInterfaceDetailData,
            UInt32 deviceInterfaceDetailDataSize,
            ref UInt32 requiredSize,
            ref DeviceManagement.SP_DEVINFO_DATA deviceInfoData);
        [DllImport("setupapi.dll", SetLastError = true)]
        static extern bool SetupDiDestroyDeviceInfoList(
            IntPtr DeviceInfoSet);
        [DllImport("setupapi.dll", SetLastError = true)]
        static extern bool SetupDiEnumDeviceInfo(
            IntPtr DeviceInfoSet,
            UInt32 MemberIndex,
            ref DeviceManagement.SP_DEVINFO_DATA DeviceInfoData
            );

        /// <summary>
        /// Exposes m_nBufferSize, 4100 bytes, the same size as m_WriteBuf and m_ReadBuf.
        /// </summary>
        public uint BufferSIZE
        {
            get { return m_nBufferSize; }
        }
        protected uint m_nBufferSize = 4100;

        public CUpdateComDevice()
            : base()
        {
            // nothing more do to.
        }

        /// <summary>
        /// Returns a map from port name to device description. A port name from
        /// SerialPort.GetPortNames is kept only if some present Ports-class device has a friendly
        /// name containing that name in parentheses, so ports with no matching device are left out.
        /// </summary>
        public static Dictionary<string, string> GetCOMList()
        {
            Dictionary<string, string> portmessage = new Dictionary<string, string>();
            List<string> listportName = new List<string>();

            foreach (string portName in SerialPort.GetPortNames())
            {
                listportName.Add(portName);
            }
                // Get GUID for COM
            Guid guid = new Guid(0x4d36e978, 0xe325, 0x11ce, 0xbf, 0xc1, 0x08, 0x00, 0x2b, 0xe1, 0x03, 0x18); // ports
            DeviceManagement.SP_DEVINFO_DATA DeviceInfoData;
            UInt32 requiredSize;
            UInt32 propRegDataType;
            // Each property is read into a fresh 255-byte buffer; a longer value makes the call
            // fail, and the string then stays empty.
            UInt32 propertyBufferSize = 0xFF;

            IntPtr deviceInfoSet = SetupDiGetClassDevs(
                ref guid,
                IntPtr.Zero, // enumerator
                IntPtr.Zero, // parent
                (int)DiGetClassFlagsEnum.DIGCF_PRESENT //Present device
                );
            // Skips enumeration when SetupDiGetClassDevs returns the all-ones invalid handle
            // value.
            if ((uint)deviceInfoSet != 0xffffffff)
            {
                // For each item, fill in the outgoing buffer
                DeviceInfoData = new DeviceManagement.SP_DEVINFO_DATA();
                DeviceInfoData.cbSize = Marshal.SizeOf(DeviceInfoData);
                uint i;
                // SetupDiEnumDeviceInfo returns false once the index passes the last device, and
                // that ends the loop.
                for (i = 0; SetupDiEnumDeviceInfo(deviceInfoSet, i,ref DeviceInfoData); i++)
                {
                    byte[] propertyBuffer = new byte[propertyBufferSize];
                    String deviceDescription = "";
                    String friendlyName = "";

                    if (SetupDiGetDeviceRegistryProperty(deviceInfoSet,
                                ref DeviceInfoData,
                                (uint)SetupDiGetDeviceRegistryPropertyEnum.SPDRP_DEVICEDESC,
                                out propRegDataType,
                                propertyBuffer,
                                propertyBufferSize,
                                out requiredSize))
                    {
                        // The property comes back as UTF-16 text; trailing zero bytes from the
                        // unused part of the buffer are trimmed, and the text is then cut at the
                        // first remaining null.
                        deviceDescription = Encoding.Unicode.GetString(propertyBuffer).TrimEnd('\0');
                        deviceDescription = deviceDescription.Substring(0, deviceDescription.IndexOf('\0'));
                    }

                    if (SetupDiGetDeviceRegistryProperty(deviceInfoSet,
                        ref DeviceInfoData,
                        (uint)SetupDiGetDeviceRegistryPropertyEnum.SPDRP_FRIENDLYNAME,
                        out propRegDataType,
                        propertyBuffer,
                        propertyBufferSize,
                        out requiredSize))
                    {
                        friendlyName = Encoding.Unicode.GetString(propertyBuffer).TrimEnd('\0');
                        friendlyName = friendlyName.Substring(0, friendlyName.IndexOf('\0'));
                    }
                    foreach (var item in listportName)
                    {
                        // Matching on the name in parentheses keeps COM1 from matching a device
                        // whose friendly name ends in (COM10).
                        string item_str = "(" + item + ")";

                        if (friendlyName.Contains(item_str))
                        {
                            // The key is the bare port name, such as COM3, and the value is the
                            // device description, which stays empty if that property could not be
                            // read.
                            portmessage.Add(item,deviceDescription);
                        }
                    }
                }
            }

            SetupDiDestroyDeviceInfoList(deviceInfoSet);
            return portmessage;
        }
        /// <summary>
        /// True only for the listed CBR rates; 14400 sits out of numeric order in the switch, but
        /// the result is the same.
        /// </summary>
        private bool IsValidRate(uint rate)
        {
            switch (rate)
            {
                case CBR_110:
                case CBR_300:
                case CBR_600:
                case CBR_1200:
                case CBR_14400:
                case CBR_2400:
                case CBR_4800:
                case CBR_9600:
                case CBR_19200:
                case CBR_38400:
                case CBR_56000:
                case CBR_57600:
                case CBR_115200:
                case CBR_128000:
                case CBR_256000:
                    return true;
                default:
                    return false;
            }
        }
        /// <summary>
        /// Opens COMn at 115200 baud with 8 data bits, no parity and one stop bit, DTR and RTS
        /// raised and no handshaking. On any exception it shows a message box and returns null, so
        /// callers must check the result. The local m_com here is a separate variable from the
        /// static field; openPort stores the result.
        /// </summary>
        public static SerialPort CreateSerialPort(int port)
        {
            SerialPort m_com =
                new SerialPort(string.Format("COM{0}", port), (int)CBR_115200, Parity.None, 8, StopBits.One);
            try
            {
                if (!m_com.IsOpen)      // acquiring
                {
                    m_com.Handshake = Handshake.None;
                    // Each read waits up to 2 s and each write up to 1 s before timing out.
                    m_com.ReadTimeout = 2000;
                    m_com.WriteTimeout = 1000;
                    m_com.DtrEnable = true;
                    m_com.RtsEnable = true;
                    // 4200 bytes, above the 4100-byte buffer size used elsewhere in this class.
                    m_com.ReadBufferSize = 4200;
                    m_com.Open();
                }
            }
            catch (Exception eExp)
            {
                MessageBox.Show("Failed to open COM port!");
                return null;
            }
            return m_com;
        }   
        /// <summary>
        /// Always closes any current port first, so calling it again with the same number reopens
        /// that port. Returns false for port 0 or when CreateSerialPort fails; on success it
        /// records the number in com_port.
        /// </summary>
        private bool openPort(int port)
        {
			// firstly close
            if (port == 0) return false;
			
			closePort();

			// After closePort, m_com is null, so IsPortOpen returns false here and also resets
			// com_port to 0 until it is set below.
			if (IsPortOpen() == false) // close it in drive layer.
			{
				if (m_com == null)
				{
                    m_com = CreateSerialPort(port);
                    // check if failed 
                    if (m_com == null) return false;
				}
				
				com_port = port;
			}
	
			return IsPortOpen();
        }
        private void closePort()
        {
            if (m_com == null)
                return;
             m_com.Close();
			 // Clearing the field is what makes IsPortOpen report the port as closed.
			 m_com = null;
			 return;
        }

        /// <summary>
        /// Frames the payload as 0x02, length low byte, length high byte, then the data, and writes
        /// the frame back over WriteBuf from index 0. WriteBuf must therefore hold datalen + 3
        /// bytes, and its contents are changed. For datalen 5 the frame is 02 05 00 followed by the
        /// five bytes, so 8 bytes are sent. Any failure returns false instead of throwing.
        /// </summary>
        public override bool Write(byte[] WriteBuf, int datalen)
        {
            try
            {
                SerialPort port = CUpdateComDevice.m_com;
                byte[] header = new byte[3+datalen];

                header[0] = 0x02;
                header[1] = (byte)(datalen & 0xFF);
                header[2] = (byte)(datalen >> 8);
                // The payload is first copied into the temporary array, because the frame
                // overwrites the start of WriteBuf.
                System.Array.ConstrainedCopy(WriteBuf, 0, header, 3, datalen);
                datalen += 3;
                System.Array.ConstrainedCopy(header, 0, WriteBuf, 0, datalen);
                if (port == null || !port.IsOpen)
                    throw new Exception("COM is null or is not opened in Write()!");
                try
                {
                    // Both buffers are cleared before sending, so leftover bytes from an earlier
                    // exchange are not taken as part of the reply.
                    port.DiscardOutBuffer();
                    port.DiscardInBuffer();
                    port.Write(WriteBuf, 0, datalen);
                }
                catch
                {
                    throw new Exception("COM Write is Failed!");
                }
            }
            catch (Exception eExp)
            {
                return false;
            }
            return true;
        }
        /// <summary>
        /// Polls the port until the received count has failed to grow on 20 polls, then copies
        /// every waiting byte into pbuf from index 0. The byte count is not returned, and true is
        /// returned even when nothing arrived. If pbuf is too small for all waiting bytes, the read
        /// throws and false is returned.
        /// </summary>
        public override bool Read(byte[] pbuf)
        {
            try
            {
                SerialPort port = CUpdateComDevice.m_com;
                if (port == null || !port.IsOpen)
                    throw new Exception("COM is null or is not opened in Read()!");
                int nData = 0,iData;
                nData = port.BytesToRead;
                try
                {
                    int nEmpty = 0;
                    while (nEmpty < READ_EMPTY_TOLLERANCE_WITHIN_DATA)
                    {
                        System.Threading.Thread.Sleep(READ_SLEEP_MILISECOND);
                        iData = nData;
                        nData = port.BytesToRead;
                        // A poll that sees more bytes than the last one does not count toward the
                        // limit, so a steady stream keeps the loop running.
                        if (nData > iData)   //data still coming, keep waiting
                            continue;
                        nEmpty++;
                    }
                    nData = port.BytesToRead;
                    port.Read(pbuf, 0, nData);
                }
                catch
                {
                    throw new Exception("COM Read is Failed!");
                }
            }
            catch (Exception eExp)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Uses the same collection loop as Read but does not sleep between polls, so it ends after
        /// 20 quick non-growing checks. Unlike Read, it throws on a missing port or a failed read
        /// instead of returning false.
        /// </summary>
        public bool ReadDatalog(byte[] pbuf)    //no tail for MCU logging data
        {
            SerialPort port = CUpdateComDevice.m_com;
            if (port == null || !port.IsOpen)
                throw new Exception("COM is null or is not opened in Read()!");
            int nData = 0,iData;
            nData = port.BytesToRead;
            try
            {
                int nEmpty = 0;
                while (nEmpty < READ_EMPTY_TOLLERANCE_WITHIN_DATA)
                {
                    iData = nData;
                    nData = port.BytesToRead;
                    if (nData > iData)   //data still coming, keep polling
                        continue;
                    nEmpty++;
                }
                nData = port.BytesToRead;
                port.Read(pbuf, 0, nData);
            }
            catch
            {
                throw new Exception("COM Read is Failed!");
            }
            return true;
        }

        /// <summary>
        /// Returns true only when a port ends up open. When several ports are listed, it shows
        /// FormCOMList and returns false, and later calls also return false while combox_open stays
        /// set.
        /// </summary>
        public override bool FindDevice()
        {
            if (combox_open == false)
            {
                m_portlist = GetCOMList();

                // Builds the dialog only when the port count differs from Port_num; the dialog's
                // own Port_Num then decides the next step: above one shows it, exactly one goes
                // on, and zero returns false.
                if (Port_num != m_portlist.Count)
                {
                    m_ComListdlg = new FormCOMList();
                    if (m_ComListdlg.Port_Num > 1)
                    {
                        m_ComListdlg.Show();
                        combox_open = true;
                        return false;
                    }
                    else if (m_ComListdlg.Port_Num == 1)
                    {
                        combox_open = false;
                    }
                    else
                    {
                        return false;
                    }
                }
            }
            else
            {
                return false;
            } 
            
            // A com_port of 0 means no port has been chosen yet; a nonzero value left by an
            // earlier openPort is reopened directly.
            if (com_port == 0)
            {
                if (m_portlist.Count == 1)
                {
                    foreach (var item in m_portlist)
                    {
                        COMInfoItem t_com = new COMInfoItem(item);
                        // The text of t_com.com, with "COM" removed, must parse as an integer, so
                        // "COM7" gives 7; otherwise Convert.ToInt32 throws.
                        com_port = Convert.ToInt32(t_com.com.Replace("COM", ""));
                        break;
                    }
                    // combox_open stays clear so that later calls can reopen this port.
                    combox_open = false;
                    return openPort(com_port);
                }
                else if (m_portlist.Count > 1)
                {
                    m_ComListdlg.Show();
                    combox_open = true;
                    return false;
                }
            }
            else
            {
                return openPort(com_port);
            }
            return false;
        }
        /// <summary>
        /// Reports only whether m_com is set, not SerialPort.IsOpen, and clears com_port when it is
        /// not set.
        /// </summary>
        private bool IsPortOpen()
        {
            if (m_com == null)
            {
                com_port = 0; // clear it
                return false;
            }
            return true;
        }
    }
}
