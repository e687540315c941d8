/// <summary>
/// Gathers static string helpers whose bodies all run on the StackInterpreter. Each packs its
/// parameters in declaration order into an object array, or passes null when it has none, and casts
/// any result to the declared return type. The static constructor runs its routine once, before the
/// first use of any member, including Initialize and defaultText.
/// </summary>
public static class StringHelper
{
	/// <summary>
	/// This field is public and writable by any code, and no C# statement in this class assigns it.
	/// </summary>
	public static string defaultText;

	static StringHelper()
	{
		ResourceLoader.GetInterpreter().Execute(ResourceLoader.GetCodeStream(), "U4SDdNK'![", null);
	}

	public static void Initialize()
	{
		ResourceLoader.GetInterpreter().Execute(ResourceLoader.GetCodeStream(), "p4A<cNK'![", null);
	}

	private static void PrepareState()
	{
		ResourceLoader.GetInterpreter().Execute(ResourceLoader.GetCodeStream(), "nsk`$NK'![", null);
	}

	private static void RefreshState()
	{
		ResourceLoader.GetInterpreter().Execute(ResourceLoader.GetCodeStream(), "4.hOoNK'![", null);
	}

	private static void ReleaseState()
	{
		ResourceLoader.GetInterpreter().Execute(ResourceLoader.GetCodeStream(), "5ELndNK'![", null);
	}

	public static string GetText(string text)
	{
		object[] args = new object[1];
		args[0] = text;
		return (string)ResourceLoader.GetInterpreter().Run(ResourceLoader.GetCodeStream(), "[\\f(GNK'![", args);
	}

	public static bool IsEmpty(string str)
	{
		object[] args = new object[1];
		args[0] = str;
		// Unboxing to bool throws if the routine returns null, so IsEmpty, IsValid and IsSet need
		// a bool back for every input, null included.
		return (bool)ResourceLoader.GetInterpreter().Run(ResourceLoader.GetCodeStream(), "c+T-uNK'![", args);
	}

	public static bool IsValid(string strKm)
	{
		object[] args = new object[1];
		args[0] = strKm;
		return (bool)ResourceLoader.GetInterpreter().Run(ResourceLoader.GetCodeStream(), "CV>ahNK'![", args);
	}

	public static bool IsSet(string strPid)
	{
		object[] args = new object[1];
		args[0] = strPid;
		return (bool)ResourceLoader.GetInterpreter().Run(ResourceLoader.GetCodeStream(), "WkXRTNK'![", args);
	}

	public static void WriteLine(string text)
	{
		object[] args = new object[1];
		args[0] = text;
		ResourceLoader.GetInterpreter().Execute(ResourceLoader.GetCodeStream(), ".DCh'NK'![", args);
	}

	public static byte[] GetBytes(string text, bool flag)
	{
		object[] args = new object[2];
		args[0] = text;
		args[1] = flag;
		return (byte[])ResourceLoader.GetInterpreter().Run(ResourceLoader.GetCodeStream(), "J\\-r'NK'![", args);
	}

	public static string FormatRecord(int length, byte[] data, bool withoutTime)
	{
		object[] args = new object[3];
		// The boxed length goes at index 0, ahead of data and withoutTime.
		args[0] = length;
		args[1] = data;
		args[2] = withoutTime;
		return (string)ResourceLoader.GetInterpreter().Run(ResourceLoader.GetCodeStream(), "Z+#aSNK'![", args);
	}
}
