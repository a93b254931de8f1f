/*
 * Firmware upgrade dialog, opened modally from the tool menu once Form1 has closed its port and
 * stopped timer1. Start opens a port of its own on UtilParam.CUR_UART with Form1's settings and
 * sends the chosen file in firmware packets (68 3A 57 02, 512 bytes a packet, CRC16), waiting for
 * each 13-byte answer. Closing the dialog closes that port and hands the connection back to Form1
 * through open_serial_upg_close.
 */
using CAN_HUB.entity;
using System;
using System.Drawing;
using System.IO;
using System.IO.Ports;
using System.Threading;
using System.Windows.Forms;

namespace CAN_HUB
{
    public partial class Upg_frm : Form
    {
        /// <summary>
        /// Form1 that gets the connection back through open_serial_upg_close when this dialog
        /// closes.
        /// </summary>
        private Form1 form1_all = null;
        /// <summary>
        /// Port opened by each start and closed only when the dialog closes.
        /// </summary>
        private SerialPort upg_serial = null;
        /// <summary>
        /// Worker that sends the packets; while it is alive, FormClosing keeps the dialog open.
        /// </summary>
        private Thread upg_thread = null;

        /// <summary>
        /// Assigning the stored path fires txt_upg_file_TextChanged, which writes the same value
        /// back to UtilParam.
        /// </summary>
        public Upg_frm(Form1 form1)
        {
            InitializeComponent();
            form1_all = form1;
            txt_upg_file.Text = UtilParam.upg_file_url;
        }

        /// <summary>
        /// Keeps UtilParam.upg_file_url in step with every edit, whether typed or picked with the
        /// browse button.
        /// </summary>
        private void txt_upg_file_TextChanged(object sender, EventArgs e)
        {
            UtilParam.upg_file_url = txt_upg_file.Text;
        }

        private void btn_browse_Click(object sender, EventArgs e)
        {
            OpenFileDialog openFileDialog = new OpenFileDialog();
            openFileDialog.Title = "请选择固件文件";
            openFileDialog.Filter = "bin|*.bin|所有文件(*.*)|*.*";
            if (openFileDialog.ShowDialog() == DialogResult.OK)
            {
                txt_upg_file.Text = openFileDialog.FileName;
            }
        }

        private void show_info(string info, Color color)
        {
            lb_upg_status.Text = info;
            lb_upg_status.ForeColor = color;
        }

        private void btn_start_Click(object sender, EventArgs e)
        {
            // Both checks run on the UI thread before any port is opened, so a bad file leaves the
            // connection untouched.
            if (!File.Exists(txt_upg_file.Text))
            {
                show_info("升级失败，文件不存在。", Color.Red);
                return;
            }
            // The whole file is read into memory once, and the worker slices its packets from this
            // array.
            byte[] firmware = File.ReadAllBytes(txt_upg_file.Text);
            if (firmware.Length == 0)
            {
                show_info("升级失败，文件为空。", Color.Red);
                return;
            }
            try
            {
                upg_serial = new SerialPort(UtilParam.CUR_UART);
                upg_serial.BaudRate = 115200;
                upg_serial.Parity = Parity.None;
                upg_serial.StopBits = StopBits.One;
                upg_serial.DataBits = 8;
                upg_serial.Handshake = Handshake.None;
                upg_serial.RtsEnable = true;
                // Each Read in the worker may wait up to 3000 ms for a byte before it throws
                // TimeoutException.
                upg_serial.ReadTimeout = 3000;
                upg_serial.Open();
                // Drops bytes already waiting on the port, so the first answer read belongs to the
                // first packet.
                upg_serial.DiscardInBuffer();
            }
            catch (Exception ex)
            {
                show_info("升级失败，串口打开异常：" + ex.Message, Color.Red);
                return;
            }
            // Disabled until the worker's final Invoke, so a second upgrade cannot start while one
            // is running.
            btn_start.Enabled = false;
            btn_browse.Enabled = false;
            show_info("升级中... 0%", Color.Gray);
            upg_thread = new Thread(() => upgrade(firmware));
            upg_thread.Start();
        }

