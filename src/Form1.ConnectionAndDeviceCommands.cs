/*
 * Drives a serial-connected hub from the UI: a tree and a tab control are kept in step so that
 * picking a device node shows its tab page. The connect button opens the port that the
 * factory-reset, restart and read routines write to. Those routines run on worker threads, write a
 * command frame, then poll the shared UtilParam.rev_len counter until the reply in usb_recv_frame
 * reaches the expected length. The busy flag UtilParam.is_working is set by the click handlers
 * before each worker starts and cleared by the worker on every exit path. Status text is shown
 * through Invoke on short-lived threads, and closing the form saves the port name before killing
 * the process.
 */
using CAN_HUB.entity;
using System;
using System.Data;
using System.Drawing;
using System.IO.Ports;
using System.Text;
using System.Threading;
using System.Windows.Forms;

namespace CAN_HUB
{
    public partial class Form1 : Form
    {
        #region 树节点选中事件相关
        //树节点选中事件
        private void tv_dev_AfterSelect(object sender, TreeViewEventArgs e)
        {
            //刷新整个树结构
            init_node();

            // The node's Name, not its visible text, picks which tab page is re-attached, so the
            // names here must match the tree's node names.
            string curSel = tv_dev.SelectedNode.Name;
            Console.WriteLine("当前选中节点名称：" + curSel);
            if (curSel.Equals("canfdhub_af2d2")) //如果选中的哪一个
            {
                // tempTabPages holds every tab page, including detached ones, which is why a
                // hidden page can be found here and shown again.
                if (tempTabPages != null)
                {
                    int i = 0;
                    foreach (TabPage tp in tempTabPages)
                    {
                        //选中tabpage
                        if (tp.Name.Equals("tp_canfdhub_af2d2"))
                        {
                            // Setting Parent to tab_menu makes a detached page visible again; if
                            // the page is already attached, this only selects it.
                            tp.Parent = tab_menu; //设置父亲
                            tab_menu.SelectedTab = tp; //选中当前TAB

                            //标亮
                            tv_dev.Nodes[0].Nodes[0].BackColor = Color.FromArgb(0, 120, 215);
                            // Highlighting is done by hand through node colours, and the page is
                            // matched by name, so a tree with a different layout or different
                            // names would highlight the wrong node or none.
                            tv_dev.Nodes[0].Nodes[0].ForeColor = Color.White;
                            cmd_port_lose_focus();
                            break;
                        }
                        i++;
                    }
                }
            }
            else if (curSel.Equals("tp_2_test")) 
            {
                // Same steps as the branch above, but for the second root node's first child and
                // the tp_2_test page.
                if (tempTabPages != null)
                {
                    int i = 0;
                    foreach (TabPage tp in tempTabPages)
                    {
                        //选中tabpage
                        if (tp.Name.Equals("tp_2_test"))
                        {
                            tp.Parent = tab_menu; //设置父亲
                            tab_menu.SelectedTab = tp; //选中当前TAB

                            //标亮
                            tv_dev.Nodes[1].Nodes[0].BackColor = Color.FromArgb(0, 120, 215);
                            tv_dev.Nodes[1].Nodes[0].ForeColor = Color.White;
                            cmd_port_lose_focus();
                            break;
                        }
                        i++;
                    }
                }
            }
        }

        //隐藏当前TAB
        private void btn_hide_cur_node_Click(object sender, EventArgs e)
        {
            // With no tab selected there is nothing to hide, and indexing TabPages with -1 would
            // throw.
            if (tab_menu.SelectedIndex == -1)  //-1表示没有选中
            {
                return;
            }
            else
            {
                // The selected page is matched by its Name against the saved pages, so the page
                // leaves tab_menu but stays in tempTabPages for later re-attachment.
                String curName = tab_menu.TabPages[tab_menu.SelectedIndex].Name;
                if (tempTabPages != null)
                {
                    foreach (TabPage page in tempTabPages)
                    {
                        if (curName.Equals(page.Name))
                        {
                            // Detaching through Parent = null hides the page without disposing it;
                            // tv_dev_AfterSelect puts it back by setting Parent again.
                            page.Parent = null;
                        }
                        //刷新
                        tv_dev.SelectedNode = tv_dev.Nodes[0];
                    }
                }
            }
        }


