/*
 * Wraps a reflection MethodBase as an interpreter value of kind Method. The value can be read
 * boxed, reassigned from a raw object or from another Method holder, cloned, or turned into a
 * native function pointer.
 */
using System;
using System.Reflection;

internal sealed class MethodBaseHolder : TypeBase
{
	private MethodBase method;

	public MethodBase GetMethod()
	{
		return this.method;
	}

	public void SetMethod(MethodBase method)
	{
		this.method = method;
	}

	/// <summary>
	/// Throws NullReferenceException if no method has been set.
	/// </summary>
	public IntPtr GetFunctionPointer()
	{
		return this.GetMethod().MethodHandle.GetFunctionPointer();
	}

	public override object GetBoxedValue()
	{
		return this.GetMethod();
	}

	public override void Assign(object value)
	{
		this.SetMethod((MethodBase)value);
	}

	public override ValueKind Kind()
	{
		return ValueKind.Method;
	}

	/// <summary>
	/// CheckResult is copied before the kind is checked, so a rejected source still changes this
	/// holder's CheckResult.
	/// </summary>
	public override TypeBase Assign(TypeBase source)
	{
		this.CheckResult(source.CheckResult());
		ValueKind kind = source.Kind();
		if (kind != ValueKind.Method)
		{
			throw new ArgumentOutOfRangeException();
		}
		this.SetMethod(((MethodBaseHolder)source).GetMethod());
		return this;
	}

	public override TypeBase Clone()
	{
		MethodBaseHolder copy = new MethodBaseHolder();
		copy.SetMethod(this.method);
		copy.CheckResult(this.CheckResult());
		return copy;
	}
}
