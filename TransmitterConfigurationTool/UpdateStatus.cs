using System.IO.Ports;
using System.Windows.Forms;

namespace Transmitter_Configuration_Tool
{
    /// <summary>
    /// 更新モード
    /// </summary>
    public enum UpdateStatus
    {
        /// <summary>待機中</summary>
        STAT_IDLE = 0,
        /// <summary>読込中</summary>
        STAT_READ,
        /// <summary>書込中</summary>
        STAT_WRITE,
        /// <summary>追加カウント</summary>
        STAT_STATCOUNT,
    };

}
