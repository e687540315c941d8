/// <summary>
/// Stores a priority and a timeout through paired get and set methods; Create returns Handler.Field
/// whatever those values hold.
/// </summary>
internal sealed class FieldValue : Provider
{
    private int _priority;
    private int _timeout;

    public int Priority()
    {
        return _priority;
    }

    public void Priority(int value)
    {
        _priority = value;
    }

    public int Timeout()
    {
        return _timeout;
    }

    public void Timeout(int value)
    {
        _timeout = value;
    }

    public override Handler Create()
    {
        return Handler.Field;
    }
}
