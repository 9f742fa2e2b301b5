// Enumerations, interfaces and delegates of namespace Types that the driver code names.
namespace Types
{
    public enum eOnOfflineIdx
    {
        offline = 0,
        online = 1,
    }

    /// <summary>
    /// Handling of a parameter: READ_WRITE when its handling condition holds, else READ.
    /// </summary>
    public enum eHandling
    {
        /// <summary>
        /// READ_WRITE (3) contains READ's bit, so READ_WRITE &amp; READ == READ.
        /// </summary>
        READ = 1,
        READ_WRITE = 3,
    }

    /// <summary>
    /// Attribute flags. Dirty is cleared right after a computation.
    /// </summary>
    [System.Flags]
    public enum tAttributeFlags : uint
    {
        Constant = 0x01,
        Observed = 0x02,
        Dirty = 0x04,
        QueuePending = 0x08,
        Consistant = 0x10,
        attrIsvalidGood = 0x20,
        isValueAttr = 0x40,
        /// <summary>
        /// cValidFlag has the same value as isValueAttr (0x40), so the two cannot be told apart in
        /// a flags value.
        /// </summary>
        cValidFlag = 0x40,
        isCyclic = 0x80,
        /// <summary>
        /// MAX (0xFF) covers every bit the attribute flags use, the highest single one being 0x80.
        /// </summary>
        MAX = 0xFF,
    }

    /// <summary>
    /// Parameter flags. They share one value space with tAttributeFlags, above its MAX.
    /// </summary>
    [System.Flags]
    public enum tParamFlags : uint
    {
        none = 0,
        /// <summary>
        /// MIN and busy share 0x100, the first bit above tAttributeFlags.MAX, so one uint can hold
        /// both kinds of flags without overlap: Dirty | busy = 0x104.
        /// </summary>
        MIN = 0x00000100,
        busy = 0x00000100,
        readbackBusy = 0x00000200,
        refresh_from_device_MenuOffl = 0x00000400,
        refresh_from_device_MenuOnll = 0x00000800,
        ODMarkedForUpdate = 0x00001000,
        writeOnly = 0x00002000,
        toDevice = 0x00004000,
        toEditFlags = 0x00008000,
        fromDevice = 0x00010000,
        forgetCyclicValue = 0x00020000,
        unrelateDependend = 0x00040000,
        forgetValue = 0x00080000,
        forgetValue_DataIncons = 0x00100000,
        toFile = 0x00200000,
        itemsLoaded = 0x00400000,
        isStructLocalVariable = 0x00800000,
        overrefreshed = 0x02000000,
        canBeHandledManually = 0x04000000,
        cClosingBrace = 0x08000000,
        cParamUpdate = 0x10000000,
        cParamValInvalid = 0x20000000,
        cParamValid = 0x40000000,
    }

    /// <summary>
    /// Flags of the items of a list value.
    /// </summary>
    [System.Flags]
    public enum tListItemFlags
    {
        NONE = 0,
        /// <summary>
        /// Bit 0. SetItem_Flags ORs it into a range of items, and ResetItem_Flags clears it on
        /// every item.
        /// </summary>
        LIST_ITEM_AVAILABLE = 1,
    }

    public enum eMethodExecStatus
    {
        Success = 0,
        Aborted = 1,
    }

    public enum eChangeScopeStatus
    {
        OK = 0,
        unknownParameter = 1,
        Aborted = 2,
    }

    public enum eMenuItemQualifier
    {
        Label,
        Menu,
        Dialog,
    }

    /// <summary>
    /// Kind of a parameter's value (its value class).
    /// </summary>
    public enum tParamType
    {
        /// <summary>
        /// No explicit values, so the 21 members are numbered 0 to 20 in order; inserting a member
        /// shifts every later value.
        /// </summary>
        UnsignedInteger1,
        UnsignedInteger2,
        UnsignedInteger3,
        UnsignedInteger4,
        SignedInteger1,
        SignedInteger2,
        SignedInteger3,
        SignedInteger4,
        Enum1,
        Enum2,
        BitEnum1,
        BitEnum2,
        Boolean,
        Real4,
        Real8,
        String,
        Date,
        DateTime,
        Duration,
        Time,
        TimeValue,
    }

    public interface IAttributeValueBase
    {
    }

    public interface IAttrValueSingleValueBase : IAttributeValueBase
    {
        object GetValueAnyType();
        string GetValueString();
    }

    public interface IParamValue : IAttributeValueBase
    {
        /// <summary>
        /// SetValueBytes reads from offset and advances it past what it consumed, so several values
        /// can be read from one buffer in turn.
        /// </summary>
        byte[] GetValueBytes();
        void SetValueBytes(byte[] bytes, ref int offset);
        string GetValueString();
    }

    public interface IParamValueString : IParamValue
    {
        object GetValue();
    }

    public interface IParamValueStringBit : IParamValueString
    {
    }

    public interface IParamValueStringOctet : IParamValueString
    {
    }

    public interface IAttrValueEnumList : IAttributeValueBase
    {
    }

    public interface IAttrValueStdEnum : IAttrValueSingleValueBase
    {
    }

    public interface IAttrValueEnum1 : IAttrValueStdEnum
    {
        byte GetValue();
    }

    /// <summary>
    /// Attribute flags and parameter flags arrive as separate arguments, and the attribute as an
    /// int.
    /// </summary>
    public delegate void tObserverCallBack(IAttributeValueBase value, tAttributeFlags attrflags, tParamFlags paramflags, int attr, eOnOfflineIdx status);

    public delegate void tMethodExecCallBack(eMethodExecStatus status);

    public delegate void tSetValueCallBack(eMethodExecStatus status);

    public delegate void tChangeScopeCallback(eChangeScopeStatus status);
}
