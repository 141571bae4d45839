/*
 * Binds PID-related WinForms combo boxes to nonvolatile memory values, pairing display items with
 * an Index2Value list that maps combo index to stored value. Setup methods show or enable the
 * control, fill its items, read the stored value and select the matching index. Save methods write
 * the selected entry's value back as a byte, and skip the write when disabled or when nothing is
 * selected. AoutSide checks two output selections on the enclosing TabForm1 and passes the work to
 * Opts only when it stays enabled.
 */
using System;
using System.Collections;
using System.Windows.Forms;

namespace PelroTra.M400G2FF.ComboBoxData.PIDControl
{
    /// <summary>
    /// PID ROP DO Frequency Calc
    /// </summary>
    public struct ROPFrequency2
    {
        public readonly static object[] items = new object[]{"None", "#4"};
        /// <summary>
        /// Position i in items stores Index2Value[i], e.g. "#4" at index 1 stores 4.
        /// </summary>
        public readonly static ArrayList Index2Value = new ArrayList(){0,4};

        public static void SetUI_ComboBox(CfgData data)
        {
            ComboBox cb = data.ui.ctrl as ComboBox;

            cb.Visible = data.Visible;
            cb.Enabled = data.Enable;

            TabForm1.ComboBoxAddRange(cb, items);

            int dataValue = Convert.ToInt32(CUpdateBuffer.GetNvmemValue(data.eeprom));

            // An unlisted stored value such as 2 gives -1, leaving the combo box with no
            // selection.
            cb.SelectedIndex = Value2Index(dataValue);
        }

        public static void SaveUI_ComboBox(CfgData data)
        {
            ComboBox cb = data.ui.ctrl as ComboBox;

            // Index -1 would be out of range for Index2Value, so the write is skipped.
            if (!cb.Enabled || -1 == cb.SelectedIndex) return;

            // Unboxes to int first, then narrows to byte; the listed values 0 and 4 fit.
            byte value = (byte)(int)Index2Value[cb.SelectedIndex];

            CUpdateBuffer.SetNvmemValue(data.eeprom.boardIdx
                    , data.eeprom.res.DataID
                    , data.eeprom.offset.value
                    , value);
        }
        
        /// <summary>
        /// Linear search returning the first matching position, or -1 when the value is absent.
        /// </summary>
        public static int Value2Index(int value)
        {
            for (int i = 0; i < Index2Value.Count; i++)
                if (value == (int)Index2Value[i]) return i;

            return -1;
        }

    }

    /// <summary>
    /// PID Ao
    /// </summary>
    public struct Aout
    {
        private readonly static object[] items = new object[] { "None", "#1", "#2", "#3", "#4" };
        private readonly static ArrayList Index2Value = new ArrayList() { 0, 1, 2, 3, 4 };

        public static void SetUI_ComboBox(CfgData data)
        {
            // Without a memory binding the control is left untouched, including visibility and
            // items.
            if ((null == data.eeprom) || (null == data.eeprom.res)) return;

            ComboBox cb = data.ui.ctrl as ComboBox;

            cb.Visible = data.Visible;
            cb.Enabled = data.Enable;

            TabForm1.ComboBoxAddRange(cb, items);

            object val = CUpdateBuffer.GetNvmemValue(data.eeprom);

            //当前值对应的索引项
            for (int i = 0; i < Index2Value.Count; i++)
            {
                // When nothing matches, the previous selection is kept.
                if (Opts.CompareObj(Index2Value[i], val))
                {
                    cb.SelectedIndex = i;
                    return;
                }
            }
        }

        public static void SaveUI_ComboBox(CfgData data)
        {
            ComboBox cb = data.ui.ctrl as ComboBox;

            // Checks the data.Enable flag rather than the control's own Enabled state.
            if (!data.Enable || -1 == cb.SelectedIndex) return;

            byte value = Opts.ConvertT<byte>(Index2Value[cb.SelectedIndex]);

            CUpdateBuffer.SetNvmemValue(data.eeprom, value);
        }
    }

    /// <summary>
    /// 一侧 二侧 类型
    /// </summary>
    public struct AoutSide
    {
        public readonly static object[] items = new object[] { "1 - Sided", "2 - Sided" };
        public readonly static ArrayList Index2Value = new ArrayList() { 0, 1 };

        public static void SetUI_ComboBox(CfgData data)
        {
            // Climbs the parent chain to the enclosing TabForm1; without one nothing is changed.
            Control parent = data.ui.ctrl.Parent;
            while ((parent != null) && (parent.GetType() != typeof(TabForm1)))
                parent = parent.Parent;
            
            if (null == parent) return;

            // Fields are looked up by name, so renaming them makes GetField return null and this
            // call throw.
            ComboBox cb1 = (ComboBox)typeof(TabForm1).GetField("pid1Aout1").GetValue(parent);
            ComboBox cb2 = (ComboBox)typeof(TabForm1).GetField("pid1Aout2").GetValue(parent);
            // Index 0 is "None"; with both outputs assigned, only the flag is cleared and Opts is
            // not called.
            if ((cb1.SelectedIndex > 0) && (cb2.SelectedIndex > 0))
            {
                data.Enable = false;
                return;
            }

            data.Enable = true;
            Opts.SetUI_ComboBox(data);
        }

        public static void SaveUI_ComboBox(CfgData data)
        {
            Opts.SaveUI_ComboBox(data);
        }

    }

    /// <summary>
    /// DO AO Type
    /// </summary>
    public struct AoutType
    {
        /// <summary>
        /// Index 0 "0-20mA" stores 0, index 1 "4-20mA" stores 1.
        /// </summary>
        public readonly static object[] items = new object[] { "0-20mA", "4-20mA" };
        public readonly static ArrayList Index2Value = new ArrayList() { 0, 1 };
    }
}
