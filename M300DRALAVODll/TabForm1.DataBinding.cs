/*
 * Connects the form's controls to configuration entries, moves values between those controls and
 * the EEPROM image, and renders the current settings as HTML report sections. BindAllData embeds
 * the four channel forms and merges their bindings with this form's own through DataBind, into a
 * control-keyed dictionary and a priority-sorted list. It also hands the channel forms delegates
 * that refresh or save the whole set. UpdateUI walks the priority list to push stored values into
 * the controls. UpdateEeprom clears the favourites area, lets every binding write back, and then
 * restamps each page's CRC. Static flags stop the refresh and save routines from re-entering
 * themselves.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.IO;
using System.Reflection;
using System.Resources;

namespace M300DRALAVODll
{
    public partial class TabForm1 : Form
    {
        #region 管理者お気に入り
        /// <summary>
        /// Ticks the administrator-favourite check box that matches a tree menu ID. It only ever
        /// sets Checked to true, so a box ticked earlier stays ticked, and an ID that matches no
        /// case is ignored. Ticking a box that was unticked raises its CheckedChanged event.
        /// </summary>
        private void UpdateAdminFavouriteUI(byte menuID)
        {
            switch (menuID)
            {
            case (byte)TreeMenuID.MEASUREMENT:
                this.adminFavMeasurement.Checked = true;
                break;
            case (byte)TreeMenuID.ANALOG_OUTPUT:
                this.adminFavAoutputs.Checked = true;
                break;
            case (byte)TreeMenuID.SETPOINT:
                this.adminFavSetpoint.Checked = true;
                break;
            case (byte)TreeMenuID.ISM_SETUP:
                this.adminFavISMSetup.Checked = true;
                break;
            case (byte)TreeMenuID.GENERAL_ALARM:
                this.adminFavGeneralAlarm.Checked = true;
                break;
            case (byte)TreeMenuID.ISM_ALARM:
                this.adminFavISMAlarm.Checked = true;
                break;
            case (byte)TreeMenuID.DISPLAY:
                this.adminFavDisplay.Checked = true;
                break;
            case (byte)TreeMenuID.CLEAN:
                this.adminFavClean.Checked = true;
                break;
            case (byte)TreeMenuID.DIGITAL_INPUTS:
                this.adminFavDigitalInputs.Checked = true;
                break;
            case (byte)TreeMenuID.SYSTEM:
                this.adminFavSystem.Checked = true;
                break;
            case (byte)TreeMenuID.PID:
                this.adminFavPID.Checked = true;
                break;
            case (byte)TreeMenuID.SERVICE:
                this.adminFavService.Checked = true;
                break;
            case (byte)TreeMenuID.MAINTENANCE:
                this.adminFavMaintenance.Checked = true;
                break;
            case (byte)TreeMenuID.RESET_DEFAULT:
                this.adminFavReset.Checked = true;
                break;
            case (byte)TreeMenuID.MONITOR:
                this.adminFavMonitor.Checked = true;
                break;
            case (byte)TreeMenuID.MESSAGES:
                this.adminFavMessages.Checked = true;
                break;
            case (byte)TreeMenuID.ISM_DIAG:
                this.adminFavISMDiag.Checked = true;
                break;
            case (byte)TreeMenuID.CAL_DATA:
                this.adminFavCalData.Checked = true;
                break;
            case (byte)TreeMenuID.CAL_ANA_ELE:
                this.adminFavCalEletronics.Checked = true;
                break;
            case (byte)TreeMenuID.CAL_ANA_METER:
                this.adminFavCalMeter.Checked = true;
                break;
            case (byte)TreeMenuID.CAL_ANA_AOUT:
                this.adminFavCalAout.Checked = true;
                break;
            case (byte)TreeMenuID.SENSOR_DIAGNOSTICS:
                this.adminFavSensor.Checked = true;
                break;
            case (byte)TreeMenuID.HARDWARE_SOFTWARE:
                this.adminFavHWSW.Checked = true;
                break;
            case (byte)TreeMenuID.CAL_ANA_SENSOR:
                this.adminFavCalSensor.Checked = true;
                break;
            case (byte)TreeMenuID.PHARMA_DATA:
                this.adminFavPharma.Checked = true;
                break;
            case (byte)TreeMenuID.RS485_COMM:
                this.adminFavRS485.Checked = true;
                break;
            case (byte)TreeMenuID.USB_DATALOG:
                this.adminFavUSBDatalog.Checked = true;
                break;
            case (byte)TreeMenuID.USB_CONFIG:
                this.adminFavConfUSB.Checked = true;
                break;
            }
        }
        #endregion
        /// <summary>
        /// 指定の名前でコントロールを取得する　
        /// </summary>
        /// <param name="name">コントロール名</param>
        /// <returns>Controlをキャストする</returns>
        public Control GetControl(string name)
        {
            // The as cast yields null when the named field exists but holds something that is not
            // a Control, so callers get null rather than an exception in that case.
            return GetVariable(name) as Control;
        }

        /// <summary>
        /// 指定の名前でコントロールを取得する　
        /// </summary>
        /// <param name="name">変数名</param>
        /// <returns>反射情報</returns>
        public object GetVariable(string name)
        {
            // Looks up an instance field of TabForm1, public or non-public, by its exact name and
            // reads its value from this form. GetField returns null when no such field exists. The
            // resulting NullReferenceException is turned into an exception that names the field,
            // so a misspelt name fails loudly instead of returning null. Properties are not
            // searched.
            try
            {
                return typeof(TabForm1).GetField(name,
                    BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).GetValue(this);
            }
            catch (Exception)
            {
                throw new Exception(string.Format("Can not find variable {0}", name));
            }
        }

        /// <summary>
        /// コントロールの選択物の項目を取得する（概要情報用）
        /// </summary>
        /// <param name="name">コントロール名</param>
        /// <returns>選択物の項目</returns>
        public string GetEnabledControlText(string name)
        {
            // A disabled control gives a single space, a combo box gives its selected item's text,
            // and any other control gives its Text. A name whose field is not a Control gets null
            // from GetControl, and reading Enabled then throws.
            Control ctrl = GetControl(name);
            if (!ctrl.Enabled)
            {
                return " ";
            }
            // A combo box is read through SelectedItem rather than Text, so in an editable box,
            // typed text that matches no item is reported as a single space.
            if (ctrl is ComboBox)
            {
                ComboBox combo = ctrl as ComboBox;
                if (combo.SelectedItem == null)
                {
                    return (" ");
                }
                else
                {
                    return combo.SelectedItem.ToString();
                }                    
            }
            return ctrl.Text;
        }

        /// <summary>
        /// コントロールの文本列を取得する
        /// </summary>
        /// <param name="name">コントロール名</param>
        /// <returns>文本列</returns>
        public string GetControlText(string name)
        {
            // Works like GetEnabledControlText except that the Enabled state is ignored, so a
            // disabled control still reports its value.
            Control ctrl = GetControl(name);
            if (ctrl is ComboBox)
            {
                ComboBox combo = ctrl as ComboBox;
                if (combo.SelectedItem == null)
                {
                    return (" ");
                }
                else
                {
                    return combo.SelectedItem.ToString();
                }
            }
            return ctrl.Text;
        }

        /// <summary>
        /// チェックボックス形状を取得する（概要情報用）
        /// </summary>
        /// <param name="name">コントロール名</param>
        /// <returns>文本列</returns>
        public string GetCheckedSign(string name)
        {
            // Returns the HTML character reference for a check mark (U+2713) when a check box or
            // radio button is checked, and "X" when it is not. Any other kind of control gives an
            // empty string. CkeckSign holds the same reference, so a result can be compared with
            // it.
            Control ctrl = GetControl(name);
            if (ctrl is CheckBox)
            {
                if ((ctrl as CheckBox).Checked)
                {
                    return ("&#x2713;");
                }
                else
                {
                    return ("X");
                }
            }
            else if (ctrl is RadioButton)
            {
                if ((ctrl as RadioButton).Checked)
                {
                    return ("&#x2713;");
                }
                else
                {
                    return ("X");
                }
            }

            return "";
        }

        /// <summary>
        /// 指定のコントロールの全てのイベントを取り消します
        /// </summary>
        /// <param name="ctrl"></param>
        /// <returns></returns>
        public static object DisableControlEvents(Component ctrl)
        {
            // Reads the non-public events field in which Component keeps its EventHandlerList and
            // sets it to null, so handlers registered through that list are not found while it is
            // detached. The old list is returned and must be handed back to EnableControlEvents
            // for the same component; dropping it loses every such handler.
            FieldInfo baseFld = typeof(Component).GetField("events", BindingFlags.NonPublic | BindingFlags.Instance);
            object tmpEventHandlerList = baseFld.GetValue(ctrl);
            baseFld.SetValue(ctrl, null);
            return tmpEventHandlerList;
        }

        /// <summary>
        /// 指定のコントロールの全てのイベントを復元します
        /// </summary>
        /// <param name="ctrl"></param>
        /// <param name="eventHandlerList"></param>
        public static void EnableControlEvents(Component ctrl, object eventHandlerList)
        {
            // Puts back the list returned by DisableControlEvents. Passing the list taken from
            // another component would attach that component's handlers here.
            FieldInfo baseFld = typeof(Component).GetField("events", BindingFlags.NonPublic | BindingFlags.Instance);
            baseFld.SetValue(ctrl, eventHandlerList);
        }

        private void DataBind(CfgData data)
        {
            // Dictionary.Add throws ArgumentException when the same control is bound twice, so
            // each control can carry only one CfgData across this form and all embedded channel
            // forms.
            m_UI_DATA.Add(data.ui.ctrl, data);

            // Entries are grouped by priority, and a group is created on its first use. Within a
            // group, entries keep the order in which they were bound, which is the order in which
            // UpdateUI applies them.
            if (!m_prioUI.ContainsKey(data.priority))
            {
                m_prioUI[data.priority] = new List<CfgData>();
            }
            m_prioUI[data.priority].Add(data);
        }

        private void ChanAttr_SetUI()
        {
            // Refreshes every bound control, starting at priority 0. This method and the two below
            // are handed to ChannelForm as delegates in BindAllData.
            UpdateUI(m_prioUI);
        }
        private void ChanAttr_SetUI(object prio)
        {
            // The argument is unboxed straight to uint, so it must be a boxed uint; a boxed int
            // throws InvalidCastException.
            UpdateUI((uint)prio);
        }

        private void ChanAttr_SaveUI()
        {
            // Writes every binding of this form and of the embedded channel forms back into the
            // EEPROM image.
            UpdateEeprom(m_UI_DATA);
        }

        /// <summary>
        /// バインドリスト作成の完了を採る
        /// </summary>
        private void BindAllData()
        {
            // The delegates are assigned through the ChannelForm type rather than through one
            // instance, so the channel forms call back into this form to refresh and save.
            ChannelForm.ChanAttr_SetUI = ChanAttr_SetUI;
            ChannelForm.ChanAttr_SaveUI = ChanAttr_SaveUI;
            ChannelForm.ChanAttr_SetUI_prio = ChanAttr_SetUI;

            // A Form must have TopLevel set to false before it can be added to another control's
            // Controls collection; adding a top-level form throws. The form is added hidden.
            chan1Analogfrm.TopLevel = false;
            chan1Analogfrm.Visible = false;
            this.panelChan1.Controls.Add(chan1Analogfrm);

            // The child form's bindings are merged into this form's lists, so a refresh or save
            // started here also covers the channel pages. This needs the child's m_UI_DATA to be
            // filled before BindAllData runs.
            foreach (var uiData in chan1Analogfrm.m_UI_DATA)
            {
                DataBind(uiData.Value);
            }

            chan1ISMfrm.TopLevel = false;
            chan1ISMfrm.Visible = false;
            this.panelChan1.Controls.Add(chan1ISMfrm);
            
            foreach (var uiData in chan1ISMfrm.m_UI_DATA)
            {
                DataBind(uiData.Value);
            }

            chan2Analogfrm.TopLevel = false;
            chan2Analogfrm.Visible = false;
            this.panelChan2.Controls.Add(chan2Analogfrm);
            
            foreach(var uiData in chan2Analogfrm.m_UI_DATA)
            {
                DataBind(uiData.Value);
            }
            
            chan2ISMfrm.TopLevel = false;
            chan2ISMfrm.Visible = false;
            this.panelChan2.Controls.Add(chan2ISMfrm);

            foreach (var uiData in chan2ISMfrm.m_UI_DATA)
            {                
                DataBind(uiData.Value);
            }

            // This form's own pages are bound after the four channel forms. Within each priority
            // group, the order of these calls sets the order in which UpdateUI applies the
            // entries.
            BindUIData_AlarmClean();
            BindUIData_AnalogOutput();
            BindUIData_ChannelSetup();
            BindUIData_DigitalInputs();
            BindUIData_Display();
            BindUIData_ISMSetup();
            BindUIData_Paremeter();
            BindUIData_PIDControl();
            BindUIData_USBOutput();
            BindUIData_SensorAlarm();
            BindUIData_SetpointRelay();
            BindUIData_System();
            BindUIData_UserManagement();
            BindUIData_CalEdit();
        }

        /// <summary>
        /// 全部UI DATAを採る
        /// </summary>
        /// <param name="ui_data"></param>
        private static void UpdateUI(SortedList<UInt32, List<CfgData>> ui_data)
        {
            // Starts the refresh at priority 0, the lowest possible key.
            UpdateUI(ui_data, 0);
        }

        /// <summary>
        /// 全部UI DATAを採る
        /// </summary>
        /// <param name="ui_data">UI DATA（バインドリスト）</param>
        /// <param name="startPriority">更新のスタート</param>
        private static void UpdateUI(SortedList<UInt32, List<CfgData>> ui_data, UInt32 startPriority)
        {
            try
            {
                // isUpdateUIOn is shared by all calls. A refresh requested while another is
                // running, for example from a handler fired by SetUI, therefore returns at once
                // without doing anything.
                if (isUpdateUIOn)
                    return;

                // An empty list returns before the guard is set, so later refreshes run. Only a
                // throw outside the per-item catch leaves the guard set.
                if (ui_data.Count <= 0)
                    return;

                isUpdateUIOn = true;

                // Priorities are walked as consecutive numbers, from startPriority up to one less
                // than the number of groups, and a number with no group is skipped. With groups 0,
                // 1 and 2 the loop visits 0, 1 and 2; starting at 2, it visits only 2.
                for (var prio = startPriority; prio < ui_data.Count; ++prio)
                {
                    if (ui_data.ContainsKey(prio))
                    {
                        foreach (var data in ui_data[prio])
                        {
                            try
                            {
                                // A binding whose EEPROM resource reports IsEnable as false has
                                // its control disabled and hidden and is not loaded. A binding
                                // with no eeprom or no resource is treated as enabled.
                                if (data.eeprom != null && data.eeprom.res != null && !data.eeprom.res.IsEnable)
                                {
                                    data.ui.ctrl.Enabled = false;
                                    data.ui.ctrl.Visible = false;
                                    continue;
                                }
                                data.ui.ctrl.Enabled = true;
                                data.ui.ctrl.Visible = true;
                                // A failure in one binding is swallowed here, so the rest of its
                                // group and the later groups are still loaded.
                                data.SetUI();
                            }
                            catch (Exception)
                            {
                            }
                        }
                    }
                }

                isUpdateUIOn = false;
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Serves the ChannelForm delegate that refreshes only from a given priority upward,
        /// leaving the lower groups as they are.
        /// </summary>
        private void UpdateUI(uint startPriority)
        {
            UpdateUI(m_prioUI, startPriority);
        }

        private static void UpdateEeprom(Dictionary<Control, CfgData> ui_data)
        {
            // Guards against re-entry while the SaveUI calls are running, in the same way that
            // isUpdateUIOn guards UpdateUI.
            if (isUpdateEepromOn)
                return;

            isUpdateEepromOn = true;

            // Zeroes the main board image from ADDR_FAV_MENUID up to, but not including,
            // ADDR_PAGE_23_RESERVE before the bindings write. Any byte in that range that no
            // binding writes therefore ends up as 0. The clear runs even when nothing is bound.
            Array.Clear(CUpdateBuffer.GetInstance().EEPROMBuf[(int)BOARDINDEX.BOARDINDEX_MAIN], (int)PelroTra.LANVETIA.Model.EEPROM_MAINFIELD.ADDR_FAV_MENUID, PelroTra.LANVETIA.Model.EEPROM_MAINFIELD.ADDR_PAGE_23_RESERVE - PelroTra.LANVETIA.Model.EEPROM_MAINFIELD.ADDR_FAV_MENUID);

            // When nothing is bound the flag is cleared again before returning, so later saves run.
            if (ui_data.Count <= 0)
            {
                isUpdateEepromOn = false;
                return;
            }

            // Each binding copies its control's value into the shared image.
            foreach (var data in ui_data)
            {
                data.Value.SaveUI();
            }

            // Runs after all writes because each page's CRC covers the bytes written above;
            // stamping the CRCs first would leave checksums that no longer match.
            UpdateCRC(BOARDINDEX.BOARDINDEX_MAIN);

            isUpdateEepromOn = false;
        }

        public void SaveFiles(String filepath)
        {
            // Dumps the main board image byte by byte to a file. Only a missing directory is
            // caught, and then nothing is written; other errors when opening the file propagate to
            // the caller.
            FileStream fp = null;

            try
            {
                fp = new FileStream(filepath, FileMode.OpenOrCreate, FileAccess.ReadWrite);
            }
            catch (DirectoryNotFoundException)
            {
                fp = null;
            }

            if (fp == null)
            {
                return;
            }

            fp.Seek(0, SeekOrigin.Begin);

            for (int i = 0; i < CUpdateBuffer.GetInstance().EEPROMBufSize[(int)BOARDINDEX.BOARDINDEX_MAIN]; i++)
            {
                fp.WriteByte(m_UpdateBuffer.EEPROMBuf[(int)BOARDINDEX.BOARDINDEX_MAIN][i]);
            }

            fp.Close();
        }

        private static void CheckCRC(BOARDINDEX boardIdx)
        {
            int pageSize = CUpdateBuffer.GetNvmemPageSize(boardIdx);

            for (int i = 0; i < CUpdateBuffer.GetInstance().EEPROM_LOGIC_PAGE_NUM; i++)
            {
                byte[] buffer = new byte[pageSize - 2];
                Array.Clear(buffer, 0, buffer.Length);
                System.Array.Copy(CUpdateBuffer.GetInstance().EEPROMBuf[(int)boardIdx], i * pageSize, buffer, 0, (pageSize - 2));
                Int32 crc = CUpdateBuffer.CRC_GetCRC16_CCITT(ref buffer, (UInt32)(pageSize - 2));

                if ((((int)(CUpdateBuffer.GetInstance().EEPROMBuf[(int)boardIdx][i * pageSize + pageSize - 2]) << 8) + CUpdateBuffer.GetInstance().EEPROMBuf[(int)boardIdx][i * pageSize + pageSize - 1]) != crc)
                {
                    break;
                }
            }
        }

        private static void UpdateCRC(BOARDINDEX boardIdx)
        {
            // Each logical page ends with a two-byte CRC-16/CCITT over the bytes before it, stored
            // high byte first. With a page size of 64, page 1 covers bytes 64 to 125, and its CRC
            // goes to byte 126 (high) and byte 127 (low).
            int pageSize = CUpdateBuffer.GetNvmemPageSize(boardIdx);

            // One scratch buffer is reused for every page and cleared before each copy.
            byte[] buffer = new byte[pageSize - 2];
            for (int i = 0; i < CUpdateBuffer.GetInstance().EEPROM_LOGIC_PAGE_NUM; i++)
            {
                Array.Clear(buffer, 0, buffer.Length);
                System.Array.Copy(CUpdateBuffer.GetInstance().EEPROMBuf[(int)BOARDINDEX.BOARDINDEX_MAIN], i * pageSize, buffer, 0, (pageSize - 2));
                ushort crc = CUpdateBuffer.CRC_GetCRC16_CCITT(ref buffer, (uint)(pageSize - 2));
                byte hi = (byte)(crc >> 8);
                byte lo = (byte)(crc);
                CUpdateBuffer.GetInstance().EEPROMBuf[(int)boardIdx][i * pageSize + pageSize - 2] = hi;
                CUpdateBuffer.GetInstance().EEPROMBuf[(int)boardIdx][i * pageSize + pageSize - 1] = lo;
            }
        }

        private void TextBoxKeyPress(object sender, KeyPressEventArgs e)
        {
            // The cast requires the handler to be attached only to TextBox controls; any other
            // sender type throws InvalidCastException.
            TextBox sourceBox = (TextBox)sender;
            
            // Backspace, 0x08, and the other control keys (copy, cut, paste) are always allowed
            // through so that text can be deleted and copied.
            if (char.IsControl(e.KeyChar)) return;

            // The text the box will hold after this key must be a number, or the "-" that starts
            // a negative one. For example, "12" followed by "a" makes "12a", which is refused. The
            // check is made only on key presses, so pasted text is not checked.
            string text = sourceBox.Text.Remove(sourceBox.SelectionStart, sourceBox.SelectionLength).Insert(sourceBox.SelectionStart, e.KeyChar.ToString());
            // "-", "-3", "-3." and "12.50" pass, while ".5", "1.2.3" and "+4" fail. At least one
            // digit must come before the point, only one point is allowed, and a leading minus is
            // the only sign accepted.
            System.Text.RegularExpressions.Match match = System.Text.RegularExpressions.Regex.Match(text, @"^(\-?\d+\.?\d*|\-)$");
            if (match.Success)
            {
                e.Handled = false;
            }
            else
            {
                // A refused key shows a message and is then discarded by setting Handled, so the
                // box keeps its previous text.
                MessageBox.Show(message_translation["Message20"], strInputErrorPDlgTitle
                    , MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                e.Handled = true;
            }
        }

        private void TextBoxKeyPress_Integer(object sender, KeyPressEventArgs e)
        {
            TextBox sourceBox = (TextBox)sender;

            // Backspace is the only control key let through, so Ctrl+C, Ctrl+V and Enter raise the
            // error message like any other non-digit. A minus sign or a decimal point is refused
            // as well, so only unsigned whole numbers can be typed.
            if (e.KeyChar == 0x08) return;

            if ((e.KeyChar >= '0') && (e.KeyChar <= '9'))
            { e.Handled = false; }
            else
            {
                MessageBox.Show(message_translation["Message11"], strInputErrorPDlgTitle
                    , MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                e.Handled = true;
            }
        }

        // MEAIDに変換する
        private E_MEAID GetComboBoxMeasID(ComboBox ctrl)
        {
            // Only the exact strings "M1" to "M8" map to a measurement, so "M3" gives M_03. Any
            // other text, including a lowercase or padded form, gives M_NONE.
            string str = SelectedItemInEng(ctrl);
            if (str.CompareTo("M1") == 0)
            {
                return E_MEAID.M_01;
            }
            else if (str.CompareTo("M2") == 0)
            {
                return E_MEAID.M_02;
            }
            else if (str.CompareTo("M3") == 0)
            {
                return E_MEAID.M_03;
            }
            else if (str.CompareTo("M4") == 0)
            {
                return E_MEAID.M_04;
            }
            else if (str.CompareTo("M5") == 0)
            {
                return E_MEAID.M_05;
            }
            else if (str.CompareTo("M6") == 0)
            {
                return E_MEAID.M_06;
            }
            else if (str.CompareTo("M7") == 0)
            {
                return E_MEAID.M_07;
            }
            else if (str.CompareTo("M8") == 0)
            {
                return E_MEAID.M_08;
            }
            else
            {
                return E_MEAID.M_NONE;
            }
        }

        private void SetAoutForChannel()
        {
            // Analog outputs 3 and 4 are shown only when channel 2 is present. Every control
            // listed must already be bound, because the m_UI_DATA indexer throws
            // KeyNotFoundException for a control with no binding, so this must run after
            // BindAllData.
            bool hasChannel = HasChannel2();

            m_UI_DATA[a3sig].Visible = hasChannel;
            m_UI_DATA[a4sig].Visible = hasChannel;

            m_UI_DATA[a3Measure].Visible = hasChannel;
            m_UI_DATA[a4Measure].Visible = hasChannel;
            
            m_UI_DATA[a3type].Visible = hasChannel;
            m_UI_DATA[a4type].Visible = hasChannel;

            m_UI_DATA[a3range].Visible = hasChannel;
            m_UI_DATA[a4range].Visible = hasChannel;

            m_UI_DATA[a3Alarm].Visible = hasChannel;
            m_UI_DATA[a4Alarm].Visible = hasChannel;

            m_UI_DATA[a3min].Visible = hasChannel;
            m_UI_DATA[a4min].Visible = hasChannel;

            m_UI_DATA[a3mid].Visible = hasChannel;
            m_UI_DATA[a4mid].Visible = hasChannel;

            m_UI_DATA[a3max].Visible = hasChannel;
            m_UI_DATA[a4max].Visible = hasChannel;

            m_UI_DATA[a3max1].Visible = hasChannel;
            m_UI_DATA[a4max1].Visible = hasChannel;

            m_UI_DATA[aout3_unit].Visible = hasChannel;
            m_UI_DATA[aout4_unit].Visible = hasChannel;

            m_UI_DATA[a3decade].Visible = hasChannel;
            m_UI_DATA[a4decade].Visible = hasChannel;

            m_UI_DATA[a3hold].Visible = hasChannel;
            m_UI_DATA[a4hold].Visible = hasChannel;

            m_UI_DATA[a3fixedvalue].Visible = hasChannel;
            m_UI_DATA[a4fixedvalue].Visible = hasChannel;

            m_UI_DATA[a3Relay].Visible = hasChannel;
            m_UI_DATA[a4Relay].Visible = hasChannel;

            // These labels are set on the controls themselves rather than through a binding.
            this.Label264.Visible = hasChannel;
            this.Label265.Visible = hasChannel;

            this.label9.Visible = hasChannel;
            this.label7.Visible = hasChannel;

            this.label4.Visible = hasChannel;
            this.label3.Visible = hasChannel;
        }

        public void SetUICtrlVisible(bool flag)
        {
            // Shows or hides, for both channels, the six CIP and SIP duration times, the ORP
            // stability entry and the five alarm entries, along with the caption labels switched
            // here. One flag drives all of them, and as in SetAoutForChannel, every control used
            // with m_UI_DATA must already be bound.
            label283.Visible = flag;
            m_UI_DATA[this.ch1pHCIPDurationTime].Visible = flag;
            label284.Visible = flag;
            m_UI_DATA[this.ch1pHSIPDurationTime].Visible = flag;
            label285.Visible = flag;
            m_UI_DATA[this.ch1Cond1WCIPDurationTime].Visible = flag;
            label286.Visible = flag;
            m_UI_DATA[this.ch1Cond1WSIPDurationTime].Visible = flag;
            label287.Visible = flag;
            m_UI_DATA[this.ch1O2CIPDurationTime].Visible = flag;
            label297.Visible = flag;
            m_UI_DATA[this.ch1O2SIPDurationTime].Visible = flag;
            label113.Visible = flag;
            m_UI_DATA[this.ch2pHCIPDurationTime].Visible = flag;
            label112.Visible = flag;
            m_UI_DATA[this.ch2pHSIPDurationTime].Visible = flag;
            label115.Visible = flag;
            m_UI_DATA[this.ch2Cond1WCIPDurationTime].Visible = flag;
            label114.Visible = flag;
            m_UI_DATA[this.ch2Cond1WSIPDurationTime].Visible = flag;
            label117.Visible = flag;
            m_UI_DATA[this.ch2O2CIPDurationTime].Visible = flag;
            label116.Visible = flag;
            m_UI_DATA[this.ch2O2SIPDurationTime].Visible = flag;
            label298.Visible = flag;
            m_UI_DATA[this.ch1OrpStability].Visible = flag;
            label122.Visible = flag;
            m_UI_DATA[this.ch2OrpStability].Visible = flag;

            m_UI_DATA[this.ch1AlarmProcessTemperature].Visible  = flag;
            m_UI_DATA[this.ch1AlarmShelfLifeExpired].Visible     = flag;
            m_UI_DATA[this.ch1AlarmSensorFault].Visible       = flag;
            m_UI_DATA[this.ch1AlarmElectronicsTemperature].Visible = flag;
            m_UI_DATA[this.ch1AlarmMeasurementDiagnostics].Visible  = flag;
            m_UI_DATA[this.ch2AlarmProcessTemperature].Visible  = flag;
            m_UI_DATA[this.ch2AlarmShelfLifeExpired].Visible     = flag;
            m_UI_DATA[this.ch2AlarmSensorFault].Visible       = flag;
            m_UI_DATA[this.ch2AlarmElectronicsTemperature].Visible = flag;
            m_UI_DATA[this.ch2AlarmMeasurementDiagnostics].Visible = flag;
        }

        public void ResetUIForSpecificTEVer(string strTransmitterEepromVer)
        {
            // Marshals the work onto the thread that owns m_Instance. Invoke blocks the caller
            // until the lambda has run, so a call from a background thread returns only after the
            // controls are updated. Calling it before m_Instance has a window handle throws
            // InvalidOperationException.
            m_Instance.Invoke(new MethodInvoker(() =>
            {
                // The clean hold time entry follows the stored m_eTransmitterEepromVer, while the
                // entries below follow the string argument.
                if (m_eTransmitterEepromVer < TRANSMITTER_EEPROM_VER.TEV_V003)
                {
                    this.label61.Visible = false;
                    m_UI_DATA[this.cleanHoldTime].Visible = false;
                }
                else
                {
                    this.label61.Visible = true;
                    m_UI_DATA[this.cleanHoldTime].Visible = true;
                }

                // String.CompareTo compares character by character using culture rules. "V005" and
                // "V012" give 0 or more and show the entries, while "V004" gives less than 0 and
                // hides them. Versions must share the same width, since "V5" compares greater than
                // "V005" because '5' follows '0'.
                if (strTransmitterEepromVer.CompareTo("V005") >= 0)
                {
                    SetUICtrlVisible(true);

                }
                else if (strTransmitterEepromVer.CompareTo("V005") < 0)
                {
                    SetUICtrlVisible(false);
                }
            }));


        }

        #region Output Screen
        /// <summary> 
        /// Support for html grammar
        /// </summary>
        /// <param name="doc"></param>
        public void ReportHtml(HtmlDocument doc)
        {
            ///Date and time
            HtmlDateTime(doc);
            ///title
            HtmlTitle(doc);
            //System
            HtmlSystem(doc);
            //ChannelSetup
            HtmlChannelSetup(doc);
            //Display
            HtmlDisplay(doc);
            //ParameterSetting
            HtmlParameterSetting(doc);
            //AnalogOutput
            HtmlAnalogOutput(doc);
            //Setpoint
            HtmlSetpoint(doc);
            //HtmlRelay
            HtmlRelay(doc);
            //GeneralAlarm
            HtmlGeneralAlarm(doc);
            //Clean
            HtmlClean(doc);
            //ISM Sensor Check & Alarm
            HtmlISMSensorAlarm(doc);
            //ISM Setup
            HtmlISMSetup(doc);
            //PID Control
            HtmlPIDControl(doc);
            //User Manangement
            HtmlUserMannagement(doc);
            //Digital Inputs
            HtmlDigitalInputs(doc);
            //User Informations
            HtmlPrint(doc);
            //Cal Edit
            HtmlCalEdit(doc);
        }
        #endregion

        #region Html part
        /// <summary>
        /// Channel, measurement and unit headings come from label captions, so the report uses
        /// whatever text the form currently shows.
        /// </summary>
        protected string strChannel
        {
            get
            {
                return label145.Text.ToString();
            }
        }

        protected string strMeasurement
        {
            get
            {
                return label144.Text.ToString();
            }
        }

        protected string strUnit
        {
            get
            {
                return label17.Text.ToString();
            }
        }

        /// <summary>
        /// Holds the same check mark reference that GetCheckedSign returns; the report code
        /// compares against it to tell whether a radio button is checked.
        /// </summary>
        protected string CkeckSign
        {
            get
            {
                return "&#x2713;";
            }
        }

        /// <summary>
        /// Support for html grammar
        /// </summary>
        /// <param name="doc"></param>
        private void HtmlDateTime(HtmlDocument doc)
        {
            // Uses the local clock at the moment the report is built. The format arguments are
            // reordered so that the line reads as the "Date" caption, the short date, the "Time"
            // caption and the long time, using the current culture's formats.
            DateTime this_time = System.DateTime.Now;
            HtmlElement table_p = doc.CreateElement("p");
            table_p.SetAttribute("align", "center");
            table_p.InnerText = string.Format("{2}: {0}                  {3}: {1}", this_time.ToShortDateString(),
                this_time.ToLongTimeString(), "Date", "Time");
            doc.Body.AppendChild(table_p);
        }

        /// <summary>
        /// Support for html grammar
        /// </summary>
        /// <param name="doc"></param>
        private void HtmlTitle(HtmlDocument doc)
        {
            // The report heading is the transmitter model caption, followed by two empty lines
            // before the first table.
            HtmlElement h1_item = doc.CreateElement("h1");
            h1_item.SetAttribute("align", "center");
            h1_item.InnerText = transMitterModel.Text;
            doc.Body.AppendChild(h1_item);

                        
            Html.EmptyLine(doc);
            Html.EmptyLine(doc);
        }

        // **************************************************
        // * 【1.】M-switch 入力用プロジェクト用BIN System 
        // **************************************************
        private void HtmlSystem(HtmlDocument doc)
        {
            // The first row holds column headings in cells 1 to 4, and the first column holds row
            // names in rows 1 to 4; cell [0,0] is left unset. Row 1 holds only meterPN and
            // meterSN. Rows 2 and 3 hold the mb and db1 part, serial, HW and SW fields. Row 4
            // stays empty when there is no channel 2.
            string[,] strArray = new string[6, 5];

            //system
            strArray[0, 1] = label16.Text.ToString();
            strArray[0, 2] = label12.Text.ToString();
            strArray[0, 3] = label30.Text.ToString();
            strArray[0, 4] = label29.Text.ToString();

            strArray[1, 0] = groupBox67.Text.ToString();
            strArray[2, 0] = label31.Text.ToString();
            strArray[3, 0] = label34.Text.ToString();
            strArray[4, 0] = label33.Text.ToString();

            strArray[1, 1] = meterPN.Text;//PN
            strArray[1, 2] = meterSN.Text;//SN
            strArray[2, 1] = mbPN.Text;
            strArray[2, 2] = mbSN.Text;
            strArray[2, 3] = mbHW.Text;//HW
            strArray[2, 4] = mbSW.Text;//SW
            strArray[3, 1] = db1PN.Text;
            strArray[3, 2] = db1SN.Text;
            strArray[3, 3] = db1HW.Text;
            strArray[3, 4] = db1SW.Text;

            if (HasChannel2())
            {
                strArray[4, 1] = db2PN.Text;
                strArray[4, 2] = db2SN.Text;
                strArray[4, 3] = db2HW.Text;
                strArray[4, 4] = db2SW.Text;
            }

            Html.ComposeTable(doc, strArray);

            Html.EmptyLine(doc);
            Html.EmptyLine(doc);

            //sadjusting
            string[,] settingsTable = new string[2, 4];
            // A two-row table with captions on the first row and values on the second. The start
            // and end of summer time are shown as month/day; for example, sMonth 3 and sDay 28
            // give "3/28".
            settingsTable[0, 0] = label156.Text.ToString();//language
            settingsTable[0, 1] = label153.Text.ToString();//summerTimeStart
            settingsTable[0, 2] = label154.Text.ToString();//summerTimeEnd
            settingsTable[0, 3] = label155.Text.ToString();//extraTimeShift

            settingsTable[1, 0] = Helper.GetEnabledControlText(this, "language");
            settingsTable[1, 1] = Helper.GetEnabledControlText(this, "sMonth") + "/" + Helper.GetEnabledControlText(this, "sDay");
            settingsTable[1, 2] = Helper.GetEnabledControlText(this, "wMonth") + "/" + Helper.GetEnabledControlText(this, "wDay");
            settingsTable[1, 3] = Helper.GetEnabledControlText(this, "shiftHour");
            Html.ComposeTable(doc, settingsTable, tabPage2.Text.ToString());
            Html.EmptyLine(doc);
            Html.EmptyLine(doc);
        }

        // **************************************************
        // * 【2.】M-switch 入力用プロジェクト用BIN Channel Setup 
        // **************************************************
        private void HtmlChannelSetup(HtmlDocument doc)
        {
            // Rows 1 and 2 describe channels 1 and 2. Row 2 keeps only its caption when there is
            // no channel 2, since the loop fills only nRow channels.
            string[,] strArray = new string[3, 5];
            strArray[0, 0] = this.label145.Text.ToString();
            strArray[0, 1] = label20.Text.ToString();
            strArray[0, 2] = activeSensorType.Text.ToString();
            strArray[0, 3] = label199.Text.ToString();
            strArray[0, 4] = label200.Text.ToString();
            strArray[1, 0] = cleanCh1.Text.ToString();
            strArray[2, 0] = cleanCh2.Text.ToString();

            int nRow = 2;
            if (!HasChannel2())
            {
                nRow = 1;
            }

            for (int i = 0; i < nRow; i++)
            {
                strArray[i + 1, 1] = Helper.GetEnabledControlText(this, string.Format("ch{0}Name", i + 1));

                // The sensor type column shows the caption of whichever radio button is active:
                // the ISM one when its sign equals CkeckSign, otherwise the analog one. Controls
                // are found by name, so i = 1 gives "rBCh2ISM" and "rBCh2Analog".
                if (Helper.GetCheckedSign(this, String.Format("rBCh{0}ISM", i + 1)) == this.CkeckSign)
                {
                    strArray[i + 1, 2] = Helper.GetEnabledControlText(this, String.Format("rBCh{0}ISM", i + 1));
                }
                else
                {
                    strArray[i + 1, 2] = Helper.GetEnabledControlText(this, String.Format("rBCh{0}Analog", i + 1));
                }

                strArray[i + 1, 3] = Helper.GetEnabledControlText(this, String.Format("ch{0}TSource", i + 1));
                strArray[i + 1, 4] = Helper.GetEnabledControlText(this, String.Format("ch{0}TValue", i + 1));
            }

            Html.ComposeTable(doc, strArray, tabPage4.Text.ToString() + " - " + ch1Setup.Text.ToString());

            Html.EmptyLine(doc);
            Html.EmptyLine(doc);

            // The second table has ten heading columns: the channel, the sensor type, and then
            // eight per-measurement fields. Their captions are taken from chan1Analogfrm and are
            // used for both channels.
            HtmlElement channelTable = Html.CreateTable(doc, tabPage4.Text.ToString());
            //le Header
            HtmlElement headRow = Html.CreateTableHeadWithSingleRow(doc, channelTable);
            Html.CreateTextTH(doc, headRow).InnerText = label145.Text.ToString();
            Html.CreateTextTH(doc, headRow).InnerText = chan1Analogfrm.label50.Text.ToString();
            Html.CreateTextTH(doc, headRow).InnerText = chan1Analogfrm.label65.Text.ToString();
            Html.CreateTextTH(doc, headRow).InnerText = chan1Analogfrm.label57.Text.ToString();
            Html.CreateTextTH(doc, headRow).InnerText = chan1Analogfrm.label61.Text.ToString();
            Html.CreateTextTH(doc, headRow).InnerText = chan1Analogfrm.label66.Text.ToString();
            Html.CreateTextTH(doc, headRow).InnerText = chan1Analogfrm.label64.Text.ToString();
            Html.CreateTextTH(doc, headRow).InnerText = chan1Analogfrm.label161.Text.ToString();
            Html.CreateTextTH(doc, headRow).InnerText = chan1Analogfrm.label198.Text.ToString();
            Html.CreateTextTH(doc, headRow).InnerText = chan1Analogfrm.label197.Text.ToString();


            int nChannel = 2;
            if (!HasChannel2())
            {
                nChannel = 1;
            }

            for (int i = 0; i < nChannel; i++)
            {
                HtmlElement tableBodyRow = Html.CreateTableBodyRow(doc, channelTable);
                HtmlElement tableCell = Html.CreateTextTD(doc, tableBodyRow, 4);
                HtmlElement sensorCell = Html.CreateTextTD(doc, tableBodyRow, 4);
                if (i == 0)
                {
                    tableCell.InnerText = cleanCh1.Text.ToString();
                }
                else
                {
                    tableCell.InnerText = cleanCh2.Text.ToString();
                }


                // Reads values from the channel form that matches the active sensor kind. A name
                // that resolves to no ChannelForm leaves channelForm null, and the next line then
                // throws.
                ChannelForm channelForm = null;
                if (Helper.GetCheckedSign(this, String.Format("rBCh{0}ISM", i + 1)) == this.CkeckSign)
                {
                    channelForm = Helper.GetControl(this, String.Format("chan{0}ISMfrm", i + 1)) as ChannelForm;
                }
                else
                {
                    channelForm = Helper.GetControl(this, String.Format("chan{0}Analogfrm", i + 1)) as ChannelForm;
                }

                sensorCell.InnerText = channelForm.comboCh1SensorType.Text.ToString();
                // Each of the four measurements adds eight cells and then starts a new row. The
                // names keep the ch1 prefix for both channels and are looked up in channelForm,
                // which differs per channel. For example, j = 1 reads "ch1m2Mode" and
                // "ch1m2Range", while the filter is read from "ch1M2Filter" with a capital M.
                for (int j = 0; j < 4; j++)
                {

                    Html.CreateTextTD(doc, tableBodyRow).InnerText = Helper.GetEnabledControlText(channelForm, String.Format("ch1m{0}Mode", (j + 1)));
                    Html.CreateTextTD(doc, tableBodyRow).InnerText = Helper.GetEnabledControlText(channelForm, String.Format("ch1m{0}Range", (j + 1)));
                    Html.CreateTextTD(doc, tableBodyRow).InnerText = Helper.GetEnabledControlText(channelForm, String.Format("ch1m{0}Resolution", (j + 1)));
                    Html.CreateTextTD(doc, tableBodyRow).InnerText = Helper.GetEnabledControlText(channelForm, String.Format("ch1M{0}Filter", (j + 1)));
                    Html.CreateTextTD(doc, tableBodyRow).InnerText = Helper.GetEnabledControlText(channelForm, String.Format("ch1m{0}FP", (j + 1)));
                    Html.CreateTextTD(doc, tableBodyRow).InnerText = Helper.GetEnabledControlText(channelForm, String.Format("ch1m{0}AM", (j + 1)));
                    Html.CreateTextTD(doc, tableBodyRow).InnerText = Helper.GetEnabledControlText(channelForm, String.Format("ch1m{0}BCh", (j + 1)));
                    Html.CreateTextTD(doc, tableBodyRow).InnerText = Helper.GetEnabledControlText(channelForm, String.Format("ch1m{0}BM", (j + 1)));
                    tableBodyRow = Html.CreateTableBodyRow(doc, channelTable);

                }
            }
            //end
            Html.EmptyLine(doc);
            Html.EmptyLine(doc);
        }

        // **************************************************
        // * 【３．】M-switch 入力用プロジェクト用BIN Display
        // **************************************************
        private void HtmlDisplay(HtmlDocument doc)
        {
            // Five caption and value rows for the LCD group, read by the control names
            // instrumentTag, intensityMax, backLight, bkTime and intensityMin.
            string[,] strArray = new string[5, 2];
            //頭
            strArray[0, 0] = this.label169.Text.ToString();
            strArray[0, 1] = Helper.GetEnabledControlText(this, "instrumentTag");
            strArray[1, 0] = this.label174.Text.ToString();
            strArray[1, 1] = Helper.GetEnabledControlText(this, "intensityMax");
            strArray[2, 0] = this.label170.Text.ToString();
            strArray[2, 1] = Helper.GetEnabledControlText(this, "backLight");
            strArray[3, 0] = this.label171.Text.ToString();
            strArray[3, 1] = Helper.GetEnabledControlText(this, "bkTime");
            strArray[4, 0] = this.label175.Text.ToString();
            strArray[4, 1] = Helper.GetEnabledControlText(this, "intensityMin");


            Html.ComposeTable(doc, strArray, tabPage5.Text.ToString() + " - " + groupBox17.Text.ToString());//groupBox17:LCD
            Html.EmptyLine(doc);
            Html.EmptyLine(doc);

            //頭
            string[,] strMainDisplay = new string[2, 2];
            // The headings are the two radio buttons' texts, and the second row holds their check
            // signs. Without channel 2, the channel 2 sign is blank, though its heading is still
            // shown.
            strMainDisplay[0, 0] = Helper.GetEnabledControlText(this, "radioBut1Channel");
            strMainDisplay[0, 1] = Helper.GetEnabledControlText(this, "radioBut2Channel");
            strMainDisplay[1, 0] = Helper.GetCheckedSign(this, "radioBut1Channel");
            if (!HasChannel2())
            {
                strMainDisplay[1, 1] = "";
            }
            else
            {
                strMainDisplay[1, 1] = Helper.GetCheckedSign(this, "radioBut2Channel");
            }
            Html.ComposeTable(doc, strMainDisplay, tabPage5.Text.ToString() + " - " + groupBox12.Text.ToString()); //groupBox12:MainDisplay
            Html.EmptyLine(doc);
            Html.EmptyLine(doc);

        }
        #endregion
    }
}
