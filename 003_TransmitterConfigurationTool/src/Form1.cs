using System.Collections.Generic;
using System.Windows.Forms;

namespace Transmitter_Configuration_Tool
{
    /// <summary>
    /// The main window.
    /// </summary>
    public partial class Form1 : Form
    {
        public static Form1 g_form1;

        private static readonly Dictionary<string, string> message_translation = new Dictionary<string, string>()
        {
            { "Message4", "The file is being written by another program." },
            { "Message5", "Error" },
            { "Message82", "Transmitter connected" },
            { "Message83", "Transmitter not connected" },
        };

        public Form1()
        {
            InitializeComponent();
            g_form1 = this;
        }

        public static string GetMessageTranslation(string key)
        {
            return message_translation[key];
        }
    }
}
