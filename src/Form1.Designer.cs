using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO.Ports;
using System.Text;
using System.Threading;
using System.Windows.Forms;

namespace CAN_HUB
{
    public partial class Form1
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.TreeNode treeNode1 = new System.Windows.Forms.TreeNode("CANFDHUB-AF");
            System.Windows.Forms.TreeNode treeNode2 = new System.Windows.Forms.TreeNode("CAN-HUB", new System.Windows.Forms.TreeNode[] {
            treeNode1});
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle24 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle25 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle26 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            this.button1 = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.tv_dev = new System.Windows.Forms.TreeView();
            this.panel2 = new System.Windows.Forms.Panel();
            this.btn_hide_cur_node = new System.Windows.Forms.Button();
            this.tab_menu = new System.Windows.Forms.TabControl();
            this.tp_canfdhub_af2d2 = new System.Windows.Forms.TabPage();
            this.tab_canfdhub_af2d2 = new System.Windows.Forms.TabControl();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.g_can3_baud = new System.Windows.Forms.GroupBox();
            this.btn_can_paste_can3 = new System.Windows.Forms.Button();
            this.btn_cal_can3 = new System.Windows.Forms.Button();
            this.can_self_flag_cust_can3 = new System.Windows.Forms.CheckBox();
            this.txt_baud_c_val_can3 = new System.Windows.Forms.TextBox();
            this.cmb_data_baud_can3 = new System.Windows.Forms.ComboBox();
            this.cmb_arb_baud_can3 = new System.Windows.Forms.ComboBox();
            this.label32 = new System.Windows.Forms.Label();
            this.cmb_canfd_criterion_can3 = new System.Windows.Forms.ComboBox();
            this.label34 = new System.Windows.Forms.Label();
            this.label35 = new System.Windows.Forms.Label();
            this.cmb_agree_on_can3 = new System.Windows.Forms.ComboBox();
            this.label36 = new System.Windows.Forms.Label();
            this.g_can2_baud = new System.Windows.Forms.GroupBox();
            this.btn_can_paste_can2 = new System.Windows.Forms.Button();
            this.btn_cal_can2 = new System.Windows.Forms.Button();
            this.can_self_flag_cust_can2 = new System.Windows.Forms.CheckBox();
            this.txt_baud_c_val_can2 = new System.Windows.Forms.TextBox();
            this.cmb_data_baud_can2 = new System.Windows.Forms.ComboBox();
            this.cmb_arb_baud_can2 = new System.Windows.Forms.ComboBox();
            this.label28 = new System.Windows.Forms.Label();
            this.cmb_canfd_criterion_can2 = new System.Windows.Forms.ComboBox();
            this.label29 = new System.Windows.Forms.Label();
            this.label30 = new System.Windows.Forms.Label();
            this.cmb_agree_on_can2 = new System.Windows.Forms.ComboBox();
            this.label31 = new System.Windows.Forms.Label();
            this.g_can1_baud = new System.Windows.Forms.GroupBox();
            this.btn_can_paste_can1 = new System.Windows.Forms.Button();
            this.btn_cal_can1 = new System.Windows.Forms.Button();
            this.can_self_flag_cust_can1 = new System.Windows.Forms.CheckBox();
            this.txt_baud_c_val_can1 = new System.Windows.Forms.TextBox();
            this.cmb_data_baud_can1 = new System.Windows.Forms.ComboBox();
            this.cmb_arb_baud_can1 = new System.Windows.Forms.ComboBox();
            this.label9 = new System.Windows.Forms.Label();
            this.cmb_canfd_criterion_can1 = new System.Windows.Forms.ComboBox();
            this.label10 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.cmb_agree_on_can1 = new System.Windows.Forms.ComboBox();
            this.label12 = new System.Windows.Forms.Label();
            this.g_can0_baud = new System.Windows.Forms.GroupBox();
            this.btn_can_paste_can0 = new System.Windows.Forms.Button();
            this.btn_cal_can0 = new System.Windows.Forms.Button();
            this.can_self_flag_cust_can0 = new System.Windows.Forms.CheckBox();
            this.txt_baud_c_val_can0 = new System.Windows.Forms.TextBox();
            this.cmb_data_baud_can0 = new System.Windows.Forms.ComboBox();
            this.cmb_arb_baud_can0 = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.cmb_canfd_criterion_can0 = new System.Windows.Forms.ComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.cmb_agree_on_can0 = new System.Windows.Forms.ComboBox();
            this.label8 = new System.Windows.Forms.Label();
            this.tabPage7 = new System.Windows.Forms.TabPage();
            this.panel4 = new System.Windows.Forms.Panel();
            this.label42 = new System.Windows.Forms.Label();
            this.label41 = new System.Windows.Forms.Label();
            this.txt_sel_device = new System.Windows.Forms.TextBox();
            this.txt_device_id = new System.Windows.Forms.TextBox();
            this.com_route_can_chl = new System.Windows.Forms.ComboBox();
            this.label37 = new System.Windows.Forms.Label();
            this.cmb_device_id = new System.Windows.Forms.ComboBox();
            this.label39 = new System.Windows.Forms.Label();
            this.label38 = new System.Windows.Forms.Label();
            this.btn_del = new System.Windows.Forms.Button();
            this.btn_modify = new System.Windows.Forms.Button();
            this.btn_add_route = new System.Windows.Forms.Button();
            this.cb_route_chl3 = new System.Windows.Forms.CheckBox();
            this.cb_route_chl2 = new System.Windows.Forms.CheckBox();
            this.cb_route_chl1 = new System.Windows.Forms.CheckBox();
            this.cb_route_chl0 = new System.Windows.Forms.CheckBox();
            this.cmb_sel_device = new System.Windows.Forms.ComboBox();
            this.dgv_forward_set = new System.Windows.Forms.DataGridView();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.label40 = new System.Windows.Forms.Label();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.dgv_map = new System.Windows.Forms.DataGridView();
            this.dataGridViewTextBoxColumn4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.map_dgv_can_type = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.map_dgv_type = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.map_dgv_stype = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.map_dgv_dlc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.map_dgv_brs = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.map_dgv_id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.map_dgv_data = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btn_map_down = new System.Windows.Forms.Button();
            this.btn_map_up = new System.Windows.Forms.Button();
            this.btn_map_clear = new System.Windows.Forms.Button();
            this.btn_map_update = new System.Windows.Forms.Button();
            this.btn_map_del = new System.Windows.Forms.Button();
            this.btn_map_add = new System.Windows.Forms.Button();
            this.cb_map_useCheck = new System.Windows.Forms.CheckBox();
            this.com_map_can_chl = new System.Windows.Forms.ComboBox();
            this.lb_chnl_map = new System.Windows.Forms.Label();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.cb_filter_open = new System.Windows.Forms.CheckBox();
            this.cmb_filter_can_chl = new System.Windows.Forms.ComboBox();
            this.lb_chnl_filter = new System.Windows.Forms.Label();
            this.txt_filter_maskid = new System.Windows.Forms.TextBox();
            this.btn_update = new System.Windows.Forms.Button();
            this.cmb_filter_clear = new System.Windows.Forms.Button();
            this.cmb_filter_del = new System.Windows.Forms.Button();
            this.cmb_filter_add = new System.Windows.Forms.Button();
            this.txt_filter_id = new System.Windows.Forms.TextBox();
            this.dgv_filter_t = new System.Windows.Forms.DataGridView();
            this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.filter_dgv_type = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.filter_dgv_id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.filter_dgv_maskid = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cmb_filter_f = new System.Windows.Forms.ComboBox();
            this.lb_filter_maskid = new System.Windows.Forms.Label();
            this.lb_filter_filterId = new System.Windows.Forms.Label();
            this.lb_filter_tyle = new System.Windows.Forms.Label();
            this.tabPage5 = new System.Windows.Forms.TabPage();
            this.richTextBox2 = new System.Windows.Forms.RichTextBox();
            this.richTextBox1 = new System.Windows.Forms.RichTextBox();
            this.label27 = new System.Windows.Forms.Label();
            this.label26 = new System.Windows.Forms.Label();
            this.btn_status_reflash = new System.Windows.Forms.Button();
            this.p_can3_status = new System.Windows.Forms.Panel();
            this.txt_txerr_can3 = new System.Windows.Forms.TextBox();
            this.txt_rxerr_can3 = new System.Windows.Forms.TextBox();
            this.pb_can3_bs = new System.Windows.Forms.PictureBox();
            this.pb_can3_es = new System.Windows.Forms.PictureBox();
            this.pb_can3_ts = new System.Windows.Forms.PictureBox();
            this.pb_can3_rs = new System.Windows.Forms.PictureBox();
            this.pb_can3_tcs = new System.Windows.Forms.PictureBox();
            this.pb_can3_tbs = new System.Windows.Forms.PictureBox();
            this.pb_can3_dos = new System.Windows.Forms.PictureBox();
            this.pb_can3_rbs = new System.Windows.Forms.PictureBox();
            this.label25 = new System.Windows.Forms.Label();
            this.p_can2_status = new System.Windows.Forms.Panel();
            this.txt_txerr_can2 = new System.Windows.Forms.TextBox();
            this.txt_rxerr_can2 = new System.Windows.Forms.TextBox();
            this.pb_can2_bs = new System.Windows.Forms.PictureBox();
            this.pb_can2_es = new System.Windows.Forms.PictureBox();
            this.pb_can2_ts = new System.Windows.Forms.PictureBox();
            this.pb_can2_rs = new System.Windows.Forms.PictureBox();
            this.pb_can2_tcs = new System.Windows.Forms.PictureBox();
            this.pb_can2_tbs = new System.Windows.Forms.PictureBox();
            this.pb_can2_dos = new System.Windows.Forms.PictureBox();
            this.pb_can2_rbs = new System.Windows.Forms.PictureBox();
            this.label24 = new System.Windows.Forms.Label();
            this.p_can1_status = new System.Windows.Forms.Panel();
            this.txt_txerr_can1 = new System.Windows.Forms.TextBox();
            this.txt_rxerr_can1 = new System.Windows.Forms.TextBox();
            this.pb_can1_bs = new System.Windows.Forms.PictureBox();
            this.pb_can1_es = new System.Windows.Forms.PictureBox();
            this.pb_can1_ts = new System.Windows.Forms.PictureBox();
            this.pb_can1_rs = new System.Windows.Forms.PictureBox();
            this.pb_can1_tcs = new System.Windows.Forms.PictureBox();
            this.pb_can1_tbs = new System.Windows.Forms.PictureBox();
            this.pb_can1_dos = new System.Windows.Forms.PictureBox();
            this.pb_can1_rbs = new System.Windows.Forms.PictureBox();
            this.label23 = new System.Windows.Forms.Label();
            this.p_can0_status = new System.Windows.Forms.Panel();
            this.txt_txerr_can0 = new System.Windows.Forms.TextBox();
            this.txt_rxerr_can0 = new System.Windows.Forms.TextBox();
            this.pb_can0_bs = new System.Windows.Forms.PictureBox();
            this.pb_can0_es = new System.Windows.Forms.PictureBox();
            this.pb_can0_ts = new System.Windows.Forms.PictureBox();
            this.pb_can0_rs = new System.Windows.Forms.PictureBox();
            this.pb_can0_tcs = new System.Windows.Forms.PictureBox();
            this.pb_can0_tbs = new System.Windows.Forms.PictureBox();
            this.pb_can0_dos = new System.Windows.Forms.PictureBox();
            this.pb_can0_rbs = new System.Windows.Forms.PictureBox();
            this.label33 = new System.Windows.Forms.Label();
            this.panel3 = new System.Windows.Forms.Panel();
            this.label22 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.pictureBox34 = new System.Windows.Forms.PictureBox();
            this.pictureBox33 = new System.Windows.Forms.PictureBox();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.button5 = new System.Windows.Forms.Button();
            this.txt_focus = new System.Windows.Forms.TextBox();
            this.button2 = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.btn_debug = new System.Windows.Forms.Button();
            this.tp_2_test = new System.Windows.Forms.TabPage();
            this.button4 = new System.Windows.Forms.Button();
            this.button3 = new System.Windows.Forms.Button();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.panel5 = new System.Windows.Forms.Panel();
            this.lb_serinum = new System.Windows.Forms.Label();
            this.lb_boot_version = new System.Windows.Forms.Label();
            this.label49 = new System.Windows.Forms.Label();
            this.lb_soft_version = new System.Windows.Forms.Label();
            this.lb_deviceModel = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.btn_af2d2_dis_con = new System.Windows.Forms.Button();
            this.btn_af2d2_con = new System.Windows.Forms.Button();
            this.btn_reflash = new System.Windows.Forms.Button();
            this.cmd_af2d2_port = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.btn_af2d2_export = new System.Windows.Forms.Button();
            this.btn_af2d2_reset = new System.Windows.Forms.Button();
            this.btn_af2d2_imput = new System.Windows.Forms.Button();
            this.btn_af2d2_save = new System.Windows.Forms.Button();
            this.btn_af2d2_default = new System.Windows.Forms.Button();
            this.btn_af2d2_get_info = new System.Windows.Forms.Button();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.ts_tool_l = new System.Windows.Forms.ToolStripMenuItem();
            this.tsm_upg = new System.Windows.Forms.ToolStripMenuItem();
            this.langueToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tsm_lang_sim_cn = new System.Windows.Forms.ToolStripMenuItem();
            this.tsm_lang_en = new System.Windows.Forms.ToolStripMenuItem();
            this.tsm_aboout = new System.Windows.Forms.ToolStripMenuItem();
            this.about_ms = new System.Windows.Forms.ToolStripMenuItem();
            this.lb_status = new System.Windows.Forms.Label();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.lb_show_debug = new System.Windows.Forms.Label();
            this.panel1.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.panel2.SuspendLayout();
            this.tab_menu.SuspendLayout();
            this.tp_canfdhub_af2d2.SuspendLayout();
            this.tab_canfdhub_af2d2.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.g_can3_baud.SuspendLayout();
            this.g_can2_baud.SuspendLayout();
            this.g_can1_baud.SuspendLayout();
            this.g_can0_baud.SuspendLayout();
            this.tabPage7.SuspendLayout();
            this.panel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_forward_set)).BeginInit();
            this.tabPage3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_map)).BeginInit();
            this.tabPage4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_filter_t)).BeginInit();
            this.tabPage5.SuspendLayout();
            this.p_can3_status.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pb_can3_bs)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pb_can3_es)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pb_can3_ts)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pb_can3_rs)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pb_can3_tcs)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pb_can3_tbs)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pb_can3_dos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pb_can3_rbs)).BeginInit();
            this.p_can2_status.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pb_can2_bs)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pb_can2_es)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pb_can2_ts)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pb_can2_rs)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pb_can2_tcs)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pb_can2_tbs)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pb_can2_dos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pb_can2_rbs)).BeginInit();
            this.p_can1_status.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pb_can1_bs)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pb_can1_es)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pb_can1_ts)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pb_can1_rs)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pb_can1_tcs)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pb_can1_tbs)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pb_can1_dos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pb_can1_rbs)).BeginInit();
            this.p_can0_status.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pb_can0_bs)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pb_can0_es)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pb_can0_ts)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pb_can0_rs)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pb_can0_tcs)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pb_can0_tbs)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pb_can0_dos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pb_can0_rbs)).BeginInit();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox34)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox33)).BeginInit();
            this.tabPage1.SuspendLayout();
            this.tp_2_test.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.panel5.SuspendLayout();
            this.menuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(424, 448);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(75, 28);
            this.button1.TabIndex = 0;
            this.button1.Text = "test";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Visible = false;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.groupBox3);
            this.panel1.Location = new System.Drawing.Point(4, 22);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(265, 638);
            this.panel1.TabIndex = 2;
            this.panel1.Paint += new System.Windows.Forms.PaintEventHandler(this.panel1_Paint);
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.tv_dev);
            this.groupBox3.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.groupBox3.Location = new System.Drawing.Point(5, 15);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(250, 614);
            this.groupBox3.TabIndex = 0;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "设备类型";
            // 
            // tv_dev
            // 
            this.tv_dev.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tv_dev.Cursor = System.Windows.Forms.Cursors.Hand;
            this.tv_dev.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tv_dev.Location = new System.Drawing.Point(6, 22);
            this.tv_dev.Name = "tv_dev";
            treeNode1.Name = "canfdhub_af2d2";
            treeNode1.Text = "CANFDHUB-AF";
            treeNode2.Name = "节点0";
            treeNode2.Text = "CAN-HUB";
            this.tv_dev.Nodes.AddRange(new System.Windows.Forms.TreeNode[] {
            treeNode2});
            this.tv_dev.Size = new System.Drawing.Size(161, 39);
            this.tv_dev.TabIndex = 1;
            this.tv_dev.AfterCheck += new System.Windows.Forms.TreeViewEventHandler(this.tv_dev_AfterCheck);
            this.tv_dev.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.tv_dev_AfterSelect);
            this.tv_dev.NodeMouseClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.tv_dev_NodeMouseClick);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.btn_hide_cur_node);
            this.panel2.Controls.Add(this.tab_menu);
            this.panel2.Location = new System.Drawing.Point(275, 31);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(758, 631);
            this.panel2.TabIndex = 3;
            // 
            // btn_hide_cur_node
            // 
            this.btn_hide_cur_node.Location = new System.Drawing.Point(571, 6);
            this.btn_hide_cur_node.Name = "btn_hide_cur_node";
            this.btn_hide_cur_node.Size = new System.Drawing.Size(32, 23);
            this.btn_hide_cur_node.TabIndex = 5;
            this.btn_hide_cur_node.Text = "x";
            this.btn_hide_cur_node.UseVisualStyleBackColor = true;
            this.btn_hide_cur_node.Visible = false;
            this.btn_hide_cur_node.Click += new System.EventHandler(this.btn_hide_cur_node_Click);
            // 
            // tab_menu
            // 
            this.tab_menu.Controls.Add(this.tp_canfdhub_af2d2);
            this.tab_menu.Controls.Add(this.tp_2_test);
            this.tab_menu.Cursor = System.Windows.Forms.Cursors.Hand;
            this.tab_menu.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tab_menu.Location = new System.Drawing.Point(0, 11);
            this.tab_menu.Multiline = true;
            this.tab_menu.Name = "tab_menu";
            this.tab_menu.SelectedIndex = 0;
            this.tab_menu.Size = new System.Drawing.Size(755, 617);
            this.tab_menu.TabIndex = 3;
            this.tab_menu.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.tab_menu_DrawItem);
            this.tab_menu.SelectedIndexChanged += new System.EventHandler(this.tab_menu_SelectedIndexChanged);
            this.tab_menu.MouseDown += new System.Windows.Forms.MouseEventHandler(this.tab_menu_MouseDown);
            // 
            // tp_canfdhub_af2d2
            // 
            this.tp_canfdhub_af2d2.Controls.Add(this.tab_canfdhub_af2d2);
            this.tp_canfdhub_af2d2.Location = new System.Drawing.Point(4, 26);
            this.tp_canfdhub_af2d2.Name = "tp_canfdhub_af2d2";
            this.tp_canfdhub_af2d2.Padding = new System.Windows.Forms.Padding(3);
            this.tp_canfdhub_af2d2.Size = new System.Drawing.Size(747, 587);
            this.tp_canfdhub_af2d2.TabIndex = 0;
            this.tp_canfdhub_af2d2.Text = "配置信息";
            this.tp_canfdhub_af2d2.UseVisualStyleBackColor = true;
            this.tp_canfdhub_af2d2.Click += new System.EventHandler(this.tp_canfdhub_af2d2_Click);
            // 
            // tab_canfdhub_af2d2
            // 
            this.tab_canfdhub_af2d2.Controls.Add(this.tabPage2);
            this.tab_canfdhub_af2d2.Controls.Add(this.tabPage7);
            this.tab_canfdhub_af2d2.Controls.Add(this.tabPage3);
            this.tab_canfdhub_af2d2.Controls.Add(this.tabPage4);
            this.tab_canfdhub_af2d2.Controls.Add(this.tabPage5);
            this.tab_canfdhub_af2d2.Controls.Add(this.tabPage1);
            this.tab_canfdhub_af2d2.Location = new System.Drawing.Point(0, 4);
            this.tab_canfdhub_af2d2.Name = "tab_canfdhub_af2d2";
            this.tab_canfdhub_af2d2.SelectedIndex = 0;
            this.tab_canfdhub_af2d2.Size = new System.Drawing.Size(747, 583);
            this.tab_canfdhub_af2d2.TabIndex = 2;
            this.tab_canfdhub_af2d2.SelectedIndexChanged += new System.EventHandler(this.tab_canfdhub_af2d2_SelectedIndexChanged);
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.g_can3_baud);
            this.tabPage2.Controls.Add(this.g_can2_baud);
            this.tabPage2.Controls.Add(this.g_can1_baud);
            this.tabPage2.Controls.Add(this.g_can0_baud);
            this.tabPage2.Location = new System.Drawing.Point(4, 26);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(739, 553);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "波特率";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // g_can3_baud
            // 
            this.g_can3_baud.Controls.Add(this.btn_can_paste_can3);
            this.g_can3_baud.Controls.Add(this.btn_cal_can3);
            this.g_can3_baud.Controls.Add(this.can_self_flag_cust_can3);
            this.g_can3_baud.Controls.Add(this.txt_baud_c_val_can3);
            this.g_can3_baud.Controls.Add(this.cmb_data_baud_can3);
            this.g_can3_baud.Controls.Add(this.cmb_arb_baud_can3);
            this.g_can3_baud.Controls.Add(this.label32);
            this.g_can3_baud.Controls.Add(this.cmb_canfd_criterion_can3);
            this.g_can3_baud.Controls.Add(this.label34);
            this.g_can3_baud.Controls.Add(this.label35);
            this.g_can3_baud.Controls.Add(this.cmb_agree_on_can3);
            this.g_can3_baud.Controls.Add(this.label36);
            this.g_can3_baud.Location = new System.Drawing.Point(4, 416);
            this.g_can3_baud.Name = "g_can3_baud";
            this.g_can3_baud.Size = new System.Drawing.Size(729, 100);
            this.g_can3_baud.TabIndex = 0;
            this.g_can3_baud.TabStop = false;
            this.g_can3_baud.Text = "CAN3";
            // 
            // btn_can_paste_can3
            // 
            this.btn_can_paste_can3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_can_paste_can3.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_can_paste_can3.Location = new System.Drawing.Point(482, 97);
            this.btn_can_paste_can3.Name = "btn_can_paste_can3";
            this.btn_can_paste_can3.Size = new System.Drawing.Size(54, 26);
            this.btn_can_paste_can3.TabIndex = 31;
            this.btn_can_paste_can3.Text = "粘贴";
            this.btn_can_paste_can3.UseVisualStyleBackColor = true;
            this.btn_can_paste_can3.Visible = false;
            this.btn_can_paste_can3.Click += new System.EventHandler(this.btn_can_paste_can3_Click);
            // 
            // btn_cal_can3
            // 
            this.btn_cal_can3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_cal_can3.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_cal_can3.Location = new System.Drawing.Point(421, 97);
            this.btn_cal_can3.Name = "btn_cal_can3";
            this.btn_cal_can3.Size = new System.Drawing.Size(54, 26);
            this.btn_cal_can3.TabIndex = 32;
            this.btn_cal_can3.Text = "计算器";
            this.btn_cal_can3.UseVisualStyleBackColor = true;
            this.btn_cal_can3.Visible = false;
            this.btn_cal_can3.Click += new System.EventHandler(this.btn_cal_can3_Click);
            // 
            // can_self_flag_cust_can3
            // 
            this.can_self_flag_cust_can3.AutoSize = true;
            this.can_self_flag_cust_can3.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.can_self_flag_cust_can3.Location = new System.Drawing.Point(14, 76);
            this.can_self_flag_cust_can3.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.can_self_flag_cust_can3.Name = "can_self_flag_cust_can3";
            this.can_self_flag_cust_can3.Size = new System.Drawing.Size(99, 21);
            this.can_self_flag_cust_can3.TabIndex = 30;
            this.can_self_flag_cust_can3.Text = "自定义波特率";
            this.can_self_flag_cust_can3.UseVisualStyleBackColor = true;
            this.can_self_flag_cust_can3.Visible = false;
            // 
            // txt_baud_c_val_can3
            // 
            this.txt_baud_c_val_can3.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.txt_baud_c_val_can3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt_baud_c_val_can3.Enabled = false;
            this.txt_baud_c_val_can3.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt_baud_c_val_can3.Location = new System.Drawing.Point(12, 100);
            this.txt_baud_c_val_can3.Multiline = true;
            this.txt_baud_c_val_can3.Name = "txt_baud_c_val_can3";
            this.txt_baud_c_val_can3.ReadOnly = true;
            this.txt_baud_c_val_can3.Size = new System.Drawing.Size(403, 22);
            this.txt_baud_c_val_can3.TabIndex = 29;
            this.txt_baud_c_val_can3.Visible = false;
            // 
            // cmb_data_baud_can3
            // 
            this.cmb_data_baud_can3.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cmb_data_baud_can3.FormattingEnabled = true;
            this.cmb_data_baud_can3.Location = new System.Drawing.Point(326, 49);
            this.cmb_data_baud_can3.Name = "cmb_data_baud_can3";
            this.cmb_data_baud_can3.Size = new System.Drawing.Size(121, 25);
            this.cmb_data_baud_can3.TabIndex = 6;
            this.cmb_data_baud_can3.Text = "1000kbps";
            this.cmb_data_baud_can3.Click += new System.EventHandler(this.cmb_data_baud_can3_Click);
            // 
            // cmb_arb_baud_can3
            // 
            this.cmb_arb_baud_can3.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cmb_arb_baud_can3.FormattingEnabled = true;
            this.cmb_arb_baud_can3.Location = new System.Drawing.Point(99, 49);
            this.cmb_arb_baud_can3.Name = "cmb_arb_baud_can3";
            this.cmb_arb_baud_can3.Size = new System.Drawing.Size(121, 25);
            this.cmb_arb_baud_can3.TabIndex = 7;
            this.cmb_arb_baud_can3.Text = "500kbps";
            this.cmb_arb_baud_can3.Click += new System.EventHandler(this.cmb_arb_baud_can3_Click);
            // 
            // label32
            // 
            this.label32.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label32.Location = new System.Drawing.Point(240, 52);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(87, 23);
            this.label32.TabIndex = 2;
            this.label32.Text = "数据域波特率";
            // 
            // cmb_canfd_criterion_can3
            // 
            this.cmb_canfd_criterion_can3.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cmb_canfd_criterion_can3.FormattingEnabled = true;
            this.cmb_canfd_criterion_can3.Items.AddRange(new object[] {
            "ISO",
            "Non-ISO"});
            this.cmb_canfd_criterion_can3.Location = new System.Drawing.Point(273, 18);
            this.cmb_canfd_criterion_can3.Name = "cmb_canfd_criterion_can3";
            this.cmb_canfd_criterion_can3.Size = new System.Drawing.Size(262, 25);
            this.cmb_canfd_criterion_can3.TabIndex = 8;
            this.cmb_canfd_criterion_can3.Text = "ISO";
            this.cmb_canfd_criterion_can3.Click += new System.EventHandler(this.cmb_canfd_criterion_can3_Click);
            // 
            // label34
            // 
            this.label34.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label34.Location = new System.Drawing.Point(6, 52);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(118, 23);
            this.label34.TabIndex = 3;
            this.label34.Text = "仲裁域波特率";
            // 
            // label35
            // 
            this.label35.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label35.Location = new System.Drawing.Point(188, 21);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(81, 23);
            this.label35.TabIndex = 4;
            this.label35.Text = "CANFD标准";
            // 
            // cmb_agree_on_can3
            // 
            this.cmb_agree_on_can3.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cmb_agree_on_can3.FormattingEnabled = true;
            this.cmb_agree_on_can3.Items.AddRange(new object[] {
            "CAN",
            "CANFD"});
            this.cmb_agree_on_can3.Location = new System.Drawing.Point(52, 19);
            this.cmb_agree_on_can3.Name = "cmb_agree_on_can3";
            this.cmb_agree_on_can3.Size = new System.Drawing.Size(96, 25);
            this.cmb_agree_on_can3.TabIndex = 9;
            this.cmb_agree_on_can3.Text = "CANFD";
            this.cmb_agree_on_can3.SelectionChangeCommitted += new System.EventHandler(this.cmb_agree_on_can3_SelectionChangeCommitted);
            this.cmb_agree_on_can3.Click += new System.EventHandler(this.cmb_agree_on_can3_Click);
            // 
            // label36
            // 
            this.label36.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label36.Location = new System.Drawing.Point(6, 22);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(118, 23);
            this.label36.TabIndex = 5;
            this.label36.Text = "协议";
            // 
            // g_can2_baud
            // 
            this.g_can2_baud.Controls.Add(this.btn_can_paste_can2);
            this.g_can2_baud.Controls.Add(this.btn_cal_can2);
            this.g_can2_baud.Controls.Add(this.can_self_flag_cust_can2);
            this.g_can2_baud.Controls.Add(this.txt_baud_c_val_can2);
            this.g_can2_baud.Controls.Add(this.cmb_data_baud_can2);
            this.g_can2_baud.Controls.Add(this.cmb_arb_baud_can2);
            this.g_can2_baud.Controls.Add(this.label28);
            this.g_can2_baud.Controls.Add(this.cmb_canfd_criterion_can2);
            this.g_can2_baud.Controls.Add(this.label29);
            this.g_can2_baud.Controls.Add(this.label30);
            this.g_can2_baud.Controls.Add(this.cmb_agree_on_can2);
            this.g_can2_baud.Controls.Add(this.label31);
            this.g_can2_baud.Location = new System.Drawing.Point(4, 281);
            this.g_can2_baud.Name = "g_can2_baud";
            this.g_can2_baud.Size = new System.Drawing.Size(729, 132);
            this.g_can2_baud.TabIndex = 0;
            this.g_can2_baud.TabStop = false;
            this.g_can2_baud.Text = "CAN2";
            // 
            // btn_can_paste_can2
            // 
            this.btn_can_paste_can2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_can_paste_can2.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_can_paste_can2.Location = new System.Drawing.Point(482, 97);
            this.btn_can_paste_can2.Name = "btn_can_paste_can2";
            this.btn_can_paste_can2.Size = new System.Drawing.Size(54, 26);
            this.btn_can_paste_can2.TabIndex = 31;
            this.btn_can_paste_can2.Text = "粘贴";
            this.btn_can_paste_can2.UseVisualStyleBackColor = true;
            this.btn_can_paste_can2.Click += new System.EventHandler(this.btn_can_paste_can2_Click);
            // 
            // btn_cal_can2
            // 
            this.btn_cal_can2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_cal_can2.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_cal_can2.Location = new System.Drawing.Point(421, 97);
            this.btn_cal_can2.Name = "btn_cal_can2";
            this.btn_cal_can2.Size = new System.Drawing.Size(54, 26);
            this.btn_cal_can2.TabIndex = 32;
            this.btn_cal_can2.Text = "计算器";
            this.btn_cal_can2.UseVisualStyleBackColor = true;
            this.btn_cal_can2.Click += new System.EventHandler(this.btn_cal_can2_Click);
            // 
            // can_self_flag_cust_can2
            // 
            this.can_self_flag_cust_can2.AutoSize = true;
            this.can_self_flag_cust_can2.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.can_self_flag_cust_can2.Location = new System.Drawing.Point(14, 76);
            this.can_self_flag_cust_can2.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.can_self_flag_cust_can2.Name = "can_self_flag_cust_can2";
            this.can_self_flag_cust_can2.Size = new System.Drawing.Size(99, 21);
            this.can_self_flag_cust_can2.TabIndex = 30;
            this.can_self_flag_cust_can2.Text = "自定义波特率";
            this.can_self_flag_cust_can2.UseVisualStyleBackColor = true;
            this.can_self_flag_cust_can2.CheckedChanged += new System.EventHandler(this.can_self_flag_cust_can2_CheckedChanged);
            // 
            // txt_baud_c_val_can2
            // 
            this.txt_baud_c_val_can2.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.txt_baud_c_val_can2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt_baud_c_val_can2.Enabled = false;
            this.txt_baud_c_val_can2.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt_baud_c_val_can2.Location = new System.Drawing.Point(12, 100);
            this.txt_baud_c_val_can2.Multiline = true;
            this.txt_baud_c_val_can2.Name = "txt_baud_c_val_can2";
            this.txt_baud_c_val_can2.ReadOnly = true;
            this.txt_baud_c_val_can2.Size = new System.Drawing.Size(403, 22);
            this.txt_baud_c_val_can2.TabIndex = 29;
            // 
            // cmb_data_baud_can2
            // 
            this.cmb_data_baud_can2.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cmb_data_baud_can2.FormattingEnabled = true;
            this.cmb_data_baud_can2.Location = new System.Drawing.Point(326, 49);
            this.cmb_data_baud_can2.Name = "cmb_data_baud_can2";
            this.cmb_data_baud_can2.Size = new System.Drawing.Size(121, 25);
            this.cmb_data_baud_can2.TabIndex = 6;
            this.cmb_data_baud_can2.Text = "1000kbps";
            this.cmb_data_baud_can2.Click += new System.EventHandler(this.cmb_data_baud_can2_Click);
            // 
            // cmb_arb_baud_can2
            // 
            this.cmb_arb_baud_can2.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cmb_arb_baud_can2.FormattingEnabled = true;
            this.cmb_arb_baud_can2.Location = new System.Drawing.Point(99, 49);
            this.cmb_arb_baud_can2.Name = "cmb_arb_baud_can2";
            this.cmb_arb_baud_can2.Size = new System.Drawing.Size(121, 25);
            this.cmb_arb_baud_can2.TabIndex = 7;
            this.cmb_arb_baud_can2.Text = "500kbps";
            this.cmb_arb_baud_can2.Click += new System.EventHandler(this.cmb_arb_baud_can2_Click);
            // 
            // label28
            // 
            this.label28.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label28.Location = new System.Drawing.Point(240, 52);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(87, 23);
            this.label28.TabIndex = 2;
            this.label28.Text = "数据域波特率";
            // 
            // cmb_canfd_criterion_can2
            // 
            this.cmb_canfd_criterion_can2.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cmb_canfd_criterion_can2.FormattingEnabled = true;
            this.cmb_canfd_criterion_can2.Items.AddRange(new object[] {
            "ISO",
            "Non-ISO"});
            this.cmb_canfd_criterion_can2.Location = new System.Drawing.Point(273, 18);
            this.cmb_canfd_criterion_can2.Name = "cmb_canfd_criterion_can2";
            this.cmb_canfd_criterion_can2.Size = new System.Drawing.Size(262, 25);
            this.cmb_canfd_criterion_can2.TabIndex = 8;
            this.cmb_canfd_criterion_can2.Text = "ISO";
            this.cmb_canfd_criterion_can2.Click += new System.EventHandler(this.cmb_canfd_criterion_can2_Click);
            // 
            // label29
            // 
            this.label29.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label29.Location = new System.Drawing.Point(6, 52);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(118, 23);
            this.label29.TabIndex = 3;
            this.label29.Text = "仲裁域波特率";
            // 
            // label30
            // 
            this.label30.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label30.Location = new System.Drawing.Point(188, 21);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(81, 23);
            this.label30.TabIndex = 4;
            this.label30.Text = "CANFD标准";
            // 
            // cmb_agree_on_can2
            // 
            this.cmb_agree_on_can2.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cmb_agree_on_can2.FormattingEnabled = true;
            this.cmb_agree_on_can2.Items.AddRange(new object[] {
            "CAN",
            "CANFD"});
            this.cmb_agree_on_can2.Location = new System.Drawing.Point(52, 19);
            this.cmb_agree_on_can2.Name = "cmb_agree_on_can2";
            this.cmb_agree_on_can2.Size = new System.Drawing.Size(96, 25);
            this.cmb_agree_on_can2.TabIndex = 9;
            this.cmb_agree_on_can2.Text = "CANFD";
            this.cmb_agree_on_can2.SelectionChangeCommitted += new System.EventHandler(this.cmb_agree_on_can2_SelectionChangeCommitted);
            this.cmb_agree_on_can2.Click += new System.EventHandler(this.cmb_agree_on_can2_Click);
            // 
            // label31
            // 
            this.label31.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label31.Location = new System.Drawing.Point(6, 22);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(118, 23);
            this.label31.TabIndex = 5;
            this.label31.Text = "协议";
            // 
            // g_can1_baud
            // 
            this.g_can1_baud.Controls.Add(this.btn_can_paste_can1);
            this.g_can1_baud.Controls.Add(this.btn_cal_can1);
            this.g_can1_baud.Controls.Add(this.can_self_flag_cust_can1);
            this.g_can1_baud.Controls.Add(this.txt_baud_c_val_can1);
            this.g_can1_baud.Controls.Add(this.cmb_data_baud_can1);
            this.g_can1_baud.Controls.Add(this.cmb_arb_baud_can1);
            this.g_can1_baud.Controls.Add(this.label9);
            this.g_can1_baud.Controls.Add(this.cmb_canfd_criterion_can1);
            this.g_can1_baud.Controls.Add(this.label10);
            this.g_can1_baud.Controls.Add(this.label11);
            this.g_can1_baud.Controls.Add(this.cmb_agree_on_can1);
            this.g_can1_baud.Controls.Add(this.label12);
            this.g_can1_baud.Location = new System.Drawing.Point(4, 144);
            this.g_can1_baud.Name = "g_can1_baud";
            this.g_can1_baud.Size = new System.Drawing.Size(729, 132);
            this.g_can1_baud.TabIndex = 0;
            this.g_can1_baud.TabStop = false;
            this.g_can1_baud.Text = "CAN1";
            // 
            // btn_can_paste_can1
            // 
            this.btn_can_paste_can1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_can_paste_can1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_can_paste_can1.Location = new System.Drawing.Point(482, 97);
            this.btn_can_paste_can1.Name = "btn_can_paste_can1";
            this.btn_can_paste_can1.Size = new System.Drawing.Size(54, 26);
            this.btn_can_paste_can1.TabIndex = 31;
            this.btn_can_paste_can1.Text = "粘贴";
            this.btn_can_paste_can1.UseVisualStyleBackColor = true;
            this.btn_can_paste_can1.Click += new System.EventHandler(this.btn_can_paste_can1_Click);
            // 
            // btn_cal_can1
            // 
            this.btn_cal_can1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_cal_can1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_cal_can1.Location = new System.Drawing.Point(421, 97);
            this.btn_cal_can1.Name = "btn_cal_can1";
            this.btn_cal_can1.Size = new System.Drawing.Size(54, 26);
            this.btn_cal_can1.TabIndex = 32;
            this.btn_cal_can1.Text = "计算器";
            this.btn_cal_can1.UseVisualStyleBackColor = true;
            this.btn_cal_can1.Click += new System.EventHandler(this.btn_cal_can1_Click);
            // 
            // can_self_flag_cust_can1
            // 
            this.can_self_flag_cust_can1.AutoSize = true;
            this.can_self_flag_cust_can1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.can_self_flag_cust_can1.Location = new System.Drawing.Point(14, 76);
            this.can_self_flag_cust_can1.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.can_self_flag_cust_can1.Name = "can_self_flag_cust_can1";
            this.can_self_flag_cust_can1.Size = new System.Drawing.Size(99, 21);
            this.can_self_flag_cust_can1.TabIndex = 30;
            this.can_self_flag_cust_can1.Text = "自定义波特率";
            this.can_self_flag_cust_can1.UseVisualStyleBackColor = true;
            this.can_self_flag_cust_can1.CheckedChanged += new System.EventHandler(this.can_self_flag_cust_can1_CheckedChanged);
            // 
            // txt_baud_c_val_can1
            // 
            this.txt_baud_c_val_can1.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.txt_baud_c_val_can1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt_baud_c_val_can1.Enabled = false;
            this.txt_baud_c_val_can1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt_baud_c_val_can1.Location = new System.Drawing.Point(12, 100);
            this.txt_baud_c_val_can1.Multiline = true;
            this.txt_baud_c_val_can1.Name = "txt_baud_c_val_can1";
            this.txt_baud_c_val_can1.ReadOnly = true;
            this.txt_baud_c_val_can1.Size = new System.Drawing.Size(403, 22);
            this.txt_baud_c_val_can1.TabIndex = 29;
            // 
            // cmb_data_baud_can1
            // 
            this.cmb_data_baud_can1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cmb_data_baud_can1.FormattingEnabled = true;
            this.cmb_data_baud_can1.Location = new System.Drawing.Point(326, 49);
            this.cmb_data_baud_can1.Name = "cmb_data_baud_can1";
            this.cmb_data_baud_can1.Size = new System.Drawing.Size(121, 25);
            this.cmb_data_baud_can1.TabIndex = 6;
            this.cmb_data_baud_can1.Text = "1000kbps";
            this.cmb_data_baud_can1.Click += new System.EventHandler(this.cmb_data_baud_can1_Click);
            // 
            // cmb_arb_baud_can1
            // 
            this.cmb_arb_baud_can1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cmb_arb_baud_can1.FormattingEnabled = true;
            this.cmb_arb_baud_can1.Location = new System.Drawing.Point(99, 49);
            this.cmb_arb_baud_can1.Name = "cmb_arb_baud_can1";
            this.cmb_arb_baud_can1.Size = new System.Drawing.Size(121, 25);
            this.cmb_arb_baud_can1.TabIndex = 7;
            this.cmb_arb_baud_can1.Text = "500kbps";
            this.cmb_arb_baud_can1.Click += new System.EventHandler(this.cmb_arb_baud_can1_Click);
            // 
            // label9
            // 
            this.label9.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label9.Location = new System.Drawing.Point(240, 52);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(87, 23);
            this.label9.TabIndex = 2;
            this.label9.Text = "数据域波特率";
            // 
            // cmb_canfd_criterion_can1
            // 
            this.cmb_canfd_criterion_can1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cmb_canfd_criterion_can1.FormattingEnabled = true;
            this.cmb_canfd_criterion_can1.Items.AddRange(new object[] {
            "ISO",
            "Non-ISO"});
            this.cmb_canfd_criterion_can1.Location = new System.Drawing.Point(273, 18);
            this.cmb_canfd_criterion_can1.Name = "cmb_canfd_criterion_can1";
            this.cmb_canfd_criterion_can1.Size = new System.Drawing.Size(262, 25);
            this.cmb_canfd_criterion_can1.TabIndex = 8;
            this.cmb_canfd_criterion_can1.Text = "ISO";
            this.cmb_canfd_criterion_can1.Click += new System.EventHandler(this.cmb_canfd_criterion_can1_Click);
            // 
            // label10
            // 
            this.label10.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label10.Location = new System.Drawing.Point(6, 52);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(118, 23);
            this.label10.TabIndex = 3;
            this.label10.Text = "仲裁域波特率";
            // 
            // label11
            // 
            this.label11.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label11.Location = new System.Drawing.Point(188, 21);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(81, 23);
            this.label11.TabIndex = 4;
            this.label11.Text = "CANFD标准";
            // 
            // cmb_agree_on_can1
            // 
            this.cmb_agree_on_can1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cmb_agree_on_can1.FormattingEnabled = true;
            this.cmb_agree_on_can1.Items.AddRange(new object[] {
            "CAN",
            "CANFD"});
            this.cmb_agree_on_can1.Location = new System.Drawing.Point(52, 19);
            this.cmb_agree_on_can1.Name = "cmb_agree_on_can1";
            this.cmb_agree_on_can1.Size = new System.Drawing.Size(96, 25);
            this.cmb_agree_on_can1.TabIndex = 9;
            this.cmb_agree_on_can1.Text = "CANFD";
            this.cmb_agree_on_can1.SelectionChangeCommitted += new System.EventHandler(this.cmb_agree_on_can1_SelectionChangeCommitted);
            this.cmb_agree_on_can1.Click += new System.EventHandler(this.cmb_agree_on_can1_Click);
            // 
            // label12
            // 
            this.label12.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label12.Location = new System.Drawing.Point(6, 22);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(118, 23);
            this.label12.TabIndex = 5;
            this.label12.Text = "协议";
            // 
            // g_can0_baud
            // 
            this.g_can0_baud.Controls.Add(this.btn_can_paste_can0);
            this.g_can0_baud.Controls.Add(this.btn_cal_can0);
            this.g_can0_baud.Controls.Add(this.can_self_flag_cust_can0);
            this.g_can0_baud.Controls.Add(this.txt_baud_c_val_can0);
            this.g_can0_baud.Controls.Add(this.cmb_data_baud_can0);
            this.g_can0_baud.Controls.Add(this.cmb_arb_baud_can0);
            this.g_can0_baud.Controls.Add(this.label5);
            this.g_can0_baud.Controls.Add(this.cmb_canfd_criterion_can0);
            this.g_can0_baud.Controls.Add(this.label6);
            this.g_can0_baud.Controls.Add(this.label7);
            this.g_can0_baud.Controls.Add(this.cmb_agree_on_can0);
            this.g_can0_baud.Controls.Add(this.label8);
            this.g_can0_baud.Location = new System.Drawing.Point(4, 6);
            this.g_can0_baud.Name = "g_can0_baud";
            this.g_can0_baud.Size = new System.Drawing.Size(729, 132);
            this.g_can0_baud.TabIndex = 0;
            this.g_can0_baud.TabStop = false;
            this.g_can0_baud.Text = "CAN0";
            // 
            // btn_can_paste_can0
            // 
            this.btn_can_paste_can0.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_can_paste_can0.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_can_paste_can0.Location = new System.Drawing.Point(482, 97);
            this.btn_can_paste_can0.Name = "btn_can_paste_can0";
            this.btn_can_paste_can0.Size = new System.Drawing.Size(54, 26);
            this.btn_can_paste_can0.TabIndex = 31;
            this.btn_can_paste_can0.Text = "粘贴";
            this.btn_can_paste_can0.UseVisualStyleBackColor = true;
            this.btn_can_paste_can0.Click += new System.EventHandler(this.btn_can_paste_Click);
            // 
            // btn_cal_can0
            // 
            this.btn_cal_can0.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_cal_can0.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_cal_can0.Location = new System.Drawing.Point(421, 97);
            this.btn_cal_can0.Name = "btn_cal_can0";
            this.btn_cal_can0.Size = new System.Drawing.Size(54, 26);
            this.btn_cal_can0.TabIndex = 32;
            this.btn_cal_can0.Text = "计算器";
            this.btn_cal_can0.UseVisualStyleBackColor = true;
            this.btn_cal_can0.Click += new System.EventHandler(this.btn_cal_Click);
            // 
            // can_self_flag_cust_can0
            // 
            this.can_self_flag_cust_can0.AutoSize = true;
            this.can_self_flag_cust_can0.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.can_self_flag_cust_can0.Location = new System.Drawing.Point(14, 76);
            this.can_self_flag_cust_can0.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.can_self_flag_cust_can0.Name = "can_self_flag_cust_can0";
            this.can_self_flag_cust_can0.Size = new System.Drawing.Size(99, 21);
            this.can_self_flag_cust_can0.TabIndex = 30;
            this.can_self_flag_cust_can0.Text = "自定义波特率";
            this.can_self_flag_cust_can0.UseVisualStyleBackColor = true;
            this.can_self_flag_cust_can0.CheckedChanged += new System.EventHandler(this.can_self_flag_cust_can0_CheckedChanged);
            // 
            // txt_baud_c_val_can0
            // 
            this.txt_baud_c_val_can0.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.txt_baud_c_val_can0.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt_baud_c_val_can0.Enabled = false;
            this.txt_baud_c_val_can0.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt_baud_c_val_can0.Location = new System.Drawing.Point(12, 100);
            this.txt_baud_c_val_can0.Multiline = true;
            this.txt_baud_c_val_can0.Name = "txt_baud_c_val_can0";
            this.txt_baud_c_val_can0.ReadOnly = true;
            this.txt_baud_c_val_can0.Size = new System.Drawing.Size(403, 22);
            this.txt_baud_c_val_can0.TabIndex = 29;
            // 
            // cmb_data_baud_can0
            // 
            this.cmb_data_baud_can0.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cmb_data_baud_can0.FormattingEnabled = true;
            this.cmb_data_baud_can0.Location = new System.Drawing.Point(326, 49);
            this.cmb_data_baud_can0.Name = "cmb_data_baud_can0";
            this.cmb_data_baud_can0.Size = new System.Drawing.Size(121, 25);
            this.cmb_data_baud_can0.TabIndex = 6;
            this.cmb_data_baud_can0.Text = "1000kbps";
            this.cmb_data_baud_can0.Click += new System.EventHandler(this.cmb_data_baud_can0_Click);
            // 
            // cmb_arb_baud_can0
            // 
            this.cmb_arb_baud_can0.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cmb_arb_baud_can0.FormattingEnabled = true;
            this.cmb_arb_baud_can0.Location = new System.Drawing.Point(99, 49);
            this.cmb_arb_baud_can0.Name = "cmb_arb_baud_can0";
            this.cmb_arb_baud_can0.Size = new System.Drawing.Size(121, 25);
            this.cmb_arb_baud_can0.TabIndex = 7;
            this.cmb_arb_baud_can0.Text = "500kbps";
            this.cmb_arb_baud_can0.Click += new System.EventHandler(this.cmb_arb_baud_can0_Click);
            // 
            // label5
            // 
            this.label5.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label5.Location = new System.Drawing.Point(240, 52);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(87, 23);
            this.label5.TabIndex = 2;
            this.label5.Text = "数据域波特率";
            // 
            // cmb_canfd_criterion_can0
            // 
            this.cmb_canfd_criterion_can0.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cmb_canfd_criterion_can0.FormattingEnabled = true;
            this.cmb_canfd_criterion_can0.Items.AddRange(new object[] {
            "ISO",
            "Non-ISO"});
            this.cmb_canfd_criterion_can0.Location = new System.Drawing.Point(273, 18);
            this.cmb_canfd_criterion_can0.Name = "cmb_canfd_criterion_can0";
            this.cmb_canfd_criterion_can0.Size = new System.Drawing.Size(262, 25);
            this.cmb_canfd_criterion_can0.TabIndex = 8;
            this.cmb_canfd_criterion_can0.Text = "ISO";
            this.cmb_canfd_criterion_can0.Click += new System.EventHandler(this.cmb_canfd_criterion_can0_Click);
            // 
            // label6
            // 
            this.label6.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label6.Location = new System.Drawing.Point(6, 52);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(118, 23);
            this.label6.TabIndex = 3;
            this.label6.Text = "仲裁域波特率";
            // 
            // label7
            // 
            this.label7.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label7.Location = new System.Drawing.Point(188, 21);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(81, 23);
            this.label7.TabIndex = 4;
            this.label7.Text = "CANFD标准";
            // 
            // cmb_agree_on_can0
            // 
            this.cmb_agree_on_can0.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cmb_agree_on_can0.FormattingEnabled = true;
            this.cmb_agree_on_can0.Items.AddRange(new object[] {
            "CAN",
            "CANFD"});
            this.cmb_agree_on_can0.Location = new System.Drawing.Point(52, 19);
            this.cmb_agree_on_can0.Name = "cmb_agree_on_can0";
            this.cmb_agree_on_can0.Size = new System.Drawing.Size(96, 25);
            this.cmb_agree_on_can0.TabIndex = 9;
            this.cmb_agree_on_can0.Text = "CANFD";
            this.cmb_agree_on_can0.SelectionChangeCommitted += new System.EventHandler(this.cmb_agree_on_can0_SelectionChangeCommitted);
            this.cmb_agree_on_can0.Click += new System.EventHandler(this.cmb_agree_on_can0_Click);
            // 
            // label8
            // 
            this.label8.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label8.Location = new System.Drawing.Point(6, 22);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(118, 23);
            this.label8.TabIndex = 5;
            this.label8.Text = "协议";
            // 
            // tabPage7
            // 
            this.tabPage7.Controls.Add(this.panel4);
            this.tabPage7.Location = new System.Drawing.Point(4, 26);
            this.tabPage7.Name = "tabPage7";
            this.tabPage7.Size = new System.Drawing.Size(739, 553);
            this.tabPage7.TabIndex = 5;
            this.tabPage7.Text = "转发设置";
            this.tabPage7.UseVisualStyleBackColor = true;
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.label42);
            this.panel4.Controls.Add(this.label41);
            this.panel4.Controls.Add(this.txt_sel_device);
            this.panel4.Controls.Add(this.txt_device_id);
            this.panel4.Controls.Add(this.com_route_can_chl);
            this.panel4.Controls.Add(this.label37);
            this.panel4.Controls.Add(this.cmb_device_id);
            this.panel4.Controls.Add(this.label39);
            this.panel4.Controls.Add(this.label38);
            this.panel4.Controls.Add(this.btn_del);
            this.panel4.Controls.Add(this.btn_modify);
            this.panel4.Controls.Add(this.btn_add_route);
            this.panel4.Controls.Add(this.cb_route_chl3);
            this.panel4.Controls.Add(this.cb_route_chl2);
            this.panel4.Controls.Add(this.cb_route_chl1);
            this.panel4.Controls.Add(this.cb_route_chl0);
            this.panel4.Controls.Add(this.cmb_sel_device);
            this.panel4.Controls.Add(this.dgv_forward_set);
            this.panel4.Controls.Add(this.label40);
            this.panel4.Location = new System.Drawing.Point(3, 4);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(735, 543);
            this.panel4.TabIndex = 59;
            // 
            // label42
            // 
            this.label42.AutoSize = true;
            this.label42.Location = new System.Drawing.Point(149, 452);
            this.label42.Name = "label42";
            this.label42.Size = new System.Drawing.Size(46, 17);
            this.label42.TabIndex = 60;
            this.label42.Text = "(1~32)";
            // 
            // label41
            // 
            this.label41.AutoSize = true;
            this.label41.Location = new System.Drawing.Point(354, 14);
            this.label41.Name = "label41";
            this.label41.Size = new System.Drawing.Size(46, 17);
            this.label41.TabIndex = 60;
            this.label41.Text = "(1~32)";
            // 
            // txt_sel_device
            // 
            this.txt_sel_device.Location = new System.Drawing.Point(93, 449);
            this.txt_sel_device.MaxLength = 2;
            this.txt_sel_device.Name = "txt_sel_device";
            this.txt_sel_device.Size = new System.Drawing.Size(53, 23);
            this.txt_sel_device.TabIndex = 59;
            this.txt_sel_device.Text = "1";
            this.txt_sel_device.TextChanged += new System.EventHandler(this.txt_sel_device_TextChanged);
            this.txt_sel_device.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_device_id_KeyPress);
            this.txt_sel_device.Leave += new System.EventHandler(this.txt_sel_device_Leave);
            // 
            // txt_device_id
            // 
            this.txt_device_id.Location = new System.Drawing.Point(296, 11);
            this.txt_device_id.MaxLength = 2;
            this.txt_device_id.Name = "txt_device_id";
            this.txt_device_id.Size = new System.Drawing.Size(53, 23);
            this.txt_device_id.TabIndex = 59;
            this.txt_device_id.Text = "1";
            this.txt_device_id.TextChanged += new System.EventHandler(this.txt_device_id_TextChanged);
            this.txt_device_id.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_device_id_KeyPress);
            this.txt_device_id.Leave += new System.EventHandler(this.txt_device_id_Leave);
            this.txt_device_id.MouseLeave += new System.EventHandler(this.txt_device_id_MouseLeave);
            // 
            // com_route_can_chl
            // 
            this.com_route_can_chl.FormattingEnabled = true;
            this.com_route_can_chl.Items.AddRange(new object[] {
            "CAN0",
            "CAN1"});
            this.com_route_can_chl.Location = new System.Drawing.Point(77, 9);
            this.com_route_can_chl.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.com_route_can_chl.Name = "com_route_can_chl";
            this.com_route_can_chl.Size = new System.Drawing.Size(121, 25);
            this.com_route_can_chl.TabIndex = 55;
            this.com_route_can_chl.Text = "CAN0";
            this.com_route_can_chl.SelectionChangeCommitted += new System.EventHandler(this.com_route_can_chl_SelectionChangeCommitted);
            this.com_route_can_chl.Click += new System.EventHandler(this.com_route_can_chl_Click);
            // 
            // label37
            // 
            this.label37.AutoSize = true;
            this.label37.Location = new System.Drawing.Point(11, 13);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(68, 17);
            this.label37.TabIndex = 58;
            this.label37.Text = "本机通道：";
            this.label37.Click += new System.EventHandler(this.label37_Click);
            // 
            // cmb_device_id
            // 
            this.cmb_device_id.FormattingEnabled = true;
            this.cmb_device_id.Location = new System.Drawing.Point(406, 9);
            this.cmb_device_id.Name = "cmb_device_id";
            this.cmb_device_id.Size = new System.Drawing.Size(121, 25);
            this.cmb_device_id.TabIndex = 57;
            this.cmb_device_id.Text = "设备1";
            this.cmb_device_id.Visible = false;
            this.cmb_device_id.SelectionChangeCommitted += new System.EventHandler(this.cmb_device_id_SelectionChangeCommitted);
            this.cmb_device_id.Click += new System.EventHandler(this.cmb_device_id_Click);
            // 
            // label39
            // 
            this.label39.AutoSize = true;
            this.label39.Location = new System.Drawing.Point(6, 452);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(92, 17);
            this.label39.TabIndex = 56;
            this.label39.Text = "目标设备地址：";
            // 
            // label38
            // 
            this.label38.AutoSize = true;
            this.label38.Location = new System.Drawing.Point(207, 13);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(92, 17);
            this.label38.TabIndex = 56;
            this.label38.Text = "本机设备地址：";
            // 
            // btn_del
            // 
            this.btn_del.Location = new System.Drawing.Point(152, 490);
            this.btn_del.Name = "btn_del";
            this.btn_del.Size = new System.Drawing.Size(75, 28);
            this.btn_del.TabIndex = 53;
            this.btn_del.Text = "删除";
            this.btn_del.UseVisualStyleBackColor = true;
            this.btn_del.Click += new System.EventHandler(this.btn_del_Click);
            // 
            // btn_modify
            // 
            this.btn_modify.Location = new System.Drawing.Point(83, 490);
            this.btn_modify.Name = "btn_modify";
            this.btn_modify.Size = new System.Drawing.Size(63, 28);
            this.btn_modify.TabIndex = 53;
            this.btn_modify.Text = "修改";
            this.btn_modify.UseVisualStyleBackColor = true;
            this.btn_modify.Click += new System.EventHandler(this.btn_modify_Click);
            // 
            // btn_add_route
            // 
            this.btn_add_route.Location = new System.Drawing.Point(9, 490);
            this.btn_add_route.Name = "btn_add_route";
            this.btn_add_route.Size = new System.Drawing.Size(68, 28);
            this.btn_add_route.TabIndex = 53;
            this.btn_add_route.Text = "添加";
            this.btn_add_route.UseVisualStyleBackColor = true;
            this.btn_add_route.Click += new System.EventHandler(this.btn_add_route_Click);
            // 
            // cb_route_chl3
            // 
            this.cb_route_chl3.AutoSize = true;
            this.cb_route_chl3.Location = new System.Drawing.Point(488, 452);
            this.cb_route_chl3.Name = "cb_route_chl3";
            this.cb_route_chl3.Size = new System.Drawing.Size(60, 21);
            this.cb_route_chl3.TabIndex = 52;
            this.cb_route_chl3.Text = "CAN3";
            this.cb_route_chl3.UseVisualStyleBackColor = true;
            // 
            // cb_route_chl2
            // 
            this.cb_route_chl2.AutoSize = true;
            this.cb_route_chl2.Location = new System.Drawing.Point(424, 452);
            this.cb_route_chl2.Name = "cb_route_chl2";
            this.cb_route_chl2.Size = new System.Drawing.Size(60, 21);
            this.cb_route_chl2.TabIndex = 52;
            this.cb_route_chl2.Text = "CAN2";
            this.cb_route_chl2.UseVisualStyleBackColor = true;
            // 
            // cb_route_chl1
            // 
            this.cb_route_chl1.AutoSize = true;
            this.cb_route_chl1.Location = new System.Drawing.Point(360, 452);
            this.cb_route_chl1.Name = "cb_route_chl1";
            this.cb_route_chl1.Size = new System.Drawing.Size(60, 21);
            this.cb_route_chl1.TabIndex = 52;
            this.cb_route_chl1.Text = "CAN1";
            this.cb_route_chl1.UseVisualStyleBackColor = true;
            // 
            // cb_route_chl0
            // 
            this.cb_route_chl0.AutoSize = true;
            this.cb_route_chl0.Location = new System.Drawing.Point(296, 452);
            this.cb_route_chl0.Name = "cb_route_chl0";
            this.cb_route_chl0.Size = new System.Drawing.Size(60, 21);
            this.cb_route_chl0.TabIndex = 52;
            this.cb_route_chl0.Text = "CAN0";
            this.cb_route_chl0.UseVisualStyleBackColor = true;
            // 
            // cmb_sel_device
            // 
            this.cmb_sel_device.FormattingEnabled = true;
            this.cmb_sel_device.Location = new System.Drawing.Point(587, 450);
            this.cmb_sel_device.Name = "cmb_sel_device";
            this.cmb_sel_device.Size = new System.Drawing.Size(82, 25);
            this.cmb_sel_device.TabIndex = 51;
            this.cmb_sel_device.Text = "设备1";
            this.cmb_sel_device.Visible = false;
            this.cmb_sel_device.SelectionChangeCommitted += new System.EventHandler(this.cmb_sel_device_SelectionChangeCommitted);
            this.cmb_sel_device.Click += new System.EventHandler(this.cmb_sel_device_Click);
            // 
            // dgv_forward_set
            // 
            this.dgv_forward_set.AllowUserToAddRows = false;
            this.dgv_forward_set.AllowUserToDeleteRows = false;
            this.dgv_forward_set.AllowUserToResizeColumns = false;
            this.dgv_forward_set.AllowUserToResizeRows = false;
            this.dgv_forward_set.BackgroundColor = System.Drawing.SystemColors.ButtonHighlight;
            this.dgv_forward_set.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle24.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle24.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle24.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle24.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle24.SelectionBackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle24.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle24.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgv_forward_set.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle24;
            this.dgv_forward_set.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv_forward_set.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn1,
            this.dataGridViewTextBoxColumn2,
            this.dataGridViewTextBoxColumn3});
            this.dgv_forward_set.Cursor = System.Windows.Forms.Cursors.Hand;
            this.dgv_forward_set.EnableHeadersVisualStyles = false;
            this.dgv_forward_set.Location = new System.Drawing.Point(1, 41);
            this.dgv_forward_set.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.dgv_forward_set.Name = "dgv_forward_set";
            this.dgv_forward_set.ReadOnly = true;
            this.dgv_forward_set.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            this.dgv_forward_set.RowTemplate.Height = 23;
            this.dgv_forward_set.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.dgv_forward_set.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv_forward_set.Size = new System.Drawing.Size(729, 400);
            this.dgv_forward_set.TabIndex = 50;
            this.dgv_forward_set.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv_forward_set_CellClick);
            this.dgv_forward_set.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv_forward_set_CellContentClick);
            this.dgv_forward_set.RowPostPaint += new System.Windows.Forms.DataGridViewRowPostPaintEventHandler(this.dgv_forward_set_RowPostPaint);
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.HeaderText = "索引";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.ReadOnly = true;
            this.dataGridViewTextBoxColumn1.Visible = false;
            // 
            // dataGridViewTextBoxColumn2
            // 
            this.dataGridViewTextBoxColumn2.HeaderText = "目标设备地址";
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            this.dataGridViewTextBoxColumn2.ReadOnly = true;
            this.dataGridViewTextBoxColumn2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn2.Width = 120;
            // 
            // dataGridViewTextBoxColumn3
            // 
            this.dataGridViewTextBoxColumn3.HeaderText = "目标设备通道";
            this.dataGridViewTextBoxColumn3.Name = "dataGridViewTextBoxColumn3";
            this.dataGridViewTextBoxColumn3.ReadOnly = true;
            this.dataGridViewTextBoxColumn3.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn3.Width = 538;
            // 
            // label40
            // 
            this.label40.AutoSize = true;
            this.label40.Location = new System.Drawing.Point(208, 452);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(92, 17);
            this.label40.TabIndex = 58;
            this.label40.Text = "目标设备通道：";
            this.label40.Click += new System.EventHandler(this.label37_Click);
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.dgv_map);
            this.tabPage3.Controls.Add(this.btn_map_down);
            this.tabPage3.Controls.Add(this.btn_map_up);
            this.tabPage3.Controls.Add(this.btn_map_clear);
            this.tabPage3.Controls.Add(this.btn_map_update);
            this.tabPage3.Controls.Add(this.btn_map_del);
            this.tabPage3.Controls.Add(this.btn_map_add);
            this.tabPage3.Controls.Add(this.cb_map_useCheck);
            this.tabPage3.Controls.Add(this.com_map_can_chl);
            this.tabPage3.Controls.Add(this.lb_chnl_map);
            this.tabPage3.Location = new System.Drawing.Point(4, 26);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Size = new System.Drawing.Size(739, 553);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "帧映射";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // dgv_map
            // 
            this.dgv_map.AllowUserToAddRows = false;
            this.dgv_map.BackgroundColor = System.Drawing.SystemColors.ButtonHighlight;
            dataGridViewCellStyle25.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle25.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle25.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle25.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle25.SelectionBackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle25.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle25.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgv_map.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle25;
            this.dgv_map.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv_map.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn4,
            this.map_dgv_can_type,
            this.map_dgv_type,
            this.map_dgv_stype,
            this.map_dgv_dlc,
            this.map_dgv_brs,
            this.map_dgv_id,
            this.map_dgv_data});
            this.dgv_map.EnableHeadersVisualStyles = false;
            this.dgv_map.Location = new System.Drawing.Point(0, 75);
            this.dgv_map.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.dgv_map.MultiSelect = false;
            this.dgv_map.Name = "dgv_map";
            this.dgv_map.ReadOnly = true;
            this.dgv_map.RowTemplate.Height = 23;
            this.dgv_map.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv_map.Size = new System.Drawing.Size(738, 466);
            this.dgv_map.TabIndex = 33;
            this.dgv_map.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv_map_CellDoubleClick);
            this.dgv_map.RowPostPaint += new System.Windows.Forms.DataGridViewRowPostPaintEventHandler(this.dgv_map_RowPostPaint);
            // 
            // dataGridViewTextBoxColumn4
            // 
            this.dataGridViewTextBoxColumn4.HeaderText = "序号";
            this.dataGridViewTextBoxColumn4.Name = "dataGridViewTextBoxColumn4";
            this.dataGridViewTextBoxColumn4.ReadOnly = true;
            this.dataGridViewTextBoxColumn4.Visible = false;
            // 
            // map_dgv_can_type
            // 
            this.map_dgv_can_type.HeaderText = "CAN类型";
            this.map_dgv_can_type.Name = "map_dgv_can_type";
            this.map_dgv_can_type.ReadOnly = true;
            this.map_dgv_can_type.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.map_dgv_can_type.Width = 84;
            // 
            // map_dgv_type
            // 
            this.map_dgv_type.HeaderText = "类型";
            this.map_dgv_type.Name = "map_dgv_type";
            this.map_dgv_type.ReadOnly = true;
            this.map_dgv_type.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.map_dgv_type.Width = 80;
            // 
            // map_dgv_stype
            // 
            this.map_dgv_stype.HeaderText = "格式";
            this.map_dgv_stype.Name = "map_dgv_stype";
            this.map_dgv_stype.ReadOnly = true;
            this.map_dgv_stype.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.map_dgv_stype.Width = 80;
            // 
            // map_dgv_dlc
            // 
            this.map_dgv_dlc.HeaderText = "DLC";
            this.map_dgv_dlc.Name = "map_dgv_dlc";
            this.map_dgv_dlc.ReadOnly = true;
            this.map_dgv_dlc.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.map_dgv_dlc.Width = 50;
            // 
            // map_dgv_brs
            // 
            this.map_dgv_brs.HeaderText = "加速";
            this.map_dgv_brs.Name = "map_dgv_brs";
            this.map_dgv_brs.ReadOnly = true;
            this.map_dgv_brs.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.map_dgv_brs.Width = 60;
            // 
            // map_dgv_id
            // 
            this.map_dgv_id.HeaderText = "ID(HEX)";
            this.map_dgv_id.Name = "map_dgv_id";
            this.map_dgv_id.ReadOnly = true;
            this.map_dgv_id.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.map_dgv_id.Width = 70;
            // 
            // map_dgv_data
            // 
            this.map_dgv_data.HeaderText = "数据（HEX）";
            this.map_dgv_data.Name = "map_dgv_data";
            this.map_dgv_data.ReadOnly = true;
            this.map_dgv_data.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.map_dgv_data.Width = 254;
            // 
            // btn_map_down
            // 
            this.btn_map_down.BackColor = System.Drawing.Color.AliceBlue;
            this.btn_map_down.Location = new System.Drawing.Point(437, 46);
            this.btn_map_down.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.btn_map_down.Name = "btn_map_down";
            this.btn_map_down.Size = new System.Drawing.Size(67, 25);
            this.btn_map_down.TabIndex = 27;
            this.btn_map_down.Text = "↓";
            this.btn_map_down.UseVisualStyleBackColor = false;
            this.btn_map_down.Click += new System.EventHandler(this.btn_map_down_Click);
            // 
            // btn_map_up
            // 
            this.btn_map_up.BackColor = System.Drawing.Color.AliceBlue;
            this.btn_map_up.Location = new System.Drawing.Point(359, 46);
            this.btn_map_up.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.btn_map_up.Name = "btn_map_up";
            this.btn_map_up.Size = new System.Drawing.Size(67, 25);
            this.btn_map_up.TabIndex = 28;
            this.btn_map_up.Text = "↑";
            this.btn_map_up.UseVisualStyleBackColor = false;
            this.btn_map_up.Click += new System.EventHandler(this.btn_map_up_Click);
            // 
            // btn_map_clear
            // 
            this.btn_map_clear.BackColor = System.Drawing.Color.AliceBlue;
            this.btn_map_clear.Location = new System.Drawing.Point(283, 46);
            this.btn_map_clear.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.btn_map_clear.Name = "btn_map_clear";
            this.btn_map_clear.Size = new System.Drawing.Size(67, 25);
            this.btn_map_clear.TabIndex = 29;
            this.btn_map_clear.Text = "清空";
            this.btn_map_clear.UseVisualStyleBackColor = false;
            this.btn_map_clear.Click += new System.EventHandler(this.btn_map_clear_Click);
            // 
            // btn_map_update
            // 
            this.btn_map_update.BackColor = System.Drawing.Color.AliceBlue;
            this.btn_map_update.Location = new System.Drawing.Point(210, 46);
            this.btn_map_update.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.btn_map_update.Name = "btn_map_update";
            this.btn_map_update.Size = new System.Drawing.Size(67, 25);
            this.btn_map_update.TabIndex = 30;
            this.btn_map_update.Text = "修改";
            this.btn_map_update.UseVisualStyleBackColor = false;
            this.btn_map_update.Click += new System.EventHandler(this.btn_map_update_Click);
            // 
            // btn_map_del
            // 
            this.btn_map_del.BackColor = System.Drawing.Color.AliceBlue;
            this.btn_map_del.Location = new System.Drawing.Point(137, 46);
            this.btn_map_del.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.btn_map_del.Name = "btn_map_del";
            this.btn_map_del.Size = new System.Drawing.Size(67, 25);
            this.btn_map_del.TabIndex = 31;
            this.btn_map_del.Text = "删除";
            this.btn_map_del.UseVisualStyleBackColor = false;
            this.btn_map_del.Click += new System.EventHandler(this.btn_map_del_Click);
            // 
            // btn_map_add
            // 
            this.btn_map_add.BackColor = System.Drawing.Color.AliceBlue;
            this.btn_map_add.Location = new System.Drawing.Point(63, 46);
            this.btn_map_add.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.btn_map_add.Name = "btn_map_add";
            this.btn_map_add.Size = new System.Drawing.Size(67, 25);
            this.btn_map_add.TabIndex = 32;
            this.btn_map_add.Text = "添加";
            this.btn_map_add.UseVisualStyleBackColor = false;
            this.btn_map_add.Click += new System.EventHandler(this.btn_map_add_Click);
            // 
            // cb_map_useCheck
            // 
            this.cb_map_useCheck.AutoSize = true;
            this.cb_map_useCheck.Location = new System.Drawing.Point(14, 50);
            this.cb_map_useCheck.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.cb_map_useCheck.Name = "cb_map_useCheck";
            this.cb_map_useCheck.Size = new System.Drawing.Size(51, 21);
            this.cb_map_useCheck.TabIndex = 26;
            this.cb_map_useCheck.Text = "使能";
            this.cb_map_useCheck.UseVisualStyleBackColor = true;
            this.cb_map_useCheck.CheckedChanged += new System.EventHandler(this.cb_map_useCheck_CheckedChanged);
            // 
            // com_map_can_chl
            // 
            this.com_map_can_chl.FormattingEnabled = true;
            this.com_map_can_chl.Items.AddRange(new object[] {
            "CAN0",
            "CAN1"});
            this.com_map_can_chl.Location = new System.Drawing.Point(65, 11);
            this.com_map_can_chl.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.com_map_can_chl.Name = "com_map_can_chl";
            this.com_map_can_chl.Size = new System.Drawing.Size(121, 25);
            this.com_map_can_chl.TabIndex = 25;
            this.com_map_can_chl.Text = "CAN0";
            this.com_map_can_chl.SelectionChangeCommitted += new System.EventHandler(this.com_map_can_chl_SelectionChangeCommitted);
            this.com_map_can_chl.Click += new System.EventHandler(this.com_map_can_chl_Click);
            // 
            // lb_chnl_map
            // 
            this.lb_chnl_map.AutoSize = true;
            this.lb_chnl_map.Location = new System.Drawing.Point(12, 16);
            this.lb_chnl_map.Name = "lb_chnl_map";
            this.lb_chnl_map.Size = new System.Drawing.Size(32, 17);
            this.lb_chnl_map.TabIndex = 24;
            this.lb_chnl_map.Text = "通道";
            // 
            // tabPage4
            // 
            this.tabPage4.Controls.Add(this.cb_filter_open);
            this.tabPage4.Controls.Add(this.cmb_filter_can_chl);
            this.tabPage4.Controls.Add(this.lb_chnl_filter);
            this.tabPage4.Controls.Add(this.txt_filter_maskid);
            this.tabPage4.Controls.Add(this.btn_update);
            this.tabPage4.Controls.Add(this.cmb_filter_clear);
            this.tabPage4.Controls.Add(this.cmb_filter_del);
            this.tabPage4.Controls.Add(this.cmb_filter_add);
            this.tabPage4.Controls.Add(this.txt_filter_id);
            this.tabPage4.Controls.Add(this.dgv_filter_t);
            this.tabPage4.Controls.Add(this.cmb_filter_f);
            this.tabPage4.Controls.Add(this.lb_filter_maskid);
            this.tabPage4.Controls.Add(this.lb_filter_filterId);
            this.tabPage4.Controls.Add(this.lb_filter_tyle);
            this.tabPage4.Location = new System.Drawing.Point(4, 26);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Size = new System.Drawing.Size(739, 553);
            this.tabPage4.TabIndex = 3;
            this.tabPage4.Text = "滤波";
            this.tabPage4.UseVisualStyleBackColor = true;
            // 
            // cb_filter_open
            // 
            this.cb_filter_open.AutoSize = true;
            this.cb_filter_open.Location = new System.Drawing.Point(16, 49);
            this.cb_filter_open.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.cb_filter_open.Name = "cb_filter_open";
            this.cb_filter_open.Size = new System.Drawing.Size(75, 21);
            this.cb_filter_open.TabIndex = 54;
            this.cb_filter_open.Text = "开启滤波";
            this.cb_filter_open.UseVisualStyleBackColor = true;
            this.cb_filter_open.CheckedChanged += new System.EventHandler(this.cb_filter_open_CheckedChanged);
            // 
            // cmb_filter_can_chl
            // 
            this.cmb_filter_can_chl.FormattingEnabled = true;
            this.cmb_filter_can_chl.Items.AddRange(new object[] {
            "CAN0",
            "CAN1"});
            this.cmb_filter_can_chl.Location = new System.Drawing.Point(52, 14);
            this.cmb_filter_can_chl.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.cmb_filter_can_chl.Name = "cmb_filter_can_chl";
            this.cmb_filter_can_chl.Size = new System.Drawing.Size(121, 25);
            this.cmb_filter_can_chl.TabIndex = 53;
            this.cmb_filter_can_chl.Text = "CAN0";
            this.cmb_filter_can_chl.SelectionChangeCommitted += new System.EventHandler(this.cmb_filter_can_chl_SelectionChangeCommitted);
            this.cmb_filter_can_chl.Click += new System.EventHandler(this.cmb_filter_can_chl_Click);
            // 
            // lb_chnl_filter
            // 
            this.lb_chnl_filter.AutoSize = true;
            this.lb_chnl_filter.Location = new System.Drawing.Point(10, 17);
            this.lb_chnl_filter.Name = "lb_chnl_filter";
            this.lb_chnl_filter.Size = new System.Drawing.Size(32, 17);
            this.lb_chnl_filter.TabIndex = 52;
            this.lb_chnl_filter.Text = "通道";
            // 
            // txt_filter_maskid
            // 
            this.txt_filter_maskid.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt_filter_maskid.Location = new System.Drawing.Point(346, 457);
            this.txt_filter_maskid.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.txt_filter_maskid.MaxLength = 8;
            this.txt_filter_maskid.Name = "txt_filter_maskid";
            this.txt_filter_maskid.Size = new System.Drawing.Size(121, 23);
            this.txt_filter_maskid.TabIndex = 51;
            this.txt_filter_maskid.Text = "00";
            this.txt_filter_maskid.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_filter_maskid_KeyPress);
            // 
            // btn_update
            // 
            this.btn_update.BackColor = System.Drawing.Color.AliceBlue;
            this.btn_update.Location = new System.Drawing.Point(333, 499);
            this.btn_update.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.btn_update.Name = "btn_update";
            this.btn_update.Size = new System.Drawing.Size(67, 31);
            this.btn_update.TabIndex = 44;
            this.btn_update.Text = "修改";
            this.btn_update.UseVisualStyleBackColor = false;
            this.btn_update.Click += new System.EventHandler(this.btn_update_Click);
            // 
            // cmb_filter_clear
            // 
            this.cmb_filter_clear.BackColor = System.Drawing.Color.AliceBlue;
            this.cmb_filter_clear.Location = new System.Drawing.Point(247, 499);
            this.cmb_filter_clear.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.cmb_filter_clear.Name = "cmb_filter_clear";
            this.cmb_filter_clear.Size = new System.Drawing.Size(67, 31);
            this.cmb_filter_clear.TabIndex = 45;
            this.cmb_filter_clear.Text = "清空";
            this.cmb_filter_clear.UseVisualStyleBackColor = false;
            this.cmb_filter_clear.Click += new System.EventHandler(this.cmb_filter_clear_Click);
            // 
            // cmb_filter_del
            // 
            this.cmb_filter_del.BackColor = System.Drawing.Color.AliceBlue;
            this.cmb_filter_del.Location = new System.Drawing.Point(161, 499);
            this.cmb_filter_del.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.cmb_filter_del.Name = "cmb_filter_del";
            this.cmb_filter_del.Size = new System.Drawing.Size(67, 31);
            this.cmb_filter_del.TabIndex = 46;
            this.cmb_filter_del.Text = "删除";
            this.cmb_filter_del.UseVisualStyleBackColor = false;
            this.cmb_filter_del.Click += new System.EventHandler(this.cmb_filter_del_Click);
            // 
            // cmb_filter_add
            // 
            this.cmb_filter_add.BackColor = System.Drawing.Color.AliceBlue;
            this.cmb_filter_add.Location = new System.Drawing.Point(75, 499);
            this.cmb_filter_add.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.cmb_filter_add.Name = "cmb_filter_add";
            this.cmb_filter_add.Size = new System.Drawing.Size(67, 31);
            this.cmb_filter_add.TabIndex = 48;
            this.cmb_filter_add.Text = "添加";
            this.cmb_filter_add.UseVisualStyleBackColor = false;
            this.cmb_filter_add.Click += new System.EventHandler(this.cmb_filter_add_Click);
            // 
            // txt_filter_id
            // 
            this.txt_filter_id.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt_filter_id.Location = new System.Drawing.Point(132, 457);
            this.txt_filter_id.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.txt_filter_id.MaxLength = 8;
            this.txt_filter_id.Name = "txt_filter_id";
            this.txt_filter_id.Size = new System.Drawing.Size(121, 23);
            this.txt_filter_id.TabIndex = 50;
            this.txt_filter_id.Text = "00";
            this.txt_filter_id.Click += new System.EventHandler(this.txt_filter_id_Click);
            this.txt_filter_id.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_filter_id_KeyPress);
            // 
            // dgv_filter_t
            // 
            this.dgv_filter_t.AllowUserToAddRows = false;
            this.dgv_filter_t.BackgroundColor = System.Drawing.SystemColors.ButtonHighlight;
            dataGridViewCellStyle26.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle26.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle26.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle26.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle26.SelectionBackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle26.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle26.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgv_filter_t.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle26;
            this.dgv_filter_t.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv_filter_t.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column1,
            this.filter_dgv_type,
            this.filter_dgv_id,
            this.filter_dgv_maskid});
            this.dgv_filter_t.Cursor = System.Windows.Forms.Cursors.Hand;
            this.dgv_filter_t.EnableHeadersVisualStyles = false;
            this.dgv_filter_t.Location = new System.Drawing.Point(14, 73);
            this.dgv_filter_t.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.dgv_filter_t.Name = "dgv_filter_t";
            this.dgv_filter_t.ReadOnly = true;
            this.dgv_filter_t.RowTemplate.Height = 23;
            this.dgv_filter_t.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.dgv_filter_t.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv_filter_t.Size = new System.Drawing.Size(710, 346);
            this.dgv_filter_t.TabIndex = 49;
            this.dgv_filter_t.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv_filter_t_CellClick);
            this.dgv_filter_t.RowPostPaint += new System.Windows.Forms.DataGridViewRowPostPaintEventHandler(this.dgv_filter_t_RowPostPaint);
            this.dgv_filter_t.Click += new System.EventHandler(this.dgv_filter_t_Click);
            // 
            // Column1
            // 
            this.Column1.HeaderText = "索引";
            this.Column1.Name = "Column1";
            this.Column1.ReadOnly = true;
            this.Column1.Visible = false;
            // 
            // filter_dgv_type
            // 
            this.filter_dgv_type.HeaderText = "滤波帧类型";
            this.filter_dgv_type.Name = "filter_dgv_type";
            this.filter_dgv_type.ReadOnly = true;
            this.filter_dgv_type.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.filter_dgv_type.Width = 120;
            // 
            // filter_dgv_id
            // 
            this.filter_dgv_id.HeaderText = "滤波验收ID";
            this.filter_dgv_id.Name = "filter_dgv_id";
            this.filter_dgv_id.ReadOnly = true;
            this.filter_dgv_id.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.filter_dgv_id.Width = 180;
            // 
            // filter_dgv_maskid
            // 
            this.filter_dgv_maskid.HeaderText = "掩码";
            this.filter_dgv_maskid.Name = "filter_dgv_maskid";
            this.filter_dgv_maskid.ReadOnly = true;
            this.filter_dgv_maskid.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.filter_dgv_maskid.Width = 338;
            // 
            // cmb_filter_f
            // 
            this.cmb_filter_f.FormattingEnabled = true;
            this.cmb_filter_f.Items.AddRange(new object[] {
            "标准帧",
            "扩展帧"});
            this.cmb_filter_f.Location = new System.Drawing.Point(132, 423);
            this.cmb_filter_f.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.cmb_filter_f.Name = "cmb_filter_f";
            this.cmb_filter_f.Size = new System.Drawing.Size(121, 25);
            this.cmb_filter_f.TabIndex = 43;
            this.cmb_filter_f.Text = "标准帧";
            this.cmb_filter_f.Click += new System.EventHandler(this.cmb_filter_f_Click);
            // 
            // lb_filter_maskid
            // 
            this.lb_filter_maskid.Location = new System.Drawing.Point(238, 460);
            this.lb_filter_maskid.Name = "lb_filter_maskid";
            this.lb_filter_maskid.Size = new System.Drawing.Size(102, 17);
            this.lb_filter_maskid.TabIndex = 40;
            this.lb_filter_maskid.Text = "掩码:0x";
            this.lb_filter_maskid.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lb_filter_filterId
            // 
            this.lb_filter_filterId.Location = new System.Drawing.Point(15, 461);
            this.lb_filter_filterId.Name = "lb_filter_filterId";
            this.lb_filter_filterId.Size = new System.Drawing.Size(106, 17);
            this.lb_filter_filterId.TabIndex = 41;
            this.lb_filter_filterId.Text = "滤波验收ID:0x";
            this.lb_filter_filterId.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lb_filter_tyle
            // 
            this.lb_filter_tyle.Location = new System.Drawing.Point(15, 429);
            this.lb_filter_tyle.Name = "lb_filter_tyle";
            this.lb_filter_tyle.Size = new System.Drawing.Size(82, 17);
            this.lb_filter_tyle.TabIndex = 42;
            this.lb_filter_tyle.Text = "滤波帧类型";
            this.lb_filter_tyle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tabPage5
            // 
            this.tabPage5.Controls.Add(this.richTextBox2);
            this.tabPage5.Controls.Add(this.richTextBox1);
            this.tabPage5.Controls.Add(this.label27);
            this.tabPage5.Controls.Add(this.label26);
            this.tabPage5.Controls.Add(this.btn_status_reflash);
            this.tabPage5.Controls.Add(this.p_can3_status);
            this.tabPage5.Controls.Add(this.p_can2_status);
            this.tabPage5.Controls.Add(this.p_can1_status);
            this.tabPage5.Controls.Add(this.p_can0_status);
            this.tabPage5.Controls.Add(this.panel3);
            this.tabPage5.Controls.Add(this.pictureBox34);
            this.tabPage5.Controls.Add(this.pictureBox33);
            this.tabPage5.Location = new System.Drawing.Point(4, 26);
            this.tabPage5.Name = "tabPage5";
            this.tabPage5.Size = new System.Drawing.Size(739, 553);
            this.tabPage5.TabIndex = 4;
            this.tabPage5.Text = "状态";
            this.tabPage5.UseVisualStyleBackColor = true;
            // 
            // richTextBox2
            // 
            this.richTextBox2.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.richTextBox2.Location = new System.Drawing.Point(63, 246);
            this.richTextBox2.Name = "richTextBox2";
            this.richTextBox2.Size = new System.Drawing.Size(533, 258);
            this.richTextBox2.TabIndex = 3;
            this.richTextBox2.Text = resources.GetString("richTextBox2.Text");
            // 
            // richTextBox1
            // 
            this.richTextBox1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.richTextBox1.Location = new System.Drawing.Point(22, 246);
            this.richTextBox1.Name = "richTextBox1";
            this.richTextBox1.Size = new System.Drawing.Size(44, 242);
            this.richTextBox1.TabIndex = 3;
            this.richTextBox1.Text = "RBS\nDOS\n\nTBS\nTCS\nRS\nTS\nES\n\nBS";
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(545, 72);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(30, 17);
            this.label27.TabIndex = 2;
            this.label27.Text = "0---";
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(545, 44);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(30, 17);
            this.label26.TabIndex = 2;
            this.label26.Text = "1---";
            // 
            // btn_status_reflash
            // 
            this.btn_status_reflash.Location = new System.Drawing.Point(633, 41);
            this.btn_status_reflash.Name = "btn_status_reflash";
            this.btn_status_reflash.Size = new System.Drawing.Size(54, 26);
            this.btn_status_reflash.TabIndex = 1;
            this.btn_status_reflash.Text = "刷新";
            this.btn_status_reflash.UseVisualStyleBackColor = true;
            this.btn_status_reflash.Click += new System.EventHandler(this.btn_status_reflash_Click);
            // 
            // p_can3_status
            // 
            this.p_can3_status.Controls.Add(this.txt_txerr_can3);
            this.p_can3_status.Controls.Add(this.txt_rxerr_can3);
            this.p_can3_status.Controls.Add(this.pb_can3_bs);
            this.p_can3_status.Controls.Add(this.pb_can3_es);
            this.p_can3_status.Controls.Add(this.pb_can3_ts);
            this.p_can3_status.Controls.Add(this.pb_can3_rs);
            this.p_can3_status.Controls.Add(this.pb_can3_tcs);
            this.p_can3_status.Controls.Add(this.pb_can3_tbs);
            this.p_can3_status.Controls.Add(this.pb_can3_dos);
            this.p_can3_status.Controls.Add(this.pb_can3_rbs);
            this.p_can3_status.Controls.Add(this.label25);
            this.p_can3_status.Location = new System.Drawing.Point(22, 193);
            this.p_can3_status.Name = "p_can3_status";
            this.p_can3_status.Size = new System.Drawing.Size(491, 34);
            this.p_can3_status.TabIndex = 0;
            // 
            // txt_txerr_can3
            // 
            this.txt_txerr_can3.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.txt_txerr_can3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt_txerr_can3.Location = new System.Drawing.Point(419, 4);
            this.txt_txerr_can3.Name = "txt_txerr_can3";
            this.txt_txerr_can3.ReadOnly = true;
            this.txt_txerr_can3.Size = new System.Drawing.Size(38, 23);
            this.txt_txerr_can3.TabIndex = 3;
            this.txt_txerr_can3.Text = "0";
            // 
            // txt_rxerr_can3
            // 
            this.txt_rxerr_can3.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.txt_rxerr_can3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt_rxerr_can3.Location = new System.Drawing.Point(360, 4);
            this.txt_rxerr_can3.Name = "txt_rxerr_can3";
            this.txt_rxerr_can3.ReadOnly = true;
            this.txt_rxerr_can3.Size = new System.Drawing.Size(38, 23);
            this.txt_rxerr_can3.TabIndex = 3;
            this.txt_rxerr_can3.Text = "0";
            // 
            // pb_can3_bs
            // 
            this.pb_can3_bs.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pb_can3_bs.BackgroundImage")));
            this.pb_can3_bs.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.pb_can3_bs.Location = new System.Drawing.Point(300, 5);
            this.pb_can3_bs.Name = "pb_can3_bs";
            this.pb_can3_bs.Size = new System.Drawing.Size(28, 22);
            this.pb_can3_bs.TabIndex = 2;
            this.pb_can3_bs.TabStop = false;
            // 
            // pb_can3_es
            // 
            this.pb_can3_es.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pb_can3_es.BackgroundImage")));
            this.pb_can3_es.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.pb_can3_es.Location = new System.Drawing.Point(269, 5);
            this.pb_can3_es.Name = "pb_can3_es";
            this.pb_can3_es.Size = new System.Drawing.Size(28, 22);
            this.pb_can3_es.TabIndex = 2;
            this.pb_can3_es.TabStop = false;
            // 
            // pb_can3_ts
            // 
            this.pb_can3_ts.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pb_can3_ts.BackgroundImage")));
            this.pb_can3_ts.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.pb_can3_ts.Location = new System.Drawing.Point(236, 5);
            this.pb_can3_ts.Name = "pb_can3_ts";
            this.pb_can3_ts.Size = new System.Drawing.Size(28, 22);
            this.pb_can3_ts.TabIndex = 2;
            this.pb_can3_ts.TabStop = false;
            // 
            // pb_can3_rs
            // 
            this.pb_can3_rs.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pb_can3_rs.BackgroundImage")));
            this.pb_can3_rs.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.pb_can3_rs.Location = new System.Drawing.Point(203, 5);
            this.pb_can3_rs.Name = "pb_can3_rs";
            this.pb_can3_rs.Size = new System.Drawing.Size(28, 22);
            this.pb_can3_rs.TabIndex = 2;
            this.pb_can3_rs.TabStop = false;
            // 
            // pb_can3_tcs
            // 
            this.pb_can3_tcs.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pb_can3_tcs.BackgroundImage")));
            this.pb_can3_tcs.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.pb_can3_tcs.Location = new System.Drawing.Point(168, 5);
            this.pb_can3_tcs.Name = "pb_can3_tcs";
            this.pb_can3_tcs.Size = new System.Drawing.Size(28, 22);
            this.pb_can3_tcs.TabIndex = 2;
            this.pb_can3_tcs.TabStop = false;
            // 
            // pb_can3_tbs
            // 
            this.pb_can3_tbs.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pb_can3_tbs.BackgroundImage")));
            this.pb_can3_tbs.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.pb_can3_tbs.Location = new System.Drawing.Point(128, 5);
            this.pb_can3_tbs.Name = "pb_can3_tbs";
            this.pb_can3_tbs.Size = new System.Drawing.Size(28, 22);
            this.pb_can3_tbs.TabIndex = 2;
            this.pb_can3_tbs.TabStop = false;
            // 
            // pb_can3_dos
            // 
            this.pb_can3_dos.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pb_can3_dos.BackgroundImage")));
            this.pb_can3_dos.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.pb_can3_dos.Location = new System.Drawing.Point(88, 5);
            this.pb_can3_dos.Name = "pb_can3_dos";
            this.pb_can3_dos.Size = new System.Drawing.Size(28, 22);
            this.pb_can3_dos.TabIndex = 2;
            this.pb_can3_dos.TabStop = false;
            // 
            // pb_can3_rbs
            // 
            this.pb_can3_rbs.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pb_can3_rbs.BackgroundImage")));
            this.pb_can3_rbs.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.pb_can3_rbs.Location = new System.Drawing.Point(49, 5);
            this.pb_can3_rbs.Name = "pb_can3_rbs";
            this.pb_can3_rbs.Size = new System.Drawing.Size(28, 22);
            this.pb_can3_rbs.TabIndex = 2;
            this.pb_can3_rbs.TabStop = false;
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(3, 7);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(41, 17);
            this.label25.TabIndex = 1;
            this.label25.Text = "CAN3";
            // 
            // p_can2_status
            // 
            this.p_can2_status.Controls.Add(this.txt_txerr_can2);
            this.p_can2_status.Controls.Add(this.txt_rxerr_can2);
            this.p_can2_status.Controls.Add(this.pb_can2_bs);
            this.p_can2_status.Controls.Add(this.pb_can2_es);
            this.p_can2_status.Controls.Add(this.pb_can2_ts);
            this.p_can2_status.Controls.Add(this.pb_can2_rs);
            this.p_can2_status.Controls.Add(this.pb_can2_tcs);
            this.p_can2_status.Controls.Add(this.pb_can2_tbs);
            this.p_can2_status.Controls.Add(this.pb_can2_dos);
            this.p_can2_status.Controls.Add(this.pb_can2_rbs);
            this.p_can2_status.Controls.Add(this.label24);
            this.p_can2_status.Location = new System.Drawing.Point(22, 153);
            this.p_can2_status.Name = "p_can2_status";
            this.p_can2_status.Size = new System.Drawing.Size(491, 34);
            this.p_can2_status.TabIndex = 0;
            // 
            // txt_txerr_can2
            // 
            this.txt_txerr_can2.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.txt_txerr_can2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt_txerr_can2.Location = new System.Drawing.Point(419, 4);
            this.txt_txerr_can2.Name = "txt_txerr_can2";
            this.txt_txerr_can2.ReadOnly = true;
            this.txt_txerr_can2.Size = new System.Drawing.Size(38, 23);
            this.txt_txerr_can2.TabIndex = 3;
            this.txt_txerr_can2.Text = "0";
            // 
            // txt_rxerr_can2
            // 
            this.txt_rxerr_can2.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.txt_rxerr_can2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt_rxerr_can2.Location = new System.Drawing.Point(360, 4);
            this.txt_rxerr_can2.Name = "txt_rxerr_can2";
            this.txt_rxerr_can2.ReadOnly = true;
            this.txt_rxerr_can2.Size = new System.Drawing.Size(38, 23);
            this.txt_rxerr_can2.TabIndex = 3;
            this.txt_rxerr_can2.Text = "0";
            // 
            // pb_can2_bs
            // 
            this.pb_can2_bs.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pb_can2_bs.BackgroundImage")));
            this.pb_can2_bs.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.pb_can2_bs.Location = new System.Drawing.Point(300, 5);
            this.pb_can2_bs.Name = "pb_can2_bs";
            this.pb_can2_bs.Size = new System.Drawing.Size(28, 22);
            this.pb_can2_bs.TabIndex = 2;
            this.pb_can2_bs.TabStop = false;
            // 
            // pb_can2_es
            // 
            this.pb_can2_es.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pb_can2_es.BackgroundImage")));
            this.pb_can2_es.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.pb_can2_es.Location = new System.Drawing.Point(269, 5);
            this.pb_can2_es.Name = "pb_can2_es";
            this.pb_can2_es.Size = new System.Drawing.Size(28, 22);
            this.pb_can2_es.TabIndex = 2;
            this.pb_can2_es.TabStop = false;
            // 
            // pb_can2_ts
            // 
            this.pb_can2_ts.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pb_can2_ts.BackgroundImage")));
            this.pb_can2_ts.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.pb_can2_ts.Location = new System.Drawing.Point(236, 5);
            this.pb_can2_ts.Name = "pb_can2_ts";
            this.pb_can2_ts.Size = new System.Drawing.Size(28, 22);
            this.pb_can2_ts.TabIndex = 2;
            this.pb_can2_ts.TabStop = false;
            // 
            // pb_can2_rs
            // 
            this.pb_can2_rs.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pb_can2_rs.BackgroundImage")));
            this.pb_can2_rs.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.pb_can2_rs.Location = new System.Drawing.Point(203, 5);
            this.pb_can2_rs.Name = "pb_can2_rs";
            this.pb_can2_rs.Size = new System.Drawing.Size(28, 22);
            this.pb_can2_rs.TabIndex = 2;
            this.pb_can2_rs.TabStop = false;
            // 
            // pb_can2_tcs
            // 
            this.pb_can2_tcs.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pb_can2_tcs.BackgroundImage")));
            this.pb_can2_tcs.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.pb_can2_tcs.Location = new System.Drawing.Point(168, 5);
            this.pb_can2_tcs.Name = "pb_can2_tcs";
            this.pb_can2_tcs.Size = new System.Drawing.Size(28, 22);
            this.pb_can2_tcs.TabIndex = 2;
            this.pb_can2_tcs.TabStop = false;
            // 
            // pb_can2_tbs
            // 
            this.pb_can2_tbs.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pb_can2_tbs.BackgroundImage")));
            this.pb_can2_tbs.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.pb_can2_tbs.Location = new System.Drawing.Point(128, 5);
            this.pb_can2_tbs.Name = "pb_can2_tbs";
            this.pb_can2_tbs.Size = new System.Drawing.Size(28, 22);
            this.pb_can2_tbs.TabIndex = 2;
            this.pb_can2_tbs.TabStop = false;
            // 
            // pb_can2_dos
            // 
            this.pb_can2_dos.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pb_can2_dos.BackgroundImage")));
            this.pb_can2_dos.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.pb_can2_dos.Location = new System.Drawing.Point(88, 5);
            this.pb_can2_dos.Name = "pb_can2_dos";
            this.pb_can2_dos.Size = new System.Drawing.Size(28, 22);
            this.pb_can2_dos.TabIndex = 2;
            this.pb_can2_dos.TabStop = false;
            // 
            // pb_can2_rbs
            // 
            this.pb_can2_rbs.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pb_can2_rbs.BackgroundImage")));
            this.pb_can2_rbs.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.pb_can2_rbs.Location = new System.Drawing.Point(49, 5);
            this.pb_can2_rbs.Name = "pb_can2_rbs";
            this.pb_can2_rbs.Size = new System.Drawing.Size(28, 22);
            this.pb_can2_rbs.TabIndex = 2;
            this.pb_can2_rbs.TabStop = false;
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(3, 7);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(41, 17);
            this.label24.TabIndex = 1;
            this.label24.Text = "CAN2";
            // 
            // p_can1_status
            // 
            this.p_can1_status.Controls.Add(this.txt_txerr_can1);
            this.p_can1_status.Controls.Add(this.txt_rxerr_can1);
            this.p_can1_status.Controls.Add(this.pb_can1_bs);
            this.p_can1_status.Controls.Add(this.pb_can1_es);
            this.p_can1_status.Controls.Add(this.pb_can1_ts);
            this.p_can1_status.Controls.Add(this.pb_can1_rs);
            this.p_can1_status.Controls.Add(this.pb_can1_tcs);
            this.p_can1_status.Controls.Add(this.pb_can1_tbs);
            this.p_can1_status.Controls.Add(this.pb_can1_dos);
            this.p_can1_status.Controls.Add(this.pb_can1_rbs);
            this.p_can1_status.Controls.Add(this.label23);
            this.p_can1_status.Location = new System.Drawing.Point(22, 113);
            this.p_can1_status.Name = "p_can1_status";
            this.p_can1_status.Size = new System.Drawing.Size(491, 34);
            this.p_can1_status.TabIndex = 0;
            // 
            // txt_txerr_can1
            // 
            this.txt_txerr_can1.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.txt_txerr_can1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt_txerr_can1.Location = new System.Drawing.Point(419, 4);
            this.txt_txerr_can1.Name = "txt_txerr_can1";
            this.txt_txerr_can1.ReadOnly = true;
            this.txt_txerr_can1.Size = new System.Drawing.Size(38, 23);
            this.txt_txerr_can1.TabIndex = 3;
            this.txt_txerr_can1.Text = "0";
            // 
            // txt_rxerr_can1
            // 
            this.txt_rxerr_can1.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.txt_rxerr_can1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt_rxerr_can1.Location = new System.Drawing.Point(360, 4);
            this.txt_rxerr_can1.Name = "txt_rxerr_can1";
            this.txt_rxerr_can1.ReadOnly = true;
            this.txt_rxerr_can1.Size = new System.Drawing.Size(38, 23);
            this.txt_rxerr_can1.TabIndex = 3;
            this.txt_rxerr_can1.Text = "0";
            // 
            // pb_can1_bs
            // 
            this.pb_can1_bs.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pb_can1_bs.BackgroundImage")));
            this.pb_can1_bs.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.pb_can1_bs.Location = new System.Drawing.Point(300, 5);
            this.pb_can1_bs.Name = "pb_can1_bs";
            this.pb_can1_bs.Size = new System.Drawing.Size(28, 22);
            this.pb_can1_bs.TabIndex = 2;
            this.pb_can1_bs.TabStop = false;
            // 
            // pb_can1_es
            // 
            this.pb_can1_es.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pb_can1_es.BackgroundImage")));
            this.pb_can1_es.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.pb_can1_es.Location = new System.Drawing.Point(269, 5);
            this.pb_can1_es.Name = "pb_can1_es";
            this.pb_can1_es.Size = new System.Drawing.Size(28, 22);
            this.pb_can1_es.TabIndex = 2;
            this.pb_can1_es.TabStop = false;
            // 
            // pb_can1_ts
            // 
            this.pb_can1_ts.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pb_can1_ts.BackgroundImage")));
            this.pb_can1_ts.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.pb_can1_ts.Location = new System.Drawing.Point(236, 5);
            this.pb_can1_ts.Name = "pb_can1_ts";
            this.pb_can1_ts.Size = new System.Drawing.Size(28, 22);
            this.pb_can1_ts.TabIndex = 2;
            this.pb_can1_ts.TabStop = false;
            // 
            // pb_can1_rs
            // 
            this.pb_can1_rs.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pb_can1_rs.BackgroundImage")));
            this.pb_can1_rs.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.pb_can1_rs.Location = new System.Drawing.Point(203, 5);
            this.pb_can1_rs.Name = "pb_can1_rs";
            this.pb_can1_rs.Size = new System.Drawing.Size(28, 22);
            this.pb_can1_rs.TabIndex = 2;
            this.pb_can1_rs.TabStop = false;
            // 
            // pb_can1_tcs
            // 
            this.pb_can1_tcs.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pb_can1_tcs.BackgroundImage")));
            this.pb_can1_tcs.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.pb_can1_tcs.Location = new System.Drawing.Point(168, 5);
            this.pb_can1_tcs.Name = "pb_can1_tcs";
            this.pb_can1_tcs.Size = new System.Drawing.Size(28, 22);
            this.pb_can1_tcs.TabIndex = 2;
            this.pb_can1_tcs.TabStop = false;
            // 
            // pb_can1_tbs
            // 
            this.pb_can1_tbs.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pb_can1_tbs.BackgroundImage")));
            this.pb_can1_tbs.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.pb_can1_tbs.Location = new System.Drawing.Point(128, 5);
            this.pb_can1_tbs.Name = "pb_can1_tbs";
            this.pb_can1_tbs.Size = new System.Drawing.Size(28, 22);
            this.pb_can1_tbs.TabIndex = 2;
            this.pb_can1_tbs.TabStop = false;
            // 
            // pb_can1_dos
            // 
            this.pb_can1_dos.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pb_can1_dos.BackgroundImage")));
            this.pb_can1_dos.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.pb_can1_dos.Location = new System.Drawing.Point(88, 5);
            this.pb_can1_dos.Name = "pb_can1_dos";
            this.pb_can1_dos.Size = new System.Drawing.Size(28, 22);
            this.pb_can1_dos.TabIndex = 2;
            this.pb_can1_dos.TabStop = false;
            // 
            // pb_can1_rbs
            // 
            this.pb_can1_rbs.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pb_can1_rbs.BackgroundImage")));
            this.pb_can1_rbs.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.pb_can1_rbs.Location = new System.Drawing.Point(49, 5);
            this.pb_can1_rbs.Name = "pb_can1_rbs";
            this.pb_can1_rbs.Size = new System.Drawing.Size(28, 22);
            this.pb_can1_rbs.TabIndex = 2;
            this.pb_can1_rbs.TabStop = false;
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(3, 7);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(41, 17);
            this.label23.TabIndex = 1;
            this.label23.Text = "CAN1";
            // 
            // p_can0_status
            // 
            this.p_can0_status.Controls.Add(this.txt_txerr_can0);
            this.p_can0_status.Controls.Add(this.txt_rxerr_can0);
            this.p_can0_status.Controls.Add(this.pb_can0_bs);
            this.p_can0_status.Controls.Add(this.pb_can0_es);
            this.p_can0_status.Controls.Add(this.pb_can0_ts);
            this.p_can0_status.Controls.Add(this.pb_can0_rs);
            this.p_can0_status.Controls.Add(this.pb_can0_tcs);
            this.p_can0_status.Controls.Add(this.pb_can0_tbs);
            this.p_can0_status.Controls.Add(this.pb_can0_dos);
            this.p_can0_status.Controls.Add(this.pb_can0_rbs);
            this.p_can0_status.Controls.Add(this.label33);
            this.p_can0_status.Location = new System.Drawing.Point(22, 73);
            this.p_can0_status.Name = "p_can0_status";
            this.p_can0_status.Size = new System.Drawing.Size(491, 34);
            this.p_can0_status.TabIndex = 0;
            // 
            // txt_txerr_can0
            // 
            this.txt_txerr_can0.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.txt_txerr_can0.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt_txerr_can0.Location = new System.Drawing.Point(419, 4);
            this.txt_txerr_can0.Name = "txt_txerr_can0";
            this.txt_txerr_can0.ReadOnly = true;
            this.txt_txerr_can0.Size = new System.Drawing.Size(38, 23);
            this.txt_txerr_can0.TabIndex = 3;
            this.txt_txerr_can0.Text = "0";
            // 
            // txt_rxerr_can0
            // 
            this.txt_rxerr_can0.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.txt_rxerr_can0.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt_rxerr_can0.Location = new System.Drawing.Point(360, 4);
            this.txt_rxerr_can0.Name = "txt_rxerr_can0";
            this.txt_rxerr_can0.ReadOnly = true;
            this.txt_rxerr_can0.Size = new System.Drawing.Size(38, 23);
            this.txt_rxerr_can0.TabIndex = 3;
            this.txt_rxerr_can0.Text = "0";
            // 
            // pb_can0_bs
            // 
            this.pb_can0_bs.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pb_can0_bs.BackgroundImage")));
            this.pb_can0_bs.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.pb_can0_bs.Location = new System.Drawing.Point(300, 4);
            this.pb_can0_bs.Name = "pb_can0_bs";
            this.pb_can0_bs.Size = new System.Drawing.Size(28, 22);
            this.pb_can0_bs.TabIndex = 2;
            this.pb_can0_bs.TabStop = false;
            // 
            // pb_can0_es
            // 
            this.pb_can0_es.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pb_can0_es.BackgroundImage")));
            this.pb_can0_es.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.pb_can0_es.Location = new System.Drawing.Point(269, 4);
            this.pb_can0_es.Name = "pb_can0_es";
            this.pb_can0_es.Size = new System.Drawing.Size(28, 22);
            this.pb_can0_es.TabIndex = 2;
            this.pb_can0_es.TabStop = false;
            // 
            // pb_can0_ts
            // 
            this.pb_can0_ts.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pb_can0_ts.BackgroundImage")));
            this.pb_can0_ts.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.pb_can0_ts.Location = new System.Drawing.Point(236, 4);
            this.pb_can0_ts.Name = "pb_can0_ts";
            this.pb_can0_ts.Size = new System.Drawing.Size(28, 22);
            this.pb_can0_ts.TabIndex = 2;
            this.pb_can0_ts.TabStop = false;
            // 
            // pb_can0_rs
            // 
            this.pb_can0_rs.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pb_can0_rs.BackgroundImage")));
            this.pb_can0_rs.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.pb_can0_rs.Location = new System.Drawing.Point(203, 4);
            this.pb_can0_rs.Name = "pb_can0_rs";
            this.pb_can0_rs.Size = new System.Drawing.Size(28, 22);
            this.pb_can0_rs.TabIndex = 2;
            this.pb_can0_rs.TabStop = false;
            // 
            // pb_can0_tcs
            // 
            this.pb_can0_tcs.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pb_can0_tcs.BackgroundImage")));
            this.pb_can0_tcs.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.pb_can0_tcs.Location = new System.Drawing.Point(168, 4);
            this.pb_can0_tcs.Name = "pb_can0_tcs";
            this.pb_can0_tcs.Size = new System.Drawing.Size(28, 22);
            this.pb_can0_tcs.TabIndex = 2;
            this.pb_can0_tcs.TabStop = false;
            // 
            // pb_can0_tbs
            // 
            this.pb_can0_tbs.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pb_can0_tbs.BackgroundImage")));
            this.pb_can0_tbs.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.pb_can0_tbs.Location = new System.Drawing.Point(128, 4);
            this.pb_can0_tbs.Name = "pb_can0_tbs";
            this.pb_can0_tbs.Size = new System.Drawing.Size(28, 22);
            this.pb_can0_tbs.TabIndex = 2;
            this.pb_can0_tbs.TabStop = false;
            // 
            // pb_can0_dos
            // 
            this.pb_can0_dos.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pb_can0_dos.BackgroundImage")));
            this.pb_can0_dos.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.pb_can0_dos.Location = new System.Drawing.Point(88, 4);
            this.pb_can0_dos.Name = "pb_can0_dos";
            this.pb_can0_dos.Size = new System.Drawing.Size(28, 22);
            this.pb_can0_dos.TabIndex = 2;
            this.pb_can0_dos.TabStop = false;
            // 
            // pb_can0_rbs
            // 
            this.pb_can0_rbs.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pb_can0_rbs.BackgroundImage")));
            this.pb_can0_rbs.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.pb_can0_rbs.Location = new System.Drawing.Point(49, 4);
            this.pb_can0_rbs.Name = "pb_can0_rbs";
            this.pb_can0_rbs.Size = new System.Drawing.Size(28, 22);
            this.pb_can0_rbs.TabIndex = 2;
            this.pb_can0_rbs.TabStop = false;
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.Location = new System.Drawing.Point(3, 7);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(41, 17);
            this.label33.TabIndex = 1;
            this.label33.Text = "CAN0";
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.label22);
            this.panel3.Controls.Add(this.label21);
            this.panel3.Controls.Add(this.label20);
            this.panel3.Controls.Add(this.label19);
            this.panel3.Controls.Add(this.label18);
            this.panel3.Controls.Add(this.label17);
            this.panel3.Controls.Add(this.label16);
            this.panel3.Controls.Add(this.label15);
            this.panel3.Controls.Add(this.label14);
            this.panel3.Controls.Add(this.label13);
            this.panel3.Location = new System.Drawing.Point(63, 35);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(450, 34);
            this.panel3.TabIndex = 0;
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(373, 7);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(38, 17);
            this.label22.TabIndex = 0;
            this.label22.Text = "TxErr";
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(316, 7);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(39, 17);
            this.label21.TabIndex = 0;
            this.label21.Text = "RxErr";
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(260, 7);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(23, 17);
            this.label20.TabIndex = 0;
            this.label20.Text = "BS";
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(229, 7);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(22, 17);
            this.label19.TabIndex = 0;
            this.label19.Text = "ES";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(198, 7);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(22, 17);
            this.label18.TabIndex = 0;
            this.label18.Text = "TS";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(166, 7);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(23, 17);
            this.label17.TabIndex = 0;
            this.label17.Text = "RS";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(127, 7);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(30, 17);
            this.label16.TabIndex = 0;
            this.label16.Text = "TCS";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(88, 7);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(30, 17);
            this.label15.TabIndex = 0;
            this.label15.Text = "TBS";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(45, 7);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(34, 17);
            this.label14.TabIndex = 0;
            this.label14.Text = "DOS";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(5, 7);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(31, 17);
            this.label13.TabIndex = 0;
            this.label13.Text = "RBS";
            // 
            // pictureBox34
            // 
            this.pictureBox34.BackgroundImage = global::CAN_HUB.Properties.Resources.圆_blue;
            this.pictureBox34.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.pictureBox34.Location = new System.Drawing.Point(578, 42);
            this.pictureBox34.Name = "pictureBox34";
            this.pictureBox34.Size = new System.Drawing.Size(28, 22);
            this.pictureBox34.TabIndex = 2;
            this.pictureBox34.TabStop = false;
            // 
            // pictureBox33
            // 
            this.pictureBox33.BackgroundImage = global::CAN_HUB.Properties.Resources.圆_gray;
            this.pictureBox33.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.pictureBox33.Location = new System.Drawing.Point(578, 69);
            this.pictureBox33.Name = "pictureBox33";
            this.pictureBox33.Size = new System.Drawing.Size(28, 22);
            this.pictureBox33.TabIndex = 2;
            this.pictureBox33.TabStop = false;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.button5);
            this.tabPage1.Controls.Add(this.txt_focus);
            this.tabPage1.Controls.Add(this.button2);
            this.tabPage1.Controls.Add(this.groupBox1);
            this.tabPage1.Controls.Add(this.btn_debug);
            this.tabPage1.Controls.Add(this.button1);
            this.tabPage1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.tabPage1.Location = new System.Drawing.Point(4, 26);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(739, 553);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "连接相关";
            this.tabPage1.UseVisualStyleBackColor = true;
            this.tabPage1.Click += new System.EventHandler(this.tabPage1_Click);
            // 
            // button5
            // 
            this.button5.Location = new System.Drawing.Point(65, 455);
            this.button5.Name = "button5";
            this.button5.Size = new System.Drawing.Size(75, 23);
            this.button5.TabIndex = 6;
            this.button5.Text = "获取焦点";
            this.button5.UseVisualStyleBackColor = true;
            this.button5.Visible = false;
            this.button5.Click += new System.EventHandler(this.button5_Click);
            // 
            // txt_focus
            // 
            this.txt_focus.Location = new System.Drawing.Point(620, 448);
            this.txt_focus.Name = "txt_focus";
            this.txt_focus.Size = new System.Drawing.Size(100, 23);
            this.txt_focus.TabIndex = 5;
            this.txt_focus.Visible = false;
            // 
            // button2
            // 
            this.button2.Location = new System.Drawing.Point(199, 453);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(75, 23);
            this.button2.TabIndex = 4;
            this.button2.Text = "button2";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Location = new System.Drawing.Point(3, 8);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(732, 119);
            this.groupBox1.TabIndex = 2;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "连接";
            // 
            // btn_debug
            // 
            this.btn_debug.Location = new System.Drawing.Point(309, 450);
            this.btn_debug.Name = "btn_debug";
            this.btn_debug.Size = new System.Drawing.Size(75, 28);
            this.btn_debug.TabIndex = 0;
            this.btn_debug.Text = "显示调试";
            this.btn_debug.UseVisualStyleBackColor = true;
            this.btn_debug.Visible = false;
            this.btn_debug.Click += new System.EventHandler(this.btn_debug_Click);
            // 
            // tp_2_test
            // 
            this.tp_2_test.Controls.Add(this.button4);
            this.tp_2_test.Controls.Add(this.button3);
            this.tp_2_test.Location = new System.Drawing.Point(4, 26);
            this.tp_2_test.Name = "tp_2_test";
            this.tp_2_test.Padding = new System.Windows.Forms.Padding(3);
            this.tp_2_test.Size = new System.Drawing.Size(747, 587);
            this.tp_2_test.TabIndex = 1;
            this.tp_2_test.Text = "tp_2_test ×";
            this.tp_2_test.UseVisualStyleBackColor = true;
            // 
            // button4
            // 
            this.button4.Location = new System.Drawing.Point(121, 29);
            this.button4.Name = "button4";
            this.button4.Size = new System.Drawing.Size(75, 23);
            this.button4.TabIndex = 1;
            this.button4.Text = "button4";
            this.button4.UseVisualStyleBackColor = true;
            // 
            // button3
            // 
            this.button3.Location = new System.Drawing.Point(24, 29);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(75, 23);
            this.button3.TabIndex = 0;
            this.button3.Text = "button3";
            this.button3.UseVisualStyleBackColor = true;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.panel5);
            this.groupBox2.Controls.Add(this.btn_af2d2_dis_con);
            this.groupBox2.Controls.Add(this.btn_af2d2_con);
            this.groupBox2.Controls.Add(this.btn_reflash);
            this.groupBox2.Controls.Add(this.cmd_af2d2_port);
            this.groupBox2.Controls.Add(this.label1);
            this.groupBox2.Controls.Add(this.btn_af2d2_export);
            this.groupBox2.Controls.Add(this.btn_af2d2_reset);
            this.groupBox2.Controls.Add(this.btn_af2d2_imput);
            this.groupBox2.Controls.Add(this.btn_af2d2_save);
            this.groupBox2.Controls.Add(this.btn_af2d2_default);
            this.groupBox2.Controls.Add(this.btn_af2d2_get_info);
            this.groupBox2.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.groupBox2.Location = new System.Drawing.Point(5, 35);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(266, 624);
            this.groupBox2.TabIndex = 3;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "基本信息";
            // 
            // panel5
            // 
            this.panel5.Controls.Add(this.lb_serinum);
            this.panel5.Controls.Add(this.lb_boot_version);
            this.panel5.Controls.Add(this.label49);
            this.panel5.Controls.Add(this.lb_soft_version);
            this.panel5.Controls.Add(this.lb_deviceModel);
            this.panel5.Controls.Add(this.label4);
            this.panel5.Controls.Add(this.label3);
            this.panel5.Controls.Add(this.label2);
            this.panel5.Location = new System.Drawing.Point(5, 118);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(257, 153);
            this.panel5.TabIndex = 10;
            // 
            // lb_serinum
            // 
            this.lb_serinum.AutoSize = true;
            this.lb_serinum.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lb_serinum.Location = new System.Drawing.Point(87, 50);
            this.lb_serinum.Name = "lb_serinum";
            this.lb_serinum.Size = new System.Drawing.Size(17, 17);
            this.lb_serinum.TabIndex = 6;
            this.lb_serinum.Text = "...";
            this.lb_serinum.Click += new System.EventHandler(this.lb_serinum_Click);
            // 
            // lb_boot_version
            // 
            this.lb_boot_version.AutoSize = true;
            this.lb_boot_version.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lb_boot_version.Location = new System.Drawing.Point(87, 122);
            this.lb_boot_version.Name = "lb_boot_version";
            this.lb_boot_version.Size = new System.Drawing.Size(17, 17);
            this.lb_boot_version.TabIndex = 7;
            this.lb_boot_version.Text = "...";
            // 
            // label49
            // 
            this.label49.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label49.Location = new System.Drawing.Point(10, 121);
            this.label49.Name = "label49";
            this.label49.Size = new System.Drawing.Size(82, 17);
            this.label49.TabIndex = 3;
            this.label49.Text = "BOOT版本：";
            this.label49.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lb_soft_version
            // 
            this.lb_soft_version.AutoSize = true;
            this.lb_soft_version.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lb_soft_version.Location = new System.Drawing.Point(87, 87);
            this.lb_soft_version.Name = "lb_soft_version";
            this.lb_soft_version.Size = new System.Drawing.Size(17, 17);
            this.lb_soft_version.TabIndex = 8;
            this.lb_soft_version.Text = "...";
            // 
            // lb_deviceModel
            // 
            this.lb_deviceModel.AutoSize = true;
            this.lb_deviceModel.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lb_deviceModel.Location = new System.Drawing.Point(87, 13);
            this.lb_deviceModel.Name = "lb_deviceModel";
            this.lb_deviceModel.Size = new System.Drawing.Size(17, 17);
            this.lb_deviceModel.TabIndex = 9;
            this.lb_deviceModel.Text = "...";
            // 
            // label4
            // 
            this.label4.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label4.Location = new System.Drawing.Point(4, 49);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(88, 17);
            this.label4.TabIndex = 0;
            this.label4.Text = "设备序列号：";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label3
            // 
            this.label3.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label3.Location = new System.Drawing.Point(24, 86);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(68, 17);
            this.label3.TabIndex = 0;
            this.label3.Text = "固件版本：";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label2
            // 
            this.label2.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label2.Location = new System.Drawing.Point(24, 12);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(68, 17);
            this.label2.TabIndex = 0;
            this.label2.Text = "设备型号：";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // btn_af2d2_dis_con
            // 
            this.btn_af2d2_dis_con.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_af2d2_dis_con.Enabled = false;
            this.btn_af2d2_dis_con.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_af2d2_dis_con.Location = new System.Drawing.Point(153, 71);
            this.btn_af2d2_dis_con.Name = "btn_af2d2_dis_con";
            this.btn_af2d2_dis_con.Size = new System.Drawing.Size(89, 28);
            this.btn_af2d2_dis_con.TabIndex = 3;
            this.btn_af2d2_dis_con.Text = "关闭";
            this.btn_af2d2_dis_con.UseVisualStyleBackColor = true;
            this.btn_af2d2_dis_con.Click += new System.EventHandler(this.btn_af2d2_dis_con_Click);
            // 
            // btn_af2d2_con
            // 
            this.btn_af2d2_con.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_af2d2_con.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_af2d2_con.Location = new System.Drawing.Point(47, 71);
            this.btn_af2d2_con.Name = "btn_af2d2_con";
            this.btn_af2d2_con.Size = new System.Drawing.Size(89, 28);
            this.btn_af2d2_con.TabIndex = 3;
            this.btn_af2d2_con.Text = "打开";
            this.btn_af2d2_con.UseVisualStyleBackColor = true;
            this.btn_af2d2_con.Click += new System.EventHandler(this.btn_af2d2_con_Click);
            // 
            // btn_reflash
            // 
            this.btn_reflash.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_reflash.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_reflash.Image = global::CAN_HUB.Properties.Resources.刷新;
            this.btn_reflash.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_reflash.Location = new System.Drawing.Point(186, 33);
            this.btn_reflash.Name = "btn_reflash";
            this.btn_reflash.Size = new System.Drawing.Size(56, 28);
            this.btn_reflash.TabIndex = 2;
            this.btn_reflash.Text = "刷新";
            this.btn_reflash.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btn_reflash.UseVisualStyleBackColor = true;
            this.btn_reflash.Click += new System.EventHandler(this.btn_reflash_Click);
            // 
            // cmd_af2d2_port
            // 
            this.cmd_af2d2_port.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cmd_af2d2_port.FormattingEnabled = true;
            this.cmd_af2d2_port.Location = new System.Drawing.Point(47, 34);
            this.cmd_af2d2_port.Name = "cmd_af2d2_port";
            this.cmd_af2d2_port.Size = new System.Drawing.Size(121, 25);
            this.cmd_af2d2_port.TabIndex = 1;
            this.cmd_af2d2_port.Click += new System.EventHandler(this.cmd_af2d2_port_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label1.Location = new System.Drawing.Point(9, 37);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(44, 17);
            this.label1.TabIndex = 0;
            this.label1.Text = "端口：";
            // 
            // btn_af2d2_export
            // 
            this.btn_af2d2_export.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_af2d2_export.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_af2d2_export.Image = global::CAN_HUB.Properties.Resources.导出1;
            this.btn_af2d2_export.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_af2d2_export.Location = new System.Drawing.Point(144, 431);
            this.btn_af2d2_export.Name = "btn_af2d2_export";
            this.btn_af2d2_export.Size = new System.Drawing.Size(79, 28);
            this.btn_af2d2_export.TabIndex = 1;
            this.btn_af2d2_export.Text = "导出配置";
            this.btn_af2d2_export.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btn_af2d2_export.UseVisualStyleBackColor = true;
            this.btn_af2d2_export.Click += new System.EventHandler(this.btn_af2d2_export_Click);
            // 
            // btn_af2d2_reset
            // 
            this.btn_af2d2_reset.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_af2d2_reset.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_af2d2_reset.Image = global::CAN_HUB.Properties.Resources.重启设备;
            this.btn_af2d2_reset.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_af2d2_reset.Location = new System.Drawing.Point(144, 362);
            this.btn_af2d2_reset.Name = "btn_af2d2_reset";
            this.btn_af2d2_reset.Size = new System.Drawing.Size(79, 28);
            this.btn_af2d2_reset.TabIndex = 1;
            this.btn_af2d2_reset.Text = "重启设备";
            this.btn_af2d2_reset.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btn_af2d2_reset.UseVisualStyleBackColor = true;
            this.btn_af2d2_reset.Click += new System.EventHandler(this.btn_af2d2_reset_Click);
            // 
            // btn_af2d2_imput
            // 
            this.btn_af2d2_imput.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btn_af2d2_imput.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_af2d2_imput.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_af2d2_imput.Image = global::CAN_HUB.Properties.Resources.导入__1_;
            this.btn_af2d2_imput.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_af2d2_imput.Location = new System.Drawing.Point(37, 431);
            this.btn_af2d2_imput.Name = "btn_af2d2_imput";
            this.btn_af2d2_imput.Size = new System.Drawing.Size(79, 28);
            this.btn_af2d2_imput.TabIndex = 1;
            this.btn_af2d2_imput.Text = "导入配置";
            this.btn_af2d2_imput.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btn_af2d2_imput.UseVisualStyleBackColor = true;
            this.btn_af2d2_imput.Click += new System.EventHandler(this.btn_af2d2_imput_Click);
            // 
            // btn_af2d2_save
            // 
            this.btn_af2d2_save.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_af2d2_save.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_af2d2_save.Image = global::CAN_HUB.Properties.Resources.保存设置;
            this.btn_af2d2_save.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_af2d2_save.Location = new System.Drawing.Point(144, 293);
            this.btn_af2d2_save.Name = "btn_af2d2_save";
            this.btn_af2d2_save.Size = new System.Drawing.Size(79, 28);
            this.btn_af2d2_save.TabIndex = 1;
            this.btn_af2d2_save.Text = "保存信息";
            this.btn_af2d2_save.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btn_af2d2_save.UseVisualStyleBackColor = true;
            this.btn_af2d2_save.Click += new System.EventHandler(this.btn_af2d2_save_Click);
            // 
            // btn_af2d2_default
            // 
            this.btn_af2d2_default.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_af2d2_default.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_af2d2_default.Image = global::CAN_HUB.Properties.Resources.恢复;
            this.btn_af2d2_default.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_af2d2_default.Location = new System.Drawing.Point(37, 362);
            this.btn_af2d2_default.Name = "btn_af2d2_default";
            this.btn_af2d2_default.Size = new System.Drawing.Size(79, 28);
            this.btn_af2d2_default.TabIndex = 1;
            this.btn_af2d2_default.Text = "恢复出厂";
            this.btn_af2d2_default.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btn_af2d2_default.UseVisualStyleBackColor = true;
            this.btn_af2d2_default.Click += new System.EventHandler(this.btn_af2d2_default_Click);
            // 
            // btn_af2d2_get_info
            // 
            this.btn_af2d2_get_info.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_af2d2_get_info.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_af2d2_get_info.Image = global::CAN_HUB.Properties.Resources.设备信息获取;
            this.btn_af2d2_get_info.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_af2d2_get_info.Location = new System.Drawing.Point(37, 293);
            this.btn_af2d2_get_info.Name = "btn_af2d2_get_info";
            this.btn_af2d2_get_info.Size = new System.Drawing.Size(79, 28);
            this.btn_af2d2_get_info.TabIndex = 1;
            this.btn_af2d2_get_info.Text = "获取信息";
            this.btn_af2d2_get_info.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btn_af2d2_get_info.UseVisualStyleBackColor = true;
            this.btn_af2d2_get_info.Click += new System.EventHandler(this.btn_af2d2_get_info_Click);
            // 
            // menuStrip1
            // 
            this.menuStrip1.BackColor = System.Drawing.Color.White;
            this.menuStrip1.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ts_tool_l,
            this.langueToolStripMenuItem,
            this.tsm_aboout});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Padding = new System.Windows.Forms.Padding(6, 1, 0, 1);
            this.menuStrip1.Size = new System.Drawing.Size(1034, 26);
            this.menuStrip1.TabIndex = 4;
            this.menuStrip1.Text = "menuStrip1";
            this.menuStrip1.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.menuStrip1_ItemClicked);
            // 
            // ts_tool_l
            // 
            this.ts_tool_l.BackColor = System.Drawing.Color.White;
            this.ts_tool_l.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsm_upg});
            this.ts_tool_l.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ts_tool_l.Name = "ts_tool_l";
            this.ts_tool_l.Size = new System.Drawing.Size(49, 24);
            this.ts_tool_l.Text = "工具";
            // 
            // tsm_upg
            // 
            this.tsm_upg.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tsm_upg.Name = "tsm_upg";
            this.tsm_upg.Size = new System.Drawing.Size(125, 22);
            this.tsm_upg.Text = "固件升级";
            this.tsm_upg.Click += new System.EventHandler(this.tsm_upg_Click);
            // 
            // langueToolStripMenuItem
            // 
            this.langueToolStripMenuItem.BackColor = System.Drawing.Color.White;
            this.langueToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsm_lang_sim_cn,
            this.tsm_lang_en});
            this.langueToolStripMenuItem.Name = "langueToolStripMenuItem";
            this.langueToolStripMenuItem.Size = new System.Drawing.Size(88, 24);
            this.langueToolStripMenuItem.Text = "Language";
            // 
            // tsm_lang_sim_cn
            // 
            this.tsm_lang_sim_cn.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tsm_lang_sim_cn.Name = "tsm_lang_sim_cn";
            this.tsm_lang_sim_cn.Size = new System.Drawing.Size(260, 22);
            this.tsm_lang_sim_cn.Text = "✔ 简体中文(Chinese-Simplified)";
            this.tsm_lang_sim_cn.Click += new System.EventHandler(this.tsm_lang_Click);
            // 
            // tsm_lang_en
            // 
            this.tsm_lang_en.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tsm_lang_en.Name = "tsm_lang_en";
            this.tsm_lang_en.Size = new System.Drawing.Size(260, 22);
            this.tsm_lang_en.Text = "     English";
            this.tsm_lang_en.Click += new System.EventHandler(this.tsm_lang_Click);
            // 
            // tsm_aboout
            // 
            this.tsm_aboout.BackColor = System.Drawing.Color.White;
            this.tsm_aboout.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.about_ms});
            this.tsm_aboout.Name = "tsm_aboout";
            this.tsm_aboout.Size = new System.Drawing.Size(49, 24);
            this.tsm_aboout.Text = "关于";
            // 
            // about_ms
            // 
            this.about_ms.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.about_ms.Name = "about_ms";
            this.about_ms.Size = new System.Drawing.Size(158, 22);
            this.about_ms.Text = "关于CAN_HUB";
            this.about_ms.Click += new System.EventHandler(this.about_ms_Click);
            // 
            // lb_status
            // 
            this.lb_status.Font = new System.Drawing.Font("新宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lb_status.Location = new System.Drawing.Point(6, 663);
            this.lb_status.Name = "lb_status";
            this.lb_status.Size = new System.Drawing.Size(834, 23);
            this.lb_status.TabIndex = 5;
            this.lb_status.Text = "label2";
            this.lb_status.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // timer1
            // 
            this.timer1.Enabled = true;
            this.timer1.Interval = 1000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // lb_show_debug
            // 
            this.lb_show_debug.Location = new System.Drawing.Point(878, 665);
            this.lb_show_debug.Name = "lb_show_debug";
            this.lb_show_debug.Size = new System.Drawing.Size(100, 23);
            this.lb_show_debug.TabIndex = 6;
            this.lb_show_debug.Text = "label39";
            this.lb_show_debug.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lb_show_debug.Click += new System.EventHandler(this.lb_show_debug_Click);
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.ClientSize = new System.Drawing.Size(1034, 690);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.lb_show_debug);
            this.Controls.Add(this.lb_status);
            this.Controls.Add(this.menuStrip1);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "Form1";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Fabrikam CAN 集线器配置工具";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Form1_FormClosed);
            this.Load += new System.EventHandler(this.Form1_Load);
            this.panel1.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.tab_menu.ResumeLayout(false);
            this.tp_canfdhub_af2d2.ResumeLayout(false);
            this.tab_canfdhub_af2d2.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            this.g_can3_baud.ResumeLayout(false);
            this.g_can3_baud.PerformLayout();
            this.g_can2_baud.ResumeLayout(false);
            this.g_can2_baud.PerformLayout();
            this.g_can1_baud.ResumeLayout(false);
            this.g_can1_baud.PerformLayout();
            this.g_can0_baud.ResumeLayout(false);
            this.g_can0_baud.PerformLayout();
            this.tabPage7.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_forward_set)).EndInit();
            this.tabPage3.ResumeLayout(false);
            this.tabPage3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_map)).EndInit();
            this.tabPage4.ResumeLayout(false);
            this.tabPage4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_filter_t)).EndInit();
            this.tabPage5.ResumeLayout(false);
            this.tabPage5.PerformLayout();
            this.p_can3_status.ResumeLayout(false);
            this.p_can3_status.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pb_can3_bs)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pb_can3_es)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pb_can3_ts)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pb_can3_rs)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pb_can3_tcs)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pb_can3_tbs)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pb_can3_dos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pb_can3_rbs)).EndInit();
            this.p_can2_status.ResumeLayout(false);
            this.p_can2_status.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pb_can2_bs)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pb_can2_es)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pb_can2_ts)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pb_can2_rs)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pb_can2_tcs)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pb_can2_tbs)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pb_can2_dos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pb_can2_rbs)).EndInit();
            this.p_can1_status.ResumeLayout(false);
            this.p_can1_status.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pb_can1_bs)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pb_can1_es)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pb_can1_ts)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pb_can1_rs)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pb_can1_tcs)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pb_can1_tbs)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pb_can1_dos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pb_can1_rbs)).EndInit();
            this.p_can0_status.ResumeLayout(false);
            this.p_can0_status.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pb_can0_bs)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pb_can0_es)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pb_can0_ts)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pb_can0_rs)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pb_can0_tcs)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pb_can0_tbs)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pb_can0_dos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pb_can0_rbs)).EndInit();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox34)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox33)).EndInit();
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.tp_2_test.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.panel5.ResumeLayout(false);
            this.panel5.PerformLayout();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
