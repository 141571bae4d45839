namespace M300DRALAVODll.TextBoxData.Paremeter
{
    /// <summary>
    /// Salinity of the sample for an oxygen channel. Loaded and saved only while the channel exists
    /// and carries a sensor of TabForm1.O2Sensors; otherwise the box is disabled and its stored
    /// value kept.
    /// </summary>
    public struct O2
    {
        public static void SetUI_TextBox(CfgData data)
        {
            SLAVEBOARD slave = ((NVMemOffset_Paremeter)data.eeprom.offset).slave;
            data.Enable = (SLAVEBOARD.SLAVE1 == slave || TabForm1.HasChannel2())
                && TabForm1.O2Sensors.Contains(CUpdateBuffer.GetCurrentSensorType(slave).Value);
            if (data.Enable) Opts.SetUI_TextBox(data);
        }

        public static void SaveUI_TextBox(CfgData data)
        {
            if (data.Enable) Opts.SaveUI_TextBox(data);
        }
    }
}
