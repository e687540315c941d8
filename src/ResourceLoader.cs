using System;
using System.IO;

/// <summary>
/// Hands every interpreted method its interpreter and the program's code resource. That resource
/// is not part of this source, so GetCodeStream refuses, and each method that runs through it stops
/// there.
/// </summary>
internal static class ResourceLoader
{
    public static StackInterpreter GetInterpreter()
    {
        return new StackInterpreter();
    }

    public static Stream GetCodeStream()
    {
        throw new NotSupportedException("The program's code resource is not part of this source.");
    }
}
