/*
 * Binds one form control to one stored field, and sets the order in which bindings load. CfgData
 * keeps the control, the field and the load priority. CfgData0 to CfgData9 fix that priority by
 * chaining constructors. UICtrl and its subclasses hold the load and save handlers, putting the
 * Opts defaults in place of any handler passed as null. SetUI and SaveUI just forward the binding
 * to those handlers, which read and write the image through CUpdateBuffer.
 */
using System;
using System.Windows.Forms;

/// <summary>Load or save handler of one bound control.</summary>
public delegate void Opt(CfgData data);

/// <summary>
/// One control bound to one stored field. The priority is the load order: the editor loads all
/// bindings of priority 0 first, then 1, and so on, so a binding reads what lower ones have set.
/// </summary>
public abstract class CfgData
{
    public UICtrl ui;
    public NVMem eeprom;
    public uint priority;
    /// <summary>Re-entry guard of the control's own event handlers.</summary>
    public bool IsInEvent;
    public bool IsToClear;

    /// <summary>
    /// Both flags start true, so a new binding is shown and saved. The Opts save handlers skip the
    /// write while Enable is false.
    /// </summary>
    private bool m_Enable = true;
    private bool m_Visible = true;

    protected CfgData(uint priority, UICtrl ui, NVMem eeprom)
    {
        this.priority = priority;
        this.ui = ui;
        this.eeprom = eeprom;
    }

    /// <summary>Whether the field may be saved; also pushed to the control.</summary>
    public bool Enable
    {
        get { return m_Enable; }
        set
        {
            m_Enable = value;
            // With no control attached, only the flag is stored. The set handlers copy it to the
            // control on the next load.
            if (ui != null && ui.ctrl != null) ui.ctrl.Enabled = value;
        }
    }

    public bool Visible
    {
        get { return m_Visible; }
        set
        {
            m_Visible = value;
            if (ui != null && ui.ctrl != null) ui.ctrl.Visible = value;
        }
    }

    public void SetUI()
    {
        if (ui.setUI != null) ui.setUI(this);
    }

    public void SaveUI()
    {
        // Label, panel and group box bindings are built with no save handler, so SaveUI does
        // nothing for them and they only display.
        if (ui.saveUI != null) ui.saveUI(this);
    }
}

public class CfgData0 : CfgData
{
    public CfgData0(UICtrl ui, NVMem eeprom = null) : base(0, ui, eeprom) { }
    /// <summary>
    /// The protected constructor lets a subclass pass its own priority up the chain. For example,
    /// CfgData3 passes 3 through CfgData2, CfgData1 and CfgData0 to CfgData, so a CfgData3 is also
    /// an instance of each lower class.
    /// </summary>
    protected CfgData0(uint priority, UICtrl ui, NVMem eeprom) : base(priority, ui, eeprom) { }
}

public class CfgData1 : CfgData0
{
    public CfgData1(UICtrl ui, NVMem eeprom = null) : base(1, ui, eeprom) { }
    protected CfgData1(uint priority, UICtrl ui, NVMem eeprom) : base(priority, ui, eeprom) { }
}

public class CfgData2 : CfgData1
{
    public CfgData2(UICtrl ui, NVMem eeprom = null) : base(2, ui, eeprom) { }
    protected CfgData2(uint priority, UICtrl ui, NVMem eeprom) : base(priority, ui, eeprom) { }
}

public class CfgData3 : CfgData2
{
    public CfgData3(UICtrl ui, NVMem eeprom = null) : base(3, ui, eeprom) { }
    protected CfgData3(uint priority, UICtrl ui, NVMem eeprom) : base(priority, ui, eeprom) { }
}

public class CfgData4 : CfgData3
{
    public CfgData4(UICtrl ui, NVMem eeprom = null) : base(4, ui, eeprom) { }
    protected CfgData4(uint priority, UICtrl ui, NVMem eeprom) : base(priority, ui, eeprom) { }
}

public class CfgData5 : CfgData4
{
    public CfgData5(UICtrl ui, NVMem eeprom = null) : base(5, ui, eeprom) { }
    protected CfgData5(uint priority, UICtrl ui, NVMem eeprom) : base(priority, ui, eeprom) { }
}

public class CfgData6 : CfgData5
{
    public CfgData6(UICtrl ui, NVMem eeprom = null) : base(6, ui, eeprom) { }
    protected CfgData6(uint priority, UICtrl ui, NVMem eeprom) : base(priority, ui, eeprom) { }
}

