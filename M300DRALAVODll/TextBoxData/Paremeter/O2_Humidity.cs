namespace M300DRALAVODll.TextBoxData.Paremeter
{
    /// <summary>
    /// Relative humidity of the calibration gas for an oxygen channel; loaded and saved as O2 (the
    /// salinity) is.
    /// </summary>
    public struct O2_Humidity
    {
        public static void SetUI_TextBox(CfgData data)
        {
            O2.SetUI_TextBox(data);
        }

        public static void SaveUI_TextBox(CfgData data)
        {
            O2.SaveUI_TextBox(data);
        }
    }
}
