using System;

/// <summary>
/// Base of the interpreter's value holders. The CheckResult state travels with the value: Clone
/// and Assign(TypeBase) copy it.
/// </summary>
internal abstract class TypeBase
{
    private bool checkResult;

    public abstract object GetBoxedValue();

    public abstract void Assign(object value);

    public abstract TypeBase Assign(TypeBase source);

    public abstract TypeBase Clone();

    public abstract ValueKind Kind();

    /// <summary>
    /// True for a holder that refers to another value's holder, which the interpreter dereferences.
    /// </summary>
    public virtual bool IsReference()
    {
        return false;
    }

    public bool CheckResult()
    {
        return this.checkResult;
    }

    public void CheckResult(bool value)
    {
        this.checkResult = value;
    }

    /// <summary>
    /// No holder records a declared type, so callers fall back to the runtime type of the value.
    /// </summary>
    public virtual Type GetDeclaredType()
    {
        return null;
    }
}
