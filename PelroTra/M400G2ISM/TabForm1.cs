using System.Collections.Generic;
using System.Windows.Forms;

namespace PelroTra.M400G2ISM
{
    /// <summary>
    /// Holds what this model's handlers and the program's EEPROM version check use. The program
    /// never shows it, so GetInstance only creates the object and needs no EEPROM data; no screen
    /// of this model is opened, so the controls below stay unset.
    /// </summary>
    public class TabForm1 : Form
    {
        /// <summary>
        /// The transmitter's EEPROM versions, "V001" to "V005" (CUpdateEeprom.HistoryEepromVer).
        /// </summary>
        public enum TRANSMITTER_EEPROM_VER { TEV_V001 = 1, TEV_V002, TEV_V003, TEV_V004, TEV_V005 }

        public static TRANSMITTER_EEPROM_VER m_eTransmitterEepromVer;
        public static MODELTYPE m_ModelType;
        public static int ChanHartchange;
        public static readonly List<E_SENSOR_TYPE> O2Sensors = new List<E_SENSOR_TYPE> { E_SENSOR_TYPE.SENSOR_TYPE_O2HI, E_SENSOR_TYPE.SENSOR_TYPE_O2LOW, E_SENSOR_TYPE.SENSOR_TYPE_O2TRACE, E_SENSOR_TYPE.SENSOR_TYPE_O2OPT, E_SENSOR_TYPE.SENSOR_TYPE_O2MECSENS };
        public static readonly List<E_SENSOR_TYPE> O2OPTSensors = new List<E_SENSOR_TYPE> { E_SENSOR_TYPE.SENSOR_TYPE_O2OPT };

        public Dictionary<Control, CfgData> m_UI_DATA = new Dictionary<Control, CfgData>();

        public ChannelForm chan1ISMfrm, chan2ISMfrm;
        public RadioButton rBCh1ISM, rBCh2ISM;
        public Label aout1_unit, aout2_unit, aout3_unit, aout4_unit;
        public Control ch1pHTTMInitial;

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
        /// Model type 1 has no channel 2 (ComboBoxData/Paremeter/DOUnit.cs).
        /// </summary>
        public static bool HasChannel2()
        {
            return m_ModelType != MODELTYPE.MODEL1_TYPE1_ISM;
        }

        public static void ComboBoxAddRange(ComboBox cb, object[] items)
        {
            cb.Items.Clear();
            cb.Items.AddRange(items);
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

        /// <summary>
        /// Shows the bound controls again for the version SetTransmitterEepromVer took; the
        /// handlers decide per version (e.g. ISMSetup.AllChan1, CustomKey.Customkeytype).
        /// </summary>
        public void ResetUIForSpecificTEVer(string strTransmitterEepromVer)
        {
            foreach (CfgData data in m_UI_DATA.Values)
            {
                data.SetUI();
            }
        }
    }
}
