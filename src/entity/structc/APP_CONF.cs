/*
 * Packs the whole device configuration into one flat little-endian byte image, and rebuilds a
 * fresh object from such an image. Serialize walks the nested objects in a fixed order: boot
 * block, app block, device id with three spare bytes, then four channel blocks. Each child type
 * writes its own fields, and the results are joined end to end. Deserialize reads the same
 * sequence field by field with a BinaryReader instead of calling child methods, so both sides must
 * list fields in identical order and widths. A running byte count is printed at the end as a size
 * check.
 */
using System;
using System.IO;
using System.Linq;

namespace CAN_HUB.entity.structc
{
    /// <summary>
    /// Marked [Serializable] for .NET runtime serialization; the device byte layout itself comes
    /// only from Serialize and Deserialize below.
    /// </summary>
    [Serializable]
    public class APP_CONF
    {
        /// <summary>
        /// Must be non-null before Serialize; it supplies the first 12 bytes of the image.
        /// </summary>
        public BOOT_INFO boot_info;
        /// <summary>
        /// Supplies the next 36 bytes: 16 model, 4 version, 4 date, then three 4-byte cpu ids.
        /// </summary>
        public APP_INFO app_info;
        /// <summary>
        /// Written as one byte at offset 48, after the 12-byte boot block and 36-byte app block.
        /// </summary>
        public byte device_id;
        /// <summary>
        /// These three spare bytes follow device_id in the order 3, 2, 1 and bring the header to 52
        /// bytes.
        /// </summary>
        public byte reserved3;
        public byte reserved2;
        public byte reserved1;

        /// <summary>
        /// Channel blocks go out in order can0 to can3, each 4628 + 8 × CAN_FILTER_NUM +
        /// ALL_DEVICE_SIZE bytes long; all four must be non-null, with every map and filter slot
        /// filled, before Serialize.
        /// </summary>
        public can_conf_t can0_conf;
        public can_conf_t can1_conf;
        public can_conf_t can2_conf;
        public can_conf_t can3_conf;


        /// <summary>
        /// Builds the image by appending each child's Serialize output; BinaryWriter.Write(byte[])
        /// writes raw bytes with no length prefix, so the total length depends entirely on the
        /// child array sizes. The writer is disposed, which flushes it and closes the stream,
        /// before ToArray runs; MemoryStream.ToArray still returns the contents of a closed stream.
        /// </summary>
        public byte[] Serialize()
        {
            // 创建一个MemoryStream
            using (MemoryStream memoryStream = new MemoryStream())
            {
                // 创建一个BinaryWriter
                using (BinaryWriter binaryWriter = new BinaryWriter(memoryStream))
                {
                    // 写入结构体中的数据
                    binaryWriter.Write(this.boot_info.Serialize());
                    // The header order here (boot, app, device_id, reserved3, reserved2,
                    // reserved1) is the order Deserialize reads back; changing one side alone
                    // shifts every later offset.
                    binaryWriter.Write(this.app_info.Serialize());
                    binaryWriter.Write(this.device_id);
                    binaryWriter.Write(this.reserved3);
                    binaryWriter.Write(this.reserved2);
                    binaryWriter.Write(this.reserved1);

                    // 写入 can0_conf 中的数据
                    binaryWriter.Write(this.can0_conf.Serialize());

                    // 写入 can1_conf 中的数据
                    binaryWriter.Write(this.can1_conf.Serialize());

                    // 写入 can2_conf 中的数据
                    binaryWriter.Write(this.can2_conf.Serialize());

                    // 写入 can3_conf 中的数据
                    binaryWriter.Write(this.can3_conf.Serialize());
                }

                // 返回包含序列化数据的字节数组
                return memoryStream.ToArray();
            }
        }


