// Value classes of attributes and parameters. A parameter's value object is also the value of
// its value attribute. Byte form: big-endian, fixed size; strings padded to their defined size.
using System;
using System.Text;
using global::Types;

namespace DeviceDriver.Types
{
    /// <summary>
    /// Clone is shallow, so subclasses that hold arrays (CParamValueString, CParamValueOctets)
    /// override it to copy their array rather than share it with the clone.
    /// </summary>
    public abstract class CAttributeValueBase : IAttributeValueBase
    {
        public virtual object Clone()
        {
            // MemberwiseClone copies fields one by one; reference fields of the clone still point
            // to the same objects as the original.
            return MemberwiseClone();
        }
    }

    /// <summary>
    /// Single values get a fixed-size, big-endian byte form through ToBytes and FromBytes. The
    /// class implements both IAttrValueSingleValueBase and IParamValue, so one object answers both
    /// as attribute value and as parameter value.
    /// </summary>
    public abstract class CAttrValueSingleValueBase : CAttributeValueBase, IAttrValueSingleValueBase, IParamValue
    {
        public abstract byte[] GetValueBytes();
        public abstract void SetValueBytes(byte[] bytes, ref int offset);
        public abstract object GetValueAnyType();

        /// <summary>
        /// The default text is the value's ToString; CParamValueOctets replaces it with hex text.
        /// </summary>
        public virtual string GetValueString()
        {
            return GetValueAnyType().ToString();
        }

        /// <summary>
        /// Writes the low size bytes of value from the last index backwards, most significant
        /// first: 0x012345 with size 3 gives {0x01,0x23,0x45}. Higher bytes are dropped, so 0x1FF
        /// with size 1 gives {0xFF}.
        /// </summary>
        protected static byte[] ToBytes(ulong value, int size)
        {
            byte[] bytes = new byte[size];
            for (int i = size - 1; i >= 0; i--, value >>= 8)
                bytes[i] = (byte)value;
            return bytes;
        }

        /// <summary>
        /// Shifts each byte in below the previous ones and advances offset by size, so calls can
        /// run one after another over one buffer: {0x01,0x23,0x45} from offset 0 with size 3 gives
        /// 0x012345 and offset 3. Indexing throws IndexOutOfRangeException if fewer than size bytes
        /// remain.
        /// </summary>
        protected static ulong FromBytes(byte[] bytes, ref int offset, int size)
        {
            ulong value = 0;
            for (int i = 0; i < size; i++)
                value = (value << 8) | bytes[offset + i];
            offset += size;
            return value;
        }
    }

    #region integers

    public class CAttrValueUnsignedInteger1 : CAttrValueSingleValueBase
    {
        public byte value;
        public override byte[] GetValueBytes() { return ToBytes(value, 1); }
        public override void SetValueBytes(byte[] bytes, ref int offset) { value = (byte)FromBytes(bytes, ref offset, 1); }
        public override object GetValueAnyType() { return value; }
    }

    public class CAttrValueUnsignedInteger2 : CAttrValueSingleValueBase
    {
        public ushort value;
        public override byte[] GetValueBytes() { return ToBytes(value, 2); }
        public override void SetValueBytes(byte[] bytes, ref int offset) { value = (ushort)FromBytes(bytes, ref offset, 2); }
        public override object GetValueAnyType() { return value; }
    }

    public class CAttrValueUnsignedInteger3 : CAttrValueSingleValueBase
    {
        public uint value;
        public override byte[] GetValueBytes() { return ToBytes(value, 3); }
        public override void SetValueBytes(byte[] bytes, ref int offset) { value = (uint)FromBytes(bytes, ref offset, 3); }
        public override object GetValueAnyType() { return value; }
    }

    public class CAttrValueUnsignedInteger4 : CAttrValueSingleValueBase
    {
        public uint value;
        public override byte[] GetValueBytes() { return ToBytes(value, 4); }
        public override void SetValueBytes(byte[] bytes, ref int offset) { value = (uint)FromBytes(bytes, ref offset, 4); }
        public override object GetValueAnyType() { return value; }
    }

