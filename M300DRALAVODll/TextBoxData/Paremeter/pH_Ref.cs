namespace M300DRALAVODll.TextBoxData.Paremeter
{
    /// <summary>
    /// Reference temperature of the solution temperature compensation of a pH channel. Loaded and
    /// saved only while the channel exists and carries a sensor of TabForm1.pHSensors; otherwise
    /// the box is disabled and its stored value kept.
    /// </summary>
    public struct pH_Ref
    {
        public static void SetUI_TextBox(CfgData data)
        {
            SLAVEBOARD slave = ((NVMemOffset_Paremeter)data.eeprom.offset).slave;
            data.Enable = (SLAVEBOARD.SLAVE1 == slave || TabForm1.HasChannel2())
                && TabForm1.pHSensors.Contains(CUpdateBuffer.GetCurrentSensorType(slave).Value);
            if (data.Enable) Opts.SetUI_TextBox(data);
        }

        public static void SaveUI_TextBox(CfgData data)
        {
            if (data.Enable) Opts.SaveUI_TextBox(data);
        }
    }
}
