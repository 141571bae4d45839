#pragma warning disable 1591

namespace M300DRALAVODll
{
    using System.Windows.Forms;
    
    
    public partial class TabForm1 : System.Windows.Forms.Form
    {
        
        /// <summary>
        /// These controls are public and carry no XML comments; warning 1591 is disabled around
        /// this file for them.
        /// </summary>
        public System.Windows.Forms.TextBox ch1IP;
        
        public System.Windows.Forms.TextBox ch2IP;
        
        public System.Windows.Forms.TextBox ch1STC;
        
        public System.Windows.Forms.TextBox ch2STC;
        
        public System.Windows.Forms.TextBox ch2DoHumidity;
        
        public System.Windows.Forms.TextBox ch1DoHumidity;
        
        public System.Windows.Forms.TextBox ch2ProcEdit;
        
        public System.Windows.Forms.TextBox ch1ProcEdit;
        
        public System.Windows.Forms.TextBox ch1Salinity;
        
        public System.Windows.Forms.TextBox ch2CalPressure;
        
        public System.Windows.Forms.TextBox ch1CalPressure;
        
        public System.Windows.Forms.TextBox ch2Salinity;
        
        public System.Windows.Forms.TextBox ch1STCtemp;
        
        public System.Windows.Forms.TextBox ch2STCtemp;
        
        public System.Windows.Forms.ComboBox ch2phBuffer;
        
        public System.Windows.Forms.ComboBox ch1phBuffer;
        
        public System.Windows.Forms.ComboBox ch2Stability;
        
        public System.Windows.Forms.ComboBox ch1Stability;
        
        public System.Windows.Forms.ComboBox ch2CalPressureUnit;
        
        public System.Windows.Forms.ComboBox ch1CalPressureUnit;
        
        public System.Windows.Forms.ComboBox ch1ProcPressureUnit;
        
        public System.Windows.Forms.ComboBox ch2ProcPressureUnit;
        
        public System.Windows.Forms.ComboBox ch1ProcPressure;
        
        public System.Windows.Forms.ComboBox ch2ProcPressure;
        
        public System.Windows.Forms.ComboBox ch2ProcCalPress;
        
        public System.Windows.Forms.ComboBox ch1ProcCalPress;
        
        public System.Windows.Forms.ComboBox ch1DoStability;
        
        public System.Windows.Forms.ComboBox ch2DoStability;
        
        public System.Windows.Forms.ComboBox ch2m4Comp;
        
        public System.Windows.Forms.ComboBox ch2m3Comp;
        
        public System.Windows.Forms.ComboBox ch2m2Comp;
        
        public System.Windows.Forms.ComboBox ch2m1Comp;
        
        public System.Windows.Forms.TextBox ch2m4Linear25;
        
        public System.Windows.Forms.TextBox ch2m3Linear25;
        
        public System.Windows.Forms.TextBox ch2m2Linear25;
        
        public System.Windows.Forms.TextBox ch2m1Linear25;
        
        public System.Windows.Forms.TextBox ch2m4Linear;
        
        public System.Windows.Forms.TextBox ch2m3Linear;
        
        public System.Windows.Forms.TextBox ch2m2Linear;
        
        public System.Windows.Forms.TextBox ch2m1Linear;
        
        public System.Windows.Forms.ComboBox ch1m4Comp;
        
        public System.Windows.Forms.ComboBox ch1m3Comp;
        
        public System.Windows.Forms.ComboBox ch1m2Comp;
        
        public System.Windows.Forms.ComboBox ch1m1Comp;
        
        public System.Windows.Forms.TextBox ch1m4Linear25;
        
        public System.Windows.Forms.TextBox ch1m3Linear25;
        
        public System.Windows.Forms.TextBox ch1m2Linear25;
        
        public System.Windows.Forms.TextBox ch1m1Linear25;
        
        public System.Windows.Forms.TextBox ch1m4Linear;
        
        public System.Windows.Forms.TextBox ch1m3Linear;
        
