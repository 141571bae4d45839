namespace M300DRALAVODll.TextBoxData.Paremeter
{
    /// <summary>
    /// Isopotential point of a pH sensor. Only an analog channel takes it from the form; an ISM
    /// sensor brings its own, so the box is then disabled and its stored value kept.
    /// </summary>
    public struct pH_IP
    {
        public static E_CHANNEL_ATTR GetSensorType(CfgData data)
        {
            return LabelData.Paremeter.pH_IP.GetSensorType(data);
        }

        public static void SetUI_TextBox(CfgData data)
        {
            SLAVEBOARD slave = ((NVMemOffset_Paremeter)data.eeprom.offset).slave;
            data.Enable = (SLAVEBOARD.SLAVE1 == slave || TabForm1.HasChannel2())
                && TabForm1.pHSensors.Contains(CUpdateBuffer.GetCurrentSensorType(slave).Value)
                && GetSensorType(data) != E_CHANNEL_ATTR.CHANATTR_ISM;
            if (data.Enable) Opts.SetUI_TextBox(data);
        }

        public static void SaveUI_TextBox(CfgData data)
        {
            if (data.Enable) Opts.SaveUI_TextBox(data);
        }
    }
}
