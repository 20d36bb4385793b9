/*
 * Turns a fixed set of program objects into a flat byte stream and back. Each Put overload appends
 * one value to a List<byte>. The matching Get overload reads the same value from a byte[] at a
 * given offset and returns the offset just past it, so reads chain as b = Get(L, b, out x).
 * Composite types are written field by field through the other overloads, so a type's Put and Get
 * must visit the same fields in the same order, or every later read lands on the wrong bytes.
 * References and collections start with a marker byte where 0 means null; for many types that byte
 * is also a layout version, and collections carry a one-, two- or three-byte length written high
 * byte first.
 */
using System;
using System.Drawing;
using System.Collections.Generic;
using Miderel.Web.Meta;
using Miderel.Web.Rec;
using Miderel.Common;
using Miderel.Common.Search;
using Miderel.Web.Eles;
using Miderel.Db.Meta;
using Miderel.Db.Condition;
using System.Text;

namespace Miderel.Base
{
    /// <summary>
    /// Every member is a static Put/Get pair for one type, chosen by overload resolution on the
    /// argument's static type; mEncoding is the only shared state. Get takes the value as an out
    /// argument, and out arguments must match the parameter type exactly. A field whose type has no
    /// Get overload here therefore fails to compile instead of being read at the wrong width. Put
    /// arguments, by contrast, may still bind through an implicit widening conversion.
    /// </summary>
    internal class BaseGodProvider
    {
        /// <summary>
        /// Fixed-width numbers are appended straight from BitConverter, in the machine's native
        /// byte order, with no marker or length. Only the collection lengths further down are
        /// written high byte first. The writer and the reader therefore need the same byte order
        /// for these values.
        /// </summary>
        public static void Put(List<byte> L, Int16 d) {
            L.AddRange(BitConverter.GetBytes(d));
        }
        /// <summary>
        /// Reads the two bytes at offset b and returns b + 2 as the start of the next value. No Get
        /// here checks bounds itself, so a truncated buffer shows up as an exception from
        /// BitConverter or from the array indexer.
        /// </summary>
        public static int Get(byte[] L, int b, out Int16 d) {
            d = BitConverter.ToInt16(L, b);
            return b + 2;
        }
        
        /// <summary>
        /// Same two-byte width as the Int16 pair, so a field can switch between signed and unsigned
        /// 16-bit without moving anything written after it.
        /// </summary>
        public static void Put(List<byte> L, UInt16 d)
        {
            L.AddRange(BitConverter.GetBytes(d));
        }
        /// <summary>
        /// The returned advance must equal the number of bytes the matching Put wrote. That
        /// equality is what keeps a chain of b = Get(...) calls aligned on field boundaries.
        /// </summary>
        public static int Get(byte[] L, int b, out UInt16 d)
        {
            d = BitConverter.ToUInt16(L, b);
            return b + 2;
        }
        
        /// <summary>
        /// Four bytes per value; on a little-endian machine the value 1 is appended as 01 00 00 00.
        /// </summary>
        public static void Put(List<byte> L, UInt32 d)
        {
            L.AddRange(BitConverter.GetBytes(d));
        }
        /// <summary>
        /// Returns b + 4. uint is the same type as UInt32, so the uint array and uint list readers
        /// below land here once per element.
        /// </summary>
        public static int Get(byte[] L, int b, out UInt32 d)
        {
            d = BitConverter.ToUInt32(L, b);
            return b + 4;
        }
        
        /// <summary>
        /// int is Int32 and four bytes wide like UInt32, so switching a field between int and uint
        /// leaves the layout unchanged. The int[] overload and the Size pair call this once per
        /// value.
        /// </summary>
        public static void Put(List<byte> L, int d)
        {
            L.AddRange(BitConverter.GetBytes(d));
        }
        public static int Get(byte[] L, int b, out int d)
        {
            d = BitConverter.ToInt32(L, b);
            return b + 4;
        }
        
        /// <summary>
        /// Eight bytes per value. The DateTime writer reuses this overload for its tick count,
        /// which keeps the two layouts byte-for-byte identical.
        /// </summary>
        public static void Put(List<byte> L, long d)
        {
            L.AddRange(BitConverter.GetBytes(d));
        }
        public static int Get(byte[] L, int b, out long d)
        {
            d = BitConverter.ToInt64(L, b);
            return b + 8;
        }
        
        /// <summary>
        /// UInt64 is also eight bytes, the same width as long, so a long and a UInt64 with the same
        /// bits cannot be told apart on the wire.
        /// </summary>
        public static void Put(List<byte> L, UInt64 d)
        {
            L.AddRange(BitConverter.GetBytes(d));
        }
        public static int Get(byte[] L, int b, out UInt64 d)
        {
            d = BitConverter.ToUInt64(L, b);
            return b + 8;
        }

        /// <summary>
        /// A single raw byte with no marker. Null markers, version tags and length headers
        /// elsewhere are appended with L.Add directly rather than through here, though the
        /// resulting bytes look the same.
        /// </summary>
        public static void Put(List<byte> L, byte d)
        {
            L.Add(d);
        }
        /// <summary>
        /// Returns b + 1. Reading at or past the end of L throws IndexOutOfRangeException from the
        /// array indexer.
        /// </summary>
        public static int Get(byte[] L, int b, out byte d)
        {
            d = L[b];
            return b + 1;
        }
        
        /// <summary>
        /// Normalised to exactly 1 or 0, so a bool always costs exactly one byte.
        /// </summary>
        public static void Put(List<byte> L, bool d)
        {
            if (d)
                L.Add(1);
            else
                L.Add(0);
        }
        /// <summary>
        /// Any non-zero byte reads as true and only 0 means false, so a stray 2 in that position
        /// still decodes without error.
        /// </summary>
        public static int Get(byte[] L, int b, out bool d)
        {
            if (L[b] == 0)
                d = false;
            else
                d = true;
            return b + 1;
        }
        
        /// <summary>
        /// Eight bytes of IEEE 754 bits copied unchanged, so NaN, the infinities and negative zero
        /// all round-trip exactly.
        /// </summary>
        public static void Put(List<byte> L, double d)
        {
            L.AddRange(BitConverter.GetBytes(d));
        }
        public static int Get(byte[] L, int b, out double d)
        {
            d = BitConverter.ToDouble(L, b);
            return b + 8;
        }
        
        public static void Put(List<byte> L, float d)
        {
            L.AddRange(BitConverter.GetBytes(d));
        }
        /// <summary>
        /// Returns b + 4. The float pair is half the width of the double pair, so the two cannot
        /// stand in for each other on one field.
        /// </summary>
        public static int Get(byte[] L, int b, out float d)
        {
            d = BitConverter.ToSingle(L, b);
            return b + 4;
        }

        /// <summary>
        /// Only Ticks are stored, through the long writer; DateTime.Kind is not. A UTC or local
        /// value therefore comes back with Kind Unspecified but the same tick count.
        /// </summary>
        public static void Put(List<byte> L, DateTime d)
        {
            Put(L, d.Ticks);
        }
        /// <summary>
        /// new DateTime(ticks) throws ArgumentOutOfRangeException for a tick count outside
        /// DateTime's range, which is the typical result of reading from a misaligned offset.
        /// </summary>
        public static int Get(byte[] L, int b, out DateTime d)
        {
            long t = BitConverter.ToInt64(L, b);
            d = new DateTime(t);
            return b + 8;
        }

        /// <summary>
        /// One UTF-16 code unit in two bytes. A character outside the Basic Multilingual Plane
        /// needs two char values and so two calls.
        /// </summary>
        public static void Put(List<byte> L, char d)
        {
            L.AddRange(BitConverter.GetBytes(d));
        }
        public static int Get(byte[] L, int b, out char d)
        {
            d = BitConverter.ToChar(L, b);
            return b + 2;
        }
        
        /// <summary>
        /// Layout: tag 0 for null; tag 1 plus one length byte below 256; tag 2 plus two length
        /// bytes, high byte first, below 65535; otherwise tag 3 plus three length bytes. The raw
        /// bytes follow. Example: a 300-byte array is written as 02 01 2C and then the 300 bytes,
        /// since 300 is 0x012C. An empty array is written as 01 00 and stays distinct from null.
        /// </summary>
        public static void Put(List<byte> L, byte[] d)
        {
            if (d == null)
            {
                L.Add(0);
                return;
            }
            if (d.Length < 256)
            {
                L.Add(1);
                // The (byte) cast keeps only the low eight bits, so each cast emits one octet of
                // the length.
                L.Add((byte)d.Length);
            }
            else if (d.Length < 65535)
            {
                L.Add(2);
                // High octet first: for 300 (0x012C), 300 >> 8 is 1 and (byte)300 is 0x2C, giving
                // the header 02 01 2C.
                L.Add((byte)(d.Length >> 8));
                L.Add((byte)d.Length);
            }
            else
            {
                // Three length octets: 70000 (0x011170) is written as 03 01 11 70. The three-byte
                // form caps the length the reader can rebuild at 16,777,215.
                L.Add(3);
                L.Add((byte)(d.Length >> 16));
                L.Add((byte)(d.Length >> 8));
                L.Add((byte)d.Length);
            }
            // The payload follows the header with no terminator. The reader finds the start of the
            // next value from the length alone.
            L.AddRange(d);
        }
        /// <summary>
        /// Decodes the header written by the byte[] Put and then copies the payload into a new
        /// array, so the result does not share storage with L.
        /// </summary>
        public static int Get(byte[] L, int b, out byte[] d)
        {
            // Any tag other than 0, 1 or 2 takes the default three-byte branch, so tag 3 and an
            // unexpected tag are decoded the same way.
            switch (L[b])
            {
                case 0:
                    d = null;
                    return b + 1;
                case 1:
                    d = new byte[L[b + 1]];
                    b += 2;
                    break;
                case 2:
                    // Rebuilds the two-octet length: the bytes 01 2C give (1 << 8) + 44 = 300.
                    d = new byte[(L[b + 1] << 8) + L[b + 2]];
                    b += 3;
                    break;
                default:
                    d = new byte[(L[b + 1] << 16) + (L[b + 2] << 8) + L[b + 3]];
                    b += 4;
                    break;
            }
            // b now points at the first payload byte, and Array.Copy throws ArgumentException if
            // fewer than d.Length bytes remain. A length of 0 copies nothing and returns an empty
            // array, which stays distinct from the null returned for tag 0.
            Array.Copy(L, b, d, 0, d.Length);
            return b + d.Length;
        }
        
		/// <summary>
		/// Used by every string path in both directions. Because it is a public static field,
		/// replacing it changes all later calls in the process, and data must be decoded with the
		/// encoding it was encoded with. GetBytes adds no byte-order mark.
		/// </summary>
		public static Encoding mEncoding = System.Text.Encoding.UTF8;
        /// <summary>
        /// A string is stored as its encoded bytes in the byte[] layout, so the length counts
        /// bytes, not characters. Two characters that each take three bytes in UTF-8 are written as
        /// 01 06 followed by six bytes; a null string becomes the lone 0 tag.
        /// </summary>
        public static void Put(List<byte> L, string d)
        {
            byte[] bs;
            if (d == null)
                bs = null;
            else
                bs = mEncoding.GetBytes(d);
            Put(L, bs);
        }
        /// <summary>
        /// A null string and an empty string both come back as an empty string, because the null
        /// tag is mapped to one here. Callers that must tell the two apart cannot rely on this
        /// pair.
        /// </summary>
        public static int Get(byte[] L, int b, out string d)
        {
            byte[] bs;
            b = Get(L, b, out bs);
            if (bs == null)
                d = "";
            else
                d = mEncoding.GetString(bs);
            return b;
        }
        
        /// <summary>
        /// Uses the same header as byte[], but the count is the number of elements. Each element
        /// follows as its own length-prefixed string, so elements can differ in size, and a null
        /// element is kept as a lone 0 tag.
        /// </summary>
        public static void Put(List<byte> L, string[] d)
        {
            if (d == null)
            {
                L.Add(0);
                return;
            }
            if (d.Length < 256)
            {
                L.Add(1);
                L.Add((byte)d.Length);
            }
            else if (d.Length < 65535)
            {
                L.Add(2);
                L.Add((byte)(d.Length >> 8));
                L.Add((byte)d.Length);
            }
            else
            {
                L.Add(3);
                L.Add((byte)(d.Length >> 16));
                L.Add((byte)(d.Length >> 8));
                L.Add((byte)d.Length);
            }
            foreach (string o in d)
                Put(L, o);
        }
        /// <summary>
        /// Sizes the array from the count, then reads each element in order. Null elements return
        /// as empty strings through the string reader, while a null array stays null.
        /// </summary>
        public static int Get(byte[] L, int b, out string[] d)
        {
            switch (L[b])
            {
                case 0:
                    d = null;
                    return b + 1;
                case 1:
                    d = new string[L[b + 1]];
                    b += 2;
                    break;
                case 2:
                    d = new string[(L[b + 1] << 8) + L[b + 2]];
                    b += 3;
                    break;
                default:
                    d = new string[(L[b + 1] << 16) + (L[b + 2] << 8) + L[b + 3]];
                    b += 4;
                    break;
            }
            // Each Get returns the offset after its element, and that offset becomes the start of
            // the next one. A malformed element shifts every read after it.
            for (int i = 0; i < d.Length; i++)
                b = Get(L, b, out d[i]);
            return b;
        }

        /// <summary>
        /// Elements are written by the AggregationField overload, each behind its own null marker,
        /// so a null slot in the array survives the round trip.
        /// </summary>
        public static void Put(List<byte> L, AggregationField[] d)
        {
            if (d == null)
            {
                L.Add(0);
                return;
            }
            if (d.Length < 256)
            {
                L.Add(1);
                L.Add((byte)d.Length);
            }
            else if (d.Length < 65535)
            {
                L.Add(2);
                L.Add((byte)(d.Length >> 8));
                L.Add((byte)d.Length);
            }
            else
            {
                L.Add(3);
                L.Add((byte)(d.Length >> 16));
                L.Add((byte)(d.Length >> 8));
                L.Add((byte)d.Length);
            }
            foreach (AggregationField o in d)
                Put(L, o);
        }
        /// <summary>
        /// Allocates the array from the decoded count before reading any element, then fills it
        /// slot by slot. An element whose marker is 0 leaves its slot null.
        /// </summary>
        public static int Get(byte[] L, int b, out AggregationField[] d)
        {
            switch (L[b])
            {
                case 0:
                    d = null;
                    return b + 1;
                case 1:
                    d = new AggregationField[L[b + 1]];
                    b += 2;
                    break;
                case 2:
                    d = new AggregationField[(L[b + 1] << 8) + L[b + 2]];
                    b += 3;
                    break;
                default:
                    d = new AggregationField[(L[b + 1] << 16) + (L[b + 2] << 8) + L[b + 3]];
                    b += 4;
                    break;
            }
            for (int i = 0; i < d.Length; i++)
                b = Get(L, b, out d[i]);
            return b;
        }
        
        public static void Put(List<byte> L, ClassifyField[] d)
        {
            if (d == null)
            {
                L.Add(0);
                return;
            }
            // The boundaries are < 256 and < 65535. A count of exactly 65535 therefore uses the
            // three-byte form, written 03 00 FF FF, while 255 still fits the one-byte form as 01
            // FF.
            if (d.Length < 256)
            {
                L.Add(1);
                L.Add((byte)d.Length);
            }
            else if (d.Length < 65535)
            {
                L.Add(2);
                L.Add((byte)(d.Length >> 8));
                L.Add((byte)d.Length);
            }
            else
            {
                L.Add(3);
                L.Add((byte)(d.Length >> 16));
                L.Add((byte)(d.Length >> 8));
                L.Add((byte)d.Length);
            }
            foreach (ClassifyField o in d)
                Put(L, o);
        }
        /// <summary>
        /// Mirror of the writer: the header, then each ClassifyField, whose own reader consumes its
        /// marker, CrossId, Name and Values in that order.
        /// </summary>
        public static int Get(byte[] L, int b, out ClassifyField[] d)
        {
            switch (L[b])
            {
                case 0:
                    d = null;
                    return b + 1;
                case 1:
                    d = new ClassifyField[L[b + 1]];
                    b += 2;
                    break;
                case 2:
                    d = new ClassifyField[(L[b + 1] << 8) + L[b + 2]];
                    b += 3;
                    break;
                default:
                    d = new ClassifyField[(L[b + 1] << 16) + (L[b + 2] << 8) + L[b + 3]];
                    b += 4;
                    break;
            }
            for (int i = 0; i < d.Length; i++)
                b = Get(L, b, out d[i]);
            return b;
        }
        
        /// <summary>
        /// Same array framing as above. Each DbWithClassiInfo element carries DbId, DbName and
        /// Values behind its marker.
        /// </summary>
        public static void Put(List<byte> L, DbWithClassiInfo[] d)
        {
            if (d == null)
            {
                L.Add(0);
                return;
            }
            if (d.Length < 256)
            {
                L.Add(1);
                L.Add((byte)d.Length);
            }
            else if (d.Length < 65535)
            {
                L.Add(2);
                L.Add((byte)(d.Length >> 8));
                L.Add((byte)d.Length);
            }
            else
            {
                L.Add(3);
                L.Add((byte)(d.Length >> 16));
                L.Add((byte)(d.Length >> 8));
                L.Add((byte)d.Length);
            }
            foreach (DbWithClassiInfo o in d)
                Put(L, o);
        }
        /// <summary>
        /// Count-driven loop with no end marker: exactly as many DbWithClassiInfo values are read
        /// as the header declares.
        /// </summary>
        public static int Get(byte[] L, int b, out DbWithClassiInfo[] d)
        {
            switch (L[b])
            {
                case 0:
                    d = null;
                    return b + 1;
                case 1:
                    d = new DbWithClassiInfo[L[b + 1]];
                    b += 2;
                    break;
                case 2:
                    d = new DbWithClassiInfo[(L[b + 1] << 8) + L[b + 2]];
                    b += 3;
                    break;
                default:
                    d = new DbWithClassiInfo[(L[b + 1] << 16) + (L[b + 2] << 8) + L[b + 3]];
                    b += 4;
                    break;
            }
            for (int i = 0; i < d.Length; i++)
                b = Get(L, b, out d[i]);
            return b;
        }
        
