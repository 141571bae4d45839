/*
 * Shows a channel's compensation choice only when the measurement unit stored for that field
 * allows compensation. The unit byte is read directly from CUpdateBuffer's EEPROMBuf for the
 * board. Set disables both the flag and the control for a missing channel 2 or a unit that does
 * not allow compensation, and otherwise selects the stored entry. Save writes through the overload
 * that takes board, data ID and offset explicitly.
 */
using System.Collections;
using System.Linq;
using System.Windows.Forms;
using PelroTra.M400G2ISM.MemoryMap;

namespace PelroTra.M400G2ISM.ComboBoxData.Paremeter
{
    public struct Compensation
    {
        public static readonly object[] items = { "None", "Standard", "Light 84", "Std 75°C", "Linear 25°C", "Linear 20°C", "Glycol .5", "Glycol 1", "Cation", "Alcohol", "Ammonia", "Nat H2O" };
        public static readonly ArrayList Index2Value = new ArrayList() {          0, 1, 2,          3,                4,                5,                6,        7,            8,          9,           10,            11 };

        /// <summary>
        /// Returns true for the six unit indices 2, 3, 4, 11, 12 and 19, and false for any other
        /// value.
        /// </summary>
        public static bool IsCompenEnabled(int measUnitIdx)
        {
            if (measUnitIdx == 2 ||  //conductivity
                measUnitIdx == 3 || 
                measUnitIdx == 4 || 
                measUnitIdx == 11 || //resistivity
                measUnitIdx == 12 ||
                measUnitIdx == 19)   //salinity
            {
                return true;
            }
            return false;
        }

        public static void SetUI_ComboBox(CfgData data)
        {
            // Channel 2 is recognised by the control name containing ch2, not by the offset.
            if (data.ui.ctrl.Name.Contains("ch2") && false == TabForm1.HasChannel2())
            {//no chan2, so disable it
                data.Enable = false;
                data.ui.ctrl.Enabled = false;
                return;
            }
            data.Enable = true;

            // With this board's page size P, the table start S and the field's offset value V, the
            // unit byte sits at 4P + S + V; for example, P 64, S 10 and V 2 give address 268.
            int measUnitAddr
                = 4 * CUpdateBuffer.GetNvmemPageSize(data.eeprom.boardIdx)
                    + Model.GetInstance().NVMem_Main_FS_Table[E_NVMEM_M_FS_ID.ID_FS_MEAS_UNIT].StartAddr
                    + data.eeprom.offset.value;

            byte measUnitValue
                = CUpdateBuffer.GetInstance().EEPROMBuf[(int)data.eeprom.boardIdx][measUnitAddr];

            ComboBox ui = (ComboBox)data.ui.ctrl;
            ui.Visible = data.Visible;
            if (IsCompenEnabled(measUnitValue) == false)
            {
                data.Enable = false;
                ui.Enabled = false;
                return;
            }
            ui.Enabled = data.Enable;

            //Add items
            TabForm1.ComboBoxAddRange(ui, items);

            object value = CUpdateBuffer.GetNvmemValue(data.eeprom);
            // When ChanHartchange is 1, the second entry, Standard, is selected regardless of the
            // stored value.
            if (1 == TabForm1.ChanHartchange)
            {
                ui.SelectedIndex = 1;
                return;
	        }
            for (int i = 0; i < Index2Value.Count; i++)
            {
                if (Opts.CompareObj(Index2Value[i], value))
                {
                    ui.SelectedIndex = i;
                    break;
                }
            }
        }

        //Save
        public static void SaveUI_ComboBox(CfgData data)
        {
            ComboBox ui = (ComboBox)data.ui.ctrl;
            // Save tests the control's own Enabled, which Set clears when it returns
            // early.
            if (false == ui.Enabled || -1 == ui.SelectedIndex)
                return;

            CUpdateBuffer.SetNvmemValue(data.eeprom.boardIdx
                , data.eeprom.res.DataID
                , data.eeprom.offset.value
                , Opts.ConvertT<byte>(Index2Value[ui.SelectedIndex]));
        }
    }
}
