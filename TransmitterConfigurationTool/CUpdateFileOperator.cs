/*
 * Loads the per-slot board images for one model from a folder into the EEPROM buffers held by
 * CUpdateBuffer, writes those buffers back out, and reads the transmitter part number from
 * MAIN.bin. The slot file names come from CUpdateModelFileInfo, keyed by m_ModelNo and slot index,
 * so set ModelNo and the folder before calling ReadFiles, ReadFilesFromResource or SaveFiles.
 * ReadFiles also checks every page CRC and decodes the local header into CUpdateEeprom.
 * GetModelFromFile needs only the folder, and it stores the part number it finds in the local
 * header.
 */
using System;
using System.Linq;
using System.Text;
using System.IO;
using System.Reflection;
using System.Windows.Forms;

namespace Transmitter_Configuration_Tool
{
    /// <summary>
    /// Class that handles file read and write
    /// </summary>
    public class CUpdateFileOperator
    {
        /// <summary>
        /// The default value has no trailing separator, while ReadFiles and GetModelFromFile add
        /// file names straight onto this path, so set FolderPath first when reading.
        /// </summary>
        private string m_FolderPath = Environment.CurrentDirectory;
        /// <summary>
        /// Every slot lookup depends on this value; if it matches no model in CUpdateBasic.ModelNo,
        /// every slot file name comes back empty.
        /// </summary>
        private string m_ModelNo = "";
        private CUpdateBuffer m_UpdateBuffer = CUpdateBuffer.GetInstance();
        private CUpdateEeprom m_UpdateEeprom = CUpdateEeprom.GetInstance();
        private CUpdateModelFileInfo m_ModelFileInfo = new CUpdateModelFileInfo();

        /// <summary>
        /// parameterless constructor for CUpdateFileOperator: calls Init
        /// </summary>
	    public CUpdateFileOperator()
        {
            // Constructing an operator calls Clear on the buffer from CUpdateBuffer.GetInstance.
            Init();
        }

        /// <summary>
        /// Clear UpdateBuffer items
        /// </summary>
        public void Clear()
        {
            m_UpdateBuffer.Clear();
        }

        /// <summary>
        /// Initialize: Clear()
        /// </summary>
        private void Init()
        {
            Clear();
        }

        /// <summary>
        /// set value of m_FolderPath
        /// </summary>
        public string FolderPath
        {
            set
            {
                m_FolderPath = value;
                // A value of "cfg" is stored as "cfg\", ready for ReadFiles and GetModelFromFile
                // to add a file name such as "MAIN.bin".
                m_FolderPath += "\\";
            }
        }

        /// <summary>
        /// set value of m_FolderPath
        /// </summary>
        public string FolderPathExt
        {
            set
            {
                // Stores the value as given. SaveFiles adds its own backslash before each file
                // name, and ReadFilesFromResource uses this value as a resource-name prefix.
                m_FolderPath = value;
            }
        }

        /// <summary>
        /// set value of m_ModelNo
        /// </summary>
        public string ModelNo
        {
            set
            {
                m_ModelNo = value;
            }
        }

