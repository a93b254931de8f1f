/*
 * Sends the serialized application configuration to the device over af2d2_serial in fixed-size
 * packets checked with CRC16. After each packet it waits for a reply of a known length in
 * usb_recv_frame before sending the next one. After the last packet, check_save sends a CRC of the
 * configuration from byte 48 onward and takes a 13-byte reply with result byte 1 as confirmation;
 * only then does a new thread run reset_save, which starts reset. The work runs off the UI thread,
 * so every label change goes through Invoke. UtilParam.is_working is the shared busy flag, and
 * UtilParam.rev_len and usb_recv_index are zeroed before each reply is awaited, then rev_len is
 * polled until it reaches the expected length or the loop runs out.
 */
using System;
using System.Drawing;
using System.Threading;
using CAN_HUB.entity;
using CAN_HUB.entity.structc;
using System.IO.Ports;

namespace CAN_HUB
{
    public partial class Form1 : System.Windows.Forms.Form
    {
        #region  更新状态栏信息

        /// <summary>
        /// 更新状态栏信息
        /// </summary>
        /// <param name="info_str"></param>
        /// <param name="color"></param>
        public void show_lb_info(string info_str, Color color)
        {
            // Packs the text and colour into one Status_Info so they can be passed as the single
            // object argument that a thread start accepts.
            Status_Info info = new Status_Info();
            info.info_str = info_str;
            info.color_ = color;
            // Runs show_status_info on its own new thread for every call, so the caller never
            // waits on the status display.
            Thread th = new Thread(show_status_info);
            th.Start(info);
        }
        #endregion

        #region 读取设备信息

        /// <summary>
        /// 读取设备信息
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_af2d2_get_info_Click(object sender, EventArgs e)
        {
            // A status of 0 means no device connection, so nothing is sent and the reason is shown
            // and also written to the debug log.
            if (UtilParam.dev_af2d2_status == 0)
            {
                this.show_lb_info("设备处于未连接。", Color.Red);
                add_debug_rec(Util.getTime(), "设备处于未连接。", Color.Red);
                return;
            }
            // A value of 1 means a read or save is already in progress; this check keeps two
            // transfers from sharing the serial port and receive buffer.
            if (UtilParam.is_working == 1)
            {
                this.show_lb_info("设备工作中。", Color.Red);
                return;
            }

            lb_status.Text = "读取信息中...";
            lb_status.ForeColor = Color.Gray;
            // Marks the device busy before the read thread starts, so a second click arriving
            // meanwhile is refused by the check above.
            UtilParam.is_working = 1;

            Thread th = new Thread(readInfo);
            th.Start();
        }
        #endregion


        #region 保存串口设备信息

