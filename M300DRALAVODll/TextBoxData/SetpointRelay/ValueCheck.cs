using System.Collections.Generic;

namespace M300DRALAVODll.TextBoxData.SetpointRelay
{
    /// <summary>
    /// Limits a setpoint value is checked against, per measurement unit: the same tables as
    /// ConfigData_Unit_IniVal.
    /// </summary>
    public struct ValueCheck
    {
        public static readonly Dictionary<E_MEASUNITINDEX, double> ConfigData_Unit_MaxIniVal = ConfigData_Unit_IniVal.ConfigData_Unit_MaxIniVal;
        public static readonly Dictionary<E_MEASUNITINDEX, double> ConfigData_Unit_MinIniVal = ConfigData_Unit_IniVal.ConfigData_Unit_MinIniVal;
    }
}
