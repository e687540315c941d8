/*
 * IsGenericListType checks whether a constructed generic type's definition equals
 * GenericListDefinition; non-generic types return false first, because GetGenericTypeDefinition
 * throws for them.
 */
using System;

internal static class TypeChecks
{
    public static readonly Type ArrayType;
    public static readonly Type GenericListDefinition;
    public static readonly Type EnumerableType;
    public static readonly Type NullableType;

    public static bool IsGenericListType(Type type)
    {
        if (!type.IsGenericType)
        {
            return false;
        }

        return type.GetGenericTypeDefinition() == GenericListDefinition;
    }
}
