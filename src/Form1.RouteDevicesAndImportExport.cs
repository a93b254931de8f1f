/*
 * Handles part of the main settings window for a multi-channel CAN hub. Route editing keeps the
 * per-channel router words in aPP.app_conf in step with the route checkboxes. A device that is
 * both source and target cannot route to its own channel, so those bits are cleared and their
 * checkboxes are locked. Tab switches re-run the per-tab selection handlers, and a timer starts a
 * background status refresh while the status tab is open. Export writes the serialized
 * configuration as a hex text file, and import rebuilds it only when the length and model match.
 * The UtilParam.is_read and UtilParam.is_working flags gate import and export.
 */
using System;
using System.Data;
using System.Drawing;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using CAN_HUB.entity.structc;


namespace CAN_HUB
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Handles a change of route target when devices are chosen by combo box index (0-based, so
        /// index 4 is device 5). It locks the route checkboxes a device may not use to reach
        /// itself, finds that device's row in dgv_forward_set, and clears the matching bits in the
        /// selected channel's router array. Because the tab-switch handler calls it with null
        /// arguments, it must not read sender or e.
        /// </summary>
        private void cmb_sel_device_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // Picks the configuration of the channel chosen in com_route_can_chl (indices 0 to 3);
            // any other index leaves can_conf null.
            can_conf_t can_conf = null;
            if (com_route_can_chl.SelectedIndex == 0)
            {
                can_conf = this.aPP.app_conf.can0_conf;
            }
            else if (com_route_can_chl.SelectedIndex == 1)
            {
                can_conf = this.aPP.app_conf.can1_conf;
            }
            else if (com_route_can_chl.SelectedIndex == 2)
            {
                can_conf = this.aPP.app_conf.can2_conf;
            }
            else if (com_route_can_chl.SelectedIndex == 3)
            {
                can_conf = this.aPP.app_conf.can3_conf;
            }
            // Start with every route checkbox enabled, so locks left by an earlier selection do
            // not carry over.
            this.cb_route_chl0.Enabled = true;
            this.cb_route_chl1.Enabled = true;
            this.cb_route_chl2.Enabled = true;
            this.cb_route_chl3.Enabled = true;
            // Self-routing case: the selected target equals the device being edited. The checkbox
            // for the current channel is always unchecked and locked. When UtilParam.can_chl is 1,
            // all four checkboxes end up locked; when it is 2, channels 2 and 3 are also locked.
            if (this.cmb_sel_device.SelectedIndex == this.cmb_device_id.SelectedIndex)
            {

                if (com_route_can_chl.SelectedIndex == 0)
                {
                    this.cb_route_chl0.Checked = false;
                    this.cb_route_chl0.Enabled = false;
                    if (UtilParam.can_chl == 1)
                    {
                        this.cb_route_chl1.Checked = false;
                        this.cb_route_chl1.Enabled = false;

                        this.cb_route_chl2.Checked = false;
                        this.cb_route_chl2.Enabled = false;

                        this.cb_route_chl3.Checked = false;
                        this.cb_route_chl3.Enabled = false;
                    }
                    if (UtilParam.can_chl == 2)
                    {
                        this.cb_route_chl2.Checked = false;
                        this.cb_route_chl2.Enabled = false;

                        this.cb_route_chl3.Checked = false;
                        this.cb_route_chl3.Enabled = false;
                    }
                }
                if (com_route_can_chl.SelectedIndex == 1)
                {
                    this.cb_route_chl1.Checked = false;
                    this.cb_route_chl1.Enabled = false;
                    if (UtilParam.can_chl == 1)
                    {
                        this.cb_route_chl0.Checked = false;
                        this.cb_route_chl0.Enabled = false;

                        this.cb_route_chl2.Checked = false;
                        this.cb_route_chl2.Enabled = false;

                        this.cb_route_chl3.Checked = false;
                        this.cb_route_chl3.Enabled = false;
                    }
                    if (UtilParam.can_chl == 2)
                    {
                        this.cb_route_chl2.Checked = false;
                        this.cb_route_chl2.Enabled = false;

                        this.cb_route_chl3.Checked = false;
                        this.cb_route_chl3.Enabled = false;
                    }
                }
                if (com_route_can_chl.SelectedIndex == 2)
                {
                    this.cb_route_chl2.Checked = false;
                    this.cb_route_chl2.Enabled = false;
                    if (UtilParam.can_chl == 1)
                    {
                        this.cb_route_chl0.Checked = false;
                        this.cb_route_chl0.Enabled = false;

                        this.cb_route_chl1.Checked = false;
                        this.cb_route_chl1.Enabled = false;

                        this.cb_route_chl3.Checked = false;
                        this.cb_route_chl3.Enabled = false;
                    }
                    if (UtilParam.can_chl == 2)
                    {
                        this.cb_route_chl2.Checked = false;
                        this.cb_route_chl2.Enabled = false;

                        this.cb_route_chl3.Checked = false;
                        this.cb_route_chl3.Enabled = false;
                    }
                }
                if (com_route_can_chl.SelectedIndex == 3)
                {

                    this.cb_route_chl3.Checked = false;
                    this.cb_route_chl3.Enabled = false;
                    if (UtilParam.can_chl == 1)
                    {
                        this.cb_route_chl0.Checked = false;
                        this.cb_route_chl0.Enabled = false;

                        this.cb_route_chl1.Checked = false;
                        this.cb_route_chl1.Enabled = false;

                        this.cb_route_chl2.Checked = false;
                        this.cb_route_chl2.Enabled = false;
                    }
                    if (UtilParam.can_chl == 2)
                    {
                        this.cb_route_chl2.Checked = false;
                        this.cb_route_chl2.Enabled = false;

                        this.cb_route_chl3.Checked = false;
                        this.cb_route_chl3.Enabled = false;
                    }
                }
            }
            // modify_index is a form field holding the dgv_forward_set row of the selected device,
            // or -1 if none; it is reset before every search so a stale row is never reused.
            modify_index = -1;
            // Rows are matched by the text in column 1, made from the 设备 prefix plus the 1-based
            // device number. For example, combo index 2 gives 设备3.
            string sel_name = "设备" + (cmb_sel_device.SelectedIndex + 1);
            for (int i = 0; i < dgv_forward_set.Rows.Count; i++)
            {
                string name = dgv_forward_set.Rows[i].Cells[1].Value.ToString();
                if (name.Equals(sel_name))
                {
                    modify_index = i;
                    break;
                }
            }
            // If no row carries this device name, the router bits are left untouched.
            if (modify_index == -1)
            {
                return;
            }
            int id = 0;
            // Each of the 16 router words covers two devices, giving 32 in all. The first device
            // of a pair uses bits 5 to 8 (bit 5 + channel), and the second uses bits 1 to 4 (bit 1
            // + channel). With id counting from 0, device index 4 maps to word 2 through the first
            // check. On channel 1, that clears bit 6 of router[2].
            for (int index = 0; index < UtilParam.ALL_DEVICE_SIZE; index++)
            {
                // Matches only when the edited device is also the target, so at most one of the 32
                // slots is cleared per call. The can_chl rules mirror the checkbox locking above,
                // clearing all four bits or bits 7 and 8.
                if (id == cmb_device_id.SelectedIndex && cmb_device_id.SelectedIndex == cmb_sel_device.SelectedIndex)
                {
                    can_conf.router[index] = Util.set_bit(can_conf.router[index], 5 + com_route_can_chl.SelectedIndex, false);
                    if (UtilParam.can_chl == 1)
                    {
                        can_conf.router[index] = Util.set_bit(can_conf.router[index], 5, false);
                        can_conf.router[index] = Util.set_bit(can_conf.router[index], 6, false);
                        can_conf.router[index] = Util.set_bit(can_conf.router[index], 7, false);
                        can_conf.router[index] = Util.set_bit(can_conf.router[index], 8, false);
                    }
                    if (UtilParam.can_chl == 2)
                    {
                        can_conf.router[index] = Util.set_bit(can_conf.router[index], 7, false);
                        can_conf.router[index] = Util.set_bit(can_conf.router[index], 8, false);
                    }

                    // Refresh the route view from the router words just changed.
                    this.com_route_can_chl_change();//刷新
                }
                id++;
                // Second device of the pair: same rule, applied to the low bit group 1 to 4.
                if (id == cmb_device_id.SelectedIndex && cmb_device_id.SelectedIndex == cmb_sel_device.SelectedIndex)
                {
                    can_conf.router[index] = Util.set_bit(can_conf.router[index], 1 + com_route_can_chl.SelectedIndex, false);
                    if (UtilParam.can_chl == 1)
                    {
                        can_conf.router[index] = Util.set_bit(can_conf.router[index], 1, false);
                        can_conf.router[index] = Util.set_bit(can_conf.router[index], 2, false);
                        can_conf.router[index] = Util.set_bit(can_conf.router[index], 3, false);
                        can_conf.router[index] = Util.set_bit(can_conf.router[index], 4, false);
                    }
                    if (UtilParam.can_chl == 2)
                    {
                        can_conf.router[index] = Util.set_bit(can_conf.router[index], 3, false);
                        can_conf.router[index] = Util.set_bit(can_conf.router[index], 4, false);
                    }
                    this.com_route_can_chl_change();//刷新
                }
                id++;
            }
        }
        /// <summary>
        /// Brings the shown tab up to date by calling that tab's selection handlers directly with
        /// null sender and args. Tab 0 uses the three custom-flag handlers, tab 1 the routing
        /// handlers, tab 2 the map channel and tab 3 the filter channel. Tab 4 has no refresh here;
        /// timer1_Tick polls it instead.
        /// </summary>
        private void tab_canfdhub_af2d2_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.tab_canfdhub_af2d2.SelectedIndex == 0)
            {
                this.can_self_flag_cust_can0_CheckedChanged(null, null);
                this.can_self_flag_cust_can1_CheckedChanged(null, null);
                this.can_self_flag_cust_can2_CheckedChanged(null, null);
            }
            if (this.tab_canfdhub_af2d2.SelectedIndex == 1)
            {
                // Device selection, judged from txt_device_id and txt_sel_device, runs before the
                // channel handler, so router bits are cleared before the route view is rebuilt.
                this.txt_sel_device_TextChanged(null, null);
                this.com_route_can_chl_SelectionChangeCommitted(null, null);
            }
            if (this.tab_canfdhub_af2d2.SelectedIndex == 2)
            {
                this.com_map_can_chl_SelectionChangeCommitted(null, null);
            }
            if (this.tab_canfdhub_af2d2.SelectedIndex == 3)
            {
                this.cmb_filter_can_chl_SelectionChangeCommitted(null, null);
            }
        }
        /// <summary>
        /// Setting Parent to null detaches tabPage1 from its TabControl, which removes that tab
        /// from view.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            this.tabPage1.Parent = null;
        }

        

        

        private void menuStrip1_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {

        }

        /// <summary>
        /// Polls device status only while tab 4 is shown and UtilParam.dev_af2d2_status is
        /// non-zero. is_working is set to 1 before reflash_status starts on its own thread, so
        /// later ticks skip until something resets it. Export and import also refuse to run while
        /// it is 1.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            if (this.tab_canfdhub_af2d2.SelectedIndex == 4)
            {
                if (UtilParam.dev_af2d2_status == 0)
                {
                    return;
                }

                if (UtilParam.is_working == 1)
                {
                    return;
                }
                UtilParam.is_working = 1;
                Thread thread = new Thread(reflash_status);
                thread.Start();
            }

        }

        private void cmb_device_id_SelectionChangeCommitted(object sender, EventArgs e)
        {
            
        }
        

        /// <summary>
        /// Saves the current in-memory configuration as one line of hex text, two characters per
        /// byte, in a file the user picks. It refuses to run until a read has set
        /// UtilParam.is_read, so the exported bytes come from a device configuration.
        /// </summary>
        public void export_m()
        {
            lb_status.Text = "";
            if (UtilParam.is_read == false)
            {
                lb_status.Text = "导出失败，请先进行读取操作！";
                lb_status.ForeColor = Color.Red;
                return;
            }
            
            // The exported data is whatever aPP.app_conf holds now, including unsaved edits,
            // converted by Util.ByteToHexStr over the whole array.
            byte[] bytes = aPP.app_conf.Serialize();
            string config_hex = Util.ByteToHexStr(bytes, bytes.Length);

            // The default name carries a timestamp to the second, for example
            // CAN_HUB_20240101093000.dc.
            string timeNow = DateTime.Now.ToString("yyyyMMddHHmmss");
            SaveFileDialog saveFileDialog = new SaveFileDialog();
            saveFileDialog.Title = "请选择文件";
            saveFileDialog.Filter = "所有文件(*.*)|*.*|dc|*.dc";
            saveFileDialog.FileName = "CAN_HUB_" + timeNow + ".dc";

            string selectFileName = "";
            if (saveFileDialog.ShowDialog() == DialogResult.OK)
            {
                selectFileName = saveFileDialog.FileName;
            }
            else
            {
                return;
            }
            // Guard for an empty file name after the dialog returns OK.
            if (selectFileName.Equals(""))
            {
                return;
            }

            try
            {
                // Both branches open with FileMode.Create, so an existing file is truncated and
                // overwritten. The second branch uses WriteLine and adds a line break; import_m
                // joins lines, so the break does not affect reading back.
                if (!System.IO.File.Exists(selectFileName))
                {
                    // The using blocks close the file also when a write throws.
                    using (System.IO.FileStream fs1 = new System.IO.FileStream(selectFileName, System.IO.FileMode.Create, System.IO.FileAccess.Write))//创建写入文件 
                    using (System.IO.StreamWriter sw = new System.IO.StreamWriter(fs1))
                    {
                        sw.Write(config_hex);
                        fs1.Flush();
                        sw.Close();
                        fs1.Close();
                    }
                }
                else
                {
                    using (System.IO.FileStream fs = new System.IO.FileStream(selectFileName, System.IO.FileMode.Create, System.IO.FileAccess.Write))
                    using (System.IO.StreamWriter sw = new System.IO.StreamWriter(fs))
                    {
                        sw.WriteLine(config_hex);
                        sw.Close();
                        fs.Close();
                    }
                }
                // Success and failure are shown through show_lb_info; failures are also written to
                // the debug log with the exception message.
                show_lb_info("导出完成（导出内容为最近一次的设置内容）,文件已导出到 " + selectFileName + " .", Color.Blue);
            }
            catch (Exception ex)
            {
                add_debug_rec(Util.getTime(), "导出失败" + ex.Message, Color.Red);
                show_lb_info("导出失败", Color.Red);
            }
        }
        /// <summary>
        /// Export is blocked while a background status refresh has is_working set.
        /// </summary>
        private void btn_af2d2_export_Click(object sender, EventArgs e)
        {
            if (UtilParam.is_working == 1)
            {
                show_lb_info("设备工作中.", Color.Red);
                return;
            }
            export_m();
        }
        /// <summary>
        /// Loads a hex file made by export_m and replaces aPP.app_conf only after two checks pass.
        /// The hex length must match the current serialized size, and the model stored in the file
        /// must equal the connected device's model label. Any exception along the way is reported
        /// to the debug log and status label rather than thrown.
        /// </summary>
        public void import_m()
        {
            try
            {
                lb_status.Text = "";
                // A prior read is required, both so the length check has a real configuration to
                // compare against and so lb_deviceModel holds the device's model.
                if (UtilParam.is_read == false)
                {
                    lb_status.Text = "导入失败，请先进行读取操作！";
                    lb_status.ForeColor = Color.Red;
                    add_debug_rec(Util.getTime(), "导入失败，请先进行读取操作！", Color.Red);
                    show_lb_info("导入失败，请先进行读取操作！", Color.Red);
                    return;
                }
                OpenFileDialog openFileDialog = new OpenFileDialog();
                openFileDialog.Multiselect = false;
                openFileDialog.Title = "请选择文件";
                openFileDialog.Filter = "dc|*.dc|所有文件(*.*)|*.*";

                string selectFileName = "";
                if (openFileDialog.ShowDialog() == DialogResult.OK)
                {
                    selectFileName = openFileDialog.FileName;
                }
                else
                {
                    return;
                }
                if (selectFileName.Equals(""))
                {
                    return;
                }
                string temp_txt = "";
                try
                {
                    // All lines are joined without separators, so line breaks in the file are
                    // ignored. Read errors are swallowed, leaving temp_txt empty or partial for
                    // the length check below to reject; the using block closes the file then too.
                    using (System.IO.StreamReader sr = new System.IO.StreamReader(selectFileName, Encoding.UTF8))
                    {
                        string line;
                        while ((line = sr.ReadLine()) != null)
                        {
                            temp_txt += line;
                        }
                        sr.Close();
                    }
                }
                catch (Exception)
                {
                    
                }
                finally
                {

                }

                // The current configuration is serialized only to learn the expected byte count.
                // Integer division means a trailing odd character is tolerated: with 512 expected
                // bytes, a text of 1024 or 1025 characters passes.
                byte[] current_bytes = aPP.app_conf.Serialize();

                if (current_bytes.Length != (temp_txt.Length / 2))
                {
                    add_debug_rec(Util.getTime(), "异常，长度不一致!", Color.Red);
                    show_lb_info("异常，长度不一致!", Color.Red);
                    return;
                }

                byte[] set_byte = new byte[current_bytes.Length];
                // The text is cut into two-character pieces; each is parsed by Util.StrToHexByte
                // and only its first byte is kept.
                string[] ret = Util.SplitByLen(temp_txt, 2);
                for (int index = 0; index < current_bytes.Length; index++)
                {
                    byte[] da = Util.StrToHexByte(ret[index]);
                    set_byte[index] = da[0];
                }

                // Decode into a throwaway object first, so a file for another model never
                // overwrites the live configuration.
                APP_CONF_UNIO app_CONF_UNIO = new APP_CONF_UNIO();
                app_CONF_UNIO.app_conf = new APP_CONF();

                app_CONF_UNIO.app_conf = app_CONF_UNIO.app_conf.Deserialize(set_byte);
                // The model field is ASCII with NUL padding stripped, then given the same fixed
                // prefix the model label shows before the two strings are compared exactly.
                string model = "ZALDETEC-" + Encoding.ASCII.GetString(app_CONF_UNIO.app_conf.app_info.model).Replace("\0", "");

                if (!model.Equals(this.lb_deviceModel.Text))
                {
                    add_debug_rec(Util.getTime(), "导入失败，导入信息与设备型号不匹配。", Color.Red);
                    show_lb_info("导入失败，导入信息与设备型号不匹配。", Color.Red);
                    return;
                }
                // Only after the model check passes are the bytes decoded again into the live
                // configuration. readValue2Module then pushes the new values into the form's
                // controls.
                aPP.app_conf = aPP.app_conf.Deserialize(set_byte);
                
                this.readValue2Module();
                show_lb_info("导入完成.", Color.Blue);
            }
            catch (Exception ex)
            {
                add_debug_rec(Util.getTime(), "异常"+ ex.Message, Color.Red);
                show_lb_info("异常" + ex.Message, Color.Red);
            }


        }
        /// <summary>
        /// Import is blocked while a background status refresh has is_working set.
        /// </summary>
        private void btn_af2d2_imput_Click(object sender, EventArgs e)
        {
            if (UtilParam.is_working == 1)
            {
                show_lb_info("设备工作中.", Color.Red);
                return;
            }
            import_m();
        }

        private void dgv_forward_set_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        /// <summary>
        /// Paints the 1-based row number into the row header, right-aligned and vertically centred.
        /// The rectangle is 4 pixels narrower than the header to leave a margin. dgv_map and
        /// dgv_filter_t below use the same drawing.
        /// </summary>
        private void dgv_forward_set_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            Rectangle rectangle = new Rectangle(e.RowBounds.Location.X, e.RowBounds.Location.Y, dgv_forward_set.RowHeadersWidth - 4, e.RowBounds.Height);
            TextRenderer.DrawText(e.Graphics, (e.RowIndex + 1).ToString(), dgv_forward_set.RowHeadersDefaultCellStyle.Font, rectangle, dgv_forward_set.RowHeadersDefaultCellStyle.ForeColor, TextFormatFlags.VerticalCenter | TextFormatFlags.Right);
        }

        private void tp_canfdhub_af2d2_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// DropDownStyle always ends as DropDown. Changing the style makes Windows Forms rebuild
        /// the combo box, which resets its edit box state; the 1 ms sleep briefly blocks the
        /// calling thread between the two changes.
        /// </summary>
        public void cmd_port_lose_focus()
        {
            cmd_af2d2_port.DropDownStyle = ComboBoxStyle.DropDownList;
            Thread.Sleep(1);
            cmd_af2d2_port.DropDownStyle = ComboBoxStyle.DropDown;
        }

        /// <summary>
        /// Same style round trip as cmd_port_lose_focus, without the pause.
        /// </summary>
        private void button5_Click(object sender, EventArgs e)
        {
            this.cmd_af2d2_port.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmd_af2d2_port.DropDownStyle = ComboBoxStyle.DropDown;
        }

        /// <summary>
        /// Hidden switch: every 30th click on this label resets the counter and runs the debug
        /// button handler as if clicked.
        /// </summary>
        private void lb_show_debug_Click(object sender, EventArgs e)
        {
            show_debug_cnt++;
            if (show_debug_cnt >= 30)
            {
                show_debug_cnt = 0;
                btn_debug_Click(null, null);
            }

        }

        private void panel1_Paint(object sender, PaintEventArgs e)
        {

        }

        private void label37_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Key filtering for hex entry is done in Util.textBox_hex_no_x_KeyPress; the filter mask
        /// box below uses the same rule.
        /// </summary>
        private void txt_filter_id_KeyPress(object sender, KeyPressEventArgs e)
        {
            Util.textBox_hex_no_x_KeyPress(sender, e);
        }

        private void txt_filter_maskid_KeyPress(object sender, KeyPressEventArgs e)
        {
            Util.textBox_hex_no_x_KeyPress(sender, e);
        }

        private void dgv_map_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            Rectangle rectangle = new Rectangle(e.RowBounds.Location.X, e.RowBounds.Location.Y, dgv_map.RowHeadersWidth - 4, e.RowBounds.Height);
            TextRenderer.DrawText(e.Graphics, (e.RowIndex + 1).ToString(), dgv_map.RowHeadersDefaultCellStyle.Font, rectangle, dgv_map.RowHeadersDefaultCellStyle.ForeColor, TextFormatFlags.VerticalCenter | TextFormatFlags.Right);
        }

        private void dgv_filter_t_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            Rectangle rectangle = new Rectangle(e.RowBounds.Location.X, e.RowBounds.Location.Y, dgv_filter_t.RowHeadersWidth - 4, e.RowBounds.Height);
            TextRenderer.DrawText(e.Graphics, (e.RowIndex + 1).ToString(), dgv_filter_t.RowHeadersDefaultCellStyle.Font, rectangle, dgv_filter_t.RowHeadersDefaultCellStyle.ForeColor, TextFormatFlags.VerticalCenter | TextFormatFlags.Right);
        }

        /// <summary>
        /// Key filtering for unsigned integer entry is done in Util.Uint32_textBox_KeyPress.
        /// </summary>
        private void txt_device_id_KeyPress(object sender, KeyPressEventArgs e)
        {
            Util.Uint32_textBox_KeyPress(sender, e);
        }

        /// <summary>
        /// Keeps the target device equal to the edited device whenever the device number changes.
        /// It then calls the target handler directly, so self-route locking runs even if the target
        /// text was already the same.
        /// </summary>
        private void txt_device_id_TextChanged(object sender, EventArgs e)
        {
            if (txt_device_id.Text.Equals(""))
            {
                show_lb_info("设备值不能为空。", Color.Red);
            }
            else
            {
                this.txt_sel_device.Text = this.txt_device_id.Text;
                this.txt_sel_device_TextChanged(null, null);
            }
        }

        /// <summary>
        /// Text-box version of cmb_sel_device_SelectionChangeCommitted: devices are compared as
        /// 1-based number strings, not combo indices. Unlike txt_device_id_TextChanged, an empty
        /// value only shows a message and processing carries on.
        /// </summary>
        private void txt_sel_device_TextChanged(object sender, EventArgs e)
        {
            if (txt_sel_device.Text.Equals(""))
            {
                show_lb_info("设备值不能为空。", Color.Red);
            }
            can_conf_t can_conf = null;
            if (com_route_can_chl.SelectedIndex == 0)
            {
                can_conf = this.aPP.app_conf.can0_conf;
            }
            else if (com_route_can_chl.SelectedIndex == 1)
            {
                can_conf = this.aPP.app_conf.can1_conf;
            }
            else if (com_route_can_chl.SelectedIndex == 2)
            {
                can_conf = this.aPP.app_conf.can2_conf;
            }
            else if (com_route_can_chl.SelectedIndex == 3)
            {
                can_conf = this.aPP.app_conf.can3_conf;
            }
            this.cb_route_chl0.Enabled = true;
            this.cb_route_chl1.Enabled = true;
            this.cb_route_chl2.Enabled = true;
            this.cb_route_chl3.Enabled = true;
            // The self-route test compares the two texts exactly, so a value written differently
            // (such as with a leading zero) does not count as the same device. The locking rules
            // match the combo box version.
            if (txt_sel_device.Text.Equals(this.txt_device_id.Text))
            {

                if (com_route_can_chl.SelectedIndex == 0)
                {
                    this.cb_route_chl0.Checked = false;
                    this.cb_route_chl0.Enabled = false;
                    if (UtilParam.can_chl == 1)
                    {
                        this.cb_route_chl1.Checked = false;
                        this.cb_route_chl1.Enabled = false;

                        this.cb_route_chl2.Checked = false;
                        this.cb_route_chl2.Enabled = false;

                        this.cb_route_chl3.Checked = false;
                        this.cb_route_chl3.Enabled = false;
                    }
                    if (UtilParam.can_chl == 2)
                    {
                        this.cb_route_chl2.Checked = false;
                        this.cb_route_chl2.Enabled = false;

                        this.cb_route_chl3.Checked = false;
                        this.cb_route_chl3.Enabled = false;
                    }
                }
                if (com_route_can_chl.SelectedIndex == 1)
                {
                    this.cb_route_chl1.Checked = false;
                    this.cb_route_chl1.Enabled = false;
                    if (UtilParam.can_chl == 1)
                    {
                        this.cb_route_chl0.Checked = false;
                        this.cb_route_chl0.Enabled = false;

                        this.cb_route_chl2.Checked = false;
                        this.cb_route_chl2.Enabled = false;

                        this.cb_route_chl3.Checked = false;
                        this.cb_route_chl3.Enabled = false;
                    }
                    if (UtilParam.can_chl == 2)
                    {
                        this.cb_route_chl2.Checked = false;
                        this.cb_route_chl2.Enabled = false;

                        this.cb_route_chl3.Checked = false;
                        this.cb_route_chl3.Enabled = false;
                    }
                }
                if (com_route_can_chl.SelectedIndex == 2)
                {
                    this.cb_route_chl2.Checked = false;
                    this.cb_route_chl2.Enabled = false;
                    if (UtilParam.can_chl == 1)
                    {
                        this.cb_route_chl0.Checked = false;
                        this.cb_route_chl0.Enabled = false;

                        this.cb_route_chl1.Checked = false;
                        this.cb_route_chl1.Enabled = false;

                        this.cb_route_chl3.Checked = false;
                        this.cb_route_chl3.Enabled = false;
                    }
                    if (UtilParam.can_chl == 2)
                    {
                        this.cb_route_chl2.Checked = false;
                        this.cb_route_chl2.Enabled = false;

                        this.cb_route_chl3.Checked = false;
                        this.cb_route_chl3.Enabled = false;
                    }
                }
                if (com_route_can_chl.SelectedIndex == 3)
                {

                    this.cb_route_chl3.Checked = false;
                    this.cb_route_chl3.Enabled = false;
                    if (UtilParam.can_chl == 1)
                    {
                        this.cb_route_chl0.Checked = false;
                        this.cb_route_chl0.Enabled = false;

                        this.cb_route_chl1.Checked = false;
                        this.cb_route_chl1.Enabled = false;

                        this.cb_route_chl2.Checked = false;
                        this.cb_route_chl2.Enabled = false;
                    }
                    if (UtilParam.can_chl == 2)
                    {
                        this.cb_route_chl2.Checked = false;
                        this.cb_route_chl2.Enabled = false;

                        this.cb_route_chl3.Checked = false;
                        this.cb_route_chl3.Enabled = false;
                    }
                }
            }
            modify_index = -1;
            // Row name is the 设备 prefix plus the target text as typed.
            string sel_name = "设备" + txt_sel_device.Text;
            for (int i = 0; i < dgv_forward_set.Rows.Count; i++)
            {
                string name = dgv_forward_set.Rows[i].Cells[1].Value.ToString();
                if (name.Equals(sel_name))
                {
                    modify_index = i;
                    break;
                }
            }
            if (modify_index == -1)
            {
                return;
            }
            // id starts at 1 here because the texts hold 1-based numbers. Device 5 gives ids 1 and
            // 2 for word 0, 3 and 4 for word 1, then 5 as the first slot of word 2. That clears
            // bit 5 + channel of router[2], the same slot the combo box version uses for index 4.
            int id = 1;
            for (int index = 0; index < UtilParam.ALL_DEVICE_SIZE; index++)
            {
                if ((id + "").Equals(this.txt_device_id.Text) && txt_device_id.Text.Equals(this.txt_sel_device.Text))
                {
                    can_conf.router[index] = Util.set_bit(can_conf.router[index], 5 + com_route_can_chl.SelectedIndex, false);
                    if (UtilParam.can_chl == 1)
                    {
                        can_conf.router[index] = Util.set_bit(can_conf.router[index], 5, false);
                        can_conf.router[index] = Util.set_bit(can_conf.router[index], 6, false);
                        can_conf.router[index] = Util.set_bit(can_conf.router[index], 7, false);
                        can_conf.router[index] = Util.set_bit(can_conf.router[index], 8, false);
                    }
                    if (UtilParam.can_chl == 2)
                    {
                        can_conf.router[index] = Util.set_bit(can_conf.router[index], 7, false);
                        can_conf.router[index] = Util.set_bit(can_conf.router[index], 8, false);
                    }

                    this.com_route_can_chl_change();//刷新
                }
                id++;
                // Second device of the pair, cleared in bit group 1 to 4 as in the combo box
                // version.
                if ((id + "").Equals(this.txt_device_id.Text) && txt_device_id.Text.Equals(this.txt_sel_device.Text))
                {
                    can_conf.router[index] = Util.set_bit(can_conf.router[index], 1 + com_route_can_chl.SelectedIndex, false);
                    if (UtilParam.can_chl == 1)
                    {
                        can_conf.router[index] = Util.set_bit(can_conf.router[index], 1, false);
                        can_conf.router[index] = Util.set_bit(can_conf.router[index], 2, false);
                        can_conf.router[index] = Util.set_bit(can_conf.router[index], 3, false);
                        can_conf.router[index] = Util.set_bit(can_conf.router[index], 4, false);
                    }
                    if (UtilParam.can_chl == 2)
                    {
                        can_conf.router[index] = Util.set_bit(can_conf.router[index], 3, false);
                        can_conf.router[index] = Util.set_bit(can_conf.router[index], 4, false);
                    }
                    this.com_route_can_chl_change();//刷新
                }
                id++;
            }
        }

        private void txt_device_id_MouseLeave(object sender, EventArgs e)
        {
            
        }

        /// <summary>
        /// On leaving the box, the device number is forced into 1 to 32, matching the 32 slots of
        /// the router words. Empty, "0", non-numeric or over-32 text is replaced by "1". That
        /// change raises TextChanged, which re-runs the route update.
        /// </summary>
        private void txt_device_id_Leave(object sender, EventArgs e)
        {
            if (txt_device_id.Text.Equals("0") || txt_device_id.Text.Equals(""))
            {
                txt_device_id.Text = "1";
                show_lb_info("设置值不能为空或0.", Color.Red);
            }
            else
            {
                int tmp;
                if (!int.TryParse(txt_device_id.Text, out tmp) || tmp> 32)
                {
                    
                    show_lb_info("设置值不能大于32.", Color.Red);
                    txt_device_id.Text = "1";

                }

            }
        }

        /// <summary>
        /// Same 1 to 32 rule for the target device box, again falling back to "1".
        /// </summary>
        private void txt_sel_device_Leave(object sender, EventArgs e)
        {
            if (txt_sel_device.Text.Equals("0") || txt_sel_device.Text.Equals(""))
            {
                txt_sel_device.Text = "1";
                show_lb_info("设置值不能为空或0.", Color.Red);
            }
            else
            {
                int tmp;
                if (!int.TryParse(txt_sel_device.Text, out tmp) || tmp > 32)
                {
                    show_lb_info("设置值不能大于32.", Color.Red);
                    txt_sel_device.Text = "1";
                }
                
            }
        }

        /// <summary>
        /// Frees the designer-created components container, if it exists, before the base form
        /// disposes itself.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }



}
