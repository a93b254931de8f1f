namespace CAN_HUB
{
    partial class Debug_Rec_Show_Frm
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
            this.components = new System.ComponentModel.Container();
            this.rtb_debug = new System.Windows.Forms.RichTextBox();
            this.btn_clear = new System.Windows.Forms.Button();
            this.timer_show = new System.Windows.Forms.Timer(this.components);
            this.SuspendLayout();
            // 
            // rtb_debug
            // 
            this.rtb_debug.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.rtb_debug.BackColor = System.Drawing.Color.White;
            this.rtb_debug.Location = new System.Drawing.Point(12, 12);
            this.rtb_debug.Name = "rtb_debug";
            this.rtb_debug.ReadOnly = true;
            this.rtb_debug.Size = new System.Drawing.Size(660, 380);
            this.rtb_debug.TabIndex = 0;
            this.rtb_debug.Text = "";
            // 
            // btn_clear
            // 
            this.btn_clear.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_clear.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_clear.Location = new System.Drawing.Point(592, 402);
            this.btn_clear.Name = "btn_clear";
            this.btn_clear.Size = new System.Drawing.Size(80, 28);
            this.btn_clear.TabIndex = 1;
            this.btn_clear.Text = "清空";
            this.btn_clear.UseVisualStyleBackColor = true;
            this.btn_clear.Click += new System.EventHandler(this.btn_clear_Click);
            // 
            // timer_show
            // 
            this.timer_show.Enabled = true;
            this.timer_show.Interval = 100;
            this.timer_show.Tick += new System.EventHandler(this.timer_show_Tick);
            // 
            // Debug_Rec_Show_Frm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(684, 440);
            this.Controls.Add(this.btn_clear);
            this.Controls.Add(this.rtb_debug);
            this.Name = "Debug_Rec_Show_Frm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "调试信息";
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.RichTextBox rtb_debug;
        private System.Windows.Forms.Button btn_clear;
        private System.Windows.Forms.Timer timer_show;
    }
}
