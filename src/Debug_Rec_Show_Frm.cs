/*
 * Debug log window, reached by 30 clicks on the hidden label under the status line. While it is
 * open, Form1.add_debug_rec queues Debug_rec entries from any thread in UtilParam.queue_debug; a
 * timer on this window's UI thread takes them off the queue and appends each as a line of time
 * and text in its colour.
 */
using CAN_HUB.entity;
using System;
using System.Windows.Forms;

namespace CAN_HUB
{
    public partial class Debug_Rec_Show_Frm : Form
    {
        public Debug_Rec_Show_Frm(Form1 form1)
        {
            InitializeComponent();
        }

        private void timer_show_Tick(object sender, EventArgs e)
        {
            Debug_rec rec;
            while (UtilParam.queue_debug.TryDequeue(out rec))
            {
                rtb_debug.SelectionStart = rtb_debug.TextLength;
                rtb_debug.SelectionColor = rec.color_by;
                rtb_debug.AppendText(rec.RTime + "  " + rec.Content + "\n");
                rtb_debug.ScrollToCaret();
            }
        }

        private void btn_clear_Click(object sender, EventArgs e)
        {
            rtb_debug.Clear();
        }
    }
}
