using System;
using System.Reflection;
using System.Runtime.CompilerServices;

internal sealed class MethodBaseHolder : TypeBase
{
	private MethodBase method;

	public MethodBase GetMethod()
	{
		return this.method;
	}

	public void SetMethod(MethodBase ob)
	{
		this.method = ob;
	}

	public IntPtr GetFunctionPointer()
	{
		return this.GetMethod().MethodHandle.GetFunctionPointer();
	}

	[SpecialName]
	public override object GetBoxedValue()
	{
		return this.GetMethod();
	}

	[SpecialName]
	public override void Assign(object a)
	{
		this.SetMethod((MethodBase)a);
	}

	[SpecialName]
	public override ValueKind Kind()
	{
		return ValueKind.Method;
	}

	public override TypeBase Assign(TypeBase source)
	{
		this.CheckResult(source.CheckResult());
		ValueKind kind = source.Kind();
		if (kind != ValueKind.Method)
		{
			throw new ArgumentOutOfRangeException();
		}
		this.SetMethod(((MethodBaseHolder)(object)source).GetMethod());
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
