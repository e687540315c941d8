/*
 * Holds a single byte that can be cloned, boxed, and assigned from boxed numbers or from other
 * value holders, converting each source to a byte. Assigning from a holder first takes over its
 * check result, then picks the conversion from the source's Kind.
 */
using System;

internal sealed class ByteCarrierValue : TypeBase
{
    private byte _byteValue;

    public byte ByteValue()
    {
        return this._byteValue;
    }

    public void ByteValue(byte value)
    {
        this._byteValue = value;
    }

    /// <summary>
    /// The copy carries the check result as well as the byte.
    /// </summary>
    public override TypeBase Clone()
    {
        ByteCarrierValue other = new ByteCarrierValue();
        other.ByteValue(_byteValue);
        other.CheckResult(CheckResult());
        return other;
    }

    public override object GetBoxedValue()
    {
        return ByteValue();
    }

    public override void Assign(object value)
    {
        // In the default unchecked context, explicit casts keep only the low eight bits, so an
        // Int32 of 300 becomes 44.
        if (value is Int16) { ByteValue((byte)(Int16)value); return; }
        if (value is Int32) { ByteValue((byte)(Int32)value); return; }
        if (value is Int64) { ByteValue((byte)(Int64)value); return; }
        if (value is UInt16) { ByteValue((byte)(UInt16)value); return; }
        if (value is UInt32) { ByteValue((byte)(UInt32)value); return; }
        if (value is UInt64) { ByteValue((byte)(UInt64)value); return; }
        if (value is Single) { ByteValue((byte)(Single)value); return; }
        if (value is Double) { ByteValue((byte)(Double)value); return; }
        // Remaining types, such as Byte, SByte, Boolean, Decimal or String, go through
        // Convert.ToByte, which throws OverflowException outside 0 to 255 instead of wrapping.
        ByteValue(Convert.ToByte(value));
    }

    public override ValueKind Kind()
    {
        return ValueKind.Byte;
    }

    public override TypeBase Assign(TypeBase value)
    {
        // Copied before the switch, so it is already replaced even when the kind is unsupported
        // and the method throws.
        CheckResult(value.CheckResult());

        // Each case casts the source to the class paired with its kind, so a holder whose Kind
        // disagrees with its class throws InvalidCastException.
        switch (value.Kind())
        {
            case ValueKind.Boolean: ByteValue(Convert.ToByte(((BoolHolder)value).GetValue())); break;
            case ValueKind.Byte: ByteValue(((ByteCarrierValue)value).ByteValue()); break;
            case ValueKind.Int16: ByteValue((Byte)((ShortHolder)value).GetValue()); break;
            case ValueKind.UInt16: ByteValue((Byte)((IntHolder)value).GetValue()); break;
            case ValueKind.Int64: ByteValue((Byte)((LongHolder)value).GetValue()); break;
            case ValueKind.Int32: ByteValue((Byte)((IntValue)value).GetValue()); break;
            case ValueKind.Decimal: ByteValue(Convert.ToByte(((EnumHolder)value).GetValue())); break;
            case ValueKind.Double: ByteValue((Byte)((DoubleHolder)value).GetValue()); break;
            case ValueKind.Single: ByteValue((Byte)((FloatHolder)value).GetValue()); break;
            case ValueKind.IntPtr: ByteValue((Byte)(Int32)((IntPtrBox)value).GetValue()); break;
            case ValueKind.UIntPtr: ByteValue((Byte)(UInt32)((NativeUIntValue)value).GetValue()); break;
            case ValueKind.UInt32: ByteValue((Byte)((UInt32Box)value).GetValue()); break;
            case ValueKind.SByte: ByteValue((Byte)((SByteHolder)value).GetValue()); break;
            case ValueKind.UInt64: ByteValue((Byte)((UlongCarrier)value).UnsignedValue()); break;
            case ValueKind.Char: ByteValue(Convert.ToByte(((CharHolder)value).GetValue())); break;
            default: throw new ArgumentOutOfRangeException();
        }

        return this;
    }
}
