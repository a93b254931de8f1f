/*
 * Handles the save button for the hub's CAN settings. It refuses to go on unless UtilParam reports
 * the device connected, its information already read and no job running, and shows a red status
 * message otherwise. It then copies four combo-box indices per channel into aPP.app_conf.can0_conf
 * through can3_conf. For each channel whose custom-timing box is ticked, it also parses the text
 * box into tseg1, tseg2, brp and sjw bytes for the arbitration and data phases. Channels are
 * handled in order can0 to can3, and any validation failure returns at once: earlier channels are
 * already written into aPP.app_conf, but no save starts. Last, it reapplies the routing selection,
 * stores the device id, sets UtilParam.is_working and hands off to btn_save_thread on a new
 * thread.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Threading;

namespace CAN_HUB
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Runs on the UI thread. The three guards must come first because aPP.app_conf is written
        /// in place as soon as they pass, and nothing here keeps a copy to restore if a later step
        /// returns early.
        /// </summary>
        private void btn_af2d2_save_Click(object sender, EventArgs e)
        {
            // A status of 0 counts as not connected and any other value passes. The message goes
            // both to the status label and to the debug record, stamped with Util.getTime.
            if (UtilParam.dev_af2d2_status == 0)
            {
                // The same text is passed to both outputs so the label and the debug log agree.
                show_lb_info("设备处于未连接。", Color.Red);
                add_debug_rec(Util.getTime(), "设备处于未连接。", Color.Red);
                return;
            }

            // UtilParam.is_read must be true before any setting is touched; the message asks the
            // user to read the device first, and it is logged like the connection message.
            if (!UtilParam.is_read)
            {
                show_lb_info("请先读取设备信息后操作。", Color.Red);
                add_debug_rec(Util.getTime(), "请先读取设备信息后操作。", Color.Red);
                return;
            }

            // Only the value 1 blocks. This method sets it just before starting the save thread,
            // so a repeated click while that thread runs stops here. Unlike the first two guards,
            // this one writes no debug record.
            if (UtilParam.is_working == 1)
            {
                show_lb_info("设备工作中。", Color.Red);
                return;
            }

            // Each combo box's SelectedIndex is stored as a byte code, so the order of the items
            // in the list is the encoding. An index of -1, meaning nothing selected, becomes 255
            // through the default unchecked cast.
            aPP.app_conf.can0_conf.can_type = (byte)cmb_agree_on_can0.SelectedIndex;
            aPP.app_conf.can0_conf.can_fd_protocol = (byte)cmb_canfd_criterion_can0.SelectedIndex;
            aPP.app_conf.can0_conf.can_af_bitrate = (byte)cmb_arb_baud_can0.SelectedIndex;
            aPP.app_conf.can0_conf.can_df_bitrate = (byte)cmb_data_baud_can0.SelectedIndex;
            // Cleared on every save so that unticking the custom box turns custom timing off. The
            // tseg, brp and sjw fields are not cleared and keep whatever they last held.
            aPP.app_conf.can0_conf.enable_define_bitrate = 0;

            #region can0 - 波特率转换
            // Custom timing is parsed only when the box is ticked. Ticked with an empty text box
            // aborts the whole save, with the message shown in the status label only.
            if (can_self_flag_cust_can0.Checked == true)
            {
                if (txt_baud_c_val_can0.Text.Equals(""))
                {
                    show_lb_info("校验失败，请输入can0自定义波特率相关值。", Color.Red);
                    return;
                }
                else
                {
                    // The flag is turned on before the field count is checked, so a later return
                    // in this block leaves can0 marked as custom in aPP.app_conf even though no
                    // save thread starts.
                    aPP.app_conf.can0_conf.enable_define_bitrate = 1;
                    if (!txt_baud_c_val_can0.Text.Equals(""))
                    {
                        // Parentheses are removed wherever they occur and the rest is split on
                        // commas, so "(a,b,c,d,e)" and "a,b,c,d,e" both give five fields. Spaces
                        // inside a field are kept as they are.
                        string baud_text = txt_baud_c_val_can0.Text.Replace("(", "");
                        baud_text = baud_text.Replace(")", "");
                        string[] result = baud_text.Split(',');
                        // Exactly five fields are required; four or six abort here. Only field 3
                        // (arbitration phase) and field 4 (data phase) are read below, each as
                        // eight hex digits, so a shorter one aborts here too.
                        if (result.Length != 5 || result[3].Length < 8 || result[4].Length < 8)
                        {
                            show_lb_info("校验失败，请输入can0正确的自定义波特率相关值。", Color.Red);
                            return;
                        }

                        if (result.Length == 5)
                        {
                            #region 仲裁域
                            // 同步段 仲裁域 不为16进制 4位
                            string[] arb_pieces = Util.SplitByLen(result[3], 2);
                            // arb_pieces is field 3 cut by Util.SplitByLen into length-2 pieces.
                            // Pieces 0 to 3 are all indexed below, so the field must yield at
                            // least four. Here piece 2 goes through Util.StrToHexByte and only its
                            // first byte is kept.
                            byte[] tseg1_hex_af = Util.StrToHexByte(arb_pieces[2]);
                            byte[] tseg1_int_af = new byte[4];
                            tseg1_int_af[0] = tseg1_hex_af[0];
                            // Bytes 1 to 3 of the buffer stay zero, so ToUInt16 reads byte 0 as
                            // the low byte with a zero high byte. The result is just the parsed
                            // byte, from 0 to 255.
                            int tseg1_num_af = BitConverter.ToUInt16(tseg1_int_af, 0);
                            // The entered count is stored one lower: a first byte of 0x10 (16) is
                            // stored as 15. Zero is left at zero rather than becoming -1.
                            if (tseg1_num_af > 0) tseg1_num_af--;
                            byte[] tseg1_af_d = Util.intToBytes(tseg1_num_af);
                            // Only element 0 of Util.intToBytes's result is kept, so tseg1_af is
                            // always a single byte.
                            aPP.app_conf.can0_conf.tseg1_af = tseg1_af_d[0];

                            // 同步段 波特率部分 不足16进制 在前面补00 7位
                            byte[] tseg2_hex_af = Util.StrToHexByte(arb_pieces[3]);
                            // Piece 3 takes the same path as piece 2: first parsed byte, minus one
                            // unless zero, then stored in tseg2_af. A first byte of 0x03 gives 2.
                            byte[] tseg2_int_af = new byte[4];
                            tseg2_int_af[0] = tseg2_hex_af[0];
                            int tseg2_num_af = BitConverter.ToUInt16(tseg2_int_af, 0);
                            if (tseg2_num_af > 0) tseg2_num_af--;
                            byte[] tseg2_af_d = Util.intToBytes(tseg2_num_af);
                            aPP.app_conf.can0_conf.tseg2_af = tseg2_af_d[0];

                            // 传输延时 13位  超频系数 与后6位合并
                            byte[] brp_bytes_af = new byte[2];
                            // brp_af is built from two pieces: piece 0 supplies the low byte and
                            // piece 1 the high byte of a 16-bit value.
                            brp_bytes_af[0] = Util.StrToHexByte(arb_pieces[0])[0];
                            brp_bytes_af[1] = Util.StrToHexByte(arb_pieces[1])[0];
                            // Before the bytes are combined, Util.set_bit is called with false for
                            // positions 3 through 8 of the high byte. Only what those calls leave
                            // of piece 1 reaches brp_af.
                            brp_bytes_af[1] = Util.set_bit(brp_bytes_af[1], 3, false);
                            brp_bytes_af[1] = Util.set_bit(brp_bytes_af[1], 4, false);
                            brp_bytes_af[1] = Util.set_bit(brp_bytes_af[1], 5, false);
                            brp_bytes_af[1] = Util.set_bit(brp_bytes_af[1], 6, false);
                            brp_bytes_af[1] = Util.set_bit(brp_bytes_af[1], 7, false);
                            brp_bytes_af[1] = Util.set_bit(brp_bytes_af[1], 8, false);
                            // ToUInt16 on {low, high} gives low + high × 256; for example, low
                            // 0x20 and a remaining high byte of 0x01 give 0x0120, which is 288.
                            // Unlike tseg1 and tseg2, brp is stored without subtracting one.
                            aPP.app_conf.can0_conf.brp_af = BitConverter.ToUInt16(brp_bytes_af, 0);

                            // 同步跳转值 剩余3位
                            byte[] sjw_af = Util.StrToHexByte(arb_pieces[1]);
                            // sjw reuses piece 1, the same piece that supplied brp's high byte, so
                            // one pair of characters carries both values.
                            byte sjw_bits_af = 0x00;
                            // Six tests of the piece against UtilParam.bit_get entries 7 down to 2
                            // are written into positions 1 to 6 of a fresh zero byte, in reversed
                            // order: entry 7 lands in position 1 and entry 2 in position 6. How
                            // Util.set_bit numbers those positions decides the resulting value.
                            sjw_bits_af = Util.set_bit(sjw_bits_af, 1, (sjw_af[0] & UtilParam.bit_get[7]) == UtilParam.bit_get[7] ? true : false);
                            sjw_bits_af = Util.set_bit(sjw_bits_af, 2, (sjw_af[0] & UtilParam.bit_get[6]) == UtilParam.bit_get[6] ? true : false);
                            sjw_bits_af = Util.set_bit(sjw_bits_af, 3, (sjw_af[0] & UtilParam.bit_get[5]) == UtilParam.bit_get[5] ? true : false);
                            sjw_bits_af = Util.set_bit(sjw_bits_af, 4, (sjw_af[0] & UtilParam.bit_get[4]) == UtilParam.bit_get[4] ? true : false);
                            sjw_bits_af = Util.set_bit(sjw_bits_af, 5, (sjw_af[0] & UtilParam.bit_get[3]) == UtilParam.bit_get[3] ? true : false);
                            sjw_bits_af = Util.set_bit(sjw_bits_af, 6, (sjw_af[0] & UtilParam.bit_get[2]) == UtilParam.bit_get[2] ? true : false);
                            byte[] sjw_int_af = new byte[4];
                            sjw_int_af[0] = sjw_bits_af;
                            // The collected byte is then treated like the tseg values: read as a
                            // number from 0 to 255, lowered by one unless it is zero, and stored
                            // as element 0 of Util.intToBytes.
                            int sjw_num_af = BitConverter.ToUInt16(sjw_int_af, 0);
                            if (sjw_num_af > 0) sjw_num_af--;
                            byte[] sjw_af_d = Util.intToBytes(sjw_num_af);
                            aPP.app_conf.can0_conf.sjw_af = sjw_af_d[0];
                            #endregion

                            #region 数据域
                            // 同步段 数据域 不为16进制 4位
                            string[] data_pieces = Util.SplitByLen(result[4], 2);
                            // The data phase applies the same layout to field 4: piece 2 goes to
                            // tseg1_df, piece 3 to tseg2_df, pieces 0 and 1 to brp_df, and piece 1
                            // again to sjw_df.
                            byte[] tseg1_hex_df = Util.StrToHexByte(data_pieces[2]);
                            byte[] tseg1_int_df = new byte[4];
                            tseg1_int_df[0] = tseg1_hex_df[0];
                            int tseg1_num_df = BitConverter.ToUInt16(tseg1_int_df, 0);
                            // Same minus-one rule as tseg1_af: a first byte of 0x0F is stored as
                            // 14, and 0 stays 0.
                            if (tseg1_num_df > 0) tseg1_num_df--;
                            byte[] tseg1_df_d = Util.intToBytes(tseg1_num_df);
                            aPP.app_conf.can0_conf.tseg1_df = tseg1_df_d[0];

                            // 同步段 波特率部分 不足16进制 在前面补00 7位
                            byte[] tseg2_hex_df = Util.StrToHexByte(data_pieces[3]);
                            // tseg2_df is derived from piece 3 of field 4 the same way; a first
                            // byte of 0x04 is stored as 3.
                            byte[] tseg2_int_df = new byte[4];
                            tseg2_int_df[0] = tseg2_hex_df[0];
                            int tseg2_num_df = BitConverter.ToUInt16(tseg2_int_df, 0);
                            if (tseg2_num_df > 0) tseg2_num_df--;
                            byte[] tseg2_df_d = Util.intToBytes(tseg2_num_df);
                            aPP.app_conf.can0_conf.tseg2_df = tseg2_df_d[0];

                            // 传输延时 13位 超频系数 与后6位合并
                            byte[] brp_bytes_df = new byte[2];
                            brp_bytes_df[0] = Util.StrToHexByte(data_pieces[0])[0];
                            brp_bytes_df[1] = Util.StrToHexByte(data_pieces[1])[0];
                            // Same clearing calls on piece 1 as for brp_af, so both phases limit
                            // their high byte identically.
                            brp_bytes_df[1] = Util.set_bit(brp_bytes_df[1], 3, false);
                            brp_bytes_df[1] = Util.set_bit(brp_bytes_df[1], 4, false);
                            brp_bytes_df[1] = Util.set_bit(brp_bytes_df[1], 5, false);
                            brp_bytes_df[1] = Util.set_bit(brp_bytes_df[1], 6, false);
                            brp_bytes_df[1] = Util.set_bit(brp_bytes_df[1], 7, false);
                            brp_bytes_df[1] = Util.set_bit(brp_bytes_df[1], 8, false);
                            // brp_df keeps the combined 16-bit value with no subtraction; low 0x05
                            // with a remaining high byte of 0 gives 5.
                            aPP.app_conf.can0_conf.brp_df = BitConverter.ToUInt16(brp_bytes_df, 0);

                            // 同步跳转值 剩余3位
                            byte[] sjw_df = Util.StrToHexByte(data_pieces[1]);
                            // As in the arbitration phase, piece 1 of field 4 feeds both brp_df's
                            // high byte and the sjw_df bits.
                            byte sjw_bits_df = 0x00;
                            sjw_bits_df = Util.set_bit(sjw_bits_df, 1, (sjw_df[0] & UtilParam.bit_get[7]) == UtilParam.bit_get[7] ? true : false);
                            sjw_bits_df = Util.set_bit(sjw_bits_df, 2, (sjw_df[0] & UtilParam.bit_get[6]) == UtilParam.bit_get[6] ? true : false);
                            sjw_bits_df = Util.set_bit(sjw_bits_df, 3, (sjw_df[0] & UtilParam.bit_get[5]) == UtilParam.bit_get[5] ? true : false);
                            sjw_bits_df = Util.set_bit(sjw_bits_df, 4, (sjw_df[0] & UtilParam.bit_get[4]) == UtilParam.bit_get[4] ? true : false);
                            sjw_bits_df = Util.set_bit(sjw_bits_df, 5, (sjw_df[0] & UtilParam.bit_get[3]) == UtilParam.bit_get[3] ? true : false);
                            sjw_bits_df = Util.set_bit(sjw_bits_df, 6, (sjw_df[0] & UtilParam.bit_get[2]) == UtilParam.bit_get[2] ? true : false);
                            byte[] sjw_int_df = new byte[4];
                            sjw_int_df[0] = sjw_bits_df;
                            // The floor at zero means a collected value of 1 and a collected value
                            // of 0 both end up stored as 0.
                            int sjw_num_df = BitConverter.ToUInt16(sjw_int_df, 0);
                            if (sjw_num_df > 0) sjw_num_df--;
                            byte[] sjw_df_d = Util.intToBytes(sjw_num_df);
                            aPP.app_conf.can0_conf.sjw_df = sjw_df_d[0];
                            #endregion
                        }
                    }
                }
            }
            #endregion

            // can1 repeats can0's sequence with its own controls. Reaching this line means can0's
            // values are already in aPP.app_conf.
            aPP.app_conf.can1_conf.can_type = (byte)cmb_agree_on_can1.SelectedIndex;
            aPP.app_conf.can1_conf.can_fd_protocol = (byte)cmb_canfd_criterion_can1.SelectedIndex;
            aPP.app_conf.can1_conf.can_af_bitrate = (byte)cmb_arb_baud_can1.SelectedIndex;
            aPP.app_conf.can1_conf.can_df_bitrate = (byte)cmb_data_baud_can1.SelectedIndex;
            aPP.app_conf.can1_conf.enable_define_bitrate = 0;
            #region can1 - 波特率转换
            // A ticked box with empty can1 text returns after can0 has been updated but before any
            // can1 timing field changes.
            if (can_self_flag_cust_can1.Checked == true)
            {
                if (txt_baud_c_val_can1.Text.Equals(""))
                {
                    show_lb_info("校验失败，请输入can1自定义波特率相关值。", Color.Red);
                    return;
                }
                else
                {
                    // As with can0, the custom flag is turned on before the field count is
                    // validated.
                    aPP.app_conf.can1_conf.enable_define_bitrate = 1;
                    if (!txt_baud_c_val_can1.Text.Equals(""))
                    {
                        string baud_text = txt_baud_c_val_can1.Text.Replace("(", "");
                        baud_text = baud_text.Replace(")", "");
                        // Same stripping and comma split as can0; the text must again produce
                        // exactly five fields, of which only fields 3 and 4 are used.
                        string[] result = baud_text.Split(',');
                        if (result.Length != 5 || result[3].Length < 8 || result[4].Length < 8)
                        {
                            show_lb_info("校验失败，请输入can1正确的自定义波特率相关值。", Color.Red);
                            return;
                        }

                        if (result.Length == 5)
                        {
                            #region 仲裁域
                            // 同步段 仲裁域 不为16进制 4位
                            string[] arb_pieces = Util.SplitByLen(result[3], 2);
                            // Field 3 pieces whose first bytes are 0x20, 0x01, 0x0C and 0x04 give
                            // tseg1_af 11 and tseg2_af 3, with brp_af built from 0x20 and what
                            // remains of 0x01.
                            byte[] tseg1_hex_af = Util.StrToHexByte(arb_pieces[2]);
                            byte[] tseg1_int_af = new byte[4];
                            tseg1_int_af[0] = tseg1_hex_af[0];
                            // Only one byte is placed in the four-byte buffer, so this is at most
                            // 255 before the decrement.
                            int tseg1_num_af = BitConverter.ToUInt16(tseg1_int_af, 0);
                            if (tseg1_num_af > 0) tseg1_num_af--;
                            byte[] tseg1_af_d = Util.intToBytes(tseg1_num_af);
                            aPP.app_conf.can1_conf.tseg1_af = tseg1_af_d[0];

                            // 同步段 波特率部分 不足16进制 在前面补00 7位
                            byte[] tseg2_hex_af = Util.StrToHexByte(arb_pieces[3]);
                            byte[] tseg2_int_af = new byte[4];
                            tseg2_int_af[0] = tseg2_hex_af[0];
                            int tseg2_num_af = BitConverter.ToUInt16(tseg2_int_af, 0);
                            // Decrement with a floor of zero, as for every tseg and sjw value; brp
                            // is the only field stored as entered.
                            if (tseg2_num_af > 0) tseg2_num_af--;
                            byte[] tseg2_af_d = Util.intToBytes(tseg2_num_af);
                            aPP.app_conf.can1_conf.tseg2_af = tseg2_af_d[0];

                            // 传输延时 13位  超频系数 与后6位合并
                            byte[] brp_bytes_af = new byte[2];
                            brp_bytes_af[0] = Util.StrToHexByte(arb_pieces[0])[0];
                            brp_bytes_af[1] = Util.StrToHexByte(arb_pieces[1])[0];
                            // Positions 3 to 8 of piece 1 are cleared for can1 exactly as for
                            // can0.
                            brp_bytes_af[1] = Util.set_bit(brp_bytes_af[1], 3, false);
                            brp_bytes_af[1] = Util.set_bit(brp_bytes_af[1], 4, false);
                            brp_bytes_af[1] = Util.set_bit(brp_bytes_af[1], 5, false);
                            brp_bytes_af[1] = Util.set_bit(brp_bytes_af[1], 6, false);
                            brp_bytes_af[1] = Util.set_bit(brp_bytes_af[1], 7, false);
                            brp_bytes_af[1] = Util.set_bit(brp_bytes_af[1], 8, false);
                            // Stored as a ushort because the high byte can make brp exceed 255.
                            aPP.app_conf.can1_conf.brp_af = BitConverter.ToUInt16(brp_bytes_af, 0);

                            // 同步跳转值 剩余3位
                            byte[] sjw_af = Util.StrToHexByte(arb_pieces[1]);
                            // The sjw bits come from the unmodified piece 1, parsed again here,
                            // not from the cleared copy used for brp.
                            byte sjw_bits_af = 0x00;
                            sjw_bits_af = Util.set_bit(sjw_bits_af, 1, (sjw_af[0] & UtilParam.bit_get[7]) == UtilParam.bit_get[7] ? true : false);
                            sjw_bits_af = Util.set_bit(sjw_bits_af, 2, (sjw_af[0] & UtilParam.bit_get[6]) == UtilParam.bit_get[6] ? true : false);
                            sjw_bits_af = Util.set_bit(sjw_bits_af, 3, (sjw_af[0] & UtilParam.bit_get[5]) == UtilParam.bit_get[5] ? true : false);
                            sjw_bits_af = Util.set_bit(sjw_bits_af, 4, (sjw_af[0] & UtilParam.bit_get[4]) == UtilParam.bit_get[4] ? true : false);
                            sjw_bits_af = Util.set_bit(sjw_bits_af, 5, (sjw_af[0] & UtilParam.bit_get[3]) == UtilParam.bit_get[3] ? true : false);
                            sjw_bits_af = Util.set_bit(sjw_bits_af, 6, (sjw_af[0] & UtilParam.bit_get[2]) == UtilParam.bit_get[2] ? true : false);
                            byte[] sjw_int_af = new byte[4];
                            sjw_int_af[0] = sjw_bits_af;
                            // A collected sjw value of 5 is stored as 4.
                            int sjw_num_af = BitConverter.ToUInt16(sjw_int_af, 0);
                            if (sjw_num_af > 0) sjw_num_af--;
                            byte[] sjw_af_d = Util.intToBytes(sjw_num_af);
                            aPP.app_conf.can1_conf.sjw_af = sjw_af_d[0];
                            #endregion

                            #region 数据域
                            // 同步段 数据域 不为16进制 4位
                            string[] data_pieces = Util.SplitByLen(result[4], 2);
                            // can1's data phase uses field 4, cut into length-2 pieces; fewer than
                            // four pieces fails on the indexing below.
                            byte[] tseg1_hex_df = Util.StrToHexByte(data_pieces[2]);
                            byte[] tseg1_int_df = new byte[4];
                            tseg1_int_df[0] = tseg1_hex_df[0];
                            int tseg1_num_df = BitConverter.ToUInt16(tseg1_int_df, 0);
                            if (tseg1_num_df > 0) tseg1_num_df--;
                            byte[] tseg1_df_d = Util.intToBytes(tseg1_num_df);
                            aPP.app_conf.can1_conf.tseg1_df = tseg1_df_d[0];

                            // 同步段 波特率部分 不足16进制 在前面补00 7位
                            byte[] tseg2_hex_df = Util.StrToHexByte(data_pieces[3]);
                            byte[] tseg2_int_df = new byte[4];
                            tseg2_int_df[0] = tseg2_hex_df[0];
                            // A first byte of 0x02 in piece 3 is stored in tseg2_df as 1.
                            int tseg2_num_df = BitConverter.ToUInt16(tseg2_int_df, 0);
                            if (tseg2_num_df > 0) tseg2_num_df--;
                            byte[] tseg2_df_d = Util.intToBytes(tseg2_num_df);
                            aPP.app_conf.can1_conf.tseg2_df = tseg2_df_d[0];

                            // 传输延时 13位 超频系数 与后6位合并
                            byte[] brp_bytes_df = new byte[2];
                            brp_bytes_df[0] = Util.StrToHexByte(data_pieces[0])[0];
                            brp_bytes_df[1] = Util.StrToHexByte(data_pieces[1])[0];
                            // High-byte clearing for can1's data-phase brp, same positions as
                            // every other brp.
                            brp_bytes_df[1] = Util.set_bit(brp_bytes_df[1], 3, false);
                            brp_bytes_df[1] = Util.set_bit(brp_bytes_df[1], 4, false);
                            brp_bytes_df[1] = Util.set_bit(brp_bytes_df[1], 5, false);
                            brp_bytes_df[1] = Util.set_bit(brp_bytes_df[1], 6, false);
                            brp_bytes_df[1] = Util.set_bit(brp_bytes_df[1], 7, false);
                            brp_bytes_df[1] = Util.set_bit(brp_bytes_df[1], 8, false);
                            // A first byte of 0x0A in piece 0 with a remaining high byte of 0
                            // gives brp_df 10.
                            aPP.app_conf.can1_conf.brp_df = BitConverter.ToUInt16(brp_bytes_df, 0);

                            // 同步跳转值 剩余3位
                            byte[] sjw_df = Util.StrToHexByte(data_pieces[1]);
                            // Piece 1 is parsed a second time so the sjw bits come from the
                            // original value before clearing.
                            byte sjw_bits_df = 0x00;
                            sjw_bits_df = Util.set_bit(sjw_bits_df, 1, (sjw_df[0] & UtilParam.bit_get[7]) == UtilParam.bit_get[7] ? true : false);
                            sjw_bits_df = Util.set_bit(sjw_bits_df, 2, (sjw_df[0] & UtilParam.bit_get[6]) == UtilParam.bit_get[6] ? true : false);
                            sjw_bits_df = Util.set_bit(sjw_bits_df, 3, (sjw_df[0] & UtilParam.bit_get[5]) == UtilParam.bit_get[5] ? true : false);
                            sjw_bits_df = Util.set_bit(sjw_bits_df, 4, (sjw_df[0] & UtilParam.bit_get[4]) == UtilParam.bit_get[4] ? true : false);
                            sjw_bits_df = Util.set_bit(sjw_bits_df, 5, (sjw_df[0] & UtilParam.bit_get[3]) == UtilParam.bit_get[3] ? true : false);
                            sjw_bits_df = Util.set_bit(sjw_bits_df, 6, (sjw_df[0] & UtilParam.bit_get[2]) == UtilParam.bit_get[2] ? true : false);
                            byte[] sjw_int_df = new byte[4];
                            sjw_int_df[0] = sjw_bits_df;
                            // Stored into can1_conf.sjw_df, which completes can1's custom timing.
                            int sjw_num_df = BitConverter.ToUInt16(sjw_int_df, 0);
                            if (sjw_num_df > 0) sjw_num_df--;
                            byte[] sjw_df_d = Util.intToBytes(sjw_num_df);
                            aPP.app_conf.can1_conf.sjw_df = sjw_df_d[0];
                            #endregion
                        }
                    }
                }
            }
            #endregion

            // can2 runs only after can0 and can1 have passed, so a failure here leaves both of
            // them updated.
            aPP.app_conf.can2_conf.can_type = (byte)cmb_agree_on_can2.SelectedIndex;
            aPP.app_conf.can2_conf.can_fd_protocol = (byte)cmb_canfd_criterion_can2.SelectedIndex;
            aPP.app_conf.can2_conf.can_af_bitrate = (byte)cmb_arb_baud_can2.SelectedIndex;
            aPP.app_conf.can2_conf.can_df_bitrate = (byte)cmb_data_baud_can2.SelectedIndex;
            aPP.app_conf.can2_conf.enable_define_bitrate = 0;
            #region can2 - 波特率转换
            // Ticked with an empty can2 text returns before can2's timing fields change.
            if (can_self_flag_cust_can2.Checked == true)
            {
                if (txt_baud_c_val_can2.Text.Equals(""))
                {
                    show_lb_info("校验失败，请输入can2自定义波特率相关值。", Color.Red);
                    return;
                }
                else
                {
                    // The can2 flag is also set before the field-count check.
                    aPP.app_conf.can2_conf.enable_define_bitrate = 1;
                    if (!txt_baud_c_val_can2.Text.Equals(""))
                    {
                        string baud_text = txt_baud_c_val_can2.Text.Replace("(", "");
                        baud_text = baud_text.Replace(")", "");
                        // Comma split for can2; the empty-text case was already rejected above, so
                        // this always has at least one field.
                        string[] result = baud_text.Split(',');
                        if (result.Length != 5 || result[3].Length < 8 || result[4].Length < 8)
                        {
                            show_lb_info("校验失败，请输入can2正确的自定义波特率相关值。", Color.Red);
                            return;
                        }

                        if (result.Length == 5)
                        {
                            #region 仲裁域
                            // 同步段 仲裁域 不为16进制 4位
                            string[] arb_pieces = Util.SplitByLen(result[3], 2);
                            // The can2 arbitration phase reads piece 2 of field 3 into tseg1_af; a
                            // first byte of 0x1F (31) is stored as 30.
                            byte[] tseg1_hex_af = Util.StrToHexByte(arb_pieces[2]);
                            byte[] tseg1_int_af = new byte[4];
                            tseg1_int_af[0] = tseg1_hex_af[0];
                            int tseg1_num_af = BitConverter.ToUInt16(tseg1_int_af, 0);
                            if (tseg1_num_af > 0) tseg1_num_af--;
                            byte[] tseg1_af_d = Util.intToBytes(tseg1_num_af);
                            aPP.app_conf.can2_conf.tseg1_af = tseg1_af_d[0];

                            // 同步段 波特率部分 不足16进制 在前面补00 7位
                            byte[] tseg2_hex_af = Util.StrToHexByte(arb_pieces[3]);
                            byte[] tseg2_int_af = new byte[4];
                            tseg2_int_af[0] = tseg2_hex_af[0];
                            // A first byte of 0 in piece 3 stays 0 in tseg2_af because of the
                            // floor.
                            int tseg2_num_af = BitConverter.ToUInt16(tseg2_int_af, 0);
                            if (tseg2_num_af > 0) tseg2_num_af--;
                            byte[] tseg2_af_d = Util.intToBytes(tseg2_num_af);
                            aPP.app_conf.can2_conf.tseg2_af = tseg2_af_d[0];

                            // 传输延时 13位  超频系数 与后6位合并
                            byte[] brp_bytes_af = new byte[2];
                            brp_bytes_af[0] = Util.StrToHexByte(arb_pieces[0])[0];
                            brp_bytes_af[1] = Util.StrToHexByte(arb_pieces[1])[0];
                            // Clearing of piece 1 before it becomes brp_af's high byte, as in the
                            // other channels.
                            brp_bytes_af[1] = Util.set_bit(brp_bytes_af[1], 3, false);
                            brp_bytes_af[1] = Util.set_bit(brp_bytes_af[1], 4, false);
                            brp_bytes_af[1] = Util.set_bit(brp_bytes_af[1], 5, false);
                            brp_bytes_af[1] = Util.set_bit(brp_bytes_af[1], 6, false);
                            brp_bytes_af[1] = Util.set_bit(brp_bytes_af[1], 7, false);
                            brp_bytes_af[1] = Util.set_bit(brp_bytes_af[1], 8, false);
                            // Low 0xFF with a remaining high byte of 0x01 would give 0x01FF, which
                            // is 511.
                            aPP.app_conf.can2_conf.brp_af = BitConverter.ToUInt16(brp_bytes_af, 0);

                            // 同步跳转值 剩余3位
                            byte[] sjw_af = Util.StrToHexByte(arb_pieces[1]);
                            // Rebuilt from piece 1 of can2's field 3, independent of the brp
                            // calculation above.
                            byte sjw_bits_af = 0x00;
                            sjw_bits_af = Util.set_bit(sjw_bits_af, 1, (sjw_af[0] & UtilParam.bit_get[7]) == UtilParam.bit_get[7] ? true : false);
                            sjw_bits_af = Util.set_bit(sjw_bits_af, 2, (sjw_af[0] & UtilParam.bit_get[6]) == UtilParam.bit_get[6] ? true : false);
                            sjw_bits_af = Util.set_bit(sjw_bits_af, 3, (sjw_af[0] & UtilParam.bit_get[5]) == UtilParam.bit_get[5] ? true : false);
                            sjw_bits_af = Util.set_bit(sjw_bits_af, 4, (sjw_af[0] & UtilParam.bit_get[4]) == UtilParam.bit_get[4] ? true : false);
                            sjw_bits_af = Util.set_bit(sjw_bits_af, 5, (sjw_af[0] & UtilParam.bit_get[3]) == UtilParam.bit_get[3] ? true : false);
                            sjw_bits_af = Util.set_bit(sjw_bits_af, 6, (sjw_af[0] & UtilParam.bit_get[2]) == UtilParam.bit_get[2] ? true : false);
                            byte[] sjw_int_af = new byte[4];
                            sjw_int_af[0] = sjw_bits_af;
                            int sjw_num_af = BitConverter.ToUInt16(sjw_int_af, 0);
                            // sjw_af keeps the same minus-one rule, so the byte stored is one
                            // below the collected bits.
                            if (sjw_num_af > 0) sjw_num_af--;
                            byte[] sjw_af_d = Util.intToBytes(sjw_num_af);
                            aPP.app_conf.can2_conf.sjw_af = sjw_af_d[0];
                            #endregion

                            #region 数据域
                            // 同步段 数据域 不为16进制 4位
                            string[] data_pieces = Util.SplitByLen(result[4], 2);
                            // can2's data phase starts from field 4, using the same piece
                            // positions as every channel.
                            byte[] tseg1_hex_df = Util.StrToHexByte(data_pieces[2]);
                            byte[] tseg1_int_df = new byte[4];
                            tseg1_int_df[0] = tseg1_hex_df[0];
                            int tseg1_num_df = BitConverter.ToUInt16(tseg1_int_df, 0);
                            if (tseg1_num_df > 0) tseg1_num_df--;
                            byte[] tseg1_df_d = Util.intToBytes(tseg1_num_df);
                            aPP.app_conf.can2_conf.tseg1_df = tseg1_df_d[0];

                            // 同步段 波特率部分 不足16进制 在前面补00 7位
                            byte[] tseg2_hex_df = Util.StrToHexByte(data_pieces[3]);
                            byte[] tseg2_int_df = new byte[4];
                            tseg2_int_df[0] = tseg2_hex_df[0];
                            // tseg2_df for can2: a first byte of 0x08 becomes 7.
                            int tseg2_num_df = BitConverter.ToUInt16(tseg2_int_df, 0);
                            if (tseg2_num_df > 0) tseg2_num_df--;
                            byte[] tseg2_df_d = Util.intToBytes(tseg2_num_df);
                            aPP.app_conf.can2_conf.tseg2_df = tseg2_df_d[0];

                            // 传输延时 13位 超频系数 与后6位合并
                            byte[] brp_bytes_df = new byte[2];
                            brp_bytes_df[0] = Util.StrToHexByte(data_pieces[0])[0];
                            brp_bytes_df[1] = Util.StrToHexByte(data_pieces[1])[0];
                            // Positions 3 to 8 are cleared on can2's data-phase high byte.
                            brp_bytes_df[1] = Util.set_bit(brp_bytes_df[1], 3, false);
                            brp_bytes_df[1] = Util.set_bit(brp_bytes_df[1], 4, false);
                            brp_bytes_df[1] = Util.set_bit(brp_bytes_df[1], 5, false);
                            brp_bytes_df[1] = Util.set_bit(brp_bytes_df[1], 6, false);
                            brp_bytes_df[1] = Util.set_bit(brp_bytes_df[1], 7, false);
                            brp_bytes_df[1] = Util.set_bit(brp_bytes_df[1], 8, false);
                            // brp_df for can2 is stored as the full 16-bit combination.
                            aPP.app_conf.can2_conf.brp_df = BitConverter.ToUInt16(brp_bytes_df, 0);

                            // 同步跳转值 剩余3位
                            byte[] sjw_df = Util.StrToHexByte(data_pieces[1]);
                            // Piece 1 again supplies both the brp high byte and these sjw bits.
                            byte sjw_bits_df = 0x00;
                            sjw_bits_df = Util.set_bit(sjw_bits_df, 1, (sjw_df[0] & UtilParam.bit_get[7]) == UtilParam.bit_get[7] ? true : false);
                            sjw_bits_df = Util.set_bit(sjw_bits_df, 2, (sjw_df[0] & UtilParam.bit_get[6]) == UtilParam.bit_get[6] ? true : false);
                            sjw_bits_df = Util.set_bit(sjw_bits_df, 3, (sjw_df[0] & UtilParam.bit_get[5]) == UtilParam.bit_get[5] ? true : false);
                            sjw_bits_df = Util.set_bit(sjw_bits_df, 4, (sjw_df[0] & UtilParam.bit_get[4]) == UtilParam.bit_get[4] ? true : false);
                            sjw_bits_df = Util.set_bit(sjw_bits_df, 5, (sjw_df[0] & UtilParam.bit_get[3]) == UtilParam.bit_get[3] ? true : false);
                            sjw_bits_df = Util.set_bit(sjw_bits_df, 6, (sjw_df[0] & UtilParam.bit_get[2]) == UtilParam.bit_get[2] ? true : false);
                            byte[] sjw_int_df = new byte[4];
                            sjw_int_df[0] = sjw_bits_df;
                            int sjw_num_df = BitConverter.ToUInt16(sjw_int_df, 0);
                            if (sjw_num_df > 0) sjw_num_df--;
                            byte[] sjw_df_d = Util.intToBytes(sjw_num_df);
                            // Last custom field for can2; any exception from parsing above would
                            // leave can2's earlier fields already written.
                            aPP.app_conf.can2_conf.sjw_df = sjw_df_d[0];
                            #endregion
                        }
                    }
                }
            }
            #endregion

            // can3 fills the same four combo codes as the other channels from its own controls.
            aPP.app_conf.can3_conf.can_type = (byte)cmb_agree_on_can3.SelectedIndex;
            aPP.app_conf.can3_conf.can_fd_protocol = (byte)cmb_canfd_criterion_can3.SelectedIndex;
            aPP.app_conf.can3_conf.can_af_bitrate = (byte)cmb_arb_baud_can3.SelectedIndex;
            aPP.app_conf.can3_conf.can_df_bitrate = (byte)cmb_data_baud_can3.SelectedIndex;
            aPP.app_conf.can3_conf.enable_define_bitrate = 0;
            // As for the other channels, a ticked box with an empty text box aborts the save.
            if (can_self_flag_cust_can3.Checked == true)
            {
                if (txt_baud_c_val_can3.Text.Equals(""))
                {
                    show_lb_info("校验失败，请输入can3自定义波特率相关值。", Color.Red);
                    return;
                }
                aPP.app_conf.can3_conf.enable_define_bitrate = 1;
                #region can3 - 波特率转换
                // Parsing only happens when the can3 text is non-empty.
                if (!txt_baud_c_val_can3.Text.Equals(""))
                {
                    string baud_text = txt_baud_c_val_can3.Text.Replace("(", "");
                    baud_text = baud_text.Replace(")", "");
                    string[] result = baud_text.Split(',');
                    // Five comma-separated fields, fields 3 and 4 of at least eight characters,
                    // are required; otherwise the save stops with can0 to can2 already updated.
                    if (result.Length != 5 || result[3].Length < 8 || result[4].Length < 8)
                    {
                        show_lb_info("校验失败，请输入can3正确的自定义波特率相关值。", Color.Red);
                        return;
                    }

                    if (result.Length == 5)
                    {
                        #region 仲裁域
                        // 同步段 仲裁域 不为16进制 4位
                        string[] arb_pieces = Util.SplitByLen(result[3], 2);
                        // Piece 2 of can3's field 3: a first byte of 0x0D is stored in tseg1_af as
                        // 12.
                        byte[] tseg1_hex_af = Util.StrToHexByte(arb_pieces[2]);
                        byte[] tseg1_int_af = new byte[4];
                        tseg1_int_af[0] = tseg1_hex_af[0];
                        int tseg1_num_af = BitConverter.ToUInt16(tseg1_int_af, 0);
                        if (tseg1_num_af > 0) tseg1_num_af--;
                        byte[] tseg1_af_d = Util.intToBytes(tseg1_num_af);
                        aPP.app_conf.can3_conf.tseg1_af = tseg1_af_d[0];

                        // 同步段 波特率部分 不足16进制 在前面补00 7位
                        byte[] tseg2_hex_af = Util.StrToHexByte(arb_pieces[3]);
                        byte[] tseg2_int_af = new byte[4];
                        tseg2_int_af[0] = tseg2_hex_af[0];
                        // Piece 3 is read as at most 255, then lowered by one for tseg2_af.
                        int tseg2_num_af = BitConverter.ToUInt16(tseg2_int_af, 0);
                        if (tseg2_num_af > 0) tseg2_num_af--;
                        byte[] tseg2_af_d = Util.intToBytes(tseg2_num_af);
                        aPP.app_conf.can3_conf.tseg2_af = tseg2_af_d[0];

                        // 传输延时 13位  超频系数 与后6位合并
                        byte[] brp_bytes_af = new byte[2];
                        brp_bytes_af[0] = Util.StrToHexByte(arb_pieces[0])[0];
                        brp_bytes_af[1] = Util.StrToHexByte(arb_pieces[1])[0];
                        // The same clearing calls as every brp high byte, applied to can3's piece
                        // 1.
                        brp_bytes_af[1] = Util.set_bit(brp_bytes_af[1], 3, false);
                        brp_bytes_af[1] = Util.set_bit(brp_bytes_af[1], 4, false);
                        brp_bytes_af[1] = Util.set_bit(brp_bytes_af[1], 5, false);
                        brp_bytes_af[1] = Util.set_bit(brp_bytes_af[1], 6, false);
                        brp_bytes_af[1] = Util.set_bit(brp_bytes_af[1], 7, false);
                        brp_bytes_af[1] = Util.set_bit(brp_bytes_af[1], 8, false);
                        // brp_af = low + remaining high × 256, with no subtraction.
                        aPP.app_conf.can3_conf.brp_af = BitConverter.ToUInt16(brp_bytes_af, 0);

                        // 同步跳转值 剩余3位
                        byte[] sjw_af = Util.StrToHexByte(arb_pieces[1]);
                        // Collects the six tested bits of piece 1 into the sjw byte for can3's
                        // arbitration phase.
                        byte sjw_bits_af = 0x00;
                        sjw_bits_af = Util.set_bit(sjw_bits_af, 1, (sjw_af[0] & UtilParam.bit_get[7]) == UtilParam.bit_get[7] ? true : false);
                        sjw_bits_af = Util.set_bit(sjw_bits_af, 2, (sjw_af[0] & UtilParam.bit_get[6]) == UtilParam.bit_get[6] ? true : false);
                        sjw_bits_af = Util.set_bit(sjw_bits_af, 3, (sjw_af[0] & UtilParam.bit_get[5]) == UtilParam.bit_get[5] ? true : false);
                        sjw_bits_af = Util.set_bit(sjw_bits_af, 4, (sjw_af[0] & UtilParam.bit_get[4]) == UtilParam.bit_get[4] ? true : false);
                        sjw_bits_af = Util.set_bit(sjw_bits_af, 5, (sjw_af[0] & UtilParam.bit_get[3]) == UtilParam.bit_get[3] ? true : false);
                        sjw_bits_af = Util.set_bit(sjw_bits_af, 6, (sjw_af[0] & UtilParam.bit_get[2]) == UtilParam.bit_get[2] ? true : false);
                        byte[] sjw_int_af = new byte[4];
                        sjw_int_af[0] = sjw_bits_af;
                        // A collected value of 0 and a collected value of 1 both store 0.
                        int sjw_num_af = BitConverter.ToUInt16(sjw_int_af, 0);
                        if (sjw_num_af > 0) sjw_num_af--;
                        byte[] sjw_af_d = Util.intToBytes(sjw_num_af);
                        aPP.app_conf.can3_conf.sjw_af = sjw_af_d[0];
                        #endregion

                        #region 数据域
                        // 同步段 数据域 不为16进制 4位
                        string[] data_pieces = Util.SplitByLen(result[4], 2);
                        // can3's data phase reads pieces 0 to 3 of field 4.
                        byte[] tseg1_hex_df = Util.StrToHexByte(data_pieces[2]);
                        byte[] tseg1_int_df = new byte[4];
                        tseg1_int_df[0] = tseg1_hex_df[0];
                        int tseg1_num_df = BitConverter.ToUInt16(tseg1_int_df, 0);
                        if (tseg1_num_df > 0) tseg1_num_df--;
                        byte[] tseg1_df_d = Util.intToBytes(tseg1_num_df);
                        aPP.app_conf.can3_conf.tseg1_df = tseg1_df_d[0];

                        // 同步段 波特率部分 不足16进制 在前面补00 7位
                        byte[] tseg2_hex_df = Util.StrToHexByte(data_pieces[3]);
                        byte[] tseg2_int_df = new byte[4];
                        tseg2_int_df[0] = tseg2_hex_df[0];
                        // A first byte of 0x06 in piece 3 is stored in tseg2_df as 5.
                        int tseg2_num_df = BitConverter.ToUInt16(tseg2_int_df, 0);
                        if (tseg2_num_df > 0) tseg2_num_df--;
                        byte[] tseg2_df_d = Util.intToBytes(tseg2_num_df);
                        aPP.app_conf.can3_conf.tseg2_df = tseg2_df_d[0];

                        // 传输延时 13位 超频系数 与后6位合并
                        byte[] brp_bytes_df = new byte[2];
                        brp_bytes_df[0] = Util.StrToHexByte(data_pieces[0])[0];
                        brp_bytes_df[1] = Util.StrToHexByte(data_pieces[1])[0];
                        // Clearing positions 3 to 8 before combining into brp_df.
                        brp_bytes_df[1] = Util.set_bit(brp_bytes_df[1], 3, false);
                        brp_bytes_df[1] = Util.set_bit(brp_bytes_df[1], 4, false);
                        brp_bytes_df[1] = Util.set_bit(brp_bytes_df[1], 5, false);
                        brp_bytes_df[1] = Util.set_bit(brp_bytes_df[1], 6, false);
                        brp_bytes_df[1] = Util.set_bit(brp_bytes_df[1], 7, false);
                        brp_bytes_df[1] = Util.set_bit(brp_bytes_df[1], 8, false);
                        // Combined little-endian, so piece 0 is the low byte and the cleared piece
                        // 1 the high byte.
                        aPP.app_conf.can3_conf.brp_df = BitConverter.ToUInt16(brp_bytes_df, 0);

                        // 同步跳转值 剩余3位
                        byte[] sjw_df = Util.StrToHexByte(data_pieces[1]);
                        // sjw_df uses piece 1 of field 4 again, parsed fresh without the clearing.
                        byte sjw_bits_df = 0x00;
                        sjw_bits_df = Util.set_bit(sjw_bits_df, 1, (sjw_df[0] & UtilParam.bit_get[7]) == UtilParam.bit_get[7] ? true : false);
                        sjw_bits_df = Util.set_bit(sjw_bits_df, 2, (sjw_df[0] & UtilParam.bit_get[6]) == UtilParam.bit_get[6] ? true : false);
                        sjw_bits_df = Util.set_bit(sjw_bits_df, 3, (sjw_df[0] & UtilParam.bit_get[5]) == UtilParam.bit_get[5] ? true : false);
                        sjw_bits_df = Util.set_bit(sjw_bits_df, 4, (sjw_df[0] & UtilParam.bit_get[4]) == UtilParam.bit_get[4] ? true : false);
                        sjw_bits_df = Util.set_bit(sjw_bits_df, 5, (sjw_df[0] & UtilParam.bit_get[3]) == UtilParam.bit_get[3] ? true : false);
                        sjw_bits_df = Util.set_bit(sjw_bits_df, 6, (sjw_df[0] & UtilParam.bit_get[2]) == UtilParam.bit_get[2] ? true : false);
                        byte[] sjw_int_df = new byte[4];
                        sjw_int_df[0] = sjw_bits_df;
                        int sjw_num_df = BitConverter.ToUInt16(sjw_int_df, 0);
                        if (sjw_num_df > 0) sjw_num_df--;
                        byte[] sjw_df_d = Util.intToBytes(sjw_num_df);
                        // Final per-channel field; after this, all four channels have been
                        // validated.
                        aPP.app_conf.can3_conf.sjw_df = sjw_df_d[0];
                        #endregion
                    }
                }
                #endregion
            }

            // The routing combo's commit handler is run directly, with null for both sender and
            // args, so it applies on every save and not only when the user changes that combo. It
            // runs only after all four channels have passed validation.
            com_route_can_chl_SelectionChangeCommitted(null, null);

            // Convert.ToInt16 throws on text that is not a whole number in Int16 range. The byte
            // cast then keeps only the low eight bits, so 300 would be stored as 44. A throw here
            // happens before is_working is set, so later clicks are not blocked by this method.
            aPP.app_conf.device_id = (byte)Convert.ToInt16(txt_device_id.Text);

            // A grey saving message is shown before the thread starts, so it is visible while
            // btn_save_thread runs.
            lb_status.Text = "保存信息中...";
            lb_status.ForeColor = Color.Gray;
            // Set on the UI thread before the thread starts, so a click that arrives during the
            // save is turned away by the is_working check at the top.
            UtilParam.is_working = 1;
            // btn_save_thread runs off the UI thread, so this handler returns at once. The thread
            // is not stored and nothing waits on it; as a default foreground thread, it keeps the
            // process alive until it finishes.
            Thread new_thread = new Thread(btn_save_thread);
            new_thread.Start();
        }
    }
}