        /// <summary>
        /// An array of IdName pairs. A null element costs one byte, and a present one costs its
        /// marker plus ID and Name.
        /// </summary>
        public static void Put(List<byte> L, IdName[] d)
        {
            if (d == null)
            {
                L.Add(0);
                return;
            }
            if (d.Length < 256)
            {
                L.Add(1);
                L.Add((byte)d.Length);
            }
            else if (d.Length < 65535)
            {
                L.Add(2);
                L.Add((byte)(d.Length >> 8));
                L.Add((byte)d.Length);
            }
            else
            {
                L.Add(3);
                L.Add((byte)(d.Length >> 16));
                L.Add((byte)(d.Length >> 8));
                L.Add((byte)d.Length);
            }
            foreach (IdName o in d)
                Put(L, o);
        }
        /// <summary>
        /// Reads IdName elements until the declared count is reached. The returned offset points
        /// just past the last element's Name.
        /// </summary>
        public static int Get(byte[] L, int b, out IdName[] d)
        {
            switch (L[b])
            {
                case 0:
                    d = null;
                    return b + 1;
                case 1:
                    d = new IdName[L[b + 1]];
                    b += 2;
                    break;
                case 2:
                    d = new IdName[(L[b + 1] << 8) + L[b + 2]];
                    b += 3;
                    break;
                default:
                    d = new IdName[(L[b + 1] << 16) + (L[b + 2] << 8) + L[b + 3]];
                    b += 4;
                    break;
            }
            for (int i = 0; i < d.Length; i++)
                b = Get(L, b, out d[i]);
            return b;
        }

        /// <summary>
        /// Marker 1, then Result and Info. There is no version tag, so a field added here must be
        /// added to the reader at the same time, or every later value in the stream misaligns.
        /// </summary>
        public static void Put(List<byte> L, ReturnInfo d)
        {
            if (d == null)
            {
                L.Add(0);
                return;
            }
            L.Add(1);
            Put(L, d.Result);
            Put(L, d.Info);
        }
        /// <summary>
        /// Writes straight into the new object's fields through out arguments. This compiles
        /// because Result and Info are fields; properties cannot be passed as out, as the Size
        /// reader below shows.
        /// </summary>
        public static int Get(byte[] L, int b, out ReturnInfo d)
        {
            if (L[b] == 0)
            {
                d = null;
                return b + 1;
            }
            d = new ReturnInfo();
            b += 1;
            b = Get(L, b, out d.Result);
            b = Get(L, b, out d.Info);
            return b;
        }

        /// <summary>
        /// Each element is four bytes, so after the header the array takes 4 × count bytes. For
        /// example, three values give 01 03 followed by twelve bytes.
        /// </summary>
        public static void Put(List<byte> L, uint[] d)
        {
            if (d == null)
            {
                L.Add(0);
                return;
            }
            if (d.Length < 256)
            {
                L.Add(1);
                L.Add((byte)d.Length);
            }
            else if (d.Length < 65535)
            {
                L.Add(2);
                L.Add((byte)(d.Length >> 8));
                L.Add((byte)d.Length);
            }
            else
            {
                L.Add(3);
                L.Add((byte)(d.Length >> 16));
                L.Add((byte)(d.Length >> 8));
                L.Add((byte)d.Length);
            }
            foreach (uint o in d)
                Put(L, o);
        }
        /// <summary>
        /// Elements are read one at a time through the uint overload rather than copied in bulk, so
        /// each decodes in the machine's byte order like every other number here.
        /// </summary>
        public static int Get(byte[] L, int b, out uint[] d)
        {
            switch (L[b])
            {
                case 0:
                    d = null;
                    return b + 1;
                case 1:
                    d = new uint[L[b + 1]];
                    b += 2;
                    break;
                case 2:
                    d = new uint[(L[b + 1] << 8) + L[b + 2]];
                    b += 3;
                    break;
                default:
                    d = new uint[(L[b + 1] << 16) + (L[b + 2] << 8) + L[b + 3]];
                    b += 4;
                    break;
            }
            for (int i = 0; i < d.Length; i++)
                b = Get(L, b, out d[i]);
            return b;
        }
        
        /// <summary>
        /// int[] has the same framing and element width as uint[]. The bytes of one can be read as
        /// the other, with each value reinterpreted between signed and unsigned.
        /// </summary>
        public static void Put(List<byte> L, int[] d)
        {
            if (d == null)
            {
                L.Add(0);
                return;
            }
            if (d.Length < 256)
            {
                L.Add(1);
                L.Add((byte)d.Length);
            }
            else if (d.Length < 65535)
            {
                L.Add(2);
                L.Add((byte)(d.Length >> 8));
                L.Add((byte)d.Length);
            }
            else
            {
                L.Add(3);
                L.Add((byte)(d.Length >> 16));
                L.Add((byte)(d.Length >> 8));
                L.Add((byte)d.Length);
            }
            foreach (int o in d)
                Put(L, o);
        }
        public static int Get(byte[] L, int b, out int[] d)
        {
            switch (L[b])
            {
                case 0:
                    d = null;
                    return b + 1;
                case 1:
                    d = new int[L[b + 1]];
                    b += 2;
                    break;
                case 2:
                    d = new int[(L[b + 1] << 8) + L[b + 2]];
                    b += 3;
                    break;
                default:
                    d = new int[(L[b + 1] << 16) + (L[b + 2] << 8) + L[b + 3]];
                    b += 4;
                    break;
            }
            for (int i = 0; i < d.Length; i++)
                b = Get(L, b, out d[i]);
            return b;
        }

        /// <summary>
        /// Two bytes per element, so five values give 01 05 followed by ten bytes.
        /// </summary>
        public static void Put(List<byte> L, ushort[] d)
        {
            if (d == null)
            {
                L.Add(0);
                return;
            }
            if (d.Length < 256)
            {
                L.Add(1);
                L.Add((byte)d.Length);
            }
            else if (d.Length < 65535)
            {
                L.Add(2);
                L.Add((byte)(d.Length >> 8));
                L.Add((byte)d.Length);
            }
            else
            {
                L.Add(3);
                L.Add((byte)(d.Length >> 16));
                L.Add((byte)(d.Length >> 8));
                L.Add((byte)d.Length);
            }
            foreach (ushort o in d)
                Put(L, o);
        }
        /// <summary>
        /// Reads the header, then count two-byte values through the UInt16 reader. A null array
        /// consumes only its tag byte.
        /// </summary>
        public static int Get(byte[] L, int b, out ushort[] d)
        {
            switch (L[b])
            {
                case 0:
                    d = null;
                    return b + 1;
                case 1:
                    d = new ushort[L[b + 1]];
                    b += 2;
                    break;
                case 2:
                    d = new ushort[(L[b + 1] << 8) + L[b + 2]];
                    b += 3;
                    break;
                default:
                    d = new ushort[(L[b + 1] << 16) + (L[b + 2] << 8) + L[b + 3]];
                    b += 4;
                    break;
            }
            for (int i = 0; i < d.Length; i++)
                b = Get(L, b, out d[i]);
            return b;
        }
        
        /// <summary>
        /// Writes the same bytes as the byte[] overload, so a value written as List&lt;byte&gt; can
        /// be read back as byte[], and the reverse.
        /// </summary>
        public static void Put(List<byte> L, List<byte> d)
        {
            if (d == null)
            {
                L.Add(0);
                return;
            }
            if (d.Count < 256)
            {
                L.Add(1);
                L.Add((byte)d.Count);
            }
            else if (d.Count < 65535)
            {
                L.Add(2);
                L.Add((byte)(d.Count >> 8));
                L.Add((byte)d.Count);
            }
            else
            {
                L.Add(3);
                L.Add((byte)(d.Count >> 16));
                L.Add((byte)(d.Count >> 8));
                L.Add((byte)d.Count);
            }
            L.AddRange(d);
        }
        /// <summary>
        /// Unlike the byte[] reader, every branch here advances b, and null is decided afterwards.
        /// For tag 0 the data stays null and only the tag byte is consumed.
        /// </summary>
        public static int Get(byte[] L, int b, out List<byte> d)
        {
            byte[] data = null;
            switch (L[b])
            {
                case 0:
                    b += 1;
                    break;
                case 1:
                    data = new byte[L[b + 1]];
                    b += 2;
                    break;
                case 2:
                    data = new byte[(L[b + 1] << 8) + L[b + 2]];
                    b += 3;
                    break;
                default:
                    data = new byte[(L[b + 1] << 16) + (L[b + 2] << 8) + L[b + 3]];
                    b += 4;
                    break;
            }
            if (data == null)
            {
                d = null;
                return b;
            }
            Array.Copy(L, b, data, 0, data.Length);
            // new List<byte>(data) copies the array's contents, so the list is independent of both
            // data and L.
            d = new List<byte>(data);
            return b + data.Length;
        }

        /// <summary>
        /// Same wire form as string[], so a List&lt;string&gt; and a string[] can be written and
        /// read interchangeably.
        /// </summary>
        public static void Put(List<byte> L, List<string> d)
        {
            if (d == null)
            {
                L.Add(0);
                return;
            }
            if (d.Count < 256)
            {
                L.Add(1);
                L.Add((byte)d.Count);
            }
            else if (d.Count < 65535)
            {
                L.Add(2);
                L.Add((byte)(d.Count >> 8));
                L.Add((byte)d.Count);
            }
            else
            {
                L.Add(3);
                L.Add((byte)(d.Count >> 16));
                L.Add((byte)(d.Count >> 8));
                L.Add((byte)d.Count);
            }
            foreach (string o in d)
                Put(L, o);
        }
        /// <summary>
        /// Reads into an array first and then wraps it in a list. Null elements come back as empty
        /// strings, and a null list stays null.
        /// </summary>
        public static int Get(byte[] L, int b, out List<string> d)
        {
            string[] data = null;
            switch (L[b])
            {
                case 0:
                    b += 1;
                    break;
                case 1:
                    data = new string[L[b + 1]];
                    b += 2;
                    break;
                case 2:
                    data = new string[(L[b + 1] << 8) + L[b + 2]];
                    b += 3;
                    break;
                default:
                    data = new string[(L[b + 1] << 16) + (L[b + 2] << 8) + L[b + 3]];
                    b += 4;
                    break;
            }
            if (data != null)
            {
                for (int i = 0; i < data.Length; i++)
                    b = Get(L, b, out data[i]);
                d = new List<string>(data);
            }
            else
                d = null;
            return b;
        }
        
        /// <summary>
        /// The wire form matches uint[]: the header, then four bytes per value.
        /// </summary>
        public static void Put(List<byte> L, List<uint> d)
        {
            if (d == null)
            {
                L.Add(0);
                return;
            }
            if (d.Count < 256)
            {
                L.Add(1);
                L.Add((byte)d.Count);
            }
            else if (d.Count < 65535)
            {
                L.Add(2);
                L.Add((byte)(d.Count >> 8));
                L.Add((byte)d.Count);
            }
            else
            {
                L.Add(3);
                L.Add((byte)(d.Count >> 16));
                L.Add((byte)(d.Count >> 8));
                L.Add((byte)d.Count);
            }
            foreach (uint o in d)
                Put(L, o);
        }
        /// <summary>
        /// A list of n values consumes exactly the header plus 4n bytes. The list is built from the
        /// filled array, so element order is preserved.
        /// </summary>
        public static int Get(byte[] L, int b, out List<uint> d)
        {
            uint[] data = null;
            switch (L[b])
            {
                case 0:
                    b += 1;
                    break;
                case 1:
                    data = new uint[L[b + 1]];
                    b += 2;
                    break;
                case 2:
                    data = new uint[(L[b + 1] << 8) + L[b + 2]];
                    b += 3;
                    break;
                default:
                    data = new uint[(L[b + 1] << 16) + (L[b + 2] << 8) + L[b + 3]];
                    b += 4;
                    break;
            }
            if (data != null)
            {
                for (int i = 0; i < data.Length; i++)
                    b = Get(L, b, out data[i]);
                d = new List<uint>(data);
            }
            else
                d = null;
            return b;
        }

        /// <summary>
        /// Only the values are written, never the keys; the reader rebuilds each key from the
        /// value's Code. The map therefore round-trips only when every value is non-null and stored
        /// under its own Code. Dictionary enumeration order does not matter, because the keys are
        /// recomputed.
        /// </summary>
        public static void Put(List<byte> L, Dictionary<byte, ModSkin> d)
        {
            if (d == null)
            {
                L.Add(0);
                return;
            }
            if (d.Count < 256)
            {
                L.Add(1);
                L.Add((byte)d.Count);
            }
            else if (d.Count < 65535)
            {
                L.Add(2);
                L.Add((byte)(d.Count >> 8));
                L.Add((byte)d.Count);
            }
            else
            {
                L.Add(3);
                L.Add((byte)(d.Count >> 16));
                L.Add((byte)(d.Count >> 8));
                L.Add((byte)d.Count);
            }
            foreach (KeyValuePair<byte, ModSkin> kv in d)
                Put(L, kv.Value);
        }
        /// <summary>
        /// The count is read up front, but duplicate Codes collapse because the indexer assignment
        /// overwrites. Three skins with Codes 1, 1 and 2 yield a two-entry map that holds the later
        /// Code 1 skin.
        /// </summary>
        public static int Get(byte[] L, int b, out Dictionary<byte, ModSkin> d)
        {
            ModSkin[] data = null;
            switch (L[b])
            {
                case 0:
                    b += 1;
                    break;
                case 1:
                    data = new ModSkin[L[b + 1]];
                    b += 2;
                    break;
                case 2:
                    data = new ModSkin[(L[b + 1] << 8) + L[b + 2]];
                    b += 3;
                    break;
                default:
                    data = new ModSkin[(L[b + 1] << 16) + (L[b + 2] << 8) + L[b + 3]];
                    b += 4;
                    break;
            }
            if (data != null)
            {
                d = new Dictionary<byte, ModSkin>();
                for (int i = 0; i < data.Length; i++)
                {
                    // If an element's marker is 0, data[i] is null and data[i].Code throws
                    // NullReferenceException. A null value stored in the map cannot come back
                    // through this overload.
                    b = Get(L, b, out data[i]);
                    d[data[i].Code] = data[i];
                }
            }
            else
                d = null;
            return b;
        }

        /// <summary>
        /// SortedList enumerates in ascending key order, so master pages are written sorted by key.
        /// As with the skin map, keys are not stored and are rebuilt from each page's ID.
        /// </summary>
        public static void Put(List<byte> L, SortedList<uint, WebMasterPage> d)
        {
            if (d == null)
            {
                L.Add(0);
                return;
            }
            if (d.Count < 256)
            {
                L.Add(1);
                L.Add((byte)d.Count);
            }
            else if (d.Count < 65535)
            {
                L.Add(2);
                L.Add((byte)(d.Count >> 8));
                L.Add((byte)d.Count);
            }
            else
            {
                L.Add(3);
                L.Add((byte)(d.Count >> 16));
                L.Add((byte)(d.Count >> 8));
                L.Add((byte)d.Count);
            }
            foreach (KeyValuePair<uint, WebMasterPage> kv in d)
                Put(L, kv.Value);
        }
        /// <summary>
        /// Each key is taken from the page's ID and added through the indexer, so two pages with
        /// the same ID collapse into the one read later.
        /// </summary>
        public static int Get(byte[] L, int b, out SortedList<uint, WebMasterPage> d)
        {
            WebMasterPage[] data = null;
            switch (L[b])
            {
                case 0:
                    b += 1;
                    break;
                case 1:
                    data = new WebMasterPage[L[b + 1]];
                    b += 2;
                    break;
                case 2:
                    data = new WebMasterPage[(L[b + 1] << 8) + L[b + 2]];
                    b += 3;
                    break;
                default:
                    data = new WebMasterPage[(L[b + 1] << 16) + (L[b + 2] << 8) + L[b + 3]];
                    b += 4;
                    break;
            }
            if (data != null)
            {
                d = new SortedList<uint, WebMasterPage>();
                for (int i = 0; i < data.Length; i++)
                {
                    b = Get(L, b, out data[i]);
                    d[data[i].ID] = data[i];
                }
            }
            else
                d = null;
            return b;
        }
        
        /// <summary>
        /// Same pattern for pages: values only, in ascending key order, with keys rebuilt from ID
        /// on read.
        /// </summary>
        public static void Put(List<byte> L, SortedList<uint, WebPage> d)
        {
            if (d == null)
            {
                L.Add(0);
                return;
            }
            if (d.Count < 256)
            {
                L.Add(1);
                L.Add((byte)d.Count);
            }
            else if (d.Count < 65535)
            {
                L.Add(2);
                L.Add((byte)(d.Count >> 8));
                L.Add((byte)d.Count);
            }
            else
            {
                L.Add(3);
                L.Add((byte)(d.Count >> 16));
                L.Add((byte)(d.Count >> 8));
                L.Add((byte)d.Count);
            }
            foreach (KeyValuePair<uint, WebPage> kv in d)
                Put(L, kv.Value);
        }
        /// <summary>
        /// Each WebPage read here pulls in all of its nested content before the next page starts,
        /// so the byte size of each page varies widely.
        /// </summary>
        public static int Get(byte[] L, int b, out SortedList<uint, WebPage> d)
        {
            WebPage[] data = null;
            switch (L[b])
            {
                case 0:
                    b += 1;
                    break;
                case 1:
                    data = new WebPage[L[b + 1]];
                    b += 2;
                    break;
                case 2:
                    data = new WebPage[(L[b + 1] << 8) + L[b + 2]];
                    b += 3;
                    break;
                default:
                    data = new WebPage[(L[b + 1] << 16) + (L[b + 2] << 8) + L[b + 3]];
                    b += 4;
                    break;
            }
            if (data != null)
            {
                d = new SortedList<uint, WebPage>();
                for (int i = 0; i < data.Length; i++)
                {
                    b = Get(L, b, out data[i]);
                    d[data[i].ID] = data[i];
                }
            }
            else
                d = null;
            return b;
        }
        
