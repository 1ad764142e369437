namespace ScanHelper
{
    partial class FormSetLogic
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormSetLogic));
            this.flowchart_toolbar_left = new System.Windows.Forms.ToolStrip();
            this.logic_and = new System.Windows.Forms.ToolStripButton();
            this.logic_or = new System.Windows.Forms.ToolStripButton();
            this.logic_not = new System.Windows.Forms.ToolStripButton();
            this.logic_srff = new System.Windows.Forms.ToolStripButton();
            this.Logic_Time = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.logic_input = new System.Windows.Forms.ToolStripButton();
            this.Logic_InputStr = new System.Windows.Forms.ToolStripButton();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.Menu_File = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_File_Open = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_File_Save = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.Menu_File_Exit = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_Edit = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_Edit_Copy = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_Edit_Delete = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_Edit_Cut = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.Menu_Edit_Copyedit = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.Menu_Edit_Fix = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_Edit_Fix_Function = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_Edit_Fix_Logic = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_Build = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_Build_LogicCmd = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_Build_Send = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_Build_Query = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_Help = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_Help_Help = new System.Windows.Forms.ToolStripMenuItem();
            this.tree_Logic = new System.Windows.Forms.TreeView();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.Tstatue_LogicCmd = new System.Windows.Forms.ToolStripStatusLabel();
            this.graphControl = new Netron.GraphLib.UI.GraphControl();
            this.flowchart_toolbar_Right = new System.Windows.Forms.ToolStrip();
            this.logic_exec = new System.Windows.Forms.ToolStripButton();
            this.logic_output = new System.Windows.Forms.ToolStripButton();
            this.logic_exec_UpStrA = new System.Windows.Forms.ToolStripButton();
            this.flowchart_toolbar_left.SuspendLayout();
            this.menuStrip1.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.flowchart_toolbar_Right.SuspendLayout();
            this.SuspendLayout();
            // 
            // flowchart_toolbar_left
            // 
            this.flowchart_toolbar_left.Dock = System.Windows.Forms.DockStyle.Left;
            this.flowchart_toolbar_left.ImageScalingSize = new System.Drawing.Size(32, 32);
            this.flowchart_toolbar_left.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.logic_and,
            this.logic_or,
            this.logic_not,
            this.logic_srff,
            this.Logic_Time,
            this.toolStripSeparator2,
            this.logic_input,
            this.Logic_InputStr});
            this.flowchart_toolbar_left.Location = new System.Drawing.Point(0, 28);
            this.flowchart_toolbar_left.Name = "flowchart_toolbar_left";
            this.flowchart_toolbar_left.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
            this.flowchart_toolbar_left.Size = new System.Drawing.Size(37, 628);
            this.flowchart_toolbar_left.TabIndex = 0;
            this.flowchart_toolbar_left.Text = "toolStrip1";
            // 
            // logic_and
            // 
            this.logic_and.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.logic_and.Image = ((System.Drawing.Image)(resources.GetObject("logic_and.Image")));
            this.logic_and.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.logic_and.Name = "logic_and";
            this.logic_and.Size = new System.Drawing.Size(34, 36);
            this.logic_and.Text = "与";
            this.logic_and.Click += new System.EventHandler(this.logic_and_Click);
            // 
            // logic_or
            // 
            this.logic_or.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.logic_or.Image = ((System.Drawing.Image)(resources.GetObject("logic_or.Image")));
            this.logic_or.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.logic_or.Name = "logic_or";
            this.logic_or.Size = new System.Drawing.Size(34, 36);
            this.logic_or.Text = "或";
            this.logic_or.Click += new System.EventHandler(this.logic_or_Click);
            // 
            // logic_not
            // 
            this.logic_not.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.logic_not.Image = ((System.Drawing.Image)(resources.GetObject("logic_not.Image")));
            this.logic_not.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.logic_not.Name = "logic_not";
            this.logic_not.Size = new System.Drawing.Size(34, 36);
            this.logic_not.Text = "非";
            this.logic_not.Click += new System.EventHandler(this.logic_not_Click);
            // 
            // logic_srff
            // 
            this.logic_srff.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.logic_srff.Image = ((System.Drawing.Image)(resources.GetObject("logic_srff.Image")));
            this.logic_srff.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.logic_srff.Name = "logic_srff";
            this.logic_srff.Size = new System.Drawing.Size(34, 36);
            this.logic_srff.Text = "SR";
            this.logic_srff.Click += new System.EventHandler(this.logic_srff_Click);
            // 
            // Logic_Time
            // 
            this.Logic_Time.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.Logic_Time.Image = ((System.Drawing.Image)(resources.GetObject("Logic_Time.Image")));
            this.Logic_Time.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Logic_Time.Name = "Logic_Time";
            this.Logic_Time.Size = new System.Drawing.Size(34, 36);
            this.Logic_Time.Text = "定时器";
            this.Logic_Time.Click += new System.EventHandler(this.logic_dff_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(34, 6);
            // 
            // logic_input
            // 
            this.logic_input.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.logic_input.Image = ((System.Drawing.Image)(resources.GetObject("logic_input.Image")));
            this.logic_input.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.logic_input.Name = "logic_input";
            this.logic_input.Size = new System.Drawing.Size(34, 36);
            this.logic_input.Text = "输入";
            this.logic_input.Click += new System.EventHandler(this.logic_input_Click);
            // 
            // Logic_InputStr
            // 
            this.Logic_InputStr.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.Logic_InputStr.Image = ((System.Drawing.Image)(resources.GetObject("Logic_InputStr.Image")));
            this.Logic_InputStr.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Logic_InputStr.Name = "Logic_InputStr";
            this.Logic_InputStr.Size = new System.Drawing.Size(34, 36);
            this.Logic_InputStr.Text = "字符输入";
            this.Logic_InputStr.Click += new System.EventHandler(this.Logic_InputStr_Click);
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Menu_File,
            this.Menu_Edit,
            this.Menu_Build,
            this.Menu_Help});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(932, 28);
            this.menuStrip1.TabIndex = 1;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // Menu_File
            // 
            this.Menu_File.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Menu_File_Open,
            this.Menu_File_Save,
            this.toolStripSeparator1,
            this.Menu_File_Exit});
            this.Menu_File.Name = "Menu_File";
            this.Menu_File.Size = new System.Drawing.Size(51, 24);
            this.Menu_File.Text = "文件";
            // 
            // Menu_File_Open
            // 
            this.Menu_File_Open.Name = "Menu_File_Open";
            this.Menu_File_Open.Size = new System.Drawing.Size(108, 24);
            this.Menu_File_Open.Text = "打开";
            this.Menu_File_Open.Click += new System.EventHandler(this.Menu_File_Open_Click);
            // 
            // Menu_File_Save
            // 
            this.Menu_File_Save.Name = "Menu_File_Save";
            this.Menu_File_Save.Size = new System.Drawing.Size(108, 24);
            this.Menu_File_Save.Text = "保存";
            this.Menu_File_Save.Click += new System.EventHandler(this.Menu_File_Save_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(105, 6);
            // 
            // Menu_File_Exit
            // 
            this.Menu_File_Exit.Name = "Menu_File_Exit";
            this.Menu_File_Exit.Size = new System.Drawing.Size(108, 24);
            this.Menu_File_Exit.Text = "退出";
            this.Menu_File_Exit.Click += new System.EventHandler(this.Menu_File_Exit_Click);
            // 
            // Menu_Edit
            // 
            this.Menu_Edit.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Menu_Edit_Copy,
            this.Menu_Edit_Delete,
            this.Menu_Edit_Cut,
            this.toolStripSeparator3,
            this.Menu_Edit_Copyedit,
            this.toolStripSeparator4,
            this.Menu_Edit_Fix});
            this.Menu_Edit.Name = "Menu_Edit";
            this.Menu_Edit.Size = new System.Drawing.Size(51, 24);
            this.Menu_Edit.Text = "编辑";
            // 
            // Menu_Edit_Copy
            // 
            this.Menu_Edit_Copy.Enabled = false;
            this.Menu_Edit_Copy.Name = "Menu_Edit_Copy";
            this.Menu_Edit_Copy.Size = new System.Drawing.Size(168, 24);
            this.Menu_Edit_Copy.Text = "复制";
            // 
            // Menu_Edit_Delete
            // 
            this.Menu_Edit_Delete.Name = "Menu_Edit_Delete";
            this.Menu_Edit_Delete.Size = new System.Drawing.Size(168, 24);
            this.Menu_Edit_Delete.Text = "全部删除";
            this.Menu_Edit_Delete.Click += new System.EventHandler(this.Menu_Edit_Delete_Click);
            // 
            // Menu_Edit_Cut
            // 
            this.Menu_Edit_Cut.Enabled = false;
            this.Menu_Edit_Cut.Name = "Menu_Edit_Cut";
            this.Menu_Edit_Cut.Size = new System.Drawing.Size(168, 24);
            this.Menu_Edit_Cut.Text = "剪切";
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(165, 6);
            // 
            // Menu_Edit_Copyedit
            // 
            this.Menu_Edit_Copyedit.Name = "Menu_Edit_Copyedit";
            this.Menu_Edit_Copyedit.Size = new System.Drawing.Size(168, 24);
            this.Menu_Edit_Copyedit.Text = "复制逻辑指令";
            this.Menu_Edit_Copyedit.Click += new System.EventHandler(this.Menu_Edit_Copyedit_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(165, 6);
            // 
            // Menu_Edit_Fix
            // 
            this.Menu_Edit_Fix.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Menu_Edit_Fix_Function,
            this.Menu_Edit_Fix_Logic});
            this.Menu_Edit_Fix.Name = "Menu_Edit_Fix";
            this.Menu_Edit_Fix.Size = new System.Drawing.Size(168, 24);
            this.Menu_Edit_Fix.Text = "固定模块";
            // 
            // Menu_Edit_Fix_Function
            // 
            this.Menu_Edit_Fix_Function.Name = "Menu_Edit_Fix_Function";
            this.Menu_Edit_Fix_Function.Size = new System.Drawing.Size(168, 24);
            this.Menu_Edit_Fix_Function.Text = "锁定功能模块";
            this.Menu_Edit_Fix_Function.Click += new System.EventHandler(this.Menu_Edit_Fix_Function_Click);
            // 
            // Menu_Edit_Fix_Logic
            // 
            this.Menu_Edit_Fix_Logic.Name = "Menu_Edit_Fix_Logic";
            this.Menu_Edit_Fix_Logic.Size = new System.Drawing.Size(168, 24);
            this.Menu_Edit_Fix_Logic.Text = "锁定逻辑模块";
            this.Menu_Edit_Fix_Logic.Click += new System.EventHandler(this.Menu_Edit_Fix_Logic_Click);
            // 
            // Menu_Build
            // 
            this.Menu_Build.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Menu_Build_LogicCmd,
            this.Menu_Build_Send,
            this.Menu_Build_Query});
            this.Menu_Build.Name = "Menu_Build";
            this.Menu_Build.Size = new System.Drawing.Size(51, 24);
            this.Menu_Build.Text = "生成";
            // 
            // Menu_Build_LogicCmd
            // 
            this.Menu_Build_LogicCmd.Name = "Menu_Build_LogicCmd";
            this.Menu_Build_LogicCmd.Size = new System.Drawing.Size(108, 24);
            this.Menu_Build_LogicCmd.Text = "编译";
            this.Menu_Build_LogicCmd.ToolTipText = "将逻辑图生成逻辑代码";
            this.Menu_Build_LogicCmd.Click += new System.EventHandler(this.Menu_Build_LogicCmd_Click);
            // 
            // Menu_Build_Send
            // 
            this.Menu_Build_Send.Name = "Menu_Build_Send";
            this.Menu_Build_Send.Size = new System.Drawing.Size(108, 24);
            this.Menu_Build_Send.Text = "写入";
            this.Menu_Build_Send.ToolTipText = "逻辑代码写入设备";
            this.Menu_Build_Send.Click += new System.EventHandler(this.Menu_Build_Send_Click);
            // 
            // Menu_Build_Query
            // 
            this.Menu_Build_Query.Name = "Menu_Build_Query";
            this.Menu_Build_Query.Size = new System.Drawing.Size(108, 24);
            this.Menu_Build_Query.Text = "读出";
            this.Menu_Build_Query.ToolTipText = "读取设备的当前逻辑代码";
            this.Menu_Build_Query.Click += new System.EventHandler(this.Menu_Build_Query_Click);
            // 
            // Menu_Help
            // 
            this.Menu_Help.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Menu_Help_Help});
            this.Menu_Help.Name = "Menu_Help";
            this.Menu_Help.Size = new System.Drawing.Size(51, 24);
            this.Menu_Help.Text = "帮助";
            // 
            // Menu_Help_Help
            // 
            this.Menu_Help_Help.Enabled = false;
            this.Menu_Help_Help.Name = "Menu_Help_Help";
            this.Menu_Help_Help.Size = new System.Drawing.Size(138, 24);
            this.Menu_Help_Help.Text = "使用向导";
            this.Menu_Help_Help.Click += new System.EventHandler(this.Menu_Help_Help_Click);
            // 
            // tree_Logic
            // 
            this.tree_Logic.Location = new System.Drawing.Point(416, 31);
            this.tree_Logic.Name = "tree_Logic";
            this.tree_Logic.Size = new System.Drawing.Size(240, 393);
            this.tree_Logic.TabIndex = 3;
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel1,
            this.Tstatue_LogicCmd});
            this.statusStrip1.Location = new System.Drawing.Point(37, 631);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(895, 25);
            this.statusStrip1.TabIndex = 4;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            this.toolStripStatusLabel1.Size = new System.Drawing.Size(114, 20);
            this.toolStripStatusLabel1.Text = "当前逻辑代码：";
            // 
            // Tstatue_LogicCmd
            // 
            this.Tstatue_LogicCmd.Name = "Tstatue_LogicCmd";
            this.Tstatue_LogicCmd.Size = new System.Drawing.Size(0, 20);
            // 
            // graphControl
            // 
            this.graphControl.AllowAddConnection = true;
            this.graphControl.AllowAddShape = true;
            this.graphControl.AllowDeleteShape = true;
            this.graphControl.AllowDrop = true;
            this.graphControl.AllowMoveShape = true;
            this.graphControl.AutomataPulse = 10;
            this.graphControl.AutoScroll = true;
            this.graphControl.AutoScrollMinSize = new System.Drawing.Size(858, 603);
            this.graphControl.BackgroundColor = System.Drawing.Color.White;
            this.graphControl.BackgroundImagePath = null;
            this.graphControl.BackgroundType = Netron.GraphLib.CanvasBackgroundType.None;
            this.graphControl.DefaultConnectionEnd = Netron.GraphLib.ConnectionEnd.ArrowMid;
            this.graphControl.DefaultConnectionPath = "Default";
            this.graphControl.DefaultShapeHeight = 50F;
            this.graphControl.DefaultShapeWidth = 150F;
            this.graphControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.graphControl.DoTrack = false;
            this.graphControl.EnableContextMenu = true;
            this.graphControl.EnableLayout = false;
            this.graphControl.EnableToolTip = true;
            this.graphControl.FileName = null;
            this.graphControl.GradientBottom = System.Drawing.Color.White;
            this.graphControl.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.graphControl.GradientTop = System.Drawing.Color.LightSteelBlue;
            this.graphControl.GraphLayoutAlgorithm = Netron.GraphLib.GraphLayoutAlgorithms.TreeH;
            this.graphControl.GridSize = 20;
            this.graphControl.IsDirty = false;
            this.graphControl.LastShape = null;
            this.graphControl.Location = new System.Drawing.Point(37, 28);
            this.graphControl.Name = "graphControl";
            this.graphControl.RestrictToCanvas = true;
            this.graphControl.ShowAutomataController = false;
            this.graphControl.ShowGrid = true;
            this.graphControl.Size = new System.Drawing.Size(858, 603);
            this.graphControl.Snap = false;
            this.graphControl.TabIndex = 2;
            this.graphControl.Text = "graphControl1";
            this.graphControl.Zoom = 1F;
            this.graphControl.DoubleClick += new System.EventHandler(this.graphControl_DoubleClick);
            this.graphControl.KeyDown += new System.Windows.Forms.KeyEventHandler(this.graphControl_KeyDown);
            this.graphControl.MouseUp += new System.Windows.Forms.MouseEventHandler(this.graphControl_MouseUp);
            // 
            // flowchart_toolbar_Right
            // 
            this.flowchart_toolbar_Right.Dock = System.Windows.Forms.DockStyle.Right;
            this.flowchart_toolbar_Right.ImageScalingSize = new System.Drawing.Size(32, 32);
            this.flowchart_toolbar_Right.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.logic_exec,
            this.logic_output,
            this.logic_exec_UpStrA});
            this.flowchart_toolbar_Right.Location = new System.Drawing.Point(895, 28);
            this.flowchart_toolbar_Right.Name = "flowchart_toolbar_Right";
            this.flowchart_toolbar_Right.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
            this.flowchart_toolbar_Right.Size = new System.Drawing.Size(37, 603);
            this.flowchart_toolbar_Right.TabIndex = 5;
            this.flowchart_toolbar_Right.Text = "toolStrip1";
            // 
            // logic_exec
            // 
            this.logic_exec.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.logic_exec.Image = ((System.Drawing.Image)(resources.GetObject("logic_exec.Image")));
            this.logic_exec.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.logic_exec.Name = "logic_exec";
            this.logic_exec.Size = new System.Drawing.Size(34, 36);
            this.logic_exec.Text = "执行";
            this.logic_exec.Click += new System.EventHandler(this.logic_exec_Click);
            // 
            // logic_output
            // 
            this.logic_output.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.logic_output.Image = ((System.Drawing.Image)(resources.GetObject("logic_output.Image")));
            this.logic_output.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.logic_output.Name = "logic_output";
            this.logic_output.Size = new System.Drawing.Size(34, 36);
            this.logic_output.Text = "输出";
            this.logic_output.Click += new System.EventHandler(this.logic_output_Click);
            // 
            // logic_exec_UpStrA
            // 
            this.logic_exec_UpStrA.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.logic_exec_UpStrA.Image = ((System.Drawing.Image)(resources.GetObject("logic_exec_UpStrA.Image")));
            this.logic_exec_UpStrA.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.logic_exec_UpStrA.Name = "logic_exec_UpStrA";
            this.logic_exec_UpStrA.Size = new System.Drawing.Size(34, 36);
            this.logic_exec_UpStrA.Text = "字符上传A";
            this.logic_exec_UpStrA.Click += new System.EventHandler(this.logic_exec_UpStr_Click);
            // 
            // FormSetLogic
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(932, 656);
            this.Controls.Add(this.graphControl);
            this.Controls.Add(this.flowchart_toolbar_Right);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.flowchart_toolbar_left);
            this.Controls.Add(this.menuStrip1);
            this.Controls.Add(this.tree_Logic);
            this.Name = "FormSetLogic";
            this.Text = "自定义逻辑";
            this.flowchart_toolbar_left.ResumeLayout(false);
            this.flowchart_toolbar_left.PerformLayout();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.flowchart_toolbar_Right.ResumeLayout(false);
            this.flowchart_toolbar_Right.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ToolStrip flowchart_toolbar_left;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem Menu_File;
        private System.Windows.Forms.ToolStripMenuItem Menu_File_Open;
        private System.Windows.Forms.ToolStripMenuItem Menu_File_Save;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem Menu_File_Exit;
        private System.Windows.Forms.ToolStripMenuItem Menu_Edit;
        private System.Windows.Forms.ToolStripMenuItem Menu_Edit_Copy;
        private System.Windows.Forms.ToolStripMenuItem Menu_Edit_Delete;
        private System.Windows.Forms.ToolStripMenuItem Menu_Edit_Cut;
        private System.Windows.Forms.ToolStripMenuItem Menu_Build;
        private System.Windows.Forms.ToolStripMenuItem Menu_Build_LogicCmd;
        private Netron.GraphLib.UI.GraphControl graphControl;
        private System.Windows.Forms.TreeView tree_Logic;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
        private System.Windows.Forms.ToolStripStatusLabel Tstatue_LogicCmd;
        private System.Windows.Forms.ToolStripButton logic_and;
        private System.Windows.Forms.ToolStripButton logic_or;
        private System.Windows.Forms.ToolStripButton logic_not;
        private System.Windows.Forms.ToolStripButton logic_srff;
        private System.Windows.Forms.ToolStripMenuItem Menu_Build_Send;
        private System.Windows.Forms.ToolStripMenuItem Menu_Build_Query;
        private System.Windows.Forms.ToolStripMenuItem Menu_Help;
        private System.Windows.Forms.ToolStripMenuItem Menu_Help_Help;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripMenuItem Menu_Edit_Copyedit;
        private System.Windows.Forms.ToolStrip flowchart_toolbar_Right;
        private System.Windows.Forms.ToolStripButton logic_exec;
        private System.Windows.Forms.ToolStripButton logic_output;
        private System.Windows.Forms.ToolStripButton logic_input;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton logic_exec_UpStrA;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripMenuItem Menu_Edit_Fix;
        private System.Windows.Forms.ToolStripMenuItem Menu_Edit_Fix_Function;
        private System.Windows.Forms.ToolStripMenuItem Menu_Edit_Fix_Logic;
        private System.Windows.Forms.ToolStripButton Logic_Time;
        private System.Windows.Forms.ToolStripButton Logic_InputStr;
    }
}