        private void tv_dev_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
        {
        }

        //节点数据刷新
        private void tv_dev_AfterCheck(object sender, TreeViewEventArgs e)
        {
        }

        //TAB绘制
        private void tab_menu_DrawItem(object sender, DrawItemEventArgs e)
        {
        }

        //鼠标按下
        private void tab_menu_MouseDown(object sender, MouseEventArgs e)
        {
        }
        #endregion





        #region 按钮相关
        /// <summary>
        /// Opens the chosen serial port and locks the port selection until disconnect; the default
        /// and restart commands check dev_af2d2_status before they use af2d2_serial.
        /// </summary>
        private void btn_af2d2_con_Click(object sender, EventArgs e)
        {
            try
            {
                // The port name is stored even if Open fails below, because the assignment comes
                // first.
                UtilParam.CUR_UART = cmd_af2d2_port.Text;
                af2d2_serial = new SerialPort(cmd_af2d2_port.Text);
                // Port settings are 115200 baud, 8 data bits, no parity, one stop bit, no
                // handshake and RTS raised; the device has to use the same framing or every reply
                // length check fails.
                af2d2_serial.BaudRate = 115200;
                af2d2_serial.Parity = Parity.None;
                af2d2_serial.StopBits = StopBits.One;
                af2d2_serial.DataBits = 8;
                af2d2_serial.Handshake = Handshake.None;
                af2d2_serial.RtsEnable = true;
                af2d2_serial.Open();
                // Dropping stale input right after opening keeps old bytes from being counted as
                // part of the first reply.
                af2d2_serial.DiscardInBuffer();
                btn_af2d2_con.Enabled = false;
                btn_af2d2_dis_con.Enabled = true;
                cmd_af2d2_port.Enabled = false;
                btn_reflash.Enabled = false;
                // Status 1 unlocks the default and restart buttons; it is set only after every
                // step above has succeeded, so a failed Open leaves the device marked as
                // disconnected.
                UtilParam.dev_af2d2_status = 1;
            }
            catch (Exception ex)
            {
                // On failure the buttons keep their old state, so the user can pick another port
                // and try again.
                show_lb_info("连接失败.", Color.Red);
                add_debug_rec(Util.getTime(), "连接异常：" + ex.Message, Color.Red);
            }
        }