        /// <summary>
        /// Elements go through Put4Client rather than the full WebSiteCopyInfo writer, so the Pages
        /// field is left out of this collection form.
        /// </summary>
        public static void Put(List<byte> L, SortedList<uint, WebSiteCopyInfo> d)
        {
            if (d == null)
            {
                L.Add(0);
                return;
            }
            if (d.Count < 256)
            {
                L.Add(1);
                L.Add((byte)d.Count);
            }
            else if (d.Count < 65535)
            {
                L.Add(2);
                L.Add((byte)(d.Count >> 8));
                L.Add((byte)d.Count);
            }
            else
            {
                L.Add(3);
                L.Add((byte)(d.Count >> 16));
                L.Add((byte)(d.Count >> 8));
                L.Add((byte)d.Count);
            }
            foreach (KeyValuePair<uint, WebSiteCopyInfo> kv in d)
                Put4Client(L, kv.Value);
        }
        /// <summary>
        /// Copies read here never have Pages set by the reader; it holds whatever a new
        /// WebSiteCopyInfo holds.
        /// </summary>
        public static int Get(byte[] L, int b, out SortedList<uint, WebSiteCopyInfo> d)
        {
            WebSiteCopyInfo[] data = null;
            switch (L[b])
            {
                case 0:
                    b += 1;
                    break;
                case 1:
                    data = new WebSiteCopyInfo[L[b + 1]];
                    b += 2;
                    break;
                case 2:
                    data = new WebSiteCopyInfo[(L[b + 1] << 8) + L[b + 2]];
                    b += 3;
                    break;
                default:
                    data = new WebSiteCopyInfo[(L[b + 1] << 16) + (L[b + 2] << 8) + L[b + 3]];
                    b += 4;
                    break;
            }
            if (data != null)
            {
                d = new SortedList<uint, WebSiteCopyInfo>();
                for (int i = 0; i < data.Length; i++)
                {
                    // Get4Client must pair with Put4Client. The full Get would go on to read a
                    // Pages value from the bytes of the next copy.
                    b = Get4Client(L, b, out data[i]);
                    d[data[i].ID] = data[i];
                }
            }
            else
                d = null;
            return b;
        }

        /// <summary>
        /// SiteResInfo values are written in ascending key order, and their keys come back from ID
        /// as with the other sorted lists.
        /// </summary>
        public static void Put(List<byte> L, SortedList<uint, SiteResInfo> d)
        {
            if (d == null)
            {
                L.Add(0);
                return;
            }
            if (d.Count < 256)
            {
                L.Add(1);
                L.Add((byte)d.Count);
            }
            else if (d.Count < 65535)
            {
                L.Add(2);
                L.Add((byte)(d.Count >> 8));
                L.Add((byte)d.Count);
            }
            else
            {
                L.Add(3);
                L.Add((byte)(d.Count >> 16));
                L.Add((byte)(d.Count >> 8));
                L.Add((byte)d.Count);
            }
            foreach (KeyValuePair<uint, SiteResInfo> kv in d)
                Put(L, kv.Value);
        }
        public static int Get(byte[] L, int b, out SortedList<uint, SiteResInfo> d)
        {
            SiteResInfo[] data = null;
            switch (L[b])
            {
                case 0:
                    b += 1;
                    break;
                case 1:
                    data = new SiteResInfo[L[b + 1]];
                    b += 2;
                    break;
                case 2:
                    data = new SiteResInfo[(L[b + 1] << 8) + L[b + 2]];
                    b += 3;
                    break;
                default:
                    data = new SiteResInfo[(L[b + 1] << 16) + (L[b + 2] << 8) + L[b + 3]];
                    b += 4;
                    break;
            }
            if (data != null)
            {
                d = new SortedList<uint, SiteResInfo>();
                for (int i = 0; i < data.Length; i++)
                {
                    b = Get(L, b, out data[i]);
                    d[data[i].ID] = data[i];
                }
            }
            else
                d = null;
            return b;
        }

        /// <summary>
        /// Module shells travel without their keys, and each shell's ID becomes its key again on
        /// read. A shell stored under a key different from its ID therefore comes back under its
        /// ID.
        /// </summary>
        public static void Put(List<byte> L, SortedList<uint, WebModShell> d)
        {
            if (d == null)
            {
                L.Add(0);
                return;
            }
            if (d.Count < 256)
            {
                L.Add(1);
                L.Add((byte)d.Count);
            }
            else if (d.Count < 65535)
            {
                L.Add(2);
                L.Add((byte)(d.Count >> 8));
                L.Add((byte)d.Count);
            }
            else
            {
                L.Add(3);
                L.Add((byte)(d.Count >> 16));
                L.Add((byte)(d.Count >> 8));
                L.Add((byte)d.Count);
            }
            foreach (KeyValuePair<uint, WebModShell> kv in d)
                Put(L, kv.Value);
        }
        public static int Get(byte[] L, int b, out SortedList<uint, WebModShell> d)
        {
            WebModShell[] data = null;
            switch (L[b])
            {
                case 0:
                    b += 1;
                    break;
                case 1:
                    data = new WebModShell[L[b + 1]];
                    b += 2;
                    break;
                case 2:
                    data = new WebModShell[(L[b + 1] << 8) + L[b + 2]];
                    b += 3;
                    break;
                default:
                    data = new WebModShell[(L[b + 1] << 16) + (L[b + 2] << 8) + L[b + 3]];
                    b += 4;
                    break;
            }
            if (data != null)
            {
                d = new SortedList<uint, WebModShell>();
                for (int i = 0; i < data.Length; i++)
                {
                    b = Get(L, b, out data[i]);
                    d[data[i].ID] = data[i];
                }
            }
            else
                d = null;
            return b;
        }
        
        /// <summary>
        /// Keys are not written; each member comes back keyed by UserName. Since a null UserName
        /// reads back as an empty string, such a member lands under the empty-string key.
        /// </summary>
        public static void Put(List<byte> L, Dictionary<string, WebMember> d)
        {
            if (d == null)
            {
                L.Add(0);
                return;
            }
            if (d.Count < 256)
            {
                L.Add(1);
                L.Add((byte)d.Count);
            }
            else if (d.Count < 65535)
            {
                L.Add(2);
                L.Add((byte)(d.Count >> 8));
                L.Add((byte)d.Count);
            }
            else
            {
                L.Add(3);
                L.Add((byte)(d.Count >> 16));
                L.Add((byte)(d.Count >> 8));
                L.Add((byte)d.Count);
            }
            foreach (KeyValuePair<string, WebMember> kv in d)
                Put(L, kv.Value);
        }
        /// <summary>
        /// Members are read in written order and added through the indexer, so duplicate user names
        /// keep the last member read.
        /// </summary>
        public static int Get(byte[] L, int b, out Dictionary<string, WebMember> d)
        {
            WebMember[] data = null;
            switch (L[b])
            {
                case 0:
                    b += 1;
                    break;
                case 1:
                    data = new WebMember[L[b + 1]];
                    b += 2;
                    break;
                case 2:
                    data = new WebMember[(L[b + 1] << 8) + L[b + 2]];
                    b += 3;
                    break;
                default:
                    data = new WebMember[(L[b + 1] << 16) + (L[b + 2] << 8) + L[b + 3]];
                    b += 4;
                    break;
            }
            if (data != null)
            {
                d = new Dictionary<string, WebMember>();
                for (int i = 0; i < data.Length; i++)
                {
                    b = Get(L, b, out data[i]);
                    d[data[i].UserName] = data[i];
                }
            }
            else
                d = null;
            return b;
        }
        
        /// <summary>
        /// Fixed order: ID, SiteID, UserName, then the four fields with Chinese names. Marker 1
        /// carries no version, so the reader must list the same seven fields identically.
        /// </summary>
        public static void Put(List<byte> L, WebMember d)
        {
            if (d == null)
            {
                L.Add(0);
                return;
            }
            L.Add(1);
            Put(L, d.ID);
            Put(L, d.SiteID);
            Put(L, d.UserName);
            Put(L, d.产品管理权限);
            Put(L, d.建站权限);
            Put(L, d.招聘管理权限);
            Put(L, d.资讯管理权限);
        }
        public static int Get(byte[] L, int b, out WebMember d)
        {
            if (L[b] == 0)
            {
                d = null;
                return b + 1;
            }
            d = new WebMember();
            b += 1;
            b = Get(L, b, out d.ID);
            b = Get(L, b, out d.SiteID);
            b = Get(L, b, out d.UserName);
            b = Get(L, b, out d.产品管理权限);
            b = Get(L, b, out d.建站权限);
            b = Get(L, b, out d.招聘管理权限);
            b = Get(L, b, out d.资讯管理权限);
            return b;
        }
        
        /// <summary>
        /// No null marker is written, because Size is a struct. Height goes first, then Width, four
        /// bytes each.
        /// </summary>
        public static void Put(List<byte> L, Size d)
        {
            Put(L, d.Height);
            Put(L, d.Width);
        }
        /// <summary>
        /// Height and Width are properties, which cannot be out arguments, so each value passes
        /// through a local int first.
        /// </summary>
        public static int Get(byte[] L, int b, out Size d)
        {
            d = new Size();
            int i;
            b = Get(L, b, out i);
            d.Height = i;
            b = Get(L, b, out i);
            d.Width = i;
            return b;
        }
        
        /// <summary>
        /// Marker 1, then Color, Img and Mode. With no version tag, the reader always expects all
        /// three.
        /// </summary>
        public static void Put(List<byte> L, BackgroundStyle d)
        {
            if (d == null)
            {
                L.Add(0);
                return;
            }
            L.Add(1);
            Put(L, d.Color);
            Put(L, d.Img);
            Put(L, d.Mode);
        }
        public static int Get(byte[] L, int b, out BackgroundStyle d)
        {
            if (L[b] == 0)
            {
                d = null;
                return b + 1;
            }
            d = new BackgroundStyle();
            b += 1;
            b = Get(L, b, out d.Color);
            b = Get(L, b, out d.Img);
            b = Get(L, b, out d.Mode);
            return b;
        }

        /// <summary>
        /// The full form ends with Pages after StartPage. Put4Client below writes the same prefix
        /// without Pages, and both use marker 1, so a reader cannot tell which form it was given.
        /// </summary>
        public static void Put(List<byte> L, WebSiteCopyInfo d)
        {
            if (d == null)
            {
                L.Add(0);
                return;
            }
            L.Add(1);
            Put(L, d.CloneSource);
            Put(L, d.CreateDt);
            Put(L, d.ID);
            Put(L, d.Name);
            Put(L, d.SiteID);
            Put(L, d.State);
            Put(L, d.StartPage);
            Put(L, d.Pages);
        }
        /// <summary>
        /// Reads the full form including Pages. It matches only bytes written by the full Put,
        /// since the marker does not distinguish the two forms.
        /// </summary>
        public static int Get(byte[] L, int b, out WebSiteCopyInfo d)
        {
            if (L[b] == 0)
            {
                d = null;
                return b + 1;
            }
            d = new WebSiteCopyInfo();
            b += 1;
            b = Get(L, b, out d.CloneSource);
            b = Get(L, b, out d.CreateDt);
            b = Get(L, b, out d.ID);
            b = Get(L, b, out d.Name);
            b = Get(L, b, out d.SiteID);
            b = Get(L, b, out d.State);
            b = Get(L, b, out d.StartPage);
            b = Get(L, b, out d.Pages);
            return b;
        }
        /// <summary>
        /// Identical to the full writer minus the final Pages field, so for the same object its
        /// output is an exact prefix of the full form.
        /// </summary>
        public static void Put4Client(List<byte> L, WebSiteCopyInfo d)
        {
            if (d == null)
            {
                L.Add(0);
                return;
            }
            L.Add(1);
            Put(L, d.CloneSource);
            Put(L, d.CreateDt);
            Put(L, d.ID);
            Put(L, d.Name);
            Put(L, d.SiteID);
            Put(L, d.State);
            Put(L, d.StartPage);
        }
        /// <summary>
        /// Reads the seven fields written by Put4Client and stops before Pages, leaving b at the
        /// next value in the stream.
        /// </summary>
        public static int Get4Client(byte[] L, int b, out WebSiteCopyInfo d)
        {
            if (L[b] == 0)
            {
                d = null;
                return b + 1;
            }
            d = new WebSiteCopyInfo();
            b += 1;
            b = Get(L, b, out d.CloneSource);
            b = Get(L, b, out d.CreateDt);
            b = Get(L, b, out d.ID);
            b = Get(L, b, out d.Name);
            b = Get(L, b, out d.SiteID);
            b = Get(L, b, out d.State);
            b = Get(L, b, out d.StartPage);
            return b;
        }

        /// <summary>
        /// Seventeen fields in fixed order behind marker 1, from BgSound to MetaTag. Eles and
        /// Setting go through whatever overloads their declared types select, so their nested
        /// content is written in place.
        /// </summary>
        public static void Put(List<byte> L, WebPage d)
        {
            if (d == null)
            {
                L.Add(0);
                return;
            }
            L.Add(1);
            Put(L, d.BgSound);
            Put(L, d.Eles);
            Put(L, d.ID);
            Put(L, d.Level);
            Put(L, d.MasterPageID);
            Put(L, d.Name);
            Put(L, d.Path);
            Put(L, d.Setting);
            Put(L, d.SiteCopyID);
            Put(L, d.SiteID);
            Put(L, d.State);
            Put(L, d.UpdateDt);
            Put(L, d.Title);
            Put(L, d.KeyWords);
            Put(L, d.Description);
            Put(L, d.QQOnLine);
            Put(L, d.MetaTag);
        }
        /// <summary>
        /// Every non-zero marker reads all seventeen fields. Everything Eles serialises to sits
        /// between BgSound and ID in the stream, so the page ends only after all its nested
        /// content.
        /// </summary>
        public static int Get(byte[] L, int b, out WebPage d)
        {
            if (L[b] == 0)
            {
                d = null;
                return b + 1;
            }
            d = new WebPage();
            b += 1;
            b = Get(L, b, out d.BgSound);
            b = Get(L, b, out d.Eles);
            b = Get(L, b, out d.ID);
            b = Get(L, b, out d.Level);
            b = Get(L, b, out d.MasterPageID);
            b = Get(L, b, out d.Name);
            b = Get(L, b, out d.Path);
            b = Get(L, b, out d.Setting);
            b = Get(L, b, out d.SiteCopyID);
            b = Get(L, b, out d.SiteID);
            b = Get(L, b, out d.State);
            b = Get(L, b, out d.UpdateDt);
            b = Get(L, b, out d.Title);
            b = Get(L, b, out d.KeyWords);
            b = Get(L, b, out d.Description);
            b = Get(L, b, out d.QQOnLine);
            b = Get(L, b, out d.MetaTag);
            return b;
        }

        /// <summary>
        /// Nine fields in fixed order, starting with Name and ResType. The order differs from the
        /// ImgInfo layout even for shared names such as CreateDt and Data, so the two readers are
        /// not interchangeable.
        /// </summary>
        public static void Put(List<byte> L, FileObj d)
        {
            if (d == null)
            {
                L.Add(0);
                return;
            }
            L.Add(1);
            Put(L, d.Name);
            Put(L, d.ResType);
            Put(L, d.CreateDt);
            Put(L, d.Data);
            Put(L, d.Ext);
            Put(L, d.ID);
            Put(L, d.Length);
            Put(L, d.Path);
            Put(L, d.SiteID);
        }
        public static int Get(byte[] L, int b, out FileObj d)
        {
            if (L[b] == 0)
            {
                d = null;
                return b + 1;
            }
            d = new FileObj();
            b += 1;
            b = Get(L, b, out d.Name);
            b = Get(L, b, out d.ResType);
            b = Get(L, b, out d.CreateDt);
            b = Get(L, b, out d.Data);
            b = Get(L, b, out d.Ext);
            b = Get(L, b, out d.ID);
            b = Get(L, b, out d.Length);
            b = Get(L, b, out d.Path);
            b = Get(L, b, out d.SiteID);
            return b;
        }

        /// <summary>
        /// Ten fields, with Height and Width separated by ID, Length, Path and SiteID. Only the
        /// call order ties bytes to fields.
        /// </summary>
        public static void Put(List<byte> L, ImgInfo d)
        {
            if (d == null)
            {
                L.Add(0);
                return;
            }
            L.Add(1);
            Put(L, d.Name);
            Put(L, d.CreateDt);
            Put(L, d.Data);
            Put(L, d.Ext);
            Put(L, d.Height);
            Put(L, d.ID);
            Put(L, d.Length);
            Put(L, d.Path);
            Put(L, d.SiteID);
            Put(L, d.Width);
        }
        public static int Get(byte[] L, int b, out ImgInfo d)
        {
            if (L[b] == 0)
            {
                d = null;
                return b + 1;
            }
            d = new ImgInfo();
            b += 1;
            b = Get(L, b, out d.Name);
            b = Get(L, b, out d.CreateDt);
            b = Get(L, b, out d.Data);
            b = Get(L, b, out d.Ext);
            b = Get(L, b, out d.Height);
            b = Get(L, b, out d.ID);
            b = Get(L, b, out d.Length);
            b = Get(L, b, out d.Path);
            b = Get(L, b, out d.SiteID);
            b = Get(L, b, out d.Width);
            return b;
        }

        /// <summary>
        /// FdIndex, Name and Values behind marker 1; the AggregationField[] overload above writes a
        /// sequence of these.
        /// </summary>
        public static void Put(List<byte> L, AggregationField d)
        {
            if (d == null)
            {
                L.Add(0);
                return;
            }
            L.Add(1);
            Put(L, d.FdIndex);
            Put(L, d.Name);
            Put(L, d.Values);
        }
        public static int Get(byte[] L, int b, out AggregationField d)
        {
            if (L[b] == 0)
            {
                d = null;
                return b + 1;
            }
            d = new AggregationField();
            b += 1;
            b = Get(L, b, out d.FdIndex);
            b = Get(L, b, out d.Name);
            b = Get(L, b, out d.Values);
            return b;
        }

        /// <summary>
        /// CrossId, Name and Values behind marker 1, with no version tag, so the reader always
        /// expects exactly these three.
        /// </summary>
        public static void Put(List<byte> L, ClassifyField d)
        {
            if (d == null)
            {
                L.Add(0);
                return;
            }
            L.Add(1);
            Put(L, d.CrossId);
            Put(L, d.Name);
            Put(L, d.Values);
        }
        public static int Get(byte[] L, int b, out ClassifyField d)
        {
            if (L[b] == 0)
            {
                d = null;
                return b + 1;
            }
            d = new ClassifyField();
            b += 1;
            b = Get(L, b, out d.CrossId);
            b = Get(L, b, out d.Name);
            b = Get(L, b, out d.Values);
            return b;
        }

        /// <summary>
        /// DbId, DbName and Values behind marker 1. The array form above uses this for each
        /// element.
        /// </summary>
        public static void Put(List<byte> L, DbWithClassiInfo d)
        {
            if (d == null)
            {
                L.Add(0);
                return;
            }
            L.Add(1);
            Put(L, d.DbId);
            Put(L, d.DbName);
            Put(L, d.Values);
        }
        public static int Get(byte[] L, int b, out DbWithClassiInfo d)
        {
            if (L[b] == 0)
            {
                d = null;
                return b + 1;
            }
            d = new DbWithClassiInfo();
            b += 1;
            b = Get(L, b, out d.DbId);
            b = Get(L, b, out d.DbName);
            b = Get(L, b, out d.Values);
            return b;
        }