        /// <summary>
        /// Reading binary files of board firmware
        /// </summary>
        /// <returns>bool</returns>
        public bool ReadFiles()
        {
            bool bRet = false;

            int fdata = 0;
            int totalCount = 0;

            string strpath = "";
            string strFileName = "";

            FileStream stream = null;

            UInt32 i = 0;
            int PAGE_NUM = 0;
            int PAGE_SIZE = 0;
            byte[] ucTempBuf = null;
            int crc16Value = 0;

            // Only an empty path is rejected here; a path that does not exist shows up later as a
            // missing slot file.
            if (m_FolderPath == "")
            {
                return false;
            }

            Clear();

            // Slots with no file name are skipped. If every slot is skipped, bRet stays false and
            // the method returns false.
            for (i = 0; i < CUpdateBuffer.MAX_BOARDNUM; i++)
            {
                totalCount = 0;

                //search file for each slot
                strFileName = m_ModelFileInfo.GetSlotFileNameViaModelNo(m_ModelNo, (int)i);

                if (strFileName == "")
                {///if board not found don't read the file
                    continue;
                }

                strpath = m_FolderPath + strFileName;

                if (File.Exists(strpath))
                {
                    bRet = false;
                    try
                    {
                        stream = new FileStream(strpath, FileMode.Open, FileAccess.Read);
                        // EEPROMBufSize[i] acts as the slot's capacity here and is only replaced
                        // by the real file length after a successful read.
                        if (m_UpdateBuffer.EEPROMBufSize[i] >= stream.Length)
                        {
                            bRet = true;
                            totalCount = 0;
                            while (totalCount < stream.Length)
                            {
                                fdata = stream.ReadByte();
                                // ReadByte returns -1 at end of stream; a file that yields fewer
                                // bytes than its reported length fails the read.
                                if (fdata < 0)
                                {
                                    bRet = false;
                                    break;
                                }
                                m_UpdateBuffer.EEPROMBuf[i][totalCount] = (byte)(fdata);
                                totalCount++;
                            }
                            m_UpdateBuffer.EEPROMBufSize[i] = (int)stream.Length;
                        }
                        else
                        {///File size too big for the buffer, need to enlarge buffer size
                            bRet = false;
                            // An oversized file fails the whole read, and the buffer is cleared
                            // rather than left partly filled.
                            Clear();
                        }
                        stream.Close();
                    }
                    catch (Exception)
                    {
                        return false;
                    }

                    if (bRet)
                    {
                        ///Check page crc is correct or not
                        CUpdateBasic.BOARDTYPE btBoardType = m_ModelFileInfo.GetBoardType(m_ModelNo, (int)i);
                        if (btBoardType == CUpdateBasic.BOARDTYPE.BOARDTYPE_MAIN)
                        {
                            PAGE_NUM = m_UpdateBuffer.EEPROM_LOGIC_PAGE_NUM;
                            PAGE_SIZE = m_UpdateBuffer.MASTER_NVMEMORY_PAGE_SIZE;
                        }
                        else if (btBoardType == CUpdateBasic.BOARDTYPE.BOARDTYPE_SENSOR)
                        {
                            PAGE_NUM = m_UpdateBuffer.SLAVE_NVMEMORY_PAGE_NUM;
                            PAGE_SIZE = m_UpdateBuffer.SLAVE_NVMEMORY_PAGE_SIZE;
                        }
                            
                        for (int j = 0; j < PAGE_NUM; j++)
                        {
                            // Each page holds PAGE_SIZE - 2 data bytes followed by a two-byte CRC.
                            // With PAGE_SIZE 64, page j covers bytes j*64 to j*64+61, and the CRC
                            // sits at j*64+62 and j*64+63.
                            ucTempBuf = new byte[PAGE_SIZE - 2];
                            Array.Clear(ucTempBuf, 0, ucTempBuf.Length);
                            Array.Copy(m_UpdateBuffer.EEPROMBuf[i], j * PAGE_SIZE, ucTempBuf, 0, PAGE_SIZE - 2); //copy the valid data for CRC calculation
                            crc16Value = CUpdateBasic.CRC_GetCRC16_CCITT(ref ucTempBuf, (UInt32)(PAGE_SIZE - 2));
                            // The stored CRC is high byte first: bytes 0x12 then 0x34 give 0x1234,
                            // which must equal the CCITT CRC of the page data. The first page that
                            // does not match stops the check.
                            if ((((int)m_UpdateBuffer.EEPROMBuf[i][j * PAGE_SIZE + (PAGE_SIZE - 2)] << 8) + (int)m_UpdateBuffer.EEPROMBuf[i][j * PAGE_SIZE + (PAGE_SIZE - 1)]) != crc16Value)
                            {
                                bRet = false;
                                break;
                            }
                        }
                    }

                    if (bRet)
                    {
                        continue;
                    }
                    else
                    {
                        // A failed read or a CRC mismatch clears the buffers and stops the loop,
                        // so earlier slots that loaded successfully are discarded too.
                        Clear();
                        break;
                    }
                }
                else
                {
                    // A file name with no file behind it stops the loop and makes the method
                    // return false.
                    bRet = false;
                    break;
                }
            }

            if (bRet)
            {
                bRet = true;
                // The header is decoded only after every named slot file has loaded and passed its
                // CRC check; the buffer is then marked as holding a local configuration.
                m_UpdateEeprom.DecodeEeprom(m_UpdateBuffer.EEPROMBuf, CUpdateEeprom.EEPROM_FIELD_TYPE.HEADER, CUpdateEeprom.EEPROM_HEADER_TYPE.LOCAL);
                m_UpdateBuffer.BufferContent = CUpdateBuffer.BUFFER_CONTENT.LOCAL_CFG;
            }

            return bRet;
        }

        /// <summary>
        /// Reading binary files of board firmware from resource
        /// </summary>
        /// <returns>Return true if success</returns>
        public bool ReadFilesFromResource()
        {
            int i = 0;
            string fileName = "";
            Clear();

            for (i = 0; i < CUpdateBuffer.MAX_BOARDNUM; i++)
            {
                //search file for each slot
                fileName = m_ModelFileInfo.GetSlotFileNameViaModelNo(m_ModelNo, i);

                if (fileName == "")
                {///if board not found don't read the file
                    continue;
                }                

                // Resource names use dots rather than path separators, for example prefix "Ns.Res"
                // plus "MAIN.bin" gives "Ns.Res.MAIN.bin". For that reason the prefix is meant to
                // come from FolderPathExt, which adds no backslash.
                string resourceName = m_FolderPath + "." + fileName;
                Stream sFirmware = Assembly.GetExecutingAssembly().GetManifestResourceStream(resourceName);

                if (sFirmware == null)
                {
                    // A missing resource returns false at once, and slots loaded before it stay in
                    // the buffer.
                    return false;
                }

                // Unlike ReadFiles, this path does no size check, no CRC check and no header
                // decode. The slot's size is simply set to the stream length.
                sFirmware.Read(m_UpdateBuffer.EEPROMBuf[i], 0, (int)sFirmware.Length);
                m_UpdateBuffer.EEPROMBufSize[i] = (int)sFirmware.Length;
            }
            return true;
        }

