/*
 * Holds one acceptance filter and writes it as 8 bytes: can_id then can_mask, each a little-endian
 * uint.
 */
using CAN_HUB.entity.structc;
using System;
using System.IO;

namespace CAN_HUB.entity.structc
{
    [Serializable]
    public class can_filter_conf_t
    {
        public uint can_id;
        public uint can_mask;


        public byte[] Serialize()
        {
            // 创建一个MemoryStream
            using (MemoryStream memoryStream = new MemoryStream())
            {
                // 创建一个BinaryWriter
                using (BinaryWriter binaryWriter = new BinaryWriter(memoryStream))
                {
                    // 写入结构体中的数据
                    binaryWriter.Write(this.can_id);
                    // Field order here, id before mask, is the order APP_CONF.Deserialize reads
                    // them back.
                    binaryWriter.Write(this.can_mask);
                }

                // 返回包含序列化数据的字节数组
                return memoryStream.ToArray();
            }
        }

    }
}
