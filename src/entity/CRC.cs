/*
 * CRC-16/MODBUS (reflected polynomial 0xA001, initial value 0xFFFF) of the hub's serial frames,
 * returned low byte first as the frames carry it.
 */
namespace CAN_HUB.entity
{
    public class CRC
    {
        /// <summary>
        /// CRC of all of data.
        /// </summary>
        public static byte[] CRC16(byte[] data)
        {
            return CRC16(data, data.Length);
        }

        /// <summary>
        /// CRC of a whole frame less its last 4 bytes, the CRC and the tail.
        /// </summary>
        public static byte[] CRC16_Method_4(byte[] frame)
        {
            return CRC16(frame, frame.Length - 4);
        }

        private static byte[] CRC16(byte[] data, int len)
        {
            ushort crc = 0xFFFF;
            for (int i = 0; i < len; i++)
            {
                crc ^= data[i];
                for (int j = 0; j < 8; j++)
                {
                    crc = (ushort)((crc & 1) != 0 ? (crc >> 1) ^ 0xA001 : crc >> 1);
                }
            }
            return new byte[] { (byte)crc, (byte)(crc >> 8) };
        }
    }
}
