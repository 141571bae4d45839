/*
 * Static tables map a model code string to a model type, each model type to its board layout, and
 * each board type to a name string. Instance methods fill and read non-volatile memory tables
 * keyed by main- or slave-side ID enums. InitFSTable must run before GetNvmemDataRes, because the
 * lookups read the tables it fills.
 */
using System;
using System.Collections.Generic;

namespace PelroTra.LANVETIA
{
    public partial class Model
    {
        #region <<機種種別、基盤種別>>
        /// <summary>
        /// モデル名コードと機種のマッピング
        /// </summary>
        public static readonly Dictionary<string, MODELTYPE> g_ModelNo = new Dictionary<string, MODELTYPE>()
        {
            {"30374111",MODELTYPE.MODEL1_TYPE1},
            {"30374112",MODELTYPE.MODEL1_TYPE2},
            {"30374113",MODELTYPE.MODEL1_TYPE3},
        };

        /// <summary>
        /// モデルと基盤種別の対応マップ
        /// キーがモデル種別、値が基盤インデックスと基盤種別のマッピング。
        /// </summary>
        public static readonly Dictionary<MODELTYPE, Dictionary<BOARDINDEX, BOARDTYPE>> g_ModelBoards = new Dictionary<MODELTYPE, Dictionary<BOARDINDEX, BOARDTYPE>>(){
			{
                MODELTYPE.MODEL1_TYPE1,new Dictionary<BOARDINDEX,BOARDTYPE>(){
					{BOARDINDEX.BOARDINDEX_MAIN, BOARDTYPE.BOARDTYPE_MAIN},
                    {BOARDINDEX.BOARDINDEX_SLAVE1, BOARDTYPE.BOARDTYPE_SLAVE},
				}
			},
            {
                MODELTYPE.MODEL1_TYPE2,new Dictionary<BOARDINDEX,BOARDTYPE>(){
					{BOARDINDEX.BOARDINDEX_MAIN, BOARDTYPE.BOARDTYPE_MAIN},
                    {BOARDINDEX.BOARDINDEX_SLAVE1, BOARDTYPE.BOARDTYPE_SLAVE},
				}
			},
            {
                MODELTYPE.MODEL1_TYPE3,new Dictionary<BOARDINDEX,BOARDTYPE>(){
					{BOARDINDEX.BOARDINDEX_MAIN, BOARDTYPE.BOARDTYPE_MAIN},
                    {BOARDINDEX.BOARDINDEX_SLAVE1, BOARDTYPE.BOARDTYPE_SLAVE},
				}
			},
		};

        /// <summary>
        /// Each board type has one name string; both board types used in g_ModelBoards have an
        /// entry here.
        /// </summary>
        public static readonly Dictionary<BOARDTYPE, string> g_BoardFileName = new Dictionary<BOARDTYPE, string>(){
            {BOARDTYPE.BOARDTYPE_MAIN, "PHOENIX"},
            {BOARDTYPE.BOARDTYPE_SLAVE, "SENSOR"},
        };
        #endregion

        private static Model m_Instance = null;

        public S_NVMEM_DATA_RES GetNvmemDataRes(object id)
        {
            // id must be non-null, since GetType is called on it directly.
            Type type = id.GetType();
            // Exact type comparison, so only a boxed E_NVMEM_M_FS_ID or E_NVMEM_S_FS_ID matches;
            // any other type falls through to null.
            if (typeof(E_NVMEM_M_FS_ID) == type)
            {
                return (NVMem_Main_FS_Table[(E_NVMEM_M_FS_ID)id]);
            }
            else if (typeof(E_NVMEM_S_FS_ID) == type)
            {
                return (NVMem_Slave_FS_Table[(E_NVMEM_S_FS_ID)id]);
            }
            else
            {
                return null;
            }
        }

        public void InitFSTable()
        {
            foreach (S_NVMEM_DATA_RES res in _NVMem_Main_FS_Table)
            {
                // Each resource's DataID is cast to the main-side ID enum and used as its key.
                NVMem_Main_FS_Table.Add((E_NVMEM_M_FS_ID)res.DataID, res);
            }
            foreach (S_NVMEM_DATA_RES res in _NVMem_Slave_FS_Table)
            {
                NVMem_Slave_FS_Table.Add((E_NVMEM_S_FS_ID)res.DataID, res);
            }
            // Consecutive entries of _FSNumMain are paired, and the last entry serves only as an
            // end bound, so n entries give n-1 pages; for example, 3 entries give page 0 as (entry
            // 0, entry 1) and page 1 as (entry 1, entry 2).
            for (int i = 0; i < _FSNumMain.Length - 1; i++)
            {
                FSNumMain[(EEPROM_PAGE_NUM)i] = new KeyValuePair<E_NVMEM_M_FS_ID, E_NVMEM_M_FS_ID>(_FSNumMain[i], _FSNumMain[i + 1]);
            }
        }

        #region <<小物定義>>
        /*チェックレンジ要否フラグ*/
        public static readonly byte CHECKRANGE_NOT_NEED = 0;
        /// <summary>
        /// Flag values for whether a range check is needed; 2 marks a string check instead.
        /// </summary>
        public static readonly byte CHECKRANGE_NEED = 1;
        public static readonly byte CHECKSTR_NEED = 2;
        #endregion

        public static void CheckEeprom()
        {
        }
    }
}
