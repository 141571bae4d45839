/*
 * Gates a combo box on the second channel: without it, the box is marked disabled and not filled;
 * otherwise filling and saving go through Opts.
 */
using System.Windows.Forms;

namespace PelroTra.M400G2ISM.ComboBoxData.Paremeter
{
    public struct AllChan2
    {
        static public void SetUI_ComboBox(CfgData data)
        {
            if (false == TabForm1.HasChannel2())
            {//no chan2, so disable it
                data.Enable = false;
                return;
            }
            Opts.SetUI_ComboBox(data);
        }

        static public void SaveUI_ComboBox(CfgData data)
        {
            Opts.SaveUI_ComboBox(data);
        }
    }
}
