/*
 * Holds a static catalog of ChannelProfile objects, and every method body is handed to the
 * StackInterpreter that ResourceLoader supplies. Each call fetches the interpreter and the code
 * stream and passes a per-method string and an object array of arguments, or null when there are
 * none. It then casts what Run returns to the declared type. The static constructor runs one such
 * routine before any member is first used. The public lookups and the private profile factories
 * share only the interpreter, the code stream and the cachedItems field.
 */
using System.Collections.Generic;

/// <summary>
/// The class is static and has an explicit static constructor, so it initializes on first access to
/// any member. If that constructor throws, .NET wraps the error in a TypeInitializationException,
/// and every later use of the class fails the same way.
/// </summary>
internal static class ItemCatalog
{
    /// <summary>
    /// This field is null until something assigns it, and no C# statement in this class writes it.
    /// </summary>
    private static List<ChannelProfile> cachedItems;

    /// <summary>
    /// Runs its routine with no arguments. Because it is the type initializer, it runs once per
    /// application domain, before GetCachedItems or any lookup can execute.
    /// </summary>
    static ItemCatalog()
    {
        ResourceLoader.GetInterpreter().Execute(ResourceLoader.GetCodeStream(), "'+Tt^NK'![", null);
    }

    /// <summary>
    /// Returns the field itself rather than a copy, so every caller shares one list and sees
    /// changes made by any other caller. The result is null if the field was never assigned.
    /// </summary>
    internal static List<ChannelProfile> GetCachedItems()
    {
        return ItemCatalog.cachedItems;
    }

    /// <summary>
    /// All the private CreateProfileNN factories take this shape: with no arguments, null is passed
    /// in place of an array. The cast to ChannelProfile throws InvalidCastException if the routine
    /// yields another type, and lets a null result through unchanged.
    /// </summary>
    private static ChannelProfile CreateProfile01()
    {
        return (ChannelProfile)ResourceLoader.GetInterpreter().Run(ResourceLoader.GetCodeStream(), "M$T'$NK'![", null);
    }

    /// <summary>
    /// The CreateCustomProfileNN factories take three strings and differ from one another only in
    /// the string handed to Run.
    /// </summary>
    private static ChannelProfile CreateCustomProfile01(string first, string second, string third)
    {
        // The array is the only channel to the routine, so first, second and third sit at indexes
        // 0, 1 and 2 in parameter order. Reordering these assignments changes what the routine
        // receives, and the compiler would not flag it.
        object[] args = new object[3];
        args[0] = first;
        args[1] = second;
        args[2] = third;
        return (ChannelProfile)ResourceLoader.GetInterpreter().Run(ResourceLoader.GetCodeStream(), "@N(2dNK'![", args);
    }

    private static ChannelProfile CreateProfile02()
    {
        return (ChannelProfile)ResourceLoader.GetInterpreter().Run(ResourceLoader.GetCodeStream(), "<sstJNK'![", null);
    }

    private static ChannelProfile CreateProfile03()
    {
        return (ChannelProfile)ResourceLoader.GetInterpreter().Run(ResourceLoader.GetCodeStream(), "TaHa>NK'![", null);
    }

    private static ChannelProfile CreateProfile04()
    {
        return (ChannelProfile)ResourceLoader.GetInterpreter().Run(ResourceLoader.GetCodeStream(), "o*UG;NK'![", null);
    }

    private static ChannelProfile CreateProfile05()
    {
        return (ChannelProfile)ResourceLoader.GetInterpreter().Run(ResourceLoader.GetCodeStream(), ">mcOONK'![", null);
    }

    private static ChannelProfile CreateProfile06()
    {
        return (ChannelProfile)ResourceLoader.GetInterpreter().Run(ResourceLoader.GetCodeStream(), "8Hk'6NK'![", null);
    }

    private static ChannelProfile CreateCustomProfile02(string first, string second, string third)
    {
        object[] args = new object[3];
        args[0] = first;
        args[1] = second;
        args[2] = third;
        return (ChannelProfile)ResourceLoader.GetInterpreter().Run(ResourceLoader.GetCodeStream(), "jV3Z7NK'![", args);
    }

    private static ChannelProfile CreateProfile07()
    {
        return (ChannelProfile)ResourceLoader.GetInterpreter().Run(ResourceLoader.GetCodeStream(), "*s[acNK'![", null);
    }

    private static ChannelProfile CreateProfile08()
    {
        return (ChannelProfile)ResourceLoader.GetInterpreter().Run(ResourceLoader.GetCodeStream(), "Ba9TXNK'![", null);
    }

