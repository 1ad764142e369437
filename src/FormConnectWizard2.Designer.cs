namespace ScanHelper
{
    partial class FormConnectWizard2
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
            this.lab_Guide = new System.Windows.Forms.Label();
            this.bt_Back = new System.Windows.Forms.Button();
            this.bt_Next = new System.Windows.Forms.Button();
            this.bt_Cancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(14, 20);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(257, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "快捷连接向导指导您快速地建立与设备的连接。";
            // 
            // lab_Guide
            // 
            this.lab_Guide.AutoSize = true;
            this.lab_Guide.Location = new System.Drawing.Point(14, 50);
            this.lab_Guide.Name = "lab_Guide";
            this.lab_Guide.Size = new System.Drawing.Size(341, 36);
            this.lab_Guide.TabIndex = 1;
            this.lab_Guide.Text = "第二步：将设备连接到本机。";
            // 
            // bt_Back
            // 
            this.bt_Back.DialogResult = System.Windows.Forms.DialogResult.Retry;
            this.bt_Back.Location = new System.Drawing.Point(133, 230);
            this.bt_Back.Name = "bt_Back";
            this.bt_Back.Size = new System.Drawing.Size(75, 23);
            this.bt_Back.TabIndex = 3;
            this.bt_Back.Text = "上一步";
            this.bt_Back.UseVisualStyleBackColor = true;
            // 
            // bt_Next
            // 
            this.bt_Next.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.bt_Next.Location = new System.Drawing.Point(214, 230);
            this.bt_Next.Name = "bt_Next";
            this.bt_Next.Size = new System.Drawing.Size(75, 23);
            this.bt_Next.TabIndex = 4;
            this.bt_Next.Text = "下一步";
            this.bt_Next.UseVisualStyleBackColor = true;
            // 
            // bt_Cancel
            // 
            this.bt_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.bt_Cancel.Location = new System.Drawing.Point(295, 230);
            this.bt_Cancel.Name = "bt_Cancel";
            this.bt_Cancel.Size = new System.Drawing.Size(75, 23);
            this.bt_Cancel.TabIndex = 5;
            this.bt_Cancel.Text = "取消";
            this.bt_Cancel.UseVisualStyleBackColor = true;
            // 
            // FormConnectWizard2
            // 
            this.AcceptButton = this.bt_Next;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.bt_Cancel;
            this.ClientSize = new System.Drawing.Size(384, 262);
            this.Controls.Add(this.bt_Cancel);
            this.Controls.Add(this.bt_Next);
            this.Controls.Add(this.bt_Back);
            this.Controls.Add(this.lab_Guide);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormConnectWizard2";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "快捷连接向导-2";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label lab_Guide;
        private System.Windows.Forms.Button bt_Back;
        private System.Windows.Forms.Button bt_Next;
        private System.Windows.Forms.Button bt_Cancel;
    }
}
