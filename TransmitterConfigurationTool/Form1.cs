/*
 * The main window ties together the embedded configuration editor, the file image handled by
 * m_FileOperator and m_UpdateEeprom, and the transfer processor. The constructor wires the
 * delegates that the processor calls back for progress, remote header info, editor refresh, time
 * sync and upload preparation. It embeds the editor, and only then creates the processor with this
 * window. Opening a folder fills the image and the editor, and saving writes the editor back
 * through the image. Upload, Download, SetTime and data log start processor modes, and a timer
 * waits for idle before reading the log. Load starts a background probe every 1000 ms, and closing
 * stops it before the processor.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace Transmitter_Configuration_Tool
{
    /// <summary>
    /// The main window: the editor, one command per job, and the transfer's progress in the
    /// status strip.
    /// </summary>
    public partial class Form1 : Form
    {
        /// <summary>
        /// Assigned in the constructor, so it holds the most recently created window.
        /// </summary>
        public static Form1 g_form1;
        /// <summary>
        /// Public because TaskRunner and the data log timer both read its m_UpdateStatus to tell
        /// whether a job is running.
        /// </summary>
        public CUpdateProcessor m_UpdateProcessor;

        /// <summary>
        /// The signatures of these two delegates match ShowMessageBoxInProgress and
        /// ShowMessageBoxWithParaInProgress below.
        /// </summary>
        public delegate void ShowMsgBoxInProg(Form1 form, CUpdateBasic.STRTINGLIST msgStr);
        public delegate void ShowMsgBoxWithParaInProg(Form1 form, CUpdateBasic.STRTINGLIST msgStr, string paraStr);

        /// <summary>Called by the processor on this window's thread.</summary>
        public Action<CUpdateBasic.STRTINGLIST, CUpdateBasic.STRTINGLIST, int> updateProgress;
        /// <summary>
        /// These callbacks are all assigned in the constructor before the processor is created, so
        /// none of them is null when it starts.
        /// </summary>
        public MethodInvoker updateRemoteInfo;
        public MethodInvoker updateUIControls;
        public MethodInvoker enSyncTime;
        public Func<bool> loadBinFile2Buffer;

        private CUpdateFileOperator m_FileOperator = new CUpdateFileOperator();
        private CUpdateEeprom m_UpdateEeprom = CUpdateEeprom.GetInstance();
        private M300DRALAVODll.TabForm1 m_Editor = new M300DRALAVODll.TabForm1();
        private TaskRunner m_TaskRunner;
        private string m_DatalogFileName;

        /// <summary>
        /// Looked up with the indexer, so an unknown key throws KeyNotFoundException. Message5
        /// serves only as the caption of error boxes.
        /// </summary>
        private static readonly Dictionary<string, string> message_translation = new Dictionary<string, string>()
        {
            { "Message1", "MAIN.bin is missing in this folder or names an unknown model." },
            { "Message2", "A board file is missing or too large, or a page of it has a wrong CRC." },
            { "Message3", "The board part numbers in the files do not match the model." },
            { "Message4", "The file is being written by another program." },
            { "Message5", "Error" },
            { "Message82", "Transmitter connected" },
            { "Message83", "Transmitter not connected" },
        };

        /// <summary>
        /// Every lookup uses the indexer, so a STRTINGLIST value not listed here throws
        /// KeyNotFoundException in the progress labels or message boxes. String22 gives empty text
        /// and blanks a label. Only Error20 carries a {0} placeholder.
        /// </summary>
        private static readonly Dictionary<CUpdateBasic.STRTINGLIST, string> m_StringList = new Dictionary<CUpdateBasic.STRTINGLIST, string>()
        {
            { CUpdateBasic.STRTINGLIST.String1, "Acquiring transmitter PN and SN..." },
            { CUpdateBasic.STRTINGLIST.String2, "Uploading configuration..." },
            { CUpdateBasic.STRTINGLIST.String3, "Writing configuration..." },
            { CUpdateBasic.STRTINGLIST.String4, "Downloading configuration..." },
            { CUpdateBasic.STRTINGLIST.String5, "Acquiring slot 1 board information..." },
            { CUpdateBasic.STRTINGLIST.String6, "Acquiring slot 2 board information..." },
            { CUpdateBasic.STRTINGLIST.String7, "Acquiring slot 3 board information..." },
            { CUpdateBasic.STRTINGLIST.String8, "Acquiring slot 4 board information..." },
            { CUpdateBasic.STRTINGLIST.String9, "Acquiring slot 5 board information..." },
            { CUpdateBasic.STRTINGLIST.String10, "Downloading slot 1 board configuration..." },
            { CUpdateBasic.STRTINGLIST.String11, "Downloading slot 2 board configuration..." },
            { CUpdateBasic.STRTINGLIST.String12, "Downloading slot 3 board configuration..." },
            { CUpdateBasic.STRTINGLIST.String15, "Uploading slot 1 board configuration..." },
            { CUpdateBasic.STRTINGLIST.String16, "Uploading slot 2 board configuration..." },
            { CUpdateBasic.STRTINGLIST.String17, "Uploading slot 3 board configuration..." },
            { CUpdateBasic.STRTINGLIST.String21, "Finishing..." },
            { CUpdateBasic.STRTINGLIST.String22, "" },
            { CUpdateBasic.STRTINGLIST.String28, "Transmitter configuration downloaded." },
            { CUpdateBasic.STRTINGLIST.String29, "Transmitter configuration uploaded." },
            { CUpdateBasic.STRTINGLIST.String30, "Uploading main board configuration..." },
            { CUpdateBasic.STRTINGLIST.String31, "Downloading main board configuration..." },
            { CUpdateBasic.STRTINGLIST.String34, "Getting the page flags of all boards..." },
            { CUpdateBasic.STRTINGLIST.Error1, "The EEPROM version of the transmitter does not match the configuration." },
            { CUpdateBasic.STRTINGLIST.Error2, "The part number of the transmitter does not match the configuration." },
            { CUpdateBasic.STRTINGLIST.Error3, "Communication with the transmitter failed." },
            { CUpdateBasic.STRTINGLIST.Error4, "The configuration template could not be loaded." },
            { CUpdateBasic.STRTINGLIST.Error5, "The transmitter reports an error on the main board." },
            { CUpdateBasic.STRTINGLIST.Error6, "The transmitter reports an error on the slot 1 board." },
            { CUpdateBasic.STRTINGLIST.Error7, "The transmitter reports an error on the slot 2 board." },
            { CUpdateBasic.STRTINGLIST.Error8, "The transmitter reports an error on the slot 3 board." },
            { CUpdateBasic.STRTINGLIST.Error9, "The transmitter reports an error." },
            { CUpdateBasic.STRTINGLIST.Error10, "The transmitter paused the transfer." },
            { CUpdateBasic.STRTINGLIST.Error11, "The part number of the transmitter is unknown." },
            { CUpdateBasic.STRTINGLIST.Error19, "The EEPROM version of the transmitter is not supported." },
            { CUpdateBasic.STRTINGLIST.Error20, "The EEPROM version of the transmitter is supported by version {0} of this program." },
        };

        public Form1()
        {
            InitializeComponent();
            g_form1 = this;
            updateProgress = UpdateProgressBar;
            updateRemoteInfo = UpdateRemoteInfo;
            updateUIControls = () => M300DRALAVODll.ChannelForm.ChanAttr_SetUI();
            // This re-enables the menu item that SetTime disables, so the menu starts at most one
            // set-time job until this callback runs.
            enSyncTime = () => setTimeToolStripMenuItem.Enabled = true;
            loadBinFile2Buffer = LoadBinFile2Buffer;

            // The editor is created on this thread, and its handle exists before the processor
            // invokes on it.
            m_Editor.TopLevel = false;
            // Without a border and docked to Fill, the editor occupies the whole client area as a
            // child control.
            m_Editor.FormBorderStyle = FormBorderStyle.None;
            m_Editor.Dock = DockStyle.Fill;
            this.Controls.Add(m_Editor);
            m_Editor.BringToFront();
            m_Editor.Show();
            // Reading Handle forces the window handle to be created now. The value itself is not
            // used.
            IntPtr handle = m_Editor.Handle;
            // The other models' forms, which the transmitter's version check asks, also come from
            // this thread.
            PelroTra.LANVETIA.TabForm1.GetInstance();
            PelroTra.M400G2ISM.TabForm1.GetInstance();

            CUpdatePrinter.GetInstance().SetForm1Instance(this);
            // This is created last: the processor receives this window, whose editor, callbacks
            // and printer link are ready by this point.
            m_UpdateProcessor = new CUpdateProcessor(this);
        }

        public static string GetMessageTranslation(string key)
        {
            return message_translation[key];
        }

        public void ShowMessageBoxInProgress(Form1 form, CUpdateBasic.STRTINGLIST msgStr)
        {
            MessageBox.Show(form, m_StringList[msgStr]);
        }

        public void ShowMessageBoxWithParaInProgress(Form1 form, CUpdateBasic.STRTINGLIST msgStr, string paraStr)
        {
            // paraStr fills the {0} placeholder. For example, Error20 with "2.1" reads
            // "...supported by version 2.1 of this program." Entries without a placeholder show
            // unchanged.
            MessageBox.Show(form, string.Format(m_StringList[msgStr], paraStr));
        }

        /// <summary>
        /// Reads the configuration files of a folder into the image and shows them in the editor.
        /// </summary>
        public bool OpenConfiguration(string folder)
        {
            string supportedEepromVer;

            // Each step below depends on the one before it, and any failure shows its message and
            // returns false. The editor is refreshed only after every check passes, so a failed
            // open leaves the editor as it was.
            m_FileOperator.FolderPath = folder;
            if (!m_FileOperator.GetModelFromFile())
            {
                return ShowError("Message1");
            }
            // ModelNo is taken from the local header before ReadFiles, so the board files are read
            // for that part number.
            m_FileOperator.ModelNo = m_UpdateEeprom.m_LocalHeader.MHeadCfg.TransmitterPN;
            if (!m_FileOperator.ReadFiles())
            {
                return ShowError("Message2");
            }
            if (!m_UpdateEeprom.CheckLocalHeaderInfoValidity())
            {
                return ShowError("Message3");
            }
            if (!m_UpdateEeprom.NVMem_IsCurrentNvMemSupportedFromLocalInfo(out supportedEepromVer))
            {
                // Unlike the other failures, this one uses the in-progress message box, which
                // shows no caption or icon.
                ShowMessageBoxInProgress(this, CUpdateBasic.STRTINGLIST.Error19);
                return false;
            }
            M300DRALAVODll.ChannelForm.ChanAttr_SetUI();
            return true;
        }

        /// <summary>
        /// Writes the editor's values into the image and the image into the folder's files.
        /// </summary>
        public bool SaveConfiguration(string folder)
        {
            // The editor's values go into the image first. Otherwise SaveFiles would write the
            // image as it was last loaded.
            M300DRALAVODll.ChannelForm.ChanAttr_SaveUI();
            m_FileOperator.FolderPathExt = folder;
            return m_FileOperator.SaveFiles();
        }

        public void Upload()
        {
            m_UpdateProcessor.Start(CUpdateProcessor.UPDATEMODE.MODE_UPLOAD);
        }

        public void Download()
        {
            M300DRALAVODll.ChannelForm.ChanAttr_SaveUI();
            // As in SaveConfiguration, the editor's edits are moved into the image before the
            // processor sends it.
            m_UpdateProcessor.Start(CUpdateProcessor.UPDATEMODE.MODE_DOWNLOAD);
        }

        public void SetTime()
        {
            // The item stays disabled until the processor invokes enSyncTime.
            setTimeToolStripMenuItem.Enabled = false;
            m_UpdateProcessor.Start(CUpdateProcessor.UPDATEMODE.MODE_SETTIME);
        }

        /// <summary>
        /// Asks the transmitter for a channel's data log; once it answers, the log is read into a
        /// file.
        /// </summary>
        public void StartDatalog(int channel, string fileName)
        {
            m_DatalogFileName = fileName;
            // Channel numbers map onto consecutive modes: channel 1 gives MODE_CH1, and channel 3
            // gives MODE_CH1 + 2.
            m_UpdateProcessor.Start(CUpdateProcessor.UPDATEMODE.MODE_CH1 + channel - 1);
            // The timer polls until the processor returns to idle, then reads the log on the UI
            // thread.
            timerDatalog.Start();
        }

        private void timerDatalog_Tick(object sender, EventArgs e)
        {
            // While a job is still running, this tick does nothing and the timer fires again.
            if (m_UpdateProcessor.m_UpdateStatus != UpdateStatus.STAT_IDLE)
            {
                return;
            }
            timerDatalog.Stop();

            // The cast throws InvalidCastException if the processor's device is not a
            // CUpdateComDevice.
            CUpdateComDevice device = (CUpdateComDevice)m_UpdateProcessor.Device;
            byte[] buf = new byte[device.BufferSIZE];
            try
            {
                device.ReadDatalog(buf);
            }
            catch (Exception ex)
            {
                // A read failure shows the exception's message, and no file is written.
                MessageBox.Show(this, ex.Message, GetMessageTranslation("Message5"));
                return;
            }
            // Trailing zero bytes are dropped and zeros inside the data are kept. For example,
            // [5,0,7,0,0] has its last non-zero byte at index 2, so 3 bytes are written. An
            // all-zero buffer gives -1 + 1 = 0, which writes an empty file.
            File.WriteAllBytes(m_DatalogFileName, buf.Take(Array.FindLastIndex(buf, b => b != 0) + 1).ToArray());
        }

        private bool ShowError(string key)
        {
            MessageBox.Show(this, GetMessageTranslation(key), GetMessageTranslation("Message5"), MessageBoxButtons.OK, MessageBoxIcon.Error);
            // Always returns false, so OpenConfiguration can return the call's result directly.
            return false;
        }

        private void UpdateProgressBar(CUpdateBasic.STRTINGLIST curStr, CUpdateBasic.STRTINGLIST totalStr, int percent)
        {
            // totalStr goes to the first label and curStr to the second. percent must lie within
            // the bar's Minimum and Maximum, or setting Value throws ArgumentOutOfRangeException.
            toolStripStatusLabel1.Text = m_StringList[totalStr];
            toolStripProgressBar1.Value = percent;
            toolStripStatusLabel2.Text = m_StringList[curStr];
        }

        private void UpdateRemoteInfo()
        {
            CUpdateEeprom.S_Mboard_Header_Cfg header = m_UpdateEeprom.m_RemoteHeader.MHeadCfg;
            // Replace strips the NUL characters that the header's string fields may carry, so they
            // do not reach the label.
            toolStripStatusLabel4.Text = string.Format("PN {0}  SN {1}  EEPROM {2}  SW {3}  HW {4}", header.TransmitterPN,
                header.TransmitterSN, header.EepromVer, header.MainBoardSWVersion, header.MainBoardHWVersion).Replace("\0", "");
        }

        /// <summary>
        /// Prepares the image for the transmitter's model before its configuration is uploaded.
        /// </summary>
        private bool LoadBinFile2Buffer()
        {
            // The part number comes from the remote header the transmitter reported, not from the
            // local one, and the image is cleared for that model. This always returns true.
            m_FileOperator.ModelNo = m_UpdateEeprom.m_RemoteHeader.MHeadCfg.TransmitterPN;
            m_FileOperator.Clear();
            return true;
        }

        private void Form1_Load(object sender, EventArgs e)
        {
            // The runner is created on Load, so the probe's Init and thread start after the window
            // exists. Passing this lets the runner skip the probe while the processor is busy.
            m_TaskRunner = new TaskRunner(new TaskMeterFinder(), this, 1000);
        }

        private void Form1_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The probe is stopped first. ShutDown waits at most one period, 1000 ms, for its
            // thread before the processor stops.
            m_TaskRunner.ShutDown();
            m_UpdateProcessor.Stop();
        }

        private void openToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The same dialog serves Open and Save, so it starts at the last chosen folder.
            if (folderBrowserDialog1.ShowDialog(this) == DialogResult.OK)
            {
                OpenConfiguration(folderBrowserDialog1.SelectedPath);
            }
        }

        private void saveToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (folderBrowserDialog1.ShowDialog(this) == DialogResult.OK)
            {
                SaveConfiguration(folderBrowserDialog1.SelectedPath);
            }
        }

        private void reportToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The filter is set again on each use because the data log command clears it on the
            // shared dialog.
            saveFileDialog1.Filter = "HTML|*.html";
            if (saveFileDialog1.ShowDialog(this) == DialogResult.OK)
            {
                Report(saveFileDialog1.FileName);
            }
        }

        /// <summary>
        /// Writes the editor's configuration report into an HTML file.
        /// </summary>
        public void Report(string fileName)
        {
            CUpdatePrinter printer = CUpdatePrinter.GetInstance();
            // The browser is never added to the form. It only builds a document that the report is
            // written from, and the handler disposes it afterwards.
            WebBrowser browser = new WebBrowser();

            printer.HtmlFileName = fileName;
            browser.DocumentCompleted += (s, a) =>
            {
                m_Editor.ReportHtml(browser.Document);
                // The file receives the outer HTML of the first html element after the editor has
                // filled the document.
                File.WriteAllText(printer.HtmlFileName, browser.Document.GetElementsByTagName("html")[0].OuterHtml);
                browser.Dispose();
            };
            // The handler is attached before DocumentText is set, so a load that completes during
            // this setter is still seen.
            browser.DocumentText = "<html><body></body></html>";
        }

        private void uploadToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Upload();
        }

        private void downloadToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Download();
        }

        private void setTimeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SetTime();
        }

        private void datalogToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // An empty filter lists all files.
            saveFileDialog1.Filter = "";
            if (saveFileDialog1.ShowDialog(this) == DialogResult.OK)
            {
                // The menu item's Tag must hold a boxed int channel number, or the cast throws.
                StartDatalog((int)((ToolStripItem)sender).Tag, saveFileDialog1.FileName);
            }
        }
    }
}
