namespace ScanHelper
{
    partial class FormAbout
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
            this.lab_Edition = new System.Windows.Forms.Label();
            this.lab_SoftVersion = new System.Windows.Forms.Label();
            this.lab_XmlVersion = new System.Windows.Forms.Label();
            this.bt_OK = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(20, 20);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(65, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "ScanHelper";
            // 
            // lab_Edition
            // 
            this.lab_Edition.AutoSize = true;
            this.lab_Edition.Location = new System.Drawing.Point(20, 50);
            this.lab_Edition.Name = "lab_Edition";
            this.lab_Edition.Size = new System.Drawing.Size(41, 12);
            this.lab_Edition.TabIndex = 1;
            this.lab_Edition.Text = "版本：";
            // 
            // lab_SoftVersion
            // 
            this.lab_SoftVersion.AutoSize = true;
            this.lab_SoftVersion.Location = new System.Drawing.Point(20, 75);
            this.lab_SoftVersion.Name = "lab_SoftVersion";
            this.lab_SoftVersion.Size = new System.Drawing.Size(65, 12);
            this.lab_SoftVersion.TabIndex = 2;
            this.lab_SoftVersion.Text = "软件版本：";
            // 
            // lab_XmlVersion
            // 
            this.lab_XmlVersion.AutoSize = true;
            this.lab_XmlVersion.Location = new System.Drawing.Point(20, 100);
            this.lab_XmlVersion.Name = "lab_XmlVersion";
            this.lab_XmlVersion.Size = new System.Drawing.Size(89, 12);
            this.lab_XmlVersion.TabIndex = 3;
            this.lab_XmlVersion.Text = "配置文件版本：";
            // 
            // bt_OK
            // 
            this.bt_OK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.bt_OK.Location = new System.Drawing.Point(185, 130);
            this.bt_OK.Name = "bt_OK";
            this.bt_OK.Size = new System.Drawing.Size(75, 23);
            this.bt_OK.TabIndex = 4;
            this.bt_OK.Text = "确定";
            this.bt_OK.UseVisualStyleBackColor = true;
            // 
            // FormAbout
            // 
            this.AcceptButton = this.bt_OK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.bt_OK;
            this.ClientSize = new System.Drawing.Size(280, 165);
            this.Controls.Add(this.bt_OK);
            this.Controls.Add(this.lab_XmlVersion);
            this.Controls.Add(this.lab_SoftVersion);
            this.Controls.Add(this.lab_Edition);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormAbout";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "关于";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label lab_Edition;
        private System.Windows.Forms.Label lab_SoftVersion;
        private System.Windows.Forms.Label lab_XmlVersion;
        private System.Windows.Forms.Button bt_OK;
    }
}
