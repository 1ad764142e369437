namespace ScanHelper
{
    partial class FormConvertTool
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.tb_Text = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.tb_Hex = new System.Windows.Forms.TextBox();
            this.bt_ToHex = new System.Windows.Forms.Button();
            this.bt_ToText = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 10);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(41, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "文本：";
            // 
            // tb_Text
            // 
            this.tb_Text.Location = new System.Drawing.Point(14, 28);
            this.tb_Text.Multiline = true;
            this.tb_Text.Name = "tb_Text";
            this.tb_Text.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.tb_Text.Size = new System.Drawing.Size(356, 80);
            this.tb_Text.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 150);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(65, 12);
            this.label2.TabIndex = 2;
            this.label2.Text = "十六进制：";
            // 
            // tb_Hex
            // 
            this.tb_Hex.Location = new System.Drawing.Point(14, 168);
            this.tb_Hex.Multiline = true;
            this.tb_Hex.Name = "tb_Hex";
            this.tb_Hex.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.tb_Hex.Size = new System.Drawing.Size(356, 80);
            this.tb_Hex.TabIndex = 3;
            // 
            // bt_ToHex
            // 
            this.bt_ToHex.Location = new System.Drawing.Point(100, 118);
            this.bt_ToHex.Name = "bt_ToHex";
            this.bt_ToHex.Size = new System.Drawing.Size(90, 23);
            this.bt_ToHex.TabIndex = 4;
            this.bt_ToHex.Text = "转为十六进制";
            this.bt_ToHex.UseVisualStyleBackColor = true;
            this.bt_ToHex.Click += new System.EventHandler(this.bt_ToHex_Click);
            // 
            // bt_ToText
            // 
            this.bt_ToText.Location = new System.Drawing.Point(200, 118);
            this.bt_ToText.Name = "bt_ToText";
            this.bt_ToText.Size = new System.Drawing.Size(90, 23);
            this.bt_ToText.TabIndex = 5;
            this.bt_ToText.Text = "转为文本";
            this.bt_ToText.UseVisualStyleBackColor = true;
            this.bt_ToText.Click += new System.EventHandler(this.bt_ToText_Click);
            // 
            // FormConvertTool
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(384, 262);
            this.Controls.Add(this.bt_ToText);
            this.Controls.Add(this.bt_ToHex);
            this.Controls.Add(this.tb_Hex);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.tb_Text);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "FormConvertTool";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "转换工具";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox tb_Text;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox tb_Hex;
        private System.Windows.Forms.Button bt_ToHex;
        private System.Windows.Forms.Button bt_ToText;
    }
}
