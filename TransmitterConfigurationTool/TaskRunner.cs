using System;
using System.Diagnostics;
using System.Threading;

namespace Transmitter_Configuration_Tool
{
    /// <summary>
    /// Runs one task on a background thread: Init once, then RunTask every period until ShutDown
    /// (skipped while the main window's processor is busy).
    /// </summary>
    public class TaskRunner
    {
        private readonly ITask m_Task;
        private readonly int m_Period;
        private readonly Thread m_Thread;
        private volatile bool m_bIsToShutDown;
        private readonly Form1 m_Form1;

        public TaskRunner(ITask task, object p, int period)
        {
            m_Task = task;
            m_Period = period;
            m_Form1 = p as Form1;
            m_Task.Init(p);
            m_Thread = new Thread(Run);
            m_Thread.IsBackground = true;
            m_Thread.Start();
        }

        public void ShutDown()
        {
            m_bIsToShutDown = true;
            m_Task.ToShutDown();
            m_Thread.Join(m_Period);
        }

        private void Run()
        {
            while (!m_bIsToShutDown)
            {
                try
                {
                    // The probe shares the transmitter's port: it waits while a job uses it.
                    if (m_Form1 == null || m_Form1.m_UpdateProcessor.m_UpdateStatus == UpdateStatus.STAT_IDLE)
                    {
                        m_Task.RunTask();
                    }
                }
                catch (Exception e)
                {
                    Trace.WriteLine(m_Task.TaskID + ": " + e.Message);
                }
                Thread.Sleep(m_Period);
            }
        }
    }
}
