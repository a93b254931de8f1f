/*
 * Handles part of the main window: the CAN2 custom bit-timing option, the status refresh over the
 * serial link, and the menu actions. Ticking the custom option derives the arbitration-phase and
 * data-phase rates and sample points from can2_conf. It writes them, together with hex register
 * strings, into the custom text box. A refresh click marks the device busy through
 * UtilParam.is_working and starts reflash_status on a worker thread, which sends a short request,
 * polls UtilParam.rev_len until the reply lands in usb_recv_frame, checks framing and CRC, and
 * marshals the indicator updates back with Invoke. Every exit of reflash_status clears is_working,
 * which the refresh and upgrade handlers both test before acting, and the upgrade item closes
 * af2d2_serial and stops timer1 before its dialog opens.
 */
using System;
using System.Drawing;
using System.IO.Ports;
using System.Threading;
using System.Windows.Forms;
using CAN_HUB.entity;

namespace CAN_HUB
{
    public partial class Form1 : Form
    {

        /// <summary>
        /// Toggles CAN2 custom timing mode. Every control is first put back to its non-custom state
        /// and the checked branch then overrides it, so unchecking needs no separate path.
        /// </summary>
        private void can_self_flag_cust_can2_CheckedChanged(object sender, EventArgs e)
        {
            cmb_arb_baud_can2.Enabled = true;
            cmb_data_baud_can2.Enabled = true;
            // Index 0 of cmb_agree_on_can2 keeps the data-rate combo disabled even outside custom
            // mode.
            if (cmb_agree_on_can2.SelectedIndex == 0)
            {
                cmb_data_baud_can2.Enabled = false;
            }
            txt_baud_c_val_can2.Enabled = false;
            txt_baud_c_val_can2.BackColor = Color.WhiteSmoke;
            txt_baud_c_val_can2.Text = "";
            btn_cal_can2.Enabled = false;
            btn_can_paste_can2.Enabled = false;
            // In custom mode the preset combos are locked, and the text box, calculate button and
            // paste button are opened instead.
            if (can_self_flag_cust_can2.Checked)
            {
                txt_baud_c_val_can2.Enabled = true;
                cmb_arb_baud_can2.Enabled = false;
                cmb_data_baud_can2.Enabled = false;
                btn_cal_can2.Enabled = true;
                btn_can_paste_can2.Enabled = true;
                txt_baud_c_val_can2.BackColor = Color.White;
                // Defaults are seeded only when all six brp and tseg fields are zero, so a partly
                // set configuration is kept as it is; sjw_af and sjw_df are never seeded here.
                if ((aPP.app_conf.can2_conf.brp_af == 0) && (aPP.app_conf.can2_conf.tseg1_af == 0) &&
                    (aPP.app_conf.can2_conf.tseg2_af == 0) && (aPP.app_conf.can2_conf.brp_df == 0) &&
                    (aPP.app_conf.can2_conf.tseg1_df == 0) && (aPP.app_conf.can2_conf.tseg2_df == 0))
                {
                    aPP.app_conf.can2_conf.brp_af = 3;
                    aPP.app_conf.can2_conf.tseg1_af = 13;
                    aPP.app_conf.can2_conf.tseg2_af = 4;
                    aPP.app_conf.can2_conf.brp_df = 1;
                    aPP.app_conf.can2_conf.tseg1_df = 7;
                    aPP.app_conf.can2_conf.tseg2_df = 2;
                }

                // Each byte field is widened by placing it in bt[0], with bt[1] left at zero, and
                // reading a UInt16; on a little-endian machine this yields the byte's own value, 0
                // to 255.
                Byte[] bt = new byte[2];
                bt[0] = aPP.app_conf.can2_conf.tseg1_af;
                int tseg1_af = BitConverter.ToUInt16(bt, 0);
                // tseg1, tseg2 and sjw are each used plus one in every formula below, while brp is
                // used exactly as stored.
                tseg1_af++;
                bt[0] = aPP.app_conf.can2_conf.tseg2_af;
                int tseg2_af = BitConverter.ToUInt16(bt, 0);
                tseg2_af++;
                bt[0] = aPP.app_conf.can2_conf.sjw_af;
                int sjw_af = BitConverter.ToUInt16(bt, 0);
                sjw_af++;
                int brp_af = aPP.app_conf.can2_conf.brp_af;

                bt[0] = aPP.app_conf.can2_conf.tseg1_df;
                int tseg1_df = BitConverter.ToUInt16(bt, 0);
                tseg1_df++;
                bt[0] = aPP.app_conf.can2_conf.tseg2_df;
                int tseg2_df = BitConverter.ToUInt16(bt, 0);
                tseg2_df++;
                bt[0] = aPP.app_conf.can2_conf.sjw_df;
                int sjw_df = BitConverter.ToUInt16(bt, 0);
                sjw_df++;
                int brp_df = aPP.app_conf.can2_conf.brp_df;

                // Bit rate is 60,000,000 divided by brp and by the quanta sum sjw+tseg1+tseg2,
                // floored to whole bits per second, then divided by 1000 for kbps. With the seeded
                // values and sjw_af at 0: 60,000,000 / 3 / (1+14+5) = 1,000,000, shown as 1000.
                double rate_af_kbps = 60000000d / brp_af / (sjw_af + tseg1_af + tseg2_af);
                rate_af_kbps = Math.Floor(rate_af_kbps) / 1000;
                // Sample point is (sjw+tseg1)/(sjw+tseg1+tseg2) as a percentage rounded to two
                // places; the seeded arbitration values give 15/20 = 75.
                double sample_af_pct = Math.Round(((double)(sjw_af + tseg1_af) / (double)(sjw_af + tseg1_af + tseg2_af)) * 100, 2);
                sample_af_pct = Math.Round(sample_af_pct, 3);

                String reg_hex_af = "";
                // Builds four hex bytes for the arbitration phase: the first byte of brp, a second
                // brp byte with six flags from sjw merged in, then the first bytes of tseg1 and
                // tseg2.
                Byte[] sjw_af_val = Util.intToBytes(sjw_af);
                Byte[] brp_af_val = Util.intToBytes(brp_af);
                // Each of bit_get[0] to bit_get[5] is tested against the first sjw byte. The
                // result is written into positions 8 down to 3 of brp_af_val[1] through Util.set_bit,
                // overwriting what brp held at those positions.
                brp_af_val[1] = Util.set_bit(brp_af_val[1], 8, (sjw_af_val[0] & ((byte)UtilParam.bit_get[0])) == (byte)UtilParam.bit_get[0] ? true : false);
                brp_af_val[1] = Util.set_bit(brp_af_val[1], 7, (sjw_af_val[0] & ((byte)UtilParam.bit_get[1])) == (byte)UtilParam.bit_get[1] ? true : false);
                brp_af_val[1] = Util.set_bit(brp_af_val[1], 6, (sjw_af_val[0] & ((byte)UtilParam.bit_get[2])) == ((byte)UtilParam.bit_get[2]) ? true : false);
                brp_af_val[1] = Util.set_bit(brp_af_val[1], 5, (sjw_af_val[0] & ((byte)UtilParam.bit_get[3])) == ((byte)UtilParam.bit_get[3]) ? true : false);
                brp_af_val[1] = Util.set_bit(brp_af_val[1], 4, (sjw_af_val[0] & ((byte)UtilParam.bit_get[4])) == ((byte)UtilParam.bit_get[4]) ? true : false);
                brp_af_val[1] = Util.set_bit(brp_af_val[1], 3, (sjw_af_val[0] & ((byte)UtilParam.bit_get[5])) == ((byte)UtilParam.bit_get[5]) ? true : false);

                // ByteToHexStr is given a length of 1, so only brp_af_val[0] is formatted;
                // PadLeft keeps it at two characters.
                reg_hex_af += Util.ByteToHexStr(brp_af_val, 1).PadLeft(2, '0');
                // The merged second byte is copied into its own one-byte array because
                // ByteToHexStr formats from the start of the array.
                Byte[] brp_af_hi = new byte[1];
                brp_af_hi[0] = brp_af_val[1];
                reg_hex_af += Util.ByteToHexStr(brp_af_hi, 1).PadLeft(2, '0');
                // brp_af_val is reused for tseg1 and tseg2 once its merged byte has been written
                // out; only their first bytes go into the string.
                brp_af_val = Util.intToBytes(tseg1_af);
                reg_hex_af += Util.ByteToHexStr(brp_af_val, 1).PadLeft(2, '0');
                brp_af_val = Util.intToBytes(tseg2_af);
                reg_hex_af += Util.ByteToHexStr(brp_af_val, 1).PadLeft(2, '0');

                String reg_hex_df = "";
                // Same packing for the data phase, with sjw_df merged into the second brp_df byte.
                Byte[] sjw_df_val = Util.intToBytes(sjw_df);
                Byte[] brp_df_val = Util.intToBytes(brp_df);
                brp_df_val[1] = Util.set_bit(brp_df_val[1], 8, (sjw_df_val[0] & ((byte)UtilParam.bit_get[0])) == (byte)UtilParam.bit_get[0] ? true : false);
                brp_df_val[1] = Util.set_bit(brp_df_val[1], 7, (sjw_df_val[0] & ((byte)UtilParam.bit_get[1])) == (byte)UtilParam.bit_get[1] ? true : false);
                brp_df_val[1] = Util.set_bit(brp_df_val[1], 6, (sjw_df_val[0] & ((byte)UtilParam.bit_get[2])) == ((byte)UtilParam.bit_get[2]) ? true : false);
                brp_df_val[1] = Util.set_bit(brp_df_val[1], 5, (sjw_df_val[0] & ((byte)UtilParam.bit_get[3])) == ((byte)UtilParam.bit_get[3]) ? true : false);
                brp_df_val[1] = Util.set_bit(brp_df_val[1], 4, (sjw_df_val[0] & ((byte)UtilParam.bit_get[4])) == ((byte)UtilParam.bit_get[4]) ? true : false);
                brp_df_val[1] = Util.set_bit(brp_df_val[1], 3, (sjw_df_val[0] & ((byte)UtilParam.bit_get[5])) == ((byte)UtilParam.bit_get[5]) ? true : false);

                reg_hex_df += Util.ByteToHexStr(brp_df_val, 1).PadLeft(2, '0');
                Byte[] brp_df_hi = new byte[1];
                brp_df_hi[0] = brp_df_val[1];
                reg_hex_df += Util.ByteToHexStr(brp_df_hi, 1).PadLeft(2, '0');
                brp_df_val = Util.intToBytes(tseg1_df);
                reg_hex_df += Util.ByteToHexStr(brp_df_val, 1).PadLeft(2, '0');
                brp_df_val = Util.intToBytes(tseg2_df);
                reg_hex_df += Util.ByteToHexStr(brp_df_val, 1).PadLeft(2, '0');


                // Data-phase rate and sample point use the same formulas; the seeded values with
                // sjw_df at 0 give 60,000,000 / 1 / (1+8+3) = 5,000,000, shown as 5000 kbps, at
                // 9/12 = 75%.
                double rate_df_kbps = 60000000d / brp_df / (sjw_df + tseg1_df + tseg2_df);
                rate_df_kbps = Math.Floor(rate_df_kbps) / 1000;
                double sample_df_pct = Math.Round(((double)(sjw_df + tseg1_df) / (double)(sjw_df + tseg1_df + tseg2_df)) * 100, 2);
                sample_df_pct = Math.Round(sample_df_pct, 3);

                // The finished text reads like 1000kbps(75%),5000kbps(75%),(60,…,…). The leading
                // 60 matches the 60,000,000 numerator, and the two groups are the eight-character
                // hex strings built above.
                String rate_text = rate_af_kbps + "kbps(" + sample_af_pct + "%)," + rate_df_kbps + "kbps(" + sample_df_pct + "%),";

                String reg_text = "60," + reg_hex_af;
                reg_text += "," + reg_hex_df;

                txt_baud_c_val_can2.Text = rate_text + "(" + reg_text + ")";

            }
        }