    public class CAttrValueSignedInteger1 : CAttrValueSingleValueBase
    {
        public sbyte value;
        /// <summary>
        /// Casting a negative sbyte to ulong sign-extends it: -2 becomes 0xFFFFFFFFFFFFFFFE.
        /// ToBytes keeps only the low byte 0xFE, which is the two's complement form.
        /// </summary>
        public override byte[] GetValueBytes() { return ToBytes((ulong)value, 1); }
        /// <summary>
        /// In the default unchecked context the cast turns 0xFE back into -2.
        /// </summary>
        public override void SetValueBytes(byte[] bytes, ref int offset) { value = (sbyte)FromBytes(bytes, ref offset, 1); }
        public override object GetValueAnyType() { return value; }
    }

    public class CAttrValueSignedInteger2 : CAttrValueSingleValueBase
    {
        public short value;
        public override byte[] GetValueBytes() { return ToBytes((ulong)value, 2); }
        public override void SetValueBytes(byte[] bytes, ref int offset) { value = (short)FromBytes(bytes, ref offset, 2); }
        public override object GetValueAnyType() { return value; }
    }

    public class CAttrValueSignedInteger3 : CAttrValueSingleValueBase
    {
        public int value;
        /// <summary>
        /// Only the low three bytes are written, so values outside -8388608..8388607 lose their
        /// high byte.
        /// </summary>
        public override byte[] GetValueBytes() { return ToBytes((ulong)value, 3); }
        /// <summary>
        /// Three bytes leave the sign bit at bit 23. Shifting left by 8 moves it to bit 31, and the
        /// arithmetic right shift copies it back down. For example, 0xFFFFFE becomes 0xFFFFFE00 and
        /// then 0xFFFFFFFE, which is -2, while 0x7FFFFF stays 8388607.
        /// </summary>
        public override void SetValueBytes(byte[] bytes, ref int offset) { value = ((int)FromBytes(bytes, ref offset, 3) << 8) >> 8; }
        public override object GetValueAnyType() { return value; }
    }

    public class CAttrValueSignedInteger4 : CAttrValueSingleValueBase
    {
        public int value;
        public override byte[] GetValueBytes() { return ToBytes((ulong)value, 4); }
        /// <summary>
        /// The cast reinterprets the 32 bits, so 0xFFFFFFFE reads as -2.
        /// </summary>
        public override void SetValueBytes(byte[] bytes, ref int offset) { value = (int)FromBytes(bytes, ref offset, 4); }
        public override object GetValueAnyType() { return value; }
    }

    /// <summary>
    /// The enum classes reuse the unsigned integer byte form; Enum1 adds GetValue for
    /// IAttrValueEnum1.
    /// </summary>
    public class CAttrValueEnum1 : CAttrValueUnsignedInteger1, IAttrValueEnum1
    {
        public byte GetValue() { return value; }
    }

    public class CAttrValueEnum2 : CAttrValueUnsignedInteger2, IAttrValueStdEnum
    {
    }

    public class CAttrValueBitEnum1 : CAttrValueUnsignedInteger1
    {
    }

    public class CAttrValueBitEnum2 : CAttrValueUnsignedInteger2
    {
    }

    #endregion

    #region attribute values

    public class CAttrValueHandling : CAttrValueSingleValueBase
    {
        public eHandling value;

        public CAttrValueHandling(eHandling value)
        {
            this.value = value;
        }

        /// <summary>
        /// eHandling is written as one byte: READ gives 0x01 and READ_WRITE gives 0x03. Reading
        /// casts any byte to eHandling, including values the enum does not name.
        /// </summary>
        public override byte[] GetValueBytes() { return ToBytes((ulong)value, 1); }
        public override void SetValueBytes(byte[] bytes, ref int offset) { value = (eHandling)FromBytes(bytes, ref offset, 1); }
        public override object GetValueAnyType() { return value; }
    }

