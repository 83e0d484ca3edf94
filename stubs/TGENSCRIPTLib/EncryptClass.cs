// Stand-in for the COM library TGENSCRIPTLib (EncryptClass), which can't be had here.
// Its own simple cipher, not the original one: UTF-8 bytes XORed with a key stream (the key bytes
// plus the position), a one-byte sum of the plain bytes appended, all as hex digits (no '=' or ';', so a
// cipher can sit in a connection string, where 002 takes a value after the last '='). decipher gives ""
// for text that isn't such a cipher, so 002's Encryption.decipher passes plain text through.
using System;
using System.Globalization;
using System.Text;

namespace TGENSCRIPTLib
{
    public class EncryptClass
    {
        static readonly byte[] Key = Encoding.ASCII.GetBytes("report-cipher");

        static byte Mask(int i) => (byte)(Key[i % Key.Length] + i * 31);

        public string encrypt(ref string strIn)
        {
            byte[] p = Encoding.UTF8.GetBytes(strIn ?? "");
            byte[] c = new byte[p.Length + 1];
            byte sum = 0;
            for (int i = 0; i < p.Length; i++) { c[i] = (byte)(p[i] ^ Mask(i)); sum += p[i]; }
            c[p.Length] = (byte)(sum ^ Mask(p.Length));
            return BitConverter.ToString(c).Replace("-", "");
        }

        public string decipher(ref string strIn)
        {
            string h = strIn ?? "";
            if (h.Length < 2 || h.Length % 2 != 0) return "";
            byte[] c = new byte[h.Length / 2];
            for (int i = 0; i < c.Length; i++)
                if (!byte.TryParse(h.Substring(2 * i, 2), NumberStyles.HexNumber, null, out c[i])) return "";
            byte[] p = new byte[c.Length - 1];
            byte sum = 0;
            for (int i = 0; i < p.Length; i++) { p[i] = (byte)(c[i] ^ Mask(i)); sum += p[i]; }
            return (byte)(c[p.Length] ^ Mask(p.Length)) == sum ? Encoding.UTF8.GetString(p) : "";
        }
    }
}
