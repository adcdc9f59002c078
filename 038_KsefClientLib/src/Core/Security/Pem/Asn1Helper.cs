// Written for the build: the PEM/PKCS#1/PKCS#8/EC parsers call this DER helper, whose file was not in the first
// commit. Only the members they call: Read* read one whole element (tag, length, value) at offset; Encode* write one.
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace KsefClientLib.Core.Security.Pem
{
    /// <summary>
    /// Every Read* method takes the offset by ref and leaves it just past the element it consumed,
    /// so a parser walks nested DER by chaining calls on one offset; each Encode* method returns a
    /// complete tag-length-value array built through Tlv.
    /// </summary>
    internal static class Asn1Helper
    {
        public const byte TAG_INTEGER = 0x02;
        public const byte TAG_BIT_STRING = 0x03;
        public const byte TAG_OCTET_STRING = 0x04;
        public const byte TAG_OID = 0x06;
        public const byte TAG_SEQUENCE = 0x30;

        /// <summary>
        /// Consumes the tag byte before comparing, so the offset has moved one byte by the time a
        /// mismatch throws.
        /// </summary>
        public static void ExpectTag(byte[] data, ref int offset, byte expectedTag)
        {
            if (data == null || offset >= data.Length)
                throw new FormatException("Unexpected end of ASN.1 data.");
            byte tag = data[offset++];
            if (tag != expectedTag)
                throw new FormatException($"Unexpected ASN.1 tag 0x{tag:X2} at {offset - 1}, expected 0x{expectedTag:X2}.");
        }

        /// <summary>
        /// Accepts the short form (one byte below 0x80) and the long form with one to four length
        /// bytes; on success the offset points at the first content byte.
        /// </summary>
        public static int ReadLength(byte[] data, ref int offset)
        {
            if (offset >= data.Length)
                throw new FormatException("Unexpected end of ASN.1 data.");
            int first = data[offset++];
            if (first < 0x80)
                return first;
            // For the long form the low seven bits give the count of length bytes: 0x82 0x01 0x2C
            // reads two bytes and yields 300.
            int count = first & 0x7F;
            if (count == 0 || count > 4)
                throw new FormatException("Unsupported ASN.1 length form.");
            int length = 0;
            for (int i = 0; i < count; i++)
            {
                if (offset >= data.Length)
                    throw new FormatException("Unexpected end of ASN.1 data.");
                length = (length << 8) | data[offset++];
            }
            // Four length bytes can shift into the sign bit, so a negative result is rejected
            // along with a length that runs past the array; callers can then copy len bytes
            // without their own bounds check.
            if (length < 0 || offset + length > data.Length)
                throw new FormatException("ASN.1 length runs past the data.");
            return length;
        }

        /// <summary>
        /// Only values that fit in four content bytes are accepted; longer INTEGERs such as RSA
        /// moduli throw FormatException here.
        /// </summary>
        public static int ReadInteger(byte[] data, ref int offset)
        {
            ExpectTag(data, ref offset, TAG_INTEGER);
            int len = ReadLength(data, ref offset);
            if (len < 1 || len > 4)
                throw new FormatException("ASN.1 INTEGER does not fit in Int32.");
            // Seeding with -1 when the top bit is set sign-extends two's complement: FF 7F gives
            // (-1<<8)|0xFF = -1, then (-1<<8)|0x7F = -129.
            int value = (data[offset] & 0x80) != 0 ? -1 : 0;
            for (int i = 0; i < len; i++)
                value = (value << 8) | data[offset + i];
            offset += len;
            return value;
        }

        /// <summary>
        /// Returns a fresh copy of the content bytes, not a view into data.
        /// </summary>
        public static byte[] ReadOctetString(byte[] data, ref int offset)
        {
            ExpectTag(data, ref offset, TAG_OCTET_STRING);
            int len = ReadLength(data, ref offset);
            var result = new byte[len];
            Buffer.BlockCopy(data, offset, result, 0, len);
            offset += len;
            return result;
        }

        /// <summary>Reads an OBJECT IDENTIFIER in dotted form.</summary>
        public static string ReadOid(byte[] data, ref int offset)
        {
            ExpectTag(data, ref offset, TAG_OID);
            int len = ReadLength(data, ref offset);
            int end = offset + len;
            var sb = new StringBuilder();
            bool first = true;
            // Each arc is base-128 with the high bit marking continuation; 0x86 0x48 gives
            // 6*128+72 = 840.
            while (offset < end)
            {
                long value = 0;
                byte b;
                do
                {
                    b = data[offset++];
                    value = (value << 7) | (uint)(b & 0x7F);
                } while ((b & 0x80) != 0 && offset < end);
                if (first)
                {
                    // The first encoded value packs two arcs as X*40+Y: 42 gives "1.2", and 84
                    // gives "2.4" since anything from 80 up belongs to arc 2.
                    long x = value < 40 ? 0 : value < 80 ? 1 : 2;
                    sb.Append(x).Append('.').Append(value - x * 40);
                    first = false;
                }
                else
                {
                    sb.Append('.').Append(value);
                }
            }
            return sb.ToString();
        }

        /// <summary>
        /// Long form writes the minimal big-endian bytes after a count byte: 300 becomes 0x82 0x01
        /// 0x2C.
        /// </summary>
        public static byte[] EncodeLength(int length)
        {
            if (length < 0x80)
                return new[] { (byte)length };
            var bytes = new List<byte>();
            for (int l = length; l > 0; l >>= 8)
                bytes.Insert(0, (byte)(l & 0xFF));
            bytes.Insert(0, (byte)(0x80 | bytes.Count));
            return bytes.ToArray();
        }

        /// <summary>
        /// Emits the shortest two's complement form by stopping once the rest is pure sign (0 or
        /// -1).
        /// </summary>
        public static byte[] EncodeInteger(int value)
        {
            var content = new List<byte>();
            int v = value;
            do
            {
                content.Insert(0, (byte)(v & 0xFF));
                v >>= 8;
            } while (v != 0 && v != -1);
            // A pad byte keeps the sign readable: 128 gives 00 80, and -129 gives FF 7F.
            if (value >= 0 && (content[0] & 0x80) != 0)
                content.Insert(0, 0);
            else if (value < 0 && (content[0] & 0x80) == 0)
                content.Insert(0, 0xFF);
            return Tlv(TAG_INTEGER, content.ToArray());
        }

        public static byte[] EncodeOctetString(byte[] content) => Tlv(TAG_OCTET_STRING, content);

        /// <summary>A BIT STRING whose content already starts with the unused-bits byte.</summary>
        public static byte[] EncodeBitStringRaw(byte[] content) => Tlv(TAG_BIT_STRING, content);

        /// <summary>An explicit, constructed context-specific tag [tagNo] around content.</summary>
        public static byte[] EncodeContextSpecific(int tagNo, byte[] content) => Tlv((byte)(0xA0 | tagNo), content);

        /// <summary>
        /// Expects dotted text with at least two arcs; "1.2.840" encodes as 06 03 2A 86 48.
        /// </summary>
        public static byte[] EncodeOid(string oid)
        {
            var parts = oid.Split('.');
            var content = new List<byte>();
            long firstTwo = long.Parse(parts[0]) * 40 + long.Parse(parts[1]);
            AppendBase128(content, firstTwo);
            for (int i = 2; i < parts.Length; i++)
                AppendBase128(content, long.Parse(parts[i]));
            return Tlv(TAG_OID, content.ToArray());
        }

        /// <summary>
        /// Null parts are skipped rather than failing.
        /// </summary>
        public static byte[] Concat(params byte[][] parts)
        {
            using (var ms = new MemoryStream())
            {
                foreach (var p in parts)
                    if (p != null)
                        ms.Write(p, 0, p.Length);
                return ms.ToArray();
            }
        }

        /// <summary>
        /// Writes the low seven bits last and sets the high bit on every earlier byte, so 840
        /// becomes 0x86 0x48.
        /// </summary>
        private static void AppendBase128(List<byte> target, long value)
        {
            var tmp = new List<byte> { (byte)(value & 0x7F) };
            for (value >>= 7; value > 0; value >>= 7)
                tmp.Insert(0, (byte)(0x80 | (value & 0x7F)));
            target.AddRange(tmp);
        }

        /// <summary>
        /// Null content is encoded as an empty value, giving just the tag and a zero length byte.
        /// </summary>
        private static byte[] Tlv(byte tag, byte[] content)
        {
            content = content ?? new byte[0];
            return Concat(new[] { tag }, EncodeLength(content.Length), content);
        }
    }
}
