namespace CAN_HUB
{
    partial class Upg_frm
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
            this.lb_upg_file = new System.Windows.Forms.Label();
            this.txt_upg_file = new System.Windows.Forms.TextBox();
            this.btn_browse = new System.Windows.Forms.Button();
            this.pb_upg = new System.Windows.Forms.ProgressBar();
            this.btn_start = new System.Windows.Forms.Button();
            this.lb_upg_status = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // lb_upg_file
            // 
            this.lb_upg_file.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lb_upg_file.Location = new System.Drawing.Point(12, 20);
            this.lb_upg_file.Name = "lb_upg_file";
            this.lb_upg_file.Size = new System.Drawing.Size(70, 21);
            this.lb_upg_file.TabIndex = 0;
            this.lb_upg_file.Text = "固件文件：";
            // 
            // txt_upg_file
            // 
            this.txt_upg_file.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt_upg_file.Location = new System.Drawing.Point(88, 17);
            this.txt_upg_file.Name = "txt_upg_file";
            this.txt_upg_file.Size = new System.Drawing.Size(320, 23);
            this.txt_upg_file.TabIndex = 1;
            this.txt_upg_file.TextChanged += new System.EventHandler(this.txt_upg_file_TextChanged);
            // 
            // btn_browse
            // 
            this.btn_browse.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_browse.Location = new System.Drawing.Point(418, 15);
            this.btn_browse.Name = "btn_browse";
            this.btn_browse.Size = new System.Drawing.Size(80, 28);
            this.btn_browse.TabIndex = 2;
            this.btn_browse.Text = "浏览";
            this.btn_browse.UseVisualStyleBackColor = true;
            this.btn_browse.Click += new System.EventHandler(this.btn_browse_Click);
            // 
            // pb_upg
            // 
            this.pb_upg.Location = new System.Drawing.Point(12, 58);
            this.pb_upg.Name = "pb_upg";
            this.pb_upg.Size = new System.Drawing.Size(396, 23);
            this.pb_upg.TabIndex = 3;
            // 
            // btn_start
            // 
            this.btn_start.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_start.Location = new System.Drawing.Point(418, 55);
            this.btn_start.Name = "btn_start";
            this.btn_start.Size = new System.Drawing.Size(80, 28);
            this.btn_start.TabIndex = 4;
            this.btn_start.Text = "开始升级";
            this.btn_start.UseVisualStyleBackColor = true;
            this.btn_start.Click += new System.EventHandler(this.btn_start_Click);
            // 
            // lb_upg_status
            // 
            this.lb_upg_status.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lb_upg_status.Location = new System.Drawing.Point(12, 96);
            this.lb_upg_status.Name = "lb_upg_status";
            this.lb_upg_status.Size = new System.Drawing.Size(486, 21);
            this.lb_upg_status.TabIndex = 5;
            this.lb_upg_status.Text = "";
            // 
            // Upg_frm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.ClientSize = new System.Drawing.Size(512, 130);
            this.Controls.Add(this.lb_upg_status);
            this.Controls.Add(this.btn_start);
            this.Controls.Add(this.pb_upg);
            this.Controls.Add(this.btn_browse);
            this.Controls.Add(this.txt_upg_file);
            this.Controls.Add(this.lb_upg_file);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Upg_frm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "固件升级";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Upg_frm_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Upg_frm_FormClosed);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label lb_upg_file;
        private System.Windows.Forms.TextBox txt_upg_file;
        private System.Windows.Forms.Button btn_browse;
        private System.Windows.Forms.ProgressBar pb_upg;
        private System.Windows.Forms.Button btn_start;
        private System.Windows.Forms.Label lb_upg_status;
    }
}
