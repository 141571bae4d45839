namespace PelroTra.M400G2ISM.ComboBoxData.ISMSetup
{
    /// <summary>
    /// All channel 1
    /// </summary>
    public struct AllChan1
    {
        #region Combobox

        /// <summary>
        /// Set ComboBox
        /// </summary>
        /// <param name="data">CfgData</param>
        public static void SetUI_ComboBox(CfgData data)
        {
            // A channel whose sensor attribute is ATTR_NULL has nothing attached, so the control
            // is disabled and not filled.
            if(CUpdateBuffer.GetCurrentSensorType(SLAVEBOARD.SLAVE1).Key == E_CHANNEL_ATTR.ATTR_NULL)
            {
                data.Enable = false;
                return;
            }

            data.Enable = true;

            Opts.SetUI_ComboBox(data);
        }

        /// <summary>
        /// Save the value of ComboBox to NVMem
        /// </summary>
        /// <param name="data">CfgData</param>
        public static void SaveUI_ComboBox(CfgData data)
        {
            Opts.SaveUI_ComboBox(data);
        }

        #endregion
    }
}
