namespace PelroTra
{
    /// <summary>
    /// The editor's channel form base (M300DRALAVODll.ChannelForm), under the name the screens of
    /// the model versions use.
    /// </summary>
    public class ChannelForm : M300DRALAVODll.ChannelForm
    {
        public ChannelForm(SLAVEBOARD slave, E_CHANNEL_ATTR chanattr)
            : base(slave, chanattr)
        {
        }
    }
}
