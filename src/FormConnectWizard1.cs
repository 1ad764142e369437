/*
 * Shows the first step of a connection wizard as a dialog, offering a direct RS232 serial link or
 * a USB-emulated serial link. Next starts disabled and is enabled once either option is checked.
 * Next carries DialogResult.OK, so in a modal dialog it closes the form, and the caller then reads
 * Mode.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ScanHelper
{
    public class FormConnectWizard1 : Form
    {
        private IContainer components;
        private Label label1;
        private Label label2;
        private RadioButton rb_232;
        private RadioButton rb_Usb232;
        private Button bt_Next;

        public FormConnectWizard1()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Maps the checked option to 1 (direct serial) or 2 (USB serial), and to 0 when neither is
        /// checked.
        /// </summary>
        public int Mode
        {
            get
            {
                if (rb_232.Checked)
                    return 1;
                else if (rb_Usb232.Checked)
                    return 2;
                else
                    return 0;
            }
        }

        private void rb_232_CheckedChanged(object sender, EventArgs e)
        {
            // Both radio buttons sit directly on the form, so checking one unchecks the other and
            // Next stays enabled after the first pick.
            bt_Next.Enabled = true;
        }

        private void rb_Usb232_CheckedChanged(object sender, EventArgs e)
        {
            bt_Next.Enabled = true;
        }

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormConnectWizard1));
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.rb_232 = new System.Windows.Forms.RadioButton();
            this.rb_Usb232 = new System.Windows.Forms.RadioButton();
            this.bt_Next = new System.Windows.Forms.Button();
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
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(14, 50);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(341, 12);
            this.label2.TabIndex = 1;
            this.label2.Text = "第一步：选择连接方式，并使用相应的电缆将设备连接到本机：";
            // 
            // rb_232
            // 
            this.rb_232.AutoSize = true;
            this.rb_232.Location = new System.Drawing.Point(40, 95);
            this.rb_232.Name = "rb_232";
            this.rb_232.Size = new System.Drawing.Size(149, 16);
            this.rb_232.TabIndex = 2;
            this.rb_232.Text = "串口（RS232）直连模式";
            this.rb_232.UseVisualStyleBackColor = true;
            this.rb_232.CheckedChanged += new System.EventHandler(this.rb_232_CheckedChanged);
            // 
            // rb_Usb232
            // 
            this.rb_Usb232.AutoSize = true;
            this.rb_Usb232.Location = new System.Drawing.Point(40, 126);
            this.rb_Usb232.Name = "rb_Usb232";
            this.rb_Usb232.Size = new System.Drawing.Size(173, 16);
            this.rb_Usb232.TabIndex = 3;
            this.rb_Usb232.Text = "USB 仿真串口（RS232）模式";
            this.rb_Usb232.UseVisualStyleBackColor = true;
            this.rb_Usb232.CheckedChanged += new System.EventHandler(this.rb_Usb232_CheckedChanged);
            // 
            // bt_Next
            // 
            this.bt_Next.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.bt_Next.Enabled = false;
            this.bt_Next.Location = new System.Drawing.Point(295, 230);
            this.bt_Next.Name = "bt_Next";
            this.bt_Next.Size = new System.Drawing.Size(75, 23);
            this.bt_Next.TabIndex = 4;
            this.bt_Next.Text = "下一步";
            this.bt_Next.UseVisualStyleBackColor = true;
            // 
            // FormConnectWizard1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(384, 262);
            this.Controls.Add(this.bt_Next);
            this.Controls.Add(this.rb_Usb232);
            this.Controls.Add(this.rb_232);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormConnectWizard1";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "快捷连接向导-1";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
