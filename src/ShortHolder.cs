/*
 * Stores a 16-bit signed integer as an interpreter value of kind Int16. It converts into that
 * value from a raw boxed object or from any supported numeric holder. The explicit casts wrap or
 * truncate in the default unchecked context, while Convert.ToInt16 throws on out-of-range input.
 */
using System;

internal sealed class ShortHolder : TypeBase
{
	private short value;

	public short GetValue()
	{
		return this.value;
	}

	public void SetValue(short value)
	{
		this.value = value;
	}

	public override object GetBoxedValue()
	{
		return this.GetValue();
	}

	public override void Assign(object value)
	{
		// The explicit casts wrap: an int 70000 becomes 70000 − 65536 = 4464, and a uint 40000
		// becomes 40000 − 65536 = −25536.
		if (value is int)
		{
			this.SetValue((short)((int)value));
		}
		else if (value is long)
		{
			this.SetValue((short)((long)value));
		}
		else if (value is ushort)
		{
			this.SetValue((short)((ushort)value));
		}
		else if (value is uint)
		{
			this.SetValue((short)((uint)value));
		}
		else if (value is ulong)
		{
			this.SetValue((short)((ulong)value));
		}
		else if (value is float)
		{
			// Floating values drop their fraction toward zero, so 3.9 gives 3 and −3.9 gives −3.
			// Out-of-range floats give an unspecified result in unchecked code.
			this.SetValue((short)((float)value));
		}
		else if (value is double)
		{
			this.SetValue((short)((double)value));
		}
		else
		{
			// Everything else, including short, byte, bool, char, decimal and string, goes through
			// Convert.ToInt16. It throws OverflowException when the value is out of range, rounds
			// a decimal .5 to the nearest even number, and returns 0 for null.
			this.SetValue(Convert.ToInt16(value));
		}
	}

	public override TypeBase Clone()
	{
		ShortHolder copy = new ShortHolder();
		copy.SetValue(this.value);
		copy.CheckResult(this.CheckResult());
		return copy;
	}

	public override ValueKind Kind()
	{
		return ValueKind.Int16;
	}

	public override TypeBase Assign(TypeBase source)
	{
		// CheckResult is copied before the kind is checked, so a source rejected by the default
		// case still leaves its CheckResult on this holder.
		this.CheckResult(source.CheckResult());
		switch (source.Kind())
		{
			case ValueKind.Boolean:
			{
				BoolHolder boolHolder = (BoolHolder)source;
				// true becomes 1 and false becomes 0.
				this.SetValue((short)Convert.ToByte(boolHolder.GetValue()));
				break;
			}
			case ValueKind.Byte:
			{
				ByteCarrierValue byteValue = (ByteCarrierValue)source;
				this.SetValue((short)byteValue.ByteValue());
				break;
			}
			case ValueKind.Int32:
			{
				IntValue intValue = (IntValue)source;
				this.SetValue((short)intValue.GetValue());
				break;
			}
			case ValueKind.Int16:
			{
				ShortHolder shortHolder = (ShortHolder)source;
				this.SetValue(shortHolder.GetValue());
				break;
			}
			case ValueKind.UInt16:
			{
				IntHolder intHolder = (IntHolder)source;
				this.SetValue((short)intHolder.GetValue());
				break;
			}
			case ValueKind.Int64:
			{
				LongHolder longHolder = (LongHolder)source;
				this.SetValue((short)longHolder.GetValue());
				break;
			}
			case ValueKind.Decimal:
			{
				EnumHolder enumHolder = (EnumHolder)source;
				this.SetValue(Convert.ToInt16(enumHolder.GetValue()));
				break;
			}
			case ValueKind.UInt32:
			{
				UInt32Box uintBox = (UInt32Box)source;
				this.SetValue((short)uintBox.GetValue());
				break;
			}
			case ValueKind.SByte:
			{
				SByteHolder sbyteHolder = (SByteHolder)source;
				this.SetValue((short)sbyteHolder.GetValue());
				break;
			}
			case ValueKind.UInt64:
			{
				UlongCarrier ulongCarrier = (UlongCarrier)source;
				this.SetValue((short)ulongCarrier.UnsignedValue());
				break;
			}
			case ValueKind.Double:
			{
				DoubleHolder doubleHolder = (DoubleHolder)source;
				this.SetValue((short)doubleHolder.GetValue());
				break;
			}
			case ValueKind.Single:
			{
				FloatHolder floatHolder = (FloatHolder)source;
				this.SetValue((short)floatHolder.GetValue());
				break;
			}
			case ValueKind.IntPtr:
			{
				IntPtrBox intPtrBox = (IntPtrBox)source;
				this.SetValue((short)(int)intPtrBox.GetValue());
				break;
			}
			case ValueKind.Char:
			{
				CharHolder charHolder = (CharHolder)source;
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