public class CfgData7 : CfgData6
{
    public CfgData7(UICtrl ui, NVMem eeprom = null) : base(7, ui, eeprom) { }
    protected CfgData7(uint priority, UICtrl ui, NVMem eeprom) : base(priority, ui, eeprom) { }
}

public class CfgData8 : CfgData7
{
    public CfgData8(UICtrl ui, NVMem eeprom = null) : base(8, ui, eeprom) { }
    protected CfgData8(uint priority, UICtrl ui, NVMem eeprom) : base(priority, ui, eeprom) { }
}

public class CfgData9 : CfgData8
{
    /// <summary>
    /// With no protected constructor, CfgData9 ends the chain and always has priority 9.
    /// </summary>
    public CfgData9(UICtrl ui, NVMem eeprom = null) : base(9, ui, eeprom) { }
}

/// <summary>
/// A bound control with its load and save handlers; without handlers the control type's default
/// ones from Opts are used.
/// </summary>
public class UICtrl
{
    public Control ctrl;
    /// <summary>Handler data, kept exactly as passed (handlers unbox it).</summary>
    public object reserve;
    /// <summary>Combo handler struct whose static items / Index2Value fill the list.</summary>
    public Type itemsType;
    public Opt setUI;
    public Opt saveUI;

    public UICtrl(Control ctrl, Opt setUI, Opt saveUI)
    {
        this.ctrl = ctrl;
        this.setUI = setUI;
        this.saveUI = saveUI;
    }
}

public class UICtrl_TextBox : UICtrl
{
    public UICtrl_TextBox(TextBox ctrl, Opt setUICommand = null, Opt saveUICommand = null)
        : base(ctrl, setUICommand ?? Opts.SetUI_TextBox, saveUICommand ?? Opts.SaveUI_TextBox) { }
}

public class UICtrl_ComboBox : UICtrl
{
    public UICtrl_ComboBox(ComboBox ctrl, Type type) : this(ctrl, type, null, null) { }

    public UICtrl_ComboBox(ComboBox ctrl, Opt opt, Opt opt2) : this(ctrl, null, opt, opt2) { }

    /// <summary>
    /// Given only a type, both handlers are the Opts defaults, which read items and Index2Value
    /// from itemsType by reflection. For example, with typeof(Month) a stored 3 matches Index2Value
    /// entry 2, so "March" is selected.
    /// </summary>
    public UICtrl_ComboBox(ComboBox ctrl, Type type, Opt opt, Opt opt2)
        : base(ctrl, opt ?? Opts.SetUI_ComboBox, opt2 ?? Opts.SaveUI_ComboBox)
    {
        itemsType = type;
    }
}

public class UICtrl_CheckBox : UICtrl
{
    public UICtrl_CheckBox(CheckBox ctrl, object reserve, Opt setUICommand = null, Opt saveUICommand = null)
        : base(ctrl, setUICommand ?? Opts.SetUI_CheckBox, saveUICommand ?? Opts.SaveUI_CheckBox)
    {
        // reserve is the bit mask the check box handlers convert to a byte. With reserve 4, the
        // box is checked when bit 2 of the stored byte is set, and saving sets or clears only that
        // bit.
        this.reserve = reserve;
    }
}

public class UICtrl_RadioButton : UICtrl
{
    public UICtrl_RadioButton(RadioButton ctrl, int value, Opt setUICommand = null, Opt saveUICommand = null)
        : base(ctrl, setUICommand ?? Opts.SetUI_RadioButton, saveUICommand ?? Opts.SaveUI_RadioButton)
    {
        // The value stays a boxed int. CompareObj compares it as a number, so a stored byte 2
        // still checks the button whose value is 2.
        reserve = value;
    }
}

public class UICtrl_Label : UICtrl
{
    public UICtrl_Label(Label ctrl, Opt setUICommand = null) : base(ctrl, setUICommand ?? Opts.SetUI_Label, null) { }
}

public class UICtrl_Panel : UICtrl
{
    /// <summary>
    /// Panels and group boxes have no default handler. If setUICommand is null, SetUI does nothing
    /// for this binding.
    /// </summary>
    public UICtrl_Panel(Panel ctrl, Opt setUICommand) : base(ctrl, setUICommand, null) { }
}

public class UICtrl_GroupBox : UICtrl
{
    public UICtrl_GroupBox(GroupBox ctrl, Opt setUICommand) : base(ctrl, setUICommand, null) { }
}
