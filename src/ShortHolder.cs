using System;
using System.Runtime.CompilerServices;

internal sealed class ShortHolder : TypeBase
{
	private short value;

	public short GetValue()
	{
		return this.value;
	}

	public void SetValue(short a)
	{
		this.value = a;
	}

	[SpecialName]
	public override object GetBoxedValue()
	{
		return this.GetValue();
	}

	[SpecialName]
	public override void Assign(object a)
	{
		if (a is int)
		{
			this.SetValue((short)((int)a));
		}
		else if (a is long)
		{
			this.SetValue((short)((long)a));
		}
		else if (a is ushort)
		{
			this.SetValue((short)((ushort)a));
		}
		else if (a is uint)
		{
			this.SetValue((short)((uint)a));
		}
		else if (a is ulong)
		{
			this.SetValue((short)((ulong)a));
		}
		else if (a is float)
		{
			this.SetValue((short)((float)a));
		}
		else if (a is double)
		{
			this.SetValue((short)((double)a));
		}
		else
		{
			this.SetValue(Convert.ToInt16(a));
		}
	}

	public override TypeBase Clone()
	{
		ShortHolder copy = new ShortHolder();
		copy.SetValue(this.value);
		copy.CheckResult(this.CheckResult());
		return copy;
	}

	[SpecialName]
	public override ValueKind Kind()
	{
		return ValueKind.ILC_3;
	}

	public override TypeBase Assign(TypeBase source)
	{
		this.CheckResult(source.CheckResult());
		switch (source.Kind())
		{
			case ValueKind.ILC_13:
			{
				BoolHolder boolHolder = (BoolHolder)(object)source;
				this.SetValue((short)Convert.ToByte(boolHolder.GetValue()));
				break;
			}
			case ValueKind.ILC_2:
			{
				ByteCarrierValue byteValue = (ByteCarrierValue)(object)source;
				this.SetValue((short)byteValue.ByteValue());
				break;
			}
			case ValueKind.ILC_6:
			{
				LongValue longValue = (LongValue)(object)source;
				this.SetValue((short)longValue.GetValue());
				break;
			}
			case ValueKind.ILC_3:
			{
				ShortHolder shortHolder = (ShortHolder)(object)source;
				this.SetValue(shortHolder.GetValue());
				break;
			}
			case ValueKind.ILC_4:
			{
				FloatCarrier floatCarrier = (FloatCarrier)(object)source;
				this.SetValue((short)floatCarrier.GetValue());
				break;
			}
			case ValueKind.ILC_5:
			{
				LongValue2 longValue2 = (LongValue2)(object)source;
				this.SetValue((short)longValue2.GetValue());
				break;
			}
			case ValueKind.ILC_22:
			{
				DoubleValue doubleValue = (DoubleValue)(object)source;
				this.SetValue(Convert.ToInt16((object)doubleValue.GetValue()));
				break;
			}
			case ValueKind.ILC_7:
			{
				UInt32Box uintBox = (UInt32Box)(object)source;
				this.SetValue((short)uintBox.GetValue());
				break;
			}
			case ValueKind.ILC_8:
			{
				Int64Box int64Box = (Int64Box)(object)source;
				this.SetValue((short)int64Box.GetValue());
				break;
			}
			case ValueKind.ILC_9:
			{
				UlongCarrier ulongCarrier = (UlongCarrier)(object)source;
				this.SetValue((short)ulongCarrier.UnsignedValue());
				break;
			}
			case ValueKind.ILC_0:
			{
				DoubleHolder doubleHolder = (DoubleHolder)(object)source;
				this.SetValue((short)doubleHolder.GetValue());
				break;
			}
			case ValueKind.ILC_1:
			{
				FloatHolder floatHolder = (FloatHolder)(object)source;
				this.SetValue((short)floatHolder.GetValue());
				break;
			}
			case ValueKind.ILC_10:
			{
				IntPtrBox intPtrBox = (IntPtrBox)(object)source;
				this.SetValue((short)(int)(IntPtr)intPtrBox.GetValue());
				break;
			}
			case ValueKind.ILC_14:
			{
				BoolValue boolValue = (BoolValue)(object)source;
				this.SetValue(Convert.ToInt16(boolValue.GetValue()));
				break;
			}
			default:
			{
				throw new ArgumentOutOfRangeException();
			}
		}
		return this;
	}
}
