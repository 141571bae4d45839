/*
 * Loads and saves the channel 2 display radio button; without a second channel it is disabled and
 * skipped. Otherwise it is checked when the stored byte is 1, and saving writes 1 only when it is
 * checked, so an unchecked button writes nothing.
 */
using System;
using System.Windows.Forms;

namespace M300DRALAVODll.RadioButtonData.Display
{
	public struct Channel2
	{
		public static void SetUI_RadioButton_chan2(CfgData data)
		{
			if (!TabForm1.HasChannel2())
			{
				data.Enable = false;
				return;
			}
			else
			{
				data.Enable = true;
			}
			try
			{
				RadioButton rb = (RadioButton)data.ui.ctrl;
				rb.Visible = data.Visible;
                // The unboxed value must be a byte; any other type throws, and the catch leaves
                // the button unchanged.
                byte val = (byte)CUpdateBuffer.GetNvmemValue(data.eeprom);
                rb.Checked = 1 == val;
			}
			catch (Exception)
			{
			}
		}

		public static void SaveUI_RadioButton_chan2(CfgData data)
		{
			if (!TabForm1.HasChannel2())
			{
				data.Enable = false;
				return; // nothing to do, since no channel 2 appears on the instrument;
			}
			else
			{
				data.Enable = true;
			}
			RadioButton rb = (RadioButton)data.ui.ctrl;
			if (!data.Enable)
			{
				return;
			}
			if (rb.Checked)
			{
                CUpdateBuffer.SetNvmemValue(data.eeprom, (byte)1);
			}
		}
	}
}
