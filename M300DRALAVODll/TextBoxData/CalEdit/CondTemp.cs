/*
 * Fills a conductivity temperature text box when the chosen channel is analog with either a
 * SENSOR_TYPE_COND2_1W or a SENSOR_TYPE_COND4_1W sensor. The channel is picked from the raw offset
 * value, not from a typed offset. SetUI_TextBox sets data.Enable and loads through Opts, and
 * SaveUI_TextBox stores through Opts only while that flag is true.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using M300DRALAVODll.DataControl;
using M300DRALAVODll.UpdateBuffer;
using M300DRALAVODll.MachineStateManage;
using M300DRALAVODll.RecvBuffer;
using M300DRALAVODll.UserControls;
using M300DRALAVODll;

namespace M300DRALAVODll.TextBoxData.CalEdit
{
    public struct CondTemp
    {
        public static void SetUI_TextBox(CfgData data)
        {
            try
            {
                TextBox ctrl = (TextBox)data.ui.ctrl;
                ctrl.Visible = data.Visible;

                SLAVEBOARD slave = SLAVEBOARD.SLAVE_SUM;
                // Offset 0 selects SLAVE1, and any other value, for example 4, selects SLAVE2.
                if (data.eeprom.offset.value == 0)
                {
                    slave = SLAVEBOARD.SLAVE1;
                }
                else
                {
                    slave = SLAVEBOARD.SLAVE2;
                }
                if ((SLAVEBOARD.SLAVE2 == slave) && (!TabForm1.HasChannel2()))
                {
                    data.Enable = false;
                    return;
                }
                KeyValuePair<E_CHANNEL_ATTR, E_SENSOR_TYPE> param = CUpdateBuffer.GetCurrentSensorType(slave);
                // The field is disabled if the channel is not analog, or if it is analog with any
                // sensor other than these two types.
                if ((param.Key != E_CHANNEL_ATTR.CHANATTR_ANALOG) ||
                    ((param.Value != E_SENSOR_TYPE.SENSOR_TYPE_COND4_1W) && (param.Value != E_SENSOR_TYPE.SENSOR_TYPE_COND2_1W)))
                {
                    data.Enable = false;
                    return;
                }
                data.Enable = true;
                Opts.SetUI_TextBox(data);
            }
            catch (Exception)
            {
            }
        }
        public static void SaveUI_TextBox(CfgData data)
        {
            TextBox ctrl = (TextBox)data.ui.ctrl;
            if (!data.Enable) return;
            try
            {
                Opts.SaveUI_TextBox(data);
            }
            catch (Exception)
            {
            }
        }
    }
}
