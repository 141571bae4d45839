/*
 * Offers the one- or two-sided choice, editable only while at most one of the form's pid1Aout1 and
 * pid1Aout2 boxes has a selected index above 0. When both do, it is marked disabled and left
 * unfilled. The two boxes are read by reflection from public fields of the enclosing TabForm1, and
 * filling and saving otherwise go through Opts.
 */
using System.Windows.Forms;
using System.Collections;

namespace PelroTra.M400G2ISM.ComboBoxData.PIDControl
{
    public struct AoutSide
    {
        public static readonly object[] items = { "1 - Sided", "2 - Sided" };
        public static readonly ArrayList Index2Value = new ArrayList() { 0, 1 };

       //Set
       static public void SetUI_ComboBox(CfgData data)
        {
            // get form
            Control parent = data.ui.ctrl.Parent;
            // Climbs the parent chain to the enclosing TabForm1; if there is none, nothing is set.
            while (null != parent && typeof(TabForm1) != parent.GetType())
            {
                parent = parent.Parent;
            }
            if (null == parent)
                return;

            //get pid1Aout
            ComboBox pid1Aout1 = (ComboBox)typeof(TabForm1).GetField("pid1Aout1").GetValue(parent);
            ComboBox pid1Aout2 = (ComboBox)typeof(TabForm1).GetField("pid1Aout2").GetValue(parent);

            if (pid1Aout1.SelectedIndex > 0 && pid1Aout2.SelectedIndex > 0)
            {//both are selected not 1 Sided
                data.Enable = false;
                return;
            }
            data.Enable = true;
            Opts.SetUI_ComboBox(data);
        }

        //Save
        static public void SaveUI_ComboBox(CfgData data)
        {
            Opts.SaveUI_ComboBox(data);
        }
    }

}
