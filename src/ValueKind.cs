/// <summary>
/// The kind of value a holder carries. Reference is an ObjectHolder, which holds another value's
/// holder, and Method a MethodBaseHolder.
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
    Reference = 17,
    Method = 21,
    Decimal = 22
}