        /// <summary>
        /// Sends every packet and waits for its answer; runs on its own thread.
        /// </summary>
        private void upgrade(byte[] firmware)
        {
            string result = "升级成功.";
            Color color = Color.Blue;
            try
            {
                // Double division makes Math.Ceiling round up: a 1300-byte file gives 1300 / 512 =
                // 2.54, so 3 packets.
                int total = (int)Math.Ceiling(firmware.Length / UtilParam.WRITE_PACKAGE_EVERY);
                for (int j = 0; j < total; j++)
                {
                    // Payload of this packet: in the 1300-byte case, packets 0 and 1 carry 512
                    // bytes and packet 2 carries 1300 - 1024 = 276.
                    int n = Math.Min(UtilParam.WRITE_PACKAGE_EVERY_I, firmware.Length - j * UtilParam.WRITE_PACKAGE_EVERY_I);
                    // Nine header bytes, the payload, then two CRC bytes and the 45 2E tail; a
                    // full packet is 525 bytes.
                    byte[] frame = new byte[9 + n + 4];
                    frame[0] = 0x68;
                    frame[1] = 0x3A;
                    frame[2] = 0x57;
                    frame[3] = 0x02;
                    // 1 means more packets follow, and 0 marks the last one.
                    frame[4] = (byte)(j == total - 1 ? 0 : 1);
                    // Bytes 5-6 hold the packet index and bytes 7-8 the payload length, each high
                    // byte first.
                    frame[5] = (byte)(j >> 8);
                    frame[6] = (byte)j;
                    frame[7] = (byte)(n >> 8);
                    frame[8] = (byte)n;
                    Array.Copy(firmware, j * UtilParam.WRITE_PACKAGE_EVERY_I, frame, 9, n);
                    // The CRC is taken over the whole frame array while its CRC and tail bytes are
                    // still zero.
                    byte[] crc = CRC.CRC16_Method_4(frame);
                    frame[9 + n] = crc[0];
                    frame[10 + n] = crc[1];
                    frame[11 + n] = 0x45;
                    frame[12 + n] = 0x2E;
                    upg_serial.Write(frame, 0, frame.Length);

                    byte[] answer = new byte[13];
                    // Read may return fewer bytes than asked, so reading repeats until all 13
                    // answer bytes are in.
                    for (int got = 0; got < answer.Length;)
                    {
                        got += upg_serial.Read(answer, got, answer.Length - got);
                    }
                    // The answer must repeat the header, the last-packet flag and the index, carry
                    // 0x01 in byte 7 and end with 45 2E; bytes 8-10 are not checked.
                    if (!(answer[0] == 0x68 && answer[1] == 0x3A && answer[2] == 0x57 && answer[3] == 0x02 &&
                        answer[4] == frame[4] && answer[5] == frame[5] && answer[6] == frame[6] &&
                        answer[7] == 0x01 && answer[11] == 0x45 && answer[12] == 0x2E))
                    {
                        result = "升级失败，返回数据错误。";
                        color = Color.Red;
                        break;
                    }
                    // Integer percent after each answered packet: with 3 packets it goes 33, 66,
                    // 100.
                    int percentage = (j + 1) * 100 / total;
                    // Controls belong to the UI thread, so progress is posted through Invoke.
                    this.Invoke(new EventHandler(delegate
                    {
                        pb_upg.Value = percentage;
                        show_info("升级中... " + percentage + "%", Color.Gray);
                    }));
                }
            }
            catch (TimeoutException)
            {
                result = "升级失败，处理超时。";
                color = Color.Red;
            }
            catch (Exception ex)
            {
                result = "升级失败，" + ex.Message;
                color = Color.Red;
            }
            // Runs on success, on a wrong answer and on any exception, so the buttons always come
            // back.
            this.Invoke(new EventHandler(delegate
            {
                show_info(result, color);
                btn_start.Enabled = true;
                btn_browse.Enabled = true;
            }));
        }

        /// <summary>
        /// The dialog stays open while packets are on their way.
        /// </summary>
        private void Upg_frm_FormClosing(object sender, FormClosingEventArgs e)
        {
            e.Cancel = upg_thread != null && upg_thread.IsAlive;
        }

        private void Upg_frm_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Closed before handing back, so Form1 can reopen the same port.
            if (upg_serial != null && upg_serial.IsOpen)
            {
                upg_serial.Close();
            }
            form1_all.open_serial_upg_close();
        }
    }
}
