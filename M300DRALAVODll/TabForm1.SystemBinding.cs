/*
 * Pairs each control on the system tab with a non-volatile memory field and hands each pair to
 * DataBind, one at a time in a fixed order. Identity fields of the transmitter, the main board and
 * two drive boards go to labels marked isOnlyRead. Language and daylight-saving settings go to
 * combo boxes whose memory fields are built without that argument. Main-board fields use MainNVMem
 * with an E_NVMEM_M_FS_ID, and drive-board fields use NVMem with an E_NVMEM_S_FS_ID plus a
 * BOARDINDEX.
 */
using System.Windows.Forms;

namespace M300DRALAVODll
{
    public partial class TabForm1
    {
        /// <summary>
        /// A new CfgData object is created for every pair on each call, and none is kept here;
        /// DataBind is the only place each one goes.
        /// </summary>
        void BindUIData_System()
        {
            // TxModel                              => BOARDINDEX_MAINBOARD   EMfsiTransMitterPn 
            var data = new CfgData0(new UICtrl_Label(transMitterModel, LabelData.System.Model.SetUI_Label), new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_TRANSMITTER_PN, isOnlyRead: true));
            // Because of var, data is typed CfgData0, so the later CfgData1 and CfgData2
            // assignments compile only because those types convert implicitly to CfgData0. Only
            // this label gets a LabelData setter; every other label uses the one-argument
            // UICtrl_Label constructor.
            DataBind(data); 

            // Meter PN                             => BOARDINDEX_MAINBOARD   EMfsiTransMitterPn 
            data = new CfgData0(new UICtrl_Label(meterPN), new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_TRANSMITTER_PN, isOnlyRead: true));
            // Reads the same ID_FS_TRANSMITTER_PN field as the model label above, so two controls
            // are bound to one memory field, differing only by the model label's setter.
            DataBind(data);

