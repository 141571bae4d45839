/*
 * Polls for a device and reports on Form1's status bar whether it answered. Init must receive the
 * Form1 before RunTask is called. RunTask sends "UM1U1" through a CUpdateComDevice, waits for an
 * "UM1U1OK" reply and, via Invoke, sets the label either to Message82 on green or to Message83 on
 * white. A qualifying reply also triggers "UM1UJ", after which the static g_bIsHolding makes every
 * RunTask return at once for about 5 seconds. ToShutDown sets a flag that is checked before each
 * Invoke, so no label is touched once shutdown is requested.
 */
using System;
using System.Text;
using System.Diagnostics;
using System.Threading;
using System.Windows.Forms;

namespace Transmitter_Configuration_Tool
{
    class TaskMeterFinder : ITask
    {
        private bool m_bIsToShudown;
        private Form1 m_fmForm1;
        private CUpdateComDevice m_pDevice = new CUpdateComDevice();
        /// <summary>
        /// It is static, so it pauses every instance, not only the one that sent UM1UJ.
        /// </summary>
        public static bool g_bIsHolding = false;
        public TaskMeterFinder()
            : base(E_TASK_ID.TASK_METER_FINDER) 
        {
        }

        public override void Init(object p)
        {
            m_fmForm1 = (Form1)p;
        }
        public override void ToShutDown()
        {
            m_bIsToShudown = true;
        }
        public override void RunTask()
        {
            if (g_bIsHolding)
            {
                return;
            }
            if (m_bIsToShudown)
            {
                return;
            }
            
            Trace.WriteLineIf(true,"FindDevice 7#");
            if (SendCommand_UM1U1())
            {
                if (m_bIsToShudown)
                {
                    return;
                }
                // While an update is not idle, the label is left alone here.
                if (m_fmForm1.m_UpdateProcessor.m_UpdateStatus != UpdateStatus.STAT_IDLE) return;

                m_fmForm1.Invoke((MethodInvoker)delegate
                {
                    // code on you main GUI that will invoke when neccesary
                    m_fmForm1.toolStripStatusLabel3.Text = Form1.GetMessageTranslation("Message82");
                    m_fmForm1.toolStripStatusLabel3.BackColor = System.Drawing.Color.LightGreen;
               });
                return;
            }
            else
            {
                if (m_bIsToShudown)
                {
                    return;
                }

                m_fmForm1.Invoke((MethodInvoker)delegate
                {
                    // code on you main GUI that will invoke when neccesary
                    m_fmForm1.toolStripStatusLabel3.Text = Form1.GetMessageTranslation("Message83");
                    m_fmForm1.toolStripStatusLabel3.BackColor = System.Drawing.Color.White;
                });
            }
        }

        bool SendCommand_UM1U1()// 入力モード
        {
            if (!m_pDevice.FindDevice())
            {
                // 見つからなかった
                return false;
            }

            byte[] sendbuf = new byte[4100];
            // Only the first 5 bytes of the 4100-byte buffer are sent.
            Array.Copy(Encoding.ASCII.GetBytes("UM1U1"), 0, sendbuf, 0, 5);

            byte[] recvbuf = new byte[4100];

            bool bRet = m_pDevice.Write(sendbuf, 5);

            if (bRet != false)
            {
                // Up to three reads are made 100 ms apart; the buffer is cleared each time so an
                // earlier reply cannot match, and a failed Read ends the loop early.
                for (int retry = 3; retry > 0; retry--)
                {
                    Thread.Sleep(100);
                    Array.Clear(recvbuf, 0, 4100);
                    if (!m_pDevice.Read(recvbuf))
                    {
                        break;
                    }

                    String str = Encoding.Default.GetString(recvbuf);

                    // ToUpper makes the match case-insensitive, and the reply may appear anywhere
                    // in the decoded buffer.
                    if (str.ToUpper().Contains("UM1U1OK"))
                    {
                        // A NUL character at index 57 still counts as success, but it skips the
                        // status update and UM1UJ.
                        if (str[57] != 0)
                        {
                            if (m_bIsToShudown)
                            {
                                return false;
                            }
                            m_fmForm1.Invoke((MethodInvoker)delegate
                            {
                                // code on you main GUI that will invoke when neccesary
                                m_fmForm1.toolStripStatusLabel3.Text = Form1.GetMessageTranslation("Message82");
                                m_fmForm1.toolStripStatusLabel3.BackColor = System.Drawing.Color.LightGreen;
                            });
                            SendCommand_UM1UJ();
                        }
                        // 成功
                        return true;
                    }
                }

            }

            return false;
        }


        bool SendCommand_UM1UJ()// リセット
        {
            if (!m_pDevice.FindDevice())
            {
                // 見つからなかった
                return false;
            }

            byte[] sendbuf = new byte[4100];
            Array.Copy(Encoding.ASCII.GetBytes("UM1UJ"), 0, sendbuf, 0, 5);

            bool bRet = m_pDevice.Write(sendbuf, 5);

            if (bRet != false)
            {
                g_bIsHolding = true;
                // Sleeps the calling thread for 5000 ms with the hold flag set, so other RunTask
                // calls skip polling meanwhile.
                Thread.Sleep(5000);
                g_bIsHolding = false;
            }

            return false;
        }
    }
}
