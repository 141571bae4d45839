using System.Collections.Generic;
using System.Windows.Forms;

namespace PelroTra.M400G2FF
{
    /// <summary>
    /// Holds what this model's handlers use. It is never shown, so GetInstance only creates the
    /// object and needs no EEPROM data; no screen of this model is opened, so the controls below
    /// stay unset.
    /// </summary>
    public class TabForm1 : Form
    {
        public static MODELTYPE m_ModelType;
        public static int ChanHartchange;
        public static readonly List<E_SENSOR_TYPE> O2Sensors = new List<E_SENSOR_TYPE> { E_SENSOR_TYPE.SENSOR_TYPE_O2HI, E_SENSOR_TYPE.SENSOR_TYPE_O2LOW, E_SENSOR_TYPE.SENSOR_TYPE_O2TRACE, E_SENSOR_TYPE.SENSOR_TYPE_O2OPT, E_SENSOR_TYPE.SENSOR_TYPE_O2MECSENS };
        public static readonly List<E_SENSOR_TYPE> O2OPTSensors = new List<E_SENSOR_TYPE> { E_SENSOR_TYPE.SENSOR_TYPE_O2OPT };

        public Dictionary<Control, CfgData> m_UI_DATA = new Dictionary<Control, CfgData>();
        public Dictionary<string, string> message_translation = new Dictionary<string, string>
        {
            { "Message23", "Printer" }, { "Message24", "Print interval" }, { "Message25", "Data Log" }, { "Message26", "Data log interval" }
        };

        public ChannelForm chan1Analogfrm, chan1ISMfrm, chan2Analogfrm, chan2ISMfrm;
        public RadioButton rBCh1Analog, rBCh1ISM, rBCh2Analog, rBCh2ISM;
        public ComboBox RS485Mode, pid1Ch, pid1Meas;
        public Label aout1_unit, aout2_unit, aout3_unit, aout4_unit;
        public Control ch1TSource, ch1TValue, ch2TSource, ch2TValue;
        public Control ch1m1Comp, ch1m1Linear, ch1m1Linear25, ch1m2Comp, ch1m2Linear, ch1m2Linear25;
        public Control ch1m3Comp, ch1m3Linear, ch1m3Linear25, ch1m4Comp, ch1m4Linear, ch1m4Linear25;
        public Control ch2m1Comp, ch2m1Linear, ch2m1Linear25, ch2m2Comp, ch2m2Linear, ch2m2Linear25;
        public Control ch2m3Comp, ch2m3Linear, ch2m3Linear25, ch2m4Comp, ch2m4Linear, ch2m4Linear25;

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
        /// Every model of this version has two sensor channels (Model.MAX_CONF_SENSOR_CHAN).
        /// </summary>
        public static bool HasChannel2()
        {
            return Model.MAX_CONF_SENSOR_CHAN > 1;
        }

        public static void ComboBoxAddRange(ComboBox cb, object[] items)
        {
            cb.Items.Clear();
            cb.Items.AddRange(items);
        }
    }
}
