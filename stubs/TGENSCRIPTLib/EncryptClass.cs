// Stand-in for the COM library TGENSCRIPTLib (EncryptClass), which can't be had here.
// Its own simple cipher, not the original one: UTF-8 bytes XORed with a key stream (the key bytes
// plus the position), a one-byte sum of the plain bytes appended, all in base64. decipher gives ""
// for text that isn't such a cipher, so 002's Encryption.decipher passes plain text through.
using System;
using System.Text;

namespace TGENSCRIPTLib
{
    public class EncryptClass
    {
        static readonly byte[] Key = Encoding.ASCII.GetBytes("tGRC-NMRCBase");

        static byte Mask(int i) => (byte)(Key[i % Key.Length] + i * 31);

        public string encrypt(ref string strIn)
        {
            byte[] p = Encoding.UTF8.GetBytes(strIn ?? "");
            byte[] c = new byte[p.Length + 1];
            byte sum = 0;
            for (int i = 0; i < p.Length; i++) { c[i] = (byte)(p[i] ^ Mask(i)); sum += p[i]; }
            c[p.Length] = (byte)(sum ^ Mask(p.Length));
            return Convert.ToBase64String(c);
        }

        public string decipher(ref string strIn)
        {
            byte[] c;
            try { c = Convert.FromBase64String(strIn ?? ""); }
            catch (FormatException) { return ""; }
            if (c.Length == 0) return "";
            byte[] p = new byte[c.Length - 1];
            byte sum = 0;
            for (int i = 0; i < p.Length; i++) { p[i] = (byte)(c[i] ^ Mask(i)); sum += p[i]; }
            return (byte)(c[p.Length] ^ Mask(p.Length)) == sum ? Encoding.UTF8.GetString(p) : "";
        }
    }
}
