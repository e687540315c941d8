/*
 * Part of a stack-based interpreter: instruction handlers that pop TypeBase wrappers, then
 * convert, shift, add, store into fields or arrays, or invoke resolved methods, and push results
 * back. RunWithArguments loads a module from a stream by entry name and then runs it. Loading
 * reads the signature, header, sections, tables and code, in that order. Step reads an opcode,
 * looks up its handler, decodes the operand using the kind the handler's source declares, calls
 * the handler and records the next offset. Each value's Kind selects the Int32, Int64, Double or
 * Enum branch in the converters.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.InteropServices;

internal sealed partial class StackInterpreter
{
  /// <summary>
  /// Pops one value, narrows it to short and pushes it widened back as Int32, so no 16-bit kind
  /// ever reaches the stack. With checkOverflow, 40000 throws OverflowException. Without it, 40000
  /// wraps and is pushed as -25536.
  /// </summary>
  private void ConvertToInt16(bool checkOverflow)
  {
    TypeBase value = PopValue();
    ValueKind kind = value.Kind();
    short result;
    switch (kind)
    {
      case ValueKind.Double:
        if (checkOverflow)
          result = checked ((short) ((DoubleHolder) value).GetValue());
        else
          result = (short) ((DoubleHolder) value).GetValue();
        break;
      case ValueKind.Int32:
        if (checkOverflow)
          result = checked ((short) ((IntHolder) value).GetValue());
        else
          result = (short) ((IntHolder) value).GetValue();
        break;
      case ValueKind.Int64:
        if (checkOverflow)
          result = checked ((short) ((LongHolder) value).GetValue());
        else
          result = (short) ((LongHolder) value).GetValue();
        break;
      // Enum values go through Convert.ToUInt64 first, so a negative raw enum value throws in
      // Convert before the cast is reached.
      case ValueKind.Enum:
        if (checkOverflow)
          result = checked ((short) Convert.ToUInt64(((EnumHolder) value).GetRawValue()));
        else
          result = (short) Convert.ToUInt64(((EnumHolder) value).GetRawValue());
        break;
      default:
        throw new InvalidOperationException();
    }
    IntHolder carrier = new IntHolder();
    carrier.SetValue((int) result);
    PushValue(carrier);
  }

  /// <summary>
  /// codeStream is set before loading so the instance keeps the stream it was loaded from. Run's
  /// result is returned unchanged.
  /// </summary>
  public object RunWithArguments(Stream stream, string entryName, object[] arguments, Type[] parameterTypes, Type[] typeArguments, object[] extra)
  {
    codeStream = stream;
    Load(entryName, stream);

    return Run(arguments, parameterTypes, typeArguments, extra);
  }

  private void OnCompleteStep(TypeBase operand) => CompleteStep();

  /// <summary>
  /// The reader wraps the stream in an OffsetStream at the base offset, so every seek and read is
  /// relative to that base. When entryName is not null, the offset argument is replaced by the one
  /// resolved from the name.
  /// </summary>
  private void LoadModule(long offset, Stream stream, string entryName)
  {
    int baseOffset = GetBaseOffset();
    OffsetStream offsetStream = new OffsetStream(stream, baseOffset);
    reader = new BinaryReader(offsetStream);
    // The base stream is shared, so the seek and all the reads that follow it must happen under
    // one lock on it. Otherwise another thread could move the position between the seek and a read.
    lock (stream)
    {
      if (entryName != null)
        offset = ResolveOffset(entryName);
      reader.BaseStream.Seek(offset, SeekOrigin.Begin);
      ReadSignature(reader);
      header = ReadHeader(reader);
      sections = ReadSections(reader);
      InitializeTables();
      code = ReadCode(reader);
    }
  }

  /// <summary>
  /// Shifts an Int32 or Int64 left by an Int32 count. An enum count is turned into an Int32 and the
  /// call recurses. An enum value is widened to Int64 when its underlying type is long or ulong,
  /// otherwise to Int32, and then shifted. C# masks the count, so for Int32, 1 shifted by 33 gives
  /// 2. Any other kind combination throws InvalidOperationException.
  /// </summary>
  private TypeBase ShiftLeft(TypeBase value, TypeBase count)
  {
    if (value.Kind() == ValueKind.Int32)
    {
      if (count.Kind() == ValueKind.Int32)
      {
        int number = ((IntHolder) value).GetValue();
        int shift = ((IntHolder) count).GetValue();
        IntHolder result = new IntHolder();
        result.SetValue(number << shift);
        return result;
      }
      if (count.Kind() == ValueKind.Enum)
      {
        IntHolder shift = new IntHolder();
        shift.SetValue(Convert.ToInt32(count.GetBoxedValue()));
        return ShiftLeft(value, shift);
      }
    }
    if (value.Kind() == ValueKind.Int64)
    {
      if (count.Kind() == ValueKind.Int32)
      {
        long number = ((LongHolder) value).GetValue();
        int shift = ((IntHolder) count).GetValue();
        LongHolder result = new LongHolder();
        result.SetValue(number << shift);
        return result;
      }
      if (count.Kind() == ValueKind.Enum)
      {
        IntHolder shift = new IntHolder();
        shift.SetValue(Convert.ToInt32(count.GetBoxedValue()));
        return ShiftLeft(value, shift);
      }
    }
    if (value.Kind() == ValueKind.Enum)
    {
      Type underlyingType = Enum.GetUnderlyingType(value.GetBoxedValue().GetType());
      if (underlyingType == typeof (long) || underlyingType == typeof (ulong))
      {
        LongHolder wide = new LongHolder();
        wide.SetValue(Convert.ToInt64(value.GetBoxedValue()));
        return ShiftLeft(wide, count);
      }
      IntHolder narrow = new IntHolder();
      narrow.SetValue(Convert.ToInt32(value.GetBoxedValue()));
      return ShiftLeft(narrow, count);
    }
    throw new InvalidOperationException();
  }

  /// <summary>
  /// A null value always counts as assignable. Otherwise the declared type, or the runtime type
  /// when none is declared, is checked against targetType. For two reference types holding a COM
  /// object, success in obtaining the target interface from COM also counts as assignable.
  /// </summary>
  private bool IsAssignableTo(TypeBase value, Type targetType)
  {
    if (value.GetBoxedValue() == null)
      return true;
    Type actualType = value.GetDeclaredType() ?? value.GetBoxedValue().GetType();
    if (actualType == targetType || targetType.IsAssignableFrom(actualType))
      return true;
    if (!actualType.IsValueType && !targetType.IsValueType && Marshal.IsComObject(value.GetBoxedValue()))
    {
      IntPtr pointer;
      try
      {
        pointer = Marshal.GetComInterfaceForObject(value.GetBoxedValue(), targetType);
      }
      catch (InvalidCastException)
      {
        pointer = IntPtr.Zero;
      }
      // The interface pointer holds a COM reference, so it is released at once; only whether it
      // was non-zero matters. A failing Release is ignored and still returns true.
      if (pointer != IntPtr.Zero)
      {
        try
        {
          Marshal.Release(pointer);
        }
        catch
        {
        }
        return true;
      }
    }
    return false;
  }

  private void OnProcessValue(TypeBase operand)
  {
    TypeBase value = PopValue();
    ProcessValue(value.GetBoxedValue());
  }

  /// <summary>
  /// An opcode with no registered handler throws before any operand is read. The operand is decoded
  /// using the kind recorded on the handler's MethodEntry, and nextOffset is captured only after
  /// the handler returns.
  /// </summary>
  private void Step()
  {
    int opcode = codeReader.ReadOpcode();
    HandlerEntry entry;
    if (!handlers.TryGetValue(opcode, out entry))
      throw new InvalidOperationException(ConstantTable.GetString(-64720268));
    entry.Handler(ReadOperand(codeReader, entry.Source.GetOperandKind()));
    nextOffset = codeReader.GetLocation().GetOffset();
  }

  /// <summary>
  /// Pops the value and then the target, so the target must have been pushed first. A reference
  /// target is dereferenced, and a null instance throws NullReferenceException. The value is
  /// converted to the field's type before SetValue.
  /// </summary>
  private void StoreField(TypeBase operand)
  {
    int token = ((IntHolder) operand).GetValue();
    System.Reflection.FieldInfo field = ResolveField(token);
    TypeBase value = PopValue();
    TypeBase target = PopValue();
    object instance;
    if (target.IsReference())
      instance = Dereference(target).GetBoxedValue();
    else
      instance = target.GetBoxedValue();
    if (instance == null)
      throw new NullReferenceException();
    TypeBase converted = TypeWrapperFactory.CreateWrapper(value.GetBoxedValue(), field.FieldType);
    field.SetValue(instance, converted.GetBoxedValue());
    // For a value-type instance reached through a reference, the updated instance is written back
    // through that reference so the change is visible at the referenced location.
    if (target.IsReference() && instance != null && instance.GetType().IsValueType)
      StoreThroughReference(target, TypeWrapperFactory.CreateWrapper(instance, null));
  }

  /// <summary>
  /// Pops right and then left, since the right operand was pushed last.
  /// </summary>
  private void OnBinaryOperation(TypeBase operand)
  {
    TypeBase right = PopValue();
    TypeBase left = PopValue();
    PushValue(EvaluateBinary(left, right, false));
  }

  private void PushFour(TypeBase operand)
  {
    IntHolder value = new IntHolder();
    value.SetValue(4);
    PushValue(value);
  }

  /// <summary>
  /// Pops the value, index and array, the reverse of push order. long and ulong arrays take the
  /// value converted to their own type, and enum arrays store through StoreElement with the enum
  /// type. Any other element type falls back to storing as long.
  /// </summary>
  private void StoreInt64Element(TypeBase operand)
  {
    object value = PopValue().GetBoxedValue();
    long index = PopIndex();
    Array array = (Array) PopValue().GetBoxedValue();
    Type elementType = array.GetType().GetElementType();
    if (elementType == typeof (long))
    {
      TypeBase converted = TypeWrapperFactory.CreateWrapper(value, typeof (long));
      ((long[]) array)[index] = (long) converted.GetBoxedValue();
      return;
    }
    if (elementType == typeof (ulong))
    {
      TypeBase converted = TypeWrapperFactory.CreateWrapper(value, typeof (ulong));
      ((ulong[]) array)[index] = (ulong) converted.GetBoxedValue();
      return;
    }
    if (elementType.IsEnum)
    {
      StoreElement(elementType, value, index, array);
      return;
    }
    StoreElement(typeof (long), value, index, array);
  }

  private void InvokeWithPendingArguments(TypeBase operand)
  {
    IntHolder token = (IntHolder) operand;
    System.Reflection.MethodBase method = ResolveMethod(token.GetValue());
    // Pending values are pushed on top of the stack, in list order, before the method is invoked.
    foreach (TypeBase pending in pendingValues)
      PushValue(pending);
    InvokeMethod(method, false);
  }

  private void InvokeResolvedMethod(TypeBase operand)
  {
    IntHolder token = (IntHolder) operand;
    System.Reflection.MethodBase method = ResolveMethod(token.GetValue());
    InvokeMethod(method, false);
  }

  /// <summary>
  /// Always checked. The Int32 and Int64 branches go through an unsigned type first, so -1 becomes
  /// 4294967295 and then overflows byte, while 200 passes and is pushed as Int32 200.
  /// </summary>
  private void ConvertToByteChecked(TypeBase operand)
  {
    TypeBase value = PopValue();
    ValueKind kind = value.Kind();
    byte result;
    switch (kind)
    {
      case ValueKind.Double:
        result = checked ((byte) ((DoubleHolder) value).GetValue());
        break;
      case ValueKind.Int32:
        result = checked ((byte) (uint) ((IntHolder) value).GetValue());
        break;
      case ValueKind.Int64:
        result = checked ((byte) (ulong) ((LongHolder) value).GetValue());
        break;
      case ValueKind.Enum:
        result = checked ((byte) Convert.ToUInt64(((EnumHolder) value).GetRawValue()));
        break;
      default:
        throw new InvalidOperationException();
    }
    IntHolder carrier = new IntHolder();
    carrier.SetValue((int) result);
    PushValue(carrier);
  }

  private void OnConvertToInt16(TypeBase operand)
  {
    ConvertTop(typeof (short));
  }

  /// <summary>
  /// sbyte, byte and bool arrays take the value converted to their own element type, and enum
  /// arrays store with the enum type. Any other element type falls back to storing as sbyte.
  /// </summary>
  private void StoreInt8Element(TypeBase operand)
  {
    object value = PopValue().GetBoxedValue();
    long index = PopIndex();
    Array array = (Array) PopValue().GetBoxedValue();
    Type elementType = array.GetType().GetElementType();
    if (elementType == typeof (sbyte))
    {
      TypeBase converted = TypeWrapperFactory.CreateWrapper(value, typeof (sbyte));
      ((sbyte[]) array)[index] = (sbyte) converted.GetBoxedValue();
      return;
    }
    if (elementType == typeof (byte))
    {
      TypeBase converted = TypeWrapperFactory.CreateWrapper(value, typeof (byte));
      ((byte[]) array)[index] = (byte) converted.GetBoxedValue();
      return;
    }
    if (elementType == typeof (bool))
    {
      TypeBase converted = TypeWrapperFactory.CreateWrapper(value, typeof (bool));
      ((bool[]) array)[index] = (bool) converted.GetBoxedValue();
      return;
    }
    if (elementType.IsEnum)
    {
      StoreElement(elementType, value, index, array);
      return;
    }
    StoreElement(typeof (sbyte), value, index, array);
  }

  /// <summary>
  /// The value is dereferenced before conversion, so a reference on the stack yields its referenced
  /// value converted to targetType.
  /// </summary>
  private void ConvertTop(Type targetType)
  {
    TypeBase value = PopValue();
    PushValue(TypeWrapperFactory.CreateWrapper(Dereference(value).GetBoxedValue(), targetType));
  }

  /// <summary>
  /// Both operands must already be LongHolder. The unsigned path reads the bits as ulong, so a
  /// checked add of -1 and 1 overflows (18446744073709551615 + 1), whereas the signed path gives 0.
  /// </summary>
  private static TypeBase AddInt64(TypeBase left, TypeBase right, bool checkOverflow, bool isUnsigned)
  {
    if (!isUnsigned)
    {
      long first = ((LongHolder) left).GetValue();
      long second = ((LongHolder) right).GetValue();
      long sum;
      if (checkOverflow)
        sum = checked (first + second);
      else
        sum = first + second;
      LongHolder result = new LongHolder();
      result.SetValue(sum);
      return result;
    }
    ulong unsignedFirst = (ulong) ((LongHolder) left).GetValue();
    ulong unsignedSecond = (ulong) ((LongHolder) right).GetValue();
    ulong unsignedSum;
    if (checkOverflow)
      unsignedSum = checked (unsignedFirst + unsignedSecond);
    else
      unsignedSum = unsignedFirst + unsignedSecond;
    LongHolder unsignedResult = new LongHolder();
    unsignedResult.SetValue((long) unsignedSum);
    return unsignedResult;
  }

  private void OnTypeOperation(TypeBase operand)
  {
    int token = ((IntHolder) operand).GetValue();
    Type type = ResolveType(token);
    ProcessType(type);
  }

  /// <summary>
  /// Builds one wrapper per declared parameter. The wrapping type comes from the parameter for
  /// arrays and generic lists, and from the argument's runtime type otherwise. A non-null argument
  /// that fits neither the parameter type nor its by-ref element type throws ArgumentException. An
  /// arguments array shorter than the parameter list throws IndexOutOfRangeException.
  /// </summary>
  private TypeBase[] WrapArguments(object[] arguments)
  {
    ParameterInfo[] parameters = header.GetParameters();
    int count = parameters.Length;
    TypeBase[] result = new TypeBase[count];
    for (int index = 0; index < count; ++index)
    {
      object argument = arguments[index];
      Type parameterType = ResolveType(parameters[index].GetTypeToken());
      Type wrapType = null;
      Type elementType = TypeHelper.UnwrapElementType(parameterType);
      if (elementType == TypeChecks.ArrayType || TypeChecks.IsGenericListType(elementType))
        wrapType = parameterType;
      else
        wrapType = argument != null ? argument.GetType() : parameterType;
      if (argument != null && !parameterType.IsAssignableFrom(wrapType) && (!parameterType.IsByRef || !parameterType.GetElementType().IsAssignableFrom(wrapType)))
        throw new ArgumentException(string.Format(ConstantTable.GetString(-64717419), wrapType, parameterType));
      result[index] = TypeWrapperFactory.CreateWrapper(argument, wrapType);
    }
    if (!header.IsStatic())
    {
      Type declaringType = ResolveType(header.GetDeclaringTypeToken());
      if (declaringType.IsValueType)
      {
        ObjectHolder holder = new ObjectHolder();
        holder.SetHeldValue(result[0]);
        result[0] = holder;
      }
    }
    // Each by-ref parameter's wrapper is itself wrapped in an ObjectHolder. This runs after the
    // value-type receiver step, so slot 0 can be wrapped twice if it is also by-ref.
    for (int index = 0; index < count; ++index)
    {
      if (parameters[index].IsByRef())
      {
        ObjectHolder holder = new ObjectHolder();
        holder.SetHeldValue(result[index]);
        result[index] = holder;
      }
    }
    return result;
  }

  private void OnConvertToSByte(TypeBase operand)
  {
    ConvertTop(typeof (sbyte));
  }

  /// <summary>
  /// The result is held as a long. Int32 values are read as uint, so -1 becomes 4294967295. Int64
  /// values are cast to ulong in checked context, so any negative Int64 throws OverflowException.
  /// </summary>
  private void ConvertToUInt64Checked(TypeBase operand)
  {
    TypeBase value = PopValue();
    ValueKind kind = value.Kind();
    long result;
    switch (kind)
    {
      case ValueKind.Double:
        result = checked ((long) ((DoubleHolder) value).GetValue());
        break;
      case ValueKind.Int32:
        result = checked ((uint) ((IntHolder) value).GetValue());
        break;
      case ValueKind.Int64:
        result = checked ((long) (ulong) ((LongHolder) value).GetValue());
        break;
      case ValueKind.Enum:
        result = checked ((long) Convert.ToUInt64(((EnumHolder) value).GetRawValue()));
        break;
      default:
        throw new InvalidOperationException();
    }
    LongHolder carrier = new LongHolder();
    carrier.SetValue(result);
    PushValue(carrier);
  }

  private void PushOperand(TypeBase operand)
  {
    PushValue(operand);
  }

  private void OnStep(TypeBase operand)
  {
    Step(false);
  }

  private sealed class KeyedValueComparer<T> : IComparer<KeyValuePair<int, T>>
  {
    private readonly Comparison<T> comparison;

    public KeyedValueComparer(Comparison<T> comparison)
    {
      this.comparison = comparison;
    }

    /// <summary>
    /// Orders by the comparison on the values. Ties are broken by key in descending order, so for
    /// equal values the pair with key 2 sorts before the pair with key 1.
    /// </summary>
    public int Compare(KeyValuePair<int, T> x, KeyValuePair<int, T> y)
    {
      int result = comparison(x.Value, y.Value);
      if (result == 0)
        return y.Key.CompareTo(x.Key);
      return result;
    }
  }

  /// <summary>
  /// Pairs a handler delegate with the MethodEntry whose operand kind Step uses to decode that
  /// handler's operand.
  /// </summary>
  private sealed class HandlerEntry
  {
    public MethodEntry Source;
    public OperandHandler Handler;

    public HandlerEntry(MethodEntry source, OperandHandler handler)
    {
      Source = source;
      Handler = handler;
    }
  }

  private partial struct MethodKey : IEquatable<MethodKey>
  {
    private System.Reflection.MethodBase method;
    private bool flag;

    /// <summary>
    /// Hash and equality both combine the method with the flag, so the same method with different
    /// flags gives two distinct keys. Equals compares the methods by reference.
    /// </summary>
    public override int GetHashCode()
    {
      return GetMethod().GetHashCode() ^ GetFlag().GetHashCode();
    }

    public override bool Equals(object obj)
    {
      if (obj is MethodKey)
        return Equals((MethodKey) obj);
      return false;
    }

    public bool Equals(MethodKey other)
    {
      if ((object) GetMethod() != (object) other.GetMethod())
        return false;
      return GetFlag() == other.GetFlag();
    }
  }

  private struct OptionFlags
  {
    public bool IsSet;
  }

  private sealed class SlotValue
  {
    private uint slot;
    private object value;
  }

  private delegate object ObjectInvoker(object target, object[] arguments);

  private delegate void OperandHandler(TypeBase operand);

  private sealed class NamedType
  {
    private string name;
    private Type type;
  }
}
