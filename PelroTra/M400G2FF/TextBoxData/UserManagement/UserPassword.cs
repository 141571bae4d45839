/*
 * Shows a stored 32-bit value as eight hex digits and writes edited hex text back to the same
 * buffer entry.
 */
using System;
using System.Globalization;
using System.Windows.Forms;
using PelroTra.M200G1FT;


namespace PelroTra.M400G2FF.TextBoxData.UserManagement
{
    public struct UserPassword
    {
        public static void SetUI_TextBox(CfgData data)
        {
            // A missing eeprom entry or res leaves the box unchanged.
            if (data.eeprom == null)
                return;
            if (data.eeprom.res == null)
                return;
            try
            {
                TextBox tb = (TextBox)data.ui.ctrl;                
                tb.Visible = data.Visible;
                // X8 pads with zeros, so 255 shows as 000000FF.
                tb.Text = Opts.ConvertT<uint>(CUpdateBuffer.GetNvmemValue(data.eeprom)).ToString("X8");
            }
            catch (Exception ex)
            {
            	
            }            
        }

        public static void SaveUI_TextBox(CfgData data)
        {
            TextBox tb = (TextBox)data.ui.ctrl;

            if (data.Enable == false) return;
            string fText = tb.Text.Trim();
            try
            {
                // Non-hex text, a 0x prefix or a value above FFFFFFFF throws here; the exception
                // is swallowed, so nothing is written.
                uint u_value = uint.Parse(fText, NumberStyles.HexNumber);
                CUpdateBuffer.SetNvmemValue(data.eeprom, u_value);
            }
            catch (Exception ex)
            {
            }
        }
    }
}
