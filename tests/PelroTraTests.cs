/*
 * Checks three model variants, LANVETIA, M400G2ISM and M400G2FF: field lookups by ID in each
 * variant's own tables, that its lookups can be filled only once, and that a remote EEPROM version
 * reaches the variant form shown at that moment and rebuilds its bound controls even when the call
 * comes from another thread.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Transmitter_Configuration_Tool;
using Xunit;

public class PelroTraTests
{
    [Fact]
    public void EachModelFindsAFieldAtThePageAndOffsetOfItsTableRow()
    {
        // Page 18, byte 51 in the tables of LANVETIA and M400G2ISM; the FF table has no such row.
        S_NVMEM_DATA_RES lan = PelroTra.LANVETIA.Model.GetInstance().GetNvmemDataRes(E_NVMEM_M_FS_ID.ID_FS_CLEAN_HOLD_TIME);
        S_NVMEM_DATA_RES ism = PelroTra.M400G2ISM.Model.GetInstance().GetNvmemDataRes(E_NVMEM_M_FS_ID.ID_FS_CLEAN_HOLD_TIME);
        Assert.Equal(new[] { 18, 51, 18, 51 }, new[] { lan.Page, lan.StartAddr, ism.Page, ism.StartAddr });
        // The FF table has no clean hold time row, so the lookup throws rather than returning
        // null.
        Assert.Throws<KeyNotFoundException>(() => PelroTra.M400G2FF.Model.GetInstance().GetNvmemDataRes(E_NVMEM_M_FS_ID.ID_FS_CLEAN_HOLD_TIME));

        // A sensor-board ID is looked up in the slave table; another type of ID finds nothing.
        S_NVMEM_DATA_RES ff = PelroTra.M400G2FF.Model.GetInstance().GetNvmemDataRes(E_NVMEM_S_FS_ID.ID_FS_SLAVEBOARD_SW_VER);
        Assert.Equal(new[] { 3, 0, 12 }, new[] { ff.Page, ff.StartAddr, ff.Length });
        // 0 is neither kind of field ID, and the result is null instead of an exception.
        Assert.Null(PelroTra.M400G2FF.Model.GetInstance().GetNvmemDataRes(0));
    }

    [Fact]
    public void FillingTheLookupsAgainListsEveryIdTwiceAndThrows()
    {
        // GetInstance has already filled each variant's lookups; filling them again adds every ID
        // a second time and throws ArgumentException.
        Assert.Throws<ArgumentException>(() => PelroTra.LANVETIA.Model.GetInstance().InitFSTable());
        Assert.Throws<ArgumentException>(() => PelroTra.M400G2FF.Model.GetInstance().InitFSTable());
        Assert.Throws<ArgumentException>(() => PelroTra.M400G2ISM.Model.GetInstance().InitFSTable());
    }

    [Fact]
    public void TheRemoteVersionCheckSetsTheVersionOfTheShownModelFormOnly()
    {
        M300DRALAVODll.TabForm1 editor = M300DRALAVODll.TabForm1.GetInstance();
        if (editor == null || editor.IsDisposed) editor = new M300DRALAVODll.TabForm1();
        // Creates the shared editor's window handle before the variant forms are shown.
        IntPtr handle = editor.Handle;
        var lan = PelroTra.LANVETIA.TabForm1.GetInstance();
        var ism = PelroTra.M400G2ISM.TabForm1.GetInstance();
        string supported;
        try
        {
            lan.Visible = true;
            // With the LANVETIA form shown, "V002" becomes its version; with M400G2ISM shown,
            // "V004" becomes its version; both calls return true.
            Assert.True(CUpdateEeprom.GetInstance().NVMem_IsCurrentNvMemSupportedFromRemoteInfo(out supported, "V002"));
            lan.Visible = false;
            ism.Visible = true;
            Assert.True(CUpdateEeprom.GetInstance().NVMem_IsCurrentNvMemSupportedFromRemoteInfo(out supported, "V004"));
        }
        finally
        {
            // Hides both forms again so later tests find neither shown.
            lan.Visible = ism.Visible = false;
        }
        Assert.Equal(PelroTra.LANVETIA.TabForm1.TRANSMITTER_EEPROM_VER.TEV_V002, PelroTra.LANVETIA.TabForm1.m_eTransmitterEepromVer);
        Assert.Equal(PelroTra.M400G2ISM.TabForm1.TRANSMITTER_EEPROM_VER.TEV_V004, PelroTra.M400G2ISM.TabForm1.m_eTransmitterEepromVer);
    }

    [Fact]
    public void TheRemoteEepromVersionRefillsTheBoundControlsFromTheWorkerThread()
    {
        PelroTra.LANVETIA.TabForm1 form = null;
        ComboBox customKey = new ComboBox();
        // Runs the version calls on a new thread and waits for it with Join, so each assertion
        // sees the finished result.
        Action<string> remoteVersion = ver =>
        {
            var worker = new Thread(() =>
            {
                form = PelroTra.LANVETIA.TabForm1.GetInstance();
                form.SetTransmitterEepromVer(ver);
                form.ResetUIForSpecificTEVer(ver);
            });
            worker.Start();
            worker.Join();
        };
        // The calls come from a worker thread, as the processor makes them.
        remoteVersion("V001");
        // The form is a singleton made by the first call; a test combo is bound into its m_UI_DATA
        // and removed in finally so other tests don't see it.
        form.m_UI_DATA.Add(customKey, new CfgData3(new UICtrl_ComboBox(customKey,
            new Opt(PelroTra.LANVETIA.ComboBoxData.CustomKey.Customkeytype.SetUI_ComboBox),
            new Opt(PelroTra.LANVETIA.ComboBoxData.CustomKey.Customkeytype.SaveUI_ComboBox)),
            new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_CUSTOMKEY_TYPE)));
        try
        {
            remoteVersion("V001");
            // Under V001 the custom key list lacks "Info"; after V003 the version is V003, the
            // list has "Info" and the form stays hidden.
            Assert.DoesNotContain("Info", customKey.Items.Cast<object>());
            remoteVersion("V003");
            Assert.Equal(PelroTra.LANVETIA.TabForm1.TRANSMITTER_EEPROM_VER.TEV_V003, PelroTra.LANVETIA.TabForm1.m_eTransmitterEepromVer);
            Assert.Contains("Info", customKey.Items.Cast<object>());
            Assert.False(form.Visible);
        }
        finally
        {
            form.m_UI_DATA.Remove(customKey);
        }
    }
}
