/*
 * Handles the hub configuration form's events for the four CAN channels: opening the timing
 * calculator, pasting calculator results into each channel's baud text box after a shape check,
 * refreshing the serial port list, toggling the data-phase fields, adding map entries and queueing
 * debug log entries. The filter part edits the per-channel can_filter_arr in aPP.app_conf together
 * with the dgv_filter_t grid, and the two must stay in step: grid row N mirrors array slot N,
 * valid entries form an unbroken prefix marked by bit 31 of can_id, and bit 30 marks an extended
 * frame. Choosing a channel in cmb_filter_can_chl reloads the grid from that channel's array, and
 * add, delete and clear then act on the channel still selected there.
 */
using CAN_HUB.entity;
using CAN_HUB.entity.structc;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO.Ports;
using System.Timers;
using System.Windows.Forms;

namespace CAN_HUB
{
    public partial class Form1 : Form
    {
        #region 计算器
        /// <summary>
        /// Opens the shared calculator dialog modally. It reuses the calForm instance while that
        /// instance is alive and builds a fresh one once the old one has been closed and disposed.
        /// Any exception while creating or showing it goes to the info label in red instead of
        /// propagating.
        /// </summary>
        private void btn_cal_Click(object sender, EventArgs e)
        {
            try
            {
                if (calForm == null || calForm.IsDisposed)
                {
                    calForm = new CalForm(0, 0);//不传参数， 作为父窗体传入
                }
                calForm.Owner = this;
                calForm.ShowDialog();
            }
            catch (Exception)
            {
                show_lb_info("打开计算器失败.", Color.Red);
                return;
            }
        }

        #endregion

        #region 粘贴数据

        /// <summary>
        /// Copies calculator output from the clipboard into channel 0's baud text box. The text
        /// must hold no CJK ideographs, split on commas into exactly five parts, and contain '%',
        /// '(' and ')'. Any failed check shows the same red error and leaves the box untouched.
        /// </summary>
        private void btn_can_paste_Click(object sender, EventArgs e)
        {
            IDataObject iData = Clipboard.GetDataObject();  //将剪贴板里的数据复制到iData  
            if (iData.GetDataPresent(DataFormats.Text))                  //判断剪贴板里的数据是否为string可用格式 
            {
                string txt = (string)iData.GetData(DataFormats.Text);  //如果是就粘贴到 textBox
                // The character class covers the CJK Unified Ideographs range, so pasted text
                // containing Chinese characters is rejected before any other check.
                bool has_chinese = System.Text.RegularExpressions.Regex.IsMatch(txt, @"[\u4e00-\u9fa5]");
                if (has_chinese)
                {
                    show_lb_info("粘贴值错误.", Color.Red);
                }
                else
                {
                    // The expected form has four commas: '(1MHz, 42.1 %),(80.0 %, 836 ns, 12 tq)'
                    // splits into '(1MHz', ' 42.1 %)', '(80.0 %', ' 836 ns' and ' 12 tq)', five
                    // parts, so it passes the count.
                    string[] parts = txt.Split(',');

                    //  (1MHz, 42.1 %),(80.0 %, 836 ns, 12 tq)
                    if (parts.Length != 5)
                    {
                        show_lb_info("粘贴值错误.", Color.Red);
                    }
                    else
                    {
                        // Only the presence of these three characters is tested, not their order
                        // or the numbers between them.
                        if (!(txt.IndexOf("%") != -1 && txt.IndexOf("(") != -1 && txt.IndexOf(")") != -1))
                        {
                            show_lb_info("粘贴值错误.", Color.Red);
                        }
                        else
                        {
                            txt_baud_c_val_can0.Text = "";
                            txt_baud_c_val_can0.Text = txt;
                        }
                    }
                }
            }
        }
        private void lb_serinum_Click(object sender, EventArgs e)
        {

        }
        #endregion

        #region 设置、读取参数
        /// <summary>
        /// Drops the port list open on a single click anywhere on the combo box. Casting the sender
        /// lets one body serve any ComboBox, and the handlers in the drop-down region below follow
        /// the same pattern for the other combo boxes.
        /// </summary>
        private void cmd_af2d2_port_Click(object sender, EventArgs e)
        {

            ComboBox comboBox = (ComboBox)sender;
            comboBox.DroppedDown = true;
        }
        /// <summary>
        /// Rebuilds the port combo from SerialPort.GetPortNames. It selects the first port, or
        /// blanks the text when no ports exist, and reports success or failure in lb_status. The
        /// Invoke calls run the label updates on the form's UI thread; when called from that thread
        /// they run synchronously before the next step.
        /// </summary>
        private void btn_reflash_Click(object sender, EventArgs e)
        {
            try
            {
                this.Invoke(new EventHandler(delegate
                {
                    lb_status.Text = "";
                    lb_status.ForeColor = System.Drawing.Color.Blue;
                }));
                cmd_af2d2_port.Items.Clear();
                string[] sPortID = SerialPort.GetPortNames(); //加载计算机串口端口号
                foreach (string item in sPortID)
                {
                    cmd_af2d2_port.Items.Add(item); //端口列表复制
                }
                if (sPortID.Length > 0)
                {
                    cmd_af2d2_port.SelectedIndex = 0; //串口列表选中第一项
                }
                else
                {
                    cmd_af2d2_port.Text = "";
                }
                this.Invoke(new EventHandler(delegate
                {
                    lb_status.Text = "刷新串口完成";
                    lb_status.ForeColor = System.Drawing.Color.Blue;
                }));
            }
            catch (Exception)
            {
                this.Invoke(new EventHandler(delegate
                {
                    lb_status.Text = "刷新串口失败";
                    lb_status.ForeColor = System.Drawing.Color.Red;
                }));
            }

        }