        /// <summary>
        /// The smallest record here: marker 1, ID and Name.
        /// </summary>
        public static void Put(List<byte> L, IdName d)
        {
            if (d == null)
            {
                L.Add(0);
                return;
            }
            L.Add(1);
            Put(L, d.ID);
            Put(L, d.Name);
        }
        public static int Get(byte[] L, int b, out IdName d)
        {
            if (L[b] == 0)
            {
                d = null;
                return b + 1;
            }
            d = new IdName();
            b += 1;
            b = Get(L, b, out d.ID);
            b = Get(L, b, out d.Name);
            return b;
        }

        /// <summary>
        /// Eight fields with no version: ID and SiteID lead, and Content goes last.
        /// </summary>
        public static void Put(List<byte> L, TextPieceInfo d)
        {
            if (d == null)
            {
                L.Add(0);
                return;
            }
            L.Add(1);
            Put(L, d.ID);
            Put(L, d.SiteID);
            Put(L, d.CreateDt);
            Put(L, d.DataFormat);
            Put(L, d.Path);
            Put(L, d.Title);
            Put(L, d.Url);
            Put(L, d.Content);
        }
        public static int Get(byte[] L, int b, out TextPieceInfo d)
        {
            if (L[b] == 0)
            {
                d = null;
                return b + 1;
            }
            d = new TextPieceInfo();
            b += 1;
            b = Get(L, b, out d.ID);
            b = Get(L, b, out d.SiteID);
            b = Get(L, b, out d.CreateDt);
            b = Get(L, b, out d.DataFormat);
            b = Get(L, b, out d.Path);
            b = Get(L, b, out d.Title);
            b = Get(L, b, out d.Url);
            b = Get(L, b, out d.Content);
            return b;
        }

        /// <summary>
        /// Eight fields with CreateDt first, unlike most records here, and Ext and ResType last.
        /// </summary>
        public static void Put(List<byte> L, SiteResInfo d)
        {
            if (d == null)
            {
                L.Add(0);
                return;
            }
            L.Add(1);
            Put(L, d.CreateDt);
            Put(L, d.ID);
            Put(L, d.Len);
            Put(L, d.Path);
            Put(L, d.SiteID);
            Put(L, d.Title);
            Put(L, d.Ext);
            Put(L, d.ResType);
        }
        public static int Get(byte[] L, int b, out SiteResInfo d)
        {
            if (L[b] == 0)
            {
                d = null;
                return b + 1;
            }
            d = new SiteResInfo();
            b += 1;
            b = Get(L, b, out d.CreateDt);
            b = Get(L, b, out d.ID);
            b = Get(L, b, out d.Len);
            b = Get(L, b, out d.Path);
            b = Get(L, b, out d.SiteID);
            b = Get(L, b, out d.Title);
            b = Get(L, b, out d.Ext);
            b = Get(L, b, out d.ResType);
            return b;
        }

        /// <summary>
        /// Writes tag 8 instead of 1, because the non-zero marker doubles as a layout version. This
        /// writer always emits the full layout, ending with Padding and Align.
        /// </summary>
        public static void Put(List<byte> L, TextStyle d)
        {
            if (d == null)
            {
                L.Add(0);
                return;
            }
            L.Add(8);
            Put(L, d.Color);
            Put(L, d.FontFamily);
            Put(L, d.FontSize);
            Put(L, d.FontWeight);
            Put(L, d.Indent);
            Put(L, d.LineHeight);
            Put(L, d.Padding);
            Put(L, d.Align);
        }
        /// <summary>
        /// Reads the first six fields for any non-zero tag; Padding needs tag 7 or more, and Align
        /// needs tag 8 or more. A tag-6 style therefore stops after LineHeight, and its Padding and
        /// Align keep what a new TextStyle holds.
        /// </summary>
        public static int Get(byte[] L, int b, out TextStyle d)
        {
            if (L[b] == 0)
            {
                d = null;
                return b + 1;
            }
            d = new TextStyle();
            // The tag is saved before b advances, so the version checks below can still see it.
            byte v = L[b];
            b += 1;
            b = Get(L, b, out d.Color);
            b = Get(L, b, out d.FontFamily);
            b = Get(L, b, out d.FontSize);
            b = Get(L, b, out d.FontWeight);
            b = Get(L, b, out d.Indent);
            b = Get(L, b, out d.LineHeight);
            if (v >= 7)
            {
                b = Get(L, b, out d.Padding);
            }
            if (v >= 8)
            {
                b = Get(L, b, out d.Align);
            }
            return b;
        }
        
        /// <summary>
        /// Nine fields behind marker 1, with MasterPageID and Eles following UpdateDt. Nested
        /// content in Eles is written in place before the final field.
        /// </summary>
        public static void Put(List<byte> L, WebMasterPage d)
        {
            if (d == null)
            {
                L.Add(0);
                return;
            }
            L.Add(1);
            Put(L, d.ID);
            Put(L, d.Name);
            Put(L, d.Setting);
            Put(L, d.SiteID);
            Put(L, d.State);
            Put(L, d.UpdateDt);
            Put(L, d.MasterPageID);
            Put(L, d.Eles);
            Put(L, d.QQOnLine);
        }
        public static int Get(byte[] L, int b, out WebMasterPage d)
        {
            if (L[b] == 0)
            {
                d = null;
                return b + 1;
            }
            d = new WebMasterPage();
            b += 1;
            b = Get(L, b, out d.ID);
            b = Get(L, b, out d.Name);
            b = Get(L, b, out d.Setting);
            b = Get(L, b, out d.SiteID);
            b = Get(L, b, out d.State);
            b = Get(L, b, out d.UpdateDt);
            b = Get(L, b, out d.MasterPageID);
            b = Get(L, b, out d.Eles);
            b = Get(L, b, out d.QQOnLine);
            return b;
        }
        
        /// <summary>
        /// Title, then the list field. Both the writer and the reader take them in this order, with
        /// no version tag.
        /// </summary>
        public static void Put(List<byte> L, QQOnlineInfo d)
        {
            if (d == null)
            {
                L.Add(0);
                return;
            }
            L.Add(1);
            Put(L, d.Title);
            Put(L, d.QQList);
        }
        public static int Get(byte[] L, int b, out QQOnlineInfo d)
        {
            if (L[b] == 0)
            {
                d = null;
                return b + 1;
            }
            d = new QQOnlineInfo();
            b += 1;
            b = Get(L, b, out d.Title);
            b = Get(L, b, out d.QQList);
            return b;
        }
        
        /// <summary>
        /// Tag 4 is the layout version. Code, written third, is the value the skin-map reader uses
        /// as the key.
        /// </summary>
        public static void Put(List<byte> L, ModSkin d)
        {
            if (d == null)
            {
                L.Add(0);
                return;
            }
            L.Add(4);
            Put(L, d.TitleImage);
            Put(L, d.BorderStyle);
            Put(L, d.Code);
            Put(L, d.BorderImg);
        }
        /// <summary>
        /// Every non-zero tag reads TitleImage, BorderStyle and Code; BorderImg needs tag 4. A
        /// tag-3 skin therefore leaves BorderImg at its initial value.
        /// </summary>
        public static int Get(byte[] L, int b, out ModSkin d)
        {
            if (L[b] == 0)
            {
                d = null;
                return b + 1;
            }
            d = new ModSkin();
            byte v = L[b];
            b += 1;
            b = Get(L, b, out d.TitleImage);
            b = Get(L, b, out d.BorderStyle);
            b = Get(L, b, out d.Code);
            if (v >= 4)
            {
                b = Get(L, b, out d.BorderImg);
            }
            return b;
        }

        /// <summary>
        /// Twelve fields behind marker 1, with no version tag. Skin and Skins nest through their
        /// own overloads and carry their own markers.
        /// </summary>
        public static void Put(List<byte> L, WebModShell d)
        {
            if (d == null)
            {
                L.Add(0);
                return;
            }
            L.Add(1);
            Put(L, d.ID);
            Put(L, d.MoreFlag);
            Put(L, d.Skin);
            Put(L, d.Skins);
            Put(L, d.State);
            Put(L, d.TiAlign);
            Put(L, d.TiStyle);
            Put(L, d.HeadHeight);
            Put(L, d.RightWidth);
            Put(L, d.BorderType);
            Put(L, d.BorderBottomHeight);
            Put(L, d.BorderWidth);
        }
        public static int Get(byte[] L, int b, out WebModShell d)
        {
            if (L[b] == 0)
            {
                d = null;
                return b + 1;
            }
            d = new WebModShell();
            b += 1;
            b = Get(L, b, out d.ID);
            b = Get(L, b, out d.MoreFlag);
            b = Get(L, b, out d.Skin);
            b = Get(L, b, out d.Skins);
            b = Get(L, b, out d.State);
            b = Get(L, b, out d.TiAlign);
            b = Get(L, b, out d.TiStyle);
            b = Get(L, b, out d.HeadHeight);
            b = Get(L, b, out d.RightWidth);
            b = Get(L, b, out d.BorderType);
            b = Get(L, b, out d.BorderBottomHeight);
            b = Get(L, b, out d.BorderWidth);
            return b;
        }

        /// <summary>
        /// Tag 7 is the layout version. PageTextStyle and MstSetting nest objects that carry
        /// version tags of their own, so versions are checked per object, not per stream.
        /// </summary>
        public static void Put(List<byte> L, PageSetting d)
        {
            if (d == null)
            {
                L.Add(0);
                return;
            }
            L.Add(7);
            Put(L, d.A_hover);
            Put(L, d.A_link);
            Put(L, d.BackGround);
            Put(L, d.PageTextStyle);
            Put(L, d.Width);
            Put(L, d.Skin);
            Put(L, d.MstSetting);
        }
        /// <summary>
        /// The first six fields are read for any non-zero tag; MstSetting needs tag 7. Older data
        /// leaves MstSetting at what a new PageSetting holds.
        /// </summary>
        public static int Get(byte[] L, int b, out PageSetting d)
        {
            if (L[b] == 0)
            {
                d = null;
                return b + 1;
            }
            d = new PageSetting();
            byte v = L[b];
            b += 1;
            b = Get(L, b, out d.A_hover);
            b = Get(L, b, out d.A_link);
            b = Get(L, b, out d.BackGround);
            b = Get(L, b, out d.PageTextStyle);
            b = Get(L, b, out d.Width);
            b = Get(L, b, out d.Skin);
            if (v >= 7)
            {
                b = Get(L, b, out d.MstSetting);
            }
            return b;
        }
        
        /// <summary>
        /// Tag 8 is the layout version: detail, list and search page IDs with their places,
        /// PageCount, then Language last.
        /// </summary>
        public static void Put(List<byte> L, MasterSetting d)
        {
            if (d == null)
            {
                L.Add(0);
                return;
            }
            L.Add(8);
            Put(L, d.DetailMasterPageID);
            Put(L, d.DetailPlaceID);
            Put(L, d.ListMasterPageID);
            Put(L, d.ListPlaceID);
            Put(L, d.PageCount);
            Put(L, d.SearchMasterPageID);
            Put(L, d.SearchPlaceID);
            Put(L, d.Language);
        }
        /// <summary>
        /// Language is read only for tag 8 or more. Tag-7 data leaves it at its initial value.
        /// </summary>
        public static int Get(byte[] L, int b, out MasterSetting d)
        {
            if (L[b] == 0)
            {
                d = null;
                return b + 1;
            }
            d = new MasterSetting();
            byte v = L[b];
            b += 1;
            b = Get(L, b, out d.DetailMasterPageID);
            b = Get(L, b, out d.DetailPlaceID);
            b = Get(L, b, out d.ListMasterPageID);
            b = Get(L, b, out d.ListPlaceID);
            b = Get(L, b, out d.PageCount);
            b = Get(L, b, out d.SearchMasterPageID);
            b = Get(L, b, out d.SearchPlaceID);
            if (v >= 8)
            {
                b = Get(L, b, out d.Language);
            }
            return b;
        }
        
        /// <summary>
        /// Dispatches on d.Type to the writer for the matching DsType value. Each subclass writer
        /// puts its own marker and then Type as its first field, which is what lets the reader
        /// detect the subclass.
        /// </summary>
        public static void Put(List<byte> L, BaseDsCondition d)
        {
            if (d == null)
            {
                L.Add(0);
                return;
            }
            // The as-cast yields null when the object's runtime type does not match its Type. The
            // subclass writer then emits a single 0, which reads back as null.
            if (d.Type == (byte)DsType.网站数据)
            {
                Put(L, d as WebDsCondition);
                return;
            }
            if (d.Type == (byte)DsType.数据库浏览)
            {
                Put(L, d as DbExplorerCondition);
                return;
            }
            if (d.Type == (byte)DsType.公告)
            {
                Put(L, d as BillBoardCondition);
                return;
            }
            if (d.Type == (byte)DsType.热词)
            {
                Put(L, d as HotWordCondition);
                return;
            }
            if (d.Type == (byte)DsType.站内信息)
            {
                Put(L, d as SiteDataExplorerCondition);
                return;
            }
            // A Type matching none of the five DsType values is written as the null marker.
            L.Add(0);
        }
        /// <summary>
        /// Peeks at the byte after the subclass marker, where each subclass writer puts its Type.
        /// It then hands the unadvanced offset to that subclass reader, so the subclass reader
        /// consumes the marker itself and sees its own version tag.
        /// </summary>
        public static int Get(byte[] L, int b, out BaseDsCondition d)
        {
            if (L[b] == 0)
            {
                d = null;
                return b + 1;
            }
            // The null case is checked first, so a lone 0 at the end of the buffer is never
            // followed by a read of L[b + 1].
            byte t = L[b + 1];
            if (t == (byte)DsType.网站数据)
            {
                WebDsCondition w;
                b = Get(L, b, out w);
                d = w;
            }
            else if (t == (byte)DsType.数据库浏览)
            {
                DbExplorerCondition c;
                b = Get(L, b, out c);
                d = c;
            }
            else if (t == (byte)DsType.公告)
            {
                BillBoardCondition c;
                b = Get(L, b, out c);
                d = c;
            }
            else if (t == (byte)DsType.热词)
            {
                HotWordCondition c;
                b = Get(L, b, out c);
                d = c;
            }
            else if (t == (byte)DsType.站内信息)
            {
                SiteDataExplorerCondition c;
                b = Get(L, b, out c);
                d = c;
            }
            else
            {
                // An unrecognised type byte yields null and consumes only the marker byte.
                d = null;
                b += 1;
            }
            return b;
        }

        /// <summary>
        /// Marker 1, then Type, Db and RecordId. Type comes first so the base reader's peek finds
        /// it.
        /// </summary>
        public static void Put(List<byte> L, WebDsCondition d)
        {
            if (d == null)
            {
                L.Add(0);
                return;
            }
            L.Add(1);
            Put(L, d.Type);
            Put(L, d.Db);
            Put(L, d.RecordId);
        }
        public static int Get(byte[] L, int b, out WebDsCondition d)
        {
            if (L[b] == 0)
            {
                d = null;
                return b + 1;
            }
            d = new WebDsCondition();
            b += 1;
            b = Get(L, b, out d.Type);
            b = Get(L, b, out d.Db);
            b = Get(L, b, out d.RecordId);
            return b;
        }
        
