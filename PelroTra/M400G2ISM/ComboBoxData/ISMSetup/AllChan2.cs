namespace PelroTra.M400G2ISM.ComboBoxData.ISMSetup
{
    /// <summary>
    /// All channel 2
    /// </summary>
    public struct AllChan2
    {
        #region Combobox

        /// <summary>
        /// Set ComboBox
        /// </summary>
        /// <param name="data">CfgData</param>
        public static void SetUI_ComboBox(CfgData data)
        {
            // Channel 2 is checked for existence before its sensor type is read; without it the
            // control stays disabled.
            if(!TabForm1.HasChannel2())
            {
                data.Enable = false;
                return;
            }

            // As for channel 1, an ATTR_NULL sensor on slave 2 disables the control.
            if(CUpdateBuffer.GetCurrentSensorType(SLAVEBOARD.SLAVE2).Key == E_CHANNEL_ATTR.ATTR_NULL)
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
