namespace ScanHelper
{
    partial class ShowSetHistory
    {
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.ListView list_History;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private DevComponents.DotNetBar.ButtonX btn_OpenSetHistory;
        private System.Windows.Forms.ColumnHeader columnHeader3;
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
        #region Windows Form Designer generated code

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ShowSetHistory));
            this.list_History = new System.Windows.Forms.ListView();
            this.columnHeader3 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeader1 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeader2 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.btn_OpenSetHistory = new DevComponents.DotNetBar.ButtonX();
            this.SuspendLayout();
            // 
            // list_History
            // 
			this.list_History.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader3,
            this.columnHeader1,
            this.columnHeader2});
            this.list_History.GridLines = true;
            this.list_History.Location = new System.Drawing.Point(1, 5);
            this.list_History.Name = "list_History";
            this.list_History.Size = new System.Drawing.Size(318, 266);
            this.list_History.TabIndex = 0;
            this.list_History.UseCompatibleStateImageBehavior = false;
            this.list_History.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "";
            this.columnHeader3.Width = 30;
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "设置项";
            this.columnHeader1.Width = 150;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "设置值";
            // 
            // btn_OpenSetHistory
            // 
            this.btn_OpenSetHistory.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_OpenSetHistory.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_OpenSetHistory.Location = new System.Drawing.Point(90, 277);
            this.btn_OpenSetHistory.Name = "btn_OpenSetHistory";
            this.btn_OpenSetHistory.Size = new System.Drawing.Size(148, 27);
            this.btn_OpenSetHistory.Style = DevComponents.DotNetBar.eDotNetBarStyle.Windows7;
            this.btn_OpenSetHistory.TabIndex = 1;
            this.btn_OpenSetHistory.Text = "设置历史打开";
            this.btn_OpenSetHistory.Click += new System.EventHandler(this.btn_OpenSetHistory_Click);
            // 
            // ShowSetHistory
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(319, 309);
            this.Controls.Add(this.btn_OpenSetHistory);
            this.Controls.Add(this.list_History);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "ShowSetHistory";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "设置历史查看";
            this.ResumeLayout(false);

        }

        #endregion
    }
}