        /// <summary>
        /// Always writes the newest layout under tag 100: the shared fields, a nested MstSetting,
        /// then DateFormat, PopRecords and HasThumb. FdIndex2 and Word2 are not part of this
        /// layout.
        /// </summary>
        public static void Put(List<byte> L, DbExplorerCondition d)
        {
            if (d == null)
            {
                L.Add(0);
                return;
            }
            L.Add(100);
            Put(L, d.Type);
            Put(L, d.Db);
            Put(L, d.FdIndex);
            Put(L, d.ListCount);
            Put(L, d.ShowDate);
            Put(L, d.TitleLen);
            Put(L, d.Word);
            Put(L, d.ExplorerType);
            Put(L, d.CrossID);
            Put(L, d.ClassId);
            Put(L, d.MstSetting);
            Put(L, d.DateFormat);
            Put(L, d.PopRecords);
            Put(L, d.HasThumb);
        }
        /// <summary>
        /// Two layout families share this reader. Tags 11 and 100 use the nested MasterSetting
        /// layout, and 100 adds the last three fields. Every other non-zero tag uses a flat layout
        /// in which the master-setting values sit inline among the condition's own fields.
        /// </summary>
        public static int Get(byte[] L, int b, out DbExplorerCondition d)
        {
            if (L[b] == 0)
            {
                d = null;
                return b + 1;
            }
            d = new DbExplorerCondition();
            byte v = L[b];
            b += 1;
            if (v == 11 || v == 100)
            {
                b = Get(L, b, out d.Type);
                b = Get(L, b, out d.Db);
                b = Get(L, b, out d.FdIndex);
                b = Get(L, b, out d.ListCount);
                b = Get(L, b, out d.ShowDate);
                b = Get(L, b, out d.TitleLen);
                b = Get(L, b, out d.Word);
                b = Get(L, b, out d.ExplorerType);
                b = Get(L, b, out d.CrossID);
                b = Get(L, b, out d.ClassId);
                b = Get(L, b, out d.MstSetting);
                if (v == 100)
                {
                    b = Get(L, b, out d.DateFormat);
                    b = Get(L, b, out d.PopRecords);
                    b = Get(L, b, out d.HasThumb);
                }
            }
            else
            {
                // The flat layout places ListMasterPageID, PageCount and ListPlaceID right after
                // ListCount. They are read into a fresh MasterSetting that is attached at the end;
                // Language is never read in this branch.
                MasterSetting mstSetting = new MasterSetting();
                b = Get(L, b, out d.Type);
                b = Get(L, b, out d.Db);
                b = Get(L, b, out d.FdIndex);
                b = Get(L, b, out d.ListCount);
                b = Get(L, b, out mstSetting.ListMasterPageID);
                b = Get(L, b, out mstSetting.PageCount);
                b = Get(L, b, out mstSetting.ListPlaceID);
                b = Get(L, b, out d.ShowDate);
                b = Get(L, b, out d.TitleLen);
                b = Get(L, b, out d.Word);
                b = Get(L, b, out d.ExplorerType);
                b = Get(L, b, out d.CrossID);
                b = Get(L, b, out d.ClassId);
                // Example: tag 17 reads the detail IDs, then FdIndex2 and Word2, and since 17 is
                // below 19 the search IDs are copied from the list IDs. Tag 14 reads neither, so
                // both detail and search IDs fall back to the list IDs.
                if (v >= 15)
                {
                    b = Get(L, b, out mstSetting.DetailMasterPageID);
                    b = Get(L, b, out mstSetting.DetailPlaceID);
                }
                else
                {
                    // Without stored detail IDs, detail pages reuse the list page and place, so in
                    // this branch the detail fields are always assigned.
                    mstSetting.DetailMasterPageID = mstSetting.ListMasterPageID;
                    mstSetting.DetailPlaceID = mstSetting.ListPlaceID;
                }
                if (v >= 17)
                {
                    b = Get(L, b, out d.FdIndex2);
                    b = Get(L, b, out d.Word2);
                }
                if (v >= 19)
                {
                    b = Get(L, b, out mstSetting.SearchMasterPageID);
                    b = Get(L, b, out mstSetting.SearchPlaceID);
                }
                else
                {
                    // Same fallback for search: the list page and place stand in when the tag is
                    // below 19.
                    mstSetting.SearchMasterPageID = mstSetting.ListMasterPageID;
                    mstSetting.SearchPlaceID = mstSetting.ListPlaceID;
                }
                d.MstSetting = mstSetting;
            }
            return b;
        }

        
        /// <summary>
        /// Tag 12 is the layout version. Unlike the database explorer condition, there is no
        /// FdIndex or Word in this layout.
        /// </summary>
        public static void Put(List<byte> L, BillBoardCondition d)
        {
            if (d == null)
            {
                L.Add(0);
                return;
            }
            L.Add(12);
            Put(L, d.Type);
            Put(L, d.Db);
            Put(L, d.ListCount);
            Put(L, d.ShowDate);
            Put(L, d.TitleLen);
            Put(L, d.ExplorerType);
            Put(L, d.CrossID);
            Put(L, d.ClassId);
            Put(L, d.MstSetting);
            Put(L, d.DateFormat);
            Put(L, d.PopRecords);
            Put(L, d.HasThumb);
        }
        /// <summary>
        /// Tags 9 and 12 select the nested layout; inside it, v &gt;= 12 can only mean 12, which
        /// adds DateFormat, PopRecords and HasThumb.
        /// </summary>
        public static int Get(byte[] L, int b, out BillBoardCondition d)
        {
            if (L[b] == 0)
            {
                d = null;
                return b + 1;
            }
            d = new BillBoardCondition();
            byte v = L[b];
            b += 1;
            if (v == 9 || v == 12)
            {
                b = Get(L, b, out d.Type);
                b = Get(L, b, out d.Db);
                b = Get(L, b, out d.ListCount);
                b = Get(L, b, out d.ShowDate);
                b = Get(L, b, out d.TitleLen);
                b = Get(L, b, out d.ExplorerType);
                b = Get(L, b, out d.CrossID);
                b = Get(L, b, out d.ClassId);
                b = Get(L, b, out d.MstSetting);
                if (v >= 12)
                {
                    b = Get(L, b, out d.DateFormat);
                    b = Get(L, b, out d.PopRecords);
                    b = Get(L, b, out d.HasThumb);
                }
            }
            else
            {
                // The flat layout always carries the detail IDs, and only the search IDs depend on
                // the tag, from 15 upward. Example: tag 10 copies ListMasterPageID and ListPlaceID
                // into the search slots.
                MasterSetting mstSetting = new MasterSetting();
                b = Get(L, b, out d.Type);
                b = Get(L, b, out d.Db);
                b = Get(L, b, out d.ListCount);
                b = Get(L, b, out mstSetting.ListMasterPageID);
                b = Get(L, b, out mstSetting.PageCount);
                b = Get(L, b, out mstSetting.ListPlaceID);
                b = Get(L, b, out d.ShowDate);
                b = Get(L, b, out d.TitleLen);
                b = Get(L, b, out d.ExplorerType);
                b = Get(L, b, out d.CrossID);
                b = Get(L, b, out d.ClassId);
                b = Get(L, b, out mstSetting.DetailMasterPageID);
                b = Get(L, b, out mstSetting.DetailPlaceID);
                if (v >= 15)
                {
                    b = Get(L, b, out mstSetting.SearchMasterPageID);
                    b = Get(L, b, out mstSetting.SearchPlaceID);
                }
                else
                {
                    mstSetting.SearchMasterPageID = mstSetting.ListMasterPageID;
                    mstSetting.SearchPlaceID = mstSetting.ListPlaceID;
                }
                d.MstSetting = mstSetting;
            }
            return b;
        }
        
        /// <summary>
        /// Marker 1 with no optional fields. The reader records the tag but reads the same five
        /// fields for every non-zero value.
        /// </summary>
        public static void Put(List<byte> L, HotWordCondition d)
        {
            if (d == null)
            {
                L.Add(0);
                return;
            }
            L.Add(1);
            Put(L, d.Type);
            Put(L, d.Db);
            Put(L, d.BaseUrl);
            Put(L, d.Charset);
            Put(L, d.ListCount);
        }
        public static int Get(byte[] L, int b, out HotWordCondition d)
        {
            if (L[b] == 0)
            {
                d = null;
                return b + 1;
            }
            d = new HotWordCondition();
            byte v = L[b];
            b += 1;
            b = Get(L, b, out d.Type);
            b = Get(L, b, out d.Db);
            b = Get(L, b, out d.BaseUrl);
            b = Get(L, b, out d.Charset);
            b = Get(L, b, out d.ListCount);
            return b;
        }
        
        /// <summary>
        /// Tag 10 is the layout version: the shared fields, Group, a nested MstSetting, then
        /// DateFormat, PopRecords and HasThumb.
        /// </summary>
        public static void Put(List<byte> L, SiteDataExplorerCondition d)
        {
            if (d == null)
            {
                L.Add(0);
                return;
            }
            L.Add(10);
            Put(L, d.Type);
            Put(L, d.Db);
            Put(L, d.ListCount);
            Put(L, d.ShowDate);
            Put(L, d.TitleLen);
            Put(L, d.Group);
            Put(L, d.MstSetting);
            Put(L, d.DateFormat);
            Put(L, d.PopRecords);
            Put(L, d.HasThumb);
        }
        /// <summary>
        /// Tags 7, 9 and 10 use the nested layout; 9 adds DateFormat and PopRecords, and 10 also
        /// adds HasThumb. Tag 8 is not in that set, so it is read as the flat layout.
        /// </summary>
        public static int Get(byte[] L, int b, out SiteDataExplorerCondition d)
        {
            if (L[b] == 0)
            {
                d = null;
                return b + 1;
            }
            d = new SiteDataExplorerCondition();
            byte v = L[b];
            b += 1;
            if (v == 7 || v == 9 || v == 10)
            {
                b = Get(L, b, out d.Type);
                b = Get(L, b, out d.Db);
                b = Get(L, b, out d.ListCount);
                b = Get(L, b, out d.ShowDate);
                b = Get(L, b, out d.TitleLen);
                b = Get(L, b, out d.Group);
                b = Get(L, b, out d.MstSetting);
                if (v >= 9)
                {
                    b = Get(L, b, out d.DateFormat);
                    b = Get(L, b, out d.PopRecords);
                }
                if (v >= 10)
                {
                    b = Get(L, b, out d.HasThumb);
                }
            }
            else
            {
                // Flat layout: Group sits between TitleLen and the detail IDs, and the search IDs
                // need tag 13 or more. Below that, for example at tag 8, they copy the list IDs.
                MasterSetting mstSetting = new MasterSetting();
                b = Get(L, b, out d.Type);
                b = Get(L, b, out d.Db);
                b = Get(L, b, out d.ListCount);
                b = Get(L, b, out mstSetting.ListMasterPageID);
                b = Get(L, b, out mstSetting.PageCount);
                b = Get(L, b, out mstSetting.ListPlaceID);
                b = Get(L, b, out d.ShowDate);
                b = Get(L, b, out d.TitleLen);
                b = Get(L, b, out d.Group);
                b = Get(L, b, out mstSetting.DetailMasterPageID);
                b = Get(L, b, out mstSetting.DetailPlaceID);
                if (v >= 13)
                {
                    b = Get(L, b, out mstSetting.SearchMasterPageID);
                    b = Get(L, b, out mstSetting.SearchPlaceID);
                }
                else
                {
                    mstSetting.SearchMasterPageID = mstSetting.ListMasterPageID;
                    mstSetting.SearchPlaceID = mstSetting.ListPlaceID;
                }
                d.MstSetting = mstSetting;
            }
            return b;
        }

        /// <summary>
        /// Dispatches on d.Type to the writer for the matching WebEleType. Every element writer
        /// puts Type first after its marker, so the reader can detect the concrete type before
        /// reading the element.
        /// </summary>
        public static void Put(List<byte> L, WebEle d)
        {
            if (d == null)
            {
                L.Add(0);
                return;
            }
            if (d.Type == (byte)WebEleType.ListPane)
            {
                Put(L, d as ListPane);
                return;
            }
            if (d.Type == (byte)WebEleType.SplitPane)
            {
                Put(L, d as SplitPane);
                return;
            }
            if (d.Type == (byte)WebEleType.TriSplitPane)
            {
                Put(L, d as TriSplitPane);
                return;
            }
            if (d.Type == (byte)WebEleType.WebMod)
            {
                Put(L, d as WebMod);
                return;
            }
            if (d.Type == (byte)WebEleType.WebPane)
            {
                Put(L, d as WebPane);
                return;
            }
            if (d.Type == (byte)WebEleType.TabPane)
            {
                Put(L, d as TabPane);
                return;
            }
            // An element whose Type matches none of the six kinds is written as the null marker.
            L.Add(0);
        }
        /// <summary>
        /// Same peek-ahead as the condition reader: L[b + 1] is the first byte of the Type field,
        /// and the chosen reader starts at the marker so it can check its own version.
        /// </summary>
        public static int Get(byte[] L, int b, out WebEle d)
        {
            if (L[b] == 0)
            {
                d = null;
                return b + 1;
            }
            byte t = L[b + 1];
            if (t == (byte)WebEleType.ListPane)
            {
                ListPane l;
                b = Get(L, b, out l);
                d = l;
            }
            else if (t == (byte)WebEleType.SplitPane)
            {
                SplitPane l;
                b = Get(L, b, out l);
                d = l;
            }
            else if (t == (byte)WebEleType.TriSplitPane)
            {
                TriSplitPane l;
                b = Get(L, b, out l);
                d = l;
            }
            else if (t == (byte)WebEleType.WebMod)
            {
                WebMod l;
                b = Get(L, b, out l);
                d = l;
            }
            else if (t == (byte)WebEleType.WebPane)
            {
                WebPane l;
                b = Get(L, b, out l);
                d = l;
            }
            else if (t == (byte)WebEleType.TabPane)
            {
                TabPane l;
                b = Get(L, b, out l);
                d = l;
            }
            else
            {
                // An unknown type yields null and consumes only the marker byte.
                d = null;
                b += 1;
            }
            return b;
        }
        
        /// <summary>
        /// Tag 21 is the layout version, followed by twenty-one fields from Type to NoUse. Fields
        /// that are objects, such as Condition and CustomStyle, carry their own markers inside this
        /// record.
        /// </summary>
        public static void Put(List<byte> L, WebMod d)
        {
            if (d == null)
            {
                L.Add(0);
                return;
            }
            L.Add(21);
            Put(L, d.Type);
            Put(L, d.Index);
            Put(L, d.ID);
            Put(L, d.Parent);
            Put(L, d.Width);
            Put(L, d.ModShellID);
            Put(L, d.ModCacheSpan);
            Put(L, d.Name);
            Put(L, d.Title);
            Put(L, d.DsProvider);
            Put(L, d.DataFormat);
            Put(L, d.Data);
            Put(L, d.Condition);
            Put(L, d.TiStyle);
            Put(L, d.BodyStyle);
            Put(L, d.ForceHeight);
            Put(L, d.BodyBackground);
            Put(L, d.Padding);
            Put(L, d.CustomStyle);
            Put(L, d.Skin);
            Put(L, d.NoUse);
        }
        /// <summary>
        /// The first seventeen fields, through BodyBackground, are read for any non-zero tag. The
        /// fields after them depend on the tag.
        /// </summary>
        public static int Get(byte[] L, int b, out WebMod d)
        {
            if (L[b] == 0)
            {
                d = null;
                return b + 1;
            }
            d = new WebMod();
            byte v = L[b];
            b += 1;
            b = Get(L, b, out d.Type);
            b = Get(L, b, out d.Index);
            b = Get(L, b, out d.ID);
            b = Get(L, b, out d.Parent);
            b = Get(L, b, out d.Width);
            b = Get(L, b, out d.ModShellID);
            b = Get(L, b, out d.ModCacheSpan);
            b = Get(L, b, out d.Name);
            b = Get(L, b, out d.Title);
            b = Get(L, b, out d.DsProvider);
            b = Get(L, b, out d.DataFormat);
            b = Get(L, b, out d.Data);
            b = Get(L, b, out d.Condition);
            b = Get(L, b, out d.TiStyle);
            b = Get(L, b, out d.BodyStyle);
            b = Get(L, b, out d.ForceHeight);
            b = Get(L, b, out d.BodyBackground);
            // Tags below 18 hold no Padding, so the reader assigns the fixed value 0x02020202
            // rather than leaving the new object's initial value.
            if (v >= 18)
            {
                b = Get(L, b, out d.Padding);
            }
            else
            {
                d.Padding = 0x02020202;
            }
            // CustomStyle and Skin need tag 20, and NoUse needs 21, which is the tag this writer
            // emits.
            if (v >= 20)
            {
                b = Get(L, b, out d.CustomStyle);
                b = Get(L, b, out d.Skin);
            }
            if (v >= 21)
            {
                b = Get(L, b, out d.NoUse);
            }
            return b;
        }

        /// <summary>
        /// Tag 15 is the layout version, followed by fifteen fields ending with the two Use flags.
        /// </summary>
        public static void Put(List<byte> L, WebModCustomStyle d)
        {
            if (d == null)
            {
                L.Add(0);
                return;
            }
            L.Add(15);
            Put(L, d.Border);
            Put(L, d.HeadImg);
            Put(L, d.HeadImgStyle);
            Put(L, d.MoreFlag);
            Put(L, d.A_link);
            Put(L, d.A_hover);
            Put(L, d.HeadHeight);
            Put(L, d.HeadRightWidth);
            Put(L, d.LinkOpenMode);
            Put(L, d.BorderType);
            Put(L, d.BorderImg);
            Put(L, d.BorderBottomHeight);
            Put(L, d.BorderWidth);
            Put(L, d.UseCustomHead);
            Put(L, d.UseCustomBorder);
        }
        /// <summary>
        /// Border, HeadImg, HeadImgStyle and MoreFlag are read for any non-zero tag. Each later
        /// group is guarded by the smallest tag that carries it.
        /// </summary>
        public static int Get(byte[] L, int b, out WebModCustomStyle d)
        {
            if (L[b] == 0)
            {
                d = null;
                return b + 1;
            }
            d = new WebModCustomStyle();
            byte v = L[b];
            b += 1;
            b = Get(L, b, out d.Border);
            b = Get(L, b, out d.HeadImg);
            b = Get(L, b, out d.HeadImgStyle);
            b = Get(L, b, out d.MoreFlag);
            // A_link and A_hover need tag 6, HeadHeight and HeadRightWidth need 8, LinkOpenMode
            // needs 9, and the four border fields need 13.
            if (v >= 6)
            {
                b = Get(L, b, out d.A_link);
                b = Get(L, b, out d.A_hover);
            }
            if (v >= 8)
            {
                b = Get(L, b, out d.HeadHeight);
                b = Get(L, b, out d.HeadRightWidth);
            }
            if (v >= 9)
            {
                b = Get(L, b, out d.LinkOpenMode);
            }
            if (v >= 13)
            {
                b = Get(L, b, out d.BorderType);
                b = Get(L, b, out d.BorderImg);
                b = Get(L, b, out d.BorderBottomHeight);
                b = Get(L, b, out d.BorderWidth);
            }
            // From tag 15 on, both Use flags are stored; older data derives them below from what
            // was read.
            if (v >= 15)
            {
                b = Get(L, b, out d.UseCustomHead);
                b = Get(L, b, out d.UseCustomBorder);
            }
            else
            {
                // Derivation for tags below 15. A non-empty HeadImg sets UseCustomHead, and the
                // border flag then follows BorderImg when BorderType is 1, otherwise Border.
                // Without a HeadImg, only Border is consulted. Flags are only ever set true, so a
                // failed check leaves the initial value. Below tag 13, BorderType and BorderImg
                // were not read and hold their initial values.
                if (d.HeadImg != null && d.HeadImg.Length > 0)
                {
                    d.UseCustomHead = true;
                    if (d.BorderType == 1)
                    {
                        if (d.BorderImg != null && d.BorderImg.Length > 0)
                            d.UseCustomBorder = true;
                    }
                    else if (d.Border != null && d.Border.Length > 0)
                        d.UseCustomBorder = true;
                }
                else
                {
                    if (d.Border != null && d.Border.Length > 0)
                        d.UseCustomBorder = true;
                }
            }
            return b;
        }
        
        /// <summary>
        /// Tag 16 is the layout version. Eles sits in the middle of the record, so the pane's
        /// nested elements are written before Background and the fields after it.
        /// </summary>
        public static void Put(List<byte> L, WebPane d)
        {
            if (d == null)
            {
                L.Add(0);
                return;
            }
            L.Add(16);
            Put(L, d.Type);
            Put(L, d.Index);
            Put(L, d.ID);
            Put(L, d.Parent);
            Put(L, d.Width);
            Put(L, d.ModShellID);
            Put(L, d.DefaultWidth);
            Put(L, d.Eles);
            Put(L, d.Background);
            Put(L, d.Name);
            Put(L, d.Title);
            Put(L, d.TiStyle);
            Put(L, d.Skin);
            Put(L, d.Url);
            Put(L, d.Padding);
            Put(L, d.CustomStyle);
        }
        /// <summary>
        /// Background needs tag 9, Name needs 10, and Title through CustomStyle need 16. Fields
        /// missing from older data keep what a new WebPane holds.
        /// </summary>
        public static int Get(byte[] L, int b, out WebPane d)
        {
            if (L[b] == 0)
            {
                d = null;
                return b + 1;
            }
            d = new WebPane();
            int v = L[b];
            b += 1;
            b = Get(L, b, out d.Type);
            b = Get(L, b, out d.Index);
            b = Get(L, b, out d.ID);
            b = Get(L, b, out d.Parent);
            b = Get(L, b, out d.Width);
            b = Get(L, b, out d.ModShellID);
            b = Get(L, b, out d.DefaultWidth);
            b = Get(L, b, out d.Eles);
            if (v >= 9)
            {
                b = Get(L, b, out d.Background);
            }
            if (v >= 10)
            {
                b = Get(L, b, out d.Name);
            }
            if (v >= 16)
            {
                b = Get(L, b, out d.Title);
                b = Get(L, b, out d.TiStyle);
                b = Get(L, b, out d.Skin);
                b = Get(L, b, out d.Url);
                b = Get(L, b, out d.Padding);
                b = Get(L, b, out d.CustomStyle);
            }
            return b;
        }

