/*
 * Handles part of the hub form. Picking a row in the forwarding grid loads that device's channel
 * checkboxes. The modify button checks that the typed device has a grid row before calling
 * modifyAndAddDev. Two checkboxes write the mapping and filtering flags into the per-channel
 * configuration objects held in aPP.app_conf. The custom-timing checkboxes turn the stored timing
 * registers into a bit-rate, sample-point and register summary. Row loading reads the device label
 * from grid column 1 and the channel list from column 2, and the cell-click event reuses the
 * text-box loader. The modify_index field carries the matching grid row from the modify button
 * into modifyAndAddDev.
 */
using System;
using System.Drawing;
using System.IO.Ports;
using System.Net.Sockets;
using System.Runtime.Remoting.Contexts;
using System.Timers;
using System.Windows.Forms;
using CAN_HUB.entity.structc;

namespace CAN_HUB
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Loads the first selected grid row into the text-box form of the routing editor. Column 1
        /// holds a device label whose first two characters are a prefix, and column 2 holds a name
        /// that lists channels. Example: a label "设备03" gives Substring "03", int.Parse gives 3,
        /// and txt_sel_device then shows "3". When that matches txt_device_id, the checkbox for the
        /// channel chosen in com_route_can_chl is cleared and disabled, and UtilParam.can_chl
        /// decides which further boxes are locked.
        /// </summary>
        private void txt_method_dgv_forward_set_Click(object sender, EventArgs e)
        {
            
            // All four boxes are re-enabled first, so locks set for a previously selected row do
            // not carry over; only the branches below disable them again.
            cb_route_chl0.Enabled = true;
            cb_route_chl1.Enabled = true;
            cb_route_chl2.Enabled = true;
            cb_route_chl3.Enabled = true;
            // Only the first selected row is processed, because the loop breaks after handling it.
            for (int k = 0; k < dgv_forward_set.Rows.Count; k++)
            {
                if (dgv_forward_set.Rows[k].Selected == true)
                {
                    string sdev_id;

                    // This step needs a non-null cell value of at least two characters, with
                    // digits after the prefix; otherwise Substring or int.Parse throws out of this
                    // handler.
                    sdev_id = dgv_forward_set.Rows[k].Cells[1].Value.ToString();
                    string  sdev_id_val = sdev_id.Substring(2, sdev_id.Length-2);
                    int dev_id_val = int.Parse(sdev_id_val);
                    txt_sel_device.Text = Convert.ToString(dev_id_val);
                    // Compares the text of two boxes. The parsed number was formatted again, so
                    // leading zeros in the label do not block a match, but txt_device_id must hold
                    // a plain number such as "3".
                    if (txt_sel_device.Text.Equals(txt_device_id.Text))
                    {
                        // Index n of com_route_can_chl clears and disables cb_route_chl n; an
                        // index outside 0 to 3 locks nothing here.
                        if (com_route_can_chl.SelectedIndex == 0)
                        {
                            cb_route_chl0.Checked = false;
                            cb_route_chl0.Enabled = false;
                            // With UtilParam.can_chl at 1, every other channel is also cleared and
                            // disabled, so all four boxes end up locked for this device.
                            if (UtilParam.can_chl == 1)
                            {
                                cb_route_chl1.Checked = false;
                                cb_route_chl1.Enabled = false;
                                cb_route_chl2.Checked = false;
                                cb_route_chl2.Enabled = false;
                                cb_route_chl3.Checked = false;
                                cb_route_chl3.Enabled = false;
                            }
                            // With UtilParam.can_chl at 2, channels 2 and 3 are cleared and
                            // disabled, so at most channels 0 and 1 stay enabled.
                            if (UtilParam.can_chl == 2)
                            {
                                cb_route_chl2.Checked = false;
                                cb_route_chl2.Enabled = false;
                                cb_route_chl3.Checked = false;
                                cb_route_chl3.Enabled = false;
                            }
                        }
                        if (com_route_can_chl.SelectedIndex == 1)
                        {
                            cb_route_chl1.Checked = false;
                            cb_route_chl1.Enabled = false;
                            if (UtilParam.can_chl == 1)
                            {
                                cb_route_chl0.Checked = false;
                                cb_route_chl0.Enabled = false;
                                cb_route_chl2.Checked = false;
                                cb_route_chl2.Enabled = false;
                                cb_route_chl3.Checked = false;
                                cb_route_chl3.Enabled = false;
                            }
                            if (UtilParam.can_chl == 2)
                            {
                                cb_route_chl2.Checked = false;
                                cb_route_chl2.Enabled = false;
                                cb_route_chl3.Checked = false;
                                cb_route_chl3.Enabled = false;
                            }
                        }
                        // Same pattern for channel 2. In the can_chl 2 case, the shared lock on
                        // channels 2 and 3 covers the selected box a second time.
                        if (com_route_can_chl.SelectedIndex == 2)
                        {
                            cb_route_chl2.Checked = false;
                            cb_route_chl2.Enabled = false;
                            if (UtilParam.can_chl == 1)
                            {
                                cb_route_chl0.Checked = false;
                                cb_route_chl0.Enabled = false;
                                cb_route_chl1.Checked = false;
                                cb_route_chl1.Enabled = false;
                                cb_route_chl3.Checked = false;
                                cb_route_chl3.Enabled = false;
                            }
                            if (UtilParam.can_chl == 2)
                            {
                                cb_route_chl2.Checked = false;
                                cb_route_chl2.Enabled = false;
                                cb_route_chl3.Checked = false;
                                cb_route_chl3.Enabled = false;
                            }
                        }
                        // Same pattern for channel 3. With can_chl at 1, channels 0 to 2 are
                        // locked as well.
                        if (com_route_can_chl.SelectedIndex == 3)
                        {
                            cb_route_chl3.Checked = false;
                            cb_route_chl3.Enabled = false;
                            if (UtilParam.can_chl == 1)
                            {
                                cb_route_chl0.Checked = false;
                                cb_route_chl0.Enabled = false;
                                cb_route_chl1.Checked = false;
                                cb_route_chl1.Enabled = false;
                                cb_route_chl2.Checked = false;
                                cb_route_chl2.Enabled = false;
                            }
                            if (UtilParam.can_chl == 2)
                            {
                                cb_route_chl2.Checked = false;
                                cb_route_chl2.Enabled = false;
                                cb_route_chl3.Checked = false;
                                cb_route_chl3.Enabled = false;
                            }
                        }
                    }
                    // The ticks are now rebuilt only from the row name. A box is ticked when its
                    // tag, such as "CAN1", appears anywhere in column 2. For example, "CAN0,CAN2"
                    // ticks boxes 0 and 2 and unticks 1 and 3. The Enabled flags set above are not
                    // changed here.
                    string route_chls  = dgv_forward_set.Rows[k].Cells[2].Value.ToString();
                    cb_route_chl0.Checked = false;
                    if (route_chls.IndexOf("CAN0") != -1)
                    {
                        cb_route_chl0.Checked = true;
                    }
                    cb_route_chl1.Checked = false;
                    if (route_chls.IndexOf("CAN1") != -1)
                    {
                        cb_route_chl1.Checked = true;
                    }
                    cb_route_chl2.Checked = false;
                    if (route_chls.IndexOf("CAN2") != -1)
                    {
                        cb_route_chl2.Checked = true;
                    }
                    cb_route_chl3.Checked = false;
                    if (route_chls.IndexOf("CAN3") != -1)
                    {
                        cb_route_chl3.Checked = true;
                    }
                    // Clearing the selection and then re-selecting the row leaves exactly one row
                    // selected, so the next first-selected search finds this row.
                    dgv_forward_set.ClearSelection();
                    dgv_forward_set.Rows[k].Selected = true;
                    break;
                }
            }
        }


        /// <summary>
        /// Same row loading as txt_method_dgv_forward_set_Click, but it fills in the combo-box
        /// form. The parsed device number minus one becomes the SelectedIndex of cmb_sel_device,
        /// and the self-device check compares combo indexes instead of text. Example: the label
        /// "设备3" gives 3 and so index 2. That index must exist in cmb_sel_device, because setting
        /// SelectedIndex out of range throws ArgumentOutOfRangeException.
        /// </summary>
        private void dgv_forward_set_Click(object sender, EventArgs e)
        {
            cb_route_chl0.Enabled = true;
            cb_route_chl1.Enabled = true;
            cb_route_chl2.Enabled = true;
            cb_route_chl3.Enabled = true;
            for (int k = 0; k < dgv_forward_set.Rows.Count; k++)
            {
                if (dgv_forward_set.Rows[k].Selected == true)
                {
                    string sdev_id;

                    sdev_id = dgv_forward_set.Rows[k].Cells[1].Value.ToString();
                    string sdev_id_val = sdev_id.Substring(2, sdev_id.Length - 2);
                    int dev_id_val = int.Parse(sdev_id_val)-1;

                    cmb_sel_device.SelectedIndex = dev_id_val; 

                    // The match is by position, so it holds only when both combo boxes list the
                    // same device at the same index.
                    if (cmb_sel_device.SelectedIndex == cmb_device_id.SelectedIndex)
                    {
                        if (com_route_can_chl.SelectedIndex == 0)
                        {
                            cb_route_chl0.Checked = false;
                            cb_route_chl0.Enabled = false;
                            // The lock rules below repeat those of the text-box loader, keyed on
                            // com_route_can_chl and UtilParam.can_chl.
                            if(UtilParam.can_chl == 1)
                            {
                                cb_route_chl1.Checked = false;
                                cb_route_chl1.Enabled = false;
                                cb_route_chl2.Checked = false;
                                cb_route_chl2.Enabled = false;
                                cb_route_chl3.Checked = false;
                                cb_route_chl3.Enabled = false;
                            }
                            if (UtilParam.can_chl == 2)
                            {
                                cb_route_chl2.Checked = false;
                                cb_route_chl2.Enabled = false;
                                cb_route_chl3.Checked = false;
                                cb_route_chl3.Enabled = false;
                            }
                        }
                        if (com_route_can_chl.SelectedIndex == 1)
                        {
                            cb_route_chl1.Checked = false;
                            cb_route_chl1.Enabled = false;
                            if (UtilParam.can_chl == 1)
                            {
                                cb_route_chl0.Checked = false;
                                cb_route_chl0.Enabled = false;
                                cb_route_chl2.Checked = false;
                                cb_route_chl2.Enabled = false;
                                cb_route_chl3.Checked = false;
                                cb_route_chl3.Enabled = false;
                            }
                            if (UtilParam.can_chl == 2)
                            {
                                cb_route_chl2.Checked = false;
                                cb_route_chl2.Enabled = false;
                                cb_route_chl3.Checked = false;
                                cb_route_chl3.Enabled = false;

                            }
                        }
                        if (com_route_can_chl.SelectedIndex == 2)
                        {
                            cb_route_chl2.Checked = false;
                            cb_route_chl2.Enabled = false;
                            if (UtilParam.can_chl == 1)
                            {
                                cb_route_chl0.Checked = false;
                                cb_route_chl0.Enabled = false;
                                cb_route_chl1.Checked = false;
                                cb_route_chl1.Enabled = false;
                                cb_route_chl3.Checked = false;
                                cb_route_chl3.Enabled = false;
                            }
                            if (UtilParam.can_chl == 2)
                            {
                                cb_route_chl2.Checked = false;
                                cb_route_chl2.Enabled = false;
                                cb_route_chl3.Checked = false;
                                cb_route_chl3.Enabled = false;
                            }
                        }
                        if (com_route_can_chl.SelectedIndex == 3)
                        {
                            cb_route_chl3.Checked = false;
                            cb_route_chl3.Enabled = false;
                            if (UtilParam.can_chl == 1)
                            {
                                cb_route_chl0.Checked = false;
                                cb_route_chl0.Enabled = false;
                                cb_route_chl1.Checked = false;
                                cb_route_chl1.Enabled = false;
                                cb_route_chl2.Checked = false;
                                cb_route_chl2.Enabled = false;
                            }
                            if (UtilParam.can_chl == 2)
                            {
                                cb_route_chl2.Checked = false;
                                cb_route_chl2.Enabled = false;
                                cb_route_chl3.Checked = false;
                                cb_route_chl3.Enabled = false;

                            }
                        }
                    }
                    // The ticks are rebuilt from the column 2 name exactly as in the text-box
                    // loader, and the Enabled flags are left as set above.
                    string route_chls = dgv_forward_set.Rows[k].Cells[2].Value.ToString();
                    cb_route_chl0.Checked = false;
                    if (route_chls.IndexOf("CAN0") != -1)
                    {
                        cb_route_chl0.Checked = true;
                    }
                    cb_route_chl1.Checked = false;
                    if (route_chls.IndexOf("CAN1") != -1)
                    {
                        cb_route_chl1.Checked = true;
                    }
                    cb_route_chl2.Checked = false;
                    if (route_chls.IndexOf("CAN2") != -1)
                    {
                        cb_route_chl2.Checked = true;
                    }
                    cb_route_chl3.Checked = false;
                    if (route_chls.IndexOf("CAN3") != -1)
                    {
                        cb_route_chl3.Checked = true;
                    }
                    // Leaves only this row selected, as the other loader does.
                    dgv_forward_set.ClearSelection();
                    dgv_forward_set.Rows[k].Selected = true;
                    break;
                }
            }
        }

        /// <summary>
        /// Checks the device typed in txt_sel_device, finds its grid row by exact label, and only
        /// then calls modifyAndAddDev. An empty or "0" txt_device_id is first replaced by "1", so
        /// later comparisons against it see a number. Any exception, including a non-numeric device
        /// text, lands in the catch and is shown in a message box instead of leaving the handler.
        /// </summary>
        private void btn_modify_Click(object sender, EventArgs e)
        {
            try
            {
                if(txt_device_id.Text.Equals("0") || txt_device_id.Text.Equals(""))
                {
                    txt_device_id.Text = "1";
                }

                // Empty and zero values are rejected with a red status message before any parsing.
                // The handler then returns and leaves modify_index unchanged.
                if (txt_sel_device.Text.Equals(""))
                {
                    show_lb_info("设备值不能为空。", Color.Red);
                    return;
                }
                if (txt_sel_device.Text.Equals("0"))
                {
                    show_lb_info("设备值不能为0。", Color.Red);
                    return;
                }
                // Throws for text that is not a whole number in the Int16 range, for example "abc"
                // or "40000"; the catch below reports it.
                int device_id = Convert.ToInt16(txt_sel_device.Text);


                // Clears any status text left from an earlier attempt.
                lb_status.Text = "";


                // Builds the label in the form column 1 stores it: the two-character prefix plus
                // the typed text, the same prefix the row loaders strip off. A typed "03" builds
                // "设备03", which does not match a row labelled "设备3".
                string sdev_name = "设备"+txt_sel_device.Text;
  
                // modify_index is a field. It is reset to -1 as a not-found marker, then set to
                // the first row whose label matches, and it still holds that value when
                // modifyAndAddDev runs.
                modify_index=-1; 
                for (int k = 0; k < dgv_forward_set.Rows.Count; k++)
                {
                    // Reads column 1, the device label, not column 2, which holds the channel
                    // name.
                    string sdev_name_one = dgv_forward_set.Rows[k].Cells[1].Value.ToString();
                    if (sdev_name_one.Equals(sdev_name))
                    {
                        modify_index = k;
                        break;
                    }
                }
                // If no row matched, the value is still -1, and the method stops with a red status
                // message without calling modifyAndAddDev.
                if(modify_index == -1)
                {
                    lb_status.Text = "设备不存在，无法修改，请先添加后进行修改.";
                    lb_status.ForeColor = Color.Red;
                    return;
                }
             
             
                modifyAndAddDev();
            }
            catch (Exception es)
            {
                MessageBox.Show("异常" + es.Message);
            }
        }


        /// <summary>
        /// Clicks on the column header arrive with RowIndex -1 and are ignored. For any other
        /// click, the clicked row is selected and the text-box loader runs. That loader never reads
        /// its sender or event arguments, so passing null is enough.
        /// </summary>
        private void dgv_forward_set_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex == -1) return;

            dgv_forward_set.Rows[e.RowIndex].Selected = true; 
            txt_method_dgv_forward_set_Click(null, null);
        }

        // 开启CAN映射功能
        private void cb_map_useCheck_CheckedChanged(object sender, EventArgs e)
        {
            // Picks the configuration object for the channel shown in com_map_can_chl; indexes 0
            // to 3 select can0_conf to can3_conf. cfg can be set to null, so it is a reference,
            // and the write below changes the object held in aPP.app_conf.
            can_conf_t cfg = null;
            if (com_map_can_chl.SelectedIndex == 0)
            {
                cfg = aPP.app_conf.can0_conf;
            }
            else if (com_map_can_chl.SelectedIndex == 1)
            {
                cfg = aPP.app_conf.can1_conf;
            }
            else if (com_map_can_chl.SelectedIndex == 2)
            {
                cfg = aPP.app_conf.can2_conf;
            }
            else if (com_map_can_chl.SelectedIndex == 3)
            {
                cfg = aPP.app_conf.can3_conf;
            }

            // The flag is always 0 or 1. It is written as 0 first and raised to 1 only when the
            // box is ticked, so unticking always clears it.
            cfg.enable_can_map = 0;
          
            //赋值
            if (cb_map_useCheck.Checked)
            {
                cfg.enable_can_map = 1;
            }
        }

        //开启CAN过滤功能
        private void cb_filter_open_CheckedChanged(object sender, EventArgs e)
        {


            // Same channel selection as the mapping handler, but keyed on cmb_filter_can_chl, so
            // the filter flag can go to a different channel than the map flag.
            can_conf_t cfg = null;
            if (cmb_filter_can_chl.SelectedIndex == 0)
            {
                cfg = aPP.app_conf.can0_conf;
            }
            else if (cmb_filter_can_chl.SelectedIndex == 1)
            {
                cfg = aPP.app_conf.can1_conf;
            }

            else if (cmb_filter_can_chl.SelectedIndex == 2)
            {
                cfg = aPP.app_conf.can2_conf;
            }
            else if (cmb_filter_can_chl.SelectedIndex == 3)
            {
                cfg = aPP.app_conf.can3_conf;
            }


            // enable_can_filter follows the checkbox as 1 or 0, and the console line echoes the
            // value when filtering is switched on.
            if (cb_filter_open.Checked)
            {
                cfg.enable_can_filter = 1;
                Console.WriteLine(">>>>" + cfg.enable_can_filter); 
            }
            else
            {
                cfg.enable_can_filter = 0;
            }


        }

        #region  CAN波特率
        /// <summary>
        /// Switches CAN0 between preset rates and custom timing. Every call first restores the
        /// preset state: the rate combos are enabled, with the data-rate combo enabled only when
        /// cmb_agree_on_can0 is not at index 0. The custom text box is greyed, disabled and
        /// emptied, and the calculate and paste buttons are turned off. When the box is ticked,
        /// this is reversed and the text box is filled with a summary computed from
        /// aPP.app_conf.can0_conf.
        /// </summary>
        private void can_self_flag_cust_can0_CheckedChanged(object sender, EventArgs e)
        {
            cmb_arb_baud_can0.Enabled = true;
            cmb_data_baud_can0.Enabled = true;
            if (cmb_agree_on_can0.SelectedIndex == 0)
            {
                cmb_data_baud_can0.Enabled = false;
            }
            txt_baud_c_val_can0.Enabled = false;
            txt_baud_c_val_can0.BackColor = Color.WhiteSmoke;
            btn_cal_can0.Enabled = false;
            btn_can_paste_can0.Enabled = false;

            // Emptying the text here means that unticking always leaves the custom field blank.
            txt_baud_c_val_can0.Text = "";
            if (can_self_flag_cust_can0.Checked)
            {
                txt_baud_c_val_can0.Enabled = true;
                cmb_arb_baud_can0.Enabled = false;
                cmb_data_baud_can0.Enabled = false;
                txt_baud_c_val_can0.BackColor = Color.White;
                btn_cal_can0.Enabled = true;
                btn_can_paste_can0.Enabled = true;

                // When all six timing registers are zero, the channel gets default values. The sjw
                // fields are not part of this test and are not given defaults. These writes go
                // into the can0_conf object held by aPP.app_conf, so they remain after the handler
                // returns.
                if ((aPP.app_conf.can0_conf.brp_af == 0) && (aPP.app_conf.can0_conf.tseg1_af == 0) &&
                    (aPP.app_conf.can0_conf.tseg2_af == 0) && (aPP.app_conf.can0_conf.brp_df == 0) &&
                    (aPP.app_conf.can0_conf.tseg1_df == 0) && (aPP.app_conf.can0_conf.tseg2_df == 0))
                {
                    aPP.app_conf.can0_conf.brp_af = 3;
                    aPP.app_conf.can0_conf.tseg1_af = 13;
                    aPP.app_conf.can0_conf.tseg2_af = 4;
                    aPP.app_conf.can0_conf.brp_df = 1;
                    aPP.app_conf.can0_conf.tseg1_df = 7;
                    aPP.app_conf.can0_conf.tseg2_df = 2;
                }

          
                // A two-byte buffer turns each register byte into a short. b[1] stays zero, so on
                // a little-endian machine the result is the byte's value, 0 to 255. Each tseg and
                // sjw count is then one more than its stored register value.
                byte[] b = new byte[2];
              
                b[0] = aPP.app_conf.can0_conf.tseg1_af;
                short tseg1_af = BitConverter.ToInt16(b, 0); tseg1_af++;
                b[0] = aPP.app_conf.can0_conf.tseg2_af;
                short tseg2_af = BitConverter.ToInt16(b, 0); tseg2_af++;
                b[0] = aPP.app_conf.can0_conf.sjw_af;
                short sjw_af = BitConverter.ToInt16(b, 0); sjw_af++;
                // brp is taken as stored, with no plus one, unlike the tseg and sjw counts.
                int brp_af = aPP.app_conf.can0_conf.brp_af;

                b[0] = aPP.app_conf.can0_conf.tseg1_df;
                short tseg1_df = BitConverter.ToInt16(b, 0); tseg1_df++;
                b[0] = aPP.app_conf.can0_conf.tseg2_df;
                short tseg2_df = BitConverter.ToInt16(b, 0); tseg2_df++;
                b[0] = aPP.app_conf.can0_conf.sjw_df;
                short sjw_df = BitConverter.ToInt16(b, 0); sjw_df++;
                int brp_df = aPP.app_conf.can0_conf.brp_df;

                /////计算二次传输//////
                double can_rate_value_AF = 60000000.0 / brp_af / (sjw_af + tseg1_af + tseg2_af);
                // The nominal rate is 60000000 divided by brp and by the quanta total sjw + tseg1
                // + tseg2, floored to whole units and then divided by 1000 for the kbps figure.
                // With the default values and a stored sjw of 0, the counts 1, 14 and 5 sum to 20,
                // and 60000000 / 3 / 20 = 1000000 is shown as 1000. With brp 7 instead, 428571.43
                // floors to 428571 and is shown as 428.571.
                can_rate_value_AF = Math.Floor(can_rate_value_AF) / 1000;
                // The sample point is the share of quanta before tseg2, as a percent rounded to
                // two places: (1 + 14) / 20 gives 75.
                double can_rate_value_AF_percent = Math.Round(((sjw_af + tseg1_af) * 1.0) / (sjw_af + tseg1_af + tseg2_af) * 100, 2);
                can_rate_value_AF_percent = Math.Round(can_rate_value_AF_percent, 3);
                string canDevValue_AF = "";
                // Packs sjw into the second byte of the brp buffer. Each Util.set_bit call writes
                // the result of testing sjw's first byte against UtilParam.bit_get[0] to [5] into
                // positions 8 down to 3 of that byte.
                byte[] sjw_af_val = Util.intToBytes(sjw_af);
                byte[] brp_af_val = Util.intToBytes(brp_af);
                brp_af_val[1] = Util.set_bit(brp_af_val[1], 8, (sjw_af_val[0] & UtilParam.bit_get[0]) == UtilParam.bit_get[0]);
                brp_af_val[1] = Util.set_bit(brp_af_val[1], 7, (sjw_af_val[0] & UtilParam.bit_get[1]) == UtilParam.bit_get[1]);
                brp_af_val[1] = Util.set_bit(brp_af_val[1], 6, (sjw_af_val[0] & UtilParam.bit_get[2]) == UtilParam.bit_get[2]);
                brp_af_val[1] = Util.set_bit(brp_af_val[1], 5, (sjw_af_val[0] & UtilParam.bit_get[3]) == UtilParam.bit_get[3]);
                brp_af_val[1] = Util.set_bit(brp_af_val[1], 4, (sjw_af_val[0] & UtilParam.bit_get[4]) == UtilParam.bit_get[4]);
                brp_af_val[1] = Util.set_bit(brp_af_val[1], 3, (sjw_af_val[0] & UtilParam.bit_get[5]) == UtilParam.bit_get[5]);



                // The nominal register text is built from hex pieces, each padded on the left to
                // at least two characters. The pieces are ByteToHexStr of the brp buffer with
                // count 1, then the second brp byte, which now carries the sjw bits, then tseg1
                // and tseg2.
                canDevValue_AF = canDevValue_AF + Util.ByteToHexStr(brp_af_val, 1).PadLeft(2, '0');
                canDevValue_AF += Util.ByteToHexStr(new byte[] { brp_af_val[1] }, 1).PadLeft(2, '0');

                ///tseg1_af
                brp_af_val = Util.intToBytes(tseg1_af);
                // tseg1 goes in as the incremented count, for example 14 for a stored 13, not as
                // the stored register value.
                canDevValue_AF = canDevValue_AF + Util.ByteToHexStr(brp_af_val, 1).PadLeft(2, '0');

                //tseg2_fa
                brp_af_val = Util.intToBytes(tseg2_af);
                canDevValue_AF = canDevValue_AF + Util.ByteToHexStr(brp_af_val, 1).PadLeft(2, '0');

                //////////////////data
                string canDevValue_DF = "";
                // The data phase repeats the same sjw-into-brp packing with the _df registers, and
                // its pieces are collected in canDevValue_DF.
                byte[] sjw_df_val = Util.intToBytes(sjw_df);
                byte[] brp_df_val = Util.intToBytes(brp_df);
                brp_df_val[1] = Util.set_bit(brp_df_val[1], 8, (sjw_df_val[0] & UtilParam.bit_get[0]) == UtilParam.bit_get[0]);
                brp_df_val[1] = Util.set_bit(brp_df_val[1], 7, (sjw_df_val[0] & UtilParam.bit_get[1]) == UtilParam.bit_get[1]);
                brp_df_val[1] = Util.set_bit(brp_df_val[1], 6, (sjw_df_val[0] & UtilParam.bit_get[2]) == UtilParam.bit_get[2]);
                brp_df_val[1] = Util.set_bit(brp_df_val[1], 5, (sjw_df_val[0] & UtilParam.bit_get[3]) == UtilParam.bit_get[3]);
                brp_df_val[1] = Util.set_bit(brp_df_val[1], 4, (sjw_df_val[0] & UtilParam.bit_get[4]) == UtilParam.bit_get[4]);
                brp_df_val[1] = Util.set_bit(brp_df_val[1], 3, (sjw_df_val[0] & UtilParam.bit_get[5]) == UtilParam.bit_get[5]);

                canDevValue_DF = canDevValue_DF + Util.ByteToHexStr(brp_df_val, 1).PadLeft(2, '0');
                canDevValue_DF += Util.ByteToHexStr(new byte[] { brp_df_val[1] }, 1).PadLeft(2, '0');

                byte[] tseg1_df_val = Util.intToBytes(tseg1_df);
                canDevValue_DF = canDevValue_DF + Util.ByteToHexStr(tseg1_df_val, 1).PadLeft(2, '0');
                //tseg2_df
                tseg1_df_val = Util.intToBytes(tseg2_df);
                canDevValue_DF = canDevValue_DF + Util.ByteToHexStr(tseg1_df_val, 1).PadLeft(2, '0');

                // The data rate and sample point use the same formulas. With the default values,
                // brp 1 and counts 1, 8 and 3 give 60000000 / 12 = 5000000, shown as 5000 kbps at
                // 75 percent.
                double can_rate_value_DF = 60000000.0 / brp_df / (sjw_df + tseg1_df + tseg2_df);
                can_rate_value_DF = Math.Floor(can_rate_value_DF) / 1000;
                double can_rate_value_DF_percent = Math.Round(((sjw_df + tseg1_df) * 1.0) / (sjw_df + tseg1_df + tseg2_df) * 100, 2);
                can_rate_value_DF_percent = Math.Round(can_rate_value_DF_percent, 3);

                // The summary gives the rate and percent for each phase, each followed by a comma,
                // for example "1000kbps(75%),5000kbps(75%),".
                string textBaud = can_rate_value_AF + "kbps(" + can_rate_value_AF_percent + "%)," + can_rate_value_DF +
                                  "kbps(" + can_rate_value_DF_percent + "%),";


                // The register part is "60," followed by the nominal hex, a comma and the data
                // hex. It is wrapped in parentheses after the summary, and that whole string is
                // what the text box shows.
                string canDevValue = "60," + canDevValue_AF;
                canDevValue = canDevValue + "," + canDevValue_DF;
                txt_baud_c_val_can0.Text = textBaud + "(" + canDevValue + ")";

            }
        }


        /// <summary>
        /// Same switch and calculation as the CAN0 handler, applied to the CAN1 controls and to
        /// aPP.app_conf.can1_conf. Unticking restores the preset controls and empties the custom
        /// text box. Ticking enables custom entry and recomputes the summary from the stored
        /// registers.
        /// </summary>
        private void can_self_flag_cust_can1_CheckedChanged(object sender, EventArgs e)
        {
            cmb_arb_baud_can1.Enabled = true;
            cmb_data_baud_can1.Enabled = true;
            if (cmb_agree_on_can1.SelectedIndex == 0)
            {
                cmb_data_baud_can1.Enabled = false;
            }
            txt_baud_c_val_can1.Enabled = false;
            txt_baud_c_val_can1.BackColor = Color.WhiteSmoke;
            // The text is emptied before the checked test, so unticking always leaves the CAN1
            // custom field blank.
            txt_baud_c_val_can1.Text = "";
            btn_cal_can1.Enabled = false;
            btn_can_paste_can1.Enabled = false;
            if (can_self_flag_cust_can1.Checked)
            {
                txt_baud_c_val_can1.Enabled = true;
                btn_cal_can1.Enabled = true;
                btn_can_paste_can1.Enabled = true;
                cmb_arb_baud_can1.Enabled = false;
                cmb_data_baud_can1.Enabled = false;
                txt_baud_c_val_can1.BackColor = Color.White;


                // Gives CAN1 the same default values as CAN0, only when all six of its timing
                // registers are zero. The values are written into can1_conf itself.
                if ((aPP.app_conf.can1_conf.brp_af == 0) && (aPP.app_conf.can1_conf.tseg1_af == 0) &&
                    (aPP.app_conf.can1_conf.tseg2_af == 0) && (aPP.app_conf.can1_conf.brp_df == 0) &&
                    (aPP.app_conf.can1_conf.tseg1_df == 0) && (aPP.app_conf.can1_conf.tseg2_df == 0))
                {

                    aPP.app_conf.can1_conf.brp_af = 3;
                    aPP.app_conf.can1_conf.tseg1_af = 13;
                    aPP.app_conf.can1_conf.tseg2_af = 4;
                    aPP.app_conf.can1_conf.brp_df = 1;
                    aPP.app_conf.can1_conf.tseg1_df = 7;
                    aPP.app_conf.can1_conf.tseg2_df = 2;
                }
                byte[] b = new byte[2];
               
                // Each stored tseg and sjw register becomes a count one higher through the
                // zero-padded buffer, while brp is used unchanged.
                b[0] = aPP.app_conf.can1_conf.tseg1_af;
                short tseg1_af = BitConverter.ToInt16(b, 0); tseg1_af++;


                b[0] = aPP.app_conf.can1_conf.tseg2_af;
                short tseg2_af = BitConverter.ToInt16(b, 0); tseg2_af++;
                b[0] = aPP.app_conf.can1_conf.sjw_af;
                short sjw_af = BitConverter.ToInt16(b, 0); sjw_af++;
                int brp_af = aPP.app_conf.can1_conf.brp_af;

                b[0] = aPP.app_conf.can1_conf.tseg1_df;
                short tseg1_df = BitConverter.ToInt16(b, 0); tseg1_df++;


                b[0] = aPP.app_conf.can1_conf.tseg2_df;
                short tseg2_df = BitConverter.ToInt16(b, 0); tseg2_df++;
                b[0] = aPP.app_conf.can1_conf.sjw_df;
                short sjw_df = BitConverter.ToInt16(b, 0); sjw_df++;
                int brp_df = aPP.app_conf.can1_conf.brp_df;
                
                /////计算二次传输//////
                double can_rate_value_AF = 60000000.0 / brp_af / (sjw_af + tseg1_af + tseg2_af);
                // Floored to whole units before scaling to kbps; for example, 428571.43 becomes
                // 428.571.
                can_rate_value_AF = Math.Floor(can_rate_value_AF) / 1000;
                double can_rate_value_AF_percent = Math.Round(((sjw_af + tseg1_af) * 1.0) / (sjw_af + tseg1_af + tseg2_af) * 100, 2);
                can_rate_value_AF_percent = Math.Round(can_rate_value_AF_percent, 3);
                string canDevValue_AF = "";
                // The sjw bits are written into positions 8 to 3 of the second byte of the brp
                // buffer, as for CAN0.
                byte[] sjw_af_val = Util.intToBytes(sjw_af);
                byte[] brp_af_val = Util.intToBytes(brp_af);
                brp_af_val[1] = Util.set_bit(brp_af_val[1], 8, (sjw_af_val[0] & UtilParam.bit_get[0]) == UtilParam.bit_get[0]);
                brp_af_val[1] = Util.set_bit(brp_af_val[1], 7, (sjw_af_val[0] & UtilParam.bit_get[1]) == UtilParam.bit_get[1]);
                brp_af_val[1] = Util.set_bit(brp_af_val[1], 6, (sjw_af_val[0] & UtilParam.bit_get[2]) == UtilParam.bit_get[2]);
                brp_af_val[1] = Util.set_bit(brp_af_val[1], 5, (sjw_af_val[0] & UtilParam.bit_get[3]) == UtilParam.bit_get[3]);
                brp_af_val[1] = Util.set_bit(brp_af_val[1], 4, (sjw_af_val[0] & UtilParam.bit_get[4]) == UtilParam.bit_get[4]);
                brp_af_val[1] = Util.set_bit(brp_af_val[1], 3, (sjw_af_val[0] & UtilParam.bit_get[5]) == UtilParam.bit_get[5]);



                // Hex pieces follow the CAN0 order: the brp buffer, the brp byte with the sjw
                // bits, then the incremented tseg1 and tseg2.
                canDevValue_AF = canDevValue_AF + Util.ByteToHexStr(brp_af_val, 1).PadLeft(2, '0');
                canDevValue_AF += Util.ByteToHexStr(new byte[] { brp_af_val[1] }, 1).PadLeft(2, '0');

                ///tseg1_af
                brp_af_val = Util.intToBytes(tseg1_af);
                canDevValue_AF = canDevValue_AF + Util.ByteToHexStr(brp_af_val, 1).PadLeft(2, '0');

                //tseg2_fa
                brp_af_val = Util.intToBytes(tseg2_af);
                canDevValue_AF = canDevValue_AF + Util.ByteToHexStr(brp_af_val, 1).PadLeft(2, '0');
                
                //////////////////data
                string canDevValue_DF = "";
                // Data-phase packing uses the _df registers of can1_conf.
                byte[] sjw_df_val = Util.intToBytes(sjw_df);
                byte[] brp_df_val = Util.intToBytes(brp_df);
                brp_df_val[1] = Util.set_bit(brp_df_val[1], 8, (sjw_df_val[0] & UtilParam.bit_get[0]) == UtilParam.bit_get[0]);
                brp_df_val[1] = Util.set_bit(brp_df_val[1], 7, (sjw_df_val[0] & UtilParam.bit_get[1]) == UtilParam.bit_get[1]);
                brp_df_val[1] = Util.set_bit(brp_df_val[1], 6, (sjw_df_val[0] & UtilParam.bit_get[2]) == UtilParam.bit_get[2]);
                brp_df_val[1] = Util.set_bit(brp_df_val[1], 5, (sjw_df_val[0] & UtilParam.bit_get[3]) == UtilParam.bit_get[3]);
                brp_df_val[1] = Util.set_bit(brp_df_val[1], 4, (sjw_df_val[0] & UtilParam.bit_get[4]) == UtilParam.bit_get[4]);
                brp_df_val[1] = Util.set_bit(brp_df_val[1], 3, (sjw_df_val[0] & UtilParam.bit_get[5]) == UtilParam.bit_get[5]);

                canDevValue_DF = canDevValue_DF + Util.ByteToHexStr(brp_df_val, 1).PadLeft(2, '0');
                canDevValue_DF += Util.ByteToHexStr(new byte[] { brp_df_val[1] }, 1).PadLeft(2, '0');

                byte[] tseg1_df_val = Util.intToBytes(tseg1_df);
                canDevValue_DF = canDevValue_DF + Util.ByteToHexStr(tseg1_df_val, 1).PadLeft(2, '0');
                //tseg2_df
                tseg1_df_val = Util.intToBytes(tseg2_df);
                canDevValue_DF = canDevValue_DF + Util.ByteToHexStr(tseg1_df_val, 1).PadLeft(2, '0');
                


                // Data rate with the default values: 60000000 / 1 / 12 = 5000000, shown as 5000
                // kbps.
                double can_rate_value_DF = 60000000.0 / brp_df / (sjw_df + tseg1_df + tseg2_df);
                can_rate_value_DF = Math.Floor(can_rate_value_DF) / 1000;
                double can_rate_value_DF_percent = Math.Round(((sjw_df + tseg1_df) * 1.0) / (sjw_df + tseg1_df + tseg2_df) * 100, 2);
                can_rate_value_DF_percent = Math.Round(can_rate_value_DF_percent, 3);
                
                string textBaud = can_rate_value_AF + "kbps(" + can_rate_value_AF_percent + "%)," + can_rate_value_DF + "kbps(" + can_rate_value_DF_percent + "%),";
               

                // The final text follows the CAN0 layout: the summary, then "60," with the nominal
                // and data hex in parentheses.
                string canDevValue = "60," + canDevValue_AF;
                canDevValue = canDevValue + "," + canDevValue_DF;
                txt_baud_c_val_can1.Text = textBaud + "(" + canDevValue + ")";
            }
        }
        #endregion


    }
}
