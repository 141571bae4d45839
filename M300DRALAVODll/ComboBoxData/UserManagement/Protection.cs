/*
 * Lists the user protection choices: items gives the labels and Index2Value the enum value at the
 * same index, so both must keep the same order and length.
 */
using System.Windows.Forms;
using System.Collections;

namespace M300DRALAVODll.ComboBoxData.UserManagement
{
    /////<summary>
    ///// 保存用户保护信息
    ///// </summary>
    public struct Protection
    {
        public static readonly object[] items = new object[]
	    {
	    	"Off",
            "Active",
            "Password"
	    };
        public static readonly ArrayList Index2Value = new ArrayList()
        {
            (int)E_UserProtectionIndex.UPI_OFF,
            (int)E_UserProtectionIndex.UPI_ACTIVE,
            (int)E_UserProtectionIndex.UPI_PASSWORD
        };
    }
}
