/*
 * Loads and saves the channel 2 display radio button from NVMEM; without a second channel, both
 * methods only mark the data disabled.
 */
using System.Windows.Forms;

namespace PelroTra.LANVETIA.RadioButtonData.Display
{ 
	public struct Channel2
	{
		public static void SetUI_RadioButton_chan2(CfgData data)
		{
			if (!TabForm1.HasChannel2())
			{
				data.Enable = false; return;
			}

			data.Enable = true;

			try
			{
				RadioButton btn = (RadioButton)data.ui.ctrl;

				btn.Visible = data.Visible;

				byte t = (byte)CUpdateBuffer.GetNvmemValue(data.eeprom);
				// Stored byte 1 checks the button and any other value unchecks it; read errors are
				// swallowed.
				btn.Checked = (1 == t) ? true : false;
			}
			catch (System.Exception)
			{
				
			}
		}

		public static void SaveUI_RadioButton_chan2(CfgData data)
		{
			if (!TabForm1.HasChannel2())
			{
				data.Enable = false; return;
			}

			data.Enable = true;

			RadioButton lb = (RadioButton)data.ui.ctrl;
			
			if (!data.Enable)
			{
				return;
			}
			
			// Only a checked button writes 1; an unchecked one writes nothing.
			if (lb.Checked)
			{
				CUpdateBuffer.SetNvmemValue(data.eeprom, (byte)1);
			}
		}
	}
}
