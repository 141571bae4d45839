// Namespaces that the files only name in using lines; nothing is declared in them.
namespace M300DRALAVODll.Comm { }
namespace M300DRALAVODll.DataControl { }
namespace M300DRALAVODll.MachineStateManage { }
namespace M300DRALAVODll.RecvBuffer { }
namespace M300DRALAVODll.UpdateBuffer { }
namespace M300DRALAVODll.UserControls { }
namespace M300 { }
namespace M300.E { }
namespace M300.IMG { }
namespace M300.IMP { }
namespace M300.RT { }
namespace GraphClass { }
namespace WizardClass { }
namespace Utility { }
namespace HSUI { }
namespace MethodExtension { }
namespace M400Comm2 { }
namespace PelroTra.Common { }
namespace PelroTra.General.Commands { }
namespace PelroTra.General.Commons { }
namespace PelroTra.General.DLLWrapper { }
namespace PelroTra.General.Packets { }
namespace PelroTra.General.Serial { }
namespace PelroTra.LANVETIA.TextBoxData.public_def { }
namespace PelroTra.M200G1FT { }
namespace PelroTra.M400
{
    /// <summary>The module type whose entries the other version's handlers hide; no model of this program is one.</summary>
    public static class E_MODULELTYPE
    {
        public const MODELTYPE EMM_G2_PUR = MODELTYPE.EMM_G2_PUR;
    }
}
namespace PelroTra.M400G2ISM.MemoryMap { }
