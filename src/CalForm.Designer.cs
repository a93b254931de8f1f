namespace CAN_HUB
{
    partial class CalForm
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
            this.lb_arb = new System.Windows.Forms.Label();
            this.cmb_arb = new System.Windows.Forms.ComboBox();
            this.lb_arb_sp = new System.Windows.Forms.Label();
            this.txt_arb_sp = new System.Windows.Forms.TextBox();
            this.lb_data = new System.Windows.Forms.Label();
            this.cmb_data = new System.Windows.Forms.ComboBox();
            this.lb_data_sp = new System.Windows.Forms.Label();
            this.txt_data_sp = new System.Windows.Forms.TextBox();
            this.btn_calc = new System.Windows.Forms.Button();
            this.btn_copy = new System.Windows.Forms.Button();
            this.txt_result = new System.Windows.Forms.TextBox();
            this.lb_info = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // lb_arb
            // 
            this.lb_arb.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lb_arb.Location = new System.Drawing.Point(12, 20);
            this.lb_arb.Name = "lb_arb";
            this.lb_arb.Size = new System.Drawing.Size(130, 21);
            this.lb_arb.TabIndex = 0;
            this.lb_arb.Text = "仲裁域波特率(kbps)：";
            // 
            // cmb_arb
            // 
            this.cmb_arb.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cmb_arb.Location = new System.Drawing.Point(148, 17);
            this.cmb_arb.Name = "cmb_arb";
            this.cmb_arb.Size = new System.Drawing.Size(100, 25);
            this.cmb_arb.TabIndex = 1;
            // 
            // lb_arb_sp
            // 
            this.lb_arb_sp.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lb_arb_sp.Location = new System.Drawing.Point(262, 20);
            this.lb_arb_sp.Name = "lb_arb_sp";
            this.lb_arb_sp.Size = new System.Drawing.Size(80, 21);
            this.lb_arb_sp.TabIndex = 2;
            this.lb_arb_sp.Text = "采样点(%)：";
            // 
            // txt_arb_sp
            // 
            this.txt_arb_sp.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt_arb_sp.Location = new System.Drawing.Point(348, 17);
            this.txt_arb_sp.Name = "txt_arb_sp";
            this.txt_arb_sp.Size = new System.Drawing.Size(60, 23);
            this.txt_arb_sp.TabIndex = 3;
            // 
            // lb_data
            // 
            this.lb_data.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lb_data.Location = new System.Drawing.Point(12, 55);
            this.lb_data.Name = "lb_data";
            this.lb_data.Size = new System.Drawing.Size(130, 21);
            this.lb_data.TabIndex = 4;
            this.lb_data.Text = "数据域波特率(kbps)：";
            // 
            // cmb_data
            // 
            this.cmb_data.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cmb_data.Location = new System.Drawing.Point(148, 52);
            this.cmb_data.Name = "cmb_data";
            this.cmb_data.Size = new System.Drawing.Size(100, 25);
            this.cmb_data.TabIndex = 5;
            // 
            // lb_data_sp
            // 
            this.lb_data_sp.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lb_data_sp.Location = new System.Drawing.Point(262, 55);
            this.lb_data_sp.Name = "lb_data_sp";
            this.lb_data_sp.Size = new System.Drawing.Size(80, 21);
            this.lb_data_sp.TabIndex = 6;
            this.lb_data_sp.Text = "采样点(%)：";
            // 
            // txt_data_sp
            // 
            this.txt_data_sp.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt_data_sp.Location = new System.Drawing.Point(348, 52);
            this.txt_data_sp.Name = "txt_data_sp";
            this.txt_data_sp.Size = new System.Drawing.Size(60, 23);
            this.txt_data_sp.TabIndex = 7;
            // 
            // btn_calc
            // 
            this.btn_calc.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_calc.Location = new System.Drawing.Point(424, 16);
            this.btn_calc.Name = "btn_calc";
            this.btn_calc.Size = new System.Drawing.Size(80, 28);
            this.btn_calc.TabIndex = 8;
            this.btn_calc.Text = "计算";
            this.btn_calc.UseVisualStyleBackColor = true;
            this.btn_calc.Click += new System.EventHandler(this.btn_calc_Click);
            // 
            // btn_copy
            // 
            this.btn_copy.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_copy.Location = new System.Drawing.Point(424, 51);
            this.btn_copy.Name = "btn_copy";
            this.btn_copy.Size = new System.Drawing.Size(80, 28);
            this.btn_copy.TabIndex = 9;
            this.btn_copy.Text = "复制";
            this.btn_copy.UseVisualStyleBackColor = true;
            this.btn_copy.Click += new System.EventHandler(this.btn_copy_Click);
            // 
            // txt_result
            // 
            this.txt_result.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt_result.Location = new System.Drawing.Point(12, 92);
            this.txt_result.Name = "txt_result";
            this.txt_result.Size = new System.Drawing.Size(492, 23);
            this.txt_result.TabIndex = 10;
            this.txt_result.ReadOnly = true;
            // 
            // lb_info
            // 
            this.lb_info.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lb_info.Location = new System.Drawing.Point(12, 124);
            this.lb_info.Name = "lb_info";
            this.lb_info.Size = new System.Drawing.Size(492, 21);
            this.lb_info.TabIndex = 11;
            this.lb_info.ForeColor = System.Drawing.Color.Red;
            this.lb_info.Text = "";
            // 
            // CalForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.ClientSize = new System.Drawing.Size(520, 156);
            this.Controls.Add(this.lb_info);
            this.Controls.Add(this.txt_result);
            this.Controls.Add(this.btn_copy);
            this.Controls.Add(this.btn_calc);
            this.Controls.Add(this.txt_data_sp);
            this.Controls.Add(this.lb_data_sp);
            this.Controls.Add(this.cmb_data);
            this.Controls.Add(this.lb_data);
            this.Controls.Add(this.txt_arb_sp);
            this.Controls.Add(this.lb_arb_sp);
            this.Controls.Add(this.cmb_arb);
            this.Controls.Add(this.lb_arb);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CalForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "波特率计算器";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label lb_arb;
        private System.Windows.Forms.ComboBox cmb_arb;
        private System.Windows.Forms.Label lb_arb_sp;
        private System.Windows.Forms.TextBox txt_arb_sp;
        private System.Windows.Forms.Label lb_data;
        private System.Windows.Forms.ComboBox cmb_data;
        private System.Windows.Forms.Label lb_data_sp;
        private System.Windows.Forms.TextBox txt_data_sp;
        private System.Windows.Forms.Button btn_calc;
        private System.Windows.Forms.Button btn_copy;
        private System.Windows.Forms.TextBox txt_result;
        private System.Windows.Forms.Label lb_info;
    }
}
