/*
 * Decodes Ascii85 text into bytes. Each group of five characters from '!' to 'u' is read as a
 * base-85 number and written as four big-endian bytes, and 'z' at a group start stands for four
 * zero bytes. A shorter final group is padded with 'u' digits, and only its real bytes are
 * written.
 */
using System;
using System.IO;

internal static class Ascii85Decoder
{
    private static readonly uint[] Powers = { 85u * 85u * 85u * 85u, 85u * 85u * 85u, 85u * 85u, 85u, 1u };

    public static byte[] DecodeAscii85(string text)
    {
        if (text == null)
        {
            throw new Exception();
        }

        using (MemoryStream stream = new MemoryStream(text.Length * 4 / 5))
        {
            int count = 0;
            uint tuple = 0;

            for (int i = 0; i < text.Length; i++)
            {
                char ch = text[i];

                // 'z' is accepted only between groups, where tuple is already zero; inside a group
                // it fails the range check below, as does whitespace.
                if (ch == 'z' && count == 0)
                {
                    WriteBlock(stream, tuple, 0);
                }
                else
                {
                    if (ch < '!' || ch > 'u')
                    {
                        throw new Exception();
                    }

                    // Each digit is weighted by 85 to the power of its remaining places; checked
                    // makes a group above the uint range throw OverflowException instead of
                    // wrapping.
                    tuple = checked(tuple + (uint)((long)Powers[count] * (ch - 33)));
                    count++;

                    if (count == 5)
                    {
                        WriteBlock(stream, tuple, 0);
                        count = 0;
                        tuple = 0;
                    }
                }
            }

            if (count == 1)
            {
                // A single leftover character cannot encode even one byte.
                throw new Exception();
            }

            if (count > 1)
            {
                for (int i = count; i < 5; i++)
                {
                    tuple = checked(tuple + 84u * Powers[i]);
                }

                // n leftover characters yield n-1 bytes: three characters give padding 2, so
                // WriteBlock stops after two bytes.
                WriteBlock(stream, tuple, 5 - count);
            }

            return stream.ToArray();
        }
    }

    private static void WriteBlock(Stream stream, uint tuple, int padding)
    {
        stream.WriteByte((byte)(tuple >> 24));
        if (padding == 3)
        {
            return;
        }

        stream.WriteByte((byte)(tuple >> 16 & 255u));
        if (padding == 2)
        {
            return;
        }

        stream.WriteByte((byte)(tuple >> 8 & 255u));
        if (padding == 1)
        {
            return;
        }

        stream.WriteByte((byte)(tuple & 255u));
    }
}
