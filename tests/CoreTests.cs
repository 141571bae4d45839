/*
 * Binds single controls to fields of the shared main-board image through the CfgData wrappers and
 * checks both directions: SaveUI writes the control's value at the bytes the layout gives, and
 * SetUI reads those bytes back into the control. The image is a process-wide singleton, so each
 * test first sets or clears the bytes it asserts on rather than relying on what earlier tests left
 * there.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

public class CoreTests
{
    /// <summary>
    /// The main board's bytes in the shared buffer, read fresh on each use; tests write raw values
    /// here and compare them with what the bindings wrote.
    /// </summary>
    private static byte[] Main => CUpdateBuffer.GetInstance().EEPROMBuf[(int)BOARDINDEX.BOARDINDEX_MAIN];

    // A text box bound as the editor binds it: the text is saved at the bytes the layout gives
    // (page * 256 + start + element), and loaded back unchanged.
    [Theory]
    [InlineData(E_NVMEM_M_FS_ID.ID_FS_BACKLIGHT, 0, "2", 19 * 256 + 13, new byte[] { 2 }, typeof(byte))]
    [InlineData(E_NVMEM_M_FS_ID.ID_FS_PRINTER_TIME, 0, "1440", 18 * 256 + 36, new byte[] { 0xA0, 0x05 }, typeof(ushort))]
    [InlineData(E_NVMEM_M_FS_ID.ID_FS_BACKLIGHT_TIME, 0, "70000", 19 * 256 + 14, new byte[] { 0x70, 0x11, 0x01, 0x00 }, typeof(uint))]
    [InlineData(E_NVMEM_M_FS_ID.ID_FS_TEMPCFG_TEMPVAL, 1, "25.5", 8 * 256 + 2 + 4, new byte[] { 0x00, 0x00, 0xCC, 0x41 }, typeof(float))]
    [InlineData(E_NVMEM_M_FS_ID.ID_FS_TAG, 0, "TANK-7", 19 * 256, new byte[] { (byte)'T', (byte)'A', (byte)'N', (byte)'K', (byte)'-', (byte)'7', 0 }, typeof(string))]
    public void TextBoxSavesEachDataTypeAtItsBytesAndLoadsItBack(E_NVMEM_M_FS_ID id, int offset, string text, int addr, byte[] bytes, Type boxed)
    {
        // Zeroes the span first so the byte comparison only passes if SaveUI itself wrote the
        // value. Little-endian traces: 1440 is 0x05A0, stored A0 05; 70000 is 0x00011170, stored
        // 70 11 01 00; 25.5 as an IEEE single is 0x41CC0000, stored 00 00 CC 41, four bytes past
        // start 2 because it is element 1.
        Array.Clear(Main, addr, bytes.Length + 1);
        var saved = new CfgData5(new UICtrl_TextBox(new TextBox { Text = text }), new MainNVMem(id, offset));
        saved.SaveUI();

        Assert.Equal(bytes, Main.Skip(addr).Take(bytes.Length).ToArray());
        // The value read back is boxed as the field's own type, the one each row lists.
        Assert.IsType(boxed, CUpdateBuffer.GetNvmemValue(saved.eeprom));
        var loaded = new CfgData5(new UICtrl_TextBox(new TextBox()), new MainNVMem(id, offset));
        loaded.SetUI();
        Assert.Equal(text, loaded.ui.ctrl.Text);
    }

    [Fact]
    public void ComboMapsStoredValueToItemAndSelectionBack()
    {
        var combo = new ComboBox();
        var data = new CfgData2(new UICtrl_ComboBox(combo, typeof(M300DRALAVODll.ComboBoxData.Display.BackLightMode)),
            new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_BACKLIGHT));
        // The same byte as the backlight row of the theory above: page 19, start 13.
        Main[19 * 256 + 13] = 1;

        data.SetUI();
        // A stored 1 selects "Auto Dim"; choosing index 0 then saves 0.
        Assert.Equal("Auto Dim", combo.SelectedItem);

        combo.SelectedIndex = 0;
        data.SaveUI();
        Assert.Equal(0, Main[19 * 256 + 13]);
    }

    // A stored value the list has no entry for selects nothing, and saving then keeps it.
    [Fact]
    public void ComboLeavesUnknownStoredValueAlone()
    {
        var combo = new ComboBox();
        var data = new CfgData2(new UICtrl_ComboBox(combo, typeof(M300DRALAVODll.ComboBoxData.Display.BackLightMode)),
            new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_BACKLIGHT));
        Main[19 * 256 + 13] = 7;

        data.SetUI();
        data.SaveUI();

        // A stored 7 has no item, so nothing is selected, and SaveUI must leave the 7 rather than
        // write the empty selection.
        Assert.Equal(-1, combo.SelectedIndex);
        Assert.Equal(7, Main[19 * 256 + 13]);
    }

    // The part number is shown cut at its NUL, and a read-only field refuses writes.
    [Fact]
    public void ReadOnlyLabelShowsTextAndIsNotWritten()
    {
        byte[] pn = { (byte)'3', (byte)'0', (byte)'2', (byte)'8', (byte)'0', (byte)'7', (byte)'7', (byte)'0', 0 };
        Array.Copy(pn, 0, Main, 60, pn.Length);
        // Nine bytes, the eight digits and a NUL; the label must show only the eight digits.
        var data = new CfgData0(new UICtrl_Label(new Label()), new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_TRANSMITTER_PN, isOnlyRead: true));

        data.SetUI();
        CUpdateBuffer.SetNvmemValue(data.eeprom, "99999999");

        Assert.Equal("30280770", data.ui.ctrl.Text);
        Assert.Equal(pn, Main.Skip(60).Take(pn.Length).ToArray());
    }

    // A relay's delay box writes the element of the relay the channel's alarm names; with no relay
    // (None) it writes nothing.
    [Fact]
    public void RelayDelayFollowsTheAlarmRelayAndNoneWritesNothing()
    {
        var relay = new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_ISM_ALARM_RELAY, 0);
        var delays = new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_RELAY_DELAY);
        var data = new CfgData2(new UICtrl_TextBox(new TextBox { Text = "9" }), new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_RELAY_DELAY,
            new NVMemOffset_Relay(BOARDINDEX.BOARDINDEX_SLAVE1, E_NVMEM_M_FS_ID.ID_FS_ISM_ALARM_RELAY)));
        // Twenty bytes starting four before the row's first element; the None case checks that
        // none of them changed.
        int start = delays.Address - 4;
        Array.Clear(Main, start, 4 * 5);

        CUpdateBuffer.SetNvmemValue(relay, (byte)3);
        data.SaveUI();
        // Relay 3 lands in element 2 of the delay row.
        Assert.Equal(9, Convert.ToInt32(CUpdateBuffer.GetNvmemValue(new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_RELAY_DELAY, 2))));

        CUpdateBuffer.SetNvmemValue(relay, (byte)0);
        Array.Clear(Main, start, 4 * 5);
        data.SaveUI();
        Assert.All(Main.Skip(start).Take(4 * 5), b => Assert.Equal(0, b));
    }
}