        /// <summary>
        /// Save Eeprom from global variable to files of board firmware
        /// </summary>
        /// <returns>Returns true, because CRC is done in write function</returns>
        public bool SaveFiles()
        {
            bool bRet = true;

            UInt32 i = 0, j = 0;

            string strpath = m_FolderPath;
            string filename = "";
            string strFileName = "";

            FileStream stream = null;

            for (i = 0; i < CUpdateBuffer.MAX_BOARDNUM; i++)
            {
                j = 0;
                strFileName = m_ModelFileInfo.GetSlotFileNameViaModelNo(m_ModelNo, (int)i);
                if (strFileName == "")
                {///if board not found don't write to the file
                    continue;
                }
                // The backslash added here would double the one that FolderPath appends.
                filename = strpath + "\\" + strFileName;

                //search file for each slot
                if (m_ModelFileInfo.GetBoardType(m_ModelNo, (int)i) != CUpdateBasic.BOARDTYPE.BOARDTYPE_NONE)
                {
                    // Only slots whose board type is not BOARDTYPE_NONE are written, even when a
                    // file name exists for the slot.
                    try
                    {
                        stream = new FileStream(filename, FileMode.OpenOrCreate, FileAccess.ReadWrite);
                    }
                    catch (DirectoryNotFoundException)
                    {  //  Directory entered doesn't exist
                        stream = null;
                        // A missing directory fails silently, with no message shown.
                        return false;
                    }
                    catch (Exception)
                    {    // Displays a message to state that the file is being write by another instrument
                        stream = null;
                        // Any other open error shows a translated error message box. Slots written
                        // earlier in the loop stay written.
                        MessageBox.Show(Form1.GetMessageTranslation("Message4"), Form1.GetMessageTranslation("Message5"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return false;
                    }

                    stream.Seek(0, SeekOrigin.Begin);
                    j = 0;

                    // Exactly EEPROMBufSize[i] bytes are written, starting at offset 0.
                    while (j < m_UpdateBuffer.EEPROMBufSize[i])
                    {
                        stream.WriteByte(m_UpdateBuffer.EEPROMBuf[i][j]);
                        j++;
                    }
                    stream.Close();
                }
            }
            // The result is true whenever no open fails, including when no slot was written at
            // all.
            return bRet;
        }


        /// <summary>
        /// Get model from MAIN.bin file
        /// If model number is invalid, then read failed
        /// </summary>
        /// <returns>Returns true if model number is valid </returns>
        public bool GetModelFromFile()
        {
            bool bRet = false;

            int i = 0;
            FileStream stream;
            int fdata = 0;

            byte[] transPNBuf = new byte[65];
            string filename = "";

            Clear();

            // The main board image is always read into slot 0.
            filename = m_FolderPath + "MAIN.bin";

            if (File.Exists(filename) && File.Exists(filename))
            {
                bRet = false;
                stream = new FileStream(filename, FileMode.Open, FileAccess.Read);
                bRet = true;
                i = 0;
                for (i = 0; i < stream.Length; i++)
                {
                    fdata = stream.ReadByte();
                    if (fdata < 0)
                    {
                        bRet = false;
                        break;
                    }
                    // A failed ReadByte ends the loop, but the size recorded below is still the
                    // full stream length.
                    m_UpdateBuffer.EEPROMBuf[0][i] = (byte)(fdata);
                }
                
                m_UpdateBuffer.EEPROMBufSize[0] = (int)stream.Length;

                stream.Close();
                stream.Close();
            }

            if (bRet)
            {
                // Nine bytes at the part-number offset are copied into a 65-byte zeroed buffer.
                // GetString decodes all 65 bytes, so the resulting string carries the trailing
                // zero characters.
                Array.Copy(m_UpdateBuffer.EEPROMBuf[0], (int)CUpdateEeprom.EEPROM_MFIELD.ADDR_TRANSMITTER_PN, transPNBuf, 0, 9);
                // The part number counts as valid only when CUpdateBasic.GetModelBoards returns a
                // board list for it; otherwise the method returns false and the header is left
                // unchanged.
                if (CUpdateBasic.GetModelBoards(Encoding.ASCII.GetString(transPNBuf)) == null)
                {
                    bRet = false;
                }
                else
                {
                    m_UpdateEeprom.m_LocalHeader.MHeadCfg.TransmitterPN = Encoding.ASCII.GetString(transPNBuf);
                }
            }
            return bRet;
        }
    }
}
