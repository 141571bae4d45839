namespace Transmitter_Configuration_Tool
{
    public enum E_TASK_ID
    {
        TASK_METER_FINDER
    }

    /// <summary>
    /// A job the TaskRunner repeats in the background.
    /// </summary>
    public abstract class ITask
    {
        public readonly E_TASK_ID TaskID;

        protected ITask(E_TASK_ID id)
        {
            TaskID = id;
        }

        public abstract void Init(object p);
        public abstract void ToShutDown();
        public abstract void RunTask();
    }
}