        public System.Windows.Forms.TextBox ch1m2Linear;
        
        public System.Windows.Forms.TextBox ch1m1Linear;


        private Label ch1Labelphip;

        private Label ch2Labelphip;

        public ComboBox ch1OrpStability;

        public ComboBox ch2OrpStability;

        #region 绑定全局参数
        /// <summary>
        /// Each entry binds one control to an NVMem field, chosen by an E_NVMEM_M_FS_ID and an
        /// offset, and DataBind registers it. Paired entries differ only in the channel: SLAVE1 for
        /// the ch1 controls and SLAVE2 for the ch2 controls.
        /// </summary>
        private void BindUIData_Paremeter()
        {
            // Channel 1 compensation for measurements 1 to 4 sits at offsets 0 to 3 of
            // ID_FS_COND_COMP.
            CfgData cfg = new CfgData7(new UICtrl_ComboBox(ch1m1Comp,
                                                new Opt(ComboBoxData.Paremeter.Compensation.SetUI_ComboBox),
                                                new Opt(ComboBoxData.Paremeter.Compensation.SaveUI_ComboBox)),
                                                new MainNVMem(
                                                    E_NVMEM_M_FS_ID.ID_FS_COND_COMP,
                                                    new NVMemOffset(0)));
            DataBind(cfg);
            cfg = new CfgData7(new UICtrl_ComboBox(ch1m2Comp,
                                    new Opt(ComboBoxData.Paremeter.Compensation.SetUI_ComboBox),
                                    new Opt(ComboBoxData.Paremeter.Compensation.SaveUI_ComboBox)),
                                    new MainNVMem(
                                        E_NVMEM_M_FS_ID.ID_FS_COND_COMP,
                                        new NVMemOffset(1)));
            DataBind(cfg);
            cfg = new CfgData7(new UICtrl_ComboBox(ch1m3Comp,
                                    new Opt(ComboBoxData.Paremeter.Compensation.SetUI_ComboBox),
                                    new Opt(ComboBoxData.Paremeter.Compensation.SaveUI_ComboBox)),
                                    new MainNVMem(
                                        E_NVMEM_M_FS_ID.ID_FS_COND_COMP,
                                        new NVMemOffset(2)));
            DataBind(cfg);
            cfg = new CfgData7(new UICtrl_ComboBox(ch1m4Comp,
                                    new Opt(ComboBoxData.Paremeter.Compensation.SetUI_ComboBox),
                                    new Opt(ComboBoxData.Paremeter.Compensation.SaveUI_ComboBox)),
                                    new MainNVMem(
                                        E_NVMEM_M_FS_ID.ID_FS_COND_COMP,
                                        new NVMemOffset(3)));
            DataBind(cfg);

            // The linear coefficients use an offset computed from channel and measurement instead
            // of a fixed number.
            cfg = new CfgData9(new UICtrl_TextBox(ch1m1Linear), new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_COND_LINEAR_20_COEF, new NVMemOffset_Paremeter_Linear(SLAVEBOARD.SLAVE1, E_MEAID.M_01)));
            // Enable is set on the new object before DataBind, so the entry is registered
            // disabled. Set after the next assignment to cfg, it would change the next entry
            // instead.
            cfg.Enable = false;
            DataBind(cfg);
            cfg = new CfgData9(new UICtrl_TextBox(ch1m2Linear), new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_COND_LINEAR_20_COEF, new NVMemOffset_Paremeter_Linear(SLAVEBOARD.SLAVE1, E_MEAID.M_02)));
            cfg.Enable = false;
            DataBind(cfg);
            cfg = new CfgData9(new UICtrl_TextBox(ch1m3Linear), new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_COND_LINEAR_20_COEF, new NVMemOffset_Paremeter_Linear(SLAVEBOARD.SLAVE1, E_MEAID.M_03)));
            cfg.Enable = false;
            cfg.Enable = false;
            DataBind(cfg);
            cfg = new CfgData9(new UICtrl_TextBox(ch1m4Linear), new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_COND_LINEAR_20_COEF, new NVMemOffset_Paremeter_Linear(SLAVEBOARD.SLAVE1, E_MEAID.M_04)));
            cfg.Enable = false;
            DataBind(cfg);

            // Second coefficient table, with the same channel and measurement offsets as the table
            // above, and also registered disabled.
            cfg = new CfgData9(new UICtrl_TextBox(ch1m1Linear25), new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_COND_LINEAR_25_COEF, new NVMemOffset_Paremeter_Linear(SLAVEBOARD.SLAVE1, E_MEAID.M_01)));
            cfg.Enable = false;
            DataBind(cfg);
            cfg = new CfgData9(new UICtrl_TextBox(ch1m2Linear25), new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_COND_LINEAR_25_COEF, new NVMemOffset_Paremeter_Linear(SLAVEBOARD.SLAVE1, E_MEAID.M_02)));
            cfg.Enable = false;
            DataBind(cfg);
            cfg = new CfgData9(new UICtrl_TextBox(ch1m3Linear25), new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_COND_LINEAR_25_COEF, new NVMemOffset_Paremeter_Linear(SLAVEBOARD.SLAVE1, E_MEAID.M_03)));
            cfg.Enable = false;
            DataBind(cfg);
            cfg = new CfgData9(new UICtrl_TextBox(ch1m4Linear25), new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_COND_LINEAR_25_COEF, new NVMemOffset_Paremeter_Linear(SLAVEBOARD.SLAVE1, E_MEAID.M_04)));
            cfg.Enable = false;
            DataBind(cfg);

            // Channel 2 starts eight entries after channel 1: ch2m3Comp is at 8 + 2 = 10. Offsets
            // 4 to 7 are not bound here.
            cfg = new CfgData7(new UICtrl_ComboBox(ch2m1Comp,
                                      new Opt(ComboBoxData.Paremeter.Compensation.SetUI_ComboBox),
                                      new Opt(ComboBoxData.Paremeter.Compensation.SaveUI_ComboBox)),
                                      new MainNVMem(
                                          E_NVMEM_M_FS_ID.ID_FS_COND_COMP,
                                          new NVMemOffset(8)));
            DataBind(cfg);
            cfg = new CfgData7(new UICtrl_ComboBox(ch2m2Comp,
                                    new Opt(ComboBoxData.Paremeter.Compensation.SetUI_ComboBox),
                                    new Opt(ComboBoxData.Paremeter.Compensation.SaveUI_ComboBox)),
                                    new MainNVMem(
                                        E_NVMEM_M_FS_ID.ID_FS_COND_COMP,
                                        new NVMemOffset(9)));
            DataBind(cfg);
            cfg = new CfgData7(new UICtrl_ComboBox(ch2m3Comp,
                                    new Opt(ComboBoxData.Paremeter.Compensation.SetUI_ComboBox),
                                    new Opt(ComboBoxData.Paremeter.Compensation.SaveUI_ComboBox)),
                                    new MainNVMem(
                                        E_NVMEM_M_FS_ID.ID_FS_COND_COMP,
                                        new NVMemOffset(10)));
            DataBind(cfg);
            cfg = new CfgData7(new UICtrl_ComboBox(ch2m4Comp,
                                    new Opt(ComboBoxData.Paremeter.Compensation.SetUI_ComboBox),
                                    new Opt(ComboBoxData.Paremeter.Compensation.SaveUI_ComboBox)),
                                    new MainNVMem(
                                        E_NVMEM_M_FS_ID.ID_FS_COND_COMP,
                                        new NVMemOffset(11)));
            DataBind(cfg);

            // The same coefficients for the second slave board, again registered disabled.
            cfg = new CfgData9(new UICtrl_TextBox(ch2m1Linear), new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_COND_LINEAR_20_COEF, new NVMemOffset_Paremeter_Linear(SLAVEBOARD.SLAVE2, E_MEAID.M_01)));
            cfg.Enable = false;
            DataBind(cfg);
            cfg = new CfgData9(new UICtrl_TextBox(ch2m2Linear), new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_COND_LINEAR_20_COEF, new NVMemOffset_Paremeter_Linear(SLAVEBOARD.SLAVE2, E_MEAID.M_02)));
            cfg.Enable = false;
            DataBind(cfg);
            cfg = new CfgData9(new UICtrl_TextBox(ch2m3Linear), new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_COND_LINEAR_20_COEF, new NVMemOffset_Paremeter_Linear(SLAVEBOARD.SLAVE2, E_MEAID.M_03)));
            cfg.Enable = false;
            DataBind(cfg);
            cfg = new CfgData9(new UICtrl_TextBox(ch2m4Linear), new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_COND_LINEAR_20_COEF, new NVMemOffset_Paremeter_Linear(SLAVEBOARD.SLAVE2, E_MEAID.M_04)));
            cfg.Enable = false;
            DataBind(cfg);

            cfg = new CfgData9(new UICtrl_TextBox(ch2m1Linear25), new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_COND_LINEAR_25_COEF, new NVMemOffset_Paremeter_Linear(SLAVEBOARD.SLAVE2, E_MEAID.M_01)));
            cfg.Enable = false;
            DataBind(cfg);
            cfg = new CfgData9(new UICtrl_TextBox(ch2m2Linear25), new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_COND_LINEAR_25_COEF, new NVMemOffset_Paremeter_Linear(SLAVEBOARD.SLAVE2, E_MEAID.M_02)));
            cfg.Enable = false;
            DataBind(cfg);
            cfg = new CfgData9(new UICtrl_TextBox(ch2m3Linear25), new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_COND_LINEAR_25_COEF, new NVMemOffset_Paremeter_Linear(SLAVEBOARD.SLAVE2, E_MEAID.M_03)));
            cfg.Enable = false;
            DataBind(cfg);
            cfg = new CfgData9(new UICtrl_TextBox(ch2m4Linear25), new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_COND_LINEAR_25_COEF, new NVMemOffset_Paremeter_Linear(SLAVEBOARD.SLAVE2, E_MEAID.M_04)));
            cfg.Enable = false;
            DataBind(cfg);

            // The pH buffer table entry is selected per channel by its slave board.
            cfg = new CfgData7(new UICtrl_ComboBox(ch1phBuffer, new Opt(ComboBoxData.Paremeter.pHBuffer.SetUI_ComboBox), new Opt(ComboBoxData.Paremeter.pHBuffer.SaveUI_ComboBox)), new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_PH_BUFFER_TABLE, new NVMemOffset_Paremeter(SLAVEBOARD.SLAVE1)));
            DataBind(cfg);
            cfg = new CfgData7(new UICtrl_ComboBox(ch2phBuffer, new Opt(ComboBoxData.Paremeter.pHBuffer.SetUI_ComboBox), new Opt(ComboBoxData.Paremeter.pHBuffer.SaveUI_ComboBox)), new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_PH_BUFFER_TABLE, new NVMemOffset_Paremeter(SLAVEBOARD.SLAVE2)));
            DataBind(cfg);

            // The stability combo boxes take the item type instead of separate set and save
            // handlers.
            cfg = new CfgData7(new UICtrl_ComboBox(ch1Stability, typeof(ComboBoxData.Paremeter.pHStabilty)), new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_PH_STABILITY, new NVMemOffset_Paremeter(SLAVEBOARD.SLAVE1)));
            DataBind(cfg);
            cfg = new CfgData7(new UICtrl_ComboBox(ch2Stability, typeof(ComboBoxData.Paremeter.pHStabilty)), new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_PH_STABILITY, new NVMemOffset_Paremeter(SLAVEBOARD.SLAVE2)));
            DataBind(cfg);

            // ORP stability reuses the pH stability items but is stored under its own ID, so the
            // two settings are independent.
            cfg = new CfgData7(new UICtrl_ComboBox(ch1OrpStability, typeof(ComboBoxData.Paremeter.pHStabilty)), new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_PH_STABILITY_ORP, new NVMemOffset_Paremeter(SLAVEBOARD.SLAVE1)));
            DataBind(cfg);
            cfg = new CfgData7(new UICtrl_ComboBox(ch2OrpStability, typeof(ComboBoxData.Paremeter.pHStabilty)), new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_PH_STABILITY_ORP, new NVMemOffset_Paremeter(SLAVEBOARD.SLAVE2)));
            DataBind(cfg);

            // pH IP is edited through the pH_IP handlers and stored per channel.
            cfg = new CfgData7(new UICtrl_TextBox(ch1IP, new Opt(TextBoxData.Paremeter.pH_IP.SetUI_TextBox), new Opt(TextBoxData.Paremeter.pH_IP.SaveUI_TextBox)), new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_PH_IP, new NVMemOffset_Paremeter(SLAVEBOARD.SLAVE1)));
            DataBind(cfg);
            cfg = new CfgData7(new UICtrl_TextBox(ch2IP, new Opt(TextBoxData.Paremeter.pH_IP.SetUI_TextBox), new Opt(TextBoxData.Paremeter.pH_IP.SaveUI_TextBox)), new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_PH_IP, new NVMemOffset_Paremeter(SLAVEBOARD.SLAVE2)));
            DataBind(cfg);


            // These labels get only a set handler and no NVMem field, so they show a value and
            // store nothing.
            cfg = new CfgData7(new UICtrl_Label(ch1Labelphip, new Opt(LabelData.Paremeter.pH_IP.SetUI_Label)));
            DataBind(cfg);

            cfg = new CfgData7(new UICtrl_Label(ch2Labelphip, new Opt(LabelData.Paremeter.pH_IP.SetUI_Label)));
            DataBind(cfg);

            // STC value per channel; its temperature field follows and uses the pH_Ref handlers.
            cfg = new CfgData7(new UICtrl_TextBox(ch1STC, new Opt(TextBoxData.Paremeter.pH_STC.SetUI_TextBox), new Opt(TextBoxData.Paremeter.pH_STC.SaveUI_TextBox)), new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_PH_STC, new NVMemOffset_Paremeter(SLAVEBOARD.SLAVE1)));
            DataBind(cfg);
            cfg = new CfgData7(new UICtrl_TextBox(ch2STC, new Opt(TextBoxData.Paremeter.pH_STC.SetUI_TextBox), new Opt(TextBoxData.Paremeter.pH_STC.SaveUI_TextBox)), new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_PH_STC, new NVMemOffset_Paremeter(SLAVEBOARD.SLAVE2)));
            DataBind(cfg);


            cfg = new CfgData7(new UICtrl_TextBox(ch1STCtemp, new Opt(TextBoxData.Paremeter.pH_Ref.SetUI_TextBox), new Opt(TextBoxData.Paremeter.pH_Ref.SaveUI_TextBox)), new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_PH_STC_TEMP, new NVMemOffset_Paremeter(SLAVEBOARD.SLAVE1)));
            DataBind(cfg);
            cfg = new CfgData7(new UICtrl_TextBox(ch2STCtemp, new Opt(TextBoxData.Paremeter.pH_Ref.SetUI_TextBox), new Opt(TextBoxData.Paremeter.pH_Ref.SaveUI_TextBox)), new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_PH_STC_TEMP, new NVMemOffset_Paremeter(SLAVEBOARD.SLAVE2)));
            DataBind(cfg);




            // O2 calibration pressure unit, followed by the pressure value under its own ID.
            cfg = new CfgData7(new UICtrl_ComboBox(ch1CalPressureUnit, new Opt(ComboBoxData.Paremeter.DOUnit.SetUI_ComboBox), new Opt(ComboBoxData.Paremeter.DOUnit.SaveUI_ComboBox)), new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_O2_CAL_PRESS_UNIT, new NVMemOffset_Paremeter(SLAVEBOARD.SLAVE1)));
            DataBind(cfg);
            cfg = new CfgData7(new UICtrl_ComboBox(ch2CalPressureUnit, new Opt(ComboBoxData.Paremeter.DOUnit.SetUI_ComboBox), new Opt(ComboBoxData.Paremeter.DOUnit.SaveUI_ComboBox)), new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_O2_CAL_PRESS_UNIT, new NVMemOffset_Paremeter(SLAVEBOARD.SLAVE2)));
            DataBind(cfg);
            // The calibration pressure entries use CfgData8, where their neighbours use CfgData7.
            cfg = new CfgData8(new UICtrl_TextBox(ch1CalPressure, new Opt(TextBoxData.Paremeter.CalPressure.SetUI_TextBox), new Opt(TextBoxData.Paremeter.CalPressure.SaveUI_TextBox)), new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_O2_CAL_PRESS, new NVMemOffset_Paremeter(SLAVEBOARD.SLAVE1)));
            DataBind(cfg);
            cfg = new CfgData8(new UICtrl_TextBox(ch2CalPressure, new Opt(TextBoxData.Paremeter.CalPressure.SetUI_TextBox), new Opt(TextBoxData.Paremeter.CalPressure.SaveUI_TextBox)), new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_O2_CAL_PRESS, new NVMemOffset_Paremeter(SLAVEBOARD.SLAVE2)));
            DataBind(cfg);

            // Process pressure selection, unit and value each have their own ID, stored per
            // channel.
            cfg = new CfgData7(new UICtrl_ComboBox(ch1ProcPressure, new Opt(ComboBoxData.Paremeter.DOProcPress.SetUI_ComboBox), new Opt(ComboBoxData.Paremeter.DOProcPress.SaveUI_ComboBox)), new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_O2_PROC_PRES_SEL, new NVMemOffset_Paremeter(SLAVEBOARD.SLAVE1)));
            DataBind(cfg);
            cfg = new CfgData7(new UICtrl_ComboBox(ch2ProcPressure, new Opt(ComboBoxData.Paremeter.DOProcPress.SetUI_ComboBox), new Opt(ComboBoxData.Paremeter.DOProcPress.SaveUI_ComboBox)), new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_O2_PROC_PRES_SEL, new NVMemOffset_Paremeter(SLAVEBOARD.SLAVE2)));
            DataBind(cfg);

            cfg = new CfgData7(new UICtrl_ComboBox(ch1ProcPressureUnit, new Opt(ComboBoxData.Paremeter.DOProcPressUnit.SetUI_ComboBox), new Opt(ComboBoxData.Paremeter.DOProcPressUnit.SaveUI_ComboBox)), new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_O2_PROC_PRESS_UNIT, new NVMemOffset_Paremeter(SLAVEBOARD.SLAVE1)));
            DataBind(cfg);
            cfg = new CfgData7(new UICtrl_ComboBox(ch2ProcPressureUnit, new Opt(ComboBoxData.Paremeter.DOProcPressUnit.SetUI_ComboBox), new Opt(ComboBoxData.Paremeter.DOProcPressUnit.SaveUI_ComboBox)), new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_O2_PROC_PRESS_UNIT, new NVMemOffset_Paremeter(SLAVEBOARD.SLAVE2)));
            DataBind(cfg);
            cfg = new CfgData7(new UICtrl_TextBox(ch1ProcEdit, new Opt( TextBoxData.Paremeter.ProcPressure.SetUI_TextBox), new Opt( TextBoxData.Paremeter.ProcPressure.SaveUI_TextBox)), new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_O2_PROC_PRESS, new NVMemOffset_Paremeter(SLAVEBOARD.SLAVE1)));
            DataBind(cfg);
            cfg = new CfgData7(new UICtrl_TextBox(ch2ProcEdit, new Opt(TextBoxData.Paremeter.ProcPressure.SetUI_TextBox), new Opt( TextBoxData.Paremeter.ProcPressure.SaveUI_TextBox)), new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_O2_PROC_PRESS, new NVMemOffset_Paremeter(SLAVEBOARD.SLAVE2)));
            DataBind(cfg);

            cfg = new CfgData7(new UICtrl_ComboBox(ch1ProcCalPress, new Opt(ComboBoxData.Paremeter.DOProCalPress.SetUI_ComboBox), new Opt(ComboBoxData.Paremeter.DOProCalPress.SaveUI_ComboBox)), new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_O2_PROC_CAL_PRES_FLAG, new NVMemOffset_Paremeter(SLAVEBOARD.SLAVE1)));
            DataBind(cfg);
            cfg = new CfgData7(new UICtrl_ComboBox(ch2ProcCalPress, new Opt(ComboBoxData.Paremeter.DOProCalPress.SetUI_ComboBox), new Opt(ComboBoxData.Paremeter.DOProCalPress.SaveUI_ComboBox)), new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_O2_PROC_CAL_PRES_FLAG, new NVMemOffset_Paremeter(SLAVEBOARD.SLAVE2)));
            DataBind(cfg);

            cfg = new CfgData7(new UICtrl_ComboBox(ch1DoStability, new Opt(ComboBoxData.Paremeter.O2DOStability.SetUI_ComboBox), new Opt(ComboBoxData.Paremeter.O2DOStability.SaveUI_ComboBox)), new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_O2_STABILITY, new NVMemOffset_Paremeter(SLAVEBOARD.SLAVE1)));
            DataBind(cfg);
            cfg = new CfgData7(new UICtrl_ComboBox(ch2DoStability, new Opt(ComboBoxData.Paremeter.O2DOStability.SetUI_ComboBox), new Opt(ComboBoxData.Paremeter.O2DOStability.SaveUI_ComboBox)), new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_O2_STABILITY, new NVMemOffset_Paremeter(SLAVEBOARD.SLAVE2)));
            DataBind(cfg);
            // Salinity uses the O2 text box handlers.
            cfg = new CfgData7(new UICtrl_TextBox(ch1Salinity, new Opt(TextBoxData.Paremeter.O2.SetUI_TextBox), new Opt(TextBoxData.Paremeter.O2.SaveUI_TextBox)), new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_O2_SALINTIY, new NVMemOffset_Paremeter(SLAVEBOARD.SLAVE1)));
            DataBind(cfg);
            cfg = new CfgData7(new UICtrl_TextBox(ch2Salinity, new Opt(TextBoxData.Paremeter.O2.SetUI_TextBox), new Opt(TextBoxData.Paremeter.O2.SaveUI_TextBox)), new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_O2_SALINTIY, new NVMemOffset_Paremeter(SLAVEBOARD.SLAVE2)));
            DataBind(cfg);

            // Calibration humidity per channel, with its own handlers.
            cfg = new CfgData7(new UICtrl_TextBox(ch1DoHumidity, new Opt(TextBoxData.Paremeter.O2_Humidity.SetUI_TextBox), new Opt(TextBoxData.Paremeter.O2_Humidity.SaveUI_TextBox)), new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_O2_CAL_HUMIDITY, new NVMemOffset_Paremeter(SLAVEBOARD.SLAVE1)));
            DataBind(cfg);
            cfg = new CfgData7(new UICtrl_TextBox(ch2DoHumidity, new Opt(TextBoxData.Paremeter.O2_Humidity.SetUI_TextBox), new Opt(TextBoxData.Paremeter.O2_Humidity.SaveUI_TextBox)), new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_O2_CAL_HUMIDITY, new NVMemOffset_Paremeter(SLAVEBOARD.SLAVE2)));
            DataBind(cfg);
        }
        #endregion 绑定全局参数




    }
}

#pragma warning restore 1591
