/*
 * Loads the editor with a chosen sensor type for channel 1 and a pulse length, then checks that
 * choosing a sensor type in the form stores it and changes the units the mode list offers, and
 * that a second load replaces the values shown from the first.
 */
using System;
using System.Linq;
using M300DRALAVODll;
using Xunit;

/// <summary>
/// The editor's channel forms: a sensor type chosen there is stored and reloads what depends on it.
/// </summary>
public class DesignerTests
{
    private static TabForm1 LoadEditor(E_SENSOR_TYPE channel1Sensor, float pulseLength)
    {
        TabForm1 editor = EditorTests.LoadEditor();
        // These values are written after EditorTests.LoadEditor has already filled the controls,
        // so ChanAttr_SetUI runs again to show them.
        CUpdateBuffer.SetNvmemValue(BOARDINDEX.BOARDINDEX_MAIN, E_NVMEM_M_FS_ID.ID_FS_CHAN_SENSOR, 0, (byte)channel1Sensor);
        CUpdateBuffer.SetNvmemValue(new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_PID_PULSE_LENGTH), pulseLength);
        ChannelForm.ChanAttr_SetUI();
        return editor;
    }

    [Fact]
    public void ChosenSensorTypeIsStoredAndItsUnitsOffered()
    {
        ChannelForm channel = LoadEditor(E_SENSOR_TYPE.SENSOR_TYPE_O3, 30).chan1Analogfrm;
        Assert.Equal("O3", channel.comboCh1SensorType.Text);
        // O3 offers no "pH" mode; after "pH/ORP" is picked, the stored type is SENSOR_TYPE_PH and
        // "pH" is offered.
        Assert.DoesNotContain("pH", channel.ch1m1Mode.Items.Cast<object>());

        channel.comboCh1SensorType.SelectedItem = "pH/ORP";

        Assert.Equal((int)E_SENSOR_TYPE.SENSOR_TYPE_PH,
            Convert.ToInt32(CUpdateBuffer.GetNvmemValue(new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_CHAN_SENSOR, 0))));
        Assert.Contains("pH", channel.ch1m1Mode.Items.Cast<object>());
    }

    [Fact]
    public void LoadingAnotherImageKeepsItsValues()
    {
        LoadEditor(E_SENSOR_TYPE.SENSOR_TYPE_PH, 30);
        TabForm1 editor = LoadEditor(E_SENSOR_TYPE.SENSOR_TYPE_O3, 40);

        // Shows 40 from the second load, not 30 from the first.
        Assert.Equal("40", editor.pid1PulseLength.Text);
        Assert.Equal(40f, Convert.ToSingle(CUpdateBuffer.GetNvmemValue(new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_PID_PULSE_LENGTH))));
    }
}