        /// <summary>
        /// Tag 18 is the layout version, followed by eighteen fields. Panes comes eighth, so the
        /// tab contents are written before the tab-strip settings.
        /// </summary>
        public static void Put(List<byte> L, TabPane d)
        {
            if (d == null)
            {
                L.Add(0);
                return;
            }
            L.Add(18);
            Put(L, d.Type);
            Put(L, d.Index);
            Put(L, d.ID);
            Put(L, d.Parent);
            Put(L, d.Width);
            Put(L, d.ModShellID);
            Put(L, d.BorderColor);
            Put(L, d.Panes);
            Put(L, d.ClickChange);
            Put(L, d.TabBackGround);
            Put(L, d.TabSelectedBackGround);
            Put(L, d.TabWidth);
            Put(L, d.TabStart);
            Put(L, d.TabHeight);
            Put(L, d.CardTextStyle);
            Put(L, d.CardBackGround);
            Put(L, d.HideCardBorder);
            Put(L, d.SelectedTabTextColor);
        }
        /// <summary>
        /// TabStart needs tag 13, TabHeight and CardTextStyle need 15, and the last three fields
        /// need 18. Example: a tag-15 pane reads through CardTextStyle and leaves CardBackGround,
        /// HideCardBorder and SelectedTabTextColor at their initial values.
        /// </summary>
        public static int Get(byte[] L, int b, out TabPane d)
        {
            if (L[b] == 0)
            {
                d = null;
                return b + 1;
            }
            d = new TabPane();
            int v = L[b];
            b += 1;
            b = Get(L, b, out d.Type);
            b = Get(L, b, out d.Index);
            b = Get(L, b, out d.ID);
            b = Get(L, b, out d.Parent);
            b = Get(L, b, out d.Width);
            b = Get(L, b, out d.ModShellID);
            b = Get(L, b, out d.BorderColor);
            b = Get(L, b, out d.Panes);
            b = Get(L, b, out d.ClickChange);
            b = Get(L, b, out d.TabBackGround);
            b = Get(L, b, out d.TabSelectedBackGround);
            b = Get(L, b, out d.TabWidth);
            if (v >= 13)
            {
                b = Get(L, b, out d.TabStart);
            }
            if (v >= 15)
            {
                b = Get(L, b, out d.TabHeight);
                b = Get(L, b, out d.CardTextStyle);
            }
            if (v >= 18)
            {
                b = Get(L, b, out d.CardBackGround);
                b = Get(L, b, out d.HideCardBorder);
                b = Get(L, b, out d.SelectedTabTextColor);
            }
            return b;
        }

        /// <summary>
        /// Marker 1 with no version: the six fields shared by every element kind, then WithVSplit
        /// and Panes.
        /// </summary>
        public static void Put(List<byte> L, ListPane d)
        {
            if (d == null)
            {
                L.Add(0);
                return;
            }
            L.Add(1);
            Put(L, d.Type);
            Put(L, d.Index);
            Put(L, d.ID);
            Put(L, d.Parent);
            Put(L, d.Width);
            Put(L, d.ModShellID);
            Put(L, d.WithVSplit);
            Put(L, d.Panes);
        }
        public static int Get(byte[] L, int b, out ListPane d)
        {
            if (L[b] == 0)
            {
                d = null;
                return b + 1;
            }
            d = new ListPane();
            b += 1;
            b = Get(L, b, out d.Type);
            b = Get(L, b, out d.Index);
            b = Get(L, b, out d.ID);
            b = Get(L, b, out d.Parent);
            b = Get(L, b, out d.Width);
            b = Get(L, b, out d.ModShellID);
            b = Get(L, b, out d.WithVSplit);
            b = Get(L, b, out d.Panes);
            return b;
        }

        /// <summary>
        /// Marker 1 with no version: the shared element fields, then FixPane, FreePane and
        /// DockLeft, in that order.
        /// </summary>
        public static void Put(List<byte> L, SplitPane d)
        {
            if (d == null)
            {
                L.Add(0);
                return;
            }
            L.Add(1);
            Put(L, d.Type);
            Put(L, d.Index);
            Put(L, d.ID);
            Put(L, d.Parent);
            Put(L, d.Width);
            Put(L, d.ModShellID);
            Put(L, d.FixPane);
            Put(L, d.FreePane);
            Put(L, d.DockLeft);
        }
        public static int Get(byte[] L, int b, out SplitPane d)
        {
            if (L[b] == 0)
            {
                d = null;
                return b + 1;
            }
            d = new SplitPane();
            b += 1;
            b = Get(L, b, out d.Type);
            b = Get(L, b, out d.Index);
            b = Get(L, b, out d.ID);
            b = Get(L, b, out d.Parent);
            b = Get(L, b, out d.Width);
            b = Get(L, b, out d.ModShellID);
            b = Get(L, b, out d.FixPane);
            b = Get(L, b, out d.FreePane);
            b = Get(L, b, out d.DockLeft);
            return b;
        }

        /// <summary>
        /// Marker 1 with no version: the shared element fields, then LeftPane, FreePane and
        /// RightPane, so the three parts are written left, middle, right.
        /// </summary>
        public static void Put(List<byte> L, TriSplitPane d)
        {
            if (d == null)
            {
                L.Add(0);
                return;
            }
            L.Add(1);
            Put(L, d.Type);
            Put(L, d.Index);
            Put(L, d.ID);
            Put(L, d.Parent);
            Put(L, d.Width);
            Put(L, d.ModShellID);
            Put(L, d.LeftPane);
            Put(L, d.FreePane);
            Put(L, d.RightPane);
        }
        public static int Get(byte[] L, int b, out TriSplitPane d)
        {
            if (L[b] == 0)
            {
                d = null;
                return b + 1;
            }
            d = new TriSplitPane();
            b += 1;
            b = Get(L, b, out d.Type);
            b = Get(L, b, out d.Index);
            b = Get(L, b, out d.ID);
            b = Get(L, b, out d.Parent);
            b = Get(L, b, out d.Width);
            b = Get(L, b, out d.ModShellID);
            b = Get(L, b, out d.LeftPane);
            b = Get(L, b, out d.FreePane);
            b = Get(L, b, out d.RightPane);
            return b;
        }

        /// <summary>
        /// Elements go through the WebEle dispatcher, so each element's concrete type is restored
        /// on read. An element of unknown type is written as a lone 0 and returns as a null slot.
        /// </summary>
        public static void Put(List<byte> L, List<WebEle> d)
        {
            if (d == null)
            {
                L.Add(0);
                return;
            }
            if (d.Count < 256)
            {
                L.Add(1);
                L.Add((byte)d.Count);
            }
            else if (d.Count < 65535)
            {
                L.Add(2);
                L.Add((byte)(d.Count >> 8));
                L.Add((byte)d.Count);
            }
            else
            {
                L.Add(3);
                L.Add((byte)(d.Count >> 16));
                L.Add((byte)(d.Count >> 8));
                L.Add((byte)d.Count);
            }
            for (int i = 0; i < d.Count; i++)
                Put(L, d[i]);
        }
        /// <summary>
        /// The list is built from the filled array, so its order matches the written order, null
        /// slots included.
        /// </summary>
        public static int Get(byte[] L, int b, out List<WebEle> d)
        {
            WebEle[] data = null;
            switch (L[b])
            {
                case 0:
                    b += 1;
                    break;
                case 1:
                    data = new WebEle[L[b + 1]];
                    b += 2;
                    break;
                case 2:
                    data = new WebEle[(L[b + 1] << 8) + L[b + 2]];
                    b += 3;
                    break;
                default:
                    data = new WebEle[(L[b + 1] << 16) + (L[b + 2] << 8) + L[b + 3]];
                    b += 4;
                    break;
            }
            if (data != null)
            {
                for (int i = 0; i < data.Length; i++)
                    b = Get(L, b, out data[i]);
                d = new List<WebEle>(data);
            }
            else
                d = null;
            return b;
        }

        /// <summary>
        /// Elements use the WebPane writer directly, with no type dispatch, so every element is
        /// read back as a WebPane.
        /// </summary>
        public static void Put(List<byte> L, List<WebPane> d)
        {
            if (d == null)
            {
                L.Add(0);
                return;
            }
            if (d.Count < 256)
            {
                L.Add(1);
                L.Add((byte)d.Count);
            }
            else if (d.Count < 65535)
            {
                L.Add(2);
                L.Add((byte)(d.Count >> 8));
                L.Add((byte)d.Count);
            }
            else
            {
                L.Add(3);
                L.Add((byte)(d.Count >> 16));
                L.Add((byte)(d.Count >> 8));
                L.Add((byte)d.Count);
            }
            for (int i = 0; i < d.Count; i++)
                Put(L, d[i]);
        }
        /// <summary>
        /// Reads count WebPane values through the WebPane reader, which checks each element's own
        /// version tag.
        /// </summary>
        public static int Get(byte[] L, int b, out List<WebPane> d)
        {
            WebPane[] data = null;
            switch (L[b])
            {
                case 0:
                    b += 1;
                    break;
                case 1:
                    data = new WebPane[L[b + 1]];
                    b += 2;
                    break;
                case 2:
                    data = new WebPane[(L[b + 1] << 8) + L[b + 2]];
                    b += 3;
                    break;
                default:
                    data = new WebPane[(L[b + 1] << 16) + (L[b + 2] << 8) + L[b + 3]];
                    b += 4;
                    break;
            }
            if (data != null)
            {
                for (int i = 0; i < data.Length; i++)
                    b = Get(L, b, out data[i]);
                d = new List<WebPane>(data);
            }
            else
                d = null;
            return b;
        }

        /// <summary>
        /// Twelve fields behind marker 1, with no version tag: ten fields with Chinese names, then
        /// SiteID, then one more Chinese-named field.
        /// </summary>
        public static void Put(List<byte> L, WebSiteOwner d)
        {
            if (d == null)
            {
                L.Add(0);
                return;
            }
            L.Add(1);
            Put(L, d._电子邮件);
            Put(L, d._联系电话);
            Put(L, d._企业简介);
            Put(L, d._企业名称);
            Put(L, d._网站备案编号);
            Put(L, d._营业执照代码);
            Put(L, d._责任人);
            Put(L, d._责任人身份证号);
            Put(L, d._主营业务);
            Put(L, d._组织机构代码);
            Put(L, d.SiteID);
            Put(L, d._申请顶级域名绑定);
        }
        /// <summary>
        /// Reads the twelve fields in the writer's order; SiteID is eleventh, not first as in most
        /// records here.
        /// </summary>
        public static int Get(byte[] L, int b, out WebSiteOwner d)
        {
            if (L[b] == 0)
            {
                d = null;
                return b + 1;
            }
            d = new WebSiteOwner();
            b += 1;
            b = Get(L, b, out d._电子邮件);
            b = Get(L, b, out d._联系电话);
            b = Get(L, b, out d._企业简介);
            b = Get(L, b, out d._企业名称);
            b = Get(L, b, out d._网站备案编号);
            b = Get(L, b, out d._营业执照代码);
            b = Get(L, b, out d._责任人);
            b = Get(L, b, out d._责任人身份证号);
            b = Get(L, b, out d._主营业务);
            b = Get(L, b, out d._组织机构代码);
            b = Get(L, b, out d.SiteID);
            b = Get(L, b, out d._申请顶级域名绑定);
            return b;
        }
        
        /// <summary>
        /// Thirteen fields behind marker 1, from Authoritys to Skin, including Languge as the field
        /// is named.
        /// </summary>
        public static void Put(List<byte> L, WebSiteBaseInfo d)
        {
            if (d == null)
            {
                L.Add(0);
                return;
            }
            L.Add(1);
            Put(L, d.Authoritys);
            Put(L, d.Charset);
            Put(L, d.SiteID);
            Put(L, d.Languge);
            Put(L, d.Title);
            Put(L, d.Phone);
            Put(L, d.Email);
            Put(L, d.Address);
            Put(L, d.PostCode);
            Put(L, d.IM);
            Put(L, d.Copyright);
            Put(L, d.Classify);
            Put(L, d.Skin);
        }
        public static int Get(byte[] L, int b, out WebSiteBaseInfo d)
        {
            if (L[b] == 0)
            {
                d = null;
                return b + 1;
            }
            d = new WebSiteBaseInfo();
            b += 1;
            b = Get(L, b, out d.Authoritys);
            b = Get(L, b, out d.Charset);
            b = Get(L, b, out d.SiteID);
            b = Get(L, b, out d.Languge);
            b = Get(L, b, out d.Title);
            b = Get(L, b, out d.Phone);
            b = Get(L, b, out d.Email);
            b = Get(L, b, out d.Address);
            b = Get(L, b, out d.PostCode);
            b = Get(L, b, out d.IM);
            b = Get(L, b, out d.Copyright);
            b = Get(L, b, out d.Classify);
            b = Get(L, b, out d.Skin);
            return b;
        }

        /// <summary>
        /// ID, LastModifyDt and Title behind marker 1.
        /// </summary>
        public static void Put(List<byte> L, CRecord4Web d)
        {
            if (d == null)
            {
                L.Add(0);
                return;
            }
            L.Add(1);
            Put(L, d.ID);
            Put(L, d.LastModifyDt);
            Put(L, d.Title);
        }
        public static int Get(byte[] L, int b, out CRecord4Web d)
        {
            if (L[b] == 0)
            {
                d = null;
                return b + 1;
            }
            d = new CRecord4Web();
            b += 1;
            b = Get(L, b, out d.ID);
            b = Get(L, b, out d.LastModifyDt);
            b = Get(L, b, out d.Title);
            return b;
        }
        
        /// <summary>
        /// Array framing as above, with each CRecord4Web behind its own marker, so a null element
        /// costs one byte.
        /// </summary>
        public static void Put(List<byte> L, CRecord4Web[] d)
        {
            if (d == null)
            {
                L.Add(0);
                return;
            }
            if (d.Length < 256)
            {
                L.Add(1);
                L.Add((byte)d.Length);
            }
            else if (d.Length < 65535)
            {
                L.Add(2);
                L.Add((byte)(d.Length >> 8));
                L.Add((byte)d.Length);
            }
            else
            {
                L.Add(3);
                L.Add((byte)(d.Length >> 16));
                L.Add((byte)(d.Length >> 8));
                L.Add((byte)d.Length);
            }
            foreach (CRecord4Web o in d)
                Put(L, o);
        }
        public static int Get(byte[] L, int b, out CRecord4Web[] d)
        {
            switch (L[b])
            {
                case 0:
                    d = null;
                    return b + 1;
                case 1:
                    d = new CRecord4Web[L[b + 1]];
                    b += 2;
                    break;
                case 2:
                    d = new CRecord4Web[(L[b + 1] << 8) + L[b + 2]];
                    b += 3;
                    break;
                default:
                    d = new CRecord4Web[(L[b + 1] << 16) + (L[b + 2] << 8) + L[b + 3]];
                    b += 4;
                    break;
            }
            for (int i = 0; i < d.Length; i++)
                b = Get(L, b, out d[i]);
            return b;
        }

        /// <summary>
        /// RecordList, Start and Total behind marker 1; RecordList nests its own array framing.
        /// </summary>
        public static void Put(List<byte> L, CRecord4WebPage d)
        {
            if (d == null)
            {
                L.Add(0);
                return;
            }
            L.Add(1);
            Put(L, d.RecordList);
            Put(L, d.Start);
            Put(L, d.Total);
        }
        public static int Get(byte[] L, int b, out CRecord4WebPage d)
        {
            if (L[b] == 0)
            {
                d = null;
                return b + 1;
            }
            d = new CRecord4WebPage();
            b += 1;
            b = Get(L, b, out d.RecordList);
            b = Get(L, b, out d.Start);
            b = Get(L, b, out d.Total);
            return b;
        }

        /// <summary>
        /// Six fields behind marker 1, with Fields in the middle, so the field definitions are
        /// written in place between DbName and ID.
        /// </summary>
        public static void Put(List<byte> L, CDbDefine d)
        {
            if (d == null)
            {
                L.Add(0);
                return;
            }
            L.Add(1);
            Put(L, d.ClossID);
            Put(L, d.DbModelID);
            Put(L, d.DbName);
            Put(L, d.Fields);
            Put(L, d.ID);
            Put(L, d.TitleFdIndex);
        }
        public static int Get(byte[] L, int b, out CDbDefine d)
        {
            if (L[b] == 0)
            {
                d = null;
                return b + 1;
            }
            d = new CDbDefine();
            b += 1;
            b = Get(L, b, out d.ClossID);
            b = Get(L, b, out d.DbModelID);
            b = Get(L, b, out d.DbName);
            b = Get(L, b, out d.Fields);
            b = Get(L, b, out d.ID);
            b = Get(L, b, out d.TitleFdIndex);
            return b;
        }

        /// <summary>
        /// Nine field-definition settings behind marker 1, starting with AggList and ending with
        /// ValidType.
        /// </summary>
        public static void Put(List<byte> L, CFdDefine d)
        {
            if (d == null)
            {
                L.Add(0);
                return;
            }
            L.Add(1);
            Put(L, d.AggList);
            Put(L, d.AutoSet);
            Put(L, d.IndexMode);
            Put(L, d.InputType);
            Put(L, d.Name);
            Put(L, d.NotNull);
            Put(L, d.Spliter);
            Put(L, d.State);
            Put(L, d.ValidType);
        }
        public static int Get(byte[] L, int b, out CFdDefine d)
        {
            if (L[b] == 0)
            {
                d = null;
                return b + 1;
            }
            d = new CFdDefine();
            b += 1;
            b = Get(L, b, out d.AggList);
            b = Get(L, b, out d.AutoSet);
            b = Get(L, b, out d.IndexMode);
            b = Get(L, b, out d.InputType);
            b = Get(L, b, out d.Name);
            b = Get(L, b, out d.NotNull);
            b = Get(L, b, out d.Spliter);
            b = Get(L, b, out d.State);
            b = Get(L, b, out d.ValidType);
            return b;
        }
        
