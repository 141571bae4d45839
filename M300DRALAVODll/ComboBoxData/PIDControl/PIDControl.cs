/*
 * Defines combo-box choices for PID control settings and moves each selection to and from the
 * buffered non-volatile values in CUpdateBuffer. Each type pairs display items with an Index2Value
 * list of the same length. On save, a selected index becomes a stored value, and on load a read
 * value is turned back into an index. The analog-output choices grow from three to five when the
 * form reports a second channel. The side selection reads the form's two analog-output boxes, so
 * their selections must be set before it is configured.
 */
using System;
using System.Collections;
using System.Windows.Forms;

namespace M300DRALAVODll.ComboBoxData.PIDControl
{
    public struct ROPFrequency2
    {
        public static readonly object[] items   = new object[]{ "None", "#4" };
        /// <summary>
        /// Values are not the indices: "#4" sits at index 1 but stores 4.
        /// </summary>
        public static readonly ArrayList Index2Value = new ArrayList() { 0, 4 };
        public static void SetUI_ComboBox(CfgData data)
        {
            ComboBox combox = (ComboBox)data.ui.ctrl;

            combox.Visible = data.Visible;
            combox.Enabled = data.Enable;

            TabForm1.ComboBoxAddRange(combox, items);

            int value = Convert.ToInt32(CUpdateBuffer.GetNvmemValue(data.eeprom));
            // A stored value missing from Index2Value, such as 3, gives -1, which leaves the box
            // with no selection.
            combox.SelectedIndex = Value2Index(value);
        }
        public static void SaveUI_ComboBox(CfgData data)
        {
            ComboBox combox = (ComboBox)data.ui.ctrl;
            // A disabled box or one with nothing chosen writes nothing, so the stored value is
            // kept.
            if (!combox.Enabled || combox.SelectedIndex == -1) return;

            // The entry is unboxed as int first and then narrowed to byte, because a boxed int
            // cannot be unboxed directly to byte.
            byte value = (byte)(int)Index2Value[combox.SelectedIndex];
            CUpdateBuffer.SetNvmemValue(data.eeprom.boardIdx, data.eeprom.res.DataID, data.eeprom.offset.value, value);
        }

        /// <summary>
        /// Linear search; for example, value 4 returns index 1 and any unlisted value returns -1.
        /// </summary>
        public static int Value2Index(int value)
        {
            for (int i = 0; i < Index2Value.Count; i++)
            {
                if (value == (int)Index2Value[i])
                    return i;
            }

            return -1;
        }
    }
    public struct Aout
    {
        private static readonly object[] items_1chan = new object[] { "None", "#1", "#2" };
        private static readonly ArrayList Index2Value_1chan = new ArrayList() { 0, 1, 2 };

        private static readonly object[] items_2chan = new object[] { "None", "#1", "#2", "#3", "#4" };
        private static readonly ArrayList Index2Value_2chan = new ArrayList() { 0, 1, 2, 3, 4 };

        /// <summary>
        /// Both properties test HasChannel2 on every read. The one-channel lists are prefixes of
        /// the two-channel lists, so indices 0–2 map to the same values either way.
        /// </summary>
        public static object[] items 
        { 
            get { return TabForm1.HasChannel2() ? items_2chan : items_1chan; } 
        }

        public static ArrayList Index2Value
        {
            get { return TabForm1.HasChannel2() ?  Index2Value_2chan : Index2Value_1chan; }
        }

        public static void SetUI_ComboBox(CfgData data)
        {
            // Without an eeprom entry and resource there is nothing to read, so the box is left
            // untouched.
            if (data.eeprom == null || data.eeprom.res == null) return;
            
            ComboBox combox = (ComboBox)data.ui.ctrl;

            combox.Visible = data.Visible;
            combox.Enabled = data.Enable;


            TabForm1.ComboBoxAddRange(combox, items);

            object value = CUpdateBuffer.GetNvmemValue(data.eeprom);

            // If no entry matches, SelectedIndex keeps whatever it held before.
            for (int j = 0; j < Index2Value.Count; j++)
            {
                if (Opts.CompareObj(Index2Value[j], value))
                {
                    combox.SelectedIndex = j;
                    break;
                }
            }
        }

        public static void SaveUI_ComboBox(CfgData data)
        {
            ComboBox combox = (ComboBox)data.ui.ctrl;
            // This save is gated on data.Enable, not on the control's Enabled flag.
            if (!data.Enable || combox.SelectedIndex == -1) return;

            byte value = Opts.ConvertT<byte>(Index2Value[combox.SelectedIndex]);
            CUpdateBuffer.SetNvmemValue(data.eeprom, value);
        }
    }

    public struct AoutSide
    {
        public static readonly object[] items = new object[] { "1 - Sided", "2 - Sided" };
        public static readonly ArrayList Index2Value = new ArrayList() { 0, 1 };


        public static void SetUI_ComboBox(CfgData data)
        {
            // Walks up the parent chain to the hosting TabForm1; if none is found, the box and
            // Enable are left as they are.
            Control parent = data.ui.ctrl.Parent;
            for (; parent != null && parent.GetType() != typeof(TabForm1); parent = parent.Parent)
            {}
            if (parent == null) return;

            // GetField with only a name finds public fields, so pid1Aout1 and pid1Aout2 must stay
            // public fields of TabForm1.
            ComboBox cbxAout1 = (ComboBox)typeof(TabForm1)
                .GetField("pid1Aout1").GetValue(parent);
            ComboBox cbxAout2 = (ComboBox)typeof(TabForm1)
                .GetField("pid1Aout2").GetValue(parent);

            // Index 0 is "None" in both Aout lists. For example, Aout1 at "#1" and Aout2 at "#3"
            // disable the side choice.
            if (cbxAout1.SelectedIndex > 0 && cbxAout2.SelectedIndex > 0)
            {
                data.Enable = false;
                return ;
            }

            data.Enable = true;
            Opts.SetUI_ComboBox(data);

            return ;
        }
        public static void SaveUI_ComboBox(CfgData data)
        {
            Opts.SaveUI_ComboBox(data);
        }



    }

    public struct AoutType
    {
        /// <summary>
        /// "0-20mA" maps to 0 and "4-20mA" maps to 1.
        /// </summary>
        public static readonly object[] items = new object[] { "0-20mA", "4-20mA" };
        public static readonly ArrayList Index2Value = new ArrayList() { 0, 1 };

    }
 
}
