using System;
using System.Globalization;
using System.Text;
using System.Text.RegularExpressions;

namespace ScanHelper.CommonUtilities
{
    /// <summary>
    /// Conversions between text, bytes and hex digits used by the data window, the command
    /// window and the settings pages.
    /// </summary>
    public static class StringProcess
    {
        /// <summary>
        /// Bytes as upper-case hex pairs joined by one space, e.g. "41 42 43".
        /// </summary>
        public static string BytesToHexString(byte[] bytes)
        {
            return BytesToHexString(bytes, 0, bytes.Length);
        }

        public static string BytesToHexString(byte[] bytes, int index, int count)
        {
            StringBuilder sb = new StringBuilder(count * 3);
            for (int i = index; i < index + count; i++)
            {
                if (sb.Length > 0)
                    sb.Append(' ');
                sb.Append(bytes[i].ToString("X2"));
            }
            return sb.ToString();
        }

        /// <summary>
        /// Each pair of hex digits becomes one character, e.g. "0D0A" gives CR LF.
        /// </summary>
        public static string HexToString(string hex)
        {
            StringBuilder sb = new StringBuilder(hex.Length / 2);
            for (int i = 0; i + 1 < hex.Length; i += 2)
            {
                sb.Append((char)byte.Parse(hex.Substring(i, 2), NumberStyles.HexNumber));
            }
            return sb.ToString();
        }

        /// <summary>
        /// Each character as two upper-case hex digits, e.g. CR LF gives "0D0A".
        /// </summary>
        public static string StringToHex(string str)
        {
            StringBuilder sb = new StringBuilder(str.Length * 2);
            foreach (char c in str)
            {
                sb.Append(((int)c).ToString("X2"));
            }
            return sb.ToString();
        }

        /// <summary>
        /// Turns each \xHH escape into that character and leaves other text, a half-typed
        /// escape included, as it is.
        /// </summary>
        public static string TransHexValues(this string str)
        {
            return Regex.Replace(str, @"\\[xX]([0-9A-Fa-f]{2})",
                m => ((char)Convert.ToByte(m.Groups[1].Value, 16)).ToString());
        }
    }
}
