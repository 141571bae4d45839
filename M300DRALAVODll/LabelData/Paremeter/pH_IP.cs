using System;
using System.Windows.Forms;

namespace M300DRALAVODll.LabelData.Paremeter
{
	public struct pH_IP
	{
		/// <summary>
		/// Reads the channel attribute byte from the main board buffer: page times page size plus
		/// start address, plus 1 for any slave other than SLAVE1.
		/// </summary>
		public static E_CHANNEL_ATTR GetSensorType(CfgData data)
		{
			CUpdateBuffer buffer = CUpdateBuffer.GetInstance();
			Model model = Model.GetInstance();
            SLAVEBOARD slave;

			// Get the sensor type
			slave = ((NVMemOffset_Paremeter)data.eeprom.offset).slave;
			S_NVMEM_DATA_RES attrRes = model.GetNvmemDataRes(E_NVMEM_M_FS_ID.ID_FS_CHANNEL_ATTRIBUTE);
			// Example: page 2, page size 256, start 10 on SLAVE2 gives index 523.
			return (E_CHANNEL_ATTR)buffer.EEPROMBuf[(int)BOARDINDEX.BOARDINDEX_MAIN][(attrRes.Page * CUpdateBuffer.GetNvmemPageSize(BOARDINDEX.BOARDINDEX_MAIN) + attrRes.StartAddr + (slave == SLAVEBOARD.SLAVE1 ? 0 : 1))];
		}

		/// <summary>
		/// Shows pH IP only for a pH sensor on a channel whose stored attribute is analog;
		/// otherwise hides and disables the label.
		/// </summary>
		public static void SetUI_Label(CfgData data)
		{
			try
			{
				Label label = (Label)data.ui.ctrl;
				CfgData data2;
				// Any label not named ch1Labelphip is treated as belonging to channel 2.
				if (label.Name == "ch1Labelphip")
					data2 = TabForm1.GetInstance().m_UI_DATA[TabForm1.GetInstance().ch1IP];
				else
					data2 = TabForm1.GetInstance().m_UI_DATA[TabForm1.GetInstance().ch2IP];
				NVMemOffset_Paremeter offset = (NVMemOffset_Paremeter)data2.eeprom.offset;
				// if data is coming from channel 2 and the instrument does not have one
				if (SLAVEBOARD.SLAVE2 == offset.slave && !TabForm1.HasChannel2())
				{
					data.Enable = data.Visible = false;
					return; // nothing to do, since no channel 2 appears on the instrument;
				}
				// get the sensor for whatever channel (slave is set in the offset)
				var sensor = CUpdateBuffer.GetCurrentSensorType(offset.slave);
				if (!TabForm1.pHSensors.Contains(sensor.Value))
				{
					data.Enable = data.Visible = false;
					return;
				}
				if (E_CHANNEL_ATTR.CHANATTR_AMR == GetSensorType(data2))
				{
					data.Enable = data.Visible = true;
					label.Text = "pH IP";
				}
				else
				{
					data.Enable = data.Visible = false;
				}
			}
			catch (Exception)
			{
			}
		}
	}
}
