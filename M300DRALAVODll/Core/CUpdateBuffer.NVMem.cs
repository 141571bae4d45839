using System;
using System.Collections.Generic;
using System.Text;

/// <summary>
/// The editor's access to the image: fields are read and written through their table rows,
/// multi-byte values little-endian, text as NUL-terminated ASCII.
/// </summary>
public partial class CUpdateBuffer
{
    public static int GetNvmemPageSize(BOARDINDEX board)
    {
        return board == BOARDINDEX.BOARDINDEX_MAIN ? m_Instance.MASTER_NVMEMORY_PAGE_SIZE : m_Instance.SLAVE_NVMEMORY_PAGE_SIZE;
    }

    /// <summary>
    /// The field's value: byte, ushort, uint or float by its data type, and a string for a
    /// one-byte type longer than one byte; null for a field without storage (or without an
    /// element, as a relay of None).
    /// </summary>
    public static object GetNvmemValue(NVMem nvMem)
    {
        if (nvMem == null || nvMem.res == null || nvMem.offset.value < 0) return null;

        byte[] buf = m_Instance.EEPROMBuf[(int)nvMem.boardIdx];
        int addr = nvMem.Address;
        switch (nvMem.res.DataType)
        {
            case DATATYPE.INT8U:
                if (nvMem.res.Length > 1)
                {
                    int len = 0;
                    while (len < nvMem.res.Length && buf[addr + len] != 0) len++;
                    return Encoding.ASCII.GetString(buf, addr, len);
                }
                return buf[addr];
            case DATATYPE.INT16U:
                return (ushort)ReadLE(buf, addr, 2);
            case DATATYPE.INT32U:
                return (uint)ReadLE(buf, addr, 4);
            default:
                return BitConverter.ToSingle(BitConverter.GetBytes((uint)ReadLE(buf, addr, 4)), 0);
        }
    }

    public static void GetNvmemValue<T>(NVMem nvMem, out T value)
    {
        value = Opts.ConvertT<T>(GetNvmemValue(nvMem));
    }

    /// <summary>Element index of a raw T (byte, ushort, uint, int or float) at page/startAddr.</summary>
    public static void GetNvmemValue<T>(BOARDINDEX board, int page, int startAddr, int index, out T value)
    {
        int size = typeof(T) == typeof(byte) || typeof(T) == typeof(sbyte) ? 1
            : typeof(T) == typeof(ushort) || typeof(T) == typeof(short) ? 2 : 4;
        int addr = page * GetNvmemPageSize(board) + startAddr + index * size;
        long raw = ReadLE(m_Instance.EEPROMBuf[(int)board], addr, size);
        object boxed = typeof(T) == typeof(float) ? (object)BitConverter.ToSingle(BitConverter.GetBytes((uint)raw), 0) : raw;
        value = Opts.ConvertT<T>(boxed);
    }

    /// <summary>
    /// Writes the value converted to the field's data type; a field without storage or a
    /// read-only one is left as it is.
    /// </summary>
    public static void SetNvmemValue(NVMem nvMem, object value)
    {
        if (nvMem == null || nvMem.res == null || nvMem.isOnlyRead || nvMem.offset.value < 0) return;

        byte[] buf = m_Instance.EEPROMBuf[(int)nvMem.boardIdx];
        int addr = nvMem.Address;
        switch (nvMem.res.DataType)
        {
            case DATATYPE.INT8U:
                if (nvMem.res.Length > 1)
                {
                    byte[] text = Encoding.ASCII.GetBytes(Convert.ToString(value));
                    Array.Clear(buf, addr, nvMem.res.Length);
                    Array.Copy(text, 0, buf, addr, Math.Min(text.Length, nvMem.res.Length - 1));
                }
                else
                {
                    buf[addr] = Convert.ToByte(value);
                }
                break;
            case DATATYPE.INT16U:
                WriteLE(buf, addr, 2, Convert.ToUInt16(value));
                break;
            case DATATYPE.INT32U:
                WriteLE(buf, addr, 4, Convert.ToUInt32(value));
                break;
            default:
                WriteLE(buf, addr, 4, BitConverter.ToUInt32(BitConverter.GetBytes(Convert.ToSingle(value)), 0));
                break;
        }
    }

    /// <summary>Writes element offset of the field id (a boxed E_NVMEM_M_FS_ID or E_NVMEM_S_FS_ID).</summary>
    public static void SetNvmemValue(BOARDINDEX board, object id, int offset, object value)
    {
        var nvMem = new NVMem();
        nvMem.res = M300DRALAVODll.Model.GetInstance().GetNvmemDataRes(id);
        nvMem.boardIdx = board;
        nvMem.offset = new NVMemOffset(offset);
        SetNvmemValue(nvMem, value);
    }

