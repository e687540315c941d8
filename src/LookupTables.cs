/// <summary>
/// Exposes one mutable static jagged string array, which is null until some code assigns it.
/// </summary>
internal sealed class LookupTables
{
    public static string[][] Table;
}
