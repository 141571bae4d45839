/*
 * Wraps one port-name/description pair from a dictionary so that a combo box shows it as "name -
 * description".
 */
using System.Collections.Generic;

namespace Transmitter_Configuration_Tool
{
    public class COMInfoItem
    {
        public string com;
        public string descript;

        public COMInfoItem(KeyValuePair<string, string> info)
        {
            com = info.Key;
            descript = info.Value;
        }
        public override string ToString()
        {
            return string.Format("{0} - {1}", com, descript);
        }
    }
}
