/*
 * Static tables map a model number string to a MODELTYPE, each MODELTYPE to its boards keyed by
 * BOARDINDEX, and each BOARDTYPE to a name string. InitFSTable fills keyed lookups for the main
 * and slave FS entries from the _NVMem_Main_FS_Table and _NVMem_Slave_FS_Table arrays, and pairs
 * neighbouring _FSNumMain ids per EEPROM page. GetNvmemDataRes reads only the filled lookups, so
 * InitFSTable has to run before it.
 */
using System;
using System.Collections.Generic;

namespace M300DRALAVODll
{
    public partial class Model
    {
        /// <summary>
        /// Two consecutive model numbers map to each MODELTYPE, so ten keys cover five types; keys
        /// are matched as exact, case-sensitive strings.
        /// </summary>
        public static readonly Dictionary<string, MODELTYPE> g_ModelNo = new Dictionary<string, MODELTYPE>()
        {
            {"30280770", MODELTYPE.MODEL1_TYPE1},
            {"30280771", MODELTYPE.MODEL1_TYPE1},
            {"30280772", MODELTYPE.MODEL2_TYPE1},
            {"30280773", MODELTYPE.MODEL2_TYPE1},
            {"30280774", MODELTYPE.MODEL2_TYPE2},
            {"30280775", MODELTYPE.MODEL2_TYPE2},
            {"30280776", MODELTYPE.MODEL1_TYPE3},
            {"30280777", MODELTYPE.MODEL1_TYPE3},
            {"30280778", MODELTYPE.MODEL2_TYPE3},
            {"30280779", MODELTYPE.MODEL2_TYPE3},
        };

        /// <summary>
        /// MODEL1 types list a main board and one slave, while MODEL2 types list a main board and
        /// two slaves.
        /// </summary>
        public static readonly Dictionary<MODELTYPE, Dictionary<BOARDINDEX, BOARDTYPE>> g_ModelBoards = new Dictionary<MODELTYPE, Dictionary<BOARDINDEX, BOARDTYPE>>()
        {
            {
                MODELTYPE.MODEL1_TYPE1,
                new Dictionary<BOARDINDEX, BOARDTYPE>()
                {
                    {BOARDINDEX.BOARDINDEX_MAIN, BOARDTYPE.BOARDTYPE_MAIN},
                    {BOARDINDEX.BOARDINDEX_SLAVE1, BOARDTYPE.BOARDTYPE_SLAVE},
                }
            },
            {
                MODELTYPE.MODEL2_TYPE1,
                new Dictionary<BOARDINDEX, BOARDTYPE>()
                {
                    {BOARDINDEX.BOARDINDEX_MAIN, BOARDTYPE.BOARDTYPE_MAIN},
                    {BOARDINDEX.BOARDINDEX_SLAVE1, BOARDTYPE.BOARDTYPE_SLAVE},
                    {BOARDINDEX.BOARDINDEX_SLAVE2, BOARDTYPE.BOARDTYPE_SLAVE},
                }
            },
            {
                MODELTYPE.MODEL2_TYPE2,
                new Dictionary<BOARDINDEX, BOARDTYPE>()
                {
                    {BOARDINDEX.BOARDINDEX_MAIN, BOARDTYPE.BOARDTYPE_MAIN},
                    {BOARDINDEX.BOARDINDEX_SLAVE1, BOARDTYPE.BOARDTYPE_SLAVE},
                    {BOARDINDEX.BOARDINDEX_SLAVE2, BOARDTYPE.BOARDTYPE_SLAVE},
                }
            },
            {
                MODELTYPE.MODEL1_TYPE3,
                new Dictionary<BOARDINDEX, BOARDTYPE>()
                {
                    {BOARDINDEX.BOARDINDEX_MAIN, BOARDTYPE.BOARDTYPE_MAIN},
                    {BOARDINDEX.BOARDINDEX_SLAVE1, BOARDTYPE.BOARDTYPE_SLAVE},
                }
            },
            {
                MODELTYPE.MODEL2_TYPE3,
                new Dictionary<BOARDINDEX, BOARDTYPE>()
                {
                    {BOARDINDEX.BOARDINDEX_MAIN, BOARDTYPE.BOARDTYPE_MAIN},
                    {BOARDINDEX.BOARDINDEX_SLAVE1, BOARDTYPE.BOARDTYPE_SLAVE},
                    {BOARDINDEX.BOARDINDEX_SLAVE2, BOARDTYPE.BOARDTYPE_SLAVE},
                }
            },
        };

        
        /// <summary>
        /// Both slave board slots share the one SENSOR name, since the key is the board type, not
        /// its index.
        /// </summary>
        public static readonly Dictionary<BOARDTYPE, string> g_BoardFileName = new Dictionary<BOARDTYPE, string>()
        {
            {BOARDTYPE.BOARDTYPE_MAIN, "PHOENIX"},
            {BOARDTYPE.BOARDTYPE_SLAVE, "SENSOR"},
        };

        private static Model m_Instance = null;
        public static readonly byte CHECKRANGE_NOT_NEED = 0;
        public static readonly byte CHECKRANGE_NEED = 1;
        public static readonly byte CHECKSTR_NEED = 2;
        /// <summary>
        /// Picks the table by the exact runtime type of the boxed id: E_NVMEM_M_FS_ID reads the
        /// main table, E_NVMEM_S_FS_ID the slave table, and any other type, such as a plain int,
        /// returns null. A null id throws at GetType.
        /// </summary>
        public S_NVMEM_DATA_RES GetNvmemDataRes(object id)
        {
            Type type = id.GetType();
            if (typeof(E_NVMEM_M_FS_ID) == type)
            {
                return NVMem_Main_FS_Table[(E_NVMEM_M_FS_ID)id];
            }
            else if (typeof(E_NVMEM_S_FS_ID) == type)
            {
                return NVMem_Slave_FS_Table[(E_NVMEM_S_FS_ID)id];
            }
            return null;
        }

        public void InitFSTable()
        {
            foreach (S_NVMEM_DATA_RES res in _NVMem_Main_FS_Table)
            {
                // The key is cast from each entry's DataID, so DataID alone decides the slot an
                // entry is found under.
                NVMem_Main_FS_Table.Add((E_NVMEM_M_FS_ID)res.DataID, res);
            }
            foreach (S_NVMEM_DATA_RES res in _NVMem_Slave_FS_Table)
            {
                NVMem_Slave_FS_Table.Add((E_NVMEM_S_FS_ID)res.DataID, res);
            }

            // Stopping at Length-1 keeps i+1 in range; with four ids, pages 0 to 2 get (id0,id1),
            // (id1,id2), (id2,id3), and fewer than two ids set no page.
            for (int i = 0; i < _FSNumMain.Length-1; i++)
            {
                FSNumMain[(EEPROM_PAGE_NUM)i] = new KeyValuePair<E_NVMEM_M_FS_ID, E_NVMEM_M_FS_ID>(_FSNumMain[i], _FSNumMain[i + 1]);
            }
        }

        
        public static void CheckEeprom()
        {
        }
    }
}
