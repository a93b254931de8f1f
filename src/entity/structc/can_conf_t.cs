/*
 * Holds one channel's settings and writes them as a fixed block: 20 bytes of timing, type and
 * enable flags, then 32 frame maps, CAN_FILTER_NUM filters and the router bytes. Serialize hands
 * each map and filter to that entry's own Serialize and joins the results, so the block is 4628 +
 * 8 × CAN_FILTER_NUM + ALL_DEVICE_SIZE bytes. The field initialisers size the array containers but
 * leave the map and filter slots null. Every slot must be filled before Serialize.
 */
using System;
using System.IO;

namespace CAN_HUB.entity.structc
{
    [Serializable]
    public class can_conf_t
    {
        /// <summary>
        /// 序列化can_conf_t对象为字节数组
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
                    binaryWriter.Write(this.can_af_bitrate);
                    binaryWriter.Write(this.can_df_bitrate);
                    // brp_af and brp_df are ushort, so each is written as two little-endian bytes;
                    // every other settings field is a single byte.
                    binaryWriter.Write(this.brp_af);
                    binaryWriter.Write(this.brp_df);

                    binaryWriter.Write(this.sjw_af);
                    binaryWriter.Write(this.sjw_df);
                    binaryWriter.Write(this.tseg1_af);
                    binaryWriter.Write(this.tseg1_df);
                    binaryWriter.Write(this.tseg2_af);
                    binaryWriter.Write(this.tseg2_df);

                    binaryWriter.Write(this.can_type);
                    binaryWriter.Write(this.can_fd_protocol);
                    binaryWriter.Write(this.enable_define_bitrate);
                    binaryWriter.Write(this.enable_can_map);
                    binaryWriter.Write(this.enable_can_filter);

                    binaryWriter.Write(this.reserved1);
                    binaryWriter.Write(this.reserved2);
                    binaryWriter.Write(this.reserved3);


                    // 写入结构体中的数据
                    for (int i = 0; i < this.can_map_arr.Length; i++)
                    {
                        // A null slot throws NullReferenceException here; each entry adds 144
                        // bytes.
                        binaryWriter.Write(this.can_map_arr[i].Serialize());
                    }

                    for (int i = 0; i < this.can_filter_arr.Length; i++)
                    {
                        // Each filter entry adds 8 bytes, and a null slot throws just as for the
                        // maps.
                        binaryWriter.Write(this.can_filter_arr[i].Serialize());
                    }


                    // Written raw with no length prefix, so its length decides how many bytes end
                    // the block.
                    binaryWriter.Write(this.router);
                }

                // 返回包含序列化数据的字节数组
                return memoryStream.ToArray();
            }
        }




        public byte can_af_bitrate;// 波特率
        public byte can_df_bitrate;
        public ushort brp_af;  // 波特率预分频系数
        public ushort brp_df;
        public byte sjw_af;  // 重新同步跳转宽度
        public byte sjw_df;
        public byte tseg1_af;
        public byte tseg1_df;
        public byte tseg2_af;
        public byte tseg2_df;
        public byte can_type;
        public byte can_fd_protocol;
        public byte enable_define_bitrate;
        public byte enable_can_map;
        public byte enable_can_filter;
        public byte reserved1;
        public byte reserved2;
        public byte reserved3;

        /// <summary>
        /// nMAP_GROUP_MAX_NUM (32) entries, the fixed count APP_CONF.Deserialize reads per channel.
        /// </summary>
        public can_frame_map_t[] can_map_arr = new can_frame_map_t[UtilParam.nMAP_GROUP_MAX_NUM];// can 转发
        public can_filter_conf_t[] can_filter_arr = new can_filter_conf_t[UtilParam.CAN_FILTER_NUM]; // can filter
        public byte[] router = new byte[UtilParam.ALL_DEVICE_SIZE];// router
    }
}
