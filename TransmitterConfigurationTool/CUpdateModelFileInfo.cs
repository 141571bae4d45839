using System.Linq;

namespace Transmitter_Configuration_Tool
{
    /// <summary>
    /// Class just stores all binary files infos associated to oneboard card
    /// </summary>
    public class CUpdateModelFileInfo
    {
        /// <summary>
        /// Indexed by the BOARDTYPE value, so BOARDTYPE must map to 0 to 3. An empty entry means
        /// that board type has no file.
        /// </summary>
        private string[] m_BoardFileName = new string[4];
        private string[] m_ModelNo = new string[5];
        /// <summary>
        /// The table is 5 model types by 4 slots, and both lookups below assume exactly these
        /// bounds.
        /// </summary>
        private CUpdateBasic.BOARDTYPE[,] m_ModelSlots = new CUpdateBasic.BOARDTYPE[5, 4];

        /// <summary>
        /// parameterless constructor: initializes array values
        /// </summary>
        public CUpdateModelFileInfo()
        {
            Init();
        }

        /// <summary>
        /// Copy data of type BOARDTYPE from CUpdateBasic.ModelBoards 2D array to m_ModelSlots 2D array
        /// Copy fiiles from CUpdateBasic.BoardFileName array to m_BoardFileName array
        /// </summary>
        private void Init()
        {
            int i = 0, j = 0, boardType = 0;

            for (i = 0; i < 5; i++)
            {  
                for (j = 0; j < 4; j++)
                {
                    m_ModelSlots[i, j] = CUpdateBasic.ModelBoards[i][j];
                }
            }
            for (boardType = 0; boardType < 4; boardType++)
            {
                m_BoardFileName[boardType] = CUpdateBasic.BoardFileName[boardType];
            }
        }

        /// <summary>
        /// Gets board type of specified model number and slot number 
        /// </summary>
        /// <param name="strmodelno">model number string</param>
        /// <param name="slotno">board slot number</param>
        /// <returns>Board type of specified directory</returns>
        public CUpdateBasic.BOARDTYPE GetBoardType(string strmodelno, int slotno)
        {
            CUpdateBasic.MODELTYPE modeltype = CUpdateBasic.MODELTYPE.MODELTYPE_MIN;
            CUpdateBasic.HWSIZE hwsize = CUpdateBasic.HWSIZE.HWSIZE_MIN;
            bool bFound = false;

            for (modeltype = CUpdateBasic.MODELTYPE.MODELTYPE_MIN; (int)modeltype < 5; modeltype++)
            {
                for (hwsize = CUpdateBasic.HWSIZE.HWSIZE_MIN; (int)hwsize < 2; hwsize++)
                {
                    if (CUpdateBasic.Strcmp(CUpdateBasic.ModelNo[(int)modeltype, (int)hwsize], strmodelno) == 0)
                    {
                        bFound = true;
                        break;
                    }
                }
                if (bFound)
                {
                    break;
                }
            }

            if (bFound)
            {
                // slotno is not range-checked, and a value outside 0 to 3 throws.
                return m_ModelSlots[(int)modeltype, slotno];
            }
            return CUpdateBasic.BOARDTYPE.BOARDTYPE_NONE;
        }

        /// <summary>
        /// gets file name of board firmware for specified model number and slot number:
        /// if file not found return string empty
        /// </summary>
        /// <param name="strmodelno">model number string</param>
        /// <param name="slotno">board slot number</param>
        /// <returns>Board hardware filename</returns>
        public string GetSlotFileNameViaModelNo(string strmodelno, int slotno)
        {
            bool bFound = false;
            CUpdateBasic.MODELTYPE modeltype = CUpdateBasic.MODELTYPE.MODELTYPE_MIN;
            CUpdateBasic.HWSIZE hwsize = CUpdateBasic.HWSIZE.HWSIZE_MIN;

            string strFileName = "";
            string strSlotSub = "";

            for (modeltype = CUpdateBasic.MODELTYPE.MODELTYPE_MIN; (int)modeltype < 5; modeltype++)
            {
                for (hwsize = CUpdateBasic.HWSIZE.HWSIZE_MIN; (int)hwsize < 2; hwsize++)
                {
                    if (CUpdateBasic.Strcmp(CUpdateBasic.ModelNo[(int)modeltype, (int)hwsize], strmodelno) == 0)
                    {
                        bFound = true;
                        break;
                    }
                }
                if (bFound)
                {
                    break;
                }
            }

            if (bFound)
            {
                if ((m_ModelSlots[(int)modeltype, slotno] == CUpdateBasic.BOARDTYPE.BOARDTYPE_SENSOR) && (slotno > 0))
                {
                    strSlotSub = slotno.ToString();
                }

                strFileName = m_BoardFileName[(int)m_ModelSlots[(int)modeltype, slotno]] + strSlotSub;

                // An empty base name, as for the BOARDTYPE_NONE entry, yields "" rather than
                // ".bin", and callers treat "" as "no board".
                if (strFileName != "")
                {
                    strFileName += ".bin";
                }
            }
            else
            {
                strFileName = "";
            }
            return strFileName;
        }
    }
}