    private static ChannelProfile CreateProfile09()
    {
        return (ChannelProfile)ResourceLoader.GetInterpreter().Run(ResourceLoader.GetCodeStream(), "jp$d*NK'![", null);
    }

    private static ChannelProfile CreateProfile10()
    {
        return (ChannelProfile)ResourceLoader.GetInterpreter().Run(ResourceLoader.GetCodeStream(), "7KJI/NK'![", null);
    }

    private static ChannelProfile CreateCustomProfile03(string first, string second, string third)
    {
        object[] args = new object[3];
        args[0] = first;
        args[1] = second;
        args[2] = third;
        return (ChannelProfile)ResourceLoader.GetInterpreter().Run(ResourceLoader.GetCodeStream(), "QkkXANK'![", args);
    }

    private static ChannelProfile CreateCustomProfile04(string first, string second, string third)
    {
        object[] args = new object[3];
        args[0] = first;
        args[1] = second;
        args[2] = third;
        return (ChannelProfile)ResourceLoader.GetInterpreter().Run(ResourceLoader.GetCodeStream(), ">7lgTNK'![", args);
    }

    private static ChannelProfile CreateProfile11()
    {
        return (ChannelProfile)ResourceLoader.GetInterpreter().Run(ResourceLoader.GetCodeStream(), "dK>GhNK'![", null);
    }

    private static ChannelProfile CreateProfile12()
    {
        return (ChannelProfile)ResourceLoader.GetInterpreter().Run(ResourceLoader.GetCodeStream(), "3<P5$NK'![", null);
    }

    private static ChannelProfile CreateProfile13()
    {
        return (ChannelProfile)ResourceLoader.GetInterpreter().Run(ResourceLoader.GetCodeStream(), "KE@*nNK'![", null);
    }

    private static ChannelProfile CreateCustomProfile05(string first, string second, string third)
    {
        object[] args = new object[3];
        args[0] = first;
        args[1] = second;
        args[2] = third;
        return (ChannelProfile)ResourceLoader.GetInterpreter().Run(ResourceLoader.GetCodeStream(), "$58AZNK'![", args);
    }

    private static ChannelProfile CreateCustomProfile06(string first, string second, string third)
    {
        object[] args = new object[3];
        args[0] = first;
        args[1] = second;
        args[2] = third;
        return (ChannelProfile)ResourceLoader.GetInterpreter().Run(ResourceLoader.GetCodeStream(), ".4pL>NK'![", args);
    }

    private static ChannelProfile CreateProfile14()
    {
        return (ChannelProfile)ResourceLoader.GetInterpreter().Run(ResourceLoader.GetCodeStream(), "dfPJhNK'![", null);
    }

    private static ChannelProfile CreateProfile15()
    {
        return (ChannelProfile)ResourceLoader.GetInterpreter().Run(ResourceLoader.GetCodeStream(), "4p$\\(NK'![", null);
    }

    private static ChannelProfile CreateProfile16()
    {
        return (ChannelProfile)ResourceLoader.GetInterpreter().Run(ResourceLoader.GetCodeStream(), "KcQ,5NK'![", null);
    }

    private static ChannelProfile CreateCustomProfile07(string first, string second, string third)
    {
        object[] args = new object[3];
        args[0] = first;
        args[1] = second;
        args[2] = third;
        return (ChannelProfile)ResourceLoader.GetInterpreter().Run(ResourceLoader.GetCodeStream(), "^b:Y-NK'![", args);
    }

    private static ChannelProfile CreateCustomProfile08(string first, string second, string third)
    {
        object[] args = new object[3];
        args[0] = first;
        args[1] = second;
        args[2] = third;
        return (ChannelProfile)ResourceLoader.GetInterpreter().Run(ResourceLoader.GetCodeStream(), "K.2b?NK'![", args);
    }

    private static ChannelProfile CreateProfile17()
    {
        return (ChannelProfile)ResourceLoader.GetInterpreter().Run(ResourceLoader.GetCodeStream(), "<#gjXNK'![", null);
    }

    private static ChannelProfile CreateProfile18()
    {
        return (ChannelProfile)ResourceLoader.GetInterpreter().Run(ResourceLoader.GetCodeStream(), "UE>GUNK'![", null);
    }

    private static ChannelProfile CreateProfile19()
    {
        return (ChannelProfile)ResourceLoader.GetInterpreter().Run(ResourceLoader.GetCodeStream(), "%NgXjNK'![", null);
    }

    private static ChannelProfile CreateProfile20()
    {
        return (ChannelProfile)ResourceLoader.GetInterpreter().Run(ResourceLoader.GetCodeStream(), "<?I0\\NK'![", null);
    }

