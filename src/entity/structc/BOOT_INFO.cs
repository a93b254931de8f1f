/*
 * Holds the boot block and writes it as 12 bytes: update_flag, reserved3, reserved2, reserved1,
 * then the raw 4-byte version and date arrays.
 */
using System;
using System.IO;

namespace CAN_HUB.entity.structc
{
    [Serializable]
    public class BOOT_INFO
    {


        public byte[] Serialize()
        {
            // 创建一个MemoryStream
            using (MemoryStream memoryStream = new MemoryStream())
            {
                // 创建一个BinaryWriter
                using (BinaryWriter binaryWriter = new BinaryWriter(memoryStream))
                {
                    // 写入结构体中的数据
                    binaryWriter.Write(this.update_flag);
                    binaryWriter.Write(this.reserved3);
                    binaryWriter.Write(this.reserved2);
                    binaryWriter.Write(this.reserved1);
                    // The arrays are written with no length prefix, so they must keep their
                    // initial length of 4 to match the 12-byte block APP_CONF.Deserialize reads.
                    binaryWriter.Write(this.version);
                    binaryWriter.Write(this.date);
                }

                // 返回包含序列化数据的字节数组
                return memoryStream.ToArray();
            }
        }


        public byte update_flag;
        public byte reserved3;
        public byte reserved2;
        public byte reserved1;
        public byte[] version = new byte[4];
        public byte[] date = new byte[4];
    }
}
