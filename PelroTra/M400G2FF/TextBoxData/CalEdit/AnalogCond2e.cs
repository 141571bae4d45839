/*
 * Decides whether a calibration text box is editable from the sensor reported for its slave board.
 * SetUI_TextBox sets Enable from the channel and sensor checks, and only lets Opts fill the box
 * once they pass. SaveUI_TextBox reads that same Enable flag, so the set pass must run before the
 * save pass for the field to be written.
 */
namespace PelroTra.M400G2FF.TextBoxData.CalEdit
{
    using System.Collections.Generic;
    public struct AnalogCond2e
    {
        /// <summary>
        /// Enabled only for a two-electrode conductivity sensor on an analog channel that exists.
        /// </summary>
        public static void SetUI_TextBox(CfgData data)
        {
            try
            {
                System.Windows.Forms.TextBox tb = (System.Windows.Forms.TextBox)data.ui.ctrl;
                tb.Visible = data.Visible;
                SLAVEBOARD BoardIdx = SLAVEBOARD.SLAVE_SUM;
                // The board comes from the field's offset; any offset that is not
                // NVMemOffset_CalEdit fails this cast, and the empty catch then leaves Enable as
                // it was.
                BoardIdx = ((NVMemOffset_CalEdit)data.eeprom.offset).slave;
                
                if (BoardIdx == SLAVEBOARD.SLAVE2 && !TabForm1.HasChannel2())
                {
                    data.Enable = false;
                    return;
                }

                KeyValuePair<E_CHANNEL_ATTR, E_SENSOR_TYPE> ret = //.key:analog or ism channel, .value:sensor type
                    CUpdateBuffer.GetCurrentSensorType(BoardIdx);
                // Both parts must match: an ISM channel reporting SENSOR_TYPE_COND2_1W is still
                // disabled, as is an analog channel with any other sensor.
                if (ret.Value != E_SENSOR_TYPE.SENSOR_TYPE_COND2_1W ||
                    ret.Key != E_CHANNEL_ATTR.CHANNEL_ATTR_ANALOG)
                {
                    data.Enable = false;
                    return;
                }
                data.Enable = true;
                Opts.SetUI_TextBox(data);
            }
            catch
            {
            }
        }

        /// <summary>
        /// Disabled fields are skipped; errors from the generic save are ignored.
        /// </summary>
        public static void SaveUI_TextBox(CfgData data)
        {
            System.Windows.Forms.TextBox tb = (System.Windows.Forms.TextBox)data.ui.ctrl;
            if (!data.Enable)
            {
                return;
            }
            try
            {
               Opts.SaveUI_TextBox(data);
            }
            catch
            {
            }
        }
    }
}