    private static ChannelProfile CreateProfile21()
    {
        return (ChannelProfile)ResourceLoader.GetInterpreter().Run(ResourceLoader.GetCodeStream(), "TH9&QNK'![", null);
    }

    private static ChannelProfile CreateCustomProfile09(string first, string second, string third)
    {
        object[] args = new object[3];
        args[0] = first;
        args[1] = second;
        args[2] = third;
        return (ChannelProfile)ResourceLoader.GetInterpreter().Run(ResourceLoader.GetCodeStream(), "?RUkoNK'![", args);
    }

    private static ChannelProfile CreateProfile22()
    {
        return (ChannelProfile)ResourceLoader.GetInterpreter().Run(ResourceLoader.GetCodeStream(), "%j$[jNK'![", null);
    }

    private static ChannelProfile CreateProfile23()
    {
        return (ChannelProfile)ResourceLoader.GetInterpreter().Run(ResourceLoader.GetCodeStream(), "q\\b?RNK'![", null);
    }

    private static ChannelProfile CreateCustomProfile10(string first, string second, string third)
    {
        object[] args = new object[3];
        args[0] = first;
        args[1] = second;
        args[2] = third;
        return (ChannelProfile)ResourceLoader.GetInterpreter().Run(ResourceLoader.GetCodeStream(), "pF;,_NK'![", args);
    }

    private static ChannelProfile CreateCustomProfile11(string first, string second, string third)
    {
        object[] args = new object[3];
        args[0] = first;
        args[1] = second;
        args[2] = third;
        return (ChannelProfile)ResourceLoader.GetInterpreter().Run(ResourceLoader.GetCodeStream(), "[j6onNK'![", args);
    }

    private static ChannelProfile CreateProfile24()
    {
        return (ChannelProfile)ResourceLoader.GetInterpreter().Run(ResourceLoader.GetCodeStream(), "()r3nNK'![", null);
    }

    private static ChannelProfile CreateProfile25()
    {
        return (ChannelProfile)ResourceLoader.GetInterpreter().Run(ResourceLoader.GetCodeStream(), "I2e-+NK'![", null);
    }

    private static ChannelProfile CreateProfile26()
    {
        return (ChannelProfile)ResourceLoader.GetInterpreter().Run(ResourceLoader.GetCodeStream(), "a;U\"uNK'![", null);
    }

    private static ChannelProfile CreateProfile27()
    {
        return (ChannelProfile)ResourceLoader.GetInterpreter().Run(ResourceLoader.GetCodeStream(), "(E/6nNK'![", null);
    }

    /// <summary>
    /// The cast throws if the routine yields anything other than a string array. A null result
    /// passes through, so callers should be ready for null.
    /// </summary>
    public static string[] GetNameList()
    {
        return (string[])ResourceLoader.GetInterpreter().Run(ResourceLoader.GetCodeStream(), "G:/?1NK'![", null);
    }

    /// <summary>
    /// Follows the same cast rule: a non-string result throws InvalidCastException, and null comes
    /// back as null.
    /// </summary>
    public static string GetName()
    {
        return (string)ResourceLoader.GetInterpreter().Run(ResourceLoader.GetCodeStream(), "L*2G9NK'![", null);
    }

    /// <summary>
    /// The key is wrapped in a one-element array so it reaches the routine as args[0]. A null key
    /// is passed along unchanged.
    /// </summary>
    public static bool HasEntry(string key)
    {
        object[] args = new object[1];
        args[0] = key;
        // Unboxing to bool throws NullReferenceException if the routine returns null, and
        // InvalidCastException if it returns a non-bool. A miss must therefore come back as false
        // for this method to return normally.
        return (bool)ResourceLoader.GetInterpreter().Run(ResourceLoader.GetCodeStream(), "]d&JsNK'![", args);
    }

    /// <summary>
    /// Looks up by name, while FindItemByKey below takes a key. Both pass their single string at
    /// index 0 and differ only in the routine string, and either may return null, which the
    /// reference cast lets through.
    /// </summary>
    public static ChannelProfile FindItem(string name)
    {
        object[] args = new object[1];
        args[0] = name;
        return (ChannelProfile)ResourceLoader.GetInterpreter().Run(ResourceLoader.GetCodeStream(), "Rj*fPNK'![", args);
    }

    public static ChannelProfile FindItemByKey(string key)
    {
        object[] args = new object[1];
        args[0] = key;
        return (ChannelProfile)ResourceLoader.GetInterpreter().Run(ResourceLoader.GetCodeStream(), "Ys\"&,NK'![", args);
    }
}
