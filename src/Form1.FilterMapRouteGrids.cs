/*
 * Edits per-channel settings held in the can_conf_t objects of aPP.app_conf and mirrors them into
 * grids. Each handler uses a channel combo box index 0..3 to pick can0_conf..can3_conf, changes
 * that object, then updates or rebuilds the matching DataGridView. Filter edits check the typed ID
 * and mask against standard or extended frame limits and write them into can_filter_arr at the
 * selected grid row. Map rows are rebuilt from can_map_arr by
 * com_map_can_chl_SelectionChangeCommitted, and the delete and move handlers change the array and
 * the grid together, because a grid row index is used directly as an array index. Routing lives in
 * the router byte array with two devices per byte, and the fields add_index and modify_index, set
 * before modifyAndAddDev, decide which device row is selected after com_route_can_chl_change
 * rebuilds the grid.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO.Ports;
using System.Linq;
using System.Windows.Forms;
using System.Reflection.Emit;





using Microsoft.VisualBasic;
using System.Drawing.Text;
using static System.Windows.Forms.VisualStyles.VisualStyleElement.TrackBar;
using System.Data.SqlTypes;
using CAN_HUB.entity.structc;

namespace CAN_HUB
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Writes the ID, mask and frame type from the edit boxes into can_filter_arr of channel
        /// chl for each selected filter row, and refreshes that row's type, ID and mask cells. If
        /// chl is outside 0..3, can_conf stays null. With a selected row, that throws, and the
        /// catch at the end then returns silently.
        /// </summary>
        public void set_can_by_update(int chl)
        {
            entity.structc.can_conf_t can_conf = null;

            if (chl == 0)
                can_conf = aPP.app_conf.can0_conf;
            else if (chl == 1)
                can_conf = aPP.app_conf.can1_conf;
            else if (chl == 2)
                can_conf = aPP.app_conf.can2_conf;
            else if (chl == 3)
                can_conf = aPP.app_conf.can3_conf;

            try
            {
                foreach (DataGridViewRow item in dgv_filter_t.SelectedRows)
                {

                    // The grid row index doubles as the index into can_filter_arr, so grid rows
                    // and array entries must stay in the same order.
                    int index = item.Index;

                    int line_rows = dgv_filter_t.RowCount;




                    

                    // An empty ID box is treated as 0 and written back into the box, so the user
                    // sees the value that was used.
                    if (txt_filter_id.Text.Equals(""))
                        txt_filter_id.Text = "0";


                    // Pads the text to eight characters before Util.StrToHexByte, e.g. "7FF"
                    // becomes "000007FF". Only the first four bytes it returns are combined by
                    // Util.bytesToUInt.
                    string h_id = txt_filter_id.Text.PadLeft(8, '0');
                    byte[] id_val = Util.StrToHexByte(h_id);
                    byte[] id_bytes = new byte[4] { id_val[0], id_val[1], id_val[2], id_val[3] };
                       
                    uint id_uint = Util.bytesToUInt(id_bytes, 0);
                    // l_id is the parsed value written as uppercase hex. "X2" pads only to two
                    // digits, so 0x7FF gives "7FF" and 5 gives "05". This matches how the stored
                    // IDs are formatted in the scan below.
                    string l_id = id_uint.ToString("X2");

                    

                    string str_id = "";
                    bool b_exist_0 = false;
                    
                    // Duplicate check on the low 29 bits of every entry up to the grid's row
                    // count, skipping the edited row itself. A match shows a message and returns
                    // before anything is written. can_filter_arr must therefore hold at least as
                    // many entries as the grid has rows.
                    for (int i = 0; i < line_rows; i++)
                    {
                        str_id = (can_conf.can_filter_arr[i].can_id & 0x1FFFFFFF).ToString("X2");
                        if (str_id.Equals(l_id) && i != index)
                        {
                            MessageBox.Show("修改失败，已存在滤波验收ID!");
                            return;
                        }
                    }

                    // Records whether some other row's masked ID string equals "0". The flag is
                    // only used when the new ID itself is zero.
                    for (int i = 0; i < line_rows; i++)
                    {
                        str_id = (can_conf.can_filter_arr[i].can_id & 0x1FFFFFFF).ToString("X2");
                        if (str_id.Equals("0") && i != index)
                        {   
                            b_exist_0 = true;
                            break;
                        }
                    }

                    if (l_id.Equals("0") || l_id.Equals("00"))
                    {
                        if (b_exist_0)
                        {
                            MessageBox.Show("修改失败，已存在滤波验收ID!");
                            return;
                        }
                    }

                    // Range checks by frame type. Index 0 of cmb_filter_f allows IDs up to 0x7FF
                    // (11 bits), and index 1 allows up to 0x1FFFFFFF (29 bits). For example, 0x800
                    // with index 0 is rejected. Every failed check returns before the entry is
                    // touched.
                    if (id_uint > 0x7ff && cmb_filter_f.SelectedIndex == 0)
                    {
                        MessageBox.Show("修改失败，滤波帧类型超过最大值!(标准帧范围:0~0x7ff  扩展帧范围:0~0x1fffffff)");

                        return;
                    }

                    if (id_uint > 0x1fffffff && cmb_filter_f.SelectedIndex == 1)
                    {
                        MessageBox.Show("修改失败，滤波帧类型超过最大值!(标准帧范围:0~0x7ff  扩展帧范围:0~0x1fffffff)");

                        return;
                    }

                    // The mask is parsed the same way as the ID. An empty mask box becomes
                    // "00000000" and so the value 0.
                    string h_mid = txt_filter_maskid.Text.PadLeft(8, '0');
                    byte[] mid_val = Util.StrToHexByte(h_mid);
                    byte[] mask_bytes = new byte[4] { mid_val[0], mid_val[1], mid_val[2], mid_val[3] };
                    uint mask_uint = Util.bytesToUInt(mask_bytes, 0);


                    // The same per-type limits apply to the mask, again before any write.
                    if (mask_uint > 0x7ff && cmb_filter_f.SelectedIndex == 0)
                    {
                        MessageBox.Show("修改失败，掩码超过最大值!(标准帧范围:0~0x7ff  扩展帧范围:0~0x1fffffff)");

                        return;
                    }

                    if (mask_uint > 0x1fffffff && cmb_filter_f.SelectedIndex == 1)
                    {
                        MessageBox.Show("修改失败，掩码超过最大值!(标准帧范围:0~0x7ff  扩展帧范围:0~0x1fffffff)");

                        return;
                    }




                    // Bit 31 of the ID already stored in this entry is carried over into the new
                    // value.
                    if ((can_conf.can_filter_arr[index].can_id & 0x80000000) == 0x80000000)
                    {
                        id_uint = id_uint | 0x80000000;
                    }
                    else
                    {
                        id_uint = id_uint & 0x1FFFFFFF;
                    }


                    // The ID is stored here first. The switch further down reads it back to set or
                    // clear bit 30, so this write must come before that switch.
                    can_conf.can_filter_arr[index].can_id = id_uint;

                    string l_str = l_id.ToUpper();
                    if (l_id.Length % 2 != 0)
                        l_str = l_str + "";

                    // Display padding depends on frame type: three digits for index 0, eight
                    // otherwise. For example, "7F" shows as "0x07F" or "0x0000007F".
                    // dgv_filter_t_CellClick relies on the "0x" prefix.
                    if (cmb_filter_f.SelectedIndex == 0)
                        l_str = l_str.PadLeft(3, '0');
                    else
                        l_str = l_str.PadLeft(8, '0');
                    dgv_filter_t.Rows[index].Cells[2].Value = "0x" + l_str;

                    // The mask is stored as entered. Only the copy shown in the grid goes through
                    // Util.SetBitValueU with false for bits 30 and 31.
                    can_conf.can_filter_arr[index].can_mask = mask_uint;
                    UInt32 val = can_conf.can_filter_arr[index].can_mask;
                    val = Util.SetBitValueU(val, 30, false);
                    val = Util.SetBitValueU(val, 31, false);
                    // Convert.ToString with base 16 yields lowercase digits, so the text is
                    // uppercased to match the ID cell style.
                    l_str = System.Convert.ToString(val, 16).ToUpper();
                    if (l_str.Length % 2 != 0)
                        l_str = l_str + "";

                    if (cmb_filter_f.SelectedIndex == 0)
                        l_str = l_str.PadLeft(3, '0');
                    else
                        l_str = l_str.PadLeft(8, '0');
                    dgv_filter_t.Rows[index].Cells[3].Value = "0x" + l_str;

                    // Bit 30 of the stored ID carries the frame type: cleared for index 0, set for
                    // any other index. The type cell gets the matching Lang_Param_Common text.
                    switch (cmb_filter_f.SelectedIndex)
                    {
                        case 0:
                            can_conf.can_filter_arr[index].can_id = Util.SetBitValueU(can_conf.can_filter_arr[index].can_id, 30, false);
                            dgv_filter_t.Rows[index].Cells[1].Value = Lang_Param_Common.type_1;
                            
                            break;
                        default:
                           
                            can_conf.can_filter_arr[index].can_id = Util.SetBitValueU(can_conf.can_filter_arr[index].can_id, 30, true);
                            dgv_filter_t.Rows[index].Cells[1].Value = Lang_Param_Common.type_2;
                            break;
                    }
                }
            }
            catch (Exception /*s2*/)
            {
                // Any exception ends the update with no message, including the one from a null
                // can_conf. Changes already written for earlier selected rows are kept.
                return;
            }
        }

        private void btn_update_Click(object sender, EventArgs e)
        {
            // The channel combo index is passed as chl unchanged, so its items must be ordered
            // channel 0 to 3.
            set_can_by_update(cmb_filter_can_chl.SelectedIndex);
        }

        private void dgv_filter_t_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Copies the selected filter row back into the edit boxes, so a later update starts from
        /// the row's current values. A row whose type text equals the literal below selects index
        /// 0, and any other text selects index 1. Substring(2) drops the "0x" prefix that
        /// set_can_by_update writes. An empty cell makes ToString throw, and the catch ignores it.
        /// </summary>
        private void dgv_filter_t_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex == -1) return;

            dgv_filter_t.ClearSelection();
            dgv_filter_t.Rows[e.RowIndex].Selected = true;
            try
            {
                foreach (DataGridViewRow item in dgv_filter_t.SelectedRows)
                {
                    int index = item.Index;
                    string stype = dgv_filter_t.Rows[index].Cells[1].Value.ToString();
                    string sid = dgv_filter_t.Rows[index].Cells[2].Value.ToString();
                    string msid = dgv_filter_t.Rows[index].Cells[3].Value.ToString();
                    if (stype.Equals("标准帧"))
                        cmb_filter_f.SelectedIndex = 0;
                    else
                        cmb_filter_f.SelectedIndex = 1;

                    txt_filter_id.Text = sid.Substring(2);
                    txt_filter_maskid.Text = msid.Substring(2);
                }
            }
            catch (Exception /*s2*/)
            {
                return;
            }

           
        }


        /// <summary>
        /// Reloads the map grid for the current channel. It calls the channel handler directly, and
        /// that handler does not use its null arguments.
        /// </summary>
        public void reflash_data_add_map()
        {
            com_map_can_chl_SelectionChangeCommitted(null,null);    
        }
        /// <summary>
        /// Reloads the map grid and then restores the selection and scroll position. The reload
        /// clears the selection, so these steps must come after it. sindex must be a valid row. The
        /// scroll value comes from dgv_map_top_index, which dgv_map_CellDoubleClick saves.
        /// </summary>
        public void reflash_data_edit_map(int sindex)
        {
            com_map_can_chl_SelectionChangeCommitted(null,null);
            dgv_map.ClearSelection();
            dgv_map.Rows[sindex].Selected = true;
            dgv_map.FirstDisplayedScrollingRowIndex = dgv_map_top_index;
        }

        /// <summary>
        /// Rebuilds the map grid from can_map_arr of the chosen channel. Rows are added in array
        /// order and stop at the first entry whose enable is 0, or at nMAP_GROUP_MAX_NUM. Enabled
        /// entries therefore have to be packed at the front of the array. Each row shows source and
        /// target values side by side.
        /// </summary>
        private void com_map_can_chl_SelectionChangeCommitted(object sender, EventArgs e)
        {
            
            try
            {

                entity.structc.can_conf_t can_conf = null;
                if (com_map_can_chl.SelectedIndex == 0)
                    can_conf = aPP.app_conf.can0_conf;
                else if (com_map_can_chl.SelectedIndex == 1)
                    can_conf = aPP.app_conf.can1_conf;
                else if (com_map_can_chl.SelectedIndex == 2)
                    can_conf = aPP.app_conf.can2_conf;
                else if (com_map_can_chl.SelectedIndex == 3)
                    can_conf = aPP.app_conf.can3_conf;

                dgv_map.Rows.Clear();

                // The channel-wide map switch is on only when enable_can_map is exactly 1.
                cb_map_useCheck.Checked = (can_conf.enable_can_map == 1) ? true : false;

                for (int i = 0; i < UtilParam.nMAP_GROUP_MAX_NUM; i++)
                {
                    if (can_conf.can_map_arr[i].enable == 0)
                        break;
                    int line_num = dgv_map.RowCount;
                    int index = dgv_map.Rows.Add();

                    // Column 0 is always initialised to 0 for each rebuilt row.
                    dgv_map.Rows[index].Cells[0].Value = 0;

                    // Bit 0 of can_map_type_sel and target_can_map_type_sel selects between the
                    // "CAN" and "CANFD" labels.
                    int ctype = can_conf.can_map_arr[i].can_map_type_sel & 0x1;
                    dgv_map.Rows[index].Cells[1].Value = "CAN";
                    if (ctype == 1)
                        dgv_map.Rows[index].Cells[1].Value = "CANFD";


                    int tctype = can_conf.can_map_arr[i].target_can_map_type_sel & 0x1;
                    dgv_map.Rows[index].Cells[1].Value = dgv_map.Rows[index].Cells[1].Value + (tctype == 1 ? ">>CANFD" : ">>CAN");




                    // Bit 1 of the source type picks type_1 or type_2 for the frame-type column,
                    // shown after a "*->" prefix.
                    int ctp = (can_conf.can_map_arr[i].can_map_type_sel >> 1) & 0x1;
                    dgv_map.Rows[index].Cells[2].Value = "*->" + Lang_Param_Common.type_1;
                    if (ctp == 1)
                        dgv_map.Rows[index].Cells[2].Value = "*->" + Lang_Param_Common.type_2;

                    // Bit 2 of the source and target type fields picks stype_1 or stype_2 for
                    // column 3.
                    int sctype = (can_conf.can_map_arr[i].can_map_type_sel >> 2) & 0x1;
                    dgv_map.Rows[index].Cells[3].Value = Lang_Param_Common.stype_1;
                    if (sctype == 1)
                        dgv_map.Rows[index].Cells[3].Value = Lang_Param_Common.stype_2;

                    int tsctype = (can_conf.can_map_arr[i].target_can_map_type_sel >> 2) & 0x1;
                    dgv_map.Rows[index].Cells[3].Value = dgv_map.Rows[index].Cells[3].Value + ">>" + (tsctype == 1 ? Lang_Param_Common.stype_2 : Lang_Param_Common.stype_1);

                    // data_len and target_data_len appear as "n->m" and also set how many bytes
                    // are formatted below. A length larger than its data array throws, and the
                    // catch reports it.
                    int dlen = can_conf.can_map_arr[i].data_len;
                    dgv_map.Rows[index].Cells[4].Value = dlen;
                    int t_dlen = can_conf.can_map_arr[i].target_data_len;
                    dgv_map.Rows[index].Cells[4].Value = dgv_map.Rows[index].Cells[4].Value + "->" + t_dlen;

                    dgv_map.Rows[index].Cells[5].Value = "*->*";

                    // IDs are shown in lowercase hex with no prefix, e.g. 0x1A3 to 0x2B0 shows as
                    // "1a3->2b0".
                    string str_id = Convert.ToString(can_conf.can_map_arr[i].can_id,16);
                    str_id = str_id+"->"+ Convert.ToString(can_conf.can_map_arr[i].target_can_id, 16);

                    dgv_map.Rows[index].Cells[6].Value =str_id;

                    // Bytes are joined as two-digit hex separated by spaces. For example, data_len
                    // 3 with 0x01, 0xA0, 0xFF gives "01 A0 FF".
                    string str_data = "";
                    for (int j = 0; j < dlen; j++)
                    {
                        str_data += can_conf.can_map_arr[i].can_data[j].ToString("X2");
                        // Skips the separator after the last byte, so there is no trailing space.
                        if (j == (dlen - 1))
                            continue;
                        str_data += " ";
                    }

                    dgv_map.Rows[index].Cells[7].Value = str_data;

                    str_data = "";
                    for (int j = 0; j < t_dlen; j++)
                    {
                        str_data += can_conf.can_map_arr[i].target_can_data[j].ToString("X2");
                        if (j == (t_dlen - 1))
                            continue;
                        str_data += " ";
                    }

                    dgv_map.Rows[index].Cells[7].Value = dgv_map.Rows[index].Cells[7].Value + "->"+ str_data;

                   
                    dgv_map.ClearSelection();

                    // line_num is the row count before Add, so it equals the new row's index. Both
                    // branches select the row just added, and after the loop the last row is
                    // selected and scrolled into view.
                    if (line_num == 0x00)
                        dgv_map.Rows[0].Selected = true;
                    else
                    {
                        dgv_map.Rows[line_num].Selected = true;
                        
                    }


                    dgv_map.FirstDisplayedScrollingRowIndex = dgv_map.Rows.Count - 1;   //最后一行
                }
            }
            catch (Exception ee)
            {
                // Any failure while rebuilding is shown in the status label in red, and the rows
                // added so far stay in the grid.
                show_lb_info("异常01：" + ee.Message, Color.Red);
            }
        }

        private void dgv_map_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // RowIndex is -1 for a header double-click, which opens nothing.
            if (e.RowIndex == -1)
            {
                return;
            }

            int cur_chl_index = this.com_map_can_chl.SelectedIndex;
            


            // Saves the top visible row so reflash_data_edit_map can restore the scroll position
            // after the editor reloads the grid.
            dgv_map_top_index = dgv_map.FirstDisplayedScrollingRowIndex;

            dgv_map.Rows[e.RowIndex].Selected = true;
            // The editor gets the row index, the channel index and this form. It is modal, so the
            // handler waits here until the editor closes.
            MapSet_edit_frm mapSet_Edit_frm = new MapSet_edit_frm(e.RowIndex, false, cur_chl_index, this);
            mapSet_Edit_frm.Owner = this;
            mapSet_Edit_frm.ShowDialog();
            mapSet_Edit_frm.Dispose();
        }

        /// <summary>
        /// Deletes only the first selected row that is not the new-row placeholder, then closes the
        /// gap in can_map_arr. Entries from the deleted index on each take the entry one place
        /// further along, and the last slot that was in use is disabled. For example, with 3 rows
        /// and row 1 deleted, slot 1 gets slot 2, slot 2 gets slot 3, and slot 2 is then disabled.
        /// </summary>
        private void btn_map_del_Click(object sender, EventArgs e)
        {
            entity.structc.can_conf_t can_conf = null;
            if (com_map_can_chl.SelectedIndex == 0)
                can_conf = aPP.app_conf.can0_conf;
            else if (com_map_can_chl.SelectedIndex == 1)
                can_conf = aPP.app_conf.can1_conf;
            else if (com_map_can_chl.SelectedIndex == 2)
                can_conf = aPP.app_conf.can2_conf;
            else if (com_map_can_chl.SelectedIndex == 3)
                can_conf = aPP.app_conf.can3_conf;


            // With no row selected nothing is removed, so the array is left as it is.
            if (dgv_map.SelectedRows.Count == 0)
                return;
            // The row count is saved before removal. tmp_linenum is the number of array slots in
            // use when the delete starts.
            int linenum = dgv_map.RowCount;
            int tmp_linenum = linenum;

            int index = 0;
            foreach (DataGridViewRow item in dgv_map.SelectedRows)
            {
                 index = item.Index;

                if (!item.IsNewRow)
                {
                    
                    dgv_map.Rows.Remove(item);
                    dgv_map.ClearSelection();
                    
                    
                    // If a row followed the deleted one, it now has the deleted row's index and is
                    // selected. Otherwise the new last row is selected, or nothing when the grid
                    // is empty.
                    if(linenum > index+1)
                    {
                        dgv_map.Rows[index].Selected = true;
                        dgv_map.FirstDisplayedScrollingRowIndex = index;
                    }else
                    {
                        linenum = dgv_map.RowCount;
                        if(linenum > 0)
                        {
                            linenum-=1;
                            dgv_map.Rows[linenum].Selected = true;
                            dgv_map.FirstDisplayedScrollingRowIndex = linenum;
                        }
                    }

                    break;
                }
            }


            for (int i = 0; i < tmp_linenum; i++)
            {
                 if(i< index)
                    continue;

                // Stops when i + 1 would reach nMAP_GROUP_MAX_NUM, so the shift never reads past
                // the array; the last slot then gets an entry of its own.
                if (i + 1 >= UtilParam.nMAP_GROUP_MAX_NUM)
                {
                    can_conf.can_map_arr[i] = new entity.structc.can_frame_map_t();
                    break;
                }
                
                can_conf.can_map_arr[i] = can_conf.can_map_arr[i + 1];
            }

            // With an empty grid, slot 0 is disabled instead of indexing -1.
            if (tmp_linenum == 0)
                tmp_linenum = 1;

            can_conf.can_map_arr[tmp_linenum-1].enable = 0;

            for (int i = 0; i < UtilParam.nMAP_GROUP_MAX_NUM; i++)
            {
                if (i >= tmp_linenum) {
                    can_conf.can_map_arr[tmp_linenum-1].enable = 0;
                }
            }
        }

        private void btn_map_update_Click(object sender, EventArgs e)
        {
            

            // Opens one modal editor for each selected row in turn. The row index and channel
            // index are passed the same way as on double-click.
            foreach (DataGridViewRow item in dgv_map.SelectedRows)
            {


                
                int index = item.Index;

                dgv_map.Rows[index].Selected = true;

                int cur_chl_index = this.com_map_can_chl.SelectedIndex;


                dgv_map.Rows[index].Selected = true;
                MapSet_edit_frm mapSet_Edit_frm = new MapSet_edit_frm(index, false, cur_chl_index, this);


                mapSet_Edit_frm.ShowDialog();
                mapSet_Edit_frm.Dispose();
            }
        }

        /// <summary>
        /// Resets every map slot of the channel to a freshly constructed can_frame_map_t, empties
        /// the grid and reports completion in the status label.
        /// </summary>
        private void btn_map_clear_Click(object sender, EventArgs e)
        {
            entity.structc.can_conf_t can_conf = null;
            if (com_map_can_chl.SelectedIndex == 0)
                can_conf = aPP.app_conf.can0_conf;
            else if (com_map_can_chl.SelectedIndex == 1)
                can_conf = aPP.app_conf.can1_conf;
            else if (com_map_can_chl.SelectedIndex == 2)
                can_conf = aPP.app_conf.can2_conf;
            else if (com_map_can_chl.SelectedIndex == 3)
                can_conf = aPP.app_conf.can3_conf;
            for (int i = 0; i < UtilParam.nMAP_GROUP_MAX_NUM; i++)
            {
                can_conf.can_map_arr[i].enable = 0;
                can_conf.can_map_arr[i] = new entity.structc.can_frame_map_t();
            }
            dgv_map.Rows.Clear();

            lb_status.Text = Lang_Param_Common.clear_complete;
            lb_status.ForeColor = Color.Blue;
        }


        /// <summary>
        /// Moves the selection up one row by lifting the row just above the selected block and
        /// reinserting it below. For example, with row 3 selected, row 2 is removed and inserted at
        /// 3, so the old row 3 sits at index 2 and is selected. Nothing happens when the first
        /// selected row is at index 0. Exceptions are shown in a message box.
        /// </summary>
        public static void MoveUpDataGridView(DataGridView dataGridView)//上移
        {
            try
            {
                DataGridViewSelectedRowCollection selectRow = dataGridView.SelectedRows;
                if (selectRow.Count > 0)
                {
                    int CurrentRowIndex = dataGridView.SelectedRows[0].Index;
                    if (CurrentRowIndex > 0)
                    {
                        DataGridViewRow currentRow = dataGridView.Rows[CurrentRowIndex - selectRow.Count];//保存要移动的行
                        dataGridView.Rows.RemoveAt(CurrentRowIndex - selectRow.Count);//移除要移动的行
                        dataGridView.Rows.Insert(CurrentRowIndex, currentRow);//在正上方插入要移动的行


                        for (int i = 0; i < selectRow.Count; i++)
                        {
                            dataGridView.Rows[CurrentRowIndex - i - 1].Selected = true;//选中移动后的行
                            dataGridView.FirstDisplayedScrollingRowIndex = CurrentRowIndex - i - 1;
                        }
                    }
                    
                }
            }
            catch (Exception err)
            {
                MessageBox.Show(err.ToString());
            }
        }

        /// <summary>
        /// Swaps array entries index-1 and index before moving the grid row, so the array and grid
        /// keep the same order. Row 0 is left unchanged.
        /// </summary>
        private void btn_map_up_Click(object sender, EventArgs e)
        {
            entity.structc.can_conf_t can_conf = null;
            if (com_map_can_chl.SelectedIndex == 0)
                can_conf = aPP.app_conf.can0_conf;
            else if (com_map_can_chl.SelectedIndex == 1)
                can_conf = aPP.app_conf.can1_conf;
            else if (com_map_can_chl.SelectedIndex == 2)
                can_conf = aPP.app_conf.can2_conf;
            else if (com_map_can_chl.SelectedIndex == 3)
                can_conf = aPP.app_conf.can3_conf;


            // Clears the status label so an earlier message does not remain after the move.
            lb_status.Text = "";

            foreach (DataGridViewRow item in dgv_map.SelectedRows)
            {

                
                int index = item.Index;

                dgv_map.Rows[index].Selected = true;

                if (index > 0)
                {
                    entity.structc.can_frame_map_t can_map = can_conf.can_map_arr[index-1];
                    can_conf.can_map_arr[index-1] = can_conf.can_map_arr[index];
                    can_conf.can_map_arr[index] = can_map;
                    MoveUpDataGridView(dgv_map);

                    dgv_map.Rows[index-1].Selected = true;
                    dgv_map.FirstDisplayedScrollingRowIndex = index-1;
                }

                
            }
        }

        /// <summary>
        /// Moves the selection down one row by lifting the row just below it and reinserting it
        /// above. For example, with row 2 selected, row 3 is removed and inserted at 2, so the old
        /// row 2 moves to index 3 and is selected. Nothing happens when the last row is selected.
        /// </summary>
        public static void MoveDownDataGridView(DataGridView dataGridView)//下移
        {
            try
            {
                DataGridViewSelectedRowCollection selectRow = dataGridView.SelectedRows;
                if (selectRow.Count > 0)
                {
                    int CurrentRowIndex = dataGridView.SelectedRows[0].Index;
                    if (CurrentRowIndex >= 0 && dataGridView.RowCount - 1 != CurrentRowIndex)
                    {
                        DataGridViewRow currentRow = dataGridView.Rows[CurrentRowIndex + 1];//保存要移动的行
                        dataGridView.Rows.RemoveAt(CurrentRowIndex + 1);//移除要移动的行
                        dataGridView.Rows.Insert(CurrentRowIndex + 1 - selectRow.Count, currentRow);//在正下方插入要移动的行


                        for (int i = 0; i < selectRow.Count; i++)
                        {
                            dataGridView.Rows[CurrentRowIndex + 1 - i].Selected = true;//选中移动后的行
                            dataGridView.FirstDisplayedScrollingRowIndex = CurrentRowIndex + 1 - i;
                        }
                    }
                    
                }
            }
            catch (Exception err)
            {
                MessageBox.Show(err.ToString());
            }
        }


        /// <summary>
        /// Swaps array entries index and index+1, then moves the grid row, keeping both in the same
        /// order. The row count is read once before the loop and decides whether a row below
        /// exists.
        /// </summary>
        private void btn_map_down_Click(object sender, EventArgs e)
        {
            entity.structc.can_conf_t can_conf = null;
            if (com_map_can_chl.SelectedIndex == 0)
                can_conf = aPP.app_conf.can0_conf;
            else if (com_map_can_chl.SelectedIndex == 1)
                can_conf = aPP.app_conf.can1_conf;
            else if (com_map_can_chl.SelectedIndex == 2)
                can_conf = aPP.app_conf.can2_conf;
            else if (com_map_can_chl.SelectedIndex == 3)
                can_conf = aPP.app_conf.can3_conf;


            lb_status.Text = "";

            int linenum = dgv_map.RowCount;

            foreach (DataGridViewRow item in dgv_map.SelectedRows)
            {


                
                int index = item.Index;

                dgv_map.Rows[index].Selected = true;

                if (linenum > 1)
                {

                    if (index + 1 < linenum)
                    {
                        entity.structc.can_frame_map_t can_map = can_conf.can_map_arr[index + 1];
                        can_conf.can_map_arr[index + 1] = can_conf.can_map_arr[index];
                        can_conf.can_map_arr[index] = can_map;
                        MoveDownDataGridView(dgv_map);

                        dgv_map.Rows[index + 1].Selected = true;
                        dgv_map.FirstDisplayedScrollingRowIndex = index + 1;
                    }
                }
            }
        }

        /// <summary>
        /// Rebuilds the routing grid from router[0..15]. Each byte holds two devices: the high
        /// nibble belongs to the odd device number and the low nibble to the next one. Bits inside
        /// a nibble stand for CAN0..CAN3. A device is listed only when its nibble is non-zero. For
        /// example, router[0] = 0x21 lists device 1 with CAN1 and device 2 with CAN0. The 16 bytes
        /// allow up to 32 devices.
        /// </summary>
        public void com_route_can_chl_change()
        {
            try
            {
                entity.structc.can_conf_t can_conf = null;

                if (com_route_can_chl.SelectedIndex == 0)
                    can_conf = aPP.app_conf.can0_conf;
                else if (com_route_can_chl.SelectedIndex == 1)
                    can_conf = aPP.app_conf.can1_conf;
                else if (com_route_can_chl.SelectedIndex == 2)
                    can_conf = aPP.app_conf.can2_conf;
                else if (com_route_can_chl.SelectedIndex == 3)
                    can_conf = aPP.app_conf.can3_conf;



                dgv_forward_set.Rows.Clear();

                // dev_index goes up by one for each nibble, whether or not that nibble produced a
                // row. This keeps device numbers tied to their position in the router array.
                int dev_index = 1;
                string tmp = "";

                for (int i = 0; i < UtilParam.ALL_DEVICE_SIZE; i++)
                {

                    if (((can_conf.router[i] >> 4) & 0x1) == 1 || ((can_conf.router[i] >> 5) & 0x1) == 1 ||
                        ((can_conf.router[i] >> 6) & 0x1) == 1 || ((can_conf.router[i] >> 7) & 0x1) == 1)
                    {
                        int line_num = dgv_forward_set.Rows.Add();
                        dgv_forward_set.Rows[line_num].Cells[1].Value = "设备"+ dev_index;

                        tmp = "";
                        for (int k=4;k<8;k++)
                        {
                            if (((can_conf.router[i] >> k) & 0x1) ==1)
                            {
                                // Two spaces separate channel names. The highest channel of the
                                // nibble gets no trailing separator.
                                if(k== 7)
                                    tmp = tmp+"CAN"+(k-4);
                                else
                                    tmp =tmp+"CAN" + (k - 4) +"  ";
                            }
                        }

                      

                        dgv_forward_set.Rows[line_num].Cells[2].Value = tmp;
                        
                    }

                    dev_index++;
                    if (((can_conf.router[i] >> 0) & 0x1) == 1 || ((can_conf.router[i] >> 1) & 0x1) == 1 ||
                        ((can_conf.router[i] >> 2) & 0x1) == 1 || ((can_conf.router[i] >> 3) & 0x1) == 1)
                    {
                        int line_num = dgv_forward_set.Rows.Add();
                        dgv_forward_set.Rows[line_num].Cells[1].Value = "设备" + dev_index;

                        tmp = "";
                        for(int k=0;k<4;k++)
                        {
                            if ( ((can_conf.router[i]>>k) & 0x1)==1)
                            {
                                if(k==3)
                                    tmp = tmp+"CAN" + k ;
                                else
                                    tmp = tmp+"CAN" + k +"  ";
                            }
                        }

                        dgv_forward_set.Rows[line_num].Cells[2].Value = tmp;

                    }

                    dev_index++;
                }

                dgv_forward_set.ClearSelection();
                // After an add (modify_index -1), the row named after device add_index+1 is
                // selected. The loop leaves j at the row count, so the grid scrolls to the last
                // row. The selection is then handed to txt_method_dgv_forward_set_Click.
                if(dgv_forward_set.Rows.Count > 0 && modify_index == -1)
                {
                    string name = "设备" + (add_index + 1);
                    int j = 0;
                    for (j = 0; j < dgv_forward_set.Rows.Count; j++)
                    {
                        string cur_val = dgv_forward_set.Rows[j].Cells[1].Value.ToString();
                        if (cur_val.Equals(name))
                        {
                            dgv_forward_set.Rows[j].Selected = true;
                            
                        }


                    }

                    if (j > 0)
                        dgv_forward_set.FirstDisplayedScrollingRowIndex = j - 1;

                    txt_method_dgv_forward_set_Click(null, null);
                }

                if (dgv_forward_set.Rows.Count > 0 && modify_index != -1)
                {
                    // After a modify, modify_index is clamped to the last row. For example, with 5
                    // rows and modify_index 7 it becomes 4. The grid then scrolls so the row above
                    // it is on top.
                    if(modify_index > dgv_forward_set.Rows.Count - 1)
                    {
                        modify_index = dgv_forward_set.Rows.Count - 1;
                    }
                  
                    dgv_forward_set.Rows[modify_index].Selected = true;
                    if(modify_index>0)
                        dgv_forward_set.FirstDisplayedScrollingRowIndex = modify_index-1;

                    txt_method_dgv_forward_set_Click(null, null);
                }
            }
            catch (Exception ee)
            {
                // Rebuild failures are logged through add_debug_rec with a time stamp instead of
                // interrupting the user.
                add_debug_rec(Util.getTime(), "异常：" + ee.Message, System.Drawing.Color.Red);
            }
        }
        /// <summary>
        /// Called with null arguments by modifyAndAddDev and btn_del_Click after they change
        /// router, so the grid follows the stored bytes.
        /// </summary>
        private void com_route_can_chl_SelectionChangeCommitted(object sender, EventArgs e)
        {
            txt_sel_device_TextChanged(null,null);
            com_route_can_chl_change();
            txt_sel_device_TextChanged(null, null);
            com_route_can_chl_change();
        }

        private void cmb_sel_device_Click(object sender, EventArgs e)
        {
            // Opens the drop-down list on a single click instead of requiring the arrow.
            ComboBox cm = (ComboBox)sender;
            cm.DroppedDown = true;
        }

        private void cmb_device_id_Click(object sender, EventArgs e)
        {
            ComboBox cm = (ComboBox)sender;
            cm.DroppedDown = true;
        }

       
        /// <summary>
        /// Writes one device's channel set into router. The checkboxes add 1, 2, 4 and 8 for
        /// CAN0..CAN3, so CAN0 plus CAN2 gives 5. An empty set is rejected only when adding
        /// (modify_index -1). When modifying, a zero nibble removes the device from the grid after
        /// the rebuild. Non-numeric text in txt_sel_device throws from Convert.ToInt16.
        /// </summary>
        public void modifyAndAddDev()
        {
            entity.structc.can_conf_t can_conf = null;

            if (com_route_can_chl.SelectedIndex == 0)
                can_conf = aPP.app_conf.can0_conf;
            else if (com_route_can_chl.SelectedIndex == 1)
                can_conf = aPP.app_conf.can1_conf;
            else if (com_route_can_chl.SelectedIndex == 2)
                can_conf = aPP.app_conf.can2_conf;
            else if (com_route_can_chl.SelectedIndex == 3)
                can_conf = aPP.app_conf.can3_conf;

            int cur_val = 0;
           
            if (cb_route_chl0.Checked)
            {
                cur_val = 1;
               
            }


            if (cb_route_chl1.Checked)
            {
                cur_val = cur_val + 2;
                
            }

            if (cb_route_chl2.Checked)
            {
                cur_val = cur_val + 4;
                
            }

            if (cb_route_chl3.Checked)
            {
                cur_val = cur_val + 8;
                
            }

            if (cur_val == 00 && modify_index == -1)
            {
                lb_status.Text = "添加失败，请设置对应通道.";
                lb_status.ForeColor = Color.Red;
                return;
            }


            // Device numbers are 1-based in the text box. The zero-based value picks byte
            // dev_index / 2, and its parity picks the nibble. For example, device 3 gives
            // dev_index 2 and the high nibble of router[1].
            int dev_index = Convert.ToInt16(txt_sel_device.Text)-1;
            int pos = dev_index / 2;
            if (dev_index % 2 == 0 )
            {
                
                // Keeps the low nibble and replaces the high one. For example, 0x3A with cur_val 5
                // becomes 0x0A + 0x50 = 0x5A.
                can_conf.router[pos] = (byte)((can_conf.router[pos]& 0x0F) + (cur_val << 4));

                
            }
            else
            {
                
                // Keeps the high nibble and replaces the low one. For example, 0x3A with cur_val 5
                // becomes 0x30 + 0x05 = 0x35.
                can_conf.router[pos] = (byte)((can_conf.router[pos] & 0xF0) + (cur_val));

               
            }

            com_route_can_chl_SelectionChangeCommitted(null, null);
        }

        /// <summary>
        /// Checks the device number, rejects a name already in the grid, then sets add_index to the
        /// zero-based device and modify_index to -1 before modifyAndAddDev. That order tells the
        /// rebuild to select the new device instead of a modified row.
        /// </summary>
        private void btn_add_route_Click(object sender, EventArgs e)
        {
            try
            {
                // The check refuses only when the grid already has more than 32 rows.
                if (dgv_forward_set.Rows.Count > 32)
                {
                    show_lb_info("最大支持设备数32。", Color.Red);
                    return;
                }

                // An empty or zero txt_device_id is replaced with "1" before the add goes ahead.
                if (txt_device_id.Text.Equals("0") || txt_device_id.Text.Equals(""))
                {
                    txt_device_id.Text = "1";
                }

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

                int dev_index = Convert.ToInt16(txt_sel_device.Text);
                lb_status.Text = "";
                string dev_name = "设备" + txt_sel_device.Text;
                // Duplicates are found by comparing the generated name with column 1 of each row,
                // the same text com_route_can_chl_change writes.
                for (int i = 0; i < dgv_forward_set.Rows.Count; i++)
                {
                    string cur_val = dgv_forward_set.Rows[i].Cells[1].Value.ToString();
                    if (cur_val.Equals(dev_name))
                    {
                        lb_status.Text = "设备已存在，不可重复添加.";
                        lb_status.ForeColor = Color.Red;
                        return;
                    }
                }

                add_index = dev_index - 1;
                modify_index = -1;
                modifyAndAddDev();
            }
            catch (Exception ee)
            {
                MessageBox.Show("异常" + ee.Message);
            }
        }

        /// <summary>
        /// Clears the routing nibble of the first selected device and stops. The device number is
        /// parsed from the name after its first two characters. For example, "设备7" gives 7, then
        /// index 6, and clears the high nibble of router[3]. The rebuild then drops that row
        /// because its nibble is zero.
        /// </summary>
        private void btn_del_Click(object sender, EventArgs e)
        {
            try
            {
                lb_status.Text = "";

                entity.structc.can_conf_t can_conf = null;
                if (com_route_can_chl.SelectedIndex == 0)
                    can_conf = aPP.app_conf.can0_conf;
                else if (com_route_can_chl.SelectedIndex == 1)
                    can_conf = aPP.app_conf.can1_conf;
                else if (com_route_can_chl.SelectedIndex == 2)
                    can_conf = aPP.app_conf.can2_conf;
                else if (com_route_can_chl.SelectedIndex == 3)
                    can_conf = aPP.app_conf.can3_conf;

                for (int i = 0; i < dgv_forward_set.Rows.Count; i++)
                {
                    if (dgv_forward_set.Rows[i].Selected)
                    {

                        string str_name = dgv_forward_set.Rows[i].Cells[1].Value.ToString();

                        byte cur_val = 0x00;

                        int index = int.Parse(str_name.Substring(2, str_name.Length - 2)) - 1;

                        int pos = index / 2;
                        if (index % 2 == 0)
                        {

                            can_conf.router[pos] = (byte)((can_conf.router[pos] & 0x0F) + (cur_val << 4));


                        }
                        else
                        {

                            can_conf.router[pos] = (byte)((can_conf.router[pos] & 0xF0) + (cur_val));


                        }

                        com_route_can_chl_SelectionChangeCommitted(null, null);
                        break;

                    }
                }

            }
            catch (Exception ee)
            {
                // Any failure, such as a name that does not parse as a number, is shown in a
                // message box, and router is left as it was before that row.
                MessageBox.Show("异常" + ee.Message);
            }



            
        }
    }
}
