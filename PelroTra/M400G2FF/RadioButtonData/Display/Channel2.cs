/*
 * Loads and saves the channel 2 display radio button from one nonvolatile byte. When the
 * instrument has no second channel, it disables the entry instead.
 */
namespace PelroTra.M400G2FF.RadioButtonData.Display
{
	using System;
	using System.Windows.Forms;
    using PelroTra;
	public struct Channel2
	{
		public static void SetUI_RadioButton_chan2(CfgData data)
		{
            if (!TabForm1.HasChannel2())
            {
                data.Enable = false;
                return;
            }
            data.Enable = true;
			try
			{
				RadioButton radioBtn = (RadioButton)data.ui.ctrl;
                radioBtn.Visible = data.Visible;

                // The button is checked only when the stored byte is 1. A cast or read failure is
                // swallowed and leaves the button as it was.
                byte tmp = (byte)CUpdateBuffer.GetNvmemValue(data.eeprom);
                radioBtn.Checked = (1 == tmp);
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
                return;
            }
            data.Enable = true;
			RadioButton radioBtn = (RadioButton)data.ui.ctrl;

            if (!data.Enable)
            {
                return;
            }
            
            // Only a checked button writes 1; an unchecked button writes nothing, so the stored
            // byte keeps its previous value.
            if (radioBtn.Checked)
			{
                CUpdateBuffer.SetNvmemValue(data.eeprom, (byte)1);
			}
		}
	}
}
