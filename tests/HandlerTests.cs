/*
 * Binds combo and check boxes to main-board fields with the set and save handler pairs the editor
 * uses, and checks the values they store, including two combos that share one byte and a check box
 * that changes its byte on load.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using M300DRALAVODll;
using M300DRALAVODll.ComboBoxData.ChannelSetup;
using M300DRALAVODll.ComboBoxData.SetpointRelay;
using M300DRALAVODll.CheckBoxData.UserManagement;
using Xunit;

public class HandlerTests
{
    /// <summary>
    /// Wraps a fresh combo and the given handler pair around element offset of the field.
    /// </summary>
    static CfgData Combo(Opt set, Opt save, E_NVMEM_M_FS_ID id, int offset)
    {
        return new CfgData5(new UICtrl_ComboBox(new ComboBox(), set, save), new MainNVMem(id, offset));
    }

    static int Stored(CfgData data)
    {
        return Convert.ToInt32(CUpdateBuffer.GetNvmemValue(data.eeprom));
    }

    [Fact]
    public void SetpointChannelAndMeasurementShareOneByte()
    {
        // The model type is static on TabForm1 and is set before any handler runs.
        TabForm1.m_ModelType = MODELTYPE.MODEL2_TYPE1;
        CfgData sig = Combo(Signal.SetUI_ComboBox, Signal.SaveUI_ComboBox, E_NVMEM_M_FS_ID.ID_FS_SP_MEAS, 2);
        CfgData meas = Combo(Meas.SetUI_ComboBox, Meas.SaveUI_ComboBox, E_NVMEM_M_FS_ID.ID_FS_SP_MEAS, 2);
        ComboBox sigBox = (ComboBox)sig.ui.ctrl, measBox = (ComboBox)meas.ui.ctrl;

        // A stored 6 shows channel "CH2" and measurement "M3".
        CUpdateBuffer.SetNvmemValue(sig.eeprom, 6);
        sig.SetUI();
        meas.SetUI();
        Assert.Equal("CH2", sigBox.SelectedItem);
        Assert.Equal("M3", measBox.SelectedItem);

        // Saved in bind order, the measurement must not bring back a channel set to None.
        sigBox.SelectedIndex = 0;
        sig.SaveUI();
        meas.SaveUI();
        // Channel index 0 stores 0xFF, and saving the measurement afterwards keeps it.
        Assert.Equal(0xFF, Stored(sig));

        sigBox.SelectedIndex = 1;
        sig.SaveUI();
        measBox.SelectedIndex = 4;
        meas.SaveUI();
        // Channel index 1 with measurement index 4 stores 3.
        Assert.Equal(3, Stored(sig));
    }

    [Fact]
    public void GreyedFavouriteIsShownAndKept()
    {
        var data = new CfgData2(new UICtrl_CheckBox(new CheckBox(), (byte)26, Favorite.SetUI_CheckDisableBox, Favorite.SaveUI_CheckBox),
            new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_FAV_MENUID, new NVMemOffset_Favorite(1)));
        int addr = data.eeprom.Address;
        byte[] main = CUpdateBuffer.GetInstance().EEPROMBuf[(int)BOARDINDEX.BOARDINDEX_MAIN];
        main[addr] = 4;
        // 26 is also the value given to the check box; after SetUI the box is checked and disabled
        // and this byte reads 0, and SaveUI writes 26 back.
        main[addr + 1] = 26;

        data.SetUI();
        Assert.True(((CheckBox)data.ui.ctrl).Checked);
        Assert.False(data.ui.ctrl.Enabled);
        Assert.Equal(0, main[addr + 1]);

        data.SaveUI();
        Assert.Equal(26, main[addr + 1]);
    }

    [Fact]
    public void EveryUnitTextSavesBackItsOwnUnit()
    {
        CfgData data = Combo(MeasurementUnit.SetUI_ComboBox, MeasurementUnit.SaveUI_ComboBox, E_NVMEM_M_FS_ID.ID_FS_MEAS_UNIT, 0);
        ComboBox box = (ComboBox)data.ui.ctrl;
        // Every unit text of g_UnitDict is listed, so each selection must save its own key.
        TabForm1.ComboBoxAddRange(box, Unit.g_UnitDict.Values.ToArray());
        foreach (var unit in Unit.g_UnitDict)
        {
            box.SelectedItem = unit.Value;
            data.SaveUI();
            Assert.Equal((int)unit.Key, Stored(data));
        }
    }
}
