/*
 * Shows a dialog listing the serial ports returned by CUpdateComDevice.GetCOMList and passes the
 * chosen port number to CUpdateComDevice's static fields. The constructor fills the combo box with
 * COMInfoItem entries, or with a plain "None" string when no port exists. The OK handler accepts
 * only a COMInfoItem selection, then sets DialogResult.OK and closes; otherwise it closes with the
 * default Cancel.
 */
using System;
using System.Windows.Forms;

namespace Transmitter_Configuration_Tool
{
    public partial class FormCOMList : Form
    {
        private string m_com;
        private int m_port;
        #region public

        public String COMPort
        {
            get { return m_com; }
        }
        public int Port
        {
            get { return m_port; }
        }
        public int Port_Num
        {
            get{ return m_portlist.Count; }
        }
        #endregion
        #region private
        System.Collections.Generic.Dictionary<String, String> m_portlist;
        #endregion

        /// <summary>
        /// Securing a list of serial ports.
        /// </summary>
        public FormCOMList()
        {
            InitializeComponent();
            // This is the default result, so closing by any path other than a valid OK selection
            // reports Cancel.
            DialogResult = DialogResult.Cancel;
            this.m_portlist = CUpdateComDevice.GetCOMList();

            if (m_portlist.Count > 0)
            {
                COMInfoItem[] list = new COMInfoItem[m_portlist.Count];

                var index = 0;
                foreach (var info in this.m_portlist)
                {
                    list[index++] = new COMInfoItem(info);
                }

                this.comboBoxCOMList.Items.AddRange(list);

                if (m_portlist.Count == 1)
                {
                    // With a single port the number is set without waiting for OK, e.g. "COM3"
                    // becomes 3; a name that isn't "COM" plus digits makes Convert.ToInt32 throw
                    // FormatException.
                    CUpdateComDevice.com_port = Convert.ToInt32(list[0].com.Replace("COM", ""));
                    CUpdateComDevice.Port_num = 1;
                 }
            }
            else
            {
                this.comboBoxCOMList.Items.AddRange(new string[] { "None" });
                this.comboBoxCOMList.SelectedIndex = 0;
            }
        }
        #region events

        private void buttonOK_Click(object sender, EventArgs e)
        {
            // The "None" placeholder is a string, so it fails the type test and the form just
            // closes.
            if (comboBoxCOMList.SelectedIndex != -1 && comboBoxCOMList.SelectedItem is COMInfoItem)
            {

                this.ControlBox = false;
                this.comboBoxCOMList.Enabled = false;

                var infoItem = this.comboBoxCOMList.SelectedItem as COMInfoItem;
                m_com = infoItem.com;
                CUpdateComDevice.com_port = Convert.ToInt32(infoItem.com.Replace("COM", ""));
                CUpdateComDevice.Port_num = m_portlist.Count;

                this.DialogResult = DialogResult.OK;
                this.Close();
            }
            else
            {
                this.Close();
            }
            // Close does not end this handler, so the flag is cleared on both paths.
            CUpdateComDevice.combox_open = false;
        }

        private void FormCOMList_Load(object sender, EventArgs e)
        {

        }
        #endregion
    }
}
