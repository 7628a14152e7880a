/*
 * Wraps a string of hex digits, two digits per byte, and reads single bytes, little-endian 16-bit
 * words and ASCII text from it. It also provides static conversions between ASCII strings, hex
 * strings and byte arrays, which CharValue relies on for decoding.
 */
using System;
using System.Text;

namespace welranix.s_center
{
    public class HexValue
    {
        public string hexString;

        public HexValue()
        { }

        public HexValue(string hexString)
        {
            this.hexString = hexString;
        }

        public byte GetByte(int index)
        {
            // Byte n lies at characters 2n and 2n+1. An index past the end makes Substring throw
            // ArgumentOutOfRangeException.
            return ConvertFromHexToBytes(this.hexString.Substring(index * 2, 2))[0];
        }

        public int GetBytesLength()
        {
            // Integer division drops an odd trailing digit.
            return (this.hexString.Length / 2);
        }

        public UInt16 GetUint16LittleEndian(int pos)
        {
            // Low byte first: "3412" at pos 0 gives 0x34 + 0x12 * 256 = 4660 (0x1234).
            return (UInt16)(
                (System.Convert.ToUInt16(GetByte(pos)))
                + (System.Convert.ToUInt16(GetByte(pos + 1)) * 256)
                );
        }

        public string GetString()
        {
            return ConvertFromHex(this.hexString);
        }


        public static string ConvertToHex(string asciiString)
        {
            string hexOut = "";

            string s = asciiString;
            for (int i = 0; i < s.Length; i++)
            {
                char c = s[i];
                int tmp = c;
                // Each character code becomes lowercase hex, at least two digits wide, e.g. 'A'
                // gives "41". Codes above 0xFF produce more digits.
                hexOut += String.Format("{0:x2}", (UInt32)System.Convert.ToUInt32(tmp.ToString()));
            }

            return hexOut;
        }

        public static string ConvertFromHex(string hexString)
        {
            byte[] hexAsBytes = ConvertFromHexToBytes(hexString);
            // ASCII decoding turns bytes above 0x7F into '?'.
            return System.Text.Encoding.ASCII.GetString(hexAsBytes);
        }

        public static byte[] ConvertFromHexToBytes(string hexString)
        {
            // Odd-length input is rejected before any parsing.
            if (hexString.Length % 2 != 0)
            {
                throw new ArgumentException(String.Format(System.Globalization.CultureInfo.InvariantCulture, "The binary key cannot have an odd number of digits: {0}", hexString));
            }

            byte[] bytes = new byte[hexString.Length / 2];
            for (int index = 0; index < bytes.Length; index++)
            {
                string byteValue = hexString.Substring(index * 2, 2);
                // Parsing uses the hex style and the invariant culture, and a non-hex pair throws
                // FormatException.
                bytes[index] = byte.Parse(byteValue, System.Globalization.NumberStyles.HexNumber, System.Globalization.CultureInfo.InvariantCulture);
            }

            return bytes;
        }
    }
}
