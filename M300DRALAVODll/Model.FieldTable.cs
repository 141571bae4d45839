using System.Collections.Generic;

namespace M300DRALAVODll
{
    public partial class Model
    {
        public Dictionary<EEPROM_PAGE_NUM, KeyValuePair<E_NVMEM_M_FS_ID, E_NVMEM_M_FS_ID>> FSNumMain = new Dictionary<EEPROM_PAGE_NUM, KeyValuePair<E_NVMEM_M_FS_ID, E_NVMEM_M_FS_ID>>();
        public Dictionary<E_NVMEM_M_FS_ID, S_NVMEM_DATA_RES> NVMem_Main_FS_Table = new Dictionary<E_NVMEM_M_FS_ID, S_NVMEM_DATA_RES>();
        public Dictionary<E_NVMEM_S_FS_ID, S_NVMEM_DATA_RES> NVMem_Slave_FS_Table = new Dictionary<E_NVMEM_S_FS_ID, S_NVMEM_DATA_RES>();

        // The editor's image has the sister model's layout: every field the editor binds stands
        // there with the page and offset the editor's own fixed addresses use.
        private S_NVMEM_DATA_RES[] _NVMem_Main_FS_Table = PelroTra.LANVETIA.Model.GetInstance()._NVMem_Main_FS_Table;
        private S_NVMEM_DATA_RES[] _NVMem_Slave_FS_Table = PelroTra.LANVETIA.Model.GetInstance()._NVMem_Slave_FS_Table;
        private E_NVMEM_M_FS_ID[] _FSNumMain = PelroTra.LANVETIA.Model.GetInstance()._FSNumMain;

        public static Model GetInstance()
        {
            if (m_Instance == null)
            {
                m_Instance = new Model();
            }

            return m_Instance;
        }

        private Model()
        {
            CheckEeprom();
            InitFSTable();
        }
    }
}
