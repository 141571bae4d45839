using System;

/// <summary>
/// One row of a model's field table: where a field stands in a board's image and how it is stored.
/// </summary>
public class S_NVMEM_DATA_RES
{
    /// <summary>The boxed E_NVMEM_M_FS_ID or E_NVMEM_S_FS_ID.</summary>
    public object DataID;
    public DATATYPE DataType;
    public int Page;
    public int StartAddr;
    /// <summary>Bytes of one element (for text, the whole field).</summary>
    public int Length;
    public byte Checkrangeflag;
    public float Minval;
    public float Maxval;
    /// <summary>A field this image does not carry is hidden and not loaded.</summary>
    public bool IsEnable = true;

    public S_NVMEM_DATA_RES(object dataId, DATATYPE dataType, EEPROM_PAGE_NUM page, object startAddr, int length, byte checkrangeflag, float minval, float maxval)
    {
        DataID = dataId;
        DataType = dataType;
        Page = (int)page;
        StartAddr = Convert.ToInt32(startAddr);
        Length = length;
        Checkrangeflag = checkrangeflag;
        Minval = minval;
        Maxval = maxval;
    }
}

/// <summary>
/// A field in a board's image: its table row, its board and the element (or, for text, the
/// byte) offset from the row's start. Without a row it stands for no storage.
/// </summary>
public class NVMem
{
    public S_NVMEM_DATA_RES res;
    public BOARDINDEX boardIdx;
    public NVMemOffset offset = new NVMemOffset(0);
    /// <summary>The offset counts bytes rather than elements.</summary>
    public bool isByteOffset;
    public bool isOnlyRead;

    public NVMem() { }

    /// <summary>A field of a sensor board.</summary>
    public NVMem(E_NVMEM_S_FS_ID id, BOARDINDEX boardIdx, bool isOnlyRead = false)
    {
        this.res = M300DRALAVODll.Model.GetInstance().GetNvmemDataRes(id);
        this.boardIdx = boardIdx;
        this.isOnlyRead = isOnlyRead;
    }

    /// <summary>Byte index of the field's element in the board's image.</summary>
    public int Address
    {
        get
        {
            return res.Page * CUpdateBuffer.GetNvmemPageSize(boardIdx) + res.StartAddr
                + (isByteOffset ? offset.value : offset.value * res.Length);
        }
    }
}

/// <summary>A field of the main board, looked up in the editor's field table.</summary>
public class MainNVMem : NVMem
{
    public MainNVMem(E_NVMEM_M_FS_ID id, int offset = 0, bool isByteOffset = false, bool isOnlyRead = false)
        : this(id, new NVMemOffset(offset))
    {
        this.isByteOffset = isByteOffset;
        this.isOnlyRead = isOnlyRead;
    }

    public MainNVMem(E_NVMEM_M_FS_ID id, NVMemOffset offset)
    {
        res = M300DRALAVODll.Model.GetInstance().GetNvmemDataRes(id);
        boardIdx = BOARDINDEX.BOARDINDEX_MAIN;
        this.offset = offset;
    }
}

/// <summary>Element offset of a field; the handlers of the panels move it.</summary>
public class NVMemOffset
{
    public int _offset;

    public NVMemOffset(int offset)
    {
        _offset = offset;
    }

    public virtual int value
    {
        get { return _offset; }
        set { _offset = value; }
    }
}

/// <summary>Measurement slot: 0..7 for channel 1, 8..15 for channel 2.</summary>
public class NVMemOffset_Meas : NVMemOffset
{
    public SLAVEBOARD slave;
    public E_MEAID meaid;

    public NVMemOffset_Meas(SLAVEBOARD slave, E_MEAID meaid) : base((slave == SLAVEBOARD.SLAVE1 ? 0 : 8) + (int)meaid)
    {
        this.slave = slave;
        this.meaid = meaid;
    }
}

public class NVMemOffset_Paremeter_Linear : NVMemOffset_Meas
{
    public NVMemOffset_Paremeter_Linear(SLAVEBOARD slave, E_MEAID meaid) : base(slave, meaid) { }
}

/// <summary>Per-channel parameter: element 0 for channel 1, 1 for channel 2.</summary>
public class NVMemOffset_Paremeter : NVMemOffset
{
    public SLAVEBOARD slave;

    public NVMemOffset_Paremeter(SLAVEBOARD slave) : base(slave == SLAVEBOARD.SLAVE1 ? 0 : 1)
    {
        this.slave = slave;
    }
}

public class NVMemOffset_ISMParemeter : NVMemOffset_Paremeter
{
    public NVMemOffset_ISMParemeter(SLAVEBOARD slave) : base(slave) { }
}

public class NVMemOffset_CalEdit : NVMemOffset_Paremeter
{
    public NVMemOffset_CalEdit(SLAVEBOARD slave) : base(slave) { }
}

/// <summary>A user's four favourite bytes (0 admin, 1..3 users, 4 no user).</summary>
public class NVMemOffset_Favorite : NVMemOffset
{
    public NVMemOffset_Favorite(int userIndex) : base(userIndex * 4) { }
}

/// <summary>Byte offset of a user's record (ID 9 + password 9 + access 4 bytes).</summary>
public class NVMemOffset_Access : NVMemOffset
{
    public NVMemOffset_Access(int userIndex) : base(userIndex * 22) { }
}

/// <summary>
/// Element of a relay's state or delay: the relay is the one a channel's alarm, hold or clean
/// field names (1..4), read when the offset is used. A relay of None (0) names no element (-1).
/// </summary>
public class NVMemOffset_Relay : NVMemOffset
{
    public BOARDINDEX board;
    public E_NVMEM_M_FS_ID relayField;

    public NVMemOffset_Relay(BOARDINDEX board, E_NVMEM_M_FS_ID relayField) : base(0)
    {
        this.board = board;
        this.relayField = relayField;
    }

    public override int value
    {
        get
        {
            var relay = new MainNVMem(relayField, (int)board - 1);
            return Convert.ToInt32(CUpdateBuffer.GetNvmemValue(relay)) - 1;
        }
        set { _offset = value; }
    }
}
