/// <summary>
/// Compares two int arrays by length, then element by element; the same reference or both null
/// count as equal.
/// </summary>
internal static class ArrayComparer
{
    public static bool ArraysEqual(int[] first, int[] second)
    {
        if (first == second)
        {
            return true;
        }

        if (first == null || second == null)
        {
            return false;
        }

        // Checked first, so the loop can index second with first's indices.
        if (first.Length != second.Length)
        {
            return false;
        }

        for (int i = 0; i < first.Length; i++)
        {
            if (first[i] != second[i])
            {
                return false;
            }
        }

        return true;
    }
}