            // Meter SN                             => BOARDINDEX_MAINBOARD   EMfsiTransmitterSerialNum 
            data = new CfgData0(new UICtrl_Label(meterSN), new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_TRANSMITTER_SN, isOnlyRead: true));
            DataBind(data);

            // Main Board PN                        => BOARDINDEX_MAINBOARD   EMfsiMainBoardPn 
            data = new CfgData1(new UICtrl_Label(mbPN), new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_MAINBOARD_PN, isOnlyRead: true));
            // From here on the pairs are wrapped in CfgData1 instead of CfgData0; the serial
            // number above is the last CfgData0 pair.
            DataBind(data);

            // Main Board SN                        => BOARDINDEX_MAINBOARD   EMfsiMainBoardSerialNum 
            data = new CfgData1(new UICtrl_Label(mbSN), new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_MAINBOARD_SN, isOnlyRead: true));
            DataBind(data);

            // Main Board HW                        => BOARDINDEX_MAINBOARD   EMfsiMainBoardHwVer 
            data = new CfgData1(new UICtrl_Label(mbHW), new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_MAINBOARD_HW_VER, isOnlyRead: true));
            DataBind(data);

            // Main Board SW                        => BOARDINDEX_MAINBOARD   EMfsiMainBoardSwVer 
            data = new CfgData1(new UICtrl_Label(mbSW), new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_MAINBOARD_SW_VER, isOnlyRead: true));
            DataBind(data);

            // Drive Board 1 PN                     => BOARDINDEX_SLAVE1      EMfsiSlaveBoardPn 
            data = new CfgData1(new UICtrl_Label(db1PN), new NVMem(E_NVMEM_S_FS_ID.ID_FS_SLAVEBOARD_PN, BOARDINDEX.BOARDINDEX_SLAVE1, isOnlyRead: true));
            // The same E_NVMEM_S_FS_ID values are reused for both drive boards, so
            // BOARDINDEX_SLAVE1 here versus BOARDINDEX_SLAVE2 below is all that tells the two
            // boards' fields apart.
            DataBind(data);

            // Drive Board 1 SN                     => BOARDINDEX_SLAVE1      EMfsiSlaveBoardSerial 
            data = new CfgData1(new UICtrl_Label(db1SN), new NVMem(E_NVMEM_S_FS_ID.ID_FS_SLAVEBOARD_SN, BOARDINDEX.BOARDINDEX_SLAVE1, isOnlyRead: true));
            DataBind(data);

            // Drive Board 1 HW                     => BOARDINDEX_SLAVE1      EMfsiSlaveBoardHwVer 
            data = new CfgData1(new UICtrl_Label(db1HW), new NVMem(E_NVMEM_S_FS_ID.ID_FS_SLAVEBOARD_HW_VER, BOARDINDEX.BOARDINDEX_SLAVE1, isOnlyRead: true));
            DataBind(data);

            // Drive Board 1 SW                     => BOARDINDEX_SLAVE1      EMfsiSlaveBoardSwVer 
            data = new CfgData1(new UICtrl_Label(db1SW), new NVMem(E_NVMEM_S_FS_ID.ID_FS_SLAVEBOARD_SW_VER, BOARDINDEX.BOARDINDEX_SLAVE1, isOnlyRead: true));
            DataBind(data);

            // Drive Board 2 PN                     => BOARDINDEX_SLAVE2      EMfsiSlaveBoardPn 
            data = new CfgData1(new UICtrl_Label(db2PN), new NVMem(E_NVMEM_S_FS_ID.ID_FS_SLAVEBOARD_PN, BOARDINDEX.BOARDINDEX_SLAVE2, isOnlyRead: true));
            DataBind(data);

            // Drive Board 2 SN                     => BOARDINDEX_SLAVE2      EMfsiSlaveBoardSerial 
            data = new CfgData1(new UICtrl_Label(db2SN), new NVMem(E_NVMEM_S_FS_ID.ID_FS_SLAVEBOARD_SN, BOARDINDEX.BOARDINDEX_SLAVE2, isOnlyRead: true));
            DataBind(data);

            // Drive Board 2 HW                     => BOARDINDEX_SLAVE2      EMfsiSlaveBoardHwVer 
            data = new CfgData1(new UICtrl_Label(db2HW), new NVMem(E_NVMEM_S_FS_ID.ID_FS_SLAVEBOARD_HW_VER, BOARDINDEX.BOARDINDEX_SLAVE2, isOnlyRead: true));
            DataBind(data);

            // Drive Board 2 SW                     => BOARDINDEX_SLAVE2      EMfsiSlaveBoardSwVer 
            data = new CfgData1(new UICtrl_Label(db2SW), new NVMem(E_NVMEM_S_FS_ID.ID_FS_SLAVEBOARD_SW_VER, BOARDINDEX.BOARDINDEX_SLAVE2, isOnlyRead: true));
            DataBind(data);

            // Language                             => BOARDINDEX_MAINBOARD   EMfsiLanguage 
            data = new CfgData1(new UICtrl_ComboBox(language, typeof(ComboBoxData.System.Language)), new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_SYSTEM_LANGUAGE));
            // First pair built without isOnlyRead, so MainNVMem's default for it applies; the
            // combo box is paired with a type from ComboBoxData.System.
            DataBind(data);

            // Summer Month                         => BOARDINDEX_MAINBOARD   EMfsiSummerMonth 
            data = new CfgData1(new UICtrl_ComboBox(sMonth, typeof(ComboBoxData.System.Month)), new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_SUMMERMONTH));
            // Summer and winter dates share the Month and Day types, so both month boxes use one
            // type and both day boxes another.
            DataBind(data);

            // Summer Day                           => BOARDINDEX_MAINBOARD   EMfsiSummerDay 
            data = new CfgData1(new UICtrl_ComboBox(sDay, typeof(ComboBoxData.System.Day)), new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_SUMMERDAY));
            DataBind(data);

            // Winter Month                         => BOARDINDEX_MAINBOARD   EMfsiWinterMonth 
            data = new CfgData1(new UICtrl_ComboBox(wMonth, typeof(ComboBoxData.System.Month)), new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_WINTERMONTH));
            DataBind(data);

            // Winter Day                           => BOARDINDEX_MAINBOARD   EMfsiWinterDay 
            data = new CfgData2(new UICtrl_ComboBox(wDay, typeof(ComboBoxData.System.Day)), new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_WINTERDAY));
            // Winter day switches to CfgData2 while the other three date fields stay on CfgData1.
            DataBind(data);

            // Shift Hour                           => BOARDINDEX_MAINBOARD   EMfsiHourShift 
            data = new CfgData2(new UICtrl_ComboBox(shiftHour, typeof(ComboBoxData.System.Hour)), new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_TIMESHIFT));
            // Last pair bound, also CfgData2, linking ID_FS_TIMESHIFT to the Hour type.
            DataBind(data);
        }
    }
}
