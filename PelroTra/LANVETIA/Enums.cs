namespace PelroTra.LANVETIA
{
    /// <summary>
    /// Another name the handlers give the EEPROM versions of TabForm1.TRANSMITTER_EEPROM_VER.
    /// </summary>
    public static class EepromVersion
    {
        public const TabForm1.TRANSMITTER_EEPROM_VER EEPROM_VERSION_1 = TabForm1.TRANSMITTER_EEPROM_VER.TEV_V001;
    }
}
