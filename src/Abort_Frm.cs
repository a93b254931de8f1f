/*
 * About dialog, opened modally from the help menu: the program's title, its version and a close
 * button.
 */
using System;
using System.Windows.Forms;

namespace CAN_HUB
{
    public partial class Abort_Frm : Form
    {
        public Abort_Frm(Form1 form1)
        {
            InitializeComponent();
            lb_ver.Text = "版本：" + UtilParam.ver.Trim();
        }

        private void btn_close_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