        /// <summary>
        /// Runs on a worker thread started by btn_status_reflash_Click, so every control change
        /// goes through Invoke, which blocks until the UI thread has run it. UtilParam.is_working
        /// is set back to 0 on every return and in the catch, since both click handlers refuse to
        /// act while it is 1.
        /// </summary>
        public void reflash_status()
        {
            try
            {
                // The request is the 'h:' header, 'R', the value 2, then the 'E.' tail that the
                // reply check below also expects.
                Byte[] tx_frame = new Byte[6];
                tx_frame[0] = (Byte)'h';
                tx_frame[1] = (Byte)':';
                tx_frame[2] = (Byte)'R';
                tx_frame[3] = (Byte)2;
                tx_frame[4] = (Byte)'E';
                tx_frame[5] = (Byte)'.';

                string str = Util.ByteToHexStrTrim(tx_frame, tx_frame.Length);
                add_debug_rec(Util.getTime(), "发送获取状态指令>>" + str + " 长度>>" + tx_frame.Length, Color.Black);

                // rev_len is polled below as the reply length and usb_recv_index is cleared with
                // it, so both start from zero before the request is written.
                UtilParam.rev_len = 0;
                usb_recv_index = 0;
                af2d2_serial.Write(tx_frame, 0, tx_frame.Length);

                // reply_len is the length of a complete reply. The loop stops as soon as rev_len
                // equals it exactly, or after 500 passes of Util.delayUs(1), and then carries on
                // with whatever length has arrived.
                int reply_len = 15, polls = 0;

                while (true)
                {
                    if (UtilParam.rev_len == reply_len)
                    {
                        break;
                    }
                    polls++;
                    if (polls >= 500)
                    {
                        break;
                    }
                    Util.delayUs(1);
                }
                // Any received bytes are echoed to the console and to the debug record before they
                // are checked.
                if (UtilParam.rev_len > 0)
                {
                    System.Console.WriteLine(Util.getTime() + "-RX=:" + Util.ByteToHexStrTrim(usb_recv_frame, UtilParam.rev_len));
                    add_debug_rec(Util.getTime(), "返回获取状态指令>>" + Util.ByteToHexStrTrim(usb_recv_frame, UtilParam.rev_len) + " 长度>>" + UtilParam.rev_len, Color.Black);
                }

                // No bytes at all counts as a timeout; a partial reply goes on to the framing
                // check instead.
                if (UtilParam.rev_len == 0)
                {
                    this.Invoke(new EventHandler(delegate
                    {
                        lb_status.Text = "获取数据超时.";
                        lb_status.ForeColor = Color.Red;
                    }));
                    UtilParam.is_working = 0;
                    return;
                }

                // The reply must start with 'h:' and end with 'E.', located from rev_len. A reply
                // shorter than four bytes can throw on a negative index or array size here or just
                // below; that lands in the catch and is shown with the exception text.
                if (!((usb_recv_frame[0] == (Byte)'h') && (usb_recv_frame[1] == (Byte)':') &&
                    (usb_recv_frame[UtilParam.rev_len - 2] == (Byte)'E') &&
                    (usb_recv_frame[UtilParam.rev_len - 1] == (Byte)'.')))
                {
                    this.Invoke(new EventHandler(delegate
                    {
                        lb_status.Text = "数据校验失败.";
                        lb_status.ForeColor = Color.Red;
                    }));
                    UtilParam.is_working = 0;
                    return;
                }
                // The CRC covers every byte before the two CRC bytes, which sit just ahead of the
                // 'E.' tail. For a 15-byte reply that is bytes 0 to 10, checked against bytes 11
                // and 12 with crc[0] first.
                Byte[] crc_temp = new Byte[UtilParam.rev_len - 4];
                for (int i = 0; i < crc_temp.Length; i++)
                {
                    crc_temp[i] = usb_recv_frame[i];
                }
                Byte[] crc = CRC.CRC16(crc_temp);

                if ((crc[0] != usb_recv_frame[UtilParam.rev_len - 4]) ||
                    (crc[1] != usb_recv_frame[UtilParam.rev_len - 3]))
                {
                    this.Invoke(new EventHandler(delegate
                    {
                        lb_status.Text = "CRC校验失败.";
                        lb_status.ForeColor = Color.Red;
                    }));
                    UtilParam.is_working = 0;
                    return;
                }

                // Byte 4 is the channel count, and channel n uses three bytes from 5+3n: flags,
                // then one error count, then another. A 15-byte reply holds the header, bytes 2
                // and 3, the count, two channels in 5 to 10, then CRC and tail. Channels at or
                // above the count are not touched and keep what the last refresh showed.
                this.Invoke(new EventHandler(delegate
                {
                    // Each present channel is reset to all gray with zero counters before its
                    // flags are applied, so a flag the device has cleared turns gray again.
                    if (usb_recv_frame[4] >= 1)
                    {
                        pb_can0_rbs.BackgroundImage = global::CAN_HUB.Properties.Resources.圆_gray;
                        pb_can0_dos.BackgroundImage = global::CAN_HUB.Properties.Resources.圆_gray;
                        pb_can0_tbs.BackgroundImage = global::CAN_HUB.Properties.Resources.圆_gray;
                        pb_can0_tcs.BackgroundImage = global::CAN_HUB.Properties.Resources.圆_gray;
                        pb_can0_rs.BackgroundImage = global::CAN_HUB.Properties.Resources.圆_gray;
                        pb_can0_ts.BackgroundImage = global::CAN_HUB.Properties.Resources.圆_gray;
                        pb_can0_es.BackgroundImage = global::CAN_HUB.Properties.Resources.圆_gray;
                        pb_can0_bs.BackgroundImage = global::CAN_HUB.Properties.Resources.圆_gray;
                        txt_rxerr_can0.Text = "" + 0;
                        txt_txerr_can0.Text = "" + 0;
                        // Flag bits map to indicators as 0x01 bs, 0x02 es, 0x04 ts, 0x08 rs, 0x10
                        // tcs, 0x20 tbs, 0x40 dos and 0x80 rbs, and each set bit turns its
                        // indicator blue. The other channels use the same mapping.
                        if ((usb_recv_frame[5] & 0x01) == 0x01)
                        {
                            pb_can0_bs.BackgroundImage = global::CAN_HUB.Properties.Resources.圆_blue;
                        }
                        if ((usb_recv_frame[5] & 0x02) == 0x02)
                        {
                            pb_can0_es.BackgroundImage = global::CAN_HUB.Properties.Resources.圆_blue;
                        }
                        if ((usb_recv_frame[5] & 0x04) == 0x04)
                        {
                            pb_can0_ts.BackgroundImage = global::CAN_HUB.Properties.Resources.圆_blue;
                        }
                        if ((usb_recv_frame[5] & 0x04) == 0x04)
                        {
                            pb_can0_ts.BackgroundImage = global::CAN_HUB.Properties.Resources.圆_blue;
                        }
                        if ((usb_recv_frame[5] & 0x08) == 0x08)
                        {
                            pb_can0_rs.BackgroundImage = global::CAN_HUB.Properties.Resources.圆_blue;
                        }
                        if ((usb_recv_frame[5] & 0x10) == 0x10)
                        {
                            pb_can0_tcs.BackgroundImage = global::CAN_HUB.Properties.Resources.圆_blue;
                        }
                        if ((usb_recv_frame[5] & 0x20) == 0x20)
                        {
                            pb_can0_tbs.BackgroundImage = global::CAN_HUB.Properties.Resources.圆_blue;
                        }
                        if ((usb_recv_frame[5] & 0x40) == 0x40)
                        {
                            pb_can0_dos.BackgroundImage = global::CAN_HUB.Properties.Resources.圆_blue;
                        }
                        if ((usb_recv_frame[5] & 0x80) == 0x80)
                        {
                            pb_can0_rbs.BackgroundImage = global::CAN_HUB.Properties.Resources.圆_blue;
                        }
                        // The rx count comes from the third byte of the channel group and the tx
                        // count from the second, the reverse of their order in the frame.
                        txt_rxerr_can0.Text = "" + (usb_recv_frame[7]);
                        txt_txerr_can0.Text = "" + (usb_recv_frame[6]);
                    }

                    // Channel 1 reads bytes 8 to 10 with the same gray reset, flag and counter
                    // steps as channel 0.
                    if (usb_recv_frame[4] >= 2)
                    {
                        pb_can1_rbs.BackgroundImage = global::CAN_HUB.Properties.Resources.圆_gray;
                        pb_can1_dos.BackgroundImage = global::CAN_HUB.Properties.Resources.圆_gray;
                        pb_can1_tbs.BackgroundImage = global::CAN_HUB.Properties.Resources.圆_gray;
                        pb_can1_tcs.BackgroundImage = global::CAN_HUB.Properties.Resources.圆_gray;
                        pb_can1_rs.BackgroundImage = global::CAN_HUB.Properties.Resources.圆_gray;
                        pb_can1_ts.BackgroundImage = global::CAN_HUB.Properties.Resources.圆_gray;
                        pb_can1_es.BackgroundImage = global::CAN_HUB.Properties.Resources.圆_gray;
                        pb_can1_bs.BackgroundImage = global::CAN_HUB.Properties.Resources.圆_gray;
                        txt_rxerr_can1.Text = "" + 0;
                        txt_txerr_can1.Text = "" + 0;
                        if ((usb_recv_frame[8] & 0x01) == 0x01)
                        {
                            pb_can1_bs.BackgroundImage = global::CAN_HUB.Properties.Resources.圆_blue;
                        }
                        if ((usb_recv_frame[8] & 0x02) == 0x02)
                        {
                            pb_can1_es.BackgroundImage = global::CAN_HUB.Properties.Resources.圆_blue;
                        }
                        if ((usb_recv_frame[8] & 0x04) == 0x04)
                        {
                            pb_can1_ts.BackgroundImage = global::CAN_HUB.Properties.Resources.圆_blue;
                        }
                        if ((usb_recv_frame[8] & 0x04) == 0x04)
                        {
                            pb_can1_ts.BackgroundImage = global::CAN_HUB.Properties.Resources.圆_blue;
                        }
                        if ((usb_recv_frame[8] & 0x08) == 0x08)
                        {
                            pb_can1_rs.BackgroundImage = global::CAN_HUB.Properties.Resources.圆_blue;
                        }
                        if ((usb_recv_frame[8] & 0x10) == 0x10)
                        {
                            pb_can1_tcs.BackgroundImage = global::CAN_HUB.Properties.Resources.圆_blue;
                        }
                        if ((usb_recv_frame[8] & 0x20) == 0x20)
                        {
                            pb_can1_tbs.BackgroundImage = global::CAN_HUB.Properties.Resources.圆_blue;
                        }
                        if ((usb_recv_frame[8] & 0x40) == 0x40)
                        {
                            pb_can1_dos.BackgroundImage = global::CAN_HUB.Properties.Resources.圆_blue;
                        }
                        if ((usb_recv_frame[8] & 0x80) == 0x80)
                        {
                            pb_can1_rbs.BackgroundImage = global::CAN_HUB.Properties.Resources.圆_blue;
                        }
                        txt_rxerr_can1.Text = "" + (usb_recv_frame[10]);
                        txt_txerr_can1.Text = "" + (usb_recv_frame[9]);
                    }

                    // Channel 2 reads flags at 11, tx count at 12 and rx count at 13.
                    if (usb_recv_frame[4] >= 3)
                    {
                        pb_can2_rbs.BackgroundImage = global::CAN_HUB.Properties.Resources.圆_gray;
                        pb_can2_dos.BackgroundImage = global::CAN_HUB.Properties.Resources.圆_gray;
                        pb_can2_tbs.BackgroundImage = global::CAN_HUB.Properties.Resources.圆_gray;
                        pb_can2_tcs.BackgroundImage = global::CAN_HUB.Properties.Resources.圆_gray;
                        pb_can2_rs.BackgroundImage = global::CAN_HUB.Properties.Resources.圆_gray;
                        pb_can2_ts.BackgroundImage = global::CAN_HUB.Properties.Resources.圆_gray;
                        pb_can2_es.BackgroundImage = global::CAN_HUB.Properties.Resources.圆_gray;
                        pb_can2_bs.BackgroundImage = global::CAN_HUB.Properties.Resources.圆_gray;
                        txt_rxerr_can2.Text = "" + 0;
                        txt_txerr_can2.Text = "" + 0;
                        if ((usb_recv_frame[11] & 0x01) == 0x01)
                        {
                            pb_can2_bs.BackgroundImage = global::CAN_HUB.Properties.Resources.圆_blue;
                        }
                        if ((usb_recv_frame[11] & 0x02) == 0x02)
                        {
                            pb_can2_es.BackgroundImage = global::CAN_HUB.Properties.Resources.圆_blue;
                        }
                        if ((usb_recv_frame[11] & 0x04) == 0x04)
                        {
                            pb_can2_ts.BackgroundImage = global::CAN_HUB.Properties.Resources.圆_blue;
                        }
                        if ((usb_recv_frame[11] & 0x04) == 0x04)
                        {
                            pb_can2_ts.BackgroundImage = global::CAN_HUB.Properties.Resources.圆_blue;
                        }
                        if ((usb_recv_frame[11] & 0x08) == 0x08)
                        {
                            pb_can2_rs.BackgroundImage = global::CAN_HUB.Properties.Resources.圆_blue;
                        }
                        if ((usb_recv_frame[11] & 0x10) == 0x10)
                        {
                            pb_can2_tcs.BackgroundImage = global::CAN_HUB.Properties.Resources.圆_blue;
                        }
                        if ((usb_recv_frame[11] & 0x20) == 0x20)
                        {
                            pb_can2_tbs.BackgroundImage = global::CAN_HUB.Properties.Resources.圆_blue;
                        }
                        if ((usb_recv_frame[11] & 0x40) == 0x40)
                        {
                            pb_can2_dos.BackgroundImage = global::CAN_HUB.Properties.Resources.圆_blue;
                        }
                        if ((usb_recv_frame[11] & 0x80) == 0x80)
                        {
                            pb_can2_rbs.BackgroundImage = global::CAN_HUB.Properties.Resources.圆_blue;
                        }
                        txt_rxerr_can2.Text = "" + (usb_recv_frame[13]);
                        txt_txerr_can2.Text = "" + (usb_recv_frame[12]);
                    }

                    // Channel 3 reads bytes 14 to 16, so a count of 4 needs a reply of at least 21
                    // bytes, 17 plus CRC and tail, for this layout to hold.
                    if (usb_recv_frame[4] >= 4)
                    {
                        pb_can3_rbs.BackgroundImage = global::CAN_HUB.Properties.Resources.圆_gray;
                        pb_can3_dos.BackgroundImage = global::CAN_HUB.Properties.Resources.圆_gray;
                        pb_can3_tbs.BackgroundImage = global::CAN_HUB.Properties.Resources.圆_gray;
                        pb_can3_tcs.BackgroundImage = global::CAN_HUB.Properties.Resources.圆_gray;
                        pb_can3_rs.BackgroundImage = global::CAN_HUB.Properties.Resources.圆_gray;
                        pb_can3_ts.BackgroundImage = global::CAN_HUB.Properties.Resources.圆_gray;
                        pb_can3_es.BackgroundImage = global::CAN_HUB.Properties.Resources.圆_gray;
                        pb_can3_bs.BackgroundImage = global::CAN_HUB.Properties.Resources.圆_gray;
                        txt_rxerr_can3.Text = "" + 0;
                        txt_txerr_can3.Text = "" + 0;
                        if ((usb_recv_frame[14] & 0x01) == 0x01)
                        {
                            pb_can3_bs.BackgroundImage = global::CAN_HUB.Properties.Resources.圆_blue;
                        }
                        if ((usb_recv_frame[14] & 0x02) == 0x02)
                        {
                            pb_can3_es.BackgroundImage = global::CAN_HUB.Properties.Resources.圆_blue;
                        }
                        if ((usb_recv_frame[14] & 0x04) == 0x04)
                        {
                            pb_can3_ts.BackgroundImage = global::CAN_HUB.Properties.Resources.圆_blue;
                        }
                        if ((usb_recv_frame[14] & 0x04) == 0x04)
                        {
                            pb_can3_ts.BackgroundImage = global::CAN_HUB.Properties.Resources.圆_blue;
                        }
                        if ((usb_recv_frame[14] & 0x08) == 0x08)
                        {
                            pb_can3_rs.BackgroundImage = global::CAN_HUB.Properties.Resources.圆_blue;
                        }
                        if ((usb_recv_frame[14] & 0x10) == 0x10)
                        {
                            pb_can3_tcs.BackgroundImage = global::CAN_HUB.Properties.Resources.圆_blue;
                        }
                        if ((usb_recv_frame[14] & 0x20) == 0x20)
                        {
                            pb_can3_tbs.BackgroundImage = global::CAN_HUB.Properties.Resources.圆_blue;
                        }
                        if ((usb_recv_frame[14] & 0x40) == 0x40)
                        {
                            pb_can3_dos.BackgroundImage = global::CAN_HUB.Properties.Resources.圆_blue;
                        }
                        if ((usb_recv_frame[14] & 0x80) == 0x80)
                        {
                            pb_can3_rbs.BackgroundImage = global::CAN_HUB.Properties.Resources.圆_blue;
                        }
                        txt_rxerr_can3.Text = "" + (usb_recv_frame[16]);
                        txt_txerr_can3.Text = "" + (usb_recv_frame[15]);
                    }
                }));
                // is_working is cleared before the status text is emptied, so a new refresh can be
                // accepted as soon as the panels are painted.
                UtilParam.is_working = 0;
                this.Invoke(new EventHandler(delegate
                {
                    lb_status.Text = "";
                }));
            }
            catch (Exception ex)
            {
                // Any exception ends here, including a write on a closed port or a short reply;
                // the message is shown in red and the busy flag is released.
                this.Invoke(new EventHandler(delegate
                {
                    lb_status.Text = "操作失败，异常中断" + ex.Message;
                    lb_status.ForeColor = Color.Red;
                }));
                UtilParam.is_working = 0;
            }
        }


