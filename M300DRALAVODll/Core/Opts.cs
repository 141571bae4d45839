using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Windows.Forms;

/// <summary>
/// The default load and save handlers of the bound controls, and the conversions the handlers
/// share. A combo's list comes from its handler struct's static items (display texts) and
/// Index2Value (the stored value of each entry).
/// </summary>
public class Opts
{
    public static T ConvertT<T>(object o)
    {
        if (o is T) return (T)o;
        return (T)Convert.ChangeType(o, typeof(T));
    }

    /// <summary>Equal values, whatever the boxed number or enum type; otherwise Equals.</summary>
    public static bool CompareObj(object a, object b)
    {
        if (a == null || b == null) return a == b;
        if ((a is IConvertible) && (b is IConvertible) && !(a is string) && !(b is string))
            return Convert.ToDouble(a) == Convert.ToDouble(b);
        return a.Equals(b);
    }

    public static void SetUI_TextBox(CfgData data)
    {
        if (data.eeprom == null || data.eeprom.res == null) return;

        TextBox tb = (TextBox)data.ui.ctrl;
        tb.Visible = data.Visible;
        tb.Enabled = data.Enable;
        object value = CUpdateBuffer.GetNvmemValue(data.eeprom);
        if (value is float)
        {
            string text = ((float)value).ToString(Helper.DigitMask);
            tb.Text = text.Length == 0 ? "0" : text;
        }
        else
        {
            tb.Text = Convert.ToString(value);
        }
    }

    /// <summary>
    /// Writes the text as the field's data type. Nothing is written while the entry is disabled,
    /// nor a number that does not parse or does not fit the type.
    /// </summary>
    public static void SaveUI_TextBox(CfgData data)
    {
        if (!data.Enable || data.eeprom == null || data.eeprom.res == null) return;

        S_NVMEM_DATA_RES res = data.eeprom.res;
        if (res.DataType == DATATYPE.INT8U && res.Length > 1)
        {
            CUpdateBuffer.SetNvmemValue(data.eeprom, data.ui.ctrl.Text);
            return;
        }
        double value;
        if (!double.TryParse(data.ui.ctrl.Text.Trim(), out value)) return;
        try
        {
            CUpdateBuffer.SetNvmemValue(data.eeprom, value);
        }
        catch (OverflowException)
        {
        }
    }

    public static void SetUI_ComboBox(CfgData data)
    {
        if (data.eeprom == null || data.eeprom.res == null) return;

        SetUI_ComboBox(data, (object[])StaticMember(data.ui.itemsType, "items"), (ArrayList)StaticMember(data.ui.itemsType, "Index2Value"));
    }

    /// <summary>Shows the items and selects the one whose Index2Value entry is the stored value.</summary>
    public static void SetUI_ComboBox(CfgData data, object[] items, ArrayList index2Value)
    {
        ComboBox cb = (ComboBox)data.ui.ctrl;
        cb.Visible = data.Visible;
        cb.Enabled = data.Enable;
        cb.Items.Clear();
        cb.Items.AddRange(items);

        // A stored value with no entry leaves the selection as it is.
        object value = CUpdateBuffer.GetNvmemValue(data.eeprom);
        for (int j = 0; j < index2Value.Count; j++)
        {
            if (CompareObj(index2Value[j], value))
            {
                cb.SelectedIndex = j;
                return;
            }
        }
    }

    public static void SaveUI_ComboBox(CfgData data)
    {
        if (data.eeprom == null) return;

        SaveUI_ComboBox(data, (ArrayList)StaticMember(data.ui.itemsType, "Index2Value"));
    }

    /// <summary>Stores the Index2Value entry of the selected item.</summary>
    public static void SaveUI_ComboBox(CfgData data, ArrayList index2Value)
    {
        ComboBox cb = (ComboBox)data.ui.ctrl;
        if (!data.Enable || cb.SelectedIndex == -1 || cb.SelectedIndex >= index2Value.Count) return;

        CUpdateBuffer.SetNvmemValue(data.eeprom, index2Value[cb.SelectedIndex]);
    }

    /// <summary>The check box shows the bits of reserve ("1", "2", ...) in the stored byte.</summary>
    public static void SetUI_CheckBox(CfgData data)
    {
        if (data.eeprom == null || data.eeprom.res == null) return;

        CheckBox cb = (CheckBox)data.ui.ctrl;
        cb.Visible = data.Visible;
        cb.Enabled = data.Enable;
        byte mask = ConvertT<byte>(data.ui.reserve);
        cb.Checked = (ConvertT<byte>(CUpdateBuffer.GetNvmemValue(data.eeprom)) & mask) != 0;
    }