        /// <summary>
        /// Disconnects and resets the UI to its unconnected state; nothing happens if no port was
        /// ever created.
        /// </summary>
        private void btn_af2d2_dis_con_Click(object sender, EventArgs e)
        {
            try
            {
                if (af2d2_serial != null)
                {
                    if (af2d2_serial.IsOpen)
                    {
                        // Input is discarded before Close so that reply bytes left over are not
                        // read after a later reconnect.
                        af2d2_serial.DiscardInBuffer();
                        af2d2_serial.Close();
                    }
                    btn_af2d2_con.Enabled = true;
                    btn_af2d2_dis_con.Enabled = false;
                    cmd_af2d2_port.Enabled = true;
                    btn_reflash.Enabled = true;
                    UtilParam.dev_af2d2_status = 0;
                    // Clearing is_read and the four labels marks the earlier read as invalid, so
                    // the device info has to be read again after reconnecting.
                    UtilParam.is_read = false;
                    lb_deviceModel.Text = "...";
                    lb_soft_version.Text = "...";
                    lb_boot_version.Text = "...";
                    lb_serinum.Text = "...";
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("关闭设备连接失败!");
            }
        }

        /// <summary>
        /// Saves the last port and the upgrade file path as two "key:value" lines, then ends the
        /// process.
        /// </summary>
        private void Form1_FormClosed(object sender, FormClosedEventArgs e)
        {
            try
            {
                String settings_text = "";
                // Example content: "cmd_af2d2_port:COM3\nupg_file_url:" followed by the path;
                // reading it back depends on these exact key prefixes.
                settings_text += "cmd_af2d2_port:" + this.cmd_af2d2_port.Text + "\n";
                settings_text += "upg_file_url:" + UtilParam.upg_file_url;
                if (!System.IO.File.Exists(UtilParam.Local_Connection_Information_File))
                {
                    // Both branches open with FileMode.Create, so an existing file is always
                    // overwritten; the second branch only differs in that WriteLine adds a
                    // trailing newline.
                    System.IO.FileStream fs = new System.IO.FileStream(UtilParam.Local_Connection_Information_File, System.IO.FileMode.Create, System.IO.FileAccess.Write);
                    System.IO.StreamWriter sw = new System.IO.StreamWriter(fs);
                    sw.Write(settings_text);
                    fs.Flush();
                    sw.Close();
                    fs.Close();
                }
                else
                {
                    System.IO.FileStream fs = new System.IO.FileStream(UtilParam.Local_Connection_Information_File, System.IO.FileMode.Create, System.IO.FileAccess.Write);
                    System.IO.StreamWriter sw = new System.IO.StreamWriter(fs);
                    sw.WriteLine(settings_text);
                    sw.Close();
                    fs.Close();
                }
            }
            catch (Exception ex)
            {
                // This handler runs on the UI thread, so Invoke here only posts the failure text,
                // which the user may not see because the process is killed just below.
                this.Invoke(new EventHandler(delegate
                {
                    this.lb_status.Text = "写入配置信息失败.";
                    this.lb_status.ForeColor = Color.Red;
                }));
            }
            // The process is killed outright rather than left to exit normally, which also ends
            // any worker thread still polling the serial port.
            System.Diagnostics.Process.GetCurrentProcess().Kill();
        }

        /// <summary>
        /// Keeps the tree in step with the tab control when the user switches tabs directly.
        /// </summary>
        private void tab_menu_SelectedIndexChanged(object sender, EventArgs e)
        {
            // init_node runs before the null check, so it also runs when the last tab has been
            // hidden and no tab is selected.
            init_node();
            if (tab_menu.SelectedTab == null)
            {
                return;
            }
            else if (tab_menu.SelectedTab.Name.Equals("tp_canfdhub_af2d2"))
            {
                //刷新树
                tv_dev.SelectedNode = tv_dev.Nodes[0].Nodes[0];
                //焦点
                tv_dev.Nodes[0].Nodes[0].BackColor = Color.FromArgb(0, 120, 215);
                // Setting SelectedNode above raises AfterSelect, which re-selects this same page,
                // so the page and the tree highlight end up consistent.
                tv_dev.Nodes[0].Nodes[0].ForeColor = Color.White;
            }
            else if (tab_menu.SelectedTab.Name.Equals("tp_2_test"))
            {

            }
        }

        /// <summary>
        /// Meant to run on its own thread: it shows a Status_Info message for three seconds and
        /// then clears it, so the caller's thread never blocks.
        /// </summary>
        public void show_status_info(object status_obj)
        {
            try
            {
                // The argument must be a Status_Info; any other type throws here and lands in the
                // catch, which shows the generic failure text.
                Status_Info status_Info =  (Status_Info) status_obj;
                this.Invoke(new EventHandler(delegate
                {
                    this.lb_status.Text = "";
                }));
                this.Invoke(new EventHandler(delegate
                {
                    this.lb_status.Text = status_Info.info_str;
                    this.lb_status.ForeColor = status_Info.color_;
                }));
                // The sleep blocks only this helper thread; a newer message shown in the meantime
                // is still wiped when this one's three seconds are up.
                Thread.Sleep(3000);
                this.Invoke(new EventHandler(delegate
                {
                    this.lb_status.Text = "";
                }));
            }
            catch (Exception ex)
            {
                this.Invoke(new EventHandler(delegate
                {
                    this.lb_status.Text = "操作失败，异常中断";
                    this.lb_status.ForeColor = Color.Red;
                }));
            }
        }

        /// <summary>
        /// Factory-reset worker, started by btn_af2d2_default_Click with is_working already set to
        /// 1; every exit path sets it back to 0.
        /// </summary>
        public void default_set()
        {
            try
            {
                // Six-byte command between the 0x68 0x3a header and the 0x45 0x2E tail; the reply
                // must repeat the first four bytes.
                byte[] defaultb = new byte[6];
                defaultb[0]=0x68;
                defaultb[1] = 0x3a;
                defaultb[2] = 0x57;
                defaultb[3] = 0xff;
                defaultb[4] = 0x45;
                defaultb[5] = 0x2E;
                string tips = Util.ByteToHexStrTrim(defaultb, defaultb.Length);
                add_debug_rec(Util.getTime(),"发送获取恢复出厂指令>>" + tips+ " 长度>>" + defaultb.Length, Color.Blue);
                // The counters are cleared before Write so that the wait loop counts only bytes
                // that belong to this reply.
                UtilParam.rev_len = 0;
                usb_recv_index = 0;
                af2d2_serial.Write(defaultb, 0, defaultb.Length);
                Status_Info status_Info = new Status_Info();
                int timeout = 0;
                // A reply is treated as complete only at exactly 13 bytes; the frame is read from
                // usb_recv_frame after the loop.
                int expect_len = 13;
                // Polls for about 1000 delay steps; it stops early only when rev_len equals 13
                // exactly, so a reply that overshoots 13 waits for the full timeout.
                while (true)
                {
                    if (UtilParam.rev_len == expect_len)
                    {
                        break;
                    }
                    if (++timeout >= 1000)
                    {
                        break;
                    }
                    Util.delayUs(1);
                }
                // Any bytes received are logged before validation, even a short reply, so a
                // malformed answer can still be inspected.
                if (UtilParam.rev_len > 0)
                {
                    Console.WriteLine(Util.getTime() + "-RX=:" + Util.ByteToHexStrTrim(usb_recv_frame, UtilParam.rev_len));
                    add_debug_rec(Util.getTime(), "返回恢复出厂指令>>" + Util.ByteToHexStrTrim(usb_recv_frame, UtilParam.rev_len) + " 长度>>" + UtilParam.rev_len, Color.Blue);
                }
                // Zero bytes means no answer at all, which is reported as a timeout; a partial
                // answer is reported below as a length error.
                if (UtilParam.rev_len == 0)
                {
                    Console.WriteLine(Util.getTime() + "超时");
                    status_Info.info_str = "操作超时.";
                    status_Info.color_ = Color.Red;
                    Thread thread = new Thread(new ParameterizedThreadStart(show_status_info));
                    thread.Start(status_Info);
                    UtilParam.is_working = 0;
                    return;
                }
                // For example, 8 bytes received after the timeout ends up here rather than in the
                // timeout branch.
                if (UtilParam.rev_len != expect_len)
                {
                    Console.WriteLine(Util.getTime() + "超时");
                    status_Info.info_str = "返回长度错误.";
                    status_Info.color_ = Color.Red;
                    Thread thread = new Thread(new ParameterizedThreadStart(show_status_info));
                    thread.Start(status_Info);
                    UtilParam.is_working = 0;
                    return;
                }

                //头部验证
                if (usb_recv_frame[0] != 0x68 ||
                    usb_recv_frame[1] != 0x3a ||
                    usb_recv_frame[2] != 0x57 ||
                    usb_recv_frame[3] != 0xff)
                {
                    this.show_lb_info("恢复出厂失败,接收数据错误，请检查！", Color.Red);
                    UtilParam.is_working = 0;
                    return;
                }
                //尾部验证
                if (usb_recv_frame[UtilParam.rev_len - 2] != 0x45 || usb_recv_frame[UtilParam.rev_len - 1] != 0x2E)
                {
                    this.show_lb_info("恢复出厂失败,接收数据错误，请检查！", Color.Red);
                    UtilParam.is_working = 0;
                    return;
                }

                // is_working is cleared before the success message thread starts, so another
                // command can begin while "done" is still on screen.
                UtilParam.is_working = 0;
                status_Info = new Status_Info();
                status_Info.info_str = "恢复出厂操作完成.";
                status_Info.color_ = Color.Blue;
                Thread threadc = new Thread(new ParameterizedThreadStart(show_status_info));
                threadc.Start(status_Info);
            }
            catch (Exception ex)
            {
                this.Invoke(new EventHandler(delegate
                {
                    this.lb_status.Text = "操作失败，异常中断";
                    this.lb_status.ForeColor = Color.Red;
                }));
                UtilParam.is_working = 0;
            }
        }
        /// <summary>
        /// Guards against running without a connection or while another command is running, then
        /// starts default_set on a worker thread.
        /// </summary>
        private void btn_af2d2_default_Click(object sender, EventArgs e)
        {
            
            // When disconnected the message goes through show_status_info on a separate thread, so
            // it clears itself after three seconds.
            if (UtilParam.dev_af2d2_status == 0)
            {
                Status_Info status_Info = new Status_Info();
                status_Info.info_str = "设备处于未连接。";
                status_Info.color_ = Color.Red;
                Thread thread = new Thread(new ParameterizedThreadStart(show_status_info));
                thread.Start(status_Info);
                return;
            }
            if (UtilParam.is_working == 1)
            {
                this.show_lb_info("设备工作中。", Color.Red);
                return;
            }
            this.lb_status.Text = "恢复出厂中...";
            this.lb_status.ForeColor = Color.Gray;
            // The flag is set on the UI thread before the worker starts, so a second click that
            // arrives right away is refused at the check above.
            UtilParam.is_working = 1;
            Thread default_thread = new Thread(new ThreadStart(default_set));
            default_thread.Start();
        }


        /// <summary>
        /// Restart worker; same exchange as default_set but with 0xfe as the fourth byte, and its
        /// messages depend on reset_save_status.
        /// </summary>
        public void reset()
        {
            try
            {
                byte[] resetb = new byte[6];
                resetb[0] = 0x68;
                resetb[1] = 0x3a;
                resetb[2] = 0x57;
                resetb[3] = 0xfe;
                resetb[4] = 0x45;
                resetb[5] = 0x2E;
                string tips = Util.ByteToHexStrTrim(resetb, resetb.Length);
                add_debug_rec(Util.getTime(), "发送重启指令>>" + tips + " 长度>>" + resetb.Length, Color.Blue);
                // As in default_set, the counters are cleared before Write, so a fast answer is
                // kept; the wait loop needs exactly 13 bytes.
                UtilParam.rev_len = 0;
                usb_recv_index = 0;
                af2d2_serial.Write(resetb, 0, resetb.Length);
                Status_Info status_Info = new Status_Info();
                int expect_len = 13;
                int timeout = 0;
                while (true)
                {
                    if (UtilParam.rev_len == expect_len)
                    {
                        break;
                    }
                    if (++timeout>=1000)
                    {
                        break;
                    }
                    Util.delayUs(1);
                }
                if (UtilParam.rev_len > 0)
                {
                    Console.WriteLine(Util.getTime() + "-RX=:" + Util.ByteToHexStrTrim(usb_recv_frame, UtilParam.rev_len));
                    add_debug_rec(Util.getTime(), "返回重启指令>>" + Util.ByteToHexStrTrim(usb_recv_frame, UtilParam.rev_len) + " 长度" + UtilParam.rev_len, Color.Blue);
                }
                if (UtilParam.rev_len == 0)
                {
                    Console.WriteLine(Util.getTime() + "超时");
                    status_Info.info_str = "操作超时.";
                    // When reset_save_status is 1, the restart follows a save, so the messages
                    // report that the save finished and describe only the restart's result.
                    if (reset_save_status == 1)
                    {
                        status_Info.info_str = "保存完成，操作超时.";
                    }
                    status_Info.color_ = Color.Red;
                    Thread thread = new Thread(new ParameterizedThreadStart(show_status_info));
                    thread.Start(status_Info);
                    UtilParam.is_working = 0;
                    // reset_save_status goes back to 0 on every exit, so the "save done" wording
                    // applies to one restart only.
                    reset_save_status = 0;
                    return;
                }
                if (UtilParam.rev_len != expect_len)
                {
                    Console.WriteLine(Util.getTime() + "超时");
                    status_Info.info_str = "返回长度错误.";
                    if (reset_save_status == 1)
                    {
                        this.show_lb_info("保存完成，重启失败,返回长度错误，请检查！", Color.Red);
                    }
                    status_Info.color_ = Color.Red;
                    Thread thread = new Thread(new ParameterizedThreadStart(show_status_info));
                    thread.Start(status_Info);
                    UtilParam.is_working = 0;
                    reset_save_status = 0;
                    return;
                }
                //头部验证
                if (usb_recv_frame[0] != 0x68 ||
                    usb_recv_frame[1] != 0x3a ||
                    usb_recv_frame[2] != 0x57 ||
                    usb_recv_frame[3] != 0xfe)
                {
                    this.show_lb_info("重启失败,接收数据错误，请检查！", Color.Red);
                    if (reset_save_status == 1)
                    {
                        this.show_lb_info("保存完成，重启失败,接收数据错误，请检查！", Color.Red);
                    }
                    UtilParam.is_working = 0;
                    reset_save_status = 0;
                    return;
                }
                //尾部验证
                if (usb_recv_frame[UtilParam.rev_len - 2] != 0x45 || usb_recv_frame[UtilParam.rev_len - 1] != 0x2E)
                {
                    this.show_lb_info("接收数据错误，请检查！", Color.Red);
                    if (reset_save_status == 1)
                    {
                        this.show_lb_info("保存完成，重启失败,接收数据错误，请检查！", Color.Red);
                    }
                    UtilParam.is_working = 0;
                    reset_save_status = 0;
                    return;
                }
                status_Info = new Status_Info();
                status_Info.info_str = "重启成功.";
                if (reset_save_status == 1)
                {
                    status_Info.info_str = "保存完成，设备重启成功.";
                }
                status_Info.color_ = Color.Blue;
                Thread threadc = new Thread(new ParameterizedThreadStart(show_status_info));
                threadc.Start(status_Info);
                UtilParam.is_working = 0;
                reset_save_status = 0;
            }
            catch (Exception ex)
            {
                this.Invoke(new EventHandler(delegate
                {                 
                    this.lb_status.Text = "重启失败，异常中断.";
                    if (reset_save_status == 1)
                    {
                        this.lb_status.Text = "保存完成，重启失败，异常中断.";
                    }
                    this.lb_status.ForeColor = Color.Red;
                }));
            }
            // These run after both the try and the catch, so the exception path also releases the
            // busy flag and the save marker.
            UtilParam.is_working = 0;
            reset_save_status = 0;
        }

        /// <summary>
        /// Same guards as the factory-reset button, then starts reset on a worker thread.
        /// </summary>
        private void btn_af2d2_reset_Click(object sender, EventArgs e)
        {
            if (UtilParam.dev_af2d2_status == 0)
            {
                Status_Info status_Info = new Status_Info();
                status_Info.info_str = "设备处于未连接.";
                status_Info.color_ = Color.Red;
                Thread thread = new Thread(new ParameterizedThreadStart(show_status_info));
                thread.Start(status_Info);
                return;
            }

            if (UtilParam.is_working == 1)
            {
                this.show_lb_info("设备工作中.", Color.Red);
                return;
            }
            this.lb_status.Text = "重启中...";
            this.lb_status.ForeColor = Color.Gray;
            UtilParam.is_working = 1;
            Thread reset_thread = new Thread(new ThreadStart(reset));
            reset_thread.Start();
        }

        /// <summary>
        /// Reads the device's configuration page by page, rebuilds it into aPP.app_conf and fills
        /// the version, model and serial labels; is_working is cleared on every exit.
        /// </summary>
        public void readInfo()
        {
            try
            {
                // The serialized local configuration is used only for its length, which sets how
                // many bytes are rebuilt from the device.
                Byte[] local_conf_bytes = aPP.app_conf.Serialize(); //定值配置工具
                
                int pageTotal = (int)Math.Ceiling((float)(local_conf_bytes.Length / UtilParam.WRITE_PACKAGE_EVERY));//总包数
                if(pageTotal<0)
                {
                    pageTotal = 0;
                    this.show_lb_info("读取信息失败,总包数异常.", Color.Red);
                    UtilParam.is_working = 0;
                    return;
                }
                // Each reply is page_size_read_back bytes: a 9-byte header, count data bytes, 2
                // CRC bytes and the 2-byte tail.
                byte[] page_data_recv = new byte[UtilParam.page_size_read_back];
                //头部(9位) + data + CRC2位 + 尾部2
                byte[] page_head = new byte[13];
                int page_head_len = 9;
                int page_tail_len = 4;
                // For example, if page_size_read_back were 141, each page would carry 141 - 9 - 4
                // = 128 data bytes.
                int count = UtilParam.page_size_read_back - page_head_len - page_tail_len;
                byte[] page_data = new byte[count];
                byte[] crc16 = new byte[2];
                int conf_write_off = 0;//写偏移
                // conf_data is sized to the local configuration so that Deserialize gets a buffer
                // of the length Serialize produced.
                byte[] conf_data = new byte[local_conf_bytes.Length];
                double percentage_ = 0;

                //按包发送读指令。
                //头部 68 3A 52 01 P1 P2 页码 CPU_ID
                for (int i = 0; i < pageTotal; i++)
                {
                    page_head[0] = 0x68; // 包头 = 68
                    page_head[1] = 0x3A; // 通讯方向 = 3A
                    page_head[2] = 0x52; // 包类型 = 读指令
                    page_head[3] = 0x01; // 读指令
                    if (i == pageTotal - 1)
                    {
                        page_head[4] = 0x00;//P1定值写入过程读取标志位，00
                    }
                    else
                    {
                        page_head[4] = 0x00;//P1定值写入过程读取标志位
                    }
                    page_head[5] = (byte)(i << 8);//P2读取数据块偏移
                    page_head[6] = (byte)(i);//页码
                    page_head[7] = 0x00;//CPUID
                    page_head[8] = 0x00;

                    // The two CRC bytes are placed at offsets 9 and 10, between the header and the
                    // tail.
                    byte[] crcbb = CRC.CRC16_Method_4(page_head);

                    page_head[9] = crcbb[0];
                    page_head[10] = crcbb[1];
                    page_head[11] = 0x45;//包尾
                    page_head[12] = 0x2E;//包尾

                    // Counters are cleared before each page request, so the wait loop below only
                    // ever sees the reply to the current page.
                    UtilParam.rev_len = 0;
                    usb_recv_index = 0;

                    af2d2_serial.Write(page_head, 0, page_head.Length);

                    // Rounded up, so with 3 pages the status reads 34%, 67% and then 100%.
                    percentage_ = Math.Ceiling((i + 1) * 1.0 / pageTotal * 100);

                    //显示写入情况
                    this.Invoke(new EventHandler(delegate
                    {
                        this.lb_status.Text = "加载数据中... " + percentage_ + "%";
                        this.lb_status.ForeColor = Color.Gray;
                    }));

                    // Waits until exactly page_size_read_back bytes have arrived or TIMEOUT_RUN
                    // delay steps have passed.
                    int timeout = 0;
                    while (true)
                    {
                        //接收的字节数到达要求的长度，认为收到数据
                        if (UtilParam.rev_len == UtilParam.page_size_read_back)
                        {
                            break;
                        }
                        timeout++;
                        if (timeout == UtilParam.TIMEOUT_RUN)
                        {
                            break;
                        }
                        Util.delayUs(1);
                    }
                    // No bytes means the device did not answer this page; the read stops and the
                    // pages already collected are dropped.
                    if (UtilParam.rev_len == 0)
                    {
                        this.show_lb_info("读取信息失败，处理超时！", Color.Red);
                        UtilParam.is_working = 0;
                        return;
                    }
                    if (UtilParam.page_size_read_back != UtilParam.rev_len)
                    {
                        this.show_lb_info("读取信息失败，接收长度不一致，请检查！", Color.Red);
                        UtilParam.is_working = 0;
                        return;
                    }

                    //复制接收到的数据
                    for (int j = 0; j < UtilParam.page_size_read_back; j++)
                    {
                        // The frame is copied out first because usb_recv_frame is reused by the
                        // next request.
                        page_data_recv[j] = usb_recv_frame[j];
                    }
                    //头部验证是否正确，68 3A 52 01
                    if (page_data_recv[0] != 0x68 ||
                        page_data_recv[1] != 0x3A ||
                        page_data_recv[2] != 0x52 ||
                        page_data_recv[3] != 0x01)
                    {
                        this.show_lb_info("读取信息失败,接收数据错误，请检查！", Color.Red);
                        UtilParam.is_working = 0;
                        return;
                    }
                    //尾部验证没有错误
                    if (page_data_recv[UtilParam.page_size_read_back - 2] != 0x45 || page_data_recv[UtilParam.page_size_read_back - 1] != 0x2E)
                    {
                        this.show_lb_info("读取信息失败,接收数据错误，请检查！", Color.Red);
                        UtilParam.is_working = 0;
                        return;
                    }
                    //复制data
                    for (int j = 0; j < count; j++)
                    {
                        // The data part starts right after the 9-byte header.
                        page_data[j] = usb_recv_frame[j + page_head_len];
                    }
                    //CRC验证
                    crc16 = CRC.CRC16_Method_4(page_data_recv);
                    // The CRC is expected in the two bytes just before the 0x45 0x2E tail.
                    if (crc16[0] != page_data_recv[UtilParam.page_size_read_back - 4] || crc16[1] != page_data_recv[UtilParam.page_size_read_back - 3])
                    {
                        this.show_lb_info("读取信息失败,CRC验证错误.", Color.Red);
                        UtilParam.is_working = 0;
                        return;
                    }
                    //每次拷贝到结构体中
                    for (int j=0; j < count; j++)
                    {
                        // Bytes past the local configuration length are dropped, so conf_write_off
                        // never exceeds local_conf_bytes.Length.
                        if (conf_write_off < local_conf_bytes.Length)
                        {
                           conf_data[conf_write_off++] = page_data[j];
                        }
                    }
                }

                entity.structc.APP_CONF_UNIO appConfDev = new entity.structc.APP_CONF_UNIO();
                appConfDev.app_conf = new entity.structc.APP_CONF();
        
                // The rebuilt bytes replace the local configuration, so later serializing sends
                // back what was read from the device.
                appConfDev.app_conf = appConfDev.app_conf.Deserialize(conf_data);
                this.aPP.app_conf = appConfDev.app_conf;

                string serial_str = "";
                Serial_num serial_num = new Serial_num();
                Serial_num serial_num2 = new Serial_num();
                serial_num2.cpu_id = this.aPP.app_conf.app_info.cpu_id;//当前序列号
                // The serial string is the first cpu_id element as hex padded to 8 characters,
                // followed by the hex sum of all elements; for example {0x10, 0x20, 0x30} gives
                // "00000010" + "60".
                uint new_sum_cpu = 0;
                for (int j = 0; j < serial_num2.cpu_id.Length; j++)
                {
                    new_sum_cpu += serial_num2.cpu_id[j];
                    if (j == 0)
                    {
                        serial_str += serial_num2.cpu_id[j].ToString("X2").PadLeft(8, '0');
                    }
                }
                serial_str += new_sum_cpu.ToString("X2");
                // Label updates run through Invoke because this method runs on a worker thread.
                this.Invoke(new EventHandler(delegate
                {
                    this.lb_boot_version.Text = System.Text.Encoding.ASCII.GetString(this.aPP.app_conf.boot_info.version);
                    if (this.lb_boot_version.Text.IndexOf("V") == -1)
                    {
                        this.lb_boot_version.Text = "V" + this.lb_boot_version.Text;
                    }
                    // The software version shows the version text followed by the date bytes in
                    // hex inside brackets, with "V" added in front when the text has no V.
                    this.lb_soft_version.Text = System.Text.Encoding.ASCII.GetString(this.aPP.app_conf.app_info.version) + "(" + Util.ByteToHexStr(appConfDev.app_conf.app_info.date, appConfDev.app_conf.app_info.date.Length) + ")";
                    if (this.lb_soft_version.Text.IndexOf("V") == -1)
                    {
                        this.lb_soft_version.Text = "V" + this.lb_soft_version.Text;
                    }
                    // The model label is a fixed prefix followed by the model bytes decoded as
                    // ASCII without their NUL padding, as import_m compares it.
                    lb_deviceModel.Text = "ZALDETEC-" + System.Text.Encoding.ASCII.GetString(this.aPP.app_conf.app_info.model).Replace("\0", "");
                    this.lb_serinum.Text = serial_str;
                    readValue2Module();
                    // is_read becomes true only after the labels and readValue2Module have run, so
                    // it marks a complete read.
                    UtilParam.is_read = true;
                    this.lb_status.Text = "信息读取完成.";
                    this.lb_status.ForeColor = Color.Blue;
                }));
                UtilParam.is_working = 0;
            }
            catch (Exception ex)
            {
                // The exception message goes to the debug log, and the status line shows only a
                // short failure text.
                add_debug_rec(Util.getTime(), "异常" + ex.Message , Color.Red);
                this.Invoke(new EventHandler(delegate
                {
                    this.lb_status.Text = "读取失败，异常.";
                    this.lb_status.ForeColor = Color.Red;
                }));
                UtilParam.is_working = 0;
            }
        }

        #endregion
    }
}
