/*
 * Gives the interpreter its two public entry calls and its value stack. Execute and Run both pass
 * the stream, key and arguments to RunWithArguments, with null for the three remaining parameters.
 * Run returns the result and Execute drops it. During interpretation, values move as TypeBase
 * holders through a last-in, first-out stack, reached only through PushValue and PopValue. Load
 * starts reading a module at offset 0. ResourceLoader.GetInterpreter creates a new instance on
 * each call, so every interpreter it hands out starts with an empty stack.
 */
using System;
using System.Collections.Generic;
using System.IO;

/// <summary>
/// The interpreter's entry calls and its value stack. The members that read, resolve or dispatch
/// the program's code resource throw NotSupportedException: that resource is not part of this
/// source, and its format is not recreated here.
/// </summary>
internal sealed partial class StackInterpreter
{
  private Stream codeStream;
  private BinaryReader reader;
  private MethodHeader header;
  private CodeSection[] sections;
  private byte[] code;
  private CodeReader codeReader;
  private List<TypeBase> pendingValues;
  private long nextOffset;
  private Dictionary<int, HandlerEntry> handlers;
  /// <summary>
  /// This is the only field created with the instance; all other fields keep their defaults (null
  /// or 0) until something assigns them.
  /// </summary>
  private readonly Stack<TypeBase> values = new Stack<TypeBase>();

  /// <summary>
  /// Runs the same path as Run but discards the result, so a caller that needs a return value must
  /// use Run.
  /// </summary>
  public void Execute(Stream stream, string key, object[] args)
  {
    RunWithArguments(stream, key, args, null, null, null);
  }

  public object Run(Stream stream, string key, object[] args)
  {
    return RunWithArguments(stream, key, args, null, null, null);
  }

  /// <summary>
  /// The first argument fixes the starting offset at 0, so the entry name alone picks the code that
  /// runs.
  /// </summary>
  private void Load(string entryName, Stream stream) => LoadModule(0L, stream, entryName);

  /// <summary>
  /// Stack.Pop throws InvalidOperationException when the stack is empty, so every pop must follow a
  /// matching push.
  /// </summary>
  private TypeBase PopValue() => values.Pop();

  private void PushValue(TypeBase value) => values.Push(value);

  private object Run(object[] arguments, Type[] parameterTypes, Type[] typeArguments, object[] extra) => throw new NotSupportedException();

  private void CompleteStep() => throw new NotSupportedException();

  private void Step(bool untilReturn) => throw new NotSupportedException();

  private int GetBaseOffset() => throw new NotSupportedException();

  private long ResolveOffset(string entryName) => throw new NotSupportedException();

  private void ReadSignature(BinaryReader reader) => throw new NotSupportedException();

  private MethodHeader ReadHeader(BinaryReader reader) => throw new NotSupportedException();

  private CodeSection[] ReadSections(BinaryReader reader) => throw new NotSupportedException();

  private void InitializeTables() => throw new NotSupportedException();

  private byte[] ReadCode(BinaryReader reader) => throw new NotSupportedException();

  private TypeBase ReadOperand(CodeReader reader, int operandKind) => throw new NotSupportedException();

  private Type ResolveType(int token) => throw new NotSupportedException();

  private System.Reflection.MethodBase ResolveMethod(int token) => throw new NotSupportedException();

  private System.Reflection.FieldInfo ResolveField(int token) => throw new NotSupportedException();

  private void InvokeMethod(System.Reflection.MethodBase method, bool isVirtual) => throw new NotSupportedException();

  private void ProcessValue(object value) => throw new NotSupportedException();

  private void ProcessType(Type type) => throw new NotSupportedException();

  private TypeBase EvaluateBinary(TypeBase left, TypeBase right, bool checkOverflow) => throw new NotSupportedException();

  private TypeBase Dereference(TypeBase reference) => throw new NotSupportedException();

  private void StoreThroughReference(TypeBase reference, TypeBase value) => throw new NotSupportedException();

  private void StoreElement(Type elementType, object value, long index, Array array) => throw new NotSupportedException();

  private long PopIndex() => throw new NotSupportedException();

  private partial struct MethodKey
  {
    /// <summary>
    /// Returns the method stored in this key, unchanged.
    /// </summary>
    public System.Reflection.MethodBase GetMethod() => method;

    public bool GetFlag() => flag;
  }
}
