/*
 * Byte, bit and hex-text helpers the forms share, the poll delay of the serial wait loops, and the
 * key filters of the hex and number text boxes.
 */
using System;
using System.Text;
using System.Threading;
using System.Windows.Forms;

namespace CAN_HUB
{
    public class Util
    {
        /// <summary>
        /// Sets or clears one bit; position 1 is the least significant bit and 8 the most.
        /// </summary>
        public static byte set_bit(byte data, int position, bool value)
        {
            byte mask = (byte)(1 << (position - 1));
            return value ? (byte)(data | mask) : (byte)(data & ~mask);
        }

        /// <summary>
        /// Sets or clears bit 0..31 of a uint.
        /// </summary>
        public static uint SetBitValueU(uint data, int bit, bool value)
        {
            uint mask = 1u << bit;
            return value ? data | mask : data & ~mask;
        }

        /// <summary>
        /// Reads four bytes from offset as a big-endian uint.
        /// </summary>
        public static uint bytesToUInt(byte[] src, int offset)
        {
            return (uint)(src[offset] << 24 | src[offset + 1] << 16 | src[offset + 2] << 8 | src[offset + 3]);
        }

        /// <summary>
        /// The four bytes of an int, least significant first.
        /// </summary>
        public static byte[] intToBytes(int value)
        {
            return new byte[] { (byte)value, (byte)(value >> 8), (byte)(value >> 16), (byte)(value >> 24) };
        }

        /// <summary>
        /// The first len bytes as hex text, two digits a byte, no separator: {0x01, 0xA0} gives
        /// "01A0".
        /// </summary>
        public static string ByteToHexStr(byte[] bytes, int len)
        {
            StringBuilder sb = new StringBuilder();
            for (int i = 0; i < len; i++)
            {
                sb.Append(bytes[i].ToString("X2"));
            }
            return sb.ToString();
        }

        /// <summary>
        /// The first len bytes as hex text separated by spaces, for logs.
        /// </summary>
        public static string ByteToHexStrTrim(byte[] bytes, int len)
        {
            return BitConverter.ToString(bytes, 0, len).Replace("-", " ");
        }

        /// <summary>
        /// Hex text to bytes, two digits a byte; spaces are dropped and an odd last digit stands
        /// alone: "000001A3" gives {0x00, 0x00, 0x01, 0xA3}.
        /// </summary>
        public static byte[] StrToHexByte(string hexString)
        {
            hexString = hexString.Replace(" ", "");
            byte[] bytes = new byte[(hexString.Length + 1) / 2];
            for (int i = 0; i < bytes.Length; i++)
            {
                bytes[i] = Convert.ToByte(hexString.Substring(i * 2, Math.Min(2, hexString.Length - i * 2)), 16);
            }
            return bytes;
        }

        /// <summary>
        /// Cuts text into pieces of len characters; the last piece may be shorter.
        /// </summary>
        public static string[] SplitByLen(string str, int len)
        {
            string[] pieces = new string[(str.Length + len - 1) / len];
            for (int i = 0; i < pieces.Length; i++)
            {
                pieces[i] = str.Substring(i * len, Math.Min(len, str.Length - i * len));
            }
            return pieces;
        }

        public static string getTime()
        {
            return DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss.fff");
        }

        /// <summary>
        /// One step of the serial wait loops. A step lasts at least a millisecond whatever us
        /// asks: the loops count 500 to 3000 steps, and a hub at 115200 baud needs about 46 ms
        /// to send a 525-byte page.
        /// </summary>
        public static void delayUs(int us)
        {
            Thread.Sleep(Math.Max(1, us / 1000));
        }

        /// <summary>
        /// Hex digits only (ID boxes); control keys such as backspace pass.
        /// </summary>
        public static void textBox_hex_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = !(char.IsControl(e.KeyChar) || Uri.IsHexDigit(e.KeyChar));
        }

        /// <summary>
        /// Hex digits with no "0x" prefix (filter ID and mask boxes).
        /// </summary>
        public static void textBox_hex_no_x_KeyPress(object sender, KeyPressEventArgs e)
        {
            textBox_hex_KeyPress(sender, e);
        }

        /// <summary>
        /// Hex digits and spaces (frame data boxes).
        /// </summary>
        public static void textBox_hex_t_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = !(char.IsControl(e.KeyChar) || Uri.IsHexDigit(e.KeyChar) || e.KeyChar == ' ');
        }

        /// <summary>
        /// Decimal digits only (device number boxes).
        /// </summary>
        public static void Uint32_textBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = !(char.IsControl(e.KeyChar) || char.IsDigit(e.KeyChar));
        }
    }
}