        /// <summary>
        /// Leaves the current instance untouched and returns a new APP_CONF filled from data, in
        /// the same order Serialize writes. ReadByte, ReadUInt16 and ReadInt32 throw
        /// EndOfStreamException when data is too short. ReadBytes instead returns a shorter array
        /// at the end of the stream, so a truncated final router is accepted without error. Bytes
        /// past the expected total are ignored, and a null data throws from the MemoryStream
        /// constructor.
        /// </summary>
        public APP_CONF Deserialize(byte[] data)
        {
            // APP_CONF has no field initialisers, so every nested object starts null and is
            // created just below, before any value is read into it.
            APP_CONF app_out = new APP_CONF();
            // 创建一个MemoryStream
            using (MemoryStream memoryStream = new MemoryStream(data))
            {
                // 创建一个BinaryReader
                using (BinaryReader binaryReader = new BinaryReader(memoryStream))
                {
                    app_out.boot_info = new BOOT_INFO();

                    app_out.app_info = new APP_INFO();

                    // Each new can_conf_t sizes can_map_arr (32 null slots), can_filter_arr and
                    // router through its initialisers; the loops below fill the slots, and router
                    // is replaced by the array ReadBytes returns.
                    app_out.can0_conf = new can_conf_t();
                    app_out.can1_conf = new can_conf_t();
                    app_out.can2_conf = new can_conf_t();
                    app_out.can3_conf = new can_conf_t();

                    // Scratch buffer for one cpu id, allocated afresh on every loop pass.
                    byte[] temp;

                    // Tally of bytes requested from the reader; it is only printed, never compared
                    // or returned.
                    int all_s = 0;

                    // 读取结构体中的数据
                    app_out.boot_info.update_flag = binaryReader.ReadByte();
                    app_out.boot_info.reserved3 = binaryReader.ReadByte();
                    app_out.boot_info.reserved2 = binaryReader.ReadByte();
                    app_out.boot_info.reserved1 = binaryReader.ReadByte();
                    // version and date are taken as raw 4-byte arrays, matching
                    // BOOT_INFO.Serialize, which writes them without a length prefix.
                    app_out.boot_info.version = binaryReader.ReadBytes(4);
                    app_out.boot_info.date = binaryReader.ReadBytes(4);

                    // 1 + 1 + 1 + 1 + 4 + 4 = 12 bytes of boot block.
                    all_s += 12;


                    app_out.app_info.model = binaryReader.ReadBytes(16);
                    app_out.app_info.version = binaryReader.ReadBytes(4);
                    app_out.app_info.date = binaryReader.ReadBytes(4);

                    // 16 + 4 + 4 = 24 bytes; the three cpu ids add 12 more in the loop, giving the
                    // 36-byte app block.
                    all_s += 24;

                    for (int i = 0; i < 3; i++)
                    {
                        temp = new byte[4];
                        // The four stream bytes are stored in reverse, first byte into temp[3],
                        // before conversion; stream bytes 01 02 03 04 become temp 04 03 02 01.
                        temp[3] = binaryReader.ReadByte();
                        temp[2] = binaryReader.ReadByte();
                        temp[1] = binaryReader.ReadByte();
                        temp[0] = binaryReader.ReadByte();

                        // Writes into the cpu_id array made by APP_INFO's initialiser, so i must
                        // stay below its length of 3.
                        app_out.app_info.cpu_id[i] = Util.bytesToUInt(temp, 0);
                        all_s += 4;
                    }


                    // device_id is at offset 48, after 12 boot bytes and 36 app bytes.
                    app_out.device_id = binaryReader.ReadByte();

                    app_out.reserved3 = binaryReader.ReadByte();
                    app_out.reserved2 = binaryReader.ReadByte();
                    app_out.reserved1 = binaryReader.ReadByte();
                    // Header total so far: 12 + 36 + 4 = 52 bytes.
                    all_s += 4;


                    // Channel 0 starts at offset 52. Its first 20 bytes mirror
                    // can_conf_t.Serialize field for field; brp_af and brp_df are the only
                    // two-byte values there, read little-endian.
                    app_out.can0_conf.can_af_bitrate = binaryReader.ReadByte();
                    app_out.can0_conf.can_df_bitrate = binaryReader.ReadByte();
                    app_out.can0_conf.brp_af = binaryReader.ReadUInt16();
                    app_out.can0_conf.brp_df = binaryReader.ReadUInt16();

                    app_out.can0_conf.sjw_af = binaryReader.ReadByte();
                    app_out.can0_conf.sjw_df = binaryReader.ReadByte();
                    app_out.can0_conf.tseg1_af = binaryReader.ReadByte();
                    app_out.can0_conf.tseg1_df = binaryReader.ReadByte();
                    app_out.can0_conf.tseg2_af = binaryReader.ReadByte();
                    app_out.can0_conf.tseg2_df = binaryReader.ReadByte();

                    app_out.can0_conf.can_type = binaryReader.ReadByte();
                    app_out.can0_conf.can_fd_protocol = binaryReader.ReadByte();
                    app_out.can0_conf.enable_define_bitrate = binaryReader.ReadByte();
                    app_out.can0_conf.enable_can_map = binaryReader.ReadByte();
                    app_out.can0_conf.enable_can_filter = binaryReader.ReadByte();

                    // Spare bytes are read as reserved1, reserved2, reserved3, the same order
                    // can_conf_t writes them.
                    app_out.can0_conf.reserved1 = binaryReader.ReadByte();
                    app_out.can0_conf.reserved2 = binaryReader.ReadByte();
                    app_out.can0_conf.reserved3 = binaryReader.ReadByte();

                    // 2 + 4 + 6 + 5 + 3 = 20 bytes of channel settings.
                    all_s += 20;


                    // nMAP_GROUP_MAX_NUM (32) entries are read, the length of can_map_arr; each
                    // is a 144-byte frame map.
                    for (int i = 0; i < UtilParam.nMAP_GROUP_MAX_NUM; i++)
                    {
                        // Slots start null in a new can_conf_t, so each entry must be created
                        // before its fields are set.
                        app_out.can0_conf.can_map_arr[i] = new can_frame_map_t();

                        app_out.can0_conf.can_map_arr[i].can_map_enable = binaryReader.ReadByte();
                        app_out.can0_conf.can_map_arr[i].can_map_type_sel = binaryReader.ReadByte();
                        app_out.can0_conf.can_map_arr[i].data_len = binaryReader.ReadByte();
                        app_out.can0_conf.can_map_arr[i].reserved1 = binaryReader.ReadByte();

                        // can_id is read as Int32, while target_can_id below is read as UInt32 and
                        // cast; both take the same four little-endian bytes, and in an unchecked
                        // context both store the same bit pattern in an int.
                        app_out.can0_conf.can_map_arr[i].can_id = binaryReader.ReadInt32();
                        app_out.can0_conf.can_map_arr[i].can_data = binaryReader.ReadBytes(UtilParam.MAP_PERGROUP_DATA_MAX_NUM);

                        app_out.can0_conf.can_map_arr[i].target_can_map_enable = binaryReader.ReadByte();
                        app_out.can0_conf.can_map_arr[i].target_can_map_type_sel = binaryReader.ReadByte();
                        app_out.can0_conf.can_map_arr[i].target_data_len = binaryReader.ReadByte();
                        app_out.can0_conf.can_map_arr[i].enable = binaryReader.ReadByte();

                        app_out.can0_conf.can_map_arr[i].target_can_id = (int)binaryReader.ReadUInt32();
                        app_out.can0_conf.can_map_arr[i].target_can_data = binaryReader.ReadBytes(UtilParam.MAP_PERGROUP_DATA_MAX_NUM);

                        // 4 + 4 + 64 + 4 + 4 + 64 = 144 bytes per entry, so the map table is 32 ×
                        // 144 = 4608 bytes.
                        all_s += 144;
                    }


                    // The count comes from UtilParam.CAN_FILTER_NUM, the same constant that sizes
                    // can_filter_arr, so read count and array length stay in step; each filter is
                    // 8 bytes, id then mask.
                    for (int i = 0; i < UtilParam.CAN_FILTER_NUM; i++)
                    {
                        app_out.can0_conf.can_filter_arr[i] = new can_filter_conf_t();
                        app_out.can0_conf.can_filter_arr[i].can_id = binaryReader.ReadUInt32();
                        app_out.can0_conf.can_filter_arr[i].can_mask = binaryReader.ReadUInt32();
                        all_s += 8;
                    }

                    // The returned array replaces the initialised router; it is shorter than
                    // ALL_DEVICE_SIZE only if the stream ran out.
                    app_out.can0_conf.router = binaryReader.ReadBytes(UtilParam.ALL_DEVICE_SIZE); // router
                    all_s += UtilParam.ALL_DEVICE_SIZE;



                    // Channels 1 to 3 repeat channel 0's sequence exactly; channel n starts at 52
                    // + n × (4628 + 8 × CAN_FILTER_NUM + ALL_DEVICE_SIZE). A change to the channel
                    // layout has to be made in all four copies and in can_conf_t.Serialize.
                    app_out.can1_conf.can_af_bitrate = binaryReader.ReadByte();
                    app_out.can1_conf.can_df_bitrate = binaryReader.ReadByte();
                    app_out.can1_conf.brp_af = binaryReader.ReadUInt16();
                    app_out.can1_conf.brp_df = binaryReader.ReadUInt16();

                    app_out.can1_conf.sjw_af = binaryReader.ReadByte();
                    app_out.can1_conf.sjw_df = binaryReader.ReadByte();
                    app_out.can1_conf.tseg1_af = binaryReader.ReadByte();
                    app_out.can1_conf.tseg1_df = binaryReader.ReadByte();
                    app_out.can1_conf.tseg2_af = binaryReader.ReadByte();
                    app_out.can1_conf.tseg2_df = binaryReader.ReadByte();

                    app_out.can1_conf.can_type = binaryReader.ReadByte();
                    app_out.can1_conf.can_fd_protocol = binaryReader.ReadByte();
                    app_out.can1_conf.enable_define_bitrate = binaryReader.ReadByte();
                    app_out.can1_conf.enable_can_map = binaryReader.ReadByte();
                    app_out.can1_conf.enable_can_filter = binaryReader.ReadByte();

                    app_out.can1_conf.reserved1 = binaryReader.ReadByte();
                    app_out.can1_conf.reserved2 = binaryReader.ReadByte();
                    app_out.can1_conf.reserved3 = binaryReader.ReadByte();

                    all_s += 20;


                    for (int i = 0; i < UtilParam.nMAP_GROUP_MAX_NUM; i++)
                    {
                        app_out.can1_conf.can_map_arr[i] = new can_frame_map_t();

                        app_out.can1_conf.can_map_arr[i].can_map_enable = binaryReader.ReadByte();
                        app_out.can1_conf.can_map_arr[i].can_map_type_sel = binaryReader.ReadByte();
                        app_out.can1_conf.can_map_arr[i].data_len = binaryReader.ReadByte();
                        app_out.can1_conf.can_map_arr[i].reserved1 = binaryReader.ReadByte();

                        app_out.can1_conf.can_map_arr[i].can_id = binaryReader.ReadInt32();
                        app_out.can1_conf.can_map_arr[i].can_data = binaryReader.ReadBytes(UtilParam.MAP_PERGROUP_DATA_MAX_NUM);

                        app_out.can1_conf.can_map_arr[i].target_can_map_enable = binaryReader.ReadByte();
                        app_out.can1_conf.can_map_arr[i].target_can_map_type_sel = binaryReader.ReadByte();
                        app_out.can1_conf.can_map_arr[i].target_data_len = binaryReader.ReadByte();
                        app_out.can1_conf.can_map_arr[i].enable = binaryReader.ReadByte();
                        app_out.can1_conf.can_map_arr[i].target_can_id = (int)binaryReader.ReadUInt32();
                        app_out.can1_conf.can_map_arr[i].target_can_data = binaryReader.ReadBytes(UtilParam.MAP_PERGROUP_DATA_MAX_NUM);

                        all_s += 144;
                    }

                    for (int i = 0; i < UtilParam.CAN_FILTER_NUM; i++)
                    {
                        app_out.can1_conf.can_filter_arr[i] = new can_filter_conf_t();
                        app_out.can1_conf.can_filter_arr[i].can_id = binaryReader.ReadUInt32();
                        app_out.can1_conf.can_filter_arr[i].can_mask = binaryReader.ReadUInt32();
                        all_s += 8;
                    }

                    app_out.can1_conf.router = binaryReader.ReadBytes(UtilParam.ALL_DEVICE_SIZE); // router
                    all_s += UtilParam.ALL_DEVICE_SIZE;



                    // Channel 2 follows the same 20-byte settings, 32 maps, filters and router
                    // order as channel 0.
                    app_out.can2_conf.can_af_bitrate = binaryReader.ReadByte();
                    app_out.can2_conf.can_df_bitrate = binaryReader.ReadByte();
                    app_out.can2_conf.brp_af = binaryReader.ReadUInt16();
                    app_out.can2_conf.brp_df = binaryReader.ReadUInt16();

                    app_out.can2_conf.sjw_af = binaryReader.ReadByte();
                    app_out.can2_conf.sjw_df = binaryReader.ReadByte();
                    app_out.can2_conf.tseg1_af = binaryReader.ReadByte();
                    app_out.can2_conf.tseg1_df = binaryReader.ReadByte();
                    app_out.can2_conf.tseg2_af = binaryReader.ReadByte();
                    app_out.can2_conf.tseg2_df = binaryReader.ReadByte();

                    app_out.can2_conf.can_type = binaryReader.ReadByte();
                    app_out.can2_conf.can_fd_protocol = binaryReader.ReadByte();
                    app_out.can2_conf.enable_define_bitrate = binaryReader.ReadByte();
                    app_out.can2_conf.enable_can_map = binaryReader.ReadByte();
                    app_out.can2_conf.enable_can_filter = binaryReader.ReadByte();

                    app_out.can2_conf.reserved1 = binaryReader.ReadByte();
                    app_out.can2_conf.reserved2 = binaryReader.ReadByte();
                    app_out.can2_conf.reserved3 = binaryReader.ReadByte();

                    all_s += 20;


                    for (int i = 0; i < UtilParam.nMAP_GROUP_MAX_NUM; i++)
                    {
                        app_out.can2_conf.can_map_arr[i] = new can_frame_map_t();

                        app_out.can2_conf.can_map_arr[i].can_map_enable = binaryReader.ReadByte();
                        app_out.can2_conf.can_map_arr[i].can_map_type_sel = binaryReader.ReadByte();
                        app_out.can2_conf.can_map_arr[i].data_len = binaryReader.ReadByte();
                        app_out.can2_conf.can_map_arr[i].reserved1 = binaryReader.ReadByte();

                        app_out.can2_conf.can_map_arr[i].can_id = binaryReader.ReadInt32();
                        app_out.can2_conf.can_map_arr[i].can_data = binaryReader.ReadBytes(UtilParam.MAP_PERGROUP_DATA_MAX_NUM);

                        app_out.can2_conf.can_map_arr[i].target_can_map_enable = binaryReader.ReadByte();
                        app_out.can2_conf.can_map_arr[i].target_can_map_type_sel = binaryReader.ReadByte();
                        app_out.can2_conf.can_map_arr[i].target_data_len = binaryReader.ReadByte();
                        app_out.can2_conf.can_map_arr[i].enable = binaryReader.ReadByte();
                        app_out.can2_conf.can_map_arr[i].target_can_id = (int)binaryReader.ReadUInt32();
                        app_out.can2_conf.can_map_arr[i].target_can_data = binaryReader.ReadBytes(UtilParam.MAP_PERGROUP_DATA_MAX_NUM);

                        all_s += 144;
                    }

                    for (int i = 0; i < UtilParam.CAN_FILTER_NUM; i++)
                    {
                        app_out.can2_conf.can_filter_arr[i] = new can_filter_conf_t();
                        app_out.can2_conf.can_filter_arr[i].can_id = binaryReader.ReadUInt32();
                        app_out.can2_conf.can_filter_arr[i].can_mask = binaryReader.ReadUInt32();
                        all_s += 8;
                    }

                    app_out.can2_conf.router = binaryReader.ReadBytes(UtilParam.ALL_DEVICE_SIZE); // router
                    all_s += UtilParam.ALL_DEVICE_SIZE;



                    // This is the last channel; its router is the final field of the image, and
                    // any bytes left in data after it stay unread.
                    app_out.can3_conf.can_af_bitrate = binaryReader.ReadByte();
                    app_out.can3_conf.can_df_bitrate = binaryReader.ReadByte();
                    app_out.can3_conf.brp_af = binaryReader.ReadUInt16();
                    app_out.can3_conf.brp_df = binaryReader.ReadUInt16();

                    app_out.can3_conf.sjw_af = binaryReader.ReadByte();
                    app_out.can3_conf.sjw_df = binaryReader.ReadByte();
                    app_out.can3_conf.tseg1_af = binaryReader.ReadByte();
                    app_out.can3_conf.tseg1_df = binaryReader.ReadByte();
                    app_out.can3_conf.tseg2_af = binaryReader.ReadByte();
                    app_out.can3_conf.tseg2_df = binaryReader.ReadByte();

                    app_out.can3_conf.can_type = binaryReader.ReadByte();
                    app_out.can3_conf.can_fd_protocol = binaryReader.ReadByte();
                    app_out.can3_conf.enable_define_bitrate = binaryReader.ReadByte();
                    app_out.can3_conf.enable_can_map = binaryReader.ReadByte();
                    app_out.can3_conf.enable_can_filter = binaryReader.ReadByte();

                    app_out.can3_conf.reserved1 = binaryReader.ReadByte();
                    app_out.can3_conf.reserved2 = binaryReader.ReadByte();
                    app_out.can3_conf.reserved3 = binaryReader.ReadByte();

                    all_s += 20;


                    for (int i = 0; i < UtilParam.nMAP_GROUP_MAX_NUM; i++)
                    {
                        app_out.can3_conf.can_map_arr[i] = new can_frame_map_t();

                        app_out.can3_conf.can_map_arr[i].can_map_enable = binaryReader.ReadByte();
                        app_out.can3_conf.can_map_arr[i].can_map_type_sel = binaryReader.ReadByte();
                        app_out.can3_conf.can_map_arr[i].data_len = binaryReader.ReadByte();
                        app_out.can3_conf.can_map_arr[i].reserved1 = binaryReader.ReadByte();

                        app_out.can3_conf.can_map_arr[i].can_id = binaryReader.ReadInt32();
                        app_out.can3_conf.can_map_arr[i].can_data = binaryReader.ReadBytes(UtilParam.MAP_PERGROUP_DATA_MAX_NUM);

                        app_out.can3_conf.can_map_arr[i].target_can_map_enable = binaryReader.ReadByte();
                        app_out.can3_conf.can_map_arr[i].target_can_map_type_sel = binaryReader.ReadByte();
                        app_out.can3_conf.can_map_arr[i].target_data_len = binaryReader.ReadByte();
                        app_out.can3_conf.can_map_arr[i].enable = binaryReader.ReadByte();
                        app_out.can3_conf.can_map_arr[i].target_can_id = (int)binaryReader.ReadUInt32();
                        app_out.can3_conf.can_map_arr[i].target_can_data = binaryReader.ReadBytes(UtilParam.MAP_PERGROUP_DATA_MAX_NUM);

                        all_s += 144;
                    }

                    for (int i = 0; i < UtilParam.CAN_FILTER_NUM; i++)
                    {
                        app_out.can3_conf.can_filter_arr[i] = new can_filter_conf_t();
                        app_out.can3_conf.can_filter_arr[i].can_id = binaryReader.ReadUInt32();
                        app_out.can3_conf.can_filter_arr[i].can_mask = binaryReader.ReadUInt32();
                        all_s += 8;
                    }

                    app_out.can3_conf.router = binaryReader.ReadBytes(UtilParam.ALL_DEVICE_SIZE); // router
                    all_s += UtilParam.ALL_DEVICE_SIZE;

                    // Expected value is 52 + 4 × (4628 + 8 × CAN_FILTER_NUM + ALL_DEVICE_SIZE); it
                    // counts bytes requested, so a short final ReadBytes still prints the full
                    // figure.
                    System.Console.WriteLine("最终数量：" + all_s);
                }

            }

            // Returned whether or not all_s matches data.Length; the caller receives no size check
            // result.
            return app_out;
        }
    }
}