        /// <summary>
        /// Three outcomes. Not connected shows a red message through show_status_info on a new
        /// thread, with a Status_Info as the payload; busy shows a red message via show_lb_info;
        /// otherwise a refresh starts.
        /// </summary>
        private void btn_status_reflash_Click(object sender, EventArgs e)
        {
            if (UtilParam.dev_af2d2_status == 0)
            {
                Status_Info info = new Status_Info();
                info.info_str = "设备处于未连接。";
                info.color_ = Color.Red;
                Thread thread_1 = new Thread(new ParameterizedThreadStart(show_status_info));
                thread_1.Start(info);
            }
            else
            {
                if (UtilParam.is_working == 1)
                {
                    show_lb_info("设备工作中。", Color.Red);
                }
                else
                {
                    lb_status.Text = "刷新中...";
                    lb_status.ForeColor = Color.Gray;
                    // is_working is set on the UI thread before the worker starts, so a second
                    // click that arrives before reflash_status runs is already refused.
                    UtilParam.is_working = 1;
                    Thread thread_1 = new Thread(reflash_status);
                    thread_1.Start();
                }
            }
        }
        /// <summary>
        /// 简体中文 and English set the language that the frame-map dialog shows; the tick marks
        /// the choice.
        /// </summary>
        private void tsm_lang_Click(object sender, EventArgs e)
        {
            UtilParam.lang_user = (sender == tsm_lang_sim_cn) ? 0 : 1;
            tsm_lang_sim_cn.Text = (UtilParam.lang_user == 0 ? "✔ " : "     ") + "简体中文(Chinese-Simplified)";
            tsm_lang_en.Text = (UtilParam.lang_user == 0 ? "     " : "✔ ") + "English";
        }

