/*
 * Static tables map a model number to a model type, each model type to its boards by index, and
 * each board type to a file name. InitFSTable fills the main and slave dictionaries from their
 * source arrays, keyed by DataID, and pairs consecutive _FSNumMain entries per page.
 * GetNvmemDataRes picks a dictionary by the id's runtime type.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace PelroTra.M400G2FF
{
	public partial class Model
	{
		public readonly static Dictionary<string, MODELTYPE> g_ModelNo = new Dictionary<string, MODELTYPE>()
		{
			{"30374121", MODELTYPE.FF_MODEL1_TYPE1}
		};

		public readonly static Dictionary<MODELTYPE, Dictionary<BOARDINDEX, BOARDTYPE>> g_ModelBoards = new Dictionary<MODELTYPE, Dictionary<BOARDINDEX, BOARDTYPE>>
		{ 
			{   MODELTYPE.FF_MODEL1_TYPE1, 
				new Dictionary<BOARDINDEX, BOARDTYPE>
				{
					{BOARDINDEX.BOARDINDEX_MAIN, BOARDTYPE.BOARDTYPE_MAIN}, 
					{BOARDINDEX.BOARDINDEX_SLAVE1, BOARDTYPE.BOARDTYPE_SLAVE} 
				}
			}
		};

		// Board type - file name match.
		public readonly static Dictionary<BOARDTYPE, string> g_BoardFileName = new Dictionary<BOARDTYPE, string>
		{
			{ BOARDTYPE.BOARDTYPE_MAIN, "PHOENIX" },
			{ BOARDTYPE.BOARDTYPE_SLAVE, "SENSOR" }
		};

		public S_NVMEM_DATA_RES GetNvmemDataRes(object id)
		{
			// A null id throws here, and an id of any other type gets null.
			Type _type = id.GetType();
			if (typeof(E_NVMEM_M_FS_ID) == _type)
			{
				return NVMem_Main_FS_Table[(E_NVMEM_M_FS_ID)id];
			}
			else if (typeof(E_NVMEM_S_FS_ID) == _type)
			{
				return NVMem_Slave_FS_Table[(E_NVMEM_S_FS_ID)id];
			}

			return null;
		}

		public void InitFSTable()
		{
			foreach (S_NVMEM_DATA_RES _res in _NVMem_Main_FS_Table)
			{
				// Add throws on a repeated DataID, so calling InitFSTable a second time fails.
				NVMem_Main_FS_Table.Add((E_NVMEM_M_FS_ID)_res.DataID, _res);
			}

			foreach (S_NVMEM_DATA_RES _res in _NVMem_Slave_FS_Table)
			{
				NVMem_Slave_FS_Table.Add((E_NVMEM_S_FS_ID)_res.DataID, _res);
			}

			// Stopping one short keeps i + 1 in range: 5 entries give 4 pages, page i spanning
			// entries i and i + 1.
			for (int i = 0; i < _FSNumMain.Length-1; i++)
			{
				FSNumMain[(EEPROM_PAGE_NUM)i] = new KeyValuePair<E_NVMEM_M_FS_ID, E_NVMEM_M_FS_ID>(_FSNumMain[i], _FSNumMain[i + 1]);
			}
		}

		private static Model m_Instance = null;

		public static readonly byte CHECKRANGE_NOT_NEED = 0;
		public static readonly byte CHECKRANGE_NEED = 1;
		public static readonly byte CHECKSTR_NEED = 2;

		public static void CheckEeprom()
		{
    }
  }
}
