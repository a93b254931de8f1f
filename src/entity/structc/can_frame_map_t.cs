/*
 * Holds one forwarding rule made of a source frame and a target frame, and writes it as 144 bytes.
 * The source group is four flag bytes, a 4-byte id and 64 data bytes, and the target group has the
 * same shape.
 */
using System;
using System.IO;

namespace CAN_HUB.entity.structc
{
    [Serializable]
    public class can_frame_map_t
    {
        public byte can_map_enable;
        public byte can_map_type_sel;
        public byte data_len;
        public byte reserved1;
        public int can_id;
        /// <summary>
        /// Written raw, so it must stay 64 bytes long whatever data_len holds; Serialize does not
        /// trim it to data_len.
        /// </summary>
        public byte[] can_data = new byte[UtilParam.MAP_PERGROUP_DATA_MAX_NUM];

        public byte target_can_map_enable;
        public byte target_can_map_type_sel;
        public byte target_data_len;
        /// <summary>
        /// enable is the fourth byte of the target group, sitting where the source group has
        /// reserved1.
        /// </summary>
        public byte enable;
        public int target_can_id;
        public byte[] target_can_data = new byte[UtilParam.MAP_PERGROUP_DATA_MAX_NUM];


        /// <summary>
        /// 序列化CanFrameMap对象为字节数组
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
                    binaryWriter.Write(this.can_map_enable);
                    binaryWriter.Write(this.can_map_type_sel);
                    binaryWriter.Write(this.data_len);
                    binaryWriter.Write(this.reserved1);

                    // An int is written as four little-endian bytes; APP_CONF.Deserialize reads
                    // this field back with ReadInt32 and target_can_id with ReadUInt32.
                    binaryWriter.Write(this.can_id);
                    binaryWriter.Write(this.can_data);

                    binaryWriter.Write(this.target_can_map_enable);
                    binaryWriter.Write(this.target_can_map_type_sel);
                    binaryWriter.Write(this.target_data_len);
                    binaryWriter.Write(this.enable);

                    binaryWriter.Write(this.target_can_id);
                    binaryWriter.Write(this.target_can_data);
                }

                // 返回包含序列化数据的字节数组
                return memoryStream.ToArray();
            }
        }


    }

}