        /// <summary>
        /// Same calculator handling as btn_cal_Click. Both buttons share the one calForm field, so
        /// each reuses the instance the other opened while it is still alive.
        /// </summary>
        private void btn_cal_can1_Click(object sender, EventArgs e)
        {
            try
            {
                if (calForm == null || calForm.IsDisposed)
                {
                    calForm = new CalForm(0, 0);//不传参数， 作为父窗体传入
                }
                calForm.Owner = this;
                calForm.ShowDialog();
            }
            catch (Exception)
            {
                show_lb_info("打开计算器失败.", Color.Red);
                return;
            }
        }
        private void btn_cal_can2_Click(object sender, EventArgs e)
        {
            try
            {
                if (calForm == null || calForm.IsDisposed)
                {
                    calForm = new CalForm(0, 0);//不传参数， 作为父窗体传入
                }
                calForm.Owner = this;
                calForm.ShowDialog();
            }
            catch (Exception)
            {
                show_lb_info("打开计算器失败.", Color.Red);
                return;
            }
        }
        /// <summary>
        /// Builds and shows a new CalForm on every click instead of reusing the calForm field, and
        /// disposes it once the dialog closes.
        /// </summary>
        private void btn_cal_can3_Click(object sender, EventArgs e)
        {
            CalForm frm_tmp = new CalForm(0, 0);//不传参数， 作为父窗体传入
            frm_tmp.Owner = this;
            frm_tmp.ShowDialog();
            frm_tmp.Dispose();
        }
        /// <summary>
        /// Same clipboard checks as the channel 0 paste, writing to channel 1's box.
        /// </summary>
        private void btn_can_paste_can1_Click(object sender, EventArgs e)
        {
            IDataObject iData = Clipboard.GetDataObject();  //将剪贴板里的数据复制到iData  
            if (iData.GetDataPresent(DataFormats.Text))                  //判断剪贴板里的数据是否为string可用格式 
            {
                string txt = (string)iData.GetData(DataFormats.Text);  //如果是就粘贴到 textBox

                bool has_chinese = System.Text.RegularExpressions.Regex.IsMatch(txt, @"[\u4e00-\u9fa5]");
                if (has_chinese)
                {
                    show_lb_info("粘贴值错误.", Color.Red);
                }
                else
                {
                    string[] parts = txt.Split(',');

                    //  (1MHz, 42.1 %),(80.0 %, 836 ns, 12 tq)
                    if (parts.Length != 5)
                    {
                        show_lb_info("粘贴值错误.", Color.Red);
                    }
                    else
                    {
                        if (!(txt.IndexOf("%") != -1 && txt.IndexOf("(") != -1 && txt.IndexOf(")") != -1))
                        {
                            show_lb_info("粘贴值错误.", Color.Red);
                        }
                        else
                        {
                            txt_baud_c_val_can1.Text = "";
                            txt_baud_c_val_can1.Text = txt;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Same checks as the channel 0 paste. The value written is read from the clipboard a
        /// second time instead of reusing txt.
        /// </summary>
        private void btn_can_paste_can2_Click(object sender, EventArgs e)
        {
            IDataObject iData = Clipboard.GetDataObject();  //将剪贴板里的数据复制到iData  
            if (iData.GetDataPresent(DataFormats.Text))                  //判断剪贴板里的数据是否为string可用格式 
            {
                string txt = (string)iData.GetData(DataFormats.Text);  //如果是就粘贴到 textBox

                bool has_chinese = System.Text.RegularExpressions.Regex.IsMatch(txt, @"[\u4e00-\u9fa5]");
                if (has_chinese)
                {
                    show_lb_info("粘贴值错误.", Color.Red);
                }
                else
                {
                    string[] parts = txt.Split(',');

                    //  (1MHz, 42.1 %),(80.0 %, 836 ns, 12 tq)
                    if (parts.Length != 5)
                    {
                        show_lb_info("粘贴值错误.", Color.Red);
                    }
                    else
                    {
                        if (!(txt.IndexOf("%") != -1 && txt.IndexOf("(") != -1 && txt.IndexOf(")") != -1))
                        {
                            show_lb_info("粘贴值错误.", Color.Red);
                        }
                        else
                        {
                            txt_baud_c_val_can2.Text = "";
                            txt_baud_c_val_can2.Text = (string)iData.GetData(DataFormats.Text);
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Writes any clipboard text into channel 3's box as it is, without the character,
        /// comma-count or bracket checks the other channels apply.
        /// </summary>
        private void btn_can_paste_can3_Click(object sender, EventArgs e)
        {
            IDataObject iData = Clipboard.GetDataObject();  //将剪贴板里的数据复制到iData  
            if (iData.GetDataPresent(DataFormats.Text))                  //判断剪贴板里的数据是否为string可用格式 
            {
                txt_baud_c_val_can3.Text = "";
                txt_baud_c_val_can3.Text = (string)iData.GetData(DataFormats.Text);  //如果是就粘贴到 textBox
            }
        }
        /// <summary>
        /// 添加
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_map_add_Click(object sender, EventArgs e)//添加
        {
            // The row count decides both the limit and the new entry's index. If
            // nMAP_GROUP_MAX_NUM were 16, 16 existing rows would be refused, while 15 rows would
            // open the editor for index 15.
            lb_status.Text = "";
            int ncount = dgv_map.RowCount;//未加之前
            if (ncount > UtilParam.nMAP_GROUP_MAX_NUM - 1)
            {
                lb_status.Text = "添加-超过数量!";
                lb_status.ForeColor = System.Drawing.Color.Red;
                // The status text is cleared again once the user closes the message box, so the
                // warning is visible only while the box is open.
                MessageBox.Show("添加-超过数量!", "温馨提示");
                lb_status.Text = "";
                return;
            }
            // The map editor receives the next row index, the chosen map channel and this form. It
            // is shown modally, so this handler returns only after the editor closes.
            int chl = com_map_can_chl.SelectedIndex;
            MapSet_edit_frm mapSet_Edit_Frm1 = new MapSet_edit_frm(ncount, true, chl, this);//不传参数， 作为父窗体传入
            mapSet_Edit_Frm1.Owner = this;
            mapSet_Edit_Frm1.ShowDialog();
            mapSet_Edit_Frm1.Dispose();

        }
        /// <summary>
        /// Disables both data-phase controls first and re-enables them only when index 1 is
        /// committed. Any other selection leaves the data baud and criterion boxes disabled.
        /// </summary>
        private void cmb_agree_on_can0_SelectionChangeCommitted(object sender, EventArgs e)
        {
            cmb_data_baud_can0.Enabled = false;
            cmb_canfd_criterion_can0.Enabled = false;
            if (cmb_agree_on_can0.SelectedIndex == 1)
            {
                cmb_data_baud_can0.Enabled = true;
                cmb_canfd_criterion_can0.Enabled = true;
            }
        }

        /// <summary>
        /// Channels 1 to 3 repeat the same enabling rule with their own controls.
        /// </summary>
        private void cmb_agree_on_can1_SelectionChangeCommitted(object sender, EventArgs e)
        {
            cmb_data_baud_can1.Enabled = false;
            cmb_canfd_criterion_can1.Enabled = false;
            if (cmb_agree_on_can1.SelectedIndex == 1)
            {
                cmb_data_baud_can1.Enabled = true;
                cmb_canfd_criterion_can1.Enabled = true;
            }
        }

        private void cmb_agree_on_can2_SelectionChangeCommitted(object sender, EventArgs e)
        {
            cmb_data_baud_can2.Enabled = false;
            cmb_canfd_criterion_can2.Enabled = false;
            if (cmb_agree_on_can2.SelectedIndex == 1)
            {
                cmb_data_baud_can2.Enabled = true;
                cmb_canfd_criterion_can2.Enabled = true;
            }
        }

        private void cmb_agree_on_can3_SelectionChangeCommitted(object sender, EventArgs e)
        {
            cmb_data_baud_can3.Enabled = false;
            cmb_canfd_criterion_can3.Enabled = false;
            if (cmb_agree_on_can3.SelectedIndex == 1)
            {
                cmb_data_baud_can3.Enabled = true;
                cmb_canfd_criterion_can3.Enabled = true;
            }
        }

        #endregion

        #region 点击下拉弹出
        private void cmb_agree_on_can0_Click(object sender, EventArgs e)
        {
            ComboBox comboBox = (ComboBox)sender;
            comboBox.DroppedDown = true;
        }

        private void cmb_canfd_criterion_can0_Click(object sender, EventArgs e)
        {
            ComboBox comboBox = (ComboBox)sender;
            comboBox.DroppedDown = true;
        }

        private void cmb_arb_baud_can0_Click(object sender, EventArgs e)
        {
            ComboBox comboBox = (ComboBox)sender;
            comboBox.DroppedDown = true;
        }

        private void cmb_data_baud_can0_Click(object sender, EventArgs e)
        {
            ComboBox comboBox = (ComboBox)sender;
            comboBox.DroppedDown = true;
        }

        private void cmb_agree_on_can1_Click(object sender, EventArgs e)
        {
            ComboBox comboBox = (ComboBox)sender;
            comboBox.DroppedDown = true;
        }

        private void cmb_canfd_criterion_can1_Click(object sender, EventArgs e)
        {
            ComboBox comboBox = (ComboBox)sender;
            comboBox.DroppedDown = true;
        }

        private void cmb_arb_baud_can1_Click(object sender, EventArgs e)
        {
            ComboBox comboBox = (ComboBox)sender;
            comboBox.DroppedDown = true;
        }

        private void cmb_data_baud_can1_Click(object sender, EventArgs e)
        {
            ComboBox comboBox = (ComboBox)sender;
            comboBox.DroppedDown = true;
        }

        private void cmb_agree_on_can2_Click(object sender, EventArgs e)
        {
            ComboBox comboBox = (ComboBox)sender;
            comboBox.DroppedDown = true;
        }

        private void cmb_canfd_criterion_can2_Click(object sender, EventArgs e)
        {
            ComboBox comboBox = (ComboBox)sender;
            comboBox.DroppedDown = true;
        }

        private void cmb_arb_baud_can2_Click(object sender, EventArgs e)
        {
            ComboBox comboBox = (ComboBox)sender;
            comboBox.DroppedDown = true;
        }

        private void cmb_data_baud_can2_Click(object sender, EventArgs e)
        {
            ComboBox comboBox = (ComboBox)sender;
            comboBox.DroppedDown = true;
        }

        private void cmb_agree_on_can3_Click(object sender, EventArgs e)
        {
            ComboBox comboBox = (ComboBox)sender;
            comboBox.DroppedDown = true;
        }

        private void cmb_canfd_criterion_can3_Click(object sender, EventArgs e)
        {
            ComboBox comboBox = (ComboBox)sender;
            comboBox.DroppedDown = true;
        }

        private void cmb_arb_baud_can3_Click(object sender, EventArgs e)
        {
            ComboBox comboBox = (ComboBox)sender;
            comboBox.DroppedDown = true;
        }

        private void cmb_data_baud_can3_Click(object sender, EventArgs e)
        {
            ComboBox comboBox = (ComboBox)sender;
            comboBox.DroppedDown = true;
        }
        private void com_map_can_chl_Click(object sender, EventArgs e)
        {
            ComboBox comboBox = (ComboBox)sender;
            comboBox.DroppedDown = true;
        }

        private void cmb_filter_can_chl_Click(object sender, EventArgs e)
        {
            ComboBox comboBox = (ComboBox)sender;
            comboBox.DroppedDown = true;
        }

        private void cmb_filter_f_Click(object sender, EventArgs e)
        {
            ComboBox comboBox = (ComboBox)sender;
            comboBox.DroppedDown = true;
        }
        private void txt_filter_id_Click(object sender, EventArgs e)
        {

        }
        #endregion

        #region UI显示

        /// <summary>
        /// Queues a log entry only while the debug window exists and is not disposed; with the
        /// window closed, entries are dropped rather than buffered. Entries go into the shared
        /// UtilParam.queue_debug rather than onto a control.
        /// </summary>
        public void add_debug_rec(string rtime, string content, Color colorby)
        {
            if (debug_Rec_Show != null && debug_Rec_Show.IsDisposed == false)
            {
                Debug_rec debug_Rec = new Debug_rec();
                debug_Rec.RTime = rtime;
                debug_Rec.Content = content;
                debug_Rec.color_by = colorby;
                UtilParam.queue_debug.Enqueue(debug_Rec);
            }
        }
        /// <summary>
        /// Shows the debug window, creating it on first use or after it has been closed and
        /// disposed. An existing window is hidden and shown again, reusing the same instance.
        /// </summary>
        private void btn_debug_Click(object sender, EventArgs e)
        {
            try
            {

                this.Invoke(new EventHandler(delegate
                {
                    if (debug_Rec_Show != null && debug_Rec_Show.IsDisposed == false)
                    {
                        debug_Rec_Show.Hide();
                    }
                    else
                    {
                        // Creating a new window here is also what lets add_debug_rec start
                        // queueing entries again.
                        debug_Rec_Show = new Debug_Rec_Show_Frm(this);
                    }

                    debug_Rec_Show.Owner = this;
                    debug_Rec_Show.Show();
                }));
            }
            catch (Exception ex)
            {
                this.Invoke(new EventHandler(delegate
                {
                    lb_status.Text = "异常：" + ex.Message;
                    lb_status.ForeColor = System.Drawing.Color.Red;
                }));
            }
        }

        private void com_route_can_chl_Click(object sender, EventArgs e)
        {
            ComboBox comboBox = (ComboBox)sender;
            comboBox.DroppedDown = true;
        }
        #endregion

        #region 滤波相关操作
        /// <summary>
        /// Loads the chosen channel's filter array into the grid. The selection must be 0 to 3; any
        /// other index, such as none for a model text without a channel count, leaves candata null
        /// and the grid as it is.
        /// </summary>
        private void cmb_filter_can_chl_SelectionChangeCommitted(object sender, EventArgs e)
        {
            CAN_HUB.entity.structc.can_conf_t candata = null;
            if (cmb_filter_can_chl.SelectedIndex == 0)
            {
                candata = aPP.app_conf.can0_conf;
            }
            else if (cmb_filter_can_chl.SelectedIndex == 1)
            {
                candata = aPP.app_conf.can1_conf;
            }
            else if (cmb_filter_can_chl.SelectedIndex == 2)
            {
                candata = aPP.app_conf.can2_conf;
            }
            else if (cmb_filter_can_chl.SelectedIndex == 3)
            {
                candata = aPP.app_conf.can3_conf;
            }
            if (candata == null)
            {
                return;
            }
            // The checkbox mirrors enable_can_filter, where only the value 1 counts as enabled.
            if (candata.enable_can_filter == 1)
            {
                cb_filter_open.Checked = true;
            }
            else
            {
                cb_filter_open.Checked = false;
            }
            dgv_filter_t.Rows.Clear();

            for (int i = 0; i < UtilParam.CAN_FILTER_NUM; i++)
            {


                // Bit 31 marks a slot as in use. Valid slots are kept as an unbroken prefix, so
                // the first slot without this bit ends the listing and the method returns.
                if ((candata.can_filter_arr[i].can_id & 0x80000000) == 0)//非有效位，后面的就都无效了
                {
                    return;
                }
                int index_tmp = dgv_filter_t.RowCount;
                int idx = dgv_filter_t.Rows.Add();
                // Column 0 holds a one-based number, column 1 the frame type, and columns 2 and 3
                // the ID and mask in hex.
                dgv_filter_t.Rows[idx].Cells[0].Value = (i + 1);
                //0x40000000 是扩展帧类型
                if ((candata.can_filter_arr[i].can_id & 0x40000000) == 0)
                {
                    dgv_filter_t.Rows[idx].Cells[1].Value = Lang_Param_Common.type_1;
                }
                else
                {
                    dgv_filter_t.Rows[idx].Cells[1].Value = Lang_Param_Common.type_2;
                }
                //去掉有效位和扩展帧类型后，为真实id
                uint id = candata.can_filter_arr[i].can_id;
                // SetBitValueU with false drops bit 30 (the extended flag) and bit 31 (the valid
                // flag), leaving the bare ID; for example, 0xC000001A becomes 0x1A.
                uint bare_id = Util.SetBitValueU(id, 30, false);
                bare_id = Util.SetBitValueU(bare_id, 31, false);

                string hex_text = Convert.ToString(bare_id, 16).ToUpper();
                if (hex_text.Length % 2 != 0)
                {
                    hex_text = "" + hex_text;
                }
                // Standard IDs are padded to three hex digits and extended ones to eight, so 0x1A
                // shows as 0x01A or as 0x0000001A.
                if ((candata.can_filter_arr[i].can_id & 0x40000000) == 0)
                {
                    hex_text = hex_text.PadLeft(3, '0');
                }
                else
                {
                    hex_text = hex_text.PadLeft(8, '0');
                }
                dgv_filter_t.Rows[idx].Cells[2].Value = "0x" + hex_text;
                // The mask is shown as stored, with no flag bits removed, and is padded by the
                // same frame-type rule as the ID.
                hex_text = Convert.ToString(candata.can_filter_arr[i].can_mask, 16).ToUpper();
                if (hex_text.Length % 2 != 0)
                {
                    hex_text = "" + hex_text;
                }
                if ((candata.can_filter_arr[i].can_id & 0x40000000) == 0)
                {
                    hex_text = hex_text.PadLeft(3, '0');
                }
                else
                {
                    hex_text = hex_text.PadLeft(8, '0');
                }
                dgv_filter_t.Rows[idx].Cells[3].Value = "0x" + hex_text;
                dgv_filter_t.ClearSelection();
                // index_tmp is the row count before the add, so both branches select the row just
                // added. The view then scrolls to the last row.
                if (index_tmp == 0)
                {
                    dgv_filter_t.Rows[0].Selected = true;
                }
                else
                {
                    dgv_filter_t.Rows[index_tmp].Selected = true;
                }
                dgv_filter_t.FirstDisplayedScrollingRowIndex = dgv_filter_t.Rows.Count - 1;
            }
        }
        /// <summary>
        /// Appends one filter to channel chl, in both the array and the grid. Before writing, it
        /// checks the limit, duplicate IDs, and the ID and mask ranges for the chosen frame type.
        /// The grid's row count is taken as the number of valid slots, so the grid must be showing
        /// this channel's array. Failures are reported through a message box or lb_status, and the
        /// filter is not added.
        /// </summary>
        public void set_can_by_add(int chl)
        {
            //判断id是否存在
            CAN_HUB.entity.structc.can_conf_t candata = null;
            if (chl == 0)
            {
                candata = aPP.app_conf.can0_conf;
            }
            else if (chl == 1)
            {
                candata = aPP.app_conf.can1_conf;
            }
            else if (chl == 2)
            {
                candata = aPP.app_conf.can2_conf;
            }
            else if (chl == 3)
            {
                candata = aPP.app_conf.can3_conf;
            }
            // A grid with CAN_FILTER_NUM rows is refused, which also keeps num inside the array
            // for the writes below.
            int num = dgv_filter_t.RowCount;
            if (num > UtilParam.CAN_FILTER_NUM - 1)
            {
                MessageBox.Show("超过数量了，最大可支持" + UtilParam.CAN_FILTER_NUM, "温馨提示");
                add_debug_rec(Util.getTime(), "超过数量了，最大可支持" + UtilParam.CAN_FILTER_NUM, Color.Red);
                return;
            }
            long tmp_id = 0;
            // An empty ID box is filled with 0, so adding with no ID entered adds filter ID 0.
            if (txt_filter_id.Text.Equals(""))
            {
                txt_filter_id.Text = "" + 0;
            }
            string temp_id_str = txt_filter_id.Text;
            // The hex text is left-padded to eight characters, turned into bytes by
            // Util.StrToHexByte, and its first four bytes are combined by Util.bytesToUInt into
            // tmp_id_uint. That value's uppercase hex form, at least two digits long (0x5 gives
            // 05, 0x123 gives 123), is the key for the duplicate check.
            string sHEX_sID = txt_filter_id.Text.PadLeft(8, '0');
            byte[] sHEX_sID_bytes = Util.StrToHexByte(sHEX_sID);
            byte[] tmp_bytes = new byte[4];
            tmp_bytes[3] = sHEX_sID_bytes[3];
            tmp_bytes[2] = sHEX_sID_bytes[2];
            tmp_bytes[1] = sHEX_sID_bytes[1];
            tmp_bytes[0] = sHEX_sID_bytes[0];
            uint tmp_id_uint = Util.bytesToUInt(tmp_bytes, 0);
            temp_id_str = tmp_id_uint.ToString("X2");
            string used_id = "";
            for (int i = 0; i < num; i++)
            {
                // Existing IDs are masked to their low 29 bits, dropping the valid and extended
                // flags, and formatted with the same X2 pattern. As a result, a standard 0x05 and
                // an extended 0x05 count as the same ID.
                used_id = (candata.can_filter_arr[i].can_id & 0x1fffffff).ToString("X2");
                if (used_id.Equals(temp_id_str))
                {
                    MessageBox.Show("添加失败，已存在滤波验收ID!");
                    return;
                }
            }

            bool zero_id_used = false;
            for (int i = 0; i < num; i++)
            {
                used_id = (candata.can_filter_arr[i].can_id & 0x1fffffff).ToString("X2");
                if (used_id.Equals("0"))
                {
                    zero_id_used = true;
                    break;
                }
            }
            if (temp_id_str.Equals("0")|| temp_id_str.Equals("00"))
            {
                if (zero_id_used)
                {
                    lb_status.Text = "添加失败，已存在滤波验收ID!";
                    lb_status.ForeColor = System.Drawing.Color.Red; 
                    return;
                }
            }

            // Standard frames (index 0) allow IDs up to 0x7FF (11 bits) and extended frames (index
            // 1) up to 0x1FFFFFFF (29 bits). An out-of-range ID only sets the red status and skips
            // the add.
            if (tmp_id_uint > 0x7ff && cmb_filter_f.SelectedIndex == 0)
            {
                lb_status.Text = "添加失败，滤波帧类型超过最大值!(标准帧范围:0~0x7ff  扩展帧范围:0~0x1fffffff)";
                lb_status.ForeColor = System.Drawing.Color.Red;
            }
            else if (tmp_id_uint > 0x1fffffff && cmb_filter_f.SelectedIndex == 1)
            {
                lb_status.Text = "添加失败，滤波帧类型超过最大值!(标准帧范围:0~0x7ff  扩展帧范围:0~0x1fffffff)";
                lb_status.ForeColor = System.Drawing.Color.Red;
            }
            else
            {

                // The mask goes through the same padding and byte conversion as the ID and is held
                // to the same frame-type limits.
                string mask_id_str = txt_filter_maskid.Text;
                string mask_id_sHEX_sID = txt_filter_maskid.Text.PadLeft(8, '0');
                byte[] mask_id_sHEX_sID_bytes = Util.StrToHexByte(mask_id_sHEX_sID);
                byte[] mask_id_tmp_bytes = new byte[4];
                mask_id_tmp_bytes[3] = mask_id_sHEX_sID_bytes[3];
                mask_id_tmp_bytes[2] = mask_id_sHEX_sID_bytes[2];
                mask_id_tmp_bytes[1] = mask_id_sHEX_sID_bytes[1];
                mask_id_tmp_bytes[0] = mask_id_sHEX_sID_bytes[0];
                uint mask_uint = Util.bytesToUInt(mask_id_tmp_bytes, 0);

                if (mask_uint > 0x7ff && cmb_filter_f.SelectedIndex == 0)
                {
                    lb_status.Text = "修改失败，掩码超过最大值!(标准帧范围:0~0x7ff  扩展帧范围:0~0x1fffffff)";
                    lb_status.ForeColor = System.Drawing.Color.Red;
                }
                else if (mask_uint > 0x1fffffff && cmb_filter_f.SelectedIndex == 1)
                {
                    lb_status.Text = "修改失败，掩码超过最大值!(标准帧范围:0~0x7ff  扩展帧范围:0~0x1fffffff)";
                    lb_status.ForeColor = System.Drawing.Color.Red;
                }
                else
                {
                    // Writes happen only after every check has passed: the grid gets a new row,
                    // and slot num gets the ID and the mask.
                    int idx = dgv_filter_t.Rows.Add();
                    candata.can_filter_arr[num].can_id = tmp_id_uint;
                    // The displayed ID comes from the X2 key padded to three or eight digits, so a
                    // typed 5 shows as 0x005 for a standard frame.
                    string id_hex = temp_id_str.ToUpper();
                    if (id_hex.Length % 2 != 0)
                    {
                        id_hex = "" + id_hex;
                    }
                    if (cmb_filter_f.SelectedIndex == 0)
                    {
                        id_hex = id_hex.PadLeft(3, '0');
                    }
                    else
                    {
                        id_hex = id_hex.PadLeft(8, '0');
                    }
                    dgv_filter_t.Rows[idx].Cells[2].Value = "0x" + id_hex;

                    candata.can_filter_arr[num].can_mask = mask_uint;
                    // The mask cell shows the typed text uppercased and padded, not the parsed
                    // value; an empty mask box shows as 0x000 or 0x00000000.
                    string mask_hex = mask_id_str.ToUpper();
                    if (mask_hex.Length % 2 != 0)
                    {
                        mask_hex = "" + mask_hex;
                    }
                    if (cmb_filter_f.SelectedIndex == 0)
                    {
                        mask_hex = mask_hex.PadLeft(3, '0');
                    }
                    else
                    {
                        mask_hex = mask_hex.PadLeft(8, '0');
                    }
                    dgv_filter_t.Rows[idx].Cells[3].Value = "0x" + mask_hex;

                    // Bit 30 of the stored ID is set for an extended frame and cleared for a
                    // standard one, matching the test used when the grid is reloaded.
                    if (cmb_filter_f.SelectedIndex == 0) //是否扩展帧
                    {
                        tmp_id = Util.SetBitValueU(candata.can_filter_arr[num].can_id, 30, false);
                        candata.can_filter_arr[num].can_id = (uint)tmp_id;
                        dgv_filter_t.Rows[idx].Cells[1].Value = Lang_Param_Common.type_1;
                    }
                    else
                    {
                        tmp_id = Util.SetBitValueU(candata.can_filter_arr[num].can_id, 30, true);
                        candata.can_filter_arr[num].can_id = (uint)tmp_id;
                        dgv_filter_t.Rows[idx].Cells[1].Value = Lang_Param_Common.type_2;
                    }

                    dgv_filter_t.ClearSelection();
                    // Row num is the row just added, so the selection always moves to the new
                    // filter.
                    if (num == 0)
                    {
                        dgv_filter_t.Rows[0].Selected = true;
                    }
                    else
                    {
                        dgv_filter_t.Rows[num].Selected = true;
                    }
                    dgv_filter_t.FirstDisplayedScrollingRowIndex = dgv_filter_t.Rows.Count - 1;

                    //添加一条滤波设置， 后面的直接无效化
                    int last_valid_slot = num;
                    if (last_valid_slot < 0)
                    {
                        last_valid_slot = 0;
                    }
                    // Slots 0 through num get bit 31 set, so the new entry and every entry before
                    // it are valid. Every later slot is replaced by a default can_filter_conf_t,
                    // which restores the unbroken valid prefix that the reload loop relies on.
                    for (int i = 0; i < UtilParam.CAN_FILTER_NUM; i++)
                    {
                        if (i <= last_valid_slot)
                        {
                            //有效格式
                            tmp_id = Util.SetBitValueU(candata.can_filter_arr[i].can_id, 31, true);
                            candata.can_filter_arr[i].can_id = (uint)tmp_id;

                        }
                        else
                        {
                            //无效格式
                            candata.can_filter_arr[i] = new CAN_HUB.entity.structc.can_filter_conf_t();
                        }

                    }
                }
            }
        }
        private void cmb_filter_add_Click(object sender, EventArgs e)
        {
            set_can_by_add(cmb_filter_can_chl.SelectedIndex);
        }
        /// <summary>
        /// Removes the first selected grid row, then shifts the channel's array down over that
        /// slot. It then clears bit 31 on the last previously valid slot and on every slot after
        /// it. Example: with A, B and C valid and B deleted, slot 1 takes C and slot 2 takes slot
        /// 3's contents. Clearing bit 31 from slot 2 onward then leaves only A and C valid.
        /// </summary>
        public void set_can_by_del(int chl)
        {
            CAN_HUB.entity.structc.can_conf_t candata = null;
            if (chl == 0)
            {
                candata = aPP.app_conf.can0_conf;
            }
            else if (chl == 1)
            {
                candata = aPP.app_conf.can1_conf;
            }
            else if (chl == 2)
            {
                candata = aPP.app_conf.can2_conf;
            }
            else if (chl == 3)
            {
                candata = aPP.app_conf.can3_conf;
            }
            // With no row selected nothing is removed, so the array is left as it is.
            if (dgv_filter_t.SelectedRows.Count == 0)
            {
                return;
            }
            int num_count_befor = dgv_filter_t.RowCount;
            int rows_before_del = num_count_befor;
            long tmp_id = 0;
            int deleted_row_index = 0;
            // Only one row is removed per call: the loop breaks after the first selected row that
            // is not the new-row placeholder.
            foreach (DataGridViewRow row in dgv_filter_t.SelectedRows)
            {
                deleted_row_index = row.Index;
                if (!row.IsNewRow)
                {
                    dgv_filter_t.Rows.Remove(row);

                    dgv_filter_t.ClearSelection();
                    // If a row followed the deleted one, it now sits at the same index and is
                    // selected. Otherwise the new last row is selected, or nothing is selected
                    // when the grid is empty.
                    if (num_count_befor > deleted_row_index + 1)
                    {
                        dgv_filter_t.Rows[deleted_row_index].Selected = true;
                        dgv_filter_t.FirstDisplayedScrollingRowIndex = deleted_row_index;
                    }
                    else
                    {
                        num_count_befor = dgv_filter_t.RowCount;
                        if (num_count_befor > 0)
                        {
                            num_count_befor--;
                            dgv_filter_t.Rows[num_count_befor].Selected = true;
                            dgv_filter_t.FirstDisplayedScrollingRowIndex = num_count_befor;
                        }
                    }
                    break;
                }
            }
            //缓存滤波组
            for (int i = 0; i < rows_before_del; i++)
            {
                if (i >= deleted_row_index)
                {
                    // Stops before reading past the array; when the list was full the last slot
                    // gets a filter of its own, whose valid bit is cleared below.
                    if (i + 1 >= UtilParam.CAN_FILTER_NUM)
                    {
                        candata.can_filter_arr[i] = new CAN_HUB.entity.structc.can_filter_conf_t();
                        break;
                    }
                    candata.can_filter_arr[i] = candata.can_filter_arr[i + 1];
                }
            }
            // With zero rows before the call, rows_before_del is raised to 1, so the index below is 0
            // instead of -1.
            if (rows_before_del == 0)
            {
                rows_before_del = 1;
            }
            tmp_id = Util.SetBitValueU(candata.can_filter_arr[rows_before_del - 1].can_id, 31, false);
            candata.can_filter_arr[rows_before_del - 1].can_id = (uint)tmp_id;
            //后到的都无效化
            for (int i = 0; i < UtilParam.CAN_FILTER_NUM; i++)
            {
                if (i >= rows_before_del)
                {
                    tmp_id = Util.SetBitValueU(candata.can_filter_arr[i].can_id, 31, false);
                    candata.can_filter_arr[i].can_id = (uint)tmp_id;
                }
            }

        }

        private void cmb_filter_del_Click(object sender, EventArgs e)
        {
            set_can_by_del(cmb_filter_can_chl.SelectedIndex);
        }

        /// <summary>
        /// Empties the chosen channel's filter list. Every one of the CAN_FILTER_NUM slots loses
        /// bit 31 and is then replaced with a default can_filter_conf_t. The grid is then cleared,
        /// and lb_status shows the clear-complete text in blue.
        /// </summary>
        public void set_can_by_clear(int chl)
        {
            CAN_HUB.entity.structc.can_conf_t candata = null;
            if (chl == 0)
            {
                candata = aPP.app_conf.can0_conf;
            }
            else if (chl == 1)
            {
                candata = aPP.app_conf.can1_conf;
            }
            else if (chl == 2)
            {
                candata = aPP.app_conf.can2_conf;
            }
            else if (chl == 3)
            {
                candata = aPP.app_conf.can3_conf;
            }
            //可能id值在页面未修改过，直接清除时不能使用界面的值作为判断 
            long tmp_id = 0;

            for (int i = 0; i < UtilParam.CAN_FILTER_NUM; i++)
            {
                tmp_id = Util.SetBitValueU(candata.can_filter_arr[i].can_id, 31, false);
                candata.can_filter_arr[i].can_id = (uint)tmp_id;

                candata.can_filter_arr[i] = new CAN_HUB.entity.structc.can_filter_conf_t();
            }

            dgv_filter_t.Rows.Clear();
            //显示
            lb_status.Text = Lang_Param_Common.clear_complete;
            lb_status.ForeColor = System.Drawing.Color.Blue;
        }
        private void cmb_filter_clear_Click(object sender, EventArgs e)
        {
            set_can_by_clear(cmb_filter_can_chl.SelectedIndex);
        }


        #endregion
    }
}
