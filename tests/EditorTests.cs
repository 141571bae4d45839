/*
 * Fills the shared image with a few known values, binds the singleton editor to it and drives it
 * as a user would: typing into controls, firing a private Leave handler by reflection, switching
 * the EEPROM version and picking combo items. Each test starts from LoadEditor, which clears every
 * board first, so the fields a test checks hold only what it or LoadEditor wrote.
 */
using System;
using System.Reflection;
using M300DRALAVODll;
using Xunit;

/// <summary>
/// The editor bound to the shared image, driven through its own hooks and handlers.
/// </summary>
public class EditorTests
{
    internal static TabForm1 LoadEditor()
    {
        CUpdateBuffer buffer = CUpdateBuffer.GetInstance();
        // Clears each board's array in place rather than replacing it.
        foreach (byte[] board in buffer.EEPROMBuf) Array.Clear(board, 0, board.Length);
        // A main window closed by another test takes its editor with it.
        TabForm1 editor = TabForm1.GetInstance();
        if (editor == null || editor.IsDisposed) editor = new TabForm1();
        CUpdateBuffer.SetNvmemValue(new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_TRANSMITTER_PN), "30280772");
        CUpdateBuffer.SetNvmemValue(new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_CHAN_DESC, 0, true), "TANK1");
        CUpdateBuffer.SetNvmemValue(new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_BACKLIGHT), 1);
        CUpdateBuffer.SetNvmemValue(new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_PID_PULSE_LENGTH), 30);
        // Backlight intensities of 0 are out of range: the editor would warn about them while loading.
        CUpdateBuffer.SetNvmemValue(new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_BACKLIGHT_MAX), 32);
        CUpdateBuffer.SetNvmemValue(new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_BACKLIGHT_DIM), 1);
        // Refills the bound controls from the values just written.
        ChannelForm.ChanAttr_SetUI();
        return editor;
    }

    [Fact]
    public void EditorShowsTheImageAndWritesAChangeBackWithItsPageCrc()
    {
        TabForm1 editor = LoadEditor();
        Assert.Equal("TANK1", editor.ch1Name.Text);
        Assert.Equal("Auto Dim", editor.backLight.SelectedItem);

        editor.ch1Name.Text = "PUMP2";
        ChannelForm.ChanAttr_SaveUI();

        Assert.Equal("PUMP2", CUpdateBuffer.GetNvmemValue(new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_CHAN_DESC, 0, true)));
        byte[] main = CUpdateBuffer.GetInstance().EEPROMBuf[0];
        // The page CRC covers the first 254 bytes of the field's page and sits in its last two,
        // high byte first; ChanAttr_SaveUI is expected to refresh it after storing the new name.
        int page = (int)Model.GetInstance().NVMem_Main_FS_Table[E_NVMEM_M_FS_ID.ID_FS_CHAN_DESC].Page;
        byte[] data = new byte[254];
        Array.Copy(main, page * 256, data, 0, 254);
        ushort crc = CUpdateBuffer.CRC_GetCRC16_CCITT(ref data, 254);
        Assert.Equal(crc, (main[page * 256 + 254] << 8) + main[page * 256 + 255]);
    }

    [Fact]
    public void PulseLengthOutsideItsRangeLeavesTheImageUnchanged()
    {
        TabForm1 editor = LoadEditor();
        // The handler is private, so the test calls it by reflection as the Leave event would.
        MethodInfo leave = typeof(TabForm1).GetMethod("pid1PulseLength_Leave", BindingFlags.NonPublic | BindingFlags.Instance);
        byte[] before = (byte[])CUpdateBuffer.GetInstance().EEPROMBuf[0].Clone();

        // 700 is refused: the image must stay byte-for-byte equal and the box falls back to the
        // stored 30. 45 is then accepted and stored.
        editor.pid1PulseLength.Text = "700";
        leave.Invoke(editor, new object[] { editor.pid1PulseLength, EventArgs.Empty });

        Assert.Equal(before, CUpdateBuffer.GetInstance().EEPROMBuf[0]);
        Assert.Equal("30", editor.pid1PulseLength.Text);

        editor.pid1PulseLength.Text = "45";
        leave.Invoke(editor, new object[] { editor.pid1PulseLength, EventArgs.Empty });
        Assert.Equal(45f, Convert.ToSingle(CUpdateBuffer.GetNvmemValue(new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_PID_PULSE_LENGTH))));
    }

    [Fact]
    public void CleanHoldTimeIsShownFromEepromVersionV003On()
    {
        TabForm1 editor = LoadEditor();
        // Reading Handle creates the form's window handle before the version is switched.
        IntPtr handle = editor.Handle;

        editor.SetTransmitterEepromVer("V002");
        editor.ResetUIForSpecificTEVer("V002");
        // Version and UI reset are called as a pair; the clean hold time binding is hidden for
        // V002 and shown for V003.
        Assert.False(editor.m_UI_DATA[editor.cleanHoldTime].Visible);

        editor.SetTransmitterEepromVer("V003");
        editor.ResetUIForSpecificTEVer("V003");
        Assert.True(editor.m_UI_DATA[editor.cleanHoldTime].Visible);
    }

    [Fact]
    public void LinesToPrintEnableTheirChannelAndMeasurementBoxes()
    {
        TabForm1 editor = LoadEditor();
        editor.RS485Mode.SelectedIndex = 1;
        editor.RS485LineToPrint.SelectedIndex = 2;

        Assert.True(editor.RS485Line3Ch.Enabled && editor.RS484Line3M.Enabled);
        Assert.False(editor.RS485Line4Ch.Enabled || editor.RS484Line4M.Enabled);
    }

    [Fact]
    public void AnOutputSetToNoneTakesAMeasurementOfTheFirstChannelAgain()
    {
        TabForm1 editor = LoadEditor();
        // A stored 0xFF is shown as "None"; picking "M2" then stores 1.
        CUpdateBuffer.SetNvmemValue(new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_AOUT_MEAS), (byte)0xFF);
        ChannelForm.ChanAttr_SetUI();
        Assert.Equal("None", editor.a1Measure.SelectedItem);

        editor.a1Measure.SelectedItem = "M2";
        ChannelForm.ChanAttr_SaveUI();

        Assert.Equal(1, Convert.ToInt32(CUpdateBuffer.GetNvmemValue(new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_AOUT_MEAS))));
    }

    [Fact]
    public void AZeroProcessPressureIsShownAsZero()
    {
        MainNVMem pressure = new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_O2_PROC_PRESS, new NVMemOffset_Paremeter(SLAVEBOARD.SLAVE1));
        TabForm1 editor = LoadEditor();
        // Channel 1's sensor is set to O2HI before the process pressure of sensor board 1 is
        // written and shown.
        CUpdateBuffer.SetNvmemValue(BOARDINDEX.BOARDINDEX_MAIN, E_NVMEM_M_FS_ID.ID_FS_CHAN_SENSOR, 0, (byte)E_SENSOR_TYPE.SENSOR_TYPE_O2HI);
        CUpdateBuffer.SetNvmemValue(pressure, 5f);
        ChannelForm.ChanAttr_SetUI();
        Assert.Equal("5", editor.ch1ProcEdit.Text);

        CUpdateBuffer.SetNvmemValue(pressure, 0f);
        ChannelForm.ChanAttr_SetUI();

        // A stored 0 must appear as "0", not stay at the earlier "5".
        Assert.Equal("0", editor.ch1ProcEdit.Text);
    }
}
