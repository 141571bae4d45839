/*
 * Fills and saves a calibration text box only when its board's channel carries an analog sensor of
 * type SENSOR_TYPE_COND2_1W. SetUI_TextBox sets data.Enable from the slave board in the
 * NVMemOffset_CalEdit offset and the current sensor type, then loads the value through Opts.
 * SaveUI_TextBox writes back through Opts only while that flag is set, so SetUI_TextBox must run
 * first.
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
    public struct AnalogCond2e
    {
        public static void SetUI_TextBox(CfgData data)
        {
            // Any exception, such as a failed cast of the control or the offset, is swallowed and
            // leaves data.Enable at its previous value.
            try
            {
                TextBox ctrl = (TextBox)data.ui.ctrl;
                ctrl.Visible = data.Visible;

                SLAVEBOARD slave = SLAVEBOARD.SLAVE_SUM;
                NVMemOffset_CalEdit offset = (NVMemOffset_CalEdit)data.eeprom.offset;
                slave = offset.slave;
                // A SLAVE2 field on a unit without channel 2 is disabled before its sensor type is
                // ever queried.
                if ((SLAVEBOARD.SLAVE2 == slave) && (!TabForm1.HasChannel2()))
                {
                    data.Enable = false;
                    return;
                }
                KeyValuePair<E_CHANNEL_ATTR, E_SENSOR_TYPE> param = CUpdateBuffer.GetCurrentSensorType(slave);
                if ((param.Value != E_SENSOR_TYPE.SENSOR_TYPE_COND2_1W) ||
                    (param.Key != E_CHANNEL_ATTR.CHANATTR_ANALOG))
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