        //菜单栏按键功能
        private void about_ms_Click(object sender, EventArgs e)
        {
            // The dialog is modal and owned by this form, so Form1 takes no input until it closes;
            // its constructor also receives this form.
            Abort_Frm abort_Frm = new Abort_Frm(this);
            abort_Frm.Owner = this;
            abort_Frm.ShowDialog();
        }

        /// <summary>
        /// Builds a new SerialPort on the name in cmd_af2d2_port and records that name in
        /// UtilParam.CUR_UART. Settings are 115200 baud, 8 data bits, no parity, one stop bit and
        /// no handshake, with RTS raised.
        /// </summary>
        public void open_serial_upg_close()
        {
            try
            {
                UtilParam.CUR_UART = cmd_af2d2_port.Text;
                af2d2_serial = new SerialPort(cmd_af2d2_port.Text);
                af2d2_serial.BaudRate = 115200;
                af2d2_serial.Parity = Parity.None;
                af2d2_serial.StopBits = StopBits.One;
                af2d2_serial.DataBits = 8;
                af2d2_serial.Handshake = Handshake.None;
                af2d2_serial.RtsEnable = true;
                af2d2_serial.Open();
                // Bytes already waiting on the port are dropped. timer1 is started only after Open
                // succeeds, so a failed open leaves the timer as it was and is only logged.
                af2d2_serial.DiscardInBuffer();
                timer1.Enabled = true;
            }
            catch (Exception ex)
            {
                add_debug_rec(Util.getTime(), "串口打开异常：" + ex.Message, Color.Red);
            }
        }

