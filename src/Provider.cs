/// <summary>
/// Abstract source of Handler values, whose only member is Field.
/// </summary>
internal abstract class Provider
{
    public abstract Handler Create();
}

internal enum Handler
{
    Field
}
