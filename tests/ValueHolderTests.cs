/*
 * Checks how the holder types convert assigned values, copy CheckResult state on Clone and Assign,
 * and refuse kinds they do not handle.
 */
using System;
using Xunit;

public class ValueHolderTests
{
    [Fact]
    public void UlongCarrierWrapsANegativeInt32()
    {
        UlongCarrier carrier = new UlongCarrier();
        // −1 in two's complement has all 64 bits set once widened, so the result is
        // ulong.MaxValue.
        carrier.Assign((object)(-1));
        Assert.Equal(ulong.MaxValue, carrier.UnsignedValue());
    }

    [Fact]
    public void ByteCarrierKeepsTheLowBitsOfAnIntegerAndChecksOtherKinds()
    {
        ByteCarrierValue carrier = new ByteCarrierValue();
        // 300 = 256 + 44, so an integer keeps only its low byte. The decimal 300m on the next line
        // throws instead of being truncated.
        carrier.Assign((object)300);
        Assert.Equal((byte)44, carrier.ByteValue());
        Assert.Throws<OverflowException>(() => carrier.Assign((object)300m));
    }

    [Fact]
    public void ShortHolderCloneKeepsValueAndState()
    {
        ShortHolder holder = new ShortHolder();
        holder.SetValue(-1234);
        holder.CheckResult(true);

        ShortHolder copy = (ShortHolder)holder.Clone();

        Assert.NotSame(holder, copy);
        Assert.Equal((short)-1234, copy.GetValue());
        Assert.True(copy.CheckResult());
    }

    [Fact]
    public void HoldersTakeEachOthersValuesByKind()
    {
        ByteCarrierValue source = new ByteCarrierValue();
        source.ByteValue(200);
        source.CheckResult(true);

        ShortHolder holder = new ShortHolder();
        // Assign copies the source's CheckResult as well as its value, so both checks below hold.
        holder.Assign(source);
        Assert.Equal((short)200, holder.GetValue());
        Assert.True(holder.CheckResult());

        UlongCarrier carrier = new UlongCarrier();
        carrier.Assign(holder);
        Assert.Equal(200UL, carrier.UnsignedValue());
    }

    [Fact]
    public void AKindWithNoCaseIsRefusedAfterTheStateIsCopied()
    {
        MethodBaseHolder method = new MethodBaseHolder();
        method.CheckResult(true);
        UlongCarrier carrier = new UlongCarrier();

        // CheckResult is copied before the kind is checked, so the state stays true even though
        // Assign throws.
        Assert.Throws<ArgumentOutOfRangeException>(() => carrier.Assign(method));
        Assert.True(carrier.CheckResult());
        Assert.Throws<ArgumentOutOfRangeException>(() => new ObjectHolder().Assign(new ShortHolder()));
    }

    [Fact]
    public void NullValueBaseHasNoBoxedValue()
    {
        ObjectHolder holder = new ObjectHolder();
        Assert.True(holder.IsReference());
        // This holder holds no boxed value of its own, so reading or assigning a plain object
        // throws.
        Assert.Throws<InvalidOperationException>(() => holder.GetBoxedValue());
        Assert.Throws<InvalidOperationException>(() => holder.Assign((object)1));
    }
}