        /// <summary>
        /// Array of field definitions; each element carries its own marker and nine fields.
        /// </summary>
        public static void Put(List<byte> L, CFdDefine[] d)
        {
            if (d == null)
            {
                L.Add(0);
                return;
            }
            if (d.Length < 256)
            {
                L.Add(1);
                L.Add((byte)d.Length);
            }
            else if (d.Length < 65535)
            {
                L.Add(2);
                L.Add((byte)(d.Length >> 8));
                L.Add((byte)d.Length);
            }
            else
            {
                L.Add(3);
                L.Add((byte)(d.Length >> 16));
                L.Add((byte)(d.Length >> 8));
                L.Add((byte)d.Length);
            }
            foreach (CFdDefine o in d)
                Put(L, o);
        }
        public static int Get(byte[] L, int b, out CFdDefine[] d)
        {
            switch (L[b])
            {
                case 0:
                    d = null;
                    return b + 1;
                case 1:
                    d = new CFdDefine[L[b + 1]];
                    b += 2;
                    break;
                case 2:
                    d = new CFdDefine[(L[b + 1] << 8) + L[b + 2]];
                    b += 3;
                    break;
                default:
                    d = new CFdDefine[(L[b + 1] << 16) + (L[b + 2] << 8) + L[b + 3]];
                    b += 4;
                    break;
            }
            for (int i = 0; i < d.Length; i++)
                b = Get(L, b, out d[i]);
            return b;
        }

        /// <summary>
        /// Same three-field shape as CRecord4WebPage (RecordList, Start, Total), but the list goes
        /// through whatever overload its own type selects.
        /// </summary>
        public static void Put(List<byte> L, CRecordPage d)
        {
            if (d == null)
            {
                L.Add(0);
                return;
            }
            L.Add(1);
            Put(L, d.RecordList);
            Put(L, d.Start);
            Put(L, d.Total);
        }
        public static int Get(byte[] L, int b, out CRecordPage d)
        {
            if (L[b] == 0)
            {
                d = null;
                return b + 1;
            }
            d = new CRecordPage();
            b += 1;
            b = Get(L, b, out d.RecordList);
            b = Get(L, b, out d.Start);
            b = Get(L, b, out d.Total);
            return b;
        }

        /// <summary>
        /// Fourteen fields behind marker 1, from DbID to UpdateDt, with no version tag.
        /// </summary>
        public static void Put(List<byte> L, CRecord d)
        {
            if (d == null)
            {
                L.Add(0);
                return;
            }
            L.Add(1);
            Put(L, d.DbID);
            Put(L, d.Feature0);
            Put(L, d.Feature1);
            Put(L, d.Feature2);
            Put(L, d.Files);
            Put(L, d.Group);
            Put(L, d.ID);
            Put(L, d.Level);
            Put(L, d.Meta);
            Put(L, d.Source);
            Put(L, d.State);
            Put(L, d.Thumb);
            Put(L, d.TitleFdIndex);
            Put(L, d.UpdateDt);
        }
        public static int Get(byte[] L, int b, out CRecord d)
        {
            if (L[b] == 0)
            {
                d = null;
                return b + 1;
            }
            d = new CRecord();
            b += 1;
            b = Get(L, b, out d.DbID);
            b = Get(L, b, out d.Feature0);
            b = Get(L, b, out d.Feature1);
            b = Get(L, b, out d.Feature2);
            b = Get(L, b, out d.Files);
            b = Get(L, b, out d.Group);
            b = Get(L, b, out d.ID);
            b = Get(L, b, out d.Level);
            b = Get(L, b, out d.Meta);
            b = Get(L, b, out d.Source);
            b = Get(L, b, out d.State);
            b = Get(L, b, out d.Thumb);
            b = Get(L, b, out d.TitleFdIndex);
            b = Get(L, b, out d.UpdateDt);
            return b;
        }
        
        /// <summary>
        /// Array framing with one marker per CRecord, followed by that record's fourteen fields.
        /// </summary>
        public static void Put(List<byte> L, CRecord[] d)
        {
            if (d == null)
            {
                L.Add(0);
                return;
            }
            if (d.Length < 256)
            {
                L.Add(1);
                L.Add((byte)d.Length);
            }
            else if (d.Length < 65535)
            {
                L.Add(2);
                L.Add((byte)(d.Length >> 8));
                L.Add((byte)d.Length);
            }
            else
            {
                L.Add(3);
                L.Add((byte)(d.Length >> 16));
                L.Add((byte)(d.Length >> 8));
                L.Add((byte)d.Length);
            }
            foreach (CRecord o in d)
                Put(L, o);
        }
        public static int Get(byte[] L, int b, out CRecord[] d)
        {
            switch (L[b])
            {
                case 0:
                    d = null;
                    return b + 1;
                case 1:
                    d = new CRecord[L[b + 1]];
                    b += 2;
                    break;
                case 2:
                    d = new CRecord[(L[b + 1] << 8) + L[b + 2]];
                    b += 3;
                    break;
                default:
                    d = new CRecord[(L[b + 1] << 16) + (L[b + 2] << 8) + L[b + 3]];
                    b += 4;
                    break;
            }
            for (int i = 0; i < d.Length; i++)
                b = Get(L, b, out d[i]);
            return b;
        }
        
        /// <summary>
        /// There is no null check on d. When ID, Code and DbIndex are all 0, the ID is written as a
        /// lone 0; otherwise marker 1 is followed by Code, DbIndex and ID.
        /// </summary>
        public static void Put(List<byte> L, CObjID d)
        {
            if (d.ID == 0 && d.Code == 0 && d.DbIndex == 0)
            {
                L.Add(0);
                return;
            }
            L.Add(1);
            Put(L, d.Code);
            Put(L, d.DbIndex);
            Put(L, d.ID);
        }
        /// <summary>
        /// A 0 marker returns new CObjID() rather than null. Otherwise Code and DbIndex are read as
        /// one byte each and ID as four bytes.
        /// </summary>
        public static int Get(byte[] L, int b, out CObjID d)
        {
            if (L[b] == 0)
            {
                d = new CObjID();
                return b + 1;
            }
            b += 1;
            byte c;
            b = Get(L, b, out c);
            byte db;
            b = Get(L, b, out db);
            uint id;
            b = Get(L, b, out id);
            // The constructor takes (id, db, c), the reverse of the stream order Code, DbIndex,
            // ID.
            d = new CObjID(id, db, c);
            return b;
        }
        
        /// <summary>
        /// Array of IDs; each all-zero element shrinks to a single 0 byte, and the reader returns
        /// it as new CObjID().
        /// </summary>
        public static void Put(List<byte> L, CObjID[] d)
        {
            if (d == null)
            {
                L.Add(0);
                return;
            }
            if (d.Length < 256)
            {
                L.Add(1);
                L.Add((byte)d.Length);
            }
            else if (d.Length < 65535)
            {
                L.Add(2);
                L.Add((byte)(d.Length >> 8));
                L.Add((byte)d.Length);
            }
            else
            {
                L.Add(3);
                L.Add((byte)(d.Length >> 16));
                L.Add((byte)(d.Length >> 8));
                L.Add((byte)d.Length);
            }
            foreach (CObjID o in d)
                Put(L, o);
        }
        public static int Get(byte[] L, int b, out CObjID[] d)
        {
            switch (L[b])
            {
                case 0:
                    d = null;
                    return b + 1;
                case 1:
                    d = new CObjID[L[b + 1]];
                    b += 2;
                    break;
                case 2:
                    d = new CObjID[(L[b + 1] << 8) + L[b + 2]];
                    b += 3;
                    break;
                default:
                    d = new CObjID[(L[b + 1] << 16) + (L[b + 2] << 8) + L[b + 3]];
                    b += 4;
                    break;
            }
            for (int i = 0; i < d.Length; i++)
                b = Get(L, b, out d[i]);
            return b;
        }

        /// <summary>
        /// Hits, ID and Name behind marker 1; Hits leads here, unlike the plain IdName layout.
        /// </summary>
        public static void Put(List<byte> L, IdNameHits d)
        {
            if (d == null)
            {
                L.Add(0);
                return;
            }
            L.Add(1);
            Put(L, d.Hits);
            Put(L, d.ID);
            Put(L, d.Name);
        }
        public static int Get(byte[] L, int b, out IdNameHits d)
        {
            if (L[b] == 0)
            {
                d = null;
                return b + 1;
            }
            d = new IdNameHits();
            b += 1;
            b = Get(L, b, out d.Hits);
            b = Get(L, b, out d.ID);
            b = Get(L, b, out d.Name);
            return b;
        }
        
        /// <summary>
        /// Array framing with one marker per IdNameHits element.
        /// </summary>
        public static void Put(List<byte> L, IdNameHits[] d)
        {
            if (d == null)
            {
                L.Add(0);
                return;
            }
            if (d.Length < 256)
            {
                L.Add(1);
                L.Add((byte)d.Length);
            }
            else if (d.Length < 65535)
            {
                L.Add(2);
                L.Add((byte)(d.Length >> 8));
                L.Add((byte)d.Length);
            }
            else
            {
                L.Add(3);
                L.Add((byte)(d.Length >> 16));
                L.Add((byte)(d.Length >> 8));
                L.Add((byte)d.Length);
            }
            foreach (IdNameHits o in d)
                Put(L, o);
        }
        public static int Get(byte[] L, int b, out IdNameHits[] d)
        {
            switch (L[b])
            {
                case 0:
                    d = null;
                    return b + 1;
                case 1:
                    d = new IdNameHits[L[b + 1]];
                    b += 2;
                    break;
                case 2:
                    d = new IdNameHits[(L[b + 1] << 8) + L[b + 2]];
                    b += 3;
                    break;
                default:
                    d = new IdNameHits[(L[b + 1] << 16) + (L[b + 2] << 8) + L[b + 3]];
                    b += 4;
                    break;
            }
            for (int i = 0; i < d.Length; i++)
                b = Get(L, b, out d[i]);
            return b;
        }

        /// <summary>
        /// Count, DbId and Word behind marker 1.
        /// </summary>
        public static void Put(List<byte> L, UserQuery d)
        {
            if (d == null)
            {
                L.Add(0);
                return;
            }
            L.Add(1);
            Put(L, d.Count);
            Put(L, d.DbId);
            Put(L, d.Word);
        }
        public static int Get(byte[] L, int b, out UserQuery d)
        {
            if (L[b] == 0)
            {
                d = null;
                return b + 1;
            }
            d = new UserQuery();
            b += 1;
            b = Get(L, b, out d.Count);
            b = Get(L, b, out d.DbId);
            b = Get(L, b, out d.Word);
            return b;
        }
        
        /// <summary>
        /// Start, Count, DbID, Key and FdIndex behind marker 1, in that order.
        /// </summary>
        public static void Put(List<byte> L, NextPageQuery d)
        {
            if (d == null)
            {
                L.Add(0);
                return;
            }
            L.Add(1);
            Put(L, d.Start);
            Put(L, d.Count);
            Put(L, d.DbID);
            Put(L, d.Key);
            Put(L, d.FdIndex);
        }
        public static int Get(byte[] L, int b, out NextPageQuery d)
        {
            if (L[b] == 0)
            {
                d = null;
                return b + 1;
            }
            d = new NextPageQuery();
            b += 1;
            b = Get(L, b, out d.Start);
            b = Get(L, b, out d.Count);
            b = Get(L, b, out d.DbID);
            b = Get(L, b, out d.Key);
            b = Get(L, b, out d.FdIndex);
            return b;
        }
        
        /// <summary>
        /// Eleven fields behind marker 1, from DbID to UpdateDt, with no version tag.
        /// </summary>
        public static void Put(List<byte> L, CRecordReview d)
        {
            if (d == null)
            {
                L.Add(0);
                return;
            }
            L.Add(1);
            Put(L, d.DbID);
            Put(L, d.DbName);
            Put(L, d.Files);
            Put(L, d.Group);
            Put(L, d.ID);
            Put(L, d.Level);
            Put(L, d.Meta);
            Put(L, d.Source);
            Put(L, d.Thumb);
            Put(L, d.Title);
            Put(L, d.UpdateDt);
        }
        public static int Get(byte[] L, int b, out CRecordReview d)
        {
            if (L[b] == 0)
            {
                d = null;
                return b + 1;
            }
            d = new CRecordReview();
            b += 1;
            b = Get(L, b, out d.DbID);
            b = Get(L, b, out d.DbName);
            b = Get(L, b, out d.Files);
            b = Get(L, b, out d.Group);
            b = Get(L, b, out d.ID);
            b = Get(L, b, out d.Level);
            b = Get(L, b, out d.Meta);
            b = Get(L, b, out d.Source);
            b = Get(L, b, out d.Thumb);
            b = Get(L, b, out d.Title);
            b = Get(L, b, out d.UpdateDt);
            return b;
        }
        
        /// <summary>
        /// Array framing with one marker per CRecordReview, each followed by its eleven fields.
        /// </summary>
        public static void Put(List<byte> L, CRecordReview[] d)
        {
            if (d == null)
            {
                L.Add(0);
                return;
            }
            if (d.Length < 256)
            {
                L.Add(1);
                L.Add((byte)d.Length);
            }
            else if (d.Length < 65535)
            {
                L.Add(2);
                L.Add((byte)(d.Length >> 8));
                L.Add((byte)d.Length);
            }
            else
            {
                L.Add(3);
                L.Add((byte)(d.Length >> 16));
                L.Add((byte)(d.Length >> 8));
                L.Add((byte)d.Length);
            }
            foreach (CRecordReview o in d)
                Put(L, o);
        }
        public static int Get(byte[] L, int b, out CRecordReview[] d)
        {
            switch (L[b])
            {
                case 0:
                    d = null;
                    return b + 1;
                case 1:
                    d = new CRecordReview[L[b + 1]];
                    b += 2;
                    break;
                case 2:
                    d = new CRecordReview[(L[b + 1] << 8) + L[b + 2]];
                    b += 3;
                    break;
                default:
                    d = new CRecordReview[(L[b + 1] << 16) + (L[b + 2] << 8) + L[b + 3]];
                    b += 4;
                    break;
            }
            for (int i = 0; i < d.Length; i++)
                b = Get(L, b, out d[i]);
            return b;
        }

        /// <summary>
        /// FdIndex, then Value, behind marker 1.
        /// </summary>
        public static void Put(List<byte> L, CFdReview d)
        {
            if (d == null)
            {
                L.Add(0);
                return;
            }
            L.Add(1);
            Put(L, d.FdIndex);
            Put(L, d.Value);
        }
        public static int Get(byte[] L, int b, out CFdReview d)
        {
            if (L[b] == 0)
            {
                d = null;
                return b + 1;
            }
            d = new CFdReview();
            b += 1;
            b = Get(L, b, out d.FdIndex);
            b = Get(L, b, out d.Value);
            return b;
        }
        
        /// <summary>
        /// Array framing with one marker per CFdReview.
        /// </summary>
        public static void Put(List<byte> L, CFdReview[] d)
        {
            if (d == null)
            {
                L.Add(0);
                return;
            }
            if (d.Length < 256)
            {
                L.Add(1);
                L.Add((byte)d.Length);
            }
            else if (d.Length < 65535)
            {
                L.Add(2);
                L.Add((byte)(d.Length >> 8));
                L.Add((byte)d.Length);
            }
            else
            {
                L.Add(3);
                L.Add((byte)(d.Length >> 16));
                L.Add((byte)(d.Length >> 8));
                L.Add((byte)d.Length);
            }
            foreach (CFdReview o in d)
                Put(L, o);
        }
        public static int Get(byte[] L, int b, out CFdReview[] d)
        {
            switch (L[b])
            {
                case 0:
                    d = null;
                    return b + 1;
                case 1:
                    d = new CFdReview[L[b + 1]];
                    b += 2;
                    break;
                case 2:
                    d = new CFdReview[(L[b + 1] << 8) + L[b + 2]];
                    b += 3;
                    break;
                default:
                    d = new CFdReview[(L[b + 1] << 16) + (L[b + 2] << 8) + L[b + 3]];
                    b += 4;
                    break;
            }
            for (int i = 0; i < d.Length; i++)
                b = Get(L, b, out d[i]);
            return b;
        }

        /// <summary>
        /// Eight fields behind marker 1, starting with CreateDt. Data sits second, so any payload
        /// comes before Ext and the size fields.
        /// </summary>
        public static void Put(List<byte> L, CImage d)
        {
            if (d == null)
            {
                L.Add(0);
                return;
            }
            L.Add(1);
            Put(L, d.CreateDt);
            Put(L, d.Data);
            Put(L, d.Ext);
            Put(L, d.Height);
            Put(L, d.ID);
            Put(L, d.Length);
            Put(L, d.MetaID);
            Put(L, d.Width);
        }
        public static int Get(byte[] L, int b, out CImage d)
        {
            if (L[b] == 0)
            {
                d = null;
                return b + 1;
            }
            d = new CImage();
            b += 1;
            b = Get(L, b, out d.CreateDt);
            b = Get(L, b, out d.Data);
            b = Get(L, b, out d.Ext);
            b = Get(L, b, out d.Height);
            b = Get(L, b, out d.ID);
            b = Get(L, b, out d.Length);
            b = Get(L, b, out d.MetaID);
            b = Get(L, b, out d.Width);
            return b;
        }

        /// <summary>
        /// CreateDt, then Data, behind marker 1.
        /// </summary>
        public static void Put(List<byte> L, CThumb d)
        {
            if (d == null)
            {
                L.Add(0);
                return;
            }
            L.Add(1);
            Put(L, d.CreateDt);
            Put(L, d.Data);
        }
        public static int Get(byte[] L, int b, out CThumb d)
        {
            if (L[b] == 0)
            {
                d = null;
                return b + 1;
            }
            d = new CThumb();
            b += 1;
            b = Get(L, b, out d.CreateDt);
            b = Get(L, b, out d.Data);
            return b;
        }

        /// <summary>
        /// Seven fields behind marker 1, with ExtCode directly after Ext.
        /// </summary>
        public static void Put(List<byte> L, CObject d)
        {
            if (d == null)
            {
                L.Add(0);
                return;
            }
            L.Add(1);
            Put(L, d.CreateDt);
            Put(L, d.Data);
            Put(L, d.Ext);
            Put(L, d.ExtCode);
            Put(L, d.ID);
            Put(L, d.Length);
            Put(L, d.MetaID);
        }
        public static int Get(byte[] L, int b, out CObject d)
        {
            if (L[b] == 0)
            {
                d = null;
                return b + 1;
            }
            d = new CObject();
            b += 1;
            b = Get(L, b, out d.CreateDt);
            b = Get(L, b, out d.Data);
            b = Get(L, b, out d.Ext);
            b = Get(L, b, out d.ExtCode);
            b = Get(L, b, out d.ID);
            b = Get(L, b, out d.Length);
            b = Get(L, b, out d.MetaID);
            return b;
        }
        
