/*
 * Declares the types whose members StackInterpreter calls to read its code resource. OffsetStream
 * is a Stream built over another stream at an int base offset. MethodHeader yields ParameterInfo
 * entries, and CodeReader yields CodeLocation values with long offsets. ConstantTable,
 * TypeWrapperFactory and TypeHelper are stateless lookups. No type keeps state, so calls can come
 * in any order, and a path through any of them fails at its first call.
 */
using System;
using System.IO;

// The parts of the program's code resource that StackInterpreter reads: its layout, header,
// sections, operands, constants and types. That resource is not part of this source and its format
// is not recreated, so every member here throws NotSupportedException.

internal sealed class OffsetStream : Stream
{
    /// <summary>
    /// Because the constructor throws, no OffsetStream instance can exist, so none of the overrides
    /// below can be reached through an instance.
    /// </summary>
    public OffsetStream(Stream stream, int baseOffset) => throw new NotSupportedException();

    public override bool CanRead => throw new NotSupportedException();

    public override bool CanSeek => throw new NotSupportedException();

    public override bool CanWrite => throw new NotSupportedException();

    public override long Length => throw new NotSupportedException();

    public override long Position { get => throw new NotSupportedException(); set => throw new NotSupportedException(); }

    public override void Flush() => throw new NotSupportedException();

    public override int Read(byte[] buffer, int offset, int count) => throw new NotSupportedException();

    public override long Seek(long offset, SeekOrigin origin) => throw new NotSupportedException();

    public override void SetLength(long value) => throw new NotSupportedException();

    public override void Write(byte[] buffer, int offset, int count) => throw new NotSupportedException();
}

internal static class ConstantTable
{
    public static string GetString(int id) => throw new NotSupportedException();
}

/// <summary>
/// Returns a TypeBase, so a wrapped value joins the same holder family as the interpreter's value
/// stack.
/// </summary>
internal static class TypeWrapperFactory
{
    public static TypeBase CreateWrapper(object value, Type type) => throw new NotSupportedException();
}

internal static class TypeHelper
{
    public static Type UnwrapElementType(Type type) => throw new NotSupportedException();
}

/// <summary>
/// The int from GetOperandKind has the same form as the operandKind argument of
/// StackInterpreter.ReadOperand.
/// </summary>
internal sealed class MethodEntry
{
    public int GetOperandKind() => throw new NotSupportedException();
}

/// <summary>
/// GetDeclaringTypeToken, like ParameterInfo.GetTypeToken, returns an int token of the same form
/// that StackInterpreter.ResolveType takes.
/// </summary>
internal sealed class MethodHeader
{
    public ParameterInfo[] GetParameters() => throw new NotSupportedException();

    public bool IsStatic() => throw new NotSupportedException();

    public int GetDeclaringTypeToken() => throw new NotSupportedException();
}

internal sealed class ParameterInfo
{
    public int GetTypeToken() => throw new NotSupportedException();

    public bool IsByRef() => throw new NotSupportedException();
}

/// <summary>
/// It has no members; only the sections array of StackInterpreter holds it.
/// </summary>
internal sealed class CodeSection
{
}

internal sealed class CodeReader
{
    public int ReadOpcode() => throw new NotSupportedException();

    public CodeLocation GetLocation() => throw new NotSupportedException();
}

internal sealed class CodeLocation
{
    public long GetOffset() => throw new NotSupportedException();
}
