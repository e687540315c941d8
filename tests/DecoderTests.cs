/*
 * Fixes the behaviour of Ascii85Decoder.DecodeAscii85 on whole, short and bad groups, and of
 * ArrayComparer.ArraysEqual on null, short and differing arrays. It also checks that
 * ChannelProfile's constructor stops with the interpreter's refusal.
 */
using System;
using Xunit;

public class DecoderTests
{
    [Fact]
    public void Ascii85DecodesWholeAndPaddedGroups()
    {
        // "9jqo^" is the group for "Man ", "9jqo" leaves three bytes and "9j" one.
        Assert.Equal(new byte[] { 77, 97, 110, 32 }, Ascii85Decoder.DecodeAscii85("9jqo^"));
        Assert.Equal(new byte[] { 77, 97, 110, 32, 77, 97, 110 }, Ascii85Decoder.DecodeAscii85("9jqo^9jqo"));
        Assert.Equal(new byte[] { 77 }, Ascii85Decoder.DecodeAscii85("9j"));
        // A 'z' expands to four zero bytes, and the group after it decodes as usual.
        Assert.Equal(new byte[] { 0, 0, 0, 0, 77 }, Ascii85Decoder.DecodeAscii85("z9j"));
    }

    [Fact]
    public void Ascii85RefusesBadInput()
    {
        // Assert.Throws matches the exact type, so these cases need a plain Exception and not a
        // subclass such as ArgumentNullException.
        Assert.Throws<Exception>(() => Ascii85Decoder.DecodeAscii85(null));
        Assert.Throws<Exception>(() => Ascii85Decoder.DecodeAscii85("9jqo^9"));
        Assert.Throws<Exception>(() => Ascii85Decoder.DecodeAscii85("9j~>"));
        // Five 'u' digits give 85^5−1 = 4437053124, which is above uint.MaxValue (4294967295).
        Assert.Throws<OverflowException>(() => Ascii85Decoder.DecodeAscii85("uuuuu"));
    }

    [Fact]
    public void ArrayComparerTellsEqualArraysFromUnequalOnes()
    {
        // Two nulls count as equal, but a null against an array does not.
        Assert.True(ArrayComparer.ArraysEqual(null, null));
        Assert.True(ArrayComparer.ArraysEqual(new[] { 1, 2 }, new[] { 1, 2 }));
        Assert.False(ArrayComparer.ArraysEqual(new[] { 1, 2 }, null));
        Assert.False(ArrayComparer.ArraysEqual(new[] { 1, 2 }, new[] { 1, 2, 3 }));
        Assert.False(ArrayComparer.ArraysEqual(new[] { 1, 2 }, new[] { 1, 3 }));
    }

    [Fact]
    public void AnInterpretedMethodStopsWhereTheCodeResourceIsRefused()
    {
        NotSupportedException error = Assert.Throws<NotSupportedException>(
            () => new ChannelProfile("name", "mark", "code", 1, null, null, null));
        // The message must match the one that ResourceLoader.GetCodeStream throws.
        Assert.Contains("code resource", error.Message);
    }
}
