/*
 * Edits one frame-mapping entry of a CAN channel configuration owned by Form1. The constructor
 * picks the entry, either from can0_conf to can3_conf or, when adding, from entry 0 of the shared
 * UtilParam.can_Conf_T_best_modify template, and unpacks its two bitfields per side, its length,
 * ID and data into the controls. Change handlers keep the controls consistent: the CAN type
 * decides which lengths are allowed and which controls are enabled, a new length resets the data
 * box, and the data box is regrouped into space-separated byte pairs. Confirm packs the controls
 * back into the live entry, copies it into the template, asks Form1 to refresh and closes; a
 * confirm that fails puts the entry back. Nothing is written to any configuration before confirm.
 */
using CAN_HUB.entity.structc;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace CAN_HUB
{
    //添加映射页面
    public partial class MapSet_edit_frm : Form
    {
        /// <summary>
        /// Slot in can_map_arr that confirm writes. In add mode it keeps the caller's index, even
        /// though the constructor reads template entry 0.
        /// </summary>
        private int selIndex_all = 0;
        /// <summary>
        /// Channel number 0–3 that selects can0_conf to can3_conf at confirm. Any other value finds
        /// no configuration, and confirm ends in its exception message.
        /// </summary>
        private int can_all = 0;
        /// <summary>
        /// Owner form: its aPP.app_conf holds the channel configurations, and its refresh methods
        /// are called after a successful confirm.
        /// </summary>
        private Form1 form1_all = null;
        /// <summary>
        /// Chooses the add path or the edit path, both for where the constructor reads the entry
        /// and for which Form1 refresh confirm calls.
        /// </summary>
        private bool isadd_all = false;
        /// <summary>
        /// Binds the lists, applies the type-dependent state, then loads the entry. The load order
        /// matters because some setters raise change handlers that overwrite other controls.
        /// </summary>
        public MapSet_edit_frm(int selIndex, bool isadd, int can, Form1 form1)
        {
            InitializeComponent();
            // Runs right after InitializeComponent, so the language texts replace the designer
            // texts before anything is shown.
            apply_lang();
            IList<string> can_types = new List<string>();
            can_types.Add(Lang_Param_Common.type_1);
            can_types.Add(Lang_Param_Common.type_2);
            // Frame type, format and BRS lists are rebound from Lang_Param_Common so their text
            // follows the language. Only their order matters: index 0 and 1 are stored as bit
            // values 0 and 1. The CAN type combos keep their designer items, CAN at 0 and CANFD at
            // 1.
            cb_s_z_type.DataSource = can_types;
            IList<string> can_stype = new List<string>();
            can_stype.Add(Lang_Param_Common.stype_1);
            can_stype.Add(Lang_Param_Common.stype_2);
            cb_s_z_f.DataSource = can_stype;
            IList<string> can_speed_con = new List<string>();
            can_speed_con.Add(Lang_Param_Common.brs_1);
            can_speed_con.Add(Lang_Param_Common.brs_2);
            cb_s_speedC_c.DataSource = can_speed_con;
            IList<string> d_can_types = new List<string>();
            d_can_types.Add(Lang_Param_Common.type_1);
            d_can_types.Add(Lang_Param_Common.type_2);
            cb_d_z_type.DataSource = d_can_types;
            IList<string> d_can_stype = new List<string>();
            d_can_stype.Add(Lang_Param_Common.stype_1);
            d_can_stype.Add(Lang_Param_Common.stype_2);
            cb_d_z_f.DataSource = d_can_stype;
            IList<string> d_can_speed_con = new List<string>();
            d_can_speed_con.Add(Lang_Param_Common.brs_1);
            d_can_speed_con.Add(Lang_Param_Common.brs_2);
            cb_d_speedC_c.DataSource = d_can_speed_con;

            // Starts the source list with the 16 CAN FD lengths. The handler call below replaces
            // it to match the current CAN type.
            int[] canfd_dlcs = new int[] { 0, 1, 2, 3, 4, 5, 6, 7, 8, 12, 16, 20, 24, 32, 48, 64 };
            IList<string> canfd_datals = new List<string>();
            for (int k = 0; k < canfd_dlcs.Length; k++)
            {
                canfd_datals.Add(canfd_dlcs[k].ToString());
            }
            cb_s_datal.DataSource = canfd_datals;
            IList<string> d_canfd_datals = new List<string>();
            for (int k = 0; k < canfd_dlcs.Length; k++)
            {
                d_canfd_datals.Add(canfd_dlcs[k].ToString());
            }
            cb_d_datal.DataSource = d_canfd_datals;

            // Calls the CAN type handlers by hand so that the length lists and enabled states
            // match the type before loading. They do not read the four fields, so running them
            // before the fields are stored is harmless.
            cb_s_can_type_SelectedIndexChanged(null, null);
            cb_d_can_type_SelectedIndexChanged(null, null);
            isadd_all = isadd;
            form1_all = form1;
            selIndex_all = selIndex;
            can_all = can;

            can_conf_t can_conf_value = null;
            if (!isadd)
            {
                // Only 0–3 select a configuration. Any other value leaves can_conf_value null, and
                // the first read below throws, with no handler in the constructor.
                if (can == 0)
                {
                    can_conf_value = form1_all.aPP.app_conf.can0_conf;
                }
                else if (can == 1)
                {
                    can_conf_value = form1_all.aPP.app_conf.can1_conf;
                }
                else if (can == 2)
                {
                    can_conf_value = form1_all.aPP.app_conf.can2_conf;
                }
                else if (can == 3)
                {
                    can_conf_value = form1_all.aPP.app_conf.can3_conf;
                }
            }
            else
            {
                // The local selIndex is reset to 0 for reading the template, but selIndex_all
                // already holds the caller's index, so confirm writes the caller's slot.
                can_conf_value = UtilParam.can_Conf_T_best_modify;
                selIndex = 0;
            }

            //是否选择canfd源
            cb_s_can_type.SelectedIndex = (byte)((can_conf_value.can_map_arr)[selIndex].can_map_type_sel & 0x1);
            // can_map_enable holds the match flags: bit 0 type, 1 frame type, 2 format, 3 length,
            // 4 BRS, 5 ID, 6 data. For example, 0x21 checks only the type and ID boxes.
            checkb_s_can_type.Checked = (((byte)(1 << 0x00) & ((can_conf_value.can_map_arr)[selIndex].can_map_enable)) == (1 << 0x00)) ? true : false;
            //源帧类型
            cb_s_z_type.SelectedIndex = (byte)((can_conf_value.can_map_arr)[selIndex].can_map_type_sel >> 0x01 & 0x1);
            checkb_s_z_type.Checked = (((byte)(1 << 0x01) & ((can_conf_value.can_map_arr)[selIndex].can_map_enable)) == (1 << 0x01)) ? true : false;
            //格式
            cb_s_z_f.SelectedIndex = (byte)((can_conf_value.can_map_arr)[selIndex].can_map_type_sel >> 0x02 & 0x1);
            checkb_s_z_f.Checked = (((byte)(1 << 0x02) & ((can_conf_value.can_map_arr)[selIndex].can_map_enable)) == (1 << 0x02)) ? true : false;
            //dlc
            int dlc_v = (can_conf_value.can_map_arr)[selIndex].data_len;
            // Setting Text can select the matching length and raise
            // cb_s_datal_SelectedIndexChanged, which refills the data box with zeros. That is why
            // the data text is written only after this line.
            cb_s_datal.Text = "" + dlc_v;
            checkB_s_datal.Checked = (((byte)(1 << 0x03) & ((can_conf_value.can_map_arr)[selIndex].can_map_enable)) == (1 << 0x03)) ? true : false;
            //加速选择
            cb_s_speedC_c.SelectedIndex = (byte)((can_conf_value.can_map_arr)[selIndex].can_map_type_sel >> 0x03 & 0x1);
            // The BRS match flag is bit 4 of can_map_enable, while its value is bit 3 of
            // can_map_type_sel, because enable bit 3 is the length flag.
            checkB_s_speedC_c.Checked = (((byte)(1 << 0x04) & ((can_conf_value.can_map_arr)[selIndex].can_map_enable)) == (1 << 0x04)) ? true : false;

            // Convert.ToString with base 16 gives lowercase hex without padding, so 0x1A3 becomes
            // "1a3". A negative int gives eight two's-complement digits.
            string id_v = Convert.ToString((can_conf_value.can_map_arr)[selIndex].can_id, 16);
            txt_id_s.Text = id_v;
            cb_s_id.Checked = (((byte)(1 << 0x05) & ((can_conf_value.can_map_arr)[selIndex].can_map_enable)) == (1 << 0x05)) ? true : false;
            //数据
            string data_v = "";
            // Writes data_len bytes as uppercase pairs. For example, length 2 with bytes 0x01 and
            // 0xA2 gives "01A2", which txt_s_data_TextChanged regroups to "01 A2".
            for (int i = 0; i < dlc_v; i++)
            {
                data_v += ((can_conf_value.can_map_arr)[selIndex].can_data[i]).ToString("X2");
            }
            txt_s_data.Text = data_v;
            cb_s_data.Checked = (((byte)(1 << 0x06) & ((can_conf_value.can_map_arr)[selIndex].can_map_enable)) == (1 << 0x06)) ? true : false;

            //dst源帧信息
            cb_d_can_type.SelectedIndex = (byte)((can_conf_value.can_map_arr)[selIndex].target_can_map_type_sel & 0x1);
            // The target side uses the same bit layout in target_can_map_type_sel and
            // target_can_map_enable.
            checkb_d_can_type.Checked = (((byte)(1 << 0x00) & ((can_conf_value.can_map_arr)[selIndex].target_can_map_enable)) == (1 << 0x00)) ? true : false;
            //源帧类型
            cb_d_z_type.SelectedIndex = (byte)((can_conf_value.can_map_arr)[selIndex].target_can_map_type_sel >> 0x01 & 0x1);
            checkb_d_z_type.Checked = (((byte)(1 << 0x01) & ((can_conf_value.can_map_arr)[selIndex].target_can_map_enable)) == (1 << 0x01)) ? true : false;
            //格式
            cb_d_z_f.SelectedIndex = (byte)((can_conf_value.can_map_arr)[selIndex].target_can_map_type_sel >> 0x02 & 0x1);
            checkb_d_z_f.Checked = (((byte)(1 << 0x02) & ((can_conf_value.can_map_arr)[selIndex].target_can_map_enable)) == (1 << 0x02)) ? true : false;
            //加速选择
            cb_d_speedC_c.SelectedIndex = (byte)((can_conf_value.can_map_arr)[selIndex].target_can_map_type_sel >> 0x03 & 0x1);
            checkB_d_speedC_c.Checked = (((byte)(1 << 0x04) & ((can_conf_value.can_map_arr)[selIndex].target_can_map_enable)) == (1 << 0x04)) ? true : false;
            //dlc
            dlc_v = (can_conf_value.can_map_arr)[selIndex].target_data_len;
            // Set after the target type for the same reason as the source length: the type handler
            // resets length and data.
            cb_d_datal.Text = "" + dlc_v;
            checkB_d_datal.Checked = (((byte)(1 << 0x03) & ((can_conf_value.can_map_arr)[selIndex].target_can_map_enable)) == (1 << 0x03)) ? true : false;

            id_v = Convert.ToString((can_conf_value.can_map_arr)[selIndex].target_can_id, 16);
            txt_id_d.Text = id_v;
            cb_d_id.Checked = (((byte)(1 << 0x05) & ((can_conf_value.can_map_arr)[selIndex].target_can_map_enable)) == (1 << 0x05)) ? true : false;
            //数据
            data_v = "";
            // Same hex rendering for the target bytes, bounded by target_data_len.
            for (int i = 0; i < dlc_v; i++)
            {
                data_v += ((can_conf_value.can_map_arr)[selIndex].target_can_data[i]).ToString("X2");
            }
            txt_d_data.Text = data_v;
            cb_d_data.Checked = (((byte)(1 << 0x06) & ((can_conf_value.can_map_arr)[selIndex].target_can_map_enable)) == (1 << 0x06)) ? true : false;
            cb_s_data_CheckedChanged(null, null);// 复选框状态刷新
            cb_d_data_CheckedChanged(null, null);// 复选框状态刷新
        }

        /// <summary>
        /// lang_user 0 selects Chinese and any other value selects English. Only control texts
        /// change here; the list items come from Lang_Param_Common in the constructor.
        /// </summary>
        public void apply_lang()
        {
            if (UtilParam.lang_user == 0)
            {
                this.Text = "帧映射设置";
                this.gb_map_src.Text = "源";
                this.lb_map_src_can_type.Text = "CAN类型：";
                this.lb_map_src_type.Text = "帧类型：";
                this.lb_map_src_stype.Text = "格式：";
                this.lb_map_src_dlc.Text = "长度：";
                this.lb_map_src_brs.Text = "加速：";
                this.lb_map_src_src.Text = "源：";
                this.lb_map_src_z.Text = "复选框勾选表示满足此条件进行匹配，同时勾选多个表示需要同时满足勾选条件。";
                this.gb_map_dst.Text = "目标";
                this.lb_map_dst_can_type.Text = "CAN类型：";
                this.lb_map_dst_type.Text = "帧类型：";
                this.lb_map_dst_stype.Text = "格式：";
                this.lb_map_dst_dlc.Text = "长度：";
                this.lb_map_dst_brs.Text = "加速：";
                this.lb_map_dst_src.Text = "目标：";
                this.lb_map_dst_z.Text = "复选框勾选表示将勾选的部分进行映射，未勾选表示采用源帧对应的数据。";
                this.btn_confirm.Text = "确认";
                this.btn_cancel.Text = "取消";
            }
            else
            {
                this.Text = "FrameMap Config";
                this.gb_map_src.Text = "Src";
                this.lb_map_src_can_type.Text = "CAN Type: ";
                this.lb_map_src_type.Text = "Type: ";
                this.lb_map_src_stype.Text = "Style: ";
                this.lb_map_src_dlc.Text = "DLC: ";
                this.lb_map_src_brs.Text = "BRS:";
                this.lb_map_src_src.Text = "Src: ";
                this.lb_map_src_z.Text = "Source frame match all the conditions by checked checkbox will be mapped";
                this.gb_map_dst.Text = "Dst";
                this.lb_map_dst_can_type.Text = "CAN Type: ";
                this.lb_map_dst_type.Text = "Type: ";
                this.lb_map_dst_stype.Text = "Style: ";
                this.lb_map_dst_dlc.Text = "DLC: ";
                this.lb_map_dst_brs.Text = "BRS:";
                this.lb_map_dst_src.Text = "Dst: ";
                this.lb_map_dst_z.Text = "Checked part of dst frame will be mapped,unchecked part ot dst frame will be the same as src frame";
                this.btn_confirm.Text = "OK";
                this.btn_cancel.Text = "Cancel";
            }
        }

        //取消按钮动作
        private void btn_cancel_Click(object sender, EventArgs e)
        {
            // Closes without writing, because the constructor only reads from the configuration.
            this.Close();
        }

        /// <summary>
        /// Applies the source CAN type's rules to the length, format and BRS controls.
        /// </summary>
        private void cb_s_can_type_SelectedIndexChanged(object sender, EventArgs e)
        {
            int[] can_dlcs = new int[] { 0, 1, 2, 3, 4, 5, 6, 7, 8 };
            int[] canfd_dlcs = new int[] { 0, 1, 2, 3, 4, 5, 6, 7, 8, 12, 16, 20, 24, 32, 48, 64 };
            // Only index 0 is CAN. Every other index, including -1 with nothing selected, takes
            // the CAN FD branch.
            if (cb_s_can_type.SelectedIndex == 0)
            {
                IList<string> can_datals = new List<string>();
                for (int k = 0; k < can_dlcs.Length; k++)
                {
                    can_datals.Add(can_dlcs[k].ToString());
                }
                // Rebinding and then setting Text to "8" raises the length handler, which sets
                // MaxLength to 23 and fills eight "00" bytes.
                cb_s_datal.DataSource = can_datals;
                cb_s_z_f.SelectedIndex = 0;
                cb_s_datal.Text = "8";
                cb_s_z_f.Enabled = true;
                // For CAN the BRS combo is disabled and its match box is cleared and disabled, so
                // confirm stores enable bit 4 as 0.
                cb_s_speedC_c.Enabled = false;
                checkB_s_speedC_c.Checked = false;
                checkB_s_speedC_c.Enabled = false;
            }
            else
            {
                IList<string> canfd_datals = new List<string>();
                for (int k = 0; k < canfd_dlcs.Length; k++)
                {
                    canfd_datals.Add(canfd_dlcs[k].ToString());
                }
                cb_s_datal.DataSource = canfd_datals;
                cb_s_z_f.SelectedIndex = 0;
                // For CAN FD the default length is 64, but the data box still gets only eight zero
                // bytes, because the length handler caps the zero fill at 8. Format is forced to
                // index 0 and disabled, so confirm stores type bit 2 as 0.
                cb_s_datal.Text = "64";
                cb_s_speedC_c.Enabled = true;
                checkB_s_speedC_c.Enabled = true;
                cb_s_z_f.SelectedIndex = 0;
                cb_s_z_f.Enabled = false;
            }
        }

        /// <summary>
        /// Target-side copy of the source rules, acting on the cb_d_ and checkB_d_ controls.
        /// </summary>
        private void cb_d_can_type_SelectedIndexChanged(object sender, EventArgs e)
        {
            int[] can_dlcs = new int[] { 0, 1, 2, 3, 4, 5, 6, 7, 8 };
            int[] canfd_dlcs = new int[] { 0, 1, 2, 3, 4, 5, 6, 7, 8, 12, 16, 20, 24, 32, 48, 64 };
            if (cb_d_can_type.SelectedIndex == 0)
            {
                IList<string> can_datals = new List<string>();
                for (int k = 0; k < can_dlcs.Length; k++)
                {
                    can_datals.Add(can_dlcs[k].ToString());
                }
                cb_d_datal.DataSource = can_datals;
                cb_d_z_f.SelectedIndex = 0;
                cb_d_datal.Text = "8";
                cb_d_z_f.Enabled = true;
                cb_d_speedC_c.Enabled = false;
                checkB_d_speedC_c.Enabled = false;
                checkB_d_speedC_c.Checked = false;
            }
            else
            {
                IList<string> canfd_datals = new List<string>();
                for (int k = 0; k < canfd_dlcs.Length; k++)
                {
                    canfd_datals.Add(canfd_dlcs[k].ToString());
                }
                cb_d_datal.DataSource = canfd_datals;
                cb_d_z_f.SelectedIndex = 0;
                cb_d_datal.Text = "64";
                cb_d_z_f.Enabled = false;
                cb_d_speedC_c.Enabled = true;
                checkB_d_speedC_c.Enabled = true;
                cb_d_z_f.SelectedIndex = 0;
                cb_d_z_f.Enabled = false;
            }
        }

        /// <summary>
        /// Packs every control back into can_map_arr[selIndex_all] of the live channel
        /// configuration. It then mirrors that entry into the template, refreshes Form1 and closes.
        /// </summary>
        private void btn_confirm_Click(object sender, EventArgs e)
        {
            can_conf_t can_conf_value = null;
            // can_all outside 0–3 leaves can_conf_value null. The first write inside the try then
            // throws and is reported there.
            if (can_all == 0)
            {
                can_conf_value = form1_all.aPP.app_conf.can0_conf;
            }
            else if (can_all == 1)
            {
                can_conf_value = form1_all.aPP.app_conf.can1_conf;
            }
            else if (can_all == 2)
            {
                can_conf_value = form1_all.aPP.app_conf.can2_conf;
            }
            else if (can_all == 3)
            {
                can_conf_value = form1_all.aPP.app_conf.can3_conf;
            }

            // Writes go straight into the live entry, so a copy of it is taken first. If a later
            // step throws, such as a non-numeric target length, the catch puts the copy back while
            // the dialog remains open.
            System.Runtime.Serialization.Formatters.Binary.BinaryFormatter entry_copier = new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter();
            System.IO.MemoryStream entry_before = new System.IO.MemoryStream();
            try
            {
                entry_copier.Serialize(entry_before, (can_conf_value.can_map_arr)[selIndex_all]);
                //是否选择canfd源
                if (cb_s_can_type.SelectedIndex == 0)
                {
                    (can_conf_value.can_map_arr)[selIndex_all].can_map_type_sel &= 0xfe;
                }
                else
                {
                    (can_conf_value.can_map_arr)[selIndex_all].can_map_type_sel |= 0x01;
                }
                // Each property follows one pattern: set its bit with |=, or clear it with &= and
                // the byte complement (0xfe clears 0x01), leaving the other bits untouched.
                if (checkb_s_can_type.Checked)
                {
                    (can_conf_value.can_map_arr)[selIndex_all].can_map_enable |= 0x01;
                }
                else
                {
                    (can_conf_value.can_map_arr)[selIndex_all].can_map_enable &= 0xfe;
                }
                //源帧类型
                if (cb_s_z_type.SelectedIndex == 0)
                {
                    (can_conf_value.can_map_arr)[selIndex_all].can_map_type_sel &= 0xfd;
                }
                else
                {
                    (can_conf_value.can_map_arr)[selIndex_all].can_map_type_sel |= 0x02;
                }
                if (checkb_s_z_type.Checked)
                {
                    (can_conf_value.can_map_arr)[selIndex_all].can_map_enable |= 0x02;
                }
                else
                {
                    (can_conf_value.can_map_arr)[selIndex_all].can_map_enable &= 0xfd;
                }
                //源格式
                if (cb_s_z_f.SelectedIndex == 0)
                {
                    (can_conf_value.can_map_arr)[selIndex_all].can_map_type_sel &= 0xfb;
                }
                else
                {
                    (can_conf_value.can_map_arr)[selIndex_all].can_map_type_sel |= 0x04;
                }
                if (checkb_s_z_f.Checked)
                {
                    (can_conf_value.can_map_arr)[selIndex_all].can_map_enable |= 0x04;
                }
                else
                {
                    (can_conf_value.can_map_arr)[selIndex_all].can_map_enable &= 0xfb;
                }
                //dlc
                int dlc_value = Convert.ToInt16(cb_s_datal.Text);
                (can_conf_value.can_map_arr)[selIndex_all].data_len = (byte)dlc_value;
                // The length is parsed from the combo text with Convert.ToInt16 and truncated to a
                // byte. All listed lengths up to 64 fit.
                if (checkB_s_datal.Checked)
                {
                    (can_conf_value.can_map_arr)[selIndex_all].can_map_enable |= 0x08;
                }
                else
                {
                    (can_conf_value.can_map_arr)[selIndex_all].can_map_enable &= 0xf7;
                }
                //新增加速功能选择
                if (cb_s_speedC_c.SelectedIndex == 0)
                {
                    (can_conf_value.can_map_arr)[selIndex_all].can_map_type_sel &= 0xf7;
                }
                else
                {
                    (can_conf_value.can_map_arr)[selIndex_all].can_map_type_sel |= 0x08;
                }
                // BRS match flag: bit 4, set with 0x10 and cleared with 0xef.
                if (checkB_s_speedC_c.Checked)
                {
                    (can_conf_value.can_map_arr)[selIndex_all].can_map_enable |= 0x10;
                }
                else
                {
                    (can_conf_value.can_map_arr)[selIndex_all].can_map_enable &= 0xef;
                }
                //源ID
                if (txt_id_s.Text.Equals(""))
                {
                    // An empty ID is written back as "0" into the textbox itself, so the user sees
                    // the value stored.
                    txt_id_s.Text = "" + 0;
                }
                // Pads to 8 hex digits, so "1a3" becomes "000001a3". The ID boxes have MaxLength
                // 8, so typed text is never longer.
                String ss = txt_id_s.Text.PadLeft(8, '0');
                // The padded text goes through Util.StrToHexByte. Its first four bytes are copied
                // into buff2, and Util.bytesToUInt turns them into the ID, stored as int.
                byte[] buff = Util.StrToHexByte(ss);
                byte[] buff2 = new byte[4];
                buff2[3] = buff[3];
                buff2[2] = buff[2];
                buff2[1] = buff[1];
                buff2[0] = buff[0];
                uint id_value = Util.bytesToUInt(buff2, 0);
                (can_conf_value.can_map_arr)[selIndex_all].can_id = (int)id_value;
                // ID match flag: bit 5, set with 0x20 and cleared with 0xdf.
                if (cb_s_id.Checked)
                {
                    (can_conf_value.can_map_arr)[selIndex_all].can_map_enable |= 0x20;
                }
                else
                {
                    (can_conf_value.can_map_arr)[selIndex_all].can_map_enable &= 0xdf;
                }
                //源data
                String s = txt_s_data.Text;

                // Empty data is treated as a single zero byte.
                if (s.Equals(""))
                {
                    s = "00";
                }
                // Split() with no arguments splits on whitespace, so "01 A2 3" gives "01", "A2"
                // and "3". PadLeft makes the last piece "03", giving 0x01, 0xA2 and 0x03.
                // Consecutive spaces give empty pieces, which pad to "00".
                String[] ss_2 = s.Split();//获取设置数值
                byte[] buff_2;
                // Zeroes all MAP_PERGROUP_DATA_MAX_NUM bytes first, so bytes past the typed ones
                // keep no old values. The count of typed bytes is independent of data_len.
                for (int i = 0; i < UtilParam.MAP_PERGROUP_DATA_MAX_NUM; i++)
                {
                    (can_conf_value.can_map_arr)[selIndex_all].can_data[i] = 0x00;
                }
                for (int i = 0; i < ss_2.Length; i++)
                {
                    buff = Util.StrToHexByte(ss_2[i].PadLeft(2, '0'));
                    (can_conf_value.can_map_arr)[selIndex_all].can_data[i] = buff[0];
                }
                // Data match flag: bit 6, set with 0x40 and cleared with 0xbf.
                if (cb_s_data.Checked)
                {
                    (can_conf_value.can_map_arr)[selIndex_all].can_map_enable |= 0x40;
                }
                else
                {
                    (can_conf_value.can_map_arr)[selIndex_all].can_map_enable &= 0xbf;
                }

                //目标can选项
                if (cb_d_can_type.SelectedIndex == 0)
                {
                    (can_conf_value.can_map_arr)[selIndex_all].target_can_map_type_sel &= 0xfe;
                }
                else
                {
                    (can_conf_value.can_map_arr)[selIndex_all].target_can_map_type_sel |= 0x01;
                }
                // From here on the target fields use the same masks as the source fields.
                if (checkb_d_can_type.Checked)
                {
                    (can_conf_value.can_map_arr)[selIndex_all].target_can_map_enable |= 0x01;
                }
                else
                {
                    (can_conf_value.can_map_arr)[selIndex_all].target_can_map_enable &= 0xfe;
                }

                //目标帧类型
                if (cb_d_z_type.SelectedIndex == 0)
                {
                    (can_conf_value.can_map_arr)[selIndex_all].target_can_map_type_sel &= 0xfd;
                }
                else
                {
                    (can_conf_value.can_map_arr)[selIndex_all].target_can_map_type_sel |= 0x02;
                }
                if (checkb_d_z_type.Checked)
                {
                    (can_conf_value.can_map_arr)[selIndex_all].target_can_map_enable |= 0x02;
                }
                else
                {
                    (can_conf_value.can_map_arr)[selIndex_all].target_can_map_enable &= 0xfd;
                }
                //目标帧格式
                if (cb_d_z_f.SelectedIndex == 0)
                {
                    (can_conf_value.can_map_arr)[selIndex_all].target_can_map_type_sel &= 0xfb;
                }
                else
                {
                    (can_conf_value.can_map_arr)[selIndex_all].target_can_map_type_sel |= 0x04;
                }
                if (checkb_d_z_f.Checked)
                {
                    (can_conf_value.can_map_arr)[selIndex_all].target_can_map_enable |= 0x04;
                }
                else
                {
                    (can_conf_value.can_map_arr)[selIndex_all].target_can_map_enable &= 0xfb;
                }
                //目标帧dlc
                dlc_value = Convert.ToInt16(cb_d_datal.Text);
                (can_conf_value.can_map_arr)[selIndex_all].target_data_len = (byte)dlc_value;
                if (checkB_d_datal.Checked)
                {
                    (can_conf_value.can_map_arr)[selIndex_all].target_can_map_enable |= 0x08;
                }
                else
                {
                    (can_conf_value.can_map_arr)[selIndex_all].target_can_map_enable &= 0xf7;
                }

                //目标帧加速功能选择
                if (cb_d_speedC_c.SelectedIndex == 0)
                {
                    (can_conf_value.can_map_arr)[selIndex_all].target_can_map_type_sel &= 0xf7;
                }
                else
                {
                    (can_conf_value.can_map_arr)[selIndex_all].target_can_map_type_sel |= 0x08;
                }
                if (checkB_d_speedC_c.Checked)
                {
                    (can_conf_value.can_map_arr)[selIndex_all].target_can_map_enable |= 0x10;
                }
                else
                {
                    (can_conf_value.can_map_arr)[selIndex_all].target_can_map_enable &= 0xef;
                }
                //目标帧ID
                if (txt_id_d.Text.Equals(""))
                {
                    // The target ID goes through the same empty check, 8-digit padding and
                    // four-byte conversion as the source ID.
                    txt_id_d.Text = "" + 0;
                }
                ss = txt_id_d.Text.PadLeft(8, '0');
                buff = Util.StrToHexByte(ss);
                buff2 = new byte[4];
                buff2[3] = buff[3];
                buff2[2] = buff[2];
                buff2[1] = buff[1];
                buff2[0] = buff[0];
                id_value = Util.bytesToUInt(buff2, 0);
                (can_conf_value.can_map_arr)[selIndex_all].target_can_id = (int)id_value;
                if (cb_d_id.Checked)
                {
                    (can_conf_value.can_map_arr)[selIndex_all].target_can_map_enable |= 0x20;
                }
                else
                {
                    (can_conf_value.can_map_arr)[selIndex_all].target_can_map_enable &= 0xdf;
                }
                //data
                s = txt_d_data.Text;
                if (s.Equals(""))
                {
                    s = "00";
                }
                ss_2 = s.Split();//获取设置数值
                // Same zero-then-fill order for the target bytes.
                for (int i = 0; i < UtilParam.MAP_PERGROUP_DATA_MAX_NUM; i++)
                {
                    (can_conf_value.can_map_arr)[selIndex_all].target_can_data[i] = 0x00;
                }
                for (int i = 0; i < ss_2.Length; i++)
                {
                    buff_2 = Util.StrToHexByte(ss_2[i].PadLeft(2, '0'));
                    (can_conf_value.can_map_arr)[selIndex_all].target_can_data[i] = buff_2[0];
                }
                if (cb_d_data.Checked)
                {
                    (can_conf_value.can_map_arr)[selIndex_all].target_can_map_enable |= 0x40;
                }
                else
                {
                    (can_conf_value.can_map_arr)[selIndex_all].target_can_map_enable &= 0xbf;
                }

                //以下代码用于约束，确保用户本次设置了映射关系，这样生成的软件配置数据才会写入，不修改也许诶关系
                UtilParam.can_Conf_T_best_modify.can_map_arr[0].can_map_enable = (can_conf_value.can_map_arr)[selIndex_all].can_map_enable;
                // Copies the edited entry field by field and byte by byte into template entry 0.
                // The constructor reads that entry in add mode, so the next added rule opens with
                // these values. The enable value copied here is taken before the add-mode loop
                // below.
                UtilParam.can_Conf_T_best_modify.can_map_arr[0].can_map_type_sel = (can_conf_value.can_map_arr)[selIndex_all].can_map_type_sel;
                UtilParam.can_Conf_T_best_modify.can_map_arr[0].data_len = (can_conf_value.can_map_arr)[selIndex_all].data_len;
                UtilParam.can_Conf_T_best_modify.can_map_arr[0].reserved1 = (can_conf_value.can_map_arr)[selIndex_all].reserved1;
                UtilParam.can_Conf_T_best_modify.can_map_arr[0].can_id = (can_conf_value.can_map_arr)[selIndex_all].can_id;
                for (int i = 0; i < UtilParam.can_Conf_T_best_modify.can_map_arr[0].can_data.Length; i++)
                {
                    UtilParam.can_Conf_T_best_modify.can_map_arr[0].can_data[i] = (can_conf_value.can_map_arr)[selIndex_all].can_data[i];
                }
                UtilParam.can_Conf_T_best_modify.can_map_arr[0].target_can_map_enable = (can_conf_value.can_map_arr)[selIndex_all].target_can_map_enable;
                UtilParam.can_Conf_T_best_modify.can_map_arr[0].target_can_map_type_sel = (can_conf_value.can_map_arr)[selIndex_all].target_can_map_type_sel;
                UtilParam.can_Conf_T_best_modify.can_map_arr[0].target_data_len = (can_conf_value.can_map_arr)[selIndex_all].target_data_len;
                UtilParam.can_Conf_T_best_modify.can_map_arr[0].enable = (can_conf_value.can_map_arr)[selIndex_all].enable;
                UtilParam.can_Conf_T_best_modify.can_map_arr[0].target_can_id = (can_conf_value.can_map_arr)[selIndex_all].target_can_id;
                for (int i = 0; i < UtilParam.can_Conf_T_best_modify.can_map_arr[0].target_can_data.Length; i++)
                {
                    UtilParam.can_Conf_T_best_modify.can_map_arr[0].target_can_data[i] = (can_conf_value.can_map_arr)[selIndex_all].target_can_data[i];
                }

                // In add mode, the loop's passes with i no greater than si_t set enable to 1 on
                // the written slot, and every later slot gets a fresh, disabled entry. A negative
                // selIndex_all counts as 0 for the loop bound.
                if (isadd_all)
                {
                    int si_t = selIndex_all;
                    if (si_t < 0)
                        si_t = 0;
                    for (int i = 0; i < UtilParam.nMAP_GROUP_MAX_NUM; i++)
                    {
                        if (i > si_t)
                        {
                            (can_conf_value.can_map_arr)[i] = new can_frame_map_t();
                        }
                        else
                        {
                            (can_conf_value.can_map_arr)[selIndex_all].enable = 1;
                        }
                    }
                }
                else
                {

                }
                //调整单个页面映射关系显示
                if (isadd_all)
                {
                    // Add mode and edit mode use different Form1 refreshes; the edit refresh is
                    // told which slot changed.
                    form1_all.reflash_data_add_map();
                }
                else
                {
                    form1_all.reflash_data_edit_map(selIndex_all);
                }
                // Reached only when every step succeeded, so a failed confirm never closes the
                // dialog.
                this.Close();
            }
            catch (Exception ex)
            {
                // Any exception from parsing, conversion, indexing or a missing configuration ends
                // here. The entry gets its copy back and the dialog stays open.
                if (entry_before.Length > 0)
                {
                    entry_before.Position = 0;
                    (can_conf_value.can_map_arr)[selIndex_all] = (can_frame_map_t)entry_copier.Deserialize(entry_before);
                }
                MessageBox.Show("异常:" + ex.Message);
            }
        }

        private void cb_s_data_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void cb_d_data_CheckedChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Delegates each keystroke to Util.textBox_hex_t_KeyPress, which both data boxes share;
        /// the ID boxes use Util.textBox_hex_KeyPress instead.
        /// </summary>
        private void txt_s_data_KeyPress(object sender, KeyPressEventArgs e)
        {
            Util.textBox_hex_t_KeyPress(sender, e);
        }

        private void txt_id_s_KeyPress(object sender, KeyPressEventArgs e)
        {
            Util.textBox_hex_KeyPress(sender, e);
        }

        private void txt_id_d_KeyPress(object sender, KeyPressEventArgs e)
        {
            Util.textBox_hex_KeyPress(sender, e);
        }

        private void txt_d_data_KeyPress(object sender, KeyPressEventArgs e)
        {
            Util.textBox_hex_t_KeyPress(sender, e);
        }

        //根据规则格式化hex数据
        private void txt_s_data_TextChanged(object sender, EventArgs e)
        {
            // Unhooks itself first, because assigning Text below raises TextChanged again and
            // would otherwise re-enter this handler.
            txt_s_data.TextChanged -= new EventHandler(txt_s_data_TextChanged);
            string tbxValue = this.txt_s_data.Text;
            Char charC = ' ';
            // Removes all spaces, then rebuilds the text with one space after every second
            // character.
            string noSpace = tbxValue.Replace(charC.ToString(), "");
            int start = this.txt_s_data.SelectionStart;
            // Digits before the caret; only the spaces inserted among them move it.
            int digits_before = tbxValue.Substring(0, start).Replace(charC.ToString(), "").Length;

            System.Text.StringBuilder groupString = new System.Text.StringBuilder();
            //每2位加一个空格，可以修改这个数字更改格式
            for (int i = 1; i <= noSpace.Length; ++i)
            {
                groupString.Append(noSpace[i - 1]);
                // No space is added after the last character, and each space inserted before the
                // caret moves the caret estimate one place to the right.
                if (i % 2 == 0 && i != 0)
                {
                    if (i != noSpace.Length)
                    {
                        groupString.Append(charC);
                        if (i < digits_before) start++;
                    }
                }
            }
            //找回光标点
            start = start - (this.txt_s_data.SelectionStart - digits_before);
            // The caret math subtracts the spaces the old text had before the caret. For example,
            // "01 A23" with the caret at 6 gives two inserted spaces (start 8), minus one old
            // space, so the caret is 7, at the end of "01 A2 3". A negative result is clamped to 0.
            this.txt_s_data.Text = groupString.ToString();
            this.txt_s_data.SelectionStart = start < 0 ? 0 : start;
            // Hooks the handler back on once the regrouped text is in place.
            txt_s_data.TextChanged += new EventHandler(txt_s_data_TextChanged);
        }

        //根据规则格式化hex数据
        private void txt_d_data_TextChanged(object sender, EventArgs e)
        {
            // Same regrouping and caret handling for the target data box.
            txt_d_data.TextChanged -= new EventHandler(txt_d_data_TextChanged);
            string tbxValue = this.txt_d_data.Text;
            Char charC = ' ';
            string noSpace = tbxValue.Replace(charC.ToString(), "");
            int start = this.txt_d_data.SelectionStart;
            // Digits before the caret; only the spaces inserted among them move it.
            int digits_before = tbxValue.Substring(0, start).Replace(charC.ToString(), "").Length;

            System.Text.StringBuilder groupString = new System.Text.StringBuilder();
            //每2位加一个空格，可以修改这个数字更改格式
            for (int i = 1; i <= noSpace.Length; ++i)
            {
                groupString.Append(noSpace[i - 1]);
                if (i % 2 == 0 && i != 0)
                {
                    if (i != noSpace.Length)
                    {
                        groupString.Append(charC);
                        if (i < digits_before) start++;
                    }
                }
            }
            //找回光标点
            start = start - (this.txt_d_data.SelectionStart - digits_before);
            this.txt_d_data.Text = groupString.ToString();
            this.txt_d_data.SelectionStart = start < 0 ? 0 : start;
            txt_d_data.TextChanged += new EventHandler(txt_d_data_TextChanged);
        }

        //dlc长度对应16进制限定位数方法
        private void cb_s_datal_SelectedIndexChanged(object sender, EventArgs e)
        {
            //长度
            int dlc = Convert.ToInt16(cb_s_datal.Text);
            // Allows two hex digits per byte plus a space between bytes, 3·dlc−1 characters:
            // length 8 gives 23 and length 64 gives 191. Length 0 keeps the previous MaxLength.
            if (dlc != 0)
            {
                txt_s_data.MaxLength = dlc - 1 + (dlc * 2);
            }

            // Any typed data is replaced by zeros, at most eight "00" pairs. Length 64 therefore
            // shows "00 00 00 00 00 00 00 00".
            int num_zero = dlc;
            if (num_zero > 8)
            {
                num_zero = 8;
            }
            string tmp_s = "";
            for (int i = 0; i < num_zero; i++)
            {
                tmp_s += "00";
            }

            txt_s_data.Text = tmp_s;
        }

        //dlc长度对应16进制限定位数方法
        private void cb_d_datal_SelectedIndexChanged(object sender, EventArgs e)
        {
            //长度
            int dlc = Convert.ToInt16(cb_d_datal.Text);
            // Same MaxLength and zero-fill rules for the target data box.
            if (dlc != 0)
            {
                txt_d_data.MaxLength = dlc - 1 + (dlc * 2);
            }

            int num_zero = dlc;
            if (num_zero > 8)
            {
                num_zero = 8;
            }
            string tmp_s = "";
            for (int i = 0; i < num_zero; i++)
            {
                tmp_s += "00";
            }

            txt_d_data.Text = tmp_s;
        }

        /// <summary>
        /// Opens the list on any click inside the combo rather than only on its arrow; the nine
        /// Click handlers below do the same for their own combos.
        /// </summary>
        private void cb_s_can_type_Click(object sender, EventArgs e)
        {
            cb_s_can_type.DroppedDown = true;
        }

        private void cb_s_z_type_Click(object sender, EventArgs e)
        {
            cb_s_z_type.DroppedDown = true;
        }

        private void cb_s_z_f_Click(object sender, EventArgs e)
        {
            cb_s_z_f.DroppedDown = true;
        }

        private void cb_s_datal_Click(object sender, EventArgs e)
        {
            cb_s_datal.DroppedDown = true;
        }

        private void cb_s_speedC_c_Click(object sender, EventArgs e)
        {
            cb_s_speedC_c.DroppedDown = true;
        }

        private void cb_d_can_type_Click(object sender, EventArgs e)
        {
            cb_d_can_type.DroppedDown = true;
        }

        private void cb_d_z_type_Click(object sender, EventArgs e)
        {
            cb_d_z_type.DroppedDown = true;
        }

        private void cb_d_z_f_Click(object sender, EventArgs e)
        {
            cb_d_z_f.DroppedDown = true;
        }

        private void cb_d_datal_Click(object sender, EventArgs e)
        {
            cb_d_datal.DroppedDown = true;
        }

        private void cb_d_speedC_c_Click(object sender, EventArgs e)
        {
            cb_d_speedC_c.DroppedDown = true;
        }
    }
}
