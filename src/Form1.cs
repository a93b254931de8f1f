/*
 * Main window of the configuration tool: it lists serial ports, keeps the in-memory device
 * configuration, and reads incoming serial bytes. The constructor fills the port list and starts a
 * thread that polls the open port without end. That thread appends every byte it reads to the
 * shared usb_recv_frame buffer at usb_recv_index. Form1_Load then detaches the menu tab pages so
 * they stay hidden until picked, builds an empty APP_CONF_UNIO, and binds the device and bit-rate
 * combo boxes. It also restores the saved port and upgrade-file path from a key:value text file.
 * The debug click handler builds the same nested configuration, serializes it, deserializes it and
 * prints a marker value to check the round trip.
 */
using CAN_HUB.entity.structc;
using System;
using System.IO;
using System.Text;
using System.Drawing;
using System.Windows.Forms;
using System.Collections;
using System.Threading;
using System.IO.Ports;
using System.Collections.Generic;


namespace CAN_HUB
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Receiver thread, created and started in the constructor; it runs Thread_usb_recv, whose
        /// loop never ends.
        /// </summary>
        private Thread recv_thread;
        /// <summary>
        /// Port polled by the receiver thread; no bytes are read while it is null or closed.
        /// </summary>
        private SerialPort af2d2_serial;
        /// <summary>
        /// Configuration model; Form1_Load creates every nested object (boot info, app info, four
        /// channel configs with all map and filter slots).
        /// </summary>
        public APP_CONF_UNIO aPP;//配置结构
        /// <summary>
        /// Holds the tab pages removed from tab_menu in Form1_Load, so they can be put back later
        /// without being rebuilt.
        /// </summary>
        private List<TabPage> tempTabPages = null;

        /// <summary>
        /// Byte count reported by BytesToRead on the latest poll; written only by the receiver
        /// thread.
        /// </summary>
        private int usb_recv_len = 0;
        /// <summary>
        /// Next free position in usb_recv_frame; the receiver thread only ever advances it.
        /// </summary>
        private int usb_recv_index = 0;
        /// <summary>
        /// Accumulation buffer that the receiver thread fills byte by byte, starting at
        /// usb_recv_index.
        /// </summary>
        private byte[] usb_recv_frame = new byte[UtilParam.USB_RECV_FRAME_MAX_LEN];
        /// <summary>
        /// Scratch buffer for one SerialPort.Read call; the receiver thread replaces it with a
        /// fresh 1000-byte array before each read.
        /// </summary>
        private byte[] usb_recv_frame_temp = new byte[1000];
        private Debug_Rec_Show_Frm debug_Rec_Show;
        private CalForm calForm;
        private int dgv_map_top_index;

        private int reset_save_status = 0;//0 未重启  1：重启 。  1 状态 ，读取下条指令关闭串口
        private int add_index = 0;
        private int modify_index = 0;

        private int show_debug_cnt = 0;

        private System.ComponentModel.IContainer components = null;
        private Button button1;
        private Button btn_af2d2_default;
        private Button btn_af2d2_reset;
        private Panel panel1;
        private Panel panel2;
        private TabControl tab_canfdhub_af2d2;
        private TabPage tabPage1;
        private TabPage tabPage2;
        private GroupBox groupBox1;
        private Button btn_af2d2_dis_con;
        private Button btn_af2d2_con;
        private Button btn_reflash;
        private ComboBox cmd_af2d2_port;
        private Label label1;
        private TabPage tabPage3;
        private TabPage tabPage4;
        private TabPage tabPage5;
        private GroupBox groupBox2;
        private Button btn_af2d2_save;
        private Button btn_af2d2_export;
        private Button btn_af2d2_imput;
        private Button btn_af2d2_get_info;
        private GroupBox groupBox3;
        private MenuStrip menuStrip1;
        private ToolStripMenuItem ts_tool_l;
        private ToolStripMenuItem tsm_upg;
        private ToolStripMenuItem langueToolStripMenuItem;
        private ToolStripMenuItem tsm_lang_sim_cn;
        private ToolStripMenuItem tsm_lang_en;
        private ToolStripMenuItem tsm_aboout;
        private ToolStripMenuItem about_ms;
        private TreeView tv_dev;
        private TabControl tab_menu;
        private TabPage tp_canfdhub_af2d2;
        private TabPage tp_2_test;
        private Button btn_hide_cur_node;
        private Button button4;
        private Button button3;
        private Label lb_status;
        private Label label4;
        private Label label3;
        private Label label2;
        private TextBox txt_filter_maskid;
        private Button btn_update;
        private Button cmb_filter_clear;
        private Button cmb_filter_del;
        private Button cmb_filter_add;
        private TextBox txt_filter_id;
        private ComboBox cmb_filter_f;
        private Label lb_filter_maskid;
        private Label lb_filter_filterId;
        private Label lb_filter_tyle;
        private GroupBox g_can0_baud;
        private Button btn_can_paste_can0;
        private Button btn_cal_can0;
        private CheckBox can_self_flag_cust_can0;
        private TextBox txt_baud_c_val_can0;
        private ComboBox cmb_data_baud_can0;
        private ComboBox cmb_arb_baud_can0;
        private Label label5;
        private ComboBox cmb_canfd_criterion_can0;
        private Label label6;
        private Label label7;
        private ComboBox cmb_agree_on_can0;
        private Label label8;
        private CheckBox cb_filter_open;
        private ComboBox cmb_filter_can_chl;
        private Label lb_chnl_filter;
        private DataGridView dgv_map;
        private Button btn_map_down;
        private Button btn_map_up;
        private Button btn_map_clear;
        private Button btn_map_update;
        private Button btn_map_del;
        private Button btn_map_add;
        private CheckBox cb_map_useCheck;
        private ComboBox com_map_can_chl;
        private Label lb_chnl_map;
        private TabPage tabPage7;
        private Panel p_can0_status;
        private Label label33;
        private Panel panel3;
        private Label label22;
        private Label label21;
        private Label label20;
        private Label label19;
        private Label label18;
        private Label label17;
        private Label label16;
        private Label label15;
        private Label label14;
        private Label label13;
        private PictureBox pb_can0_rbs;
        private PictureBox pb_can0_bs;
        private PictureBox pb_can0_es;
        private PictureBox pb_can0_ts;
        private PictureBox pb_can0_rs;
        private PictureBox pb_can0_tcs;
        private PictureBox pb_can0_tbs;
        private PictureBox pb_can0_dos;
        private Button btn_status_reflash;
        private Panel p_can3_status;
        private TextBox txt_txerr_can3;
        private TextBox txt_rxerr_can3;
        private PictureBox pb_can3_bs;
        private PictureBox pb_can3_es;
        private PictureBox pb_can3_ts;
        private PictureBox pb_can3_rs;
        private PictureBox pb_can3_tcs;
        private PictureBox pb_can3_tbs;
        private PictureBox pb_can3_dos;
        private PictureBox pb_can3_rbs;
        private Label label25;
        private Panel p_can2_status;
        private TextBox txt_txerr_can2;
        private TextBox txt_rxerr_can2;
        private PictureBox pb_can2_bs;
        private PictureBox pb_can2_es;
        private PictureBox pb_can2_ts;
        private PictureBox pb_can2_rs;
        private PictureBox pb_can2_tcs;
        private PictureBox pb_can2_tbs;
        private PictureBox pb_can2_dos;
        private PictureBox pb_can2_rbs;
        private Label label24;
        private Panel p_can1_status;
        private TextBox txt_txerr_can1;
        private TextBox txt_rxerr_can1;
        private PictureBox pb_can1_bs;
        private PictureBox pb_can1_es;
        private PictureBox pb_can1_ts;
        private PictureBox pb_can1_rs;
        private PictureBox pb_can1_tcs;
        private PictureBox pb_can1_tbs;
        private PictureBox pb_can1_dos;
        private PictureBox pb_can1_rbs;
        private Label label23;
        private TextBox txt_txerr_can0;
        private TextBox txt_rxerr_can0;
        private System.Windows.Forms.Timer timer1;
        private Label label27;
        private Label label26;
        private PictureBox pictureBox34;
        private PictureBox pictureBox33;
        private GroupBox g_can3_baud;
        private Button btn_can_paste_can3;
        private Button btn_cal_can3;
        private CheckBox can_self_flag_cust_can3;
        private TextBox txt_baud_c_val_can3;
        private ComboBox cmb_data_baud_can3;
        private ComboBox cmb_arb_baud_can3;
        private Label label32;
        private ComboBox cmb_canfd_criterion_can3;
        private Label label34;
        private Label label35;
        private ComboBox cmb_agree_on_can3;
        private Label label36;
        private GroupBox g_can2_baud;
        private Button btn_can_paste_can2;
        private Button btn_cal_can2;
        private CheckBox can_self_flag_cust_can2;
        private TextBox txt_baud_c_val_can2;
        private ComboBox cmb_data_baud_can2;
        private ComboBox cmb_arb_baud_can2;
        private Label label28;
        private ComboBox cmb_canfd_criterion_can2;
        private Label label29;
        private Label label30;
        private ComboBox cmb_agree_on_can2;
        private Label label31;
        private GroupBox g_can1_baud;
        private Button btn_can_paste_can1;
        private Button btn_cal_can1;
        private CheckBox can_self_flag_cust_can1;
        private TextBox txt_baud_c_val_can1;
        private ComboBox cmb_data_baud_can1;
        private ComboBox cmb_arb_baud_can1;
        private Label label9;
        private ComboBox cmb_canfd_criterion_can1;
        private Label label10;
        private Label label11;
        private ComboBox cmb_agree_on_can1;
        private Label label12;
        private Label lb_serinum;
        private Label lb_boot_version;
        private Label label49;
        private Label lb_soft_version;
        private Label lb_deviceModel;
        private Button btn_debug;
        private DataGridView dgv_filter_t;
        private Button button2;
        private RichTextBox richTextBox1;
        private RichTextBox richTextBox2;
        private TextBox txt_focus;
        private Button button5;
        private Label lb_show_debug;
        private ComboBox cmb_device_id;
        private Label label38;
        private ComboBox com_route_can_chl;
        private Button btn_del;
        private Button btn_modify;
        private Button btn_add_route;
        private CheckBox cb_route_chl3;
        private CheckBox cb_route_chl2;
        private CheckBox cb_route_chl1;
        private CheckBox cb_route_chl0;
        private ComboBox cmb_sel_device;
        private DataGridView dgv_forward_set;
        private Label label37;
        private Panel panel4;
        private Label label39;
        private Label label40;
        private TextBox txt_device_id;
        private Label label41;
        private TextBox txt_sel_device;
        private Label label42;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn4;
        private DataGridViewTextBoxColumn map_dgv_can_type;
        private DataGridViewTextBoxColumn map_dgv_type;
        private DataGridViewTextBoxColumn map_dgv_stype;
        private DataGridViewTextBoxColumn map_dgv_dlc;
        private DataGridViewTextBoxColumn map_dgv_brs;
        private DataGridViewTextBoxColumn map_dgv_id;
        private DataGridViewTextBoxColumn map_dgv_data;
        private DataGridViewTextBoxColumn Column1;
        private DataGridViewTextBoxColumn filter_dgv_type;
        private DataGridViewTextBoxColumn filter_dgv_id;
        private DataGridViewTextBoxColumn filter_dgv_maskid;
        private Panel panel5;

        public Form1()
        {
            InitializeComponent();
            // GetPortNames returns the ports present right now; Form1_Load enumerates them again
            // when a saved port is found.
            string[] ports = SerialPort.GetPortNames();//获取当前可用串口列表
            foreach (string port in ports)
            {
                cmd_af2d2_port.Items.Add(port);
            }

            // With no ports the combo box text is cleared, so no stale name is shown.
            if (ports.Length != 0)
            {
                cmd_af2d2_port.SelectedIndex = 0;
            }
            else
            {
                cmd_af2d2_port.Text = "";
            }
            // The thread starts before Form1_Load runs; it only begins reading once af2d2_serial
            // is set and open.
            recv_thread = new Thread(new ThreadStart(Thread_usb_recv));//定义代理
            recv_thread.Start();


            lb_status.Text = "";
            // The version string from UtilParam is appended to the designer title.
            this.Text += UtilParam.ver;
        }


        //临时为了调试
        private void button1_Click(object sender, EventArgs e)
        {




            //序列化测试
            APP_CONF_UNIO s =new APP_CONF_UNIO();
            // Every map and filter slot is created for all four channels, so the whole structure
            // is populated before serialization.
            s.app_conf = new APP_CONF();
            s.app_conf.boot_info = new BOOT_INFO();
            s.app_conf.app_info = new APP_INFO();
            s.app_conf.can0_conf = new can_conf_t();
            for ( int i=0;i < s.app_conf.can0_conf.can_map_arr.Length ;i++)
            {
                s.app_conf.can0_conf.can_map_arr[i] = new can_frame_map_t();
            }
            for (int i = 0; i < s.app_conf.can0_conf.can_filter_arr.Length; i++)
            {
                s.app_conf.can0_conf.can_filter_arr[i] = new can_filter_conf_t();
            }
            s.app_conf.can1_conf = new can_conf_t();
            for (int i = 0; i < s.app_conf.can1_conf.can_map_arr.Length; i++)
            {
                s.app_conf.can1_conf.can_map_arr[i] = new can_frame_map_t();
            }
            for (int i = 0; i < s.app_conf.can1_conf.can_filter_arr.Length; i++)
            {
                s.app_conf.can1_conf.can_filter_arr[i] = new can_filter_conf_t();
            }
            s.app_conf.can2_conf = new can_conf_t();
            for (int i = 0; i < s.app_conf.can2_conf.can_map_arr.Length; i++)
            {
                s.app_conf.can2_conf.can_map_arr[i] = new can_frame_map_t();
            }
            for (int i = 0; i < s.app_conf.can2_conf.can_filter_arr.Length; i++)
            {
                s.app_conf.can2_conf.can_filter_arr[i] = new can_filter_conf_t();
            }
            s.app_conf.can3_conf = new can_conf_t();
            for (int i = 0; i < s.app_conf.can3_conf.can_map_arr.Length; i++)
            {
                s.app_conf.can3_conf.can_map_arr[i] = new can_frame_map_t();
            }
            for (int i = 0; i < s.app_conf.can3_conf.can_filter_arr.Length; i++)
            {
                s.app_conf.can3_conf.can_filter_arr[i] = new can_filter_conf_t();
            }


            s.app_conf.can3_conf.router[UtilParam.ALL_DEVICE_SIZE - 1] = 0;
            





            // Serialize returns the byte form of the configuration; its length goes to the console
            // as a size check.
            byte[] arr =s.app_conf.Serialize();

            Console.WriteLine(arr.Length);

            APP_CONF_UNIO app_conf_new =new APP_CONF_UNIO();


            app_conf_new.app_conf = new APP_CONF();
            app_conf_new.app_conf = app_conf_new.app_conf.Deserialize(arr);


            Console.WriteLine("序列化返的结果："+app_conf_new.app_conf.can3_conf.router[UtilParam.ALL_DEVICE_SIZE - 1]);
            Console.WriteLine("测试反序列化成功。");

        }

        private void tabPage1_Click(object sender, EventArgs e)
        {

        }

        private void Form1_Load(object sender, EventArgs e)
        {
            //一下是 左侧设备树 状态处理
            tv_dev.ExpandAll();
            // The tree is fully expanded once at load.
            tv_dev.EndUpdate();
            //处理的逻辑是，默认隐藏，只有点击 了左侧的设备树 那个节点树 ，才显示 。。。




                
           
            tempTabPages = new List<TabPage>();

            // Setting Parent to null takes each page out of tab_menu, so every menu page starts
            // hidden. The pages are kept in tempTabPages because the collection itself is now
            // empty. The loop runs over a copy, since each removal changes the collection.
            foreach (TabPage tp in new ArrayList(tab_menu.TabPages))
            {
                tp.Parent = null;  //自己 每个区域的菜单页面 es、
                tempTabPages.Add(tp);
            }
            //左侧 默认选中是设备状态
            tv_dev.SelectedNode = tv_dev.Nodes[0].Nodes[0];

            //原始界面 去掉隔离            
            tab_menu.Padding = new Point(2,2); 

            //以上结束



            aPP = new APP_CONF_UNIO();
            // Same object graph as in button1_Click. Form1_Load builds it so aPP never holds null
            // sub-structures before any device data arrives.
            aPP.app_conf = new APP_CONF();
            aPP.app_conf.boot_info = new BOOT_INFO();
            aPP.app_conf.app_info = new APP_INFO();
            aPP.app_conf.can0_conf = new can_conf_t();
            for (int i = 0; i < aPP.app_conf.can0_conf.can_map_arr.Length; i++)
            {
                aPP.app_conf.can0_conf.can_map_arr[i] = new can_frame_map_t();
            }
            for (int i = 0; i < aPP.app_conf.can0_conf.can_filter_arr.Length; i++)
            {
                aPP.app_conf.can0_conf.can_filter_arr[i] = new can_filter_conf_t();
            }
            aPP.app_conf.can1_conf = new can_conf_t();
            for (int i = 0; i < aPP.app_conf.can1_conf.can_map_arr.Length; i++)
            {
                aPP.app_conf.can1_conf.can_map_arr[i] = new can_frame_map_t();
            }
            for (int i = 0; i < aPP.app_conf.can1_conf.can_filter_arr.Length; i++)
            {
                aPP.app_conf.can1_conf.can_filter_arr[i] = new can_filter_conf_t();
            }
            aPP.app_conf.can2_conf = new can_conf_t();
            for (int i = 0; i < aPP.app_conf.can2_conf.can_map_arr.Length; i++)
            {
                aPP.app_conf.can2_conf.can_map_arr[i] = new can_frame_map_t();
            }
            for (int i = 0; i < aPP.app_conf.can2_conf.can_filter_arr.Length; i++)
            {
                aPP.app_conf.can2_conf.can_filter_arr[i] = new can_filter_conf_t();
            }
            aPP.app_conf.can3_conf = new can_conf_t();
            for (int i = 0; i < aPP.app_conf.can3_conf.can_map_arr.Length; i++)
            {
                aPP.app_conf.can3_conf.can_map_arr[i] = new can_frame_map_t();
            }
            for (int i = 0; i < aPP.app_conf.can3_conf.can_filter_arr.Length; i++)
            {
                aPP.app_conf.can3_conf.can_filter_arr[i] = new can_filter_conf_t();
            }

           

            // 32 entries; list index i is shown as number i+1, so index 0 is device 1.
            IList<string> device_sta_id = new List<string>();
            for (int i = 0; i < 32; i++)
            {
                device_sta_id.Add("设备" + (i+1));
            }
            // Each combo box gets its own list object: two controls bound to the same list under
            // one BindingContext share a position and would change selection together.
            cmb_sel_device.DataSource = device_sta_id;
            cmb_sel_device.SelectedIndex = 0;




            // A second, separate list for cmb_device_id, for the same shared-position reason as
            // cmb_sel_device.
            IList<string> device_id = new List<string>();
            for (int i = 0; i < 32; i++)
            {
                device_id.Add("设备" + (i + 1));
            }
            
            cmb_device_id.DataSource = device_id;
            cmb_device_id.SelectedIndex = 0;
            // Text "1" matches SelectedIndex 0, which is the entry numbered 1.
            txt_device_id.Text = "1";





            





            //与上位机 过滤器 CAN通道配合
            IList<string> cmbs_arb = new List<string>();
            // Entry i joins arb_int[i], "kbps " and arb_int_smp[i], so arb_int_smp needs at least
            // as many elements as arb_int.
            for (int i = 0; i < UtilParam.arb_int.Length; i++)
            {
                cmbs_arb.Add(UtilParam.arb_int[i] + "kbps " + UtilParam.arb_int_smp[i]);
            }
            // All four channels build their own copy of the same strings instead of sharing one
            // list, so each channel's arbitration rate can be selected on its own.
            cmb_arb_baud_can0.DataSource = cmbs_arb;

            IList<string> cmbs_data = new List<string>();
            // The data-phase list pairs data_int[i] with data_int_smp[i], like the arbitration
            // list.
            for (int i = 0; i < UtilParam.data_int.Length; i++)
            {
                cmbs_data.Add(UtilParam.data_int[i] + "kbps " + UtilParam.data_int_smp[i]);
            }
            cmb_data_baud_can0.DataSource = cmbs_data;

            IList<string> cmbs_arb_can1 = new List<string>();
            for (int i = 0; i < UtilParam.arb_int.Length; i++)
            {
                cmbs_arb_can1.Add(UtilParam.arb_int[i] + "kbps " + UtilParam.arb_int_smp[i]);
            }
            // Channels 1 to 3 repeat the channel 0 construction with fresh lists, for independent
            // selection.
            cmb_arb_baud_can1.DataSource = cmbs_arb_can1;

            IList<string> cmbs_data_can1 = new List<string>();
            for (int i = 0; i < UtilParam.data_int.Length; i++)
            {
                cmbs_data_can1.Add(UtilParam.data_int[i] + "kbps " + UtilParam.data_int_smp[i]);
            }
            cmb_data_baud_can1.DataSource = cmbs_data_can1;

            IList<string> cmbs_arb_can2 = new List<string>();
            for (int i = 0; i < UtilParam.arb_int.Length; i++)
            {
                cmbs_arb_can2.Add(UtilParam.arb_int[i] + "kbps " + UtilParam.arb_int_smp[i]);
            }
            cmb_arb_baud_can2.DataSource = cmbs_arb_can2;

            IList<string> cmbs_data_can2 = new List<string>();
            for (int i = 0; i < UtilParam.data_int.Length; i++)
            {
                cmbs_data_can2.Add(UtilParam.data_int[i] + "kbps " + UtilParam.data_int_smp[i]);
            }
            cmb_data_baud_can2.DataSource = cmbs_data_can2;



            IList<string> cmbs_arb_can3 = new List<string>();
            for (int i = 0; i < UtilParam.arb_int.Length; i++)
            {
                cmbs_arb_can3.Add(UtilParam.arb_int[i] + "kbps " + UtilParam.arb_int_smp[i]);
            }
            cmb_arb_baud_can3.DataSource = cmbs_arb_can3;

            IList<string> cmbs_data_can3 = new List<string>();
            for (int i = 0; i < UtilParam.data_int.Length; i++)
            {
                cmbs_data_can3.Add(UtilParam.data_int[i] + "kbps " + UtilParam.data_int_smp[i]);
            }
            cmb_data_baud_can3.DataSource = cmbs_data_can3;
           








            //稍微存储客户端地址 
            string url = UtilParam.Local_Connection_Information_File;
            // If the settings file is missing, an empty one is created so the reader below can
            // open it. An empty file yields no lines and leaves set_str empty.
            if (!File.Exists(url))
            {
                //首先创建ini 文件中的基础数据 
                FileStream fs = new FileStream(url, FileMode.Create, FileAccess.Write);
                StreamWriter sw_initial = new StreamWriter(fs);
                fs.Flush();
                fs.Close();

            }

            string set_str = "";
            Dictionary<string, string> dic = new Dictionary<string, string>();
            //读取配置文件
            StreamReader sr = null;
            try
            {
                // UTF-8 reading, one key:value pair per line.
                sr = new StreamReader(url, Encoding.UTF8);
                String line;
                // Each line is split at its first colon: "cmd_af2d2_port:COM3" gives key
                // "cmd_af2d2_port" and value "COM3".
                while ((line = sr.ReadLine()) != null)
                {
                    set_str = line;
                    //读取k-v
                    set_str.Substring(0, set_str.IndexOf(":"));

                    // The value length is Length − index − 1, meaning everything after the colon.
                    // A line with no colon (IndexOf −1) or a repeated key throws, which ends
                    // reading at that line; pairs added before it stay in dic.
                    dic.Add(set_str.Substring(0, set_str.IndexOf(":")), set_str.Substring(set_str.IndexOf(":") + 1, set_str.Length - set_str.IndexOf(":") - 1));
                }
            }
            catch (Exception ex)
            {
                // Read errors only write to the console; the form keeps loading with whatever
                // pairs were collected.
                Console.WriteLine(2);
            }
            finally
            {
                // The reader is closed whether or not parsing failed, so the file is not left
                // locked.
                if (sr != null)
                    sr.Close();
            }


           
            // Row-header padding is set equal to each grid's row-header width.
            dgv_forward_set.RowHeadersDefaultCellStyle.Padding = new Padding(dgv_forward_set.RowHeadersWidth);
            dgv_map.RowHeadersDefaultCellStyle.Padding = new Padding(dgv_map.RowHeadersWidth);
            dgv_filter_t.RowHeadersDefaultCellStyle.Padding = new Padding(dgv_filter_t.RowHeadersWidth);


            //文件不为空则进行读取
            try
            {
                //里面存布局方式、Comx
                if (!set_str.Equals(""))
                {
                    string port_value;
                    // TryGetValue leaves port_value null when the key is absent, and then the port
                    // list built in the constructor is kept.
                    dic.TryGetValue("cmd_af2d2_port", out port_value);
                    if (port_value != null)
                    {

                        //串口设备检索
                        string[] ports = SerialPort.GetPortNames();
                        // cur_index is 1-based, so cmb_index 0 means the saved port was not found.
                        int cur_index = 0, cmb_index = 0;
                        cmd_af2d2_port.Items.Clear();
                        foreach (string port in ports)
                        {
                            ++cur_index;
                            cmd_af2d2_port.Items.Add(port);
                            if (port.Equals(port_value))
                            {
                                cmb_index = cur_index;
                            }
                        }
                        if (ports.Length != 0)
                        {
                            // With ports COM1 and COM3 and saved "COM3", cmb_index is 2 and
                            // SelectedIndex becomes 1. If the saved port is absent, cmb_index
                            // stays 0 and the index becomes −1, which clears the selection.
                            cmd_af2d2_port.SelectedIndex = cmb_index - 1;
                        }
                        else
                        {
                            cmd_af2d2_port.Text = "";
                        }
                    }

                    
                    string upgPath;
                    // The saved upgrade-file path is copied into the static
                    // UtilParam.upg_file_url, where it can be read outside this form.
                    dic.TryGetValue("upg_file_url", out upgPath);
                    if (upgPath != null)
                    {
                        UtilParam.upg_file_url = upgPath;
                    }
                  

                }
            }
            catch (Exception ex)
            {

                // Failures while restoring settings are shown in red on the status label instead
                // of stopping the load.
                lb_status.Text = "读取配置文件出错，请检查！ " + ex.Message;
                lb_status.ForeColor = System.Drawing.Color.Red;
            }


            // The debug label starts empty.
            lb_show_debug.Text = "";



            // A fresh can_conf_t where only map slot 0 is created, with both data_len and
            // target_data_len set to 8; it is stored on the static UtilParam.
            UtilParam.can_Conf_T_best_modify = new can_conf_t();
            UtilParam.can_Conf_T_best_modify.can_map_arr[0] = new can_frame_map_t();
            UtilParam.can_Conf_T_best_modify.can_map_arr[0].data_len = 8;
            UtilParam.can_Conf_T_best_modify.can_map_arr[0].target_data_len = 8;


            //以下添加 双击设备列表界面 隔离处理 
            tabPage1.Parent = null;
            // The checkbox change handlers for channels 0 to 2 are called directly with null
            // sender and args, so their effect on the controls is applied once at load.
            can_self_flag_cust_can0_CheckedChanged(null, null);
            can_self_flag_cust_can1_CheckedChanged(null, null);
            can_self_flag_cust_can2_CheckedChanged(null, null);




        }

        /// <summary>
        /// Receiver loop run on recv_thread: each pass reads what the port has buffered and appends
        /// it to usb_recv_frame. Any exception is swallowed and the loop continues with the next
        /// pass.
        /// </summary>
        public void Thread_usb_recv()
        {

                while (true)
                {
                    try
                    {

                        // Checked on every pass, because af2d2_serial may be null or closed at any
                        // time.
                        if (af2d2_serial != null && af2d2_serial.IsOpen)
                        {
                            // BytesToRead gives the count already buffered by the driver, so Read
                            // below asks only for bytes that are present, at most the scratch
                            // buffer's 1000 a pass; the count it returns is what is copied.
                            usb_recv_len = af2d2_serial.BytesToRead;                         
                            if (usb_recv_len > 0)
                            {
                                // A new 1000-byte array per read means no bytes from an earlier
                                // read stay in the scratch buffer.
                                usb_recv_frame_temp = new byte[1000];
                                usb_recv_len = af2d2_serial.Read(usb_recv_frame_temp, 0, Math.Min(usb_recv_len, usb_recv_frame_temp.Length));

                            //使用了循环拷贝方式 ，否则可能产生报文丢失情况
                            for (int i = 0; i < usb_recv_len; i++)
                                {
                                    // Copies byte by byte onto the end of usb_recv_frame and
                                    // advances usb_recv_index; a read of 12 bytes with index 40
                                    // leaves index 52.
                                    usb_recv_frame[usb_recv_index++] = usb_recv_frame_temp[i];
                                }
                                // Running total of all bytes received, kept on the static
                                // UtilParam.
                                UtilParam.rev_len += usb_recv_len;
                            }



                        }
                        //当主界面不工作时，降低 查询频率 
                        if (UtilParam.is_working == 0)
                        {
                            Thread.Sleep(180);
                        }
                       
                    }
                    catch (Exception ex)
                    {
                        
                    }
                }
        }


        //初始化节点
        public void init_node()
        {

            // Resets the first child of the tree root (the node selected at load) to a white
            // background and black text.
            tv_dev.Nodes[0].Nodes[0].BackColor = Color.White;
            tv_dev.Nodes[0].Nodes[0].ForeColor = Color.Black;
        }
    }

}