        /// <summary>
        /// 保存串口设备信息
        /// </summary>
        public void btn_save_thread()
        {
            try
            {
                // The whole configuration is serialized once and then cut into packets in order;
                // read_index walks through it across all packets.
                byte[] field_data = aPP.app_conf.Serialize();
                int package_num = (int)Math.Ceiling(field_data.Length / UtilParam.WRITE_PACKAGE_EVERY);
                // A package count of 0 skips the packet loop and goes straight to check_save.
                if (package_num < 0)
                {
                    package_num = 0;
                }
                int pack_index = 0, frame_index = 0,read_index = 0,expect_len = 0;
                double percentage_ = 0;
                for (pack_index = 0; pack_index < package_num; pack_index++)
                {
                    frame_index = 0;
                    // With 9 header bytes and 4 tail bytes, the 533-byte buffer leaves room for a
                    // payload of up to 520 bytes.
                    byte[] send_frame = new byte[533];
                    // Every frame starts with the same three header bytes and the value 1 in byte
                    // 3; check_save uses 3 in that position instead.
                    send_frame[frame_index++] = 104;
                    send_frame[frame_index++] = 58;
                    send_frame[frame_index++] = 87;
                    send_frame[frame_index++] = 1;
                    // Byte 4 marks the last packet with 0 and every earlier packet with 1.
                    if (pack_index == package_num - 1)
                    {
                        send_frame[frame_index++] = 0;
                    }
                    else
                    {
                        send_frame[frame_index++] = 1;
                    }
                    // The packet index and the payload length follow as big-endian 16-bit values,
                    // high byte first.
                    send_frame[frame_index++] = (byte)(pack_index >> 8);
                    send_frame[frame_index++] = (byte)(pack_index);
                    send_frame[frame_index++] = (byte)(UtilParam.WRITE_PACKAGE_EVERY_I >> 8);
                    send_frame[frame_index++] = (byte)(UtilParam.WRITE_PACKAGE_EVERY_I);
                    for (int i = 0; i < UtilParam.WRITE_PACKAGE_EVERY_I; i++)
                    {
                        // Once the configuration is used up, the last packet is padded with zeros
                        // to the full payload size; 1000 bytes with a payload of 512 leaves bytes
                        // 512 to 999 plus 24 zeros in the second packet.
                        if (read_index >= field_data.Length)
                        {
                            send_frame[frame_index++] = 0;
                            continue;
                        }
                        send_frame[frame_index++] = field_data[read_index++];
                    }

                    // The CRC covers the header and payload only, meaning every byte written so
                    // far, and is computed before the checksum and trailer are appended.
                    byte[] crc_data = new byte[frame_index];
                    for (int i = 0; i < frame_index; i++)
                    {
                        crc_data[i] = send_frame[i];
                    }
                    //校验整个数据包是否完整；
                    byte[] crc_data_res = CRC.CRC16(crc_data);
                    send_frame[frame_index++] = crc_data_res[0];
                    send_frame[frame_index++] = crc_data_res[1];
                    // The fixed two-byte trailer closes each frame, and the reply check below
                    // compares it against the last two bytes of the response.
                    send_frame[frame_index++] = 69;
                    send_frame[frame_index++] = 46;

                    //重置接收长度和接受位置；
                    UtilParam.rev_len = 0;
                    // These counters are reset before writing so that the length polled below
                    // reflects only the reply to this packet.
                    usb_recv_index = 0;
                    af2d2_serial.Write(send_frame, 0, frame_index);

                    // Progress is rounded up: packet 1 of 3 gives Ceiling(33.33) = 34%, and the
                    // last packet always shows 100%.
                    percentage_ = Math.Ceiling(((double)(pack_index + 1) / (double)package_num) * 100);
                    this.Invoke(new EventHandler(delegate {
                        lb_status.Text = "保存数据中... " + percentage_ + "%";
                        lb_status.ForeColor = Color.Gray;
                    }));

                    expect_len = UtilParam.save_success_len_cust;
                    // Polls the received length up to TIMEOUT_RUN - 1 times with a short delay,
                    // stopping early once the expected reply length arrives.
                    for (var i = 1; i < UtilParam.TIMEOUT_RUN; i++)
                    {
                        if (UtilParam.rev_len == expect_len)
                        {
                            break;
                        }
                        Util.delayUs(1);
                    }

                    // No bytes at all counts as a timeout, while a partial or oversized reply is
                    // reported separately as a wrong length.
                    if (UtilParam.rev_len == 0)
                    {
                        this.Invoke(new EventHandler(delegate {
                            lb_status.Text = "保存信息失败，处理超时，请检查!";
                            lb_status.ForeColor = Color.Red;
                        }));
                        UtilParam.is_working = 0;
                        return;
                    }

                    if (UtilParam.rev_len != expect_len)
                    {
                        this.Invoke(new EventHandler(delegate {
                            lb_status.Text = "保存信息失败,返回长度不对，请检查！";
                            lb_status.ForeColor = Color.Red;
                        }));
                        UtilParam.is_working = 0;
                        return;
                    }

                    // The reply must repeat the first three header bytes and end with the same two
                    // trailer bytes as the frame that was sent.
                    if (!(usb_recv_frame[0] == send_frame[0] && usb_recv_frame[1] == send_frame[1] && usb_recv_frame[2] == send_frame[2] && usb_recv_frame[expect_len - 2] == send_frame[frame_index - 2] && usb_recv_frame[expect_len - 1] == send_frame[frame_index - 1]))
                    {
                        this.Invoke(new EventHandler(delegate {
                            lb_status.Text = "保存信息失败,返回数据头尾检验不对，请检查！";
                            lb_status.ForeColor = Color.Red;
                        }));
                        UtilParam.is_working = 0;
                        return;
                    }

                    if ((usb_recv_frame[4] != send_frame[4] || usb_recv_frame[5] != send_frame[5] || usb_recv_frame[6] != send_frame[6])  && (pack_index != package_num - 1))
                    {
                        this.Invoke(new EventHandler(delegate {
                            lb_status.Text = "保存信息失败,返回功能码不对，请检查！";
                            lb_status.ForeColor = Color.Red;
                        }));
                        UtilParam.is_working = 0;
                        return;
                    }
                }
                // All packets have been acknowledged at this point, but success is only reported
                // after the device confirms the complete configuration.
                this.Invoke(new EventHandler(delegate {
                    lb_status.Text = "校验数据中...";
                    lb_status.ForeColor = Color.Gray;
                }));

                //校验彻底保存是否成功；
                int is_success = check_save();
                if (is_success == 1)
                {
                    this.Invoke(new EventHandler(delegate
                    {
                        lb_status.Text = "保存信息成功!";
                        lb_status.ForeColor = Color.Blue;
                    }));
                    //保存成功后，开始进行设备复位远程；
                    Thread.Sleep(300);
                    // The restart runs on a new thread so this save thread can finish without
                    // waiting for it.
                    Thread th = new Thread(reset_save);
                    th.Start();
                }
                else
                {
                    this.Invoke(new EventHandler(delegate
                    {
                        lb_status.Text = "保存失败,校验失败!";
                        lb_status.ForeColor = Color.Red;
                    }));
                }
                // Busy until the restart ends after a verified save; free again after a failed
                // verify.
                UtilParam.is_working = is_success;
                return;
            }
            catch (Exception ex)
            {
                // Any exception in the transfer, including one thrown from check_save before its
                // own try block, ends here and clears the busy flag.
                this.Invoke(new EventHandler(delegate
                {
                    lb_status.Text = "保存失败,写入异常: " + ex.Message;
                    lb_status.ForeColor = Color.Red;
                }));
                UtilParam.is_working = 0;
                return;
            }
        }
        #endregion

