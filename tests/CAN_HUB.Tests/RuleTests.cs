/*
 * The rules the hub jobs rest on: the configuration image, the frame CRC and the custom bit-rate
 * text that readValue2Module writes and the save handler reads back.
 */
using System.Linq;
using System.Text;
using System.Windows.Forms;
using CAN_HUB.entity;
using CAN_HUB.entity.structc;
using Xunit;

namespace CAN_HUB.Tests
{
    /// <summary>
    /// Checks that a four-channel configuration image has the expected length and reads back byte
    /// for byte, that the CRC functions give the standard CRC-16/MODBUS check value, and that the
    /// save handler parses the bit-rate text shown by readValue2Module back into the same eight
    /// timing values.
    /// </summary>
    [Collection("ui")]
    public class RuleTests
    {
        /// <summary>
        /// Every value depends on k, and the last map entry's last data byte is marked (0xA3 for
        /// channel 3), so swapped, shifted or truncated channel blocks change what the asserts
        /// read.
        /// </summary>
        static can_conf_t Channel(int k)
        {
            var c = new can_conf_t { can_af_bitrate = (byte)k, brp_af = (ushort)(300 + k), sjw_df = (byte)(k + 1), enable_can_filter = 1 };
            for (int i = 0; i < c.can_map_arr.Length; i++)
                c.can_map_arr[i] = new can_frame_map_t { can_id = i * 10 + k, target_can_id = 0x1FFFFFFF - i, enable = 1 };
            c.can_map_arr[31].target_can_data[63] = (byte)(0xA0 + k);
            for (int i = 0; i < c.can_filter_arr.Length; i++)
                c.can_filter_arr[i] = new can_filter_conf_t { can_id = 0x80000000u | (uint)(i + k), can_mask = 0x7FF };
            c.router[15] = (byte)(0x10 + k);
            return c;
        }

        [Fact]
        public void Configuration_image_round_trips_with_all_four_channels()
        {
            var conf = new APP_CONF
            {
                boot_info = new BOOT_INFO(),
                app_info = new APP_INFO { cpu_id = new uint[] { 0x12345678, 0x9ABCDEF0, 7 } },
                device_id = 5,
                can0_conf = Channel(0), can1_conf = Channel(1), can2_conf = Channel(2), can3_conf = Channel(3),
            };
            byte[] image = conf.Serialize();
            // The expected length is a 52-byte block plus four channel blocks. Each channel block
            // is 4628 bytes, plus eight bytes per filter, plus ALL_DEVICE_SIZE bytes.
            Assert.Equal(52 + 4 * (4628 + 8 * UtilParam.CAN_FILTER_NUM + UtilParam.ALL_DEVICE_SIZE), image.Length);
            var back = new APP_CONF().Deserialize(image);
            // Serializing the read-back object must give the identical image, so every field lands
            // in its own place.
            Assert.Equal(image, back.Serialize());
            Assert.Equal(0x9ABCDEF0u, back.app_info.cpu_id[1]);
            Assert.Equal(0xA3, back.can3_conf.can_map_arr[31].target_can_data[63]);
            Assert.Equal(0x1FFFFFFF - 31, back.can2_conf.can_map_arr[31].target_can_id);
        }

        [Fact]
        public void Crc16_is_modbus_low_byte_first_and_method_4_skips_crc_and_tail()
        {
            byte[] check = Encoding.ASCII.GetBytes("123456789");
            // "123456789" is the standard check input; CRC-16/MODBUS gives 0x4B37 for it, stored
            // low byte first.
            Assert.Equal(new byte[] { 0x37, 0x4B }, CRC.CRC16(check));
            // Method 4 leaves out the last four bytes, so this longer input still gives 37 4B.
            Assert.Equal(new byte[] { 0x37, 0x4B }, CRC.CRC16_Method_4(check.Concat(new byte[] { 1, 2, 0x45, 0x2E }).ToArray()));
        }

        [Fact]
        public void Custom_bit_rate_text_is_read_back_to_the_same_timing()
        {
            Ui.Run(() =>
            {
                var form = App.Start();
                var conf = App.Conf(form);
                conf.app_info.model = Encoding.ASCII.GetBytes("FDHUB-2D2\0\0\0\0\0\0\0");
                var c = conf.can1_conf;
                c.enable_define_bitrate = 1;
                c.brp_af = 300; c.sjw_af = 36; c.tseg1_af = 22; c.tseg2_af = 5;
                c.brp_df = 3; c.sjw_df = 2; c.tseg1_df = 13; c.tseg2_df = 3;
                form.readValue2Module();
                Assert.Equal("3.03kbps(90.91%),952.38kbps(80.95%),(60,2CA51706,03C00E04)", App.Control<TextBox>(form, "txt_baud_c_val_can1").Text);
                // With all eight timing fields zeroed, the later assert passes only if the save
                // handler parses them back from the text box.
                c.brp_af = c.brp_df = 0; c.sjw_af = c.sjw_df = c.tseg1_af = c.tseg1_df = c.tseg2_af = c.tseg2_df = 0;
                UtilParam.dev_af2d2_status = 1;
                UtilParam.is_read = true;
                Ui.Click(form, "btn_af2d2_save_Click");
                // The fields are cast to int because a boxed byte or ushort never equals a boxed
                // int.
                Assert.Equal(new object[] { 300, 36, 22, 5, 3, 2, 13, 3 },
                    new object[] { (int)c.brp_af, (int)c.sjw_af, (int)c.tseg1_af, (int)c.tseg2_af, (int)c.brp_df, (int)c.sjw_df, (int)c.tseg1_df, (int)c.tseg2_df });
                App.Stop(form);
            });
        }
    }
}
