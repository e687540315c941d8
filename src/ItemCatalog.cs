using System.Collections.Generic;

internal static class ItemCatalog
{
    private static List<ChannelProfile> cachedItems;

    static ItemCatalog()
    {
        ResourceLoader.yr().biq(ResourceLoader.ys(), "'+Tt^NK'![", (object[])null);
    }

    internal static List<ChannelProfile> GetCachedItems()
    {
        return ItemCatalog.cachedItems;
    }

    private static ChannelProfile CreateProfile01()
    {
        return (ChannelProfile)ResourceLoader.yr().apn(ResourceLoader.ys(), "M$T'$NK'![", (object[])null);
    }

    private static ChannelProfile CreateCustomProfile01(string first, string second, string third)
    {
        object[] args = new object[3];
        args[0] = first;
        args[1] = second;
        args[2] = third;
        return (ChannelProfile)ResourceLoader.yr().apn(ResourceLoader.ys(), "@N(2dNK'![", args);
    }

    private static ChannelProfile CreateProfile02()
    {
        return (ChannelProfile)ResourceLoader.yr().apn(ResourceLoader.ys(), "<sstJNK'![", (object[])null);
    }

    private static ChannelProfile CreateProfile03()
    {
        return (ChannelProfile)ResourceLoader.yr().apn(ResourceLoader.ys(), "TaHa>NK'![", (object[])null);
    }

    private static ChannelProfile CreateProfile04()
    {
        return (ChannelProfile)ResourceLoader.yr().apn(ResourceLoader.ys(), "o*UG;NK'![", (object[])null);
    }

    private static ChannelProfile CreateProfile05()
    {
        return (ChannelProfile)ResourceLoader.yr().apn(ResourceLoader.ys(), ">mcOONK'![", (object[])null);
    }

    private static ChannelProfile CreateProfile06()
    {
        return (ChannelProfile)ResourceLoader.yr().apn(ResourceLoader.ys(), "8Hk'6NK'![", (object[])null);
    }

    private static ChannelProfile CreateCustomProfile02(string first, string second, string third)
    {
        object[] args = new object[3];
        args[0] = first;
        args[1] = second;
        args[2] = third;
        return (ChannelProfile)ResourceLoader.yr().apn(ResourceLoader.ys(), "jV3Z7NK'![", args);
    }

    private static ChannelProfile CreateProfile07()
    {
        return (ChannelProfile)ResourceLoader.yr().apn(ResourceLoader.ys(), "*s[acNK'![", (object[])null);
    }

    private static ChannelProfile CreateProfile08()
    {
        return (ChannelProfile)ResourceLoader.yr().apn(ResourceLoader.ys(), "Ba9TXNK'![", (object[])null);
    }

    private static ChannelProfile CreateProfile09()
    {
        return (ChannelProfile)ResourceLoader.yr().apn(ResourceLoader.ys(), "jp$d*NK'![", (object[])null);
    }

    private static ChannelProfile CreateProfile10()
    {
        return (ChannelProfile)ResourceLoader.yr().apn(ResourceLoader.ys(), "7KJI/NK'![", (object[])null);
    }

    private static ChannelProfile CreateCustomProfile03(string first, string second, string third)
    {
        object[] args = new object[3];
        args[0] = first;
        args[1] = second;
        args[2] = third;
        return (ChannelProfile)ResourceLoader.yr().apn(ResourceLoader.ys(), "QkkXANK'![", args);
    }

    private static ChannelProfile CreateCustomProfile04(string first, string second, string third)
    {
        object[] args = new object[3];
        args[0] = first;
        args[1] = second;
        args[2] = third;
        return (ChannelProfile)ResourceLoader.yr().apn(ResourceLoader.ys(), ">7lgTNK'![", args);
    }

    private static ChannelProfile CreateProfile11()
    {
        return (ChannelProfile)ResourceLoader.yr().apn(ResourceLoader.ys(), "dK>GhNK'![", (object[])null);
    }

    private static ChannelProfile CreateProfile12()
    {
        return (ChannelProfile)ResourceLoader.yr().apn(ResourceLoader.ys(), "3<P5$NK'![", (object[])null);
    }

    private static ChannelProfile CreateProfile13()
    {
        return (ChannelProfile)ResourceLoader.yr().apn(ResourceLoader.ys(), "KE@*nNK'![", (object[])null);
    }

    private static ChannelProfile CreateCustomProfile05(string first, string second, string third)
    {
        object[] args = new object[3];
        args[0] = first;
        args[1] = second;
        args[2] = third;
        return (ChannelProfile)ResourceLoader.yr().apn(ResourceLoader.ys(), "$58AZNK'![", args);
    }

    private static ChannelProfile CreateCustomProfile06(string first, string second, string third)
    {
        object[] args = new object[3];
        args[0] = first;
        args[1] = second;
        args[2] = third;
        return (ChannelProfile)ResourceLoader.yr().apn(ResourceLoader.ys(), ".4pL>NK'![", args);
    }

    private static ChannelProfile CreateProfile14()
    {
        return (ChannelProfile)ResourceLoader.yr().apn(ResourceLoader.ys(), "dfPJhNK'![", (object[])null);
    }

