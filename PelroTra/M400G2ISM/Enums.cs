namespace PelroTra.M400G2ISM
{
    /// <summary>
    /// Another name the handlers give the EEPROM versions of TabForm1.TRANSMITTER_EEPROM_VER.
    /// </summary>
    public static class E_TRANSMITTER_EEP_VER
    {
        public const TabForm1.TRANSMITTER_EEPROM_VER EEP_VER_1 = TabForm1.TRANSMITTER_EEPROM_VER.TEV_V001;
    }

    /// <summary>
    /// Printer output state (ID_FS_PRINTER_OUTPUT): 2 is the data log, as E_485Mode.RS485_DATALOG.
    /// </summary>
    public enum E_FS_PRINTER_MODE
    {
        DATA_LOG_ON = 2
    }
}