        #region 复位保存

        /// <summary>
        /// 复位保存
        /// </summary>
        public void reset_save()
        {
            this.Invoke(new EventHandler(delegate {
                lb_status.Text = "设备进入重启中...";
                lb_status.ForeColor = Color.Gray;
            }));

            // Pauses before the restart so the user sees the restart message first, then sets the
            // busy flag and reset_save_status for the reset thread.
            Thread.Sleep(500);
            UtilParam.is_working = 1;
            reset_save_status = 1;
            Thread th = new Thread(reset);
            th.Start();
        }
        #endregion

        #region 校验保存后设备内容

        /// <summary>
        /// 校验保存后设备内容
        /// </summary>
        /// <returns></returns>
        public int check_save()
        {
            // The device is checked against a CRC of the configuration from byte 48 onward, so the
            // first 48 serialized bytes are not part of the comparison.
            byte[] field_data = aPP.app_conf.Serialize();
            int offset = 48;

            // This copy needs at least 48 serialized bytes; a shorter result makes the array size
            // negative, and the exception is thrown outside the try block below.
            byte[] new_data = new byte[field_data.Length - offset];
            for (var i = 0; i < field_data.Length - offset; i++)
            {
                new_data[i] = field_data[offset + i];
            }
            byte[] crc_data_res = CRC.CRC16(new_data);
            try
            {
                // The check command is 8 bytes: the usual header, command value 3, the two CRC
                // bytes and the trailer.
                byte[] check_cmd = new byte[8];
                check_cmd[0] = 104;
                check_cmd[1] = 58;
                check_cmd[2] = 87;
                check_cmd[3] = 3;
                check_cmd[4] = crc_data_res[0];
                check_cmd[5] = crc_data_res[1];
                check_cmd[6] = 69;
                check_cmd[7] = 46;

                string str = Util.ByteToHexStrTrim(check_cmd, check_cmd.Length);
                add_debug_rec(Util.getTime(), "发送校验指令>>" + str + " 长度>>" + check_cmd.Length, Color.Blue);

                UtilParam.rev_len = 0;
                usb_recv_index = 0;
                af2d2_serial.Write(check_cmd, 0, check_cmd.Length);
                Status_Info info = new Status_Info();
                int i = 0;
                // The device's answer to the check command is expected to be exactly 13 bytes,
                // waited for over at most 2000 short delays.
                int expect_len = 13;
                for (i = 0; i < 2000; i++)
                {
                    if (UtilParam.rev_len == expect_len)
                    {
                        break;
                    }
                    Util.delayUs(1);
                }

                // Any reply, even one with the wrong length, is written to the console and the
                // debug log before it is judged.
                if (UtilParam.rev_len > 0)
                {
                    Console.WriteLine(Util.getTime() + "-RX=:" + Util.ByteToHexStrTrim(usb_recv_frame, UtilParam.rev_len));
                    add_debug_rec(Util.getTime(), "返回校验指令>>" + Util.ByteToHexStrTrim(usb_recv_frame, UtilParam.rev_len) + " 长度>>" + UtilParam.rev_len, Color.Blue);
                }
                

                // On timeout the message goes through a show_status_info thread rather than
                // Invoke, unlike the other failures here.
                if (UtilParam.rev_len == 0)
                {
                    Console.WriteLine(Util.getTime() + "超时");
                    info.info_str = "操作超时。";
                    info.color_ = Color.Red;

                    Thread th = new Thread(show_status_info);
                    th.Start(info);
                    UtilParam.is_working = 0;
                    return 0;
                }


                if (UtilParam.rev_len != expect_len)
                {
                    Console.WriteLine(Util.getTime() + "超时");
                    this.Invoke(new EventHandler(delegate {
                        lb_status.Text = "校验失败,返回长度异常.";
                        lb_status.ForeColor = Color.Red;
                    }));
                    UtilParam.is_working = 0;
                    return 0;
                }


                // The reply is copied out of usb_recv_frame so the checks below read a fixed
                // snapshot of it.
                byte[] res_read = new byte[UtilParam.rev_len];
                for (var k = 0; k < UtilParam.rev_len; k++)
                {
                    res_read[k] = usb_recv_frame[k];
                }

                // Only the first two header bytes and the trailer are checked here; the third
                // header byte is not compared.
                if (!(res_read[0] == 104 && res_read[1] == 58 && res_read[UtilParam.rev_len - 2] == 69 && res_read[UtilParam.rev_len - 1] == 46))
                {
                    this.Invoke(new EventHandler(delegate {
                        lb_status.Text = "数据校验失败.";
                        lb_status.ForeColor = Color.Red;
                    }));
                    UtilParam.is_working = 0;
                    return 0;
                }


                // Byte 5 holds the device's verdict: 1 means its stored data matches the CRC, and
                // any other value is logged and reported as a failure.
                if (res_read[5] == 1)
                {
                    return 1;
                }
                else
                {
                    add_debug_rec(Util.getTime(), "返回校验失败>>结果：" + res_read[5], Color.Red);
                    return 0;
                }
            }
            catch (Exception)
            {
                this.Invoke(new EventHandler(delegate {
                    lb_status.Text = "操作失败，异常中断";
                    lb_status.ForeColor = Color.Red;
                }));
                UtilParam.is_working = 0;
            }
            return 0;
        }
        #endregion
    }
}
