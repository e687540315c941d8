/*
 * Holds one UInt64 value that can be boxed, cloned, and assigned from boxed numbers or other value
 * holders. Both Assign overloads convert the source to UInt64; the holder overload also takes over
 * the source's check result and returns this.
 */
using System;

internal sealed class UlongCarrier : TypeBase
{
    private UInt64 _unsignedValue;
    public UInt64 UnsignedValue() { return this._unsignedValue; }
    public void UnsignedValue(UInt64 value) { this._unsignedValue = value; }
    public override object GetBoxedValue()
    {
        return UnsignedValue();
    }
    public override void Assign(object value)
    {
        // Signed sources are cast directly, so in the default unchecked context an Int32 of -1
        // becomes 18446744073709551615.
        if (value is Int16) { UnsignedValue((UInt64)(Int16)value); return; }
        if (value is Int32) { UnsignedValue((UInt64)(Int32)value); return; }
        if (value is Int64) { UnsignedValue((UInt64)(Int64)value); return; }
        if (value is Single) { UnsignedValue((UInt64)(Single)value); return; }
        if (value is Double) { UnsignedValue((UInt64)(Double)value); return; }
        // Other types, such as UInt32, Decimal or String, go through Convert.ToUInt64, which
        // throws OverflowException for negative values instead of wrapping.
        UnsignedValue(Convert.ToUInt64(value));
    }
    public override TypeBase Clone()
    {
        // The clone copies the check result along with the value.
        UlongCarrier Result = new UlongCarrier();
        Result.UnsignedValue(_unsignedValue);
        Result.CheckResult(CheckResult());
        return Result;
    }
    public override ValueKind Kind()
    {
        return ValueKind.UInt64;
    }
    public override TypeBase Assign(TypeBase other)
    {
        // Taken over before the switch, so it changes even if the kind is unsupported and the
        // method throws.
        this.CheckResult(other.CheckResult());
        switch (other.Kind())
        {
            // Convert.ToByte turns true into 1 and false into 0 before the value is widened.
            case ValueKind.Boolean: UnsignedValue((UInt64)Convert.ToByte(((BoolHolder)other).GetValue())); break;
            case ValueKind.Byte: UnsignedValue((UInt64)((ByteCarrierValue)other).ByteValue()); break;
            case ValueKind.Int16: UnsignedValue((UInt64)((ShortHolder)other).GetValue()); break;
            case ValueKind.UInt16: UnsignedValue((UInt64)((IntHolder)other).GetValue()); break;
            case ValueKind.Int32: UnsignedValue((UInt64)((IntValue)other).GetValue()); break;
            case ValueKind.UInt32: UnsignedValue((UInt64)((UInt32Box)other).GetValue()); break;
            case ValueKind.SByte: UnsignedValue((UInt64)((SByteHolder)other).GetValue()); break;
            case ValueKind.Int64: UnsignedValue((UInt64)((LongHolder)other).GetValue()); break;
            case ValueKind.UInt64: UnsignedValue(((UlongCarrier)other).UnsignedValue()); break;
            case ValueKind.Decimal: UnsignedValue(Convert.ToUInt64(((EnumHolder)other).GetValue())); break;
            case ValueKind.Char: UnsignedValue(Convert.ToUInt64(((CharHolder)other).GetValue())); break;
            case ValueKind.IntPtr: UnsignedValue((UInt64)(Int64)((IntPtrBox)other).GetValue()); break;
            case ValueKind.UIntPtr: UnsignedValue((UInt64)((NativeUIntValue)other).GetValue()); break;
            // For Single and Double, an out-of-range value gives an unspecified result in an
            // unchecked context instead of an exception.
            case ValueKind.Single: UnsignedValue((UInt64)((FloatHolder)other).GetValue()); break;
            case ValueKind.Double: UnsignedValue((UInt64)((DoubleHolder)other).GetValue()); break;
            default: throw new ArgumentOutOfRangeException();
        }
        return this;
    }
}
