/*
 * Base for values that report IsReference as true and reject reading or assigning a boxed value
 * with InvalidOperationException.
 */
using System;

internal abstract class NullValueBase : TypeBase
{
    public override object GetBoxedValue()
    {
        throw new InvalidOperationException();
    }

    public override void Assign(object value)
    {
        throw new InvalidOperationException();
    }

    public override bool IsReference()
    {
        return true;
    }
}