        /// <summary>
        /// Refuses when not connected or busy, the same checks as the refresh button, because the
        /// port is about to be closed under any running exchange.
        /// </summary>
        private void tsm_upg_Click(object sender, EventArgs e)
        {
            if (UtilParam.dev_af2d2_status == 0)
            {
                show_lb_info("设备处于未连接。", Color.Red);
                add_debug_rec(Util.getTime(), "设备处于未连接。", Color.Red);
            }
            else
            {
                if (UtilParam.is_working == 1)
                {
                    show_lb_info("设备工作中。", Color.Red);
                }
                else
                {
                    try
                    {
                        // Input is discarded and the port closed only if it exists and is open.
                        // timer1 is stopped either way, matching open_serial_upg_close, which
                        // starts it only after a successful Open.
                        if (af2d2_serial != null)
                        {
                            if (af2d2_serial.IsOpen)
                            {
                                af2d2_serial.DiscardInBuffer();
                                af2d2_serial.Close();
                            }
                        }
                        timer1.Enabled = false;
                    }
                    catch (Exception)
                    {
                        // If closing fails, the handler returns here and the upgrade dialog is not
                        // shown.
                        MessageBox.Show("关闭设备连接失败!");
                        return;
                    }
                    //打开升级窗体
                    Upg_frm upg_frm = new Upg_frm(this);
                    // The upgrade dialog is modal and receives this form, so it can reach public
                    // members such as open_serial_upg_close; this handler itself does not reopen
                    // af2d2_serial or restart timer1 after the dialog returns.
                    upg_frm.Owner = this;
                    upg_frm.ShowDialog();
                }
            }
        }
    }
}
