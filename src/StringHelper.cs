public static class StringHelper
{
	public static string defaultText;

	static StringHelper()
	{
		ResourceLoader.yr().biq(ResourceLoader.ys(), "U4SDdNK'![", (object[])null);
	}

	public static void Initialize()
	{
		ResourceLoader.yr().biq(ResourceLoader.ys(), "p4A<cNK'![", (object[])null);
	}

	private static void PrepareState()
	{
		ResourceLoader.yr().biq(ResourceLoader.ys(), "nsk`$NK'![", (object[])null);
	}

	private static void RefreshState()
	{
		ResourceLoader.yr().biq(ResourceLoader.ys(), "4.hOoNK'![", (object[])null);
	}

	private static void ReleaseState()
	{
		ResourceLoader.yr().biq(ResourceLoader.ys(), "5ELndNK'![", (object[])null);
	}

	public static string GetText(string text)
	{
		object[] args = new object[1];
		args[0] = text;
		return (string)ResourceLoader.yr().apn(ResourceLoader.ys(), "[\\f(GNK'![", args);
	}

	public static bool IsEmpty(string str)
	{
		object[] args = new object[1];
		args[0] = str;
		return (bool)ResourceLoader.yr().apn(ResourceLoader.ys(), "c+T-uNK'![", args);
	}

	public static bool IsValid(string strKm)
	{
		object[] args = new object[1];
		args[0] = strKm;
		return (bool)ResourceLoader.yr().apn(ResourceLoader.ys(), "CV>ahNK'![", args);
	}

	public static bool IsSet(string strPid)
	{
		object[] args = new object[1];
		args[0] = strPid;
		return (bool)ResourceLoader.yr().apn(ResourceLoader.ys(), "WkXRTNK'![", args);
	}

	public static void WriteLine(string text)
	{
		object[] args = new object[1];
		args[0] = text;
		ResourceLoader.yr().biq(ResourceLoader.ys(), ".DCh'NK'![", args);
	}

	public static byte[] GetBytes(string text, bool flag)
	{
		object[] args = new object[2];
		args[0] = text;
		args[1] = flag;
		return (byte[])ResourceLoader.yr().apn(ResourceLoader.ys(), "J\\-r'NK'![", args);
	}

	public static string FormatRecord(int length, byte[] data, bool withoutTime)
	{
		object[] args = new object[3];
		args[0] = length;
		args[1] = data;
		args[2] = withoutTime;
		return (string)ResourceLoader.yr().apn(ResourceLoader.ys(), "Z+#aSNK'![", args);
	}
}