    /// <summary>Sets or clears only the bits of reserve; the byte's other bits stay.</summary>
    public static void SaveUI_CheckBox(CfgData data)
    {
        if (!data.Enable || data.eeprom == null || data.eeprom.res == null) return;

        byte mask = ConvertT<byte>(data.ui.reserve);
        byte value = ConvertT<byte>(CUpdateBuffer.GetNvmemValue(data.eeprom));
        value = ((CheckBox)data.ui.ctrl).Checked ? (byte)(value | mask) : (byte)(value & ~mask);
        CUpdateBuffer.SetNvmemValue(data.eeprom, value);
    }

    /// <summary>The radio button is checked when the stored value is its own (reserve).</summary>
    public static void SetUI_RadioButton(CfgData data)
    {
        if (data.eeprom == null || data.eeprom.res == null) return;

        RadioButton rb = (RadioButton)data.ui.ctrl;
        rb.Visible = data.Visible;
        rb.Checked = CompareObj(CUpdateBuffer.GetNvmemValue(data.eeprom), data.ui.reserve);
    }

    /// <summary>Only the checked button of a group writes its value.</summary>
    public static void SaveUI_RadioButton(CfgData data)
    {
        if (!data.Enable || !((RadioButton)data.ui.ctrl).Checked) return;

        CUpdateBuffer.SetNvmemValue(data.eeprom, data.ui.reserve);
    }

    public static void SetUI_Label(CfgData data)
    {
        if (data.eeprom == null || data.eeprom.res == null) return;

        data.ui.ctrl.Text = CUpdateBuffer.GetNvmemValue(data.eeprom).ToString();
    }

    private static object StaticMember(Type type, string name)
    {
        const BindingFlags flags = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static;
        FieldInfo field = type.GetField(name, flags);
        if (field != null) return field.GetValue(null);
        return type.GetProperty(name, flags).GetValue(null, null);
    }
}

/// <summary>Helpers of the editor's forms and reports that take the owning form as a parameter.</summary>
public static class Helper
{
    /// <summary>Channel type of the unit list last built.</summary>
    public static byte ChanType;

    /// <summary>Float format of the text boxes; zero gives an empty text.</summary>
    public const string DigitMask = "#.###";

    /// <summary>Control characters (other than the backspace the callers pass) are dropped silently.</summary>
    public static bool IsQuietChar(char c)
    {
        return char.IsControl(c);
    }

    /// <summary>Names are stored as ASCII: printable ASCII only.</summary>
    public static bool IsValidChar(char c)
    {
        return c >= ' ' && c <= '~';
    }

    public static bool NumberChecker(string text)
    {
        return Regex.IsMatch(text, @"^\s*[-+]?(\d+\.?\d*|\.\d+)\s*$");
    }

    public static Control GetControl(Control owner, string name)
    {
        FieldInfo field = owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance);
        if (field == null) throw new Exception(string.Format("Can not find variable {0}", name));
        return field.GetValue(owner) as Control;
    }

    /// <summary>The control's text, the selected item of a combo; " " when disabled or nothing is selected.</summary>
    public static string GetEnabledControlText(Control owner, string name)
    {
        Control ctrl = GetControl(owner, name);
        if (!ctrl.Enabled) return " ";
        if (ctrl is ComboBox)
        {
            object item = ((ComboBox)ctrl).SelectedItem;
            return item == null ? " " : item.ToString();
        }
        return ctrl.Text;
    }

    /// <summary>A check mark for a checked box or radio button, "X" otherwise, "" for other controls.</summary>
    public static string GetCheckedSign(Control owner, string name)
    {
        Control ctrl = GetControl(owner, name);
        bool isChecked;
        if (ctrl is CheckBox) isChecked = ((CheckBox)ctrl).Checked;
        else if (ctrl is RadioButton) isChecked = ((RadioButton)ctrl).Checked;
        else return "";
        return isChecked ? "&#x2713;" : "X";
    }
}

/// <summary>Limits of a value in each unit (the same table bounds the analog outputs).</summary>
public static class ConfigData_Unit_IniVal
{
    public static readonly Dictionary<E_MEASUNITINDEX, double> ConfigData_Unit_MaxIniVal = PelroTra.M400G2FF.TextBoxData.AnalogOutput.BoundaryValueCheck.ConfigData_Aout_MaxVal;
    public static readonly Dictionary<E_MEASUNITINDEX, double> ConfigData_Unit_MinIniVal = PelroTra.M400G2FF.TextBoxData.AnalogOutput.BoundaryValueCheck.ConfigData_Aout_MinVal;
}
