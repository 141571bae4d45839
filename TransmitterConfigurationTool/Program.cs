using System;
using System.Windows.Forms;

namespace Transmitter_Configuration_Tool
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new Form1());
        }

        /// <summary>
        /// The program's version; the EEPROM layouts it supports are listed against it.
        /// </summary>
        public static string GetAppVersion()
        {
            return typeof(Program).Assembly.GetName().Version.ToString();
        }
    }
}