    /// <summary>
    /// Index of a string (a unit label, for instance); the unit relations hold unit codes in it.
    /// </summary>
    public class CAttrValueStringId : CAttrValueSingleValueBase
    {
        public ushort value;
        /// <summary>
        /// Gives the decimal text of the index itself, e.g. 1349 gives "1349", not a string looked
        /// up by it.
        /// </summary>
        public string GetValue() { return value.ToString(); }
        public override byte[] GetValueBytes() { return ToBytes(value, 2); }
        public override void SetValueBytes(byte[] bytes, ref int offset) { value = (ushort)FromBytes(bytes, ref offset, 2); }
        public override object GetValueAnyType() { return value; }
    }

    public class CAttrValueBoolean : CAttrValueSingleValueBase
    {
        public bool value;
        /// <summary>
        /// true is written as 0x01 and false as 0x00; on reading, any non-zero byte is true.
        /// </summary>
        public override byte[] GetValueBytes() { return ToBytes(value ? 1UL : 0UL, 1); }
        public override void SetValueBytes(byte[] bytes, ref int offset) { value = FromBytes(bytes, ref offset, 1) != 0; }
        public override object GetValueAnyType() { return value; }
    }

    #endregion

    #region reals

    public class CAttrValueReal4 : CAttrValueSingleValueBase
    {
        public float value;
        public float GetValue() { return value; }
        /// <summary>
        /// The BitConverter round trip takes the IEEE 754 single-precision bits as a uint. ToBytes
        /// then writes them big-endian whatever the machine's byte order: 1.0f has bits 0x3F800000
        /// and gives {0x3F,0x80,0x00,0x00}.
        /// </summary>
        public override byte[] GetValueBytes() { return ToBytes(BitConverter.ToUInt32(BitConverter.GetBytes(value), 0), 4); }
        /// <summary>
        /// The reverse path: four big-endian bytes become a uint, whose bits are read back as a
        /// float.
        /// </summary>
        public override void SetValueBytes(byte[] bytes, ref int offset) { value = BitConverter.ToSingle(BitConverter.GetBytes((uint)FromBytes(bytes, ref offset, 4)), 0); }
        public override object GetValueAnyType() { return value; }
    }

    public class CAttrValueReal8 : CAttrValueSingleValueBase
    {
        public double value;
        public double GetValue() { return value; }
        /// <summary>
        /// DoubleToInt64Bits gives the bit pattern directly: 1.0 gives 0x3FF0000000000000, written
        /// as 3F F0 followed by six zero bytes.
        /// </summary>
        public override byte[] GetValueBytes() { return ToBytes((ulong)BitConverter.DoubleToInt64Bits(value), 8); }
        public override void SetValueBytes(byte[] bytes, ref int offset) { value = BitConverter.Int64BitsToDouble((long)FromBytes(bytes, ref offset, 8)); }
        public override object GetValueAnyType() { return value; }
    }

    /// <summary>
    /// No members of their own: the same byte form and value as the attribute reals.
    /// </summary>
    public class CParamValueReal4 : CAttrValueReal4
    {
    }

    public class CParamValueReal8 : CAttrValueReal8
    {
    }

    #endregion

    #region strings and octets

    /// <summary>
    /// A visible string of a defined size; unused characters are spaces.
    /// </summary>
    public class CParamValueString : CAttrValueSingleValueBase, IParamValueString
    {
        /// <summary>
        /// Latin-1 maps each character from U+0000 to U+00FF to one byte, so the byte count equals
        /// the character count for such text.
        /// </summary>
        private static readonly Encoding encoding = Encoding.GetEncoding("iso-8859-1");
        private byte[] m_Bytes;

        /// <summary>
        /// size fixes the byte length for the object's life; AssignString("") fills it with spaces.
        /// </summary>
        public CParamValueString(int size)
        {
            m_Bytes = new byte[size];
            AssignString("");
        }

