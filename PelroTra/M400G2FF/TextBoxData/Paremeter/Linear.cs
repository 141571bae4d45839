/*
 * Loads and saves the linear-coefficient text box; saving parses the text as a float and writes it
 * into the main board's buffer at the configured offset before the shared save step.
 */
using System;
using System.Windows.Forms;
using PelroTra.M200G1FT;

namespace PelroTra.M400G2FF.TextBoxData.Paremeter
{
    public struct Linear
    {
        public static void SetUI_TextBox(CfgData data)
        {
            Opts.SetUI_TextBox(data);
        }

        public static void SaveUI_TextBox(CfgData data)
        {
            TextBox tb = (TextBox)data.ui.ctrl;
            // Disabled fields are skipped, so their text is never parsed.
            if (data.Enable == false) return;
            // Empty or non-numeric text makes float.Parse throw, and nothing here catches it.
            float new_value = float.Parse(tb.Text.Trim());
            CUpdateBuffer.SetNvmemValue(BOARDINDEX.BOARDINDEX_MAIN,
                                        E_NVMEM_M_FS_ID.ID_FS_COND_LINEAR_25_COEF,
                                        data.eeprom.offset.value, new_value);
            Opts.SaveUI_TextBox(data);
        }
    }
}