    private static ChannelProfile CreateProfile15()
    {
        return (ChannelProfile)ResourceLoader.yr().apn(ResourceLoader.ys(), "4p$\\(NK'![", (object[])null);
    }

    private static ChannelProfile CreateProfile16()
    {
        return (ChannelProfile)ResourceLoader.yr().apn(ResourceLoader.ys(), "KcQ,5NK'![", (object[])null);
    }

    private static ChannelProfile CreateCustomProfile07(string first, string second, string third)
    {
        object[] args = new object[3];
        args[0] = first;
        args[1] = second;
        args[2] = third;
        return (ChannelProfile)ResourceLoader.yr().apn(ResourceLoader.ys(), "^b:Y-NK'![", args);
    }

    private static ChannelProfile CreateCustomProfile08(string first, string second, string third)
    {
        object[] args = new object[3];
        args[0] = first;
        args[1] = second;
        args[2] = third;
        return (ChannelProfile)ResourceLoader.yr().apn(ResourceLoader.ys(), "K.2b?NK'![", args);
    }

    private static ChannelProfile CreateProfile17()
    {
        return (ChannelProfile)ResourceLoader.yr().apn(ResourceLoader.ys(), "<#gjXNK'![", (object[])null);
    }

    private static ChannelProfile CreateProfile18()
    {
        return (ChannelProfile)ResourceLoader.yr().apn(ResourceLoader.ys(), "UE>GUNK'![", (object[])null);
    }

    private static ChannelProfile CreateProfile19()
    {
        return (ChannelProfile)ResourceLoader.yr().apn(ResourceLoader.ys(), "%NgXjNK'![", (object[])null);
    }

    private static ChannelProfile CreateProfile20()
    {
        return (ChannelProfile)ResourceLoader.yr().apn(ResourceLoader.ys(), "<?I0\\NK'![", (object[])null);
    }

    private static ChannelProfile CreateProfile21()
    {
        return (ChannelProfile)ResourceLoader.yr().apn(ResourceLoader.ys(), "TH9&QNK'![", (object[])null);
    }

    private static ChannelProfile CreateCustomProfile09(string first, string second, string third)
    {
        object[] args = new object[3];
        args[0] = first;
        args[1] = second;
        args[2] = third;
        return (ChannelProfile)ResourceLoader.yr().apn(ResourceLoader.ys(), "?RUkoNK'![", args);
    }

    private static ChannelProfile CreateProfile22()
    {
        return (ChannelProfile)ResourceLoader.yr().apn(ResourceLoader.ys(), "%j$[jNK'![", (object[])null);
    }

    private static ChannelProfile CreateProfile23()
    {
        return (ChannelProfile)ResourceLoader.yr().apn(ResourceLoader.ys(), "q\\b?RNK'![", (object[])null);
    }

    private static ChannelProfile CreateCustomProfile10(string first, string second, string third)
    {
        object[] args = new object[3];
        args[0] = first;
        args[1] = second;
        args[2] = third;
        return (ChannelProfile)ResourceLoader.yr().apn(ResourceLoader.ys(), "pF;,_NK'![", args);
    }

    private static ChannelProfile CreateCustomProfile11(string first, string second, string third)
    {
        object[] args = new object[3];
        args[0] = first;
        args[1] = second;
        args[2] = third;
        return (ChannelProfile)ResourceLoader.yr().apn(ResourceLoader.ys(), "[j6onNK'![", args);
    }

    private static ChannelProfile CreateProfile24()
    {
        return (ChannelProfile)ResourceLoader.yr().apn(ResourceLoader.ys(), "()r3nNK'![", (object[])null);
    }

    private static ChannelProfile CreateProfile25()
    {
        return (ChannelProfile)ResourceLoader.yr().apn(ResourceLoader.ys(), "I2e-+NK'![", (object[])null);
    }

    private static ChannelProfile CreateProfile26()
    {
        return (ChannelProfile)ResourceLoader.yr().apn(ResourceLoader.ys(), "a;U\"uNK'![", (object[])null);
    }

    private static ChannelProfile CreateProfile27()
    {
        return (ChannelProfile)ResourceLoader.yr().apn(ResourceLoader.ys(), "(E/6nNK'![", (object[])null);
    }

    public static string[] GetNameList()
    {
        return (string[])ResourceLoader.yr().apn(ResourceLoader.ys(), "G:/?1NK'![", (object[])null);
    }

    public static string GetName()
    {
        return (string)ResourceLoader.yr().apn(ResourceLoader.ys(), "L*2G9NK'![", (object[])null);
    }

    public static bool HasEntry(string key)
    {
        object[] args = new object[1];
        args[0] = key;
        return (bool)ResourceLoader.yr().apn(ResourceLoader.ys(), "]d&JsNK'![", args);
    }

    public static ChannelProfile FindItem(string name)
    {
        object[] args = new object[1];
        args[0] = name;
        return (ChannelProfile)ResourceLoader.yr().apn(ResourceLoader.ys(), "Rj*fPNK'![", args);
    }

    public static ChannelProfile FindItemByKey(string key)
    {
        object[] args = new object[1];
        args[0] = key;
        return (ChannelProfile)ResourceLoader.yr().apn(ResourceLoader.ys(), "Ys\"&,NK'![", args);
    }
}