        /// <summary>
        /// Copies at most the defined size and pads the rest with spaces. With size 5, "ab" gives
        /// "ab" plus three spaces, and "abcdefg" is cut to "abcde".
        /// </summary>
        public void AssignString(string value)
        {
            byte[] chars = encoding.GetBytes(value);
            int len = Math.Min(chars.Length, m_Bytes.Length);
            Array.Copy(chars, m_Bytes, len);
            for (int i = len; i < m_Bytes.Length; i++)
                m_Bytes[i] = (byte)' ';
        }

        public object GetValue()
        {
            // Trailing spaces and NULs are removed, so the padding does not show; text that really
            // ends in spaces loses them too.
            return encoding.GetString(m_Bytes).TrimEnd(' ', '\0');
        }

        public override byte[] GetValueBytes()
        {
            // Returns a copy, so changing the returned array does not change the value.
            return (byte[])m_Bytes.Clone();
        }

        /// <summary>
        /// Takes up to the defined size from the bytes; a shorter input is padded.
        /// </summary>
        public override void SetValueBytes(byte[] bytes, ref int offset)
        {
            // Takes only what is left after offset, and offset advances by the bytes copied, not
            // by size. With size 4, six input bytes and offset 4, two bytes are copied, two are
            // padded, and offset becomes 6.
            int len = Math.Min(m_Bytes.Length, bytes.Length - offset);
            Array.Copy(bytes, offset, m_Bytes, 0, len);
            for (int i = len; i < m_Bytes.Length; i++)
                m_Bytes[i] = (byte)' ';
            offset += len;
        }

        /// <summary>
        /// Returns the trimmed string, not the raw bytes.
        /// </summary>
        public override object GetValueAnyType() { return GetValue(); }

        public override object Clone()
        {
            CParamValueString clone = (CParamValueString)base.Clone();
            clone.m_Bytes = (byte[])m_Bytes.Clone();
            return clone;
        }
    }

    /// <summary>
    /// Base of the date and time values: a fixed number of octets, kept as they are.
    /// </summary>
    public abstract class CParamValueOctets : CAttrValueSingleValueBase
    {
        /// <summary>
        /// Its length is set by the subclass: 7 for Date and DateTime, 6 for Duration and Time, 8
        /// for TimeValue.
        /// </summary>
        private byte[] m_Bytes;

        protected CParamValueOctets(int size)
        {
            m_Bytes = new byte[size];
        }

        public override byte[] GetValueBytes()
        {
            return (byte[])m_Bytes.Clone();
        }

        public override void SetValueBytes(byte[] bytes, ref int offset)
        {
            // Unlike strings, needs the full size from offset. Array.Copy throws ArgumentException
            // if fewer bytes remain, and offset is then not advanced.
            Array.Copy(bytes, offset, m_Bytes, 0, m_Bytes.Length);
            offset += m_Bytes.Length;
        }

        /// <summary>
        /// Each call returns a fresh copy of the bytes.
        /// </summary>
        public override object GetValueAnyType() { return GetValueBytes(); }

        /// <summary>
        /// BitConverter.ToString gives hex pairs joined by dashes: {0x01,0xAB} gives "01-AB".
        /// </summary>
        public override string GetValueString() { return BitConverter.ToString(m_Bytes); }

        public override object Clone()
        {
            CParamValueOctets clone = (CParamValueOctets)base.Clone();
            clone.m_Bytes = (byte[])m_Bytes.Clone();
            return clone;
        }
    }

    public class CParamValueDate : CParamValueOctets
    {
        public CParamValueDate() : base(7) { }
    }

    public class CParamValueDateTime : CParamValueOctets
    {
        public CParamValueDateTime() : base(7) { }
    }

    public class CParamValueDuration : CParamValueOctets
    {
        public CParamValueDuration() : base(6) { }
    }

    public class CParamValueTime : CParamValueOctets
    {
        public CParamValueTime() : base(6) { }
    }

    public class CParamValueTimeValue : CParamValueOctets
    {
        public CParamValueTimeValue() : base(8) { }
    }

    #endregion
}
