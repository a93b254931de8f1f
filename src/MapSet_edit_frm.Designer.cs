namespace CAN_HUB
{
    partial class MapSet_edit_frm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MapSet_edit_frm));
            this.btn_cancel = new System.Windows.Forms.Button();
            this.btn_confirm = new System.Windows.Forms.Button();
            this.gb_map_dst = new System.Windows.Forms.GroupBox();
            this.lb_map_dst_z = new System.Windows.Forms.Label();
            this.txt_d_data = new System.Windows.Forms.TextBox();
            this.cb_d_data = new System.Windows.Forms.CheckBox();
            this.label11 = new System.Windows.Forms.Label();
            this.txt_id_d = new System.Windows.Forms.TextBox();
            this.lb_map_dst_src = new System.Windows.Forms.Label();
            this.cb_d_id = new System.Windows.Forms.CheckBox();
            this.label13 = new System.Windows.Forms.Label();
            this.checkB_d_speedC_c = new System.Windows.Forms.CheckBox();
            this.cb_d_speedC_c = new System.Windows.Forms.ComboBox();
            this.lb_map_dst_brs = new System.Windows.Forms.Label();
            this.checkB_d_datal = new System.Windows.Forms.CheckBox();
            this.cb_d_datal = new System.Windows.Forms.ComboBox();
            this.lb_map_dst_dlc = new System.Windows.Forms.Label();
            this.checkb_d_z_f = new System.Windows.Forms.CheckBox();
            this.cb_d_z_f = new System.Windows.Forms.ComboBox();
            this.lb_map_dst_stype = new System.Windows.Forms.Label();
            this.checkb_d_z_type = new System.Windows.Forms.CheckBox();
            this.cb_d_z_type = new System.Windows.Forms.ComboBox();
            this.lb_map_dst_type = new System.Windows.Forms.Label();
            this.checkb_d_can_type = new System.Windows.Forms.CheckBox();
            this.cb_d_can_type = new System.Windows.Forms.ComboBox();
            this.lb_map_dst_can_type = new System.Windows.Forms.Label();
            this.gb_map_src = new System.Windows.Forms.GroupBox();
            this.lb_map_src_z = new System.Windows.Forms.Label();
            this.txt_s_data = new System.Windows.Forms.TextBox();
            this.cb_s_data = new System.Windows.Forms.CheckBox();
            this.label8 = new System.Windows.Forms.Label();
            this.txt_id_s = new System.Windows.Forms.TextBox();
            this.lb_map_src_src = new System.Windows.Forms.Label();
            this.cb_s_id = new System.Windows.Forms.CheckBox();
            this.label6 = new System.Windows.Forms.Label();
            this.checkB_s_speedC_c = new System.Windows.Forms.CheckBox();
            this.cb_s_speedC_c = new System.Windows.Forms.ComboBox();
            this.lb_map_src_brs = new System.Windows.Forms.Label();
            this.checkB_s_datal = new System.Windows.Forms.CheckBox();
            this.cb_s_datal = new System.Windows.Forms.ComboBox();
            this.lb_map_src_dlc = new System.Windows.Forms.Label();
            this.checkb_s_z_f = new System.Windows.Forms.CheckBox();
            this.cb_s_z_f = new System.Windows.Forms.ComboBox();
            this.lb_map_src_stype = new System.Windows.Forms.Label();
            this.checkb_s_z_type = new System.Windows.Forms.CheckBox();
            this.cb_s_z_type = new System.Windows.Forms.ComboBox();
            this.lb_map_src_type = new System.Windows.Forms.Label();
            this.checkb_s_can_type = new System.Windows.Forms.CheckBox();
            this.cb_s_can_type = new System.Windows.Forms.ComboBox();
            this.lb_map_src_can_type = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.gb_map_dst.SuspendLayout();
            this.gb_map_src.SuspendLayout();
            this.SuspendLayout();
            // 
            // btn_cancel
            // 
            this.btn_cancel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_cancel.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_cancel.Location = new System.Drawing.Point(392, 356);
            this.btn_cancel.Name = "btn_cancel";
            this.btn_cancel.Size = new System.Drawing.Size(80, 28);
            this.btn_cancel.TabIndex = 28;
            this.btn_cancel.Text = "取消";
            this.btn_cancel.UseVisualStyleBackColor = true;
            this.btn_cancel.Click += new System.EventHandler(this.btn_cancel_Click);
            // 
            // btn_confirm
            // 
            this.btn_confirm.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_confirm.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_confirm.Location = new System.Drawing.Point(286, 356);
            this.btn_confirm.Name = "btn_confirm";
            this.btn_confirm.Size = new System.Drawing.Size(80, 28);
            this.btn_confirm.TabIndex = 29;
            this.btn_confirm.Text = "确定";
            this.btn_confirm.UseVisualStyleBackColor = true;
            this.btn_confirm.Click += new System.EventHandler(this.btn_confirm_Click);
            // 
            // gb_map_dst
            // 
            this.gb_map_dst.Controls.Add(this.lb_map_dst_z);
            this.gb_map_dst.Controls.Add(this.txt_d_data);
            this.gb_map_dst.Controls.Add(this.cb_d_data);
            this.gb_map_dst.Controls.Add(this.label11);
            this.gb_map_dst.Controls.Add(this.txt_id_d);
            this.gb_map_dst.Controls.Add(this.lb_map_dst_src);
            this.gb_map_dst.Controls.Add(this.cb_d_id);
            this.gb_map_dst.Controls.Add(this.label13);
            this.gb_map_dst.Controls.Add(this.checkB_d_speedC_c);
            this.gb_map_dst.Controls.Add(this.cb_d_speedC_c);
            this.gb_map_dst.Controls.Add(this.lb_map_dst_brs);
            this.gb_map_dst.Controls.Add(this.checkB_d_datal);
            this.gb_map_dst.Controls.Add(this.cb_d_datal);
            this.gb_map_dst.Controls.Add(this.lb_map_dst_dlc);
            this.gb_map_dst.Controls.Add(this.checkb_d_z_f);
            this.gb_map_dst.Controls.Add(this.cb_d_z_f);
            this.gb_map_dst.Controls.Add(this.lb_map_dst_stype);
            this.gb_map_dst.Controls.Add(this.checkb_d_z_type);
            this.gb_map_dst.Controls.Add(this.cb_d_z_type);
            this.gb_map_dst.Controls.Add(this.lb_map_dst_type);
            this.gb_map_dst.Controls.Add(this.checkb_d_can_type);
            this.gb_map_dst.Controls.Add(this.cb_d_can_type);
            this.gb_map_dst.Controls.Add(this.lb_map_dst_can_type);
            this.gb_map_dst.Cursor = System.Windows.Forms.Cursors.Hand;
            this.gb_map_dst.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.gb_map_dst.Location = new System.Drawing.Point(6, 179);
            this.gb_map_dst.Name = "gb_map_dst";
            this.gb_map_dst.Size = new System.Drawing.Size(728, 172);
            this.gb_map_dst.TabIndex = 27;
            this.gb_map_dst.TabStop = false;
            this.gb_map_dst.Text = "目标";
            // 
            // lb_map_dst_z
            // 
            this.lb_map_dst_z.AutoSize = true;
            this.lb_map_dst_z.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lb_map_dst_z.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lb_map_dst_z.Location = new System.Drawing.Point(17, 144);
            this.lb_map_dst_z.Name = "lb_map_dst_z";
            this.lb_map_dst_z.Size = new System.Drawing.Size(404, 17);
            this.lb_map_dst_z.TabIndex = 22;
            this.lb_map_dst_z.Text = "复选框勾选表示将勾选的部分进行映射，未勾选表示采用源帧对应的数据。";
            // 
            // txt_d_data
            // 
            this.txt_d_data.Cursor = System.Windows.Forms.Cursors.Hand;
            this.txt_d_data.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt_d_data.Location = new System.Drawing.Point(219, 77);
            this.txt_d_data.Multiline = true;
            this.txt_d_data.Name = "txt_d_data";
            this.txt_d_data.Size = new System.Drawing.Size(493, 59);
            this.txt_d_data.TabIndex = 21;
            this.txt_d_data.TextChanged += new System.EventHandler(this.txt_d_data_TextChanged);
            this.txt_d_data.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_d_data_KeyPress);
            // 
            // cb_d_data
            // 
            this.cb_d_data.AutoSize = true;
            this.cb_d_data.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cb_d_data.Location = new System.Drawing.Point(288, 57);
            this.cb_d_data.Name = "cb_d_data";
            this.cb_d_data.Size = new System.Drawing.Size(15, 14);
            this.cb_d_data.TabIndex = 20;
            this.cb_d_data.UseVisualStyleBackColor = true;
            this.cb_d_data.CheckedChanged += new System.EventHandler(this.cb_d_data_CheckedChanged);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label11.Location = new System.Drawing.Point(216, 53);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(70, 17);
            this.label11.TabIndex = 19;
            this.label11.Text = "Data(HEX):";
            // 
            // txt_id_d
            // 
            this.txt_id_d.Cursor = System.Windows.Forms.Cursors.Hand;
            this.txt_id_d.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt_id_d.Location = new System.Drawing.Point(63, 77);
            this.txt_id_d.MaxLength = 8;
            this.txt_id_d.Name = "txt_id_d";
            this.txt_id_d.Size = new System.Drawing.Size(138, 23);
            this.txt_id_d.TabIndex = 18;
            this.txt_id_d.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_id_d_KeyPress);
            // 
            // lb_map_dst_src
            // 
            this.lb_map_dst_src.AutoSize = true;
            this.lb_map_dst_src.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lb_map_dst_src.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lb_map_dst_src.Location = new System.Drawing.Point(17, 81);
            this.lb_map_dst_src.Name = "lb_map_dst_src";
            this.lb_map_dst_src.Size = new System.Drawing.Size(44, 17);
            this.lb_map_dst_src.TabIndex = 17;
            this.lb_map_dst_src.Text = "目标：";
            // 
            // cb_d_id
            // 
            this.cb_d_id.AutoSize = true;
            this.cb_d_id.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cb_d_id.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cb_d_id.Location = new System.Drawing.Point(81, 55);
            this.cb_d_id.Name = "cb_d_id";
            this.cb_d_id.Size = new System.Drawing.Size(15, 14);
            this.cb_d_id.TabIndex = 16;
            this.cb_d_id.UseVisualStyleBackColor = true;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label13.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label13.Location = new System.Drawing.Point(17, 53);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(56, 17);
            this.label13.TabIndex = 15;
            this.label13.Text = "ID(HEX):";
            // 
            // checkB_d_speedC_c
            // 
            this.checkB_d_speedC_c.AutoSize = true;
            this.checkB_d_speedC_c.Cursor = System.Windows.Forms.Cursors.Hand;
            this.checkB_d_speedC_c.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkB_d_speedC_c.Location = new System.Drawing.Point(700, 20);
            this.checkB_d_speedC_c.Name = "checkB_d_speedC_c";
            this.checkB_d_speedC_c.Size = new System.Drawing.Size(15, 14);
            this.checkB_d_speedC_c.TabIndex = 14;
            this.checkB_d_speedC_c.UseVisualStyleBackColor = true;
            // 
            // cb_d_speedC_c
            // 
            this.cb_d_speedC_c.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cb_d_speedC_c.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cb_d_speedC_c.FormattingEnabled = true;
            this.cb_d_speedC_c.Items.AddRange(new object[] {
            "不转换",
            "转换"});
            this.cb_d_speedC_c.Location = new System.Drawing.Point(613, 15);
            this.cb_d_speedC_c.Name = "cb_d_speedC_c";
            this.cb_d_speedC_c.Size = new System.Drawing.Size(81, 25);
            this.cb_d_speedC_c.TabIndex = 13;
            this.cb_d_speedC_c.Text = "不加速";
            this.cb_d_speedC_c.Click += new System.EventHandler(this.cb_d_speedC_c_Click);
            // 
            // lb_map_dst_brs
            // 
            this.lb_map_dst_brs.AutoSize = true;
            this.lb_map_dst_brs.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lb_map_dst_brs.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lb_map_dst_brs.Location = new System.Drawing.Point(576, 20);
            this.lb_map_dst_brs.Name = "lb_map_dst_brs";
            this.lb_map_dst_brs.Size = new System.Drawing.Size(44, 17);
            this.lb_map_dst_brs.TabIndex = 12;
            this.lb_map_dst_brs.Text = "加速：";
            // 
            // checkB_d_datal
            // 
            this.checkB_d_datal.AutoSize = true;
            this.checkB_d_datal.Checked = true;
            this.checkB_d_datal.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkB_d_datal.Cursor = System.Windows.Forms.Cursors.Hand;
            this.checkB_d_datal.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkB_d_datal.Location = new System.Drawing.Point(556, 20);
            this.checkB_d_datal.Name = "checkB_d_datal";
            this.checkB_d_datal.Size = new System.Drawing.Size(15, 14);
            this.checkB_d_datal.TabIndex = 11;
            this.checkB_d_datal.UseVisualStyleBackColor = true;
            // 
            // cb_d_datal
            // 
            this.cb_d_datal.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cb_d_datal.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cb_d_datal.FormattingEnabled = true;
            this.cb_d_datal.Location = new System.Drawing.Point(498, 16);
            this.cb_d_datal.Name = "cb_d_datal";
            this.cb_d_datal.Size = new System.Drawing.Size(52, 25);
            this.cb_d_datal.TabIndex = 10;
            this.cb_d_datal.Text = "12";
            this.cb_d_datal.SelectedIndexChanged += new System.EventHandler(this.cb_d_datal_SelectedIndexChanged);
            this.cb_d_datal.Click += new System.EventHandler(this.cb_d_datal_Click);
            // 
            // lb_map_dst_dlc
            // 
            this.lb_map_dst_dlc.AutoSize = true;
            this.lb_map_dst_dlc.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lb_map_dst_dlc.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lb_map_dst_dlc.Location = new System.Drawing.Point(461, 20);
            this.lb_map_dst_dlc.Name = "lb_map_dst_dlc";
            this.lb_map_dst_dlc.Size = new System.Drawing.Size(44, 17);
            this.lb_map_dst_dlc.TabIndex = 9;
            this.lb_map_dst_dlc.Text = "长度：";
            // 
            // checkb_d_z_f
            // 
            this.checkb_d_z_f.AutoSize = true;
            this.checkb_d_z_f.Cursor = System.Windows.Forms.Cursors.Hand;
            this.checkb_d_z_f.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkb_d_z_f.Location = new System.Drawing.Point(439, 20);
            this.checkb_d_z_f.Name = "checkb_d_z_f";
            this.checkb_d_z_f.Size = new System.Drawing.Size(15, 14);
            this.checkb_d_z_f.TabIndex = 8;
            this.checkb_d_z_f.UseVisualStyleBackColor = true;
            // 
            // cb_d_z_f
            // 
            this.cb_d_z_f.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cb_d_z_f.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cb_d_z_f.FormattingEnabled = true;
            this.cb_d_z_f.Items.AddRange(new object[] {
            "数据帧",
            "远程帧"});
            this.cb_d_z_f.Location = new System.Drawing.Point(358, 16);
            this.cb_d_z_f.Name = "cb_d_z_f";
            this.cb_d_z_f.Size = new System.Drawing.Size(74, 25);
            this.cb_d_z_f.TabIndex = 7;
            this.cb_d_z_f.Text = "数据帧";
            this.cb_d_z_f.Click += new System.EventHandler(this.cb_d_z_f_Click);
            // 
            // lb_map_dst_stype
            // 
            this.lb_map_dst_stype.AutoSize = true;
            this.lb_map_dst_stype.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lb_map_dst_stype.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lb_map_dst_stype.Location = new System.Drawing.Point(319, 20);
            this.lb_map_dst_stype.Name = "lb_map_dst_stype";
            this.lb_map_dst_stype.Size = new System.Drawing.Size(44, 17);
            this.lb_map_dst_stype.TabIndex = 6;
            this.lb_map_dst_stype.Text = "格式：";
            // 
            // checkb_d_z_type
            // 
            this.checkb_d_z_type.AutoSize = true;
            this.checkb_d_z_type.Cursor = System.Windows.Forms.Cursors.Hand;
            this.checkb_d_z_type.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkb_d_z_type.Location = new System.Drawing.Point(290, 22);
            this.checkb_d_z_type.Name = "checkb_d_z_type";
            this.checkb_d_z_type.Size = new System.Drawing.Size(15, 14);
            this.checkb_d_z_type.TabIndex = 5;
            this.checkb_d_z_type.UseVisualStyleBackColor = true;
            // 
            // cb_d_z_type
            // 
            this.cb_d_z_type.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cb_d_z_type.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cb_d_z_type.FormattingEnabled = true;
            this.cb_d_z_type.Items.AddRange(new object[] {
            "标准帧",
            "扩展帧"});
            this.cb_d_z_type.Location = new System.Drawing.Point(220, 16);
            this.cb_d_z_type.Name = "cb_d_z_type";
            this.cb_d_z_type.Size = new System.Drawing.Size(64, 25);
            this.cb_d_z_type.TabIndex = 4;
            this.cb_d_z_type.Text = "标准帧";
            this.cb_d_z_type.Click += new System.EventHandler(this.cb_d_z_type_Click);
            // 
            // lb_map_dst_type
            // 
            this.lb_map_dst_type.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lb_map_dst_type.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lb_map_dst_type.Location = new System.Drawing.Point(165, 18);
            this.lb_map_dst_type.Name = "lb_map_dst_type";
            this.lb_map_dst_type.Size = new System.Drawing.Size(56, 17);
            this.lb_map_dst_type.TabIndex = 3;
            this.lb_map_dst_type.Text = "帧类型：";
            this.lb_map_dst_type.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // checkb_d_can_type
            // 
            this.checkb_d_can_type.AutoSize = true;
            this.checkb_d_can_type.Cursor = System.Windows.Forms.Cursors.Hand;
            this.checkb_d_can_type.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkb_d_can_type.Location = new System.Drawing.Point(144, 20);
            this.checkb_d_can_type.Name = "checkb_d_can_type";
            this.checkb_d_can_type.Size = new System.Drawing.Size(15, 14);
            this.checkb_d_can_type.TabIndex = 2;
            this.checkb_d_can_type.UseVisualStyleBackColor = true;
            // 
            // cb_d_can_type
            // 
            this.cb_d_can_type.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cb_d_can_type.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cb_d_can_type.FormattingEnabled = true;
            this.cb_d_can_type.Items.AddRange(new object[] {
            "CAN",
            "CANFD"});
            this.cb_d_can_type.Location = new System.Drawing.Point(75, 16);
            this.cb_d_can_type.Name = "cb_d_can_type";
            this.cb_d_can_type.Size = new System.Drawing.Size(66, 25);
            this.cb_d_can_type.TabIndex = 1;
            this.cb_d_can_type.Text = "CAN";
            this.cb_d_can_type.SelectedIndexChanged += new System.EventHandler(this.cb_d_can_type_SelectedIndexChanged);
            this.cb_d_can_type.Click += new System.EventHandler(this.cb_d_can_type_Click);
            // 
            // lb_map_dst_can_type
            // 
            this.lb_map_dst_can_type.AutoSize = true;
            this.lb_map_dst_can_type.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lb_map_dst_can_type.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lb_map_dst_can_type.Location = new System.Drawing.Point(9, 21);
            this.lb_map_dst_can_type.Name = "lb_map_dst_can_type";
            this.lb_map_dst_can_type.Size = new System.Drawing.Size(70, 17);
            this.lb_map_dst_can_type.TabIndex = 0;
            this.lb_map_dst_can_type.Text = "CAN类型：";
            // 
            // gb_map_src
            // 
            this.gb_map_src.Controls.Add(this.lb_map_src_z);
            this.gb_map_src.Controls.Add(this.txt_s_data);
            this.gb_map_src.Controls.Add(this.cb_s_data);
            this.gb_map_src.Controls.Add(this.label8);
            this.gb_map_src.Controls.Add(this.txt_id_s);
            this.gb_map_src.Controls.Add(this.lb_map_src_src);
            this.gb_map_src.Controls.Add(this.cb_s_id);
            this.gb_map_src.Controls.Add(this.label6);
            this.gb_map_src.Controls.Add(this.checkB_s_speedC_c);
            this.gb_map_src.Controls.Add(this.cb_s_speedC_c);
            this.gb_map_src.Controls.Add(this.lb_map_src_brs);
            this.gb_map_src.Controls.Add(this.checkB_s_datal);
            this.gb_map_src.Controls.Add(this.cb_s_datal);
            this.gb_map_src.Controls.Add(this.lb_map_src_dlc);
            this.gb_map_src.Controls.Add(this.checkb_s_z_f);
            this.gb_map_src.Controls.Add(this.cb_s_z_f);
            this.gb_map_src.Controls.Add(this.lb_map_src_stype);
            this.gb_map_src.Controls.Add(this.checkb_s_z_type);
            this.gb_map_src.Controls.Add(this.cb_s_z_type);
            this.gb_map_src.Controls.Add(this.lb_map_src_type);
            this.gb_map_src.Controls.Add(this.checkb_s_can_type);
            this.gb_map_src.Controls.Add(this.cb_s_can_type);
            this.gb_map_src.Controls.Add(this.lb_map_src_can_type);
            this.gb_map_src.Cursor = System.Windows.Forms.Cursors.Hand;
            this.gb_map_src.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.gb_map_src.Location = new System.Drawing.Point(6, 12);
            this.gb_map_src.Name = "gb_map_src";
            this.gb_map_src.Size = new System.Drawing.Size(728, 164);
            this.gb_map_src.TabIndex = 26;
            this.gb_map_src.TabStop = false;
            this.gb_map_src.Text = "源";
            // 
            // lb_map_src_z
            // 
            this.lb_map_src_z.AutoSize = true;
            this.lb_map_src_z.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lb_map_src_z.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lb_map_src_z.Location = new System.Drawing.Point(20, 140);
            this.lb_map_src_z.Name = "lb_map_src_z";
            this.lb_map_src_z.Size = new System.Drawing.Size(440, 17);
            this.lb_map_src_z.TabIndex = 22;
            this.lb_map_src_z.Text = "复选框勾选表示满足此条件进行匹配，同时勾选多个表示需要同时满足勾选条件。";
            // 
            // txt_s_data
            // 
            this.txt_s_data.Cursor = System.Windows.Forms.Cursors.Hand;
            this.txt_s_data.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt_s_data.Location = new System.Drawing.Point(219, 76);
            this.txt_s_data.Multiline = true;
            this.txt_s_data.Name = "txt_s_data";
            this.txt_s_data.Size = new System.Drawing.Size(496, 59);
            this.txt_s_data.TabIndex = 21;
            this.txt_s_data.TextChanged += new System.EventHandler(this.txt_s_data_TextChanged);
            this.txt_s_data.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_s_data_KeyPress);
            // 
            // cb_s_data
            // 
            this.cb_s_data.AutoSize = true;
            this.cb_s_data.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cb_s_data.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cb_s_data.Location = new System.Drawing.Point(288, 56);
            this.cb_s_data.Name = "cb_s_data";
            this.cb_s_data.Size = new System.Drawing.Size(15, 14);
            this.cb_s_data.TabIndex = 20;
            this.cb_s_data.UseVisualStyleBackColor = true;
            this.cb_s_data.CheckedChanged += new System.EventHandler(this.cb_s_data_CheckedChanged);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label8.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label8.Location = new System.Drawing.Point(217, 54);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(70, 17);
            this.label8.TabIndex = 19;
            this.label8.Text = "Data(HEX):";
            // 
            // txt_id_s
            // 
            this.txt_id_s.Cursor = System.Windows.Forms.Cursors.Hand;
            this.txt_id_s.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt_id_s.Location = new System.Drawing.Point(63, 76);
            this.txt_id_s.MaxLength = 8;
            this.txt_id_s.Name = "txt_id_s";
            this.txt_id_s.Size = new System.Drawing.Size(138, 23);
            this.txt_id_s.TabIndex = 18;
            this.txt_id_s.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_id_s_KeyPress);
            // 
            // lb_map_src_src
            // 
            this.lb_map_src_src.AutoSize = true;
            this.lb_map_src_src.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lb_map_src_src.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lb_map_src_src.Location = new System.Drawing.Point(20, 81);
            this.lb_map_src_src.Name = "lb_map_src_src";
            this.lb_map_src_src.Size = new System.Drawing.Size(32, 17);
            this.lb_map_src_src.TabIndex = 17;
            this.lb_map_src_src.Text = "源：";
            // 
            // cb_s_id
            // 
            this.cb_s_id.AutoSize = true;
            this.cb_s_id.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cb_s_id.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cb_s_id.Location = new System.Drawing.Point(82, 55);
            this.cb_s_id.Name = "cb_s_id";
            this.cb_s_id.Size = new System.Drawing.Size(15, 14);
            this.cb_s_id.TabIndex = 16;
            this.cb_s_id.UseVisualStyleBackColor = true;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label6.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label6.Location = new System.Drawing.Point(20, 53);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(56, 17);
            this.label6.TabIndex = 15;
            this.label6.Text = "ID(HEX):";
            // 
            // checkB_s_speedC_c
            // 
            this.checkB_s_speedC_c.AutoSize = true;
            this.checkB_s_speedC_c.Cursor = System.Windows.Forms.Cursors.Hand;
            this.checkB_s_speedC_c.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkB_s_speedC_c.Location = new System.Drawing.Point(700, 20);
            this.checkB_s_speedC_c.Name = "checkB_s_speedC_c";
            this.checkB_s_speedC_c.Size = new System.Drawing.Size(15, 14);
            this.checkB_s_speedC_c.TabIndex = 14;
            this.checkB_s_speedC_c.UseVisualStyleBackColor = true;
            // 
            // cb_s_speedC_c
            // 
            this.cb_s_speedC_c.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cb_s_speedC_c.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cb_s_speedC_c.FormattingEnabled = true;
            this.cb_s_speedC_c.Items.AddRange(new object[] {
            "不转换",
            "转换"});
            this.cb_s_speedC_c.Location = new System.Drawing.Point(613, 16);
            this.cb_s_speedC_c.Name = "cb_s_speedC_c";
            this.cb_s_speedC_c.Size = new System.Drawing.Size(81, 25);
            this.cb_s_speedC_c.TabIndex = 13;
            this.cb_s_speedC_c.Text = "不加速";
            this.cb_s_speedC_c.Click += new System.EventHandler(this.cb_s_speedC_c_Click);
            // 
            // lb_map_src_brs
            // 
            this.lb_map_src_brs.AutoSize = true;
            this.lb_map_src_brs.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lb_map_src_brs.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lb_map_src_brs.Location = new System.Drawing.Point(576, 20);
            this.lb_map_src_brs.Name = "lb_map_src_brs";
            this.lb_map_src_brs.Size = new System.Drawing.Size(44, 17);
            this.lb_map_src_brs.TabIndex = 12;
            this.lb_map_src_brs.Text = "加速：";
            // 
            // checkB_s_datal
            // 
            this.checkB_s_datal.AutoSize = true;
            this.checkB_s_datal.Checked = true;
            this.checkB_s_datal.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkB_s_datal.Cursor = System.Windows.Forms.Cursors.Hand;
            this.checkB_s_datal.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkB_s_datal.Location = new System.Drawing.Point(553, 20);
            this.checkB_s_datal.Name = "checkB_s_datal";
            this.checkB_s_datal.Size = new System.Drawing.Size(15, 14);
            this.checkB_s_datal.TabIndex = 11;
            this.checkB_s_datal.UseVisualStyleBackColor = true;
            // 
            // cb_s_datal
            // 
            this.cb_s_datal.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cb_s_datal.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cb_s_datal.FormattingEnabled = true;
            this.cb_s_datal.Location = new System.Drawing.Point(498, 16);
            this.cb_s_datal.Name = "cb_s_datal";
            this.cb_s_datal.Size = new System.Drawing.Size(49, 25);
            this.cb_s_datal.TabIndex = 10;
            this.cb_s_datal.Text = "12";
            this.cb_s_datal.SelectedIndexChanged += new System.EventHandler(this.cb_s_datal_SelectedIndexChanged);
            this.cb_s_datal.Click += new System.EventHandler(this.cb_s_datal_Click);
            // 
            // lb_map_src_dlc
            // 
            this.lb_map_src_dlc.AutoSize = true;
            this.lb_map_src_dlc.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lb_map_src_dlc.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lb_map_src_dlc.Location = new System.Drawing.Point(461, 20);
            this.lb_map_src_dlc.Name = "lb_map_src_dlc";
            this.lb_map_src_dlc.Size = new System.Drawing.Size(44, 17);
            this.lb_map_src_dlc.TabIndex = 9;
            this.lb_map_src_dlc.Text = "长度：";
            // 
            // checkb_s_z_f
            // 
            this.checkb_s_z_f.AutoSize = true;
            this.checkb_s_z_f.Cursor = System.Windows.Forms.Cursors.Hand;
            this.checkb_s_z_f.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkb_s_z_f.Location = new System.Drawing.Point(435, 20);
            this.checkb_s_z_f.Name = "checkb_s_z_f";
            this.checkb_s_z_f.Size = new System.Drawing.Size(15, 14);
            this.checkb_s_z_f.TabIndex = 8;
            this.checkb_s_z_f.UseVisualStyleBackColor = true;
            // 
            // cb_s_z_f
            // 
            this.cb_s_z_f.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cb_s_z_f.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cb_s_z_f.FormattingEnabled = true;
            this.cb_s_z_f.Items.AddRange(new object[] {
            "数据帧",
            "远程帧"});
            this.cb_s_z_f.Location = new System.Drawing.Point(358, 16);
            this.cb_s_z_f.Name = "cb_s_z_f";
            this.cb_s_z_f.Size = new System.Drawing.Size(71, 25);
            this.cb_s_z_f.TabIndex = 7;
            this.cb_s_z_f.Text = "数据帧";
            this.cb_s_z_f.Click += new System.EventHandler(this.cb_s_z_f_Click);
            // 
            // lb_map_src_stype
            // 
            this.lb_map_src_stype.AutoSize = true;
            this.lb_map_src_stype.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lb_map_src_stype.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lb_map_src_stype.Location = new System.Drawing.Point(321, 20);
            this.lb_map_src_stype.Name = "lb_map_src_stype";
            this.lb_map_src_stype.Size = new System.Drawing.Size(44, 17);
            this.lb_map_src_stype.TabIndex = 6;
            this.lb_map_src_stype.Text = "格式：";
            // 
            // checkb_s_z_type
            // 
            this.checkb_s_z_type.AutoSize = true;
            this.checkb_s_z_type.Cursor = System.Windows.Forms.Cursors.Hand;
            this.checkb_s_z_type.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkb_s_z_type.Location = new System.Drawing.Point(290, 20);
            this.checkb_s_z_type.Name = "checkb_s_z_type";
            this.checkb_s_z_type.Size = new System.Drawing.Size(15, 14);
            this.checkb_s_z_type.TabIndex = 5;
            this.checkb_s_z_type.UseVisualStyleBackColor = true;
            // 
            // cb_s_z_type
            // 
            this.cb_s_z_type.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cb_s_z_type.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cb_s_z_type.FormattingEnabled = true;
            this.cb_s_z_type.Items.AddRange(new object[] {
            "标准帧",
            "扩展帧"});
            this.cb_s_z_type.Location = new System.Drawing.Point(220, 16);
            this.cb_s_z_type.Name = "cb_s_z_type";
            this.cb_s_z_type.Size = new System.Drawing.Size(64, 25);
            this.cb_s_z_type.TabIndex = 4;
            this.cb_s_z_type.Text = "标准帧";
            this.cb_s_z_type.Click += new System.EventHandler(this.cb_s_z_type_Click);
            // 
            // lb_map_src_type
            // 
            this.lb_map_src_type.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lb_map_src_type.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lb_map_src_type.Location = new System.Drawing.Point(165, 19);
            this.lb_map_src_type.Name = "lb_map_src_type";
            this.lb_map_src_type.Size = new System.Drawing.Size(56, 17);
            this.lb_map_src_type.TabIndex = 3;
            this.lb_map_src_type.Text = "帧类型：";
            this.lb_map_src_type.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // checkb_s_can_type
            // 
            this.checkb_s_can_type.AutoSize = true;
            this.checkb_s_can_type.Cursor = System.Windows.Forms.Cursors.Hand;
            this.checkb_s_can_type.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkb_s_can_type.Location = new System.Drawing.Point(144, 20);
            this.checkb_s_can_type.Name = "checkb_s_can_type";
            this.checkb_s_can_type.Size = new System.Drawing.Size(15, 14);
            this.checkb_s_can_type.TabIndex = 2;
            this.checkb_s_can_type.UseVisualStyleBackColor = true;
            // 
            // cb_s_can_type
            // 
            this.cb_s_can_type.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cb_s_can_type.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cb_s_can_type.FormattingEnabled = true;
            this.cb_s_can_type.Items.AddRange(new object[] {
            "CAN",
            "CANFD"});
            this.cb_s_can_type.Location = new System.Drawing.Point(75, 16);
            this.cb_s_can_type.Name = "cb_s_can_type";
            this.cb_s_can_type.Size = new System.Drawing.Size(66, 25);
            this.cb_s_can_type.TabIndex = 1;
            this.cb_s_can_type.Text = "CAN";
            this.cb_s_can_type.SelectedIndexChanged += new System.EventHandler(this.cb_s_can_type_SelectedIndexChanged);
            this.cb_s_can_type.Click += new System.EventHandler(this.cb_s_can_type_Click);
            // 
            // lb_map_src_can_type
            // 
            this.lb_map_src_can_type.AutoSize = true;
            this.lb_map_src_can_type.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lb_map_src_can_type.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lb_map_src_can_type.Location = new System.Drawing.Point(9, 20);
            this.lb_map_src_can_type.Name = "lb_map_src_can_type";
            this.lb_map_src_can_type.Size = new System.Drawing.Size(70, 17);
            this.lb_map_src_can_type.TabIndex = 0;
            this.lb_map_src_can_type.Text = "CAN类型：";
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(107)))), ((int)(((byte)(142)))), ((int)(((byte)(185)))));
            this.panel1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.panel1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.panel1.Location = new System.Drawing.Point(-5, -4);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(785, 10);
            this.panel1.TabIndex = 30;
            // 
            // MapSet_edit_frm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.ClientSize = new System.Drawing.Size(740, 391);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.btn_cancel);
            this.Controls.Add(this.btn_confirm);
            this.Controls.Add(this.gb_map_dst);
            this.Controls.Add(this.gb_map_src);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "MapSet_edit_frm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "帧映射设置";
            this.gb_map_dst.ResumeLayout(false);
            this.gb_map_dst.PerformLayout();
            this.gb_map_src.ResumeLayout(false);
            this.gb_map_src.PerformLayout();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Button btn_cancel;
        private System.Windows.Forms.Button btn_confirm;
        private System.Windows.Forms.GroupBox gb_map_dst;
        private System.Windows.Forms.Label lb_map_dst_z;
        private System.Windows.Forms.TextBox txt_d_data;
        private System.Windows.Forms.CheckBox cb_d_data;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.TextBox txt_id_d;
        private System.Windows.Forms.Label lb_map_dst_src;
        private System.Windows.Forms.CheckBox cb_d_id;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.CheckBox checkB_d_speedC_c;
        private System.Windows.Forms.ComboBox cb_d_speedC_c;
        private System.Windows.Forms.Label lb_map_dst_brs;
        private System.Windows.Forms.CheckBox checkB_d_datal;
        private System.Windows.Forms.ComboBox cb_d_datal;
        private System.Windows.Forms.Label lb_map_dst_dlc;
        private System.Windows.Forms.CheckBox checkb_d_z_f;
        private System.Windows.Forms.ComboBox cb_d_z_f;
        private System.Windows.Forms.Label lb_map_dst_stype;
        private System.Windows.Forms.CheckBox checkb_d_z_type;
        private System.Windows.Forms.ComboBox cb_d_z_type;
        private System.Windows.Forms.Label lb_map_dst_type;
        private System.Windows.Forms.CheckBox checkb_d_can_type;
        private System.Windows.Forms.ComboBox cb_d_can_type;
        private System.Windows.Forms.Label lb_map_dst_can_type;
        private System.Windows.Forms.GroupBox gb_map_src;
        private System.Windows.Forms.Label lb_map_src_z;
        private System.Windows.Forms.CheckBox cb_s_data;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox txt_id_s;
        private System.Windows.Forms.Label lb_map_src_src;
        private System.Windows.Forms.CheckBox cb_s_id;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.CheckBox checkB_s_speedC_c;
        private System.Windows.Forms.ComboBox cb_s_speedC_c;
        private System.Windows.Forms.Label lb_map_src_brs;
        private System.Windows.Forms.CheckBox checkB_s_datal;
        private System.Windows.Forms.ComboBox cb_s_datal;
        private System.Windows.Forms.Label lb_map_src_dlc;
        private System.Windows.Forms.CheckBox checkb_s_z_f;
        private System.Windows.Forms.ComboBox cb_s_z_f;
        private System.Windows.Forms.Label lb_map_src_stype;
        private System.Windows.Forms.CheckBox checkb_s_z_type;
        private System.Windows.Forms.ComboBox cb_s_z_type;
        private System.Windows.Forms.Label lb_map_src_type;
        private System.Windows.Forms.CheckBox checkb_s_can_type;
        private System.Windows.Forms.ComboBox cb_s_can_type;
        private System.Windows.Forms.Label lb_map_src_can_type;
        private System.Windows.Forms.TextBox txt_s_data;
        private System.Windows.Forms.Panel panel1;
    }
}
