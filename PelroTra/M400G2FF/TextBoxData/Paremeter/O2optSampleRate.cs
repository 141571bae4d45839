/*
 * Gates a text box on the O2OPT sensor check and leaves loading and saving to Opts. The box is
 * disabled when slave 2 is chosen without a channel 2, or when the slave's sensor is not in
 * TabForm1.O2OPTSensors.
 */
namespace PelroTra.M400G2FF.TextBoxData.Paremeter
{
    using System;
    public struct O2optSampleRate
    {
        public static void SetUI_TextBox(CfgData data)
        {
            // Exceptions are swallowed, so Enable keeps whatever it was last set to.
            try
            {
                System.Windows.Forms.TextBox tb = (System.Windows.Forms.TextBox)data.ui.ctrl;
                tb.Visible = data.Visible;
                SLAVEBOARD BoardIdx = SLAVEBOARD.SLAVE_SUM;
                BoardIdx = ((NVMemOffset_ISMParemeter)data.eeprom.offset).slave;
                if (SLAVEBOARD.SLAVE2 == BoardIdx && !TabForm1.HasChannel2())
                {
                    data.Enable = false;
                    return;
                }

                System.Collections.Generic.KeyValuePair<E_CHANNEL_ATTR, E_SENSOR_TYPE> ret = //.key:analog or ism channel, .value:sensor type
                   CUpdateBuffer.GetCurrentSensorType(BoardIdx);
                if (!TabForm1.O2OPTSensors.Contains(ret.Value))
                {
                    data.Enable = false; 
                    return;
                }
                data.Enable = true;
                Opts.SetUI_TextBox(data);
            }
            catch (Exception ex)
            {

            }
        }

        /// <summary>
        /// Saving passes straight to Opts, with no Enable check here.
        /// </summary>
        public static void SaveUI_TextBox(CfgData data)
        {
            Opts.SaveUI_TextBox(data);
        }
    }
}
