/*
 * Holds a reference to another TypeBase value and reports kind Reference. Assign and Clone both
 * copy that reference rather than the held value, so the original and the copy point at the same
 * TypeBase.
 */
using System;

internal sealed class ObjectHolder : NullValueBase
{
	private TypeBase heldValue;

	public TypeBase GetHeldValue()
	{
		return this.heldValue;
	}

	public void SetHeldValue(TypeBase value)
	{
		this.heldValue = value;
	}

	public override ValueKind Kind()
	{
		return ValueKind.Reference;
	}

	public override TypeBase Assign(TypeBase source)
	{
		this.CheckResult(source.CheckResult());
		ValueKind kind = source.Kind();
		if (kind != ValueKind.Reference)
		{
			throw new ArgumentOutOfRangeException();
		}
		this.SetHeldValue(((ObjectHolder)source).GetHeldValue());
		return this;
	}

	public override TypeBase Clone()
	{
		ObjectHolder copy = new ObjectHolder();
		copy.SetHeldValue(this.GetHeldValue());
		copy.CheckResult(this.CheckResult());
		return copy;
	}
}
