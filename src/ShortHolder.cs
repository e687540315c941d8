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
		return ValueKind.Int16;
	}

	public override TypeBase Assign(TypeBase source)
	{
		this.CheckResult(source.CheckResult());
		switch (source.Kind())
		{
			case ValueKind.Boolean:
			{
				BoolHolder boolHolder = (BoolHolder)(object)source;
				this.SetValue((short)Convert.ToByte(boolHolder.GetValue()));
				break;
			}
			case ValueKind.Byte:
			{
				ByteCarrierValue byteValue = (ByteCarrierValue)(object)source;
				this.SetValue((short)byteValue.ByteValue());
				break;
			}
			case ValueKind.Int32:
			{
				IntValue intValue = (IntValue)(object)source;
				this.SetValue((short)intValue.GetValue());
				break;
			}
			case ValueKind.Int16:
			{
				ShortHolder shortHolder = (ShortHolder)(object)source;
				this.SetValue(shortHolder.GetValue());
				break;
			}
			case ValueKind.UInt16:
			{
				IntHolder intHolder = (IntHolder)(object)source;
				this.SetValue((short)intHolder.GetValue());
				break;
			}
			case ValueKind.Int64:
			{
				LongHolder longHolder = (LongHolder)(object)source;
				this.SetValue((short)longHolder.GetValue());
				break;
			}
			case ValueKind.Decimal:
			{
				EnumHolder enumHolder = (EnumHolder)(object)source;
				this.SetValue(Convert.ToInt16((object)enumHolder.GetValue()));
				break;
			}
			case ValueKind.UInt32:
			{
				UInt32Box uintBox = (UInt32Box)(object)source;
				this.SetValue((short)uintBox.GetValue());
				break;
			}
			case ValueKind.SByte:
			{
				SByteHolder sbyteHolder = (SByteHolder)(object)source;
				this.SetValue((short)sbyteHolder.GetValue());
				break;
			}
			case ValueKind.UInt64:
			{
				UlongCarrier ulongCarrier = (UlongCarrier)(object)source;
				this.SetValue((short)ulongCarrier.UnsignedValue());
				break;
			}
			case ValueKind.Double:
			{
				DoubleHolder doubleHolder = (DoubleHolder)(object)source;
				this.SetValue((short)doubleHolder.GetValue());
				break;
			}
			case ValueKind.Single:
			{
				FloatHolder floatHolder = (FloatHolder)(object)source;
				this.SetValue((short)floatHolder.GetValue());
				break;
			}
			case ValueKind.IntPtr:
			{
				IntPtrBox intPtrBox = (IntPtrBox)(object)source;
				this.SetValue((short)(int)(IntPtr)intPtrBox.GetValue());
				break;
			}
			case ValueKind.Char:
			{
				CharHolder charHolder = (CharHolder)(object)source;
				this.SetValue(Convert.ToInt16(charHolder.GetValue()));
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