        /// <summary>
        /// Array framing with one marker per CObject.
        /// </summary>
        public static void Put(List<byte> L, CObject[] d)
        {
            if (d == null)
            {
                L.Add(0);
                return;
            }
            if (d.Length < 256)
            {
                L.Add(1);
                L.Add((byte)d.Length);
            }
            else if (d.Length < 65535)
            {
                L.Add(2);
                L.Add((byte)(d.Length >> 8));
                L.Add((byte)d.Length);
            }
            else
            {
                L.Add(3);
                L.Add((byte)(d.Length >> 16));
                L.Add((byte)(d.Length >> 8));
                L.Add((byte)d.Length);
            }
            foreach (CObject o in d)
                Put(L, o);
        }
        public static int Get(byte[] L, int b, out CObject[] d)
        {
            switch (L[b])
            {
                case 0:
                    d = null;
                    return b + 1;
                case 1:
                    d = new CObject[L[b + 1]];
                    b += 2;
                    break;
                case 2:
                    d = new CObject[(L[b + 1] << 8) + L[b + 2]];
                    b += 3;
                    break;
                default:
                    d = new CObject[(L[b + 1] << 16) + (L[b + 2] << 8) + L[b + 3]];
                    b += 4;
                    break;
            }
            for (int i = 0; i < d.Length; i++)
                b = Get(L, b, out d[i]);
            return b;
        }

        /// <summary>
        /// Info, Outlines, Result, Start and Total behind marker 1, with Info and Result split
        /// around the outline list.
        /// </summary>
        public static void Put(List<byte> L, WebSiteOutlinePage d)
        {
            if (d == null)
            {
                L.Add(0);
                return;
            }
            L.Add(1);
            Put(L, d.Info);
            Put(L, d.Outlines);
            Put(L, d.Result);
            Put(L, d.Start);
            Put(L, d.Total);
        }
        public static int Get(byte[] L, int b, out WebSiteOutlinePage d)
        {
            if (L[b] == 0)
            {
                d = null;
                return b + 1;
            }
            d = new WebSiteOutlinePage();
            b += 1;
            b = Get(L, b, out d.Info);
            b = Get(L, b, out d.Outlines);
            b = Get(L, b, out d.Result);
            b = Get(L, b, out d.Start);
            b = Get(L, b, out d.Total);
            return b;
        }
        
        /// <summary>
        /// Nineteen fields behind marker 1, starting with four Chinese-named fields and ending with
        /// Result, Info and SubSites.
        /// </summary>
        public static void Put(List<byte> L, WebSiteOutline d)
        {
            if (d == null)
            {
                L.Add(0);
                return;
            }
            L.Add(1);
            Put(L, d._电子邮件);
            Put(L, d._联系电话);
            Put(L, d._网站备案编号);
            Put(L, d._责任人);
            Put(L, d.Authoritys);
            Put(L, d.ConsumeAmount);
            Put(L, d.ID);
            Put(L, d.LastLoginDt);
            Put(L, d.Level);
            Put(L, d.LimitDt);
            Put(L, d.Name);
            Put(L, d.ParentID);
            Put(L, d.Rid);
            Put(L, d.Title);
            Put(L, d.TotalAmount);
            Put(L, d.Path);
            Put(L, d.Result);
            Put(L, d.Info);
            Put(L, d.SubSites);
        }
        public static int Get(byte[] L, int b, out WebSiteOutline d)
        {
            if (L[b] == 0)
            {
                d = null;
                return b + 1;
            }
            d = new WebSiteOutline();
            b += 1;
            b = Get(L, b, out d._电子邮件);
            b = Get(L, b, out d._联系电话);
            b = Get(L, b, out d._网站备案编号);
            b = Get(L, b, out d._责任人);
            b = Get(L, b, out d.Authoritys);
            b = Get(L, b, out d.ConsumeAmount);
            b = Get(L, b, out d.ID);
            b = Get(L, b, out d.LastLoginDt);
            b = Get(L, b, out d.Level);
            b = Get(L, b, out d.LimitDt);
            b = Get(L, b, out d.Name);
            b = Get(L, b, out d.ParentID);
            b = Get(L, b, out d.Rid);
            b = Get(L, b, out d.Title);
            b = Get(L, b, out d.TotalAmount);
            b = Get(L, b, out d.Path);
            b = Get(L, b, out d.Result);
            b = Get(L, b, out d.Info);
            b = Get(L, b, out d.SubSites);
            return b;
        }
        
        /// <summary>
        /// Array framing with one marker per WebSiteOutline.
        /// </summary>
        public static void Put(List<byte> L, WebSiteOutline[] d)
        {
            if (d == null)
            {
                L.Add(0);
                return;
            }
            if (d.Length < 256)
            {
                L.Add(1);
                L.Add((byte)d.Length);
            }
            else if (d.Length < 65535)
            {
                L.Add(2);
                L.Add((byte)(d.Length >> 8));
                L.Add((byte)d.Length);
            }
            else
            {
                L.Add(3);
                L.Add((byte)(d.Length >> 16));
                L.Add((byte)(d.Length >> 8));
                L.Add((byte)d.Length);
            }
            foreach (WebSiteOutline o in d)
                Put(L, o);
        }
        /// <summary>
        /// Reads the header, then each outline through the WebSiteOutline reader, including all of
        /// its nested fields, before the next one starts.
        /// </summary>
        public static int Get(byte[] L, int b, out WebSiteOutline[] d)
        {
            switch (L[b])
            {
                case 0:
                    d = null;
                    return b + 1;
                case 1:
                    d = new WebSiteOutline[L[b + 1]];
                    b += 2;
                    break;
                case 2:
                    d = new WebSiteOutline[(L[b + 1] << 8) + L[b + 2]];
                    b += 3;
                    break;
                default:
                    d = new WebSiteOutline[(L[b + 1] << 16) + (L[b + 2] << 8) + L[b + 3]];
                    b += 4;
                    break;
            }
            for (int i = 0; i < d.Length; i++)
                b = Get(L, b, out d[i]);
            return b;
        }
        
        /// <summary>
        /// ID, Level, Name, ParentID, Title and Path behind marker 1.
        /// </summary>
        public static void Put(List<byte> L, WebSiteNameInfo d)
        {
            if (d == null)
            {
                L.Add(0);
                return;
            }
            L.Add(1);
            Put(L, d.ID);
            Put(L, d.Level);
            Put(L, d.Name);
            Put(L, d.ParentID);
            Put(L, d.Title);
            Put(L, d.Path);
        }
        public static int Get(byte[] L, int b, out WebSiteNameInfo d)
        {
            if (L[b] == 0)
            {
                d = null;
                return b + 1;
            }
            d = new WebSiteNameInfo();
            b += 1;
            b = Get(L, b, out d.ID);
            b = Get(L, b, out d.Level);
            b = Get(L, b, out d.Name);
            b = Get(L, b, out d.ParentID);
            b = Get(L, b, out d.Title);
            b = Get(L, b, out d.Path);
            return b;
        }
        
        /// <summary>
        /// Array framing with one marker per WebSiteNameInfo.
        /// </summary>
        public static void Put(List<byte> L, WebSiteNameInfo[] d)
        {
            if (d == null)
            {
                L.Add(0);
                return;
            }
            if (d.Length < 256)
            {
                L.Add(1);
                L.Add((byte)d.Length);
            }
            else if (d.Length < 65535)
            {
                L.Add(2);
                L.Add((byte)(d.Length >> 8));
                L.Add((byte)d.Length);
            }
            else
            {
                L.Add(3);
                L.Add((byte)(d.Length >> 16));
                L.Add((byte)(d.Length >> 8));
                L.Add((byte)d.Length);
            }
            foreach (WebSiteNameInfo o in d)
                Put(L, o);
        }
        public static int Get(byte[] L, int b, out WebSiteNameInfo[] d)
        {
            switch (L[b])
            {
                case 0:
                    d = null;
                    return b + 1;
                case 1:
                    d = new WebSiteNameInfo[L[b + 1]];
                    b += 2;
                    break;
                case 2:
                    d = new WebSiteNameInfo[(L[b + 1] << 8) + L[b + 2]];
                    b += 3;
                    break;
                default:
                    d = new WebSiteNameInfo[(L[b + 1] << 16) + (L[b + 2] << 8) + L[b + 3]];
                    b += 4;
                    break;
            }
            for (int i = 0; i < d.Length; i++)
                b = Get(L, b, out d[i]);
            return b;
        }
        
        /// <summary>
        /// Eleven fields behind marker 1, from ID to UserID, with Price, Quantity and RefPrice in
        /// the middle.
        /// </summary>
        public static void Put(List<byte> L, SaleRecord d)
        {
            if (d == null)
            {
                L.Add(0);
                return;
            }
            L.Add(1);
            Put(L, d.ID);
            Put(L, d.IP);
            Put(L, d.Item);
            Put(L, d.Memo);
            Put(L, d.Price);
            Put(L, d.Quantity);
            Put(L, d.RefPrice);
            Put(L, d.SiteID);
            Put(L, d.TransCode);
            Put(L, d.TransDt);
            Put(L, d.UserID);
        }
        public static int Get(byte[] L, int b, out SaleRecord d)
        {
            if (L[b] == 0)
            {
                d = null;
                return b + 1;
            }
            d = new SaleRecord();
            b += 1;
            b = Get(L, b, out d.ID);
            b = Get(L, b, out d.IP);
            b = Get(L, b, out d.Item);
            b = Get(L, b, out d.Memo);
            b = Get(L, b, out d.Price);
            b = Get(L, b, out d.Quantity);
            b = Get(L, b, out d.RefPrice);
            b = Get(L, b, out d.SiteID);
            b = Get(L, b, out d.TransCode);
            b = Get(L, b, out d.TransDt);
            b = Get(L, b, out d.UserID);
            return b;
        }
        
        /// <summary>
        /// Eleven fields behind marker 1. Amount, SaleID and PayType follow Memo, and TargetSite
        /// follows SiteID.
        /// </summary>
        public static void Put(List<byte> L, PayRecord d)
        {
            if (d == null)
            {
                L.Add(0);
                return;
            }
            L.Add(1);
            Put(L, d.ID);
            Put(L, d.IP);
            Put(L, d.Memo);
            Put(L, d.Amount);
            Put(L, d.SaleID);
            Put(L, d.PayType);
            Put(L, d.SiteID);
            Put(L, d.TargetSite);
            Put(L, d.TransCode);
            Put(L, d.TransDt);
            Put(L, d.UserID);
        }
        public static int Get(byte[] L, int b, out PayRecord d)
        {
            if (L[b] == 0)
            {
                d = null;
                return b + 1;
            }
            d = new PayRecord();
            b += 1;
            b = Get(L, b, out d.ID);
            b = Get(L, b, out d.IP);
            b = Get(L, b, out d.Memo);
            b = Get(L, b, out d.Amount);
            b = Get(L, b, out d.SaleID);
            b = Get(L, b, out d.PayType);
            b = Get(L, b, out d.SiteID);
            b = Get(L, b, out d.TargetSite);
            b = Get(L, b, out d.TransCode);
            b = Get(L, b, out d.TransDt);
            b = Get(L, b, out d.UserID);
            return b;
        }
        
        /// <summary>
        /// Array framing with one marker per SaleRecord.
        /// </summary>
        public static void Put(List<byte> L, SaleRecord[] d)
        {
            if (d == null)
            {
                L.Add(0);
                return;
            }
            if (d.Length < 256)
            {
                L.Add(1);
                L.Add((byte)d.Length);
            }
            else if (d.Length < 65535)
            {
                L.Add(2);
                L.Add((byte)(d.Length >> 8));
                L.Add((byte)d.Length);
            }
            else
            {
                L.Add(3);
                L.Add((byte)(d.Length >> 16));
                L.Add((byte)(d.Length >> 8));
                L.Add((byte)d.Length);
            }
            foreach (SaleRecord o in d)
                Put(L, o);
        }
        public static int Get(byte[] L, int b, out SaleRecord[] d)
        {
            switch (L[b])
            {
                case 0:
                    d = null;
                    return b + 1;
                case 1:
                    d = new SaleRecord[L[b + 1]];
                    b += 2;
                    break;
                case 2:
                    d = new SaleRecord[(L[b + 1] << 8) + L[b + 2]];
                    b += 3;
                    break;
                default:
                    d = new SaleRecord[(L[b + 1] << 16) + (L[b + 2] << 8) + L[b + 3]];
                    b += 4;
                    break;
            }
            for (int i = 0; i < d.Length; i++)
                b = Get(L, b, out d[i]);
            return b;
        }
        
        /// <summary>
        /// Array framing with one marker per PayRecord.
        /// </summary>
        public static void Put(List<byte> L, PayRecord[] d)
        {
            if (d == null)
            {
                L.Add(0);
                return;
            }
            if (d.Length < 256)
            {
                L.Add(1);
                L.Add((byte)d.Length);
            }
            else if (d.Length < 65535)
            {
                L.Add(2);
                L.Add((byte)(d.Length >> 8));
                L.Add((byte)d.Length);
            }
            else
            {
                L.Add(3);
                L.Add((byte)(d.Length >> 16));
                L.Add((byte)(d.Length >> 8));
                L.Add((byte)d.Length);
            }
            foreach (PayRecord o in d)
                Put(L, o);
        }
        public static int Get(byte[] L, int b, out PayRecord[] d)
        {
            switch (L[b])
            {
                case 0:
                    d = null;
                    return b + 1;
                case 1:
                    d = new PayRecord[L[b + 1]];
                    b += 2;
                    break;
                case 2:
                    d = new PayRecord[(L[b + 1] << 8) + L[b + 2]];
                    b += 3;
                    break;
                default:
                    d = new PayRecord[(L[b + 1] << 16) + (L[b + 2] << 8) + L[b + 3]];
                    b += 4;
                    break;
            }
            for (int i = 0; i < d.Length; i++)
                b = Get(L, b, out d[i]);
            return b;
        }
        
        /// <summary>
        /// Info, Records, Result, Start and Total behind marker 1.
        /// </summary>
        public static void Put(List<byte> L, PayRecordPage d)
        {
            if (d == null)
            {
                L.Add(0);
                return;
            }
            L.Add(1);
            Put(L, d.Info);
            Put(L, d.Records);
            Put(L, d.Result);
            Put(L, d.Start);
            Put(L, d.Total);
        }
        public static int Get(byte[] L, int b, out PayRecordPage d)
        {
            if (L[b] == 0)
            {
                d = null;
                return b + 1;
            }
            d = new PayRecordPage();
            b += 1;
            b = Get(L, b, out d.Info);
            b = Get(L, b, out d.Records);
            b = Get(L, b, out d.Result);
            b = Get(L, b, out d.Start);
            b = Get(L, b, out d.Total);
            return b;
        }

        /// <summary>
        /// Same five-field shape as PayRecordPage, with its Records going through whatever overload
        /// their type selects.
        /// </summary>
        public static void Put(List<byte> L, SaleRecordPage d)
        {
            if (d == null)
            {
                L.Add(0);
                return;
            }
            L.Add(1);
            Put(L, d.Info);
            Put(L, d.Records);
            Put(L, d.Result);
            Put(L, d.Start);
            Put(L, d.Total);
        }
        public static int Get(byte[] L, int b, out SaleRecordPage d)
        {
            if (L[b] == 0)
            {
                d = null;
                return b + 1;
            }
            d = new SaleRecordPage();
            b += 1;
            b = Get(L, b, out d.Info);
            b = Get(L, b, out d.Records);
            b = Get(L, b, out d.Result);
            b = Get(L, b, out d.Start);
            b = Get(L, b, out d.Total);
            return b;
        }

        /// <summary>
        /// ID, Name and List behind marker 1.
        /// </summary>
        public static void Put(List<byte> L, CClassify d)
        {
            if (d == null)
            {
                L.Add(0);
                return;
            }
            L.Add(1);
            Put(L, d.ID);
            Put(L, d.Name);
            Put(L, d.List);
        }
        public static int Get(byte[] L, int b, out CClassify d)
        {
            if (L[b] == 0)
            {
                d = null;
                return b + 1;
            }
            d = new CClassify();
            b += 1;
            b = Get(L, b, out d.ID);
            b = Get(L, b, out d.Name);
            b = Get(L, b, out d.List);
            return b;
        }
        
        /// <summary>
        /// ID, Name and Code behind marker 1.
        /// </summary>
        public static void Put(List<byte> L, CoName d)
        {
            if (d == null)
            {
                L.Add(0);
                return;
            }
            L.Add(1);
            Put(L, d.ID);
            Put(L, d.Name);
            Put(L, d.Code);
        }
        public static int Get(byte[] L, int b, out CoName d)
        {
            if (L[b] == 0)
            {
                d = null;
                return b + 1;
            }
            d = new CoName();
            b += 1;
            b = Get(L, b, out d.ID);
            b = Get(L, b, out d.Name);
            b = Get(L, b, out d.Code);
            return b;
        }
        
        /// <summary>
        /// Array framing with one marker per CoName.
        /// </summary>
        public static void Put(List<byte> L, CoName[] d)
        {
            if (d == null)
            {
                L.Add(0);
                return;
            }
            if (d.Length < 256)
            {
                L.Add(1);
                L.Add((byte)d.Length);
            }
            else if (d.Length < 65535)
            {
                L.Add(2);
                L.Add((byte)(d.Length >> 8));
                L.Add((byte)d.Length);
            }
            else
            {
                L.Add(3);
                L.Add((byte)(d.Length >> 16));
                L.Add((byte)(d.Length >> 8));
                L.Add((byte)d.Length);
            }
            foreach (CoName o in d)
                Put(L, o);
        }
        /// <summary>
        /// Reads count CoName elements, each with its own marker, and returns the offset just past
        /// the last one.
        /// </summary>
        public static int Get(byte[] L, int b, out CoName[] d)
        {
            switch (L[b])
            {
                case 0:
                    d = null;
                    return b + 1;
                case 1:
                    d = new CoName[L[b + 1]];
                    b += 2;
                    break;
                case 2:
                    d = new CoName[(L[b + 1] << 8) + L[b + 2]];
                    b += 3;
                    break;
                default:
                    d = new CoName[(L[b + 1] << 16) + (L[b + 2] << 8) + L[b + 3]];
                    b += 4;
                    break;
            }
            for (int i = 0; i < d.Length; i++)
                b = Get(L, b, out d[i]);
            return b;
        }
    }
}
