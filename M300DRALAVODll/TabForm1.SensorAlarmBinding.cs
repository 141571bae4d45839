namespace M300DRALAVODll
{
	using System;
	using System.Windows.Forms;

	public partial class TabForm1 : System.Windows.Forms.Form
	{
		public System.Windows.Forms.ComboBox alarmCh1HoldRState;
		public System.Windows.Forms.TextBox alarmCh1HoldRDelay;
		public System.Windows.Forms.ComboBox alarmCh1HoldRelay;
		public System.Windows.Forms.ComboBox alarmCh1RState;
		public System.Windows.Forms.TextBox alarmCh1RDelay;
		public System.Windows.Forms.ComboBox alarmCh1Relay;
		public System.Windows.Forms.CheckBox ch1AlarmO3San;
		public System.Windows.Forms.CheckBox ch1AlarmCondSensorShorted;
		public System.Windows.Forms.CheckBox ch1AlarmTtm;
		public System.Windows.Forms.CheckBox ch1AlarmCondCDeviation;
		public System.Windows.Forms.CheckBox ch1AlarmAct;
		public System.Windows.Forms.CheckBox ch1AlarmCondDrySensor;
		public System.Windows.Forms.CheckBox ch1AlarmDLI;
		public System.Windows.Forms.CheckBox ch1AlarmRrDiagnostics;
		public System.Windows.Forms.CheckBox ch1AlarmSensorDisconnected;
		public System.Windows.Forms.CheckBox ch1AlarmRgDiagnostics;
		public System.Windows.Forms.CheckBox ch1AlarmClave;
		public System.Windows.Forms.CheckBox ch1AlarmSIP;
		public System.Windows.Forms.CheckBox ch1AlarmCIP;
		public System.Windows.Forms.ComboBox alarmCh2HoldRState;
		public System.Windows.Forms.TextBox alarmCh2HoldRDelay;
		public System.Windows.Forms.ComboBox alarmCh2HoldRelay;
		public System.Windows.Forms.CheckBox ch2AlarmO3San;
		public System.Windows.Forms.CheckBox ch2AlarmCondSensorShorted;
		public System.Windows.Forms.CheckBox ch2AlarmTtm;
		public System.Windows.Forms.CheckBox ch2AlarmCondCDeviation;
		public System.Windows.Forms.CheckBox ch2AlarmAct;
		public System.Windows.Forms.CheckBox ch2AlarmCondDrySensor;
		public System.Windows.Forms.CheckBox ch2AlarmDLI;
		public System.Windows.Forms.CheckBox ch2AlarmRrDiagnostics;
		public System.Windows.Forms.CheckBox ch2AlarmSensorDisconnected;
		public System.Windows.Forms.CheckBox ch2AlarmRgDiagnostics;
		public System.Windows.Forms.CheckBox ch2AlarmClave;
		public System.Windows.Forms.CheckBox ch2AlarmSIP;
		public System.Windows.Forms.CheckBox ch2AlarmCIP;
		public System.Windows.Forms.ComboBox alarmCh2RState;
		public System.Windows.Forms.TextBox alarmCh2RDelay;
		public System.Windows.Forms.ComboBox alarmCh2Relay;
		public System.Windows.Forms.CheckBox ch1AlarmShelfLifeExpired;
		public System.Windows.Forms.CheckBox ch1AlarmSensorFault;
		public System.Windows.Forms.CheckBox ch1AlarmProcessTemperature;
		public System.Windows.Forms.CheckBox ch1AlarmElectronicsTemperature;
		public System.Windows.Forms.CheckBox ch1AlarmMeasurementDiagnostics;
		public System.Windows.Forms.CheckBox ch2AlarmShelfLifeExpired;
		public System.Windows.Forms.CheckBox ch2AlarmSensorFault;
		public System.Windows.Forms.CheckBox ch2AlarmProcessTemperature;
		public System.Windows.Forms.CheckBox ch2AlarmElectronicsTemperature;
		public System.Windows.Forms.CheckBox ch2AlarmMeasurementDiagnostics;

		private void BindUIData_SensorAlarm()
		{
			CfgData cfgData;
			int iAlarmEventBit = 0;
			cfgData = new CfgData2(new UICtrl_ComboBox(alarmCh1Relay, typeof(ComboBoxData.SensorAlarm.Relay)), new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_ISM_ALARM_RELAY, 0));
			DataBind(cfgData);
			cfgData = new CfgData2(new UICtrl_ComboBox(alarmCh1RState, typeof(ComboBoxData.SensorAlarm.State)), new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_RELAY_STATUS, new NVMemOffset_Relay(BOARDINDEX.BOARDINDEX_SLAVE1, E_NVMEM_M_FS_ID.ID_FS_ISM_ALARM_RELAY)));
			DataBind(cfgData);
			cfgData = new CfgData2(new UICtrl_TextBox(alarmCh1RDelay), new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_RELAY_DELAY, new NVMemOffset_Relay(BOARDINDEX.BOARDINDEX_SLAVE1, E_NVMEM_M_FS_ID.ID_FS_ISM_ALARM_RELAY)));
			DataBind(cfgData);

			cfgData = new CfgData2(new UICtrl_ComboBox(alarmCh1HoldRelay, typeof(ComboBoxData.SensorAlarm.Relay)), new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_HOLD_RELAY, 0));
			DataBind(cfgData);
			cfgData = new CfgData2(new UICtrl_ComboBox(alarmCh1HoldRState, typeof(ComboBoxData.SensorAlarm.State)), new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_RELAY_STATUS, new NVMemOffset_Relay(BOARDINDEX.BOARDINDEX_SLAVE1, E_NVMEM_M_FS_ID.ID_FS_HOLD_RELAY)));
			DataBind(cfgData);
			cfgData = new CfgData2(new UICtrl_TextBox(alarmCh1HoldRDelay), new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_RELAY_DELAY, new NVMemOffset_Relay(BOARDINDEX.BOARDINDEX_SLAVE1, E_NVMEM_M_FS_ID.ID_FS_HOLD_RELAY)));
			DataBind(cfgData);


			iAlarmEventBit = 0;
			cfgData = new CfgData2(new UICtrl_CheckBox(ch1AlarmSensorDisconnected, (byte)Math.Pow(2, iAlarmEventBit % 8), new Opt(CheckBoxData.SensorAlarm.Event.SetUI_CheckDisableBox), new Opt(CheckBoxData.SensorAlarm.Event.SaveUI_CheckBox)), new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_ISM_ALARM_EVENT_ONOFF, iAlarmEventBit / 8));
			DataBind(cfgData);

			iAlarmEventBit = 1;
			cfgData = new CfgData2(new UICtrl_CheckBox(ch1AlarmCIP, (byte)Math.Pow(2, iAlarmEventBit % 8), new Opt(CheckBoxData.SensorAlarm.Event.SetUI_CheckDisableBox), new Opt(CheckBoxData.SensorAlarm.Event.SaveUI_CheckBox)), new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_ISM_ALARM_EVENT_ONOFF, iAlarmEventBit / 8));
			DataBind(cfgData);

			iAlarmEventBit = 2;
			cfgData = new CfgData2(new UICtrl_CheckBox(ch1AlarmSIP, (byte)Math.Pow(2, iAlarmEventBit % 8), new Opt(CheckBoxData.SensorAlarm.Event.SetUI_CheckDisableBox), new Opt(CheckBoxData.SensorAlarm.Event.SaveUI_CheckBox)), new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_ISM_ALARM_EVENT_ONOFF, iAlarmEventBit / 8));
			DataBind(cfgData);

			iAlarmEventBit = 3;
			cfgData = new CfgData2(new UICtrl_CheckBox(ch1AlarmDLI, (byte)Math.Pow(2, iAlarmEventBit % 8), new Opt(CheckBoxData.SensorAlarm.Event.SetUI_CheckDisableBox), new Opt(CheckBoxData.SensorAlarm.Event.SaveUI_CheckBox)), new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_ISM_ALARM_EVENT_ONOFF, iAlarmEventBit / 8));
			DataBind(cfgData);

			iAlarmEventBit = 4;
			cfgData = new CfgData2(new UICtrl_CheckBox(ch1AlarmAct, (byte)Math.Pow(2, iAlarmEventBit % 8), new Opt(CheckBoxData.SensorAlarm.Event.SetUI_CheckDisableBox), new Opt(CheckBoxData.SensorAlarm.Event.SaveUI_CheckBox)), new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_ISM_ALARM_EVENT_ONOFF, iAlarmEventBit / 8));
			DataBind(cfgData);

			iAlarmEventBit = 5;
			cfgData = new CfgData2(new UICtrl_CheckBox(ch1AlarmTtm, (byte)Math.Pow(2, iAlarmEventBit % 8), new Opt(CheckBoxData.SensorAlarm.Event.SetUI_CheckDisableBox), new Opt(CheckBoxData.SensorAlarm.Event.SaveUI_CheckBox)), new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_ISM_ALARM_EVENT_ONOFF, iAlarmEventBit / 8));
			DataBind(cfgData);

			iAlarmEventBit = 6;
			cfgData = new CfgData2(new UICtrl_CheckBox(ch1AlarmClave, (byte)Math.Pow(2, iAlarmEventBit % 8), new Opt(CheckBoxData.SensorAlarm.Event.SetUI_CheckDisableBox), new Opt(CheckBoxData.SensorAlarm.Event.SaveUI_CheckBox)), new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_ISM_ALARM_EVENT_ONOFF, iAlarmEventBit / 8));
			DataBind(cfgData);

			iAlarmEventBit = 7;
			cfgData = new CfgData2(new UICtrl_CheckBox(ch1AlarmRgDiagnostics, (byte)Math.Pow(2, iAlarmEventBit % 8), new Opt(CheckBoxData.SensorAlarm.Event.SetUI_CheckDisableBox), new Opt(CheckBoxData.SensorAlarm.Event.SaveUI_CheckBox)), new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_ISM_ALARM_EVENT_ONOFF, iAlarmEventBit / 8));
			DataBind(cfgData);

			iAlarmEventBit = 8;
			cfgData = new CfgData2(new UICtrl_CheckBox(ch1AlarmRrDiagnostics, (byte)Math.Pow(2, iAlarmEventBit % 8), new Opt(CheckBoxData.SensorAlarm.Event.SetUI_CheckDisableBox), new Opt(CheckBoxData.SensorAlarm.Event.SaveUI_CheckBox)), new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_ISM_ALARM_EVENT_ONOFF, iAlarmEventBit / 8));
			DataBind(cfgData);

			iAlarmEventBit = 9;
			cfgData = new CfgData2(new UICtrl_CheckBox(ch1AlarmCondDrySensor, (byte)Math.Pow(2, iAlarmEventBit % 8), new Opt(CheckBoxData.SensorAlarm.Event.SetUI_CheckBox), new Opt(CheckBoxData.SensorAlarm.Event.SaveUI_CheckBox)), new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_ISM_ALARM_EVENT_ONOFF, iAlarmEventBit / 8));
			DataBind(cfgData);

			iAlarmEventBit = 10;
			cfgData = new CfgData2(new UICtrl_CheckBox(ch1AlarmCondSensorShorted, (byte)Math.Pow(2, iAlarmEventBit % 8), new Opt(CheckBoxData.SensorAlarm.Event.SetUI_CheckBox), new Opt(CheckBoxData.SensorAlarm.Event.SaveUI_CheckBox)), new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_ISM_ALARM_EVENT_ONOFF, iAlarmEventBit / 8));
			DataBind(cfgData);

			iAlarmEventBit = 12;
			cfgData = new CfgData2(new UICtrl_CheckBox(ch1AlarmCondCDeviation, (byte)Math.Pow(2, iAlarmEventBit % 8), new Opt(CheckBoxData.SensorAlarm.Event.SetUI_CheckDisableBox), new Opt(CheckBoxData.SensorAlarm.Event.SaveUI_CheckBox)), new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_ISM_ALARM_EVENT_ONOFF, iAlarmEventBit / 8));
			DataBind(cfgData);

			iAlarmEventBit = 17;
			cfgData = new CfgData2(new UICtrl_CheckBox(ch1AlarmO3San, (byte)Math.Pow(2, iAlarmEventBit % 8), new Opt(CheckBoxData.SensorAlarm.Event.SetUI_CheckDisableBox), new Opt(CheckBoxData.SensorAlarm.Event.SaveUI_CheckBox)), new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_ISM_ALARM_EVENT_ONOFF, iAlarmEventBit / 8));
			DataBind(cfgData);

			iAlarmEventBit = 35;
			cfgData = new CfgData2(new UICtrl_CheckBox(ch1AlarmProcessTemperature, (byte)Math.Pow(2, iAlarmEventBit % 8), new Opt(CheckBoxData.SensorAlarm.Event.SetUI_CheckBox), new Opt(CheckBoxData.SensorAlarm.Event.SaveUI_CheckBox)), new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_ISM_ALARM_EVENT_ONOFF, iAlarmEventBit / 8));
			DataBind(cfgData);

			iAlarmEventBit = 36;
			cfgData = new CfgData2(new UICtrl_CheckBox(ch1AlarmSensorFault, (byte)Math.Pow(2, iAlarmEventBit % 8), new Opt(CheckBoxData.SensorAlarm.Event.SetUI_CheckBox), new Opt(CheckBoxData.SensorAlarm.Event.SaveUI_CheckBox)), new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_ISM_ALARM_EVENT_ONOFF, iAlarmEventBit / 8));
			DataBind(cfgData);

			iAlarmEventBit = 37;
			cfgData = new CfgData2(new UICtrl_CheckBox(ch1AlarmShelfLifeExpired, (byte)Math.Pow(2, iAlarmEventBit % 8), new Opt(CheckBoxData.SensorAlarm.Event.SetUI_CheckBox), new Opt(CheckBoxData.SensorAlarm.Event.SaveUI_CheckBox)), new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_ISM_ALARM_EVENT_ONOFF, iAlarmEventBit / 8));
			DataBind(cfgData);

			iAlarmEventBit = 38;
			cfgData = new CfgData2(new UICtrl_CheckBox(ch1AlarmMeasurementDiagnostics, (byte)Math.Pow(2, iAlarmEventBit % 8), new Opt(CheckBoxData.SensorAlarm.Event.SetUI_CheckBox), new Opt(CheckBoxData.SensorAlarm.Event.SaveUI_CheckBox)), new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_ISM_ALARM_EVENT_ONOFF, iAlarmEventBit / 8));
			DataBind(cfgData);

			iAlarmEventBit = 39;
			cfgData = new CfgData2(new UICtrl_CheckBox(ch1AlarmElectronicsTemperature, (byte)Math.Pow(2, iAlarmEventBit % 8), new Opt(CheckBoxData.SensorAlarm.Event.SetUI_CheckBox), new Opt(CheckBoxData.SensorAlarm.Event.SaveUI_CheckBox)), new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_ISM_ALARM_EVENT_ONOFF, iAlarmEventBit / 8));
			DataBind(cfgData);

			cfgData = new CfgData2(new UICtrl_ComboBox(alarmCh2Relay, typeof(ComboBoxData.SensorAlarm.Relay)), new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_ISM_ALARM_RELAY, 1));
			DataBind(cfgData);
			cfgData = new CfgData2(new UICtrl_ComboBox(alarmCh2RState, typeof(ComboBoxData.SensorAlarm.State)), new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_RELAY_STATUS, new NVMemOffset_Relay(BOARDINDEX.BOARDINDEX_SLAVE2, E_NVMEM_M_FS_ID.ID_FS_ISM_ALARM_RELAY)));
			DataBind(cfgData);
			cfgData = new CfgData2(new UICtrl_TextBox(alarmCh2RDelay), new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_RELAY_DELAY, new NVMemOffset_Relay(BOARDINDEX.BOARDINDEX_SLAVE2, E_NVMEM_M_FS_ID.ID_FS_ISM_ALARM_RELAY)));
			DataBind(cfgData);

			cfgData = new CfgData2(new UICtrl_ComboBox(alarmCh2HoldRelay, typeof(ComboBoxData.SensorAlarm.Relay)), new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_HOLD_RELAY, 1));
			DataBind(cfgData);
			cfgData = new CfgData2(new UICtrl_ComboBox(alarmCh2HoldRState, typeof(ComboBoxData.SensorAlarm.State)), new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_RELAY_STATUS, new NVMemOffset_Relay(BOARDINDEX.BOARDINDEX_SLAVE2, E_NVMEM_M_FS_ID.ID_FS_HOLD_RELAY)));
			DataBind(cfgData);
			cfgData = new CfgData2(new UICtrl_TextBox(alarmCh2HoldRDelay), new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_RELAY_DELAY, new NVMemOffset_Relay(BOARDINDEX.BOARDINDEX_SLAVE2, E_NVMEM_M_FS_ID.ID_FS_HOLD_RELAY)));
			DataBind(cfgData);


			iAlarmEventBit = 0;
			cfgData = new CfgData2(new UICtrl_CheckBox(ch2AlarmSensorDisconnected, (byte)Math.Pow(2, iAlarmEventBit % 8), new Opt(CheckBoxData.SensorAlarm.Event.SetUI_CheckDisableBox), new Opt(CheckBoxData.SensorAlarm.Event.SaveUI_CheckBox)), new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_ISM_ALARM_EVENT_ONOFF, 8 + iAlarmEventBit / 8));
			DataBind(cfgData);

			iAlarmEventBit = 1;
			cfgData = new CfgData2(new UICtrl_CheckBox(ch2AlarmCIP, (byte)Math.Pow(2, iAlarmEventBit % 8), new Opt(CheckBoxData.SensorAlarm.Event.SetUI_CheckDisableBox), new Opt(CheckBoxData.SensorAlarm.Event.SaveUI_CheckBox)), new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_ISM_ALARM_EVENT_ONOFF, 8 + iAlarmEventBit / 8));
			DataBind(cfgData);

			iAlarmEventBit = 2;
			cfgData = new CfgData2(new UICtrl_CheckBox(ch2AlarmSIP, (byte)Math.Pow(2, iAlarmEventBit % 8), new Opt(CheckBoxData.SensorAlarm.Event.SetUI_CheckDisableBox), new Opt(CheckBoxData.SensorAlarm.Event.SaveUI_CheckBox)), new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_ISM_ALARM_EVENT_ONOFF, 8 + iAlarmEventBit / 8));
			DataBind(cfgData);

			iAlarmEventBit = 3;
			cfgData = new CfgData2(new UICtrl_CheckBox(ch2AlarmDLI, (byte)Math.Pow(2, iAlarmEventBit % 8), new Opt(CheckBoxData.SensorAlarm.Event.SetUI_CheckDisableBox), new Opt(CheckBoxData.SensorAlarm.Event.SaveUI_CheckBox)), new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_ISM_ALARM_EVENT_ONOFF, 8 + iAlarmEventBit / 8));
			DataBind(cfgData);

			iAlarmEventBit = 4;
			cfgData = new CfgData2(new UICtrl_CheckBox(ch2AlarmAct, (byte)Math.Pow(2, iAlarmEventBit % 8), new Opt(CheckBoxData.SensorAlarm.Event.SetUI_CheckDisableBox), new Opt(CheckBoxData.SensorAlarm.Event.SaveUI_CheckBox)), new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_ISM_ALARM_EVENT_ONOFF, 8 + iAlarmEventBit / 8));
			DataBind(cfgData);

			iAlarmEventBit = 5;
			cfgData = new CfgData2(new UICtrl_CheckBox(ch2AlarmTtm, (byte)Math.Pow(2, iAlarmEventBit % 8), new Opt(CheckBoxData.SensorAlarm.Event.SetUI_CheckDisableBox), new Opt(CheckBoxData.SensorAlarm.Event.SaveUI_CheckBox)), new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_ISM_ALARM_EVENT_ONOFF, 8 + iAlarmEventBit / 8));
			DataBind(cfgData);

			iAlarmEventBit = 6;
			cfgData = new CfgData2(new UICtrl_CheckBox(ch2AlarmClave, (byte)Math.Pow(2, iAlarmEventBit % 8), new Opt(CheckBoxData.SensorAlarm.Event.SetUI_CheckDisableBox), new Opt(CheckBoxData.SensorAlarm.Event.SaveUI_CheckBox)), new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_ISM_ALARM_EVENT_ONOFF, 8 + iAlarmEventBit / 8));
			DataBind(cfgData);

			iAlarmEventBit = 7;
			cfgData = new CfgData2(new UICtrl_CheckBox(ch2AlarmRgDiagnostics, (byte)Math.Pow(2, iAlarmEventBit % 8), new Opt(CheckBoxData.SensorAlarm.Event.SetUI_CheckDisableBox), new Opt(CheckBoxData.SensorAlarm.Event.SaveUI_CheckBox)), new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_ISM_ALARM_EVENT_ONOFF, 8 + iAlarmEventBit / 8));
			DataBind(cfgData);

			iAlarmEventBit = 8;
			cfgData = new CfgData2(new UICtrl_CheckBox(ch2AlarmRrDiagnostics, (byte)Math.Pow(2, iAlarmEventBit % 8), new Opt(CheckBoxData.SensorAlarm.Event.SetUI_CheckDisableBox), new Opt(CheckBoxData.SensorAlarm.Event.SaveUI_CheckBox)), new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_ISM_ALARM_EVENT_ONOFF, 8 + iAlarmEventBit / 8));
			DataBind(cfgData);

			iAlarmEventBit = 9;
			cfgData = new CfgData2(new UICtrl_CheckBox(ch2AlarmCondDrySensor, (byte)Math.Pow(2, iAlarmEventBit % 8), new Opt(CheckBoxData.SensorAlarm.Event.SetUI_CheckBox), new Opt(CheckBoxData.SensorAlarm.Event.SaveUI_CheckBox)), new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_ISM_ALARM_EVENT_ONOFF, 8 + iAlarmEventBit / 8));
			DataBind(cfgData);

			iAlarmEventBit = 10;
			cfgData = new CfgData2(new UICtrl_CheckBox(ch2AlarmCondSensorShorted, (byte)Math.Pow(2, iAlarmEventBit % 8), new Opt(CheckBoxData.SensorAlarm.Event.SetUI_CheckBox), new Opt(CheckBoxData.SensorAlarm.Event.SaveUI_CheckBox)), new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_ISM_ALARM_EVENT_ONOFF, 8 + iAlarmEventBit / 8));
			DataBind(cfgData);

			iAlarmEventBit = 12;
			cfgData = new CfgData2(new UICtrl_CheckBox(ch2AlarmCondCDeviation, (byte)Math.Pow(2, iAlarmEventBit % 8), new Opt(CheckBoxData.SensorAlarm.Event.SetUI_CheckDisableBox), new Opt(CheckBoxData.SensorAlarm.Event.SaveUI_CheckBox)), new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_ISM_ALARM_EVENT_ONOFF, 8 + iAlarmEventBit / 8));
			DataBind(cfgData);

			iAlarmEventBit = 17;
			cfgData = new CfgData2(new UICtrl_CheckBox(ch2AlarmO3San, (byte)Math.Pow(2, iAlarmEventBit % 8), new Opt(CheckBoxData.SensorAlarm.Event.SetUI_CheckDisableBox), new Opt(CheckBoxData.SensorAlarm.Event.SaveUI_CheckBox)), new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_ISM_ALARM_EVENT_ONOFF, 8 + iAlarmEventBit / 8));
			DataBind(cfgData);

			iAlarmEventBit = 35;
			cfgData = new CfgData2(new UICtrl_CheckBox(ch2AlarmProcessTemperature, (byte)Math.Pow(2, iAlarmEventBit % 8), new Opt(CheckBoxData.SensorAlarm.Event.SetUI_CheckBox), new Opt(CheckBoxData.SensorAlarm.Event.SaveUI_CheckBox)), new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_ISM_ALARM_EVENT_ONOFF, 8 + iAlarmEventBit / 8));
			DataBind(cfgData);

			iAlarmEventBit = 36;
			cfgData = new CfgData2(new UICtrl_CheckBox(ch2AlarmSensorFault, (byte)Math.Pow(2, iAlarmEventBit % 8), new Opt(CheckBoxData.SensorAlarm.Event.SetUI_CheckBox), new Opt(CheckBoxData.SensorAlarm.Event.SaveUI_CheckBox)), new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_ISM_ALARM_EVENT_ONOFF, 8 + iAlarmEventBit / 8));
			DataBind(cfgData);

			iAlarmEventBit = 37;
			cfgData = new CfgData2(new UICtrl_CheckBox(ch2AlarmShelfLifeExpired, (byte)Math.Pow(2, iAlarmEventBit % 8), new Opt(CheckBoxData.SensorAlarm.Event.SetUI_CheckBox), new Opt(CheckBoxData.SensorAlarm.Event.SaveUI_CheckBox)), new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_ISM_ALARM_EVENT_ONOFF, 8 + iAlarmEventBit / 8));
			DataBind(cfgData);

			iAlarmEventBit = 38;
			cfgData = new CfgData2(new UICtrl_CheckBox(ch2AlarmMeasurementDiagnostics, (byte)Math.Pow(2, iAlarmEventBit % 8), new Opt(CheckBoxData.SensorAlarm.Event.SetUI_CheckBox), new Opt(CheckBoxData.SensorAlarm.Event.SaveUI_CheckBox)), new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_ISM_ALARM_EVENT_ONOFF, 8 + iAlarmEventBit / 8));
			DataBind(cfgData);

			iAlarmEventBit = 39;
			cfgData = new CfgData2(new UICtrl_CheckBox(ch2AlarmElectronicsTemperature, (byte)Math.Pow(2, iAlarmEventBit % 8), new Opt(CheckBoxData.SensorAlarm.Event.SetUI_CheckBox), new Opt(CheckBoxData.SensorAlarm.Event.SaveUI_CheckBox)), new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_ISM_ALARM_EVENT_ONOFF, 8 + iAlarmEventBit / 8));
			DataBind(cfgData);

		}

	}

}
