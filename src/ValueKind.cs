/// <summary>
/// The kind of value a holder carries. ILC_n is the same kind under its number, as ShortHolder
/// pairs them with the holder classes.
/// </summary>
internal enum ValueKind
{
    Double = 0,
    Single = 1,
    Byte = 2,
    Int16 = 3,
    UInt16 = 4,
    Int64 = 5,
    Int32 = 6,
    UInt32 = 7,
    SByte = 8,
    UInt64 = 9,
    IntPtr = 10,
    UIntPtr = 11,
    Enum = 12,
    Boolean = 13,
    Char = 14,
    Decimal = 22,
    ILC_0 = Double,
    ILC_1 = Single,
    ILC_2 = Byte,
    ILC_3 = Int16,
    ILC_4 = UInt16,
    ILC_5 = Int64,
    ILC_6 = Int32,
    ILC_7 = UInt32,
    ILC_8 = SByte,
    ILC_9 = UInt64,
    ILC_10 = IntPtr,
    ILC_13 = Boolean,
    ILC_14 = Char,
    ILC_17 = 17,
    ILC_21 = 21,
    ILC_22 = Decimal
}
