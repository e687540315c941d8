/// <summary>
/// The holders that the interpreter and the other holders cast to, each with the kind and value
/// type that its callers read. Where they disagree, StackInterpreter is followed: IntHolder
/// holds its Int32 values and EnumHolder a boxed enum. The other holders cast an Int32 kind to
/// IntValue.
/// </summary>
internal sealed class IntHolder : ValueHolder<int>
{
    public override ValueKind Kind() { return ValueKind.Int32; }
}

internal sealed class IntValue : ValueHolder<int>
{
    public override ValueKind Kind() { return ValueKind.Int32; }
}

internal sealed class LongHolder : ValueHolder<long>
{
    public override ValueKind Kind() { return ValueKind.Int64; }
}

internal sealed class EnumHolder : ValueHolder<object>
{
    public object GetRawValue() { return this.GetValue(); }

    public override ValueKind Kind() { return ValueKind.Enum; }
}

internal sealed class DoubleHolder : ValueHolder<double>
{
    public override ValueKind Kind() { return ValueKind.Double; }
}

internal sealed class FloatHolder : ValueHolder<float>
{
    public override ValueKind Kind() { return ValueKind.Single; }
}

internal sealed class UInt32Box : ValueHolder<uint>
{
    public override ValueKind Kind() { return ValueKind.UInt32; }
}

internal sealed class SByteHolder : ValueHolder<sbyte>
{
    public override ValueKind Kind() { return ValueKind.SByte; }
}

internal sealed class IntPtrBox : ValueHolder<System.IntPtr>
{
    public override ValueKind Kind() { return ValueKind.IntPtr; }
}

internal sealed class NativeUIntValue : ValueHolder<System.UIntPtr>
{
    public override ValueKind Kind() { return ValueKind.UIntPtr; }
}

internal sealed class CharHolder : ValueHolder<char>
{
    public override ValueKind Kind() { return ValueKind.Char; }
}

internal sealed class BoolHolder : ValueHolder<bool>
{
    public override ValueKind Kind() { return ValueKind.Boolean; }
}
