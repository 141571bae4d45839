namespace Transmitter_Configuration_Tool
{
    /// <summary>
    /// The configuration the tool holds: the image in CUpdateBuffer and its header in CUpdateEeprom.
    /// </summary>
    public class CUpdateConfigData
    {
        private static CUpdateConfigData m_Instance = null;

        public static CUpdateConfigData GetInstance()
        {
            if (m_Instance == null)
            {
                m_Instance = new CUpdateConfigData();
            }
            return m_Instance;
        }

        /// <summary>
        /// Takes the configuration now in the image as the one to work on: decodes its header, as
        /// reading it from files does.
        /// </summary>
        public bool Cfg_GetConfigData()
        {
            return CUpdateEeprom.GetInstance().DecodeEeprom(CUpdateBuffer.GetInstance().EEPROMBuf, CUpdateEeprom.EEPROM_FIELD_TYPE.HEADER, CUpdateEeprom.EEPROM_HEADER_TYPE.LOCAL);
        }
    }
}
