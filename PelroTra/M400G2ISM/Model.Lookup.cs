/*
 * Static tables map model-number strings to model types, each model type to its board layout, and
 * each board type to a name string. The instance methods work with the non-volatile memory
 * (EEPROM) field tables. InitFSTable copies the raw main and slave resource arrays into tables
 * keyed by data ID and builds the page ranges. GetNvmemDataRes reads those tables, so InitFSTable
 * has to run first.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using PelroTra.General.Packets;
using PelroTra.General.Commands;
using PelroTra.General.Commons;
using PelroTra.General.DLLWrapper;
using PelroTra.General.Serial;

namespace PelroTra.M400G2ISM
{
    public partial class Model
    {
        #region ------------------------ Variables -------------------------
        /* Model name */
        public static readonly Dictionary<String, MODELTYPE> g_ModelNo = new Dictionary<string, MODELTYPE>()
        {
            {"30490171", MODELTYPE.MODEL1_TYPE1_ISM},
            {"30490172", MODELTYPE.MODEL1_TYPE2_ISM}
        };

        public static readonly byte CHECKRANGE_NOT_NEED = 0;
        public static readonly byte CHECKRANGE_NEED = 1;
        public static readonly byte CHECKSTR_NEED = 2;
        #endregion ------------------------ Variables -------------------------

        /// <summary>
        /// Both model types have the same two-board layout: the main board at the main index and
        /// one slave board at the first slave index.
        /// </summary>
        public static readonly Dictionary<MODELTYPE, Dictionary<BOARDINDEX, BOARDTYPE>> g_ModelBoards = new Dictionary<MODELTYPE, Dictionary<BOARDINDEX, BOARDTYPE>>()
        {
            { MODELTYPE.MODEL1_TYPE1_ISM, new Dictionary<BOARDINDEX, BOARDTYPE>()
                                                  { 
                                                      {BOARDINDEX.BOARDINDEX_MAIN, BOARDTYPE.BOARDTYPE_MAIN},
                                                      {BOARDINDEX.BOARDINDEX_SLAVE1, BOARDTYPE.BOARDTYPE_SLAVE}
                                                  }
            },
            {
                MODELTYPE.MODEL1_TYPE2_ISM, new Dictionary<BOARDINDEX, BOARDTYPE>()
                                                  { 
                                                      {BOARDINDEX.BOARDINDEX_MAIN, BOARDTYPE.BOARDTYPE_MAIN},
                                                      {BOARDINDEX.BOARDINDEX_SLAVE1, BOARDTYPE.BOARDTYPE_SLAVE}
                                                  }
            }
        };

        /// <summary>
        /// Gives the name string for each board type, so only boards of the main or slave type have
        /// an entry.
        /// </summary>
        public static readonly Dictionary<BOARDTYPE, String> g_BoardFileName = new Dictionary<BOARDTYPE, string>()
        {
            { BOARDTYPE.BOARDTYPE_MAIN, "PHOENIX" },
            { BOARDTYPE.BOARDTYPE_SLAVE, "SENSOR" }
        };

        private static Model m_Instance = null;

        #region ------------------------ Variables for EEPROM -------------------------
        /// <summary>
        /// The id is taken as object so that one method can serve both the main and the slave ID
        /// enums; the id's runtime type picks the table it is looked up in.
        /// </summary>
        public S_NVMEM_DATA_RES GetNvmemDataRes(Object id)
        {
            // A null id throws here, since GetType is called on it before any type check.
            Type type = id.GetType();

            if (typeof(E_NVMEM_M_FS_ID) == type)
            {
                return NVMem_Main_FS_Table[(E_NVMEM_M_FS_ID)id];
            }

            if (typeof(E_NVMEM_S_FS_ID) == type)
            {
                return NVMem_Slave_FS_Table[(E_NVMEM_S_FS_ID)id];
            }

            // An id of any other type returns null rather than throwing, so callers must check the
            // result.
            return null;
        }

        #endregion ------------------------ Variables for EEPROM -------------------------

        /**************************************************************************
        * Init Field                                                              *
        * Slave와 Main 모두에게 쓰여지는 Field이므로 Global하게 정의해서 사용         *
        *                                                                         *
        **************************************************************************/
        public void InitFSTable()
        {
            // Each resource is keyed by its own DataID cast to the matching enum, so the tables
            // hold exactly the IDs that appear in the raw arrays.
            foreach (S_NVMEM_DATA_RES nvManRes in _NVMem_Main_FS_Table)
            {
                NVMem_Main_FS_Table.Add((E_NVMEM_M_FS_ID)nvManRes.DataID, nvManRes);
            }

            foreach (S_NVMEM_DATA_RES nvSlRes in _NVMem_Slave_FS_Table)
            {
                NVMem_Slave_FS_Table.Add((E_NVMEM_S_FS_ID)nvSlRes.DataID, nvSlRes);
            }

            // Consecutive boundaries are paired, so page i covers the range from entry i to entry
            // i+1; a boundary array of four entries gives pages 0 to 2. The last entry only closes
            // the final range.
            for (int i = 0; i < _FSNumMain.Length - 1; i++)
            {
                FSNumMain[(EEPROM_PAGE_NUM)i] = new KeyValuePair<E_NVMEM_M_FS_ID, E_NVMEM_M_FS_ID>(_FSNumMain[i], _FSNumMain[i + 1]);
            }
        }

        public static void CheckEeprom()
        {
        }
    }
}
