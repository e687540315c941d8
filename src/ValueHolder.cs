using System;

/// <summary>
/// A holder of one value of type T. Assigning an object converts it with Convert.ChangeType, so a
/// value outside T's range throws OverflowException; assigning a holder copies its CheckResult
/// state and then its boxed value.
/// </summary>
internal abstract class ValueHolder<T> : TypeBase
{
    private T value;

    public T GetValue()
    {
        return this.value;
    }

    public void SetValue(T value)
    {
        this.value = value;
    }

    public override object GetBoxedValue()
    {
        return this.GetValue();
    }

    public override void Assign(object value)
    {
        this.SetValue((T)Convert.ChangeType(value, typeof(T)));
    }

    public override TypeBase Assign(TypeBase source)
    {
        this.CheckResult(source.CheckResult());
        this.Assign(source.GetBoxedValue());
        return this;
    }

    /// <summary>
    /// The copy holds the same value and CheckResult state.
    /// </summary>
    public override TypeBase Clone()
    {
        return (TypeBase)this.MemberwiseClone();
    }
}
