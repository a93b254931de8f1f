/*
 * Holds the application block and writes it as 36 bytes: model, version and date as raw arrays
 * with no length prefix, then each cpu id as a little-endian 4-byte value.
 */
using System;
using System.IO;

namespace CAN_HUB.entity.structc
{
    [Serializable]
    public class APP_INFO
    {
        /// <summary>
        /// 序列化APP_INFO对象为字节数组
        /// </summary>
        /// <returns></returns>
        public byte[] Serialize()
        {
            // 创建一个MemoryStream
            using (MemoryStream memoryStream = new MemoryStream())
            {
                // 创建一个BinaryWriter
                using (BinaryWriter binaryWriter = new BinaryWriter(memoryStream))
                {
                    // 写入结构体中的数据
                    binaryWriter.Write(this.model);
                    binaryWriter.Write(this.version);
                    binaryWriter.Write(this.date);

                    // Loops to cpu_id.Length rather than a fixed 3, so an array of another size
                    // changes the block length that APP_CONF.Deserialize assumes.
                    for (int i = 0; i < this.cpu_id.Length; i++)
                    {
                        binaryWriter.Write(this.cpu_id[i]);
                    }
                }

                // 返回包含序列化数据的字节数组
                return memoryStream.ToArray();
            }
        }


        public byte[] model = new byte[16];
        public byte[] version = new byte[4];
        public byte[] date = new byte[4];
        public uint[] cpu_id = new uint[3];
    }
}
