using System.Windows.Forms;

namespace PelroTra.M400G2ISM
{
    /// <summary>
    /// Holds what this model's handlers and the program's EEPROM version check use. It is never
    /// shown, so GetInstance only creates the object and needs no EEPROM data.
    /// </summary>
    public class TabForm1 : Form
    {
        /// <summary>
        /// The transmitter's EEPROM versions, "V001" to "V005" (CUpdateEeprom.HistoryEepromVer).
        /// </summary>
        public enum TRANSMITTER_EEPROM_VER { TEV_V001 = 1, TEV_V002, TEV_V003, TEV_V004, TEV_V005 }

        public static TRANSMITTER_EEPROM_VER m_eTransmitterEepromVer;

        private static TabForm1 m_Instance;

        public static TabForm1 GetInstance()
        {
            if (m_Instance == null)
            {
                m_Instance = new TabForm1();
            }
            return m_Instance;
        }

        /// <summary>
        /// Takes the version the transmitter reports ("V" plus three digits); another text leaves
        /// the version as it was.
        /// </summary>
        public void SetTransmitterEepromVer(string strTransmitterEepromVer)
        {
            int ver;
            if (int.TryParse(("" + strTransmitterEepromVer).TrimStart('V'), out ver))
            {
                m_eTransmitterEepromVer = (TRANSMITTER_EEPROM_VER)ver;
            }
        }

        public void ResetUIForSpecificTEVer(string strTransmitterEepromVer)
        {
        }
    }
}
