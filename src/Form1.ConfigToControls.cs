/*
 * Fills the configuration screen from the configuration already loaded into aPP.app_conf. The
 * zero-padded model text decides three things: whether the CAN type selectors are locked, how many
 * channel groups (one to four) are shown, and the af_qty value. For each of the four channels it
 * selects the bitrate, CAN type and FD protocol entries by index, after checking each index
 * against the length of its combo box. When custom timing is enabled for a channel, it also
 * derives that channel's speed and sample point from the stored segment values. The derived
 * channel count and type go into the static UtilParam fields before the controls that depend on
 * them are filled, and the selection handlers run last.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.Threading;//CancellationToken相关类
using System.Threading.Tasks;//Task相关类
using System.IO.Ports;


namespace CAN_HUB
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Rebuilds every control in a fixed order: model-derived type and channel count, then the
        /// channel selectors, then per-channel values, then the device ID, and finally the
        /// selection handlers. Each later step therefore sees the state the earlier ones set.
        /// Calling it again first clears the custom-speed texts and checkboxes before refilling
        /// them, so values from an earlier read do not linger.
        /// </summary>
        public void readValue2Module()
        {
            // Cleared up front because each box is written only when its channel has custom timing
            // enabled; a channel without it keeps an empty box instead of text from an earlier
            // read.
            txt_baud_c_val_can0.Text = "";
            txt_baud_c_val_can1.Text = "";
            txt_baud_c_val_can2.Text = "";
            txt_baud_c_val_can3.Text = "";

            // The model field is a fixed-size byte buffer padded with zeros. Counting up to the
            // first zero byte gives the text length, or the whole buffer length if no zero is
            // present. Example: bytes 'A', 'B', 0, 0 give a length of 2.
            int model_len = 0;
            for (int i = 0; i < aPP.app_conf.app_info.model.Length; i++)
            {
                if(aPP.app_conf.app_info.model[i] == 0x00)
                {
                    break;
                }
                model_len++;
            }
            byte[] model_tmp = new byte[model_len];
            // Copies only the bytes before the terminator, so the trailing zero padding does not
            // become part of the decoded text.
            for (int i = 0; i < model_len; i++)
            {
                model_tmp[i] = aPP.app_conf.app_info.model[i];
            }

            // The last three characters of this ASCII text are read from the end, so the prefix
            // length does not matter. The 'D' test below is skipped for a text of fewer than two
            // characters. The af_qty read sits inside a try, so a text of only two characters just
            // sets the status message there.
            char[] model_chars = System.Text.Encoding.ASCII.GetString(model_tmp).ToCharArray();

            // can_type stays 0 unless the second-to-last character is 'D', in which case it
            // becomes 1. Example: a model text ending in "2D4" gives 1, while one ending in "204"
            // gives 0.
            UtilParam.can_type = 0;
            if (model_chars.Length >= 2 && model_chars[model_chars.Length - 2].Equals('D'))
            {
                UtilParam.can_type = 1;
            }
            // Every type selector starts on its first entry. Models without 'D' lock the selectors
            // there, while 'D' models enable them and preselect the second entry. The per-channel
            // blocks below replace the selection with each channel's stored can_type when it is in
            // range, but the Enabled state set here stays.
            cmb_agree_on_can0.SelectedIndex = 0;
            cmb_agree_on_can1.SelectedIndex = 0;
            cmb_agree_on_can2.SelectedIndex = 0;
            cmb_agree_on_can3.SelectedIndex = 0;

            if (UtilParam.can_type == 0)
            {
                cmb_agree_on_can0.Enabled = false;
                cmb_agree_on_can1.Enabled = false;
                cmb_agree_on_can2.Enabled = false;
                cmb_agree_on_can3.Enabled = false;

            }
            else
            {
                cmb_agree_on_can0.Enabled = true;
                cmb_agree_on_can1.Enabled = true;
                cmb_agree_on_can2.Enabled = true;
                cmb_agree_on_can3.Enabled = true;

                cmb_agree_on_can0.SelectedIndex = 1;
                cmb_agree_on_can1.SelectedIndex = 1;
                cmb_agree_on_can2.SelectedIndex = 1;
                cmb_agree_on_can3.SelectedIndex = 1;
            }

            // The channel count defaults to 0 and all speed groups are hidden first. A failed
            // parse therefore leaves every group hidden and every channel selector empty.
            UtilParam.can_chl = 0;
            g_can0_baud.Visible = false;
            g_can1_baud.Visible = false;
            g_can2_baud.Visible = false;
            g_can3_baud.Visible = false;
            try
            {
                // The last character must be a single digit; short.Parse throws FormatException
                // for anything else, and the catch turns that into a red status message. Counts of
                // 0 or 5 to 9 parse fine but hit the default cases below, so no speed group or
                // status panel is shown.
                UtilParam.can_chl = short.Parse(model_chars[model_chars.Length - 1].ToString());
            }
            catch (Exception ex)
            {
                lb_status.Text = "can通道赋值异常.";
                lb_status.ForeColor = Color.Red;
            }
            // Shows one speed group per channel, counting from CAN0. Example: a count of 3 shows
            // the CAN0, CAN1 and CAN2 groups and leaves CAN3 hidden.
            switch (UtilParam.can_chl)
            {
                case 0x01:
                    g_can0_baud.Visible = true;
                    break;
                case 0x02:
                    g_can0_baud.Visible = true;
                    g_can1_baud.Visible = true;
                    break;
                case 0x03:
                    g_can0_baud.Visible = true;
                    g_can1_baud.Visible = true;
                    g_can2_baud.Visible = true;
                    break;
                case 0x04:
                    g_can0_baud.Visible = true;
                    g_can1_baud.Visible = true;
                    g_can2_baud.Visible = true;
                    g_can3_baud.Visible = true;
                    break;
                default:
                    break;

            }
            
            //转发
            CheckBox[] cbs = { cb_route_chl0, cb_route_chl1, cb_route_chl2, cb_route_chl3 };
            cbs[0].Visible = false;
            cbs[1].Visible = false;
            cbs[2].Visible = false;
            cbs[3].Visible = false;
            // The current selection is saved before DataSource replaces the item list, because
            // rebinding resets the selection. It is restored below only when it still fits the new
            // list.
            int index = com_route_can_chl.SelectedIndex;
            // Items are named CAN0 up to CAN(n-1) for the parsed count n; with n = 0 the list is
            // empty.
            List<string> can = new List<string>();
            for (int i = 0; i < UtilParam.can_chl; i++)
            {
                can.Add("CAN" + i);
            }
            for (int j = 0; j < 4; j++)
            {
                cbs[j].Visible = true;

            }
            com_route_can_chl.DataSource = can;
            // Skipped when the list is empty, so a zero count leaves the selector with nothing
            // selected.
            if (com_route_can_chl.Items.Count > 0)
            {
                com_route_can_chl.SelectedIndex = 0;
                // The selection goes to 0 first, then back to the saved index only if the new list
                // has more items than that index. Example: a saved index of 2 with a two-channel
                // list stays at 0, while a saved index of 1 is restored.
                if (com_route_can_chl.Items.Count > index)
                {
                    com_route_can_chl.SelectedIndex = index;
                }

            }
            // Status panels follow the same one-per-channel rule as the speed groups: all hidden
            // first, then shown from CAN0 up to the parsed count.
            p_can0_status.Visible = false;
            p_can1_status.Visible = false;
            p_can2_status.Visible = false;
            p_can3_status.Visible = false;

            switch (UtilParam.can_chl)
            {
                case 0x01:
                    p_can0_status.Visible = true;
                    break;
                case 0x02:
                    p_can0_status.Visible = true;
                    p_can1_status.Visible = true;
                    break;
                case 0x03:
                    p_can0_status.Visible = true;
                    p_can1_status.Visible = true;
                    p_can2_status.Visible = true;
                    break;
                case 0x04:
                    p_can0_status.Visible = true;
                    p_can1_status.Visible = true;
                    p_can2_status.Visible = true;
                    p_can3_status.Visible = true;
                    break;
                default:
                    break;
            }

            //计数
            index = com_map_can_chl.SelectedIndex;
            // A new list object is built instead of reusing the routing list. Two combo boxes
            // bound to the same list share one binding position, which would make their selections
            // move together.
            can = new List<string>();
            for (int i = 0; i < UtilParam.can_chl; i++)
            {
                can.Add("CAN" + i);
            }
            com_map_can_chl.DataSource = can;
            if (com_map_can_chl.Items.Count > 0)
            {
                com_map_can_chl.SelectedIndex = 0;
                if (com_map_can_chl.Items.Count > index)
                {
                    com_map_can_chl.SelectedIndex = index;
                }
            }

            //过滤
            int index_t = cmb_filter_can_chl.SelectedIndex;
            // The filter channel selector gets a third list of its own, built the same way and
            // bound separately for the same reason.
            List<string> can_t = new List<string>();
            for (int i = 0; i < UtilParam.can_chl; i++)
            {
                can_t.Add("CAN" + i);
            }
            cmb_filter_can_chl.DataSource = can_t;
            if (cmb_filter_can_chl.Items.Count > 0)
            {
                // The first channel is selected first, then index_t replaces it only when the
                // rebound list has more entries than index_t.
                cmb_filter_can_chl.SelectedIndex = 0;
                if (cmb_filter_can_chl.Items.Count > index_t)
                {
                    cmb_filter_can_chl.SelectedIndex = index_t;
                }
            }

            //filter  过滤计数值 解析
            UtilParam.af_qty = 0;
            // af_qty is reset to 0 first, so it stays 0 when the third-from-last character is
            // missing or not a digit; both cases end in the catch.
            try
            {
                // Example: a model text ending in "2D4" gives an af_qty of 2.
                UtilParam.af_qty = short.Parse(model_chars[model_chars.Length - 3].ToString());
            }
            catch (Exception ex)
            {
                // Uses the same red status text as the channel-count parse, so the label alone
                // does not tell the two failures apart.
                lb_status.Text = "can通道赋值异常.";
                lb_status.ForeColor = Color.Red;
            }

            //(CAN0)

            {
                // Each stored field is used directly as a combo box index. An index at or beyond
                // the item count falls back to entry 0 and logs a red debug line, rather than
                // letting SelectedIndex throw ArgumentOutOfRangeException. Example: with eight
                // entries, a stored 9 selects entry 0 and is logged.
                int bit_rate = Convert.ToInt32(aPP.app_conf.can0_conf.can_af_bitrate);
                if (bit_rate >= cmb_arb_baud_can0.Items.Count)
                {
                    add_debug_rec(Util.getTime(), "can0 仲裁域波特率值错误,使用默认值.", Color.Red);
                    cmb_arb_baud_can0.SelectedIndex = 0;
                }
                else
                {
                    cmb_arb_baud_can0.SelectedIndex = Convert.ToInt32(aPP.app_conf.can0_conf.can_af_bitrate);
                }
                // The data-phase bitrate index is checked the same way, against its own box's item
                // count.
                bit_rate = Convert.ToInt32(aPP.app_conf.can0_conf.can_df_bitrate);
                if (bit_rate >= cmb_data_baud_can0.Items.Count)
                {
                    add_debug_rec(Util.getTime(), "can0 数据域波特率值错误,使用默认值.", Color.Red);
                    cmb_data_baud_can0.SelectedIndex = 0;
                }
                else
                {
                    cmb_data_baud_can0.SelectedIndex = Convert.ToInt32(aPP.app_conf.can0_conf.can_df_bitrate);
                }

                // The stored can_type selects the type entry, replacing the default chosen from
                // the model text above. When it is out of range, both the type selector and the
                // data bitrate selector go back to entry 0.
                bit_rate = Convert.ToInt32(aPP.app_conf.can0_conf.can_type);
                if (bit_rate >= cmb_agree_on_can0.Items.Count)
                {
                    add_debug_rec(Util.getTime(), "can0 can类型错误,使用默认值.", Color.Red);
                    cmb_data_baud_can0.SelectedIndex = 0;
                    cmb_agree_on_can0.SelectedIndex = 0;
                }
                else
                {
                    cmb_agree_on_can0.SelectedIndex = Convert.ToInt32(aPP.app_conf.can0_conf.can_type);
                }

                // The FD protocol index follows the same check and fallback to entry 0.
                bit_rate = Convert.ToInt32(aPP.app_conf.can0_conf.can_fd_protocol);
                if (bit_rate >= cmb_canfd_criterion_can0.Items.Count)
                {
                    add_debug_rec(Util.getTime(), "can0 canfd 协议错误,使用默认值.", Color.Red);
                    cmb_canfd_criterion_can0.SelectedIndex = 0;
                }
                else
                {
                    cmb_canfd_criterion_can0.SelectedIndex = Convert.ToInt32(aPP.app_conf.can0_conf.can_fd_protocol);
                }
                

                // The checkbox is cleared first and set only when enable_define_bitrate is exactly
                // 1. Any other value leaves it unchecked and the speed text empty.
                can_self_flag_cust_can0.Checked = false;
                if (aPP.app_conf.can0_conf.enable_define_bitrate == 0x01)
                {
                    can_self_flag_cust_can0.Checked = true;
                    // Each segment byte goes into the low byte of a two-byte buffer whose high
                    // byte is never written and stays zero. On a little-endian machine, ToUInt16
                    // therefore returns the byte value, 0 to 255. The stored values are one less
                    // than the counts used, hence the +1: a stored 22 becomes 23.
                    byte[] temp = new byte[2];
                    temp[0] = aPP.app_conf.can0_conf.tseg1_af;
                    int tseg1_af = BitConverter.ToUInt16(temp, 0);
                    tseg1_af = tseg1_af + 1;
                    temp[0] = aPP.app_conf.can0_conf.tseg2_af;
                    int tseg2_af = BitConverter.ToUInt16(temp, 0);
                    tseg2_af = tseg2_af + 1;
                    temp[0] = aPP.app_conf.can0_conf.sjw_af;
                    int sjw_af = BitConverter.ToUInt16(temp, 0);
                    sjw_af = sjw_af + 1;
                    // brp is used as stored, with no +1 added.
                    int brp_af = aPP.app_conf.can0_conf.brp_af;
                    brp_af = brp_af + 0;

                    // The data-phase segments use the same byte-to-count conversion, reusing the
                    // same buffer; only its low byte is overwritten each time.
                    temp[0] = aPP.app_conf.can0_conf.tseg1_df;
                    int tseg1_df = BitConverter.ToUInt16(temp, 0);
                    tseg1_df = tseg1_df + 1;
                    temp[0] = aPP.app_conf.can0_conf.tseg2_df;
                    int tseg2_df = BitConverter.ToUInt16(temp, 0);
                    tseg2_df = tseg2_df + 1;
                    temp[0] = aPP.app_conf.can0_conf.sjw_df;
                    int sjw_df = BitConverter.ToUInt16(temp, 0);
                    sjw_df = sjw_df + 1;
                    int brp_df = aPP.app_conf.can0_conf.brp_df;
                    brp_df = brp_df + 0;

                    // Speed in kbps: 60,000,000 is divided by brp and by the sum of sjw, tseg1 and
                    // tseg2, floored to whole bit/s, then divided by 1000. Example: brp 2, sjw 1,
                    // tseg1 23, tseg2 6 give 60,000,000 / 2 / 30 = 1,000,000, shown as 1000. A brp
                    // of 0 makes the double division return infinity rather than throw.
                    double baud_af = 1000.0 * 1000 * 60 / brp_af / (sjw_af + tseg1_af + tseg2_af);
                    baud_af = (Math.Floor(baud_af)) / 1000;
                    // Sample point as a percentage: (sjw + tseg1) divided by the total, rounded to
                    // two places. Example: (1 + 23) / 30 gives 80.
                    double baud_c_af = Math.Round(((sjw_af + tseg1_af) * 1.0 / (sjw_af + tseg1_af + tseg2_af)) * 100, 2);
                    baud_c_af = Math.Round(baud_c_af, 3);

                    String af_timing_hex = "";

                    // Builds the arbitration hex text from the bytes Util.intToBytes returns for
                    // sjw and brp. Bit positions 8 down to 3 of brp's second byte are overwritten
                    // through set_bit, each from sjw's first byte tested against one of the first
                    // six UtilParam.bit_get masks.
                    byte[] tmp_byte = Util.intToBytes(sjw_af);
                    byte[] brp_bytes = Util.intToBytes(brp_af);
                    brp_bytes[1] = Util.set_bit(brp_bytes[1], 8, (tmp_byte[0] & UtilParam.bit_get[0]) == UtilParam.bit_get[0]);
                    brp_bytes[1] = Util.set_bit(brp_bytes[1], 7, (tmp_byte[0] & UtilParam.bit_get[1]) == UtilParam.bit_get[1]);
                    brp_bytes[1] = Util.set_bit(brp_bytes[1], 6, (tmp_byte[0] & UtilParam.bit_get[2]) == UtilParam.bit_get[2]);
                    brp_bytes[1] = Util.set_bit(brp_bytes[1], 5, (tmp_byte[0] & UtilParam.bit_get[3]) == UtilParam.bit_get[3]);
                    brp_bytes[1] = Util.set_bit(brp_bytes[1], 4, (tmp_byte[0] & UtilParam.bit_get[4]) == UtilParam.bit_get[4]);
                    brp_bytes[1] = Util.set_bit(brp_bytes[1], 3, (tmp_byte[0] & UtilParam.bit_get[5]) == UtilParam.bit_get[5]);
                    af_timing_hex += Util.ByteToHexStr(brp_bytes, 1).PadLeft(2, '0');
                    byte[] tmp_byte_2 = new byte[1];
                    tmp_byte_2[0] = brp_bytes[1];
                    // Appends the hex text ByteToHexStr gives for the brp bytes with argument 1,
                    // then for the modified second byte alone. Each piece is padded to at least
                    // two characters.
                    af_timing_hex += Util.ByteToHexStr(tmp_byte_2, 1).PadLeft(2, '0');

                    // The tseg1 and tseg2 counts (after +1) come next, each as hex padded to at
                    // least two characters. The order is therefore the brp and sjw part, then
                    // tseg1, then tseg2.
                    tmp_byte = Util.intToBytes(tseg1_af);
                    af_timing_hex += Util.ByteToHexStr(tmp_byte, 1).PadLeft(2, '0');
                    tmp_byte = Util.intToBytes(tseg2_af);
                    af_timing_hex += Util.ByteToHexStr(tmp_byte, 1).PadLeft(2, '0');


                    // The data-phase hex text is assembled in the same order from sjw_df, brp_df,
                    // tseg1_df and tseg2_df.
                    String df_timing_hex = "";
                    byte[] tmp_byte_txt2 = Util.intToBytes(sjw_df);
                    brp_bytes = Util.intToBytes(brp_df);
                    brp_bytes[1] = Util.set_bit(brp_bytes[1], 8, (tmp_byte_txt2[0] & UtilParam.bit_get[0]) == UtilParam.bit_get[0]);
                    brp_bytes[1] = Util.set_bit(brp_bytes[1], 7, (tmp_byte_txt2[0] & UtilParam.bit_get[1]) == UtilParam.bit_get[1]);
                    brp_bytes[1] = Util.set_bit(brp_bytes[1], 6, (tmp_byte_txt2[0] & UtilParam.bit_get[2]) == UtilParam.bit_get[2]);
                    brp_bytes[1] = Util.set_bit(brp_bytes[1], 5, (tmp_byte_txt2[0] & UtilParam.bit_get[3]) == UtilParam.bit_get[3]);
                    brp_bytes[1] = Util.set_bit(brp_bytes[1], 4, (tmp_byte_txt2[0] & UtilParam.bit_get[4]) == UtilParam.bit_get[4]);
                    brp_bytes[1] = Util.set_bit(brp_bytes[1], 3, (tmp_byte_txt2[0] & UtilParam.bit_get[5]) == UtilParam.bit_get[5]);
                    df_timing_hex += Util.ByteToHexStr(brp_bytes, 1).PadLeft(2, '0');
                    tmp_byte_2 = new byte[1];
                    tmp_byte_2[0] = brp_bytes[1];
                    df_timing_hex += Util.ByteToHexStr(tmp_byte_2, 1).PadLeft(2, '0');

                    tmp_byte_txt2 = Util.intToBytes(tseg1_df);
                    df_timing_hex += Util.ByteToHexStr(tmp_byte_txt2, 1).PadLeft(2, '0');
                    tmp_byte_txt2 = Util.intToBytes(tseg2_df);
                    df_timing_hex += Util.ByteToHexStr(tmp_byte_txt2, 1).PadLeft(2, '0');

                    // The data phase uses the same speed and sample-point formulas. Example: brp
                    // 1, sjw 1, tseg1 22, tseg2 7 give 60,000,000 / 30 = 2,000,000, shown as 2000
                    // kbps, and (1 + 22) / 30 gives 76.67 %.
                    double baud_df = 1000.0 * 1000 * 60 / brp_df / (sjw_df + tseg1_df + tseg2_df);
                    baud_df = (Math.Floor(baud_df)) / 1000;
                    double baud_c_df = Math.Round(((sjw_df + tseg1_df) * 1.0 / (sjw_df + tseg1_df + tseg2_df)) * 100, 2);
                    baud_c_df = Math.Round(baud_c_df, 3);

                    // The doubles are turned into text with the current culture, so the decimal
                    // separator follows the Windows regional settings.
                    string baud_AF_DF = baud_af + "kbps(" + baud_c_af + "%)," + baud_df + "kbps(" + baud_c_df + "%),";//仲裁域            参考数据域
                    string baud_T1_T2_SJW = "60," + af_timing_hex;
                    baud_T1_T2_SJW = baud_T1_T2_SJW + "," + df_timing_hex;

                    // The final text reads like "1000kbps(80%),2000kbps(76.67%),(60,<arbitration
                    // hex>,<data hex>)". Arbitration values come first, then data values, then the
                    // constant 60 and the two hex strings.
                    txt_baud_c_val_can0.Text = baud_AF_DF + "(" + baud_T1_T2_SJW + ")";

                }
            }

            

            //(CAN1)
            {
                // CAN1 repeats the CAN0 steps against can1_conf and the can1 controls. The only
                // difference is that its CAN type and FD protocol log lines also append the
                // rejected value.
                int bit_rate = Convert.ToInt32(aPP.app_conf.can1_conf.can_af_bitrate);
                if (bit_rate >= cmb_arb_baud_can1.Items.Count)
                {
                    add_debug_rec(Util.getTime(), "can1 仲裁域波特率值错误,使用默认值.", Color.Red);
                    cmb_arb_baud_can1.SelectedIndex = 0;
                }
                else
                {
                    cmb_arb_baud_can1.SelectedIndex = Convert.ToInt32(aPP.app_conf.can1_conf.can_af_bitrate);
                }
                bit_rate = Convert.ToInt32(aPP.app_conf.can1_conf.can_df_bitrate);
                if (bit_rate >= cmb_data_baud_can1.Items.Count)
                {
                    add_debug_rec(Util.getTime(), "can1 数据域波特率值错误,使用默认值.", Color.Red);
                    cmb_data_baud_can1.SelectedIndex = 0;
                }
                else
                {
                    cmb_data_baud_can1.SelectedIndex = Convert.ToInt32(aPP.app_conf.can1_conf.can_df_bitrate);
                }

                bit_rate = Convert.ToInt32(aPP.app_conf.can1_conf.can_type);
                if (bit_rate >= cmb_agree_on_can1.Items.Count)
                {
                    // Appending the raw can_type that failed the range check lets the log show
                    // what the configuration held.
                    add_debug_rec(Util.getTime(), "can1 can类型错误,使用默认值."+" 值："+ aPP.app_conf.can1_conf.can_type, Color.Red);
                    cmb_data_baud_can1.SelectedIndex = 0;
                    cmb_agree_on_can1.SelectedIndex = 0;
                }
                else
                {
                    cmb_agree_on_can1.SelectedIndex = Convert.ToInt32(aPP.app_conf.can1_conf.can_type);
                }

                bit_rate = Convert.ToInt32(aPP.app_conf.can1_conf.can_fd_protocol);
                if (bit_rate >= cmb_canfd_criterion_can1.Items.Count)
                {
                    add_debug_rec(Util.getTime(), "can1 canfd 协议错误,使用默认值." + "值：" + aPP.app_conf.can1_conf.can_fd_protocol, Color.Red);
                    cmb_canfd_criterion_can1.SelectedIndex = 0;
                }
                else
                {
                    cmb_canfd_criterion_can1.SelectedIndex = Convert.ToInt32(aPP.app_conf.can1_conf.can_fd_protocol);
                }

                can_self_flag_cust_can1.Checked = false;
                // Custom timing for CAN1 uses the same +1 segment conversion, speed formula,
                // sample point and hex layout as CAN0.
                if (aPP.app_conf.can1_conf.enable_define_bitrate == 0x01)
                {
                    can_self_flag_cust_can1.Checked = true;
                    byte[] temp = new byte[2];
                    temp[0] = aPP.app_conf.can1_conf.tseg1_af;
                    int tseg1_af = BitConverter.ToUInt16(temp, 0);
                    tseg1_af = tseg1_af + 1;
                    temp[0] = aPP.app_conf.can1_conf.tseg2_af;
                    int tseg2_af = BitConverter.ToUInt16(temp, 0);
                    tseg2_af = tseg2_af + 1;
                    temp[0] = aPP.app_conf.can1_conf.sjw_af;
                    int sjw_af = BitConverter.ToUInt16(temp, 0);
                    sjw_af = sjw_af + 1;
                    int brp_af = aPP.app_conf.can1_conf.brp_af;
                    brp_af = brp_af + 0;

                    temp[0] = aPP.app_conf.can1_conf.tseg1_df;
                    int tseg1_df = BitConverter.ToUInt16(temp, 0);
                    tseg1_df = tseg1_df + 1;
                    temp[0] = aPP.app_conf.can1_conf.tseg2_df;
                    int tseg2_df = BitConverter.ToUInt16(temp, 0);
                    tseg2_df = tseg2_df + 1;
                    temp[0] = aPP.app_conf.can1_conf.sjw_df;
                    int sjw_df = BitConverter.ToUInt16(temp, 0);
                    sjw_df = sjw_df + 1;
                    int brp_df = aPP.app_conf.can1_conf.brp_df;
                    brp_df = brp_df + 0;

                    double baud_af = 1000.0 * 1000 * 60 / brp_af / (sjw_af + tseg1_af + tseg2_af);
                    baud_af = (Math.Floor(baud_af)) / 1000;
                    double baud_c_af = Math.Round(((sjw_af + tseg1_af) * 1.0 / (sjw_af + tseg1_af + tseg2_af)) * 100, 2);
                    baud_c_af = Math.Round(baud_c_af, 3);

                    String af_timing_hex = "";

                    byte[] tmp_byte = Util.intToBytes(sjw_af);
                    byte[] brp_bytes = Util.intToBytes(brp_af);
                    brp_bytes[1] = Util.set_bit(brp_bytes[1], 8, (tmp_byte[0] & UtilParam.bit_get[0]) == UtilParam.bit_get[0]);
                    brp_bytes[1] = Util.set_bit(brp_bytes[1], 7, (tmp_byte[0] & UtilParam.bit_get[1]) == UtilParam.bit_get[1]);
                    brp_bytes[1] = Util.set_bit(brp_bytes[1], 6, (tmp_byte[0] & UtilParam.bit_get[2]) == UtilParam.bit_get[2]);
                    brp_bytes[1] = Util.set_bit(brp_bytes[1], 5, (tmp_byte[0] & UtilParam.bit_get[3]) == UtilParam.bit_get[3]);
                    brp_bytes[1] = Util.set_bit(brp_bytes[1], 4, (tmp_byte[0] & UtilParam.bit_get[4]) == UtilParam.bit_get[4]);
                    brp_bytes[1] = Util.set_bit(brp_bytes[1], 3, (tmp_byte[0] & UtilParam.bit_get[5]) == UtilParam.bit_get[5]);
                    af_timing_hex += Util.ByteToHexStr(brp_bytes, 1).PadLeft(2, '0');
                    byte[] tmp_byte_2 = new byte[1];
                    tmp_byte_2[0] = brp_bytes[1];
                    af_timing_hex += Util.ByteToHexStr(tmp_byte_2, 1).PadLeft(2, '0');

                    tmp_byte = Util.intToBytes(tseg1_af);
                    af_timing_hex += Util.ByteToHexStr(tmp_byte, 1).PadLeft(2, '0');
                    tmp_byte = Util.intToBytes(tseg2_af);
                    af_timing_hex += Util.ByteToHexStr(tmp_byte, 1).PadLeft(2, '0');


                    String df_timing_hex = "";
                    byte[] tmp_byte_txt2 = Util.intToBytes(sjw_df);
                    brp_bytes = Util.intToBytes(brp_df);
                    brp_bytes[1] = Util.set_bit(brp_bytes[1], 8, (tmp_byte_txt2[0] & UtilParam.bit_get[0]) == UtilParam.bit_get[0]);
                    brp_bytes[1] = Util.set_bit(brp_bytes[1], 7, (tmp_byte_txt2[0] & UtilParam.bit_get[1]) == UtilParam.bit_get[1]);
                    brp_bytes[1] = Util.set_bit(brp_bytes[1], 6, (tmp_byte_txt2[0] & UtilParam.bit_get[2]) == UtilParam.bit_get[2]);
                    brp_bytes[1] = Util.set_bit(brp_bytes[1], 5, (tmp_byte_txt2[0] & UtilParam.bit_get[3]) == UtilParam.bit_get[3]);
                    brp_bytes[1] = Util.set_bit(brp_bytes[1], 4, (tmp_byte_txt2[0] & UtilParam.bit_get[4]) == UtilParam.bit_get[4]);
                    brp_bytes[1] = Util.set_bit(brp_bytes[1], 3, (tmp_byte_txt2[0] & UtilParam.bit_get[5]) == UtilParam.bit_get[5]);
                    df_timing_hex += Util.ByteToHexStr(brp_bytes, 1).PadLeft(2, '0');
                    tmp_byte_2 = new byte[1];
                    tmp_byte_2[0] = brp_bytes[1];
                    df_timing_hex += Util.ByteToHexStr(tmp_byte_2, 1).PadLeft(2, '0');

                    tmp_byte_txt2 = Util.intToBytes(tseg1_df);
                    df_timing_hex += Util.ByteToHexStr(tmp_byte_txt2, 1).PadLeft(2, '0');
                    tmp_byte_txt2 = Util.intToBytes(tseg2_df);
                    df_timing_hex += Util.ByteToHexStr(tmp_byte_txt2, 1).PadLeft(2, '0');

                    double baud_df = 1000.0 * 1000 * 60 / brp_df / (sjw_df + tseg1_df + tseg2_df);
                    baud_df = (Math.Floor(baud_df)) / 1000;
                    double baud_c_df = Math.Round(((sjw_df + tseg1_df) * 1.0 / (sjw_df + tseg1_df + tseg2_df)) * 100, 2);
                    baud_c_df = Math.Round(baud_c_df, 3);

                    string baud_AF_DF = baud_af + "kbps(" + baud_c_af + "%)," + baud_df + "kbps(" + baud_c_df + "%),";//仲裁域            参考数据域
                    string baud_T1_T2_SJW = "60," + af_timing_hex;
                    baud_T1_T2_SJW = baud_T1_T2_SJW + "," + df_timing_hex;

                    // Written only inside the enabled branch; otherwise the box stays empty from
                    // the clearing at the top.
                    txt_baud_c_val_can1.Text = baud_AF_DF + "(" + baud_T1_T2_SJW + ")";

                }
            }


            //(CAN2)
            {
                // CAN2 repeats the CAN0 sequence against can2_conf, with the same range checks and
                // fallback to entry 0.
                int bit_rate = Convert.ToInt32(aPP.app_conf.can2_conf.can_af_bitrate);
                if (bit_rate >= cmb_arb_baud_can2.Items.Count)
                {
                    add_debug_rec(Util.getTime(), "can2 仲裁域波特率值错误,使用默认值.", Color.Red);
                    cmb_arb_baud_can2.SelectedIndex = 0;
                }
                else
                {
                    cmb_arb_baud_can2.SelectedIndex = Convert.ToInt32(aPP.app_conf.can2_conf.can_af_bitrate);
                }
                bit_rate = Convert.ToInt32(aPP.app_conf.can2_conf.can_df_bitrate);
                if (bit_rate >= cmb_data_baud_can2.Items.Count)
                {
                    add_debug_rec(Util.getTime(), "can2 数据域波特率值错误,使用默认值.", Color.Red);
                    cmb_data_baud_can2.SelectedIndex = 0;
                }
                else
                {
                    cmb_data_baud_can2.SelectedIndex = Convert.ToInt32(aPP.app_conf.can2_conf.can_df_bitrate);
                }

                bit_rate = Convert.ToInt32(aPP.app_conf.can2_conf.can_type);
                if (bit_rate >= cmb_agree_on_can2.Items.Count)
                {
                    add_debug_rec(Util.getTime(), "can2 can类型错误,使用默认值.", Color.Red);
                    cmb_data_baud_can2.SelectedIndex = 0;
                    cmb_agree_on_can2.SelectedIndex = 0;
                }
                else
                {
                    cmb_agree_on_can2.SelectedIndex = Convert.ToInt32(aPP.app_conf.can2_conf.can_type);
                }

                bit_rate = Convert.ToInt32(aPP.app_conf.can2_conf.can_fd_protocol);
                if (bit_rate >= cmb_canfd_criterion_can2.Items.Count)
                {
                    add_debug_rec(Util.getTime(), "can2 canfd 协议错误,使用默认值.", Color.Red);
                    cmb_canfd_criterion_can2.SelectedIndex = 0;
                }
                else
                {
                    cmb_canfd_criterion_can2.SelectedIndex = Convert.ToInt32(aPP.app_conf.can2_conf.can_fd_protocol);
                }

                // The same rule as CAN0 applies: the checkbox is set only for an
                // enable_define_bitrate of exactly 1.
                can_self_flag_cust_can2.Checked = false;
                if (aPP.app_conf.can2_conf.enable_define_bitrate == 0x01)
                {
                    can_self_flag_cust_can2.Checked = true;
                    byte[] temp = new byte[2];
                    temp[0] = aPP.app_conf.can2_conf.tseg1_af;
                    int tseg1_af = BitConverter.ToUInt16(temp, 0);
                    tseg1_af = tseg1_af + 1;
                    temp[0] = aPP.app_conf.can2_conf.tseg2_af;
                    int tseg2_af = BitConverter.ToUInt16(temp, 0);
                    tseg2_af = tseg2_af + 1;
                    temp[0] = aPP.app_conf.can2_conf.sjw_af;
                    int sjw_af = BitConverter.ToUInt16(temp, 0);
                    sjw_af = sjw_af + 1;
                    int brp_af = aPP.app_conf.can2_conf.brp_af;
                    brp_af = brp_af + 0;

                    temp[0] = aPP.app_conf.can2_conf.tseg1_df;
                    int tseg1_df = BitConverter.ToUInt16(temp, 0);
                    tseg1_df = tseg1_df + 1;
                    temp[0] = aPP.app_conf.can2_conf.tseg2_df;
                    int tseg2_df = BitConverter.ToUInt16(temp, 0);
                    tseg2_df = tseg2_df + 1;
                    temp[0] = aPP.app_conf.can2_conf.sjw_df;
                    int sjw_df = BitConverter.ToUInt16(temp, 0);
                    sjw_df = sjw_df + 1;
                    int brp_df = aPP.app_conf.can2_conf.brp_df;
                    brp_df = brp_df + 0;

                    double baud_af = 1000.0 * 1000 * 60 / brp_af / (sjw_af + tseg1_af + tseg2_af);
                    baud_af = (Math.Floor(baud_af)) / 1000;
                    double baud_c_af = Math.Round(((sjw_af + tseg1_af) * 1.0 / (sjw_af + tseg1_af + tseg2_af)) * 100, 2);
                    baud_c_af = Math.Round(baud_c_af, 3);

                    String af_timing_hex = "";

                    byte[] tmp_byte = Util.intToBytes(sjw_af);
                    byte[] brp_bytes = Util.intToBytes(brp_af);
                    brp_bytes[1] = Util.set_bit(brp_bytes[1], 8, (tmp_byte[0] & UtilParam.bit_get[0]) == UtilParam.bit_get[0]);
                    brp_bytes[1] = Util.set_bit(brp_bytes[1], 7, (tmp_byte[0] & UtilParam.bit_get[1]) == UtilParam.bit_get[1]);
                    brp_bytes[1] = Util.set_bit(brp_bytes[1], 6, (tmp_byte[0] & UtilParam.bit_get[2]) == UtilParam.bit_get[2]);
                    brp_bytes[1] = Util.set_bit(brp_bytes[1], 5, (tmp_byte[0] & UtilParam.bit_get[3]) == UtilParam.bit_get[3]);
                    brp_bytes[1] = Util.set_bit(brp_bytes[1], 4, (tmp_byte[0] & UtilParam.bit_get[4]) == UtilParam.bit_get[4]);
                    brp_bytes[1] = Util.set_bit(brp_bytes[1], 3, (tmp_byte[0] & UtilParam.bit_get[5]) == UtilParam.bit_get[5]);
                    af_timing_hex += Util.ByteToHexStr(brp_bytes, 1).PadLeft(2, '0');
                    byte[] tmp_byte_2 = new byte[1];
                    tmp_byte_2[0] = brp_bytes[1];
                    af_timing_hex += Util.ByteToHexStr(tmp_byte_2, 1).PadLeft(2, '0');

                    tmp_byte = Util.intToBytes(tseg1_af);
                    af_timing_hex += Util.ByteToHexStr(tmp_byte, 1).PadLeft(2, '0');
                    tmp_byte = Util.intToBytes(tseg2_af);
                    af_timing_hex += Util.ByteToHexStr(tmp_byte, 1).PadLeft(2, '0');


                    String df_timing_hex = "";
                    byte[] tmp_byte_txt2 = Util.intToBytes(sjw_df);
                    brp_bytes = Util.intToBytes(brp_df);
                    brp_bytes[1] = Util.set_bit(brp_bytes[1], 8, (tmp_byte_txt2[0] & UtilParam.bit_get[0]) == UtilParam.bit_get[0]);
                    brp_bytes[1] = Util.set_bit(brp_bytes[1], 7, (tmp_byte_txt2[0] & UtilParam.bit_get[1]) == UtilParam.bit_get[1]);
                    brp_bytes[1] = Util.set_bit(brp_bytes[1], 6, (tmp_byte_txt2[0] & UtilParam.bit_get[2]) == UtilParam.bit_get[2]);
                    brp_bytes[1] = Util.set_bit(brp_bytes[1], 5, (tmp_byte_txt2[0] & UtilParam.bit_get[3]) == UtilParam.bit_get[3]);
                    brp_bytes[1] = Util.set_bit(brp_bytes[1], 4, (tmp_byte_txt2[0] & UtilParam.bit_get[4]) == UtilParam.bit_get[4]);
                    brp_bytes[1] = Util.set_bit(brp_bytes[1], 3, (tmp_byte_txt2[0] & UtilParam.bit_get[5]) == UtilParam.bit_get[5]);
                    df_timing_hex += Util.ByteToHexStr(brp_bytes, 1).PadLeft(2, '0');
                    tmp_byte_2 = new byte[1];
                    tmp_byte_2[0] = brp_bytes[1];
                    df_timing_hex += Util.ByteToHexStr(tmp_byte_2, 1).PadLeft(2, '0');

                    tmp_byte_txt2 = Util.intToBytes(tseg1_df);
                    df_timing_hex += Util.ByteToHexStr(tmp_byte_txt2, 1).PadLeft(2, '0');
                    tmp_byte_txt2 = Util.intToBytes(tseg2_df);
                    df_timing_hex += Util.ByteToHexStr(tmp_byte_txt2, 1).PadLeft(2, '0');

                    double baud_df = 1000.0 * 1000 * 60 / brp_df / (sjw_df + tseg1_df + tseg2_df);
                    baud_df = (Math.Floor(baud_df)) / 1000;
                    double baud_c_df = Math.Round(((sjw_df + tseg1_df) * 1.0 / (sjw_df + tseg1_df + tseg2_df)) * 100, 2);
                    baud_c_df = Math.Round(baud_c_df, 3);

                    string baud_AF_DF = baud_af + "kbps(" + baud_c_af + "%)," + baud_df + "kbps(" + baud_c_df + "%),";//仲裁域            参考数据域
                    string baud_T1_T2_SJW = "60," + af_timing_hex;
                    baud_T1_T2_SJW = baud_T1_T2_SJW + "," + df_timing_hex;

                    txt_baud_c_val_can2.Text = baud_AF_DF + "(" + baud_T1_T2_SJW + ")";

                }
            }

            //(CAN3)
            {
                // CAN3 follows the same sequence against can3_conf. All four blocks run whatever
                // the channel count, so controls in hidden groups still receive values.
                int bit_rate = Convert.ToInt32(aPP.app_conf.can3_conf.can_af_bitrate);
                if (bit_rate >= cmb_arb_baud_can3.Items.Count)
                {
                    add_debug_rec(Util.getTime(), "can3 仲裁域波特率值错误,使用默认值.", Color.Red);
                    cmb_arb_baud_can3.SelectedIndex = 0;
                }
                else
                {
                    cmb_arb_baud_can3.SelectedIndex = Convert.ToInt32(aPP.app_conf.can3_conf.can_af_bitrate);
                }
                bit_rate = Convert.ToInt32(aPP.app_conf.can3_conf.can_df_bitrate);
                if (bit_rate >= cmb_data_baud_can3.Items.Count)
                {
                    add_debug_rec(Util.getTime(), "can3 数据域波特率值错误,使用默认值.", Color.Red);
                    cmb_data_baud_can3.SelectedIndex = 0;
                }
                else
                {
                    cmb_data_baud_can3.SelectedIndex = Convert.ToInt32(aPP.app_conf.can3_conf.can_df_bitrate);
                }

                bit_rate = Convert.ToInt32(aPP.app_conf.can3_conf.can_type);
                if (bit_rate >= cmb_agree_on_can3.Items.Count)
                {
                    add_debug_rec(Util.getTime(), "can3 can类型错误,使用默认值.", Color.Red);
                    cmb_data_baud_can3.SelectedIndex = 0;
                    cmb_agree_on_can3.SelectedIndex = 0;
                }
                else
                {
                    cmb_agree_on_can3.SelectedIndex = Convert.ToInt32(aPP.app_conf.can3_conf.can_type);
                }

                bit_rate = Convert.ToInt32(aPP.app_conf.can3_conf.can_fd_protocol);
                if (bit_rate >= cmb_canfd_criterion_can3.Items.Count)
                {
                    add_debug_rec(Util.getTime(), "can3 canfd 协议错误,使用默认值.", Color.Red);
                    cmb_canfd_criterion_can3.SelectedIndex = 0;
                }
                else
                {
                    cmb_canfd_criterion_can3.SelectedIndex = Convert.ToInt32(aPP.app_conf.can3_conf.can_fd_protocol);
                }

                // The CAN3 checkbox is reset and set by the same exact-1 rule.
                can_self_flag_cust_can3.Checked = false;
                if (aPP.app_conf.can3_conf.enable_define_bitrate == 0x01)
                {
                    can_self_flag_cust_can3.Checked = true;
                    byte[] temp = new byte[2];
                    temp[0] = aPP.app_conf.can3_conf.tseg1_af;
                    int tseg1_af = BitConverter.ToUInt16(temp, 0);
                    tseg1_af = tseg1_af + 1;
                    temp[0] = aPP.app_conf.can3_conf.tseg2_af;
                    int tseg2_af = BitConverter.ToUInt16(temp, 0);
                    tseg2_af = tseg2_af + 1;
                    temp[0] = aPP.app_conf.can3_conf.sjw_af;
                    int sjw_af = BitConverter.ToUInt16(temp, 0);
                    sjw_af = sjw_af + 1;
                    int brp_af = aPP.app_conf.can3_conf.brp_af;
                    brp_af = brp_af + 0;

                    temp[0] = aPP.app_conf.can3_conf.tseg1_df;
                    int tseg1_df = BitConverter.ToUInt16(temp, 0);
                    tseg1_df = tseg1_df + 1;
                    temp[0] = aPP.app_conf.can3_conf.tseg2_df;
                    int tseg2_df = BitConverter.ToUInt16(temp, 0);
                    tseg2_df = tseg2_df + 1;
                    temp[0] = aPP.app_conf.can3_conf.sjw_df;
                    int sjw_df = BitConverter.ToUInt16(temp, 0);
                    sjw_df = sjw_df + 1;
                    int brp_df = aPP.app_conf.can3_conf.brp_df;
                    brp_df = brp_df + 0;

                    // Same formulas as CAN0, so the worked numbers given there apply here too.
                    double baud_af = 1000.0 * 1000 * 60 / brp_af / (sjw_af + tseg1_af + tseg2_af);
                    baud_af = (Math.Floor(baud_af)) / 1000;
                    double baud_c_af = Math.Round(((sjw_af + tseg1_af) * 1.0 / (sjw_af + tseg1_af + tseg2_af)) * 100, 2);
                    baud_c_af = Math.Round(baud_c_af, 3);

                    String af_timing_hex = "";

                    byte[] tmp_byte = Util.intToBytes(sjw_af);
                    byte[] brp_bytes = Util.intToBytes(brp_af);
                    brp_bytes[1] = Util.set_bit(brp_bytes[1], 8, (tmp_byte[0] & UtilParam.bit_get[0]) == UtilParam.bit_get[0]);
                    brp_bytes[1] = Util.set_bit(brp_bytes[1], 7, (tmp_byte[0] & UtilParam.bit_get[1]) == UtilParam.bit_get[1]);
                    brp_bytes[1] = Util.set_bit(brp_bytes[1], 6, (tmp_byte[0] & UtilParam.bit_get[2]) == UtilParam.bit_get[2]);
                    brp_bytes[1] = Util.set_bit(brp_bytes[1], 5, (tmp_byte[0] & UtilParam.bit_get[3]) == UtilParam.bit_get[3]);
                    brp_bytes[1] = Util.set_bit(brp_bytes[1], 4, (tmp_byte[0] & UtilParam.bit_get[4]) == UtilParam.bit_get[4]);
                    brp_bytes[1] = Util.set_bit(brp_bytes[1], 3, (tmp_byte[0] & UtilParam.bit_get[5]) == UtilParam.bit_get[5]);
                    af_timing_hex += Util.ByteToHexStr(brp_bytes, 1).PadLeft(2, '0');
                    byte[] tmp_byte_2 = new byte[1];
                    tmp_byte_2[0] = brp_bytes[1];
                    af_timing_hex += Util.ByteToHexStr(tmp_byte_2, 1).PadLeft(2, '0');

                    tmp_byte = Util.intToBytes(tseg1_af);
                    af_timing_hex += Util.ByteToHexStr(tmp_byte, 1).PadLeft(2, '0');
                    tmp_byte = Util.intToBytes(tseg2_af);
                    af_timing_hex += Util.ByteToHexStr(tmp_byte, 1).PadLeft(2, '0');


                    String df_timing_hex = "";
                    byte[] tmp_byte_txt2 = Util.intToBytes(sjw_df);
                    brp_bytes = Util.intToBytes(brp_df);
                    brp_bytes[1] = Util.set_bit(brp_bytes[1], 8, (tmp_byte_txt2[0] & UtilParam.bit_get[0]) == UtilParam.bit_get[0]);
                    brp_bytes[1] = Util.set_bit(brp_bytes[1], 7, (tmp_byte_txt2[0] & UtilParam.bit_get[1]) == UtilParam.bit_get[1]);
                    brp_bytes[1] = Util.set_bit(brp_bytes[1], 6, (tmp_byte_txt2[0] & UtilParam.bit_get[2]) == UtilParam.bit_get[2]);
                    brp_bytes[1] = Util.set_bit(brp_bytes[1], 5, (tmp_byte_txt2[0] & UtilParam.bit_get[3]) == UtilParam.bit_get[3]);
                    brp_bytes[1] = Util.set_bit(brp_bytes[1], 4, (tmp_byte_txt2[0] & UtilParam.bit_get[4]) == UtilParam.bit_get[4]);
                    brp_bytes[1] = Util.set_bit(brp_bytes[1], 3, (tmp_byte_txt2[0] & UtilParam.bit_get[5]) == UtilParam.bit_get[5]);
                    df_timing_hex += Util.ByteToHexStr(brp_bytes, 1).PadLeft(2, '0');
                    tmp_byte_2 = new byte[1];
                    tmp_byte_2[0] = brp_bytes[1];
                    df_timing_hex += Util.ByteToHexStr(tmp_byte_2, 1).PadLeft(2, '0');

                    tmp_byte_txt2 = Util.intToBytes(tseg1_df);
                    df_timing_hex += Util.ByteToHexStr(tmp_byte_txt2, 1).PadLeft(2, '0');
                    tmp_byte_txt2 = Util.intToBytes(tseg2_df);
                    df_timing_hex += Util.ByteToHexStr(tmp_byte_txt2, 1).PadLeft(2, '0');

                    double baud_df = 1000.0 * 1000 * 60 / brp_df / (sjw_df + tseg1_df + tseg2_df);
                    baud_df = (Math.Floor(baud_df)) / 1000;
                    double baud_c_df = Math.Round(((sjw_df + tseg1_df) * 1.0 / (sjw_df + tseg1_df + tseg2_df)) * 100, 2);
                    baud_c_df = Math.Round(baud_c_df, 3);

                    string baud_AF_DF = baud_af + "kbps(" + baud_c_af + "%)," + baud_df + "kbps(" + baud_c_df + "%),";//仲裁域            参考数据域
                    string baud_T1_T2_SJW = "60," + af_timing_hex;
                    baud_T1_T2_SJW = baud_T1_T2_SJW + "," + df_timing_hex;

                    // As for the other channels, the text is only replaced when custom timing is
                    // enabled.
                    txt_baud_c_val_can3.Text = baud_AF_DF + "(" + baud_T1_T2_SJW + ")";

                }
            }


            // A device ID of 0 or below is treated as unreadable: the text shows 1, the first
            // entry is selected and the raw value is logged in red.
            if (aPP.app_conf.device_id <= 0)
            {
                txt_device_id.Text = "1";
                cmb_device_id.SelectedIndex = 0;
                add_debug_rec(Util.getTime(), "设备值获取错误，返回值" + aPP.app_conf.device_id + ".", Color.Red);
            }
            else
            {
                // IDs start at 1 while list indexes start at 0, so ID 3 selects entry 2. This
                // expects the list to hold at least device_id entries, since an index past the end
                // makes SelectedIndex throw.
                cmb_device_id.SelectedIndex = aPP.app_conf.device_id - 1;
                txt_device_id.Text = "" + aPP.app_conf.device_id;
            }
            

            // Setting SelectedIndex from code does not raise SelectionChangeCommitted, which fires
            // only on a user's choice. The handlers are therefore called directly with a null
            // sender and arguments, after every selection above is in place, so they see the
            // loaded values.
            cmb_agree_on_can0_SelectionChangeCommitted(null, null);
            cmb_agree_on_can1_SelectionChangeCommitted(null, null);
            cmb_agree_on_can2_SelectionChangeCommitted(null, null);
            cmb_agree_on_can3_SelectionChangeCommitted(null, null);

            // The routing, counting and filter channel selectors get the same direct call, now
            // that each holds its restored index.
            com_route_can_chl_SelectionChangeCommitted(null, null);

            com_map_can_chl_SelectionChangeCommitted(null, null);

            cmb_filter_can_chl_SelectionChangeCommitted(null, null);
        }    
    }
}