    public static byte GetEepromValueByte(BOARDINDEX board, int addr, int offset)
    {
        return m_Instance.EEPROMBuf[(int)board][addr + offset];
    }

    /// <summary>
    /// The channel's attribute (analog or ISM) and its sensor type, read from the main image; an
    /// attribute that is neither, or a board that is no channel, gives no sensor.
    /// </summary>
    public static KeyValuePair<E_CHANNEL_ATTR, E_SENSOR_TYPE> GetCurrentSensorType(SLAVEBOARD slave)
    {
        if (slave != SLAVEBOARD.SLAVE1 && slave != SLAVEBOARD.SLAVE2)
            return new KeyValuePair<E_CHANNEL_ATTR, E_SENSOR_TYPE>(E_CHANNEL_ATTR.CHANNEL_ATTR_NONE, E_SENSOR_TYPE.SENSOR_TYPE_UNKNOWN);

        int channel = slave == SLAVEBOARD.SLAVE1 ? 0 : 1;
        var attr = (E_CHANNEL_ATTR)(byte)GetNvmemValue(new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_CHANNEL_ATTRIBUTE, channel));
        if (attr != E_CHANNEL_ATTR.CHANATTR_ANALOG && attr != E_CHANNEL_ATTR.CHANATTR_ISM)
            return new KeyValuePair<E_CHANNEL_ATTR, E_SENSOR_TYPE>(E_CHANNEL_ATTR.CHANNEL_ATTR_NONE, E_SENSOR_TYPE.SENSOR_TYPE_UNKNOWN);

        // Two sensor bytes per channel, analog first.
        int index = channel * 2 + (attr == E_CHANNEL_ATTR.CHANATTR_ANALOG ? 0 : 1);
        var sensor = (E_SENSOR_TYPE)(byte)GetNvmemValue(new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_CHAN_SENSOR, index));
        return new KeyValuePair<E_CHANNEL_ATTR, E_SENSOR_TYPE>(attr, sensor);
    }

    /// <summary>
    /// The unit of a channel's measurement M_01..M_04 (M_05..M_08 name the ISM slots directly),
    /// in the slot numbering of NVMemOffset_Meas; UNIT_NONE for no channel or measurement.
    /// </summary>
    public static E_MEASUNITINDEX GetCurrentMeas(SLAVEBOARD slave, E_MEAID meaid)
    {
        if ((slave != SLAVEBOARD.SLAVE1 && slave != SLAVEBOARD.SLAVE2) || meaid < E_MEAID.M_01 || meaid > E_MEAID.M_08)
            return E_MEASUNITINDEX.UNIT_NONE;

        bool ism = GetCurrentSensorType(slave).Key == E_CHANNEL_ATTR.CHANATTR_ISM;
        int index = (slave == SLAVEBOARD.SLAVE1 ? 0 : 8) + (ism && meaid <= E_MEAID.M_04 ? 4 : 0) + (int)meaid;
        return (E_MEASUNITINDEX)(byte)GetNvmemValue(new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_MEAS_UNIT, index));
    }

    /// <summary>Version of the image's layout, e.g. "V003".</summary>
    public static string GetEepromVer()
    {
        return (string)GetNvmemValue(new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_EEPROM_VER));
    }

    /// <summary>Fieldbus stack device ID, header bytes 229..234.</summary>
    public static string GetFFDevID()
    {
        return HeaderText(PelroTra.LANVETIA.Model.EEPROM_MAINFIELD.ADDR_FFSTACK_DEV_ID, 6);
    }

    /// <summary>Fieldbus stack software version, header bytes 235..246.</summary>
    public static string GetFFSWVer()
    {
        return HeaderText(PelroTra.LANVETIA.Model.EEPROM_MAINFIELD.ADDR_FFSTACK_SW_VER, 12);
    }

    private static string HeaderText(PelroTra.LANVETIA.Model.EEPROM_MAINFIELD addr, int length)
    {
        byte[] buf = m_Instance.EEPROMBuf[(int)BOARDINDEX.BOARDINDEX_MAIN];
        int len = 0;
        while (len < length && buf[(int)addr + len] != 0) len++;
        return Encoding.ASCII.GetString(buf, (int)addr, len);
    }

    private static long ReadLE(byte[] buf, int addr, int size)
    {
        long v = 0;
        for (int i = size - 1; i >= 0; i--) v = (v << 8) | buf[addr + i];
        return v;
    }

    private static void WriteLE(byte[] buf, int addr, int size, uint v)
    {
        for (int i = 0; i < size; i++, v >>= 8) buf[addr + i] = (byte)v;
    }
}
