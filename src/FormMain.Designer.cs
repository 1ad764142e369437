// Designer part of FormMain: every control, component and handler wiring except the contents of
// tabPageSettings, which FormMain.Designer.Settings.cs builds in InitializeSettingsPage().
namespace ScanHelper
{
    partial class FormMain
    {
        private System.ComponentModel.IContainer components = null;

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.TreeNode treeNode1 = new System.Windows.Forms.TreeNode("接口");
            treeNode1.Name = "Interfaces";
            treeNode1.Text = "接口";
            System.Windows.Forms.TreeNode treeNode2 = new System.Windows.Forms.TreeNode("条码");
            treeNode2.Name = "Symbologies";
            treeNode2.Text = "条码";
            System.Windows.Forms.TreeNode treeNode3 = new System.Windows.Forms.TreeNode("数据格式");
            treeNode3.Name = "DataFormat";
            treeNode3.Text = "数据格式";
            System.Windows.Forms.TreeNode treeNode4 = new System.Windows.Forms.TreeNode("输出");
            treeNode4.Name = "Output";
            treeNode4.Text = "输出";
            System.Windows.Forms.TreeNode treeNode5 = new System.Windows.Forms.TreeNode("触发");
            treeNode5.Name = "Trigger";
            treeNode5.Text = "触发";
            System.Windows.Forms.TreeNode treeNode6 = new System.Windows.Forms.TreeNode("指令");
            treeNode6.Name = "Commands";
            treeNode6.Text = "指令";
            System.Windows.Forms.TreeNode treeNode7 = new System.Windows.Forms.TreeNode("提示");
            treeNode7.Name = "Indication";
            treeNode7.Text = "提示";
            System.Windows.Forms.TreeNode treeNode8 = new System.Windows.Forms.TreeNode("多码");
            treeNode8.Name = "MultiCode";
            treeNode8.Text = "多码";
            System.Windows.Forms.TreeNode treeNode9 = new System.Windows.Forms.TreeNode("图像");
            treeNode9.Name = "Image";
            treeNode9.Text = "图像";
            System.Windows.Forms.TreeNode treeNode10 = new System.Windows.Forms.TreeNode("其它");
            treeNode10.Name = "Other";
            treeNode10.Text = "其它";
            System.Windows.Forms.TreeNode treeNode11 = new System.Windows.Forms.TreeNode("隐藏");
            treeNode11.Name = "Hide";
            treeNode11.Text = "隐藏";
            System.Windows.Forms.TreeNode treeNode12 = new System.Windows.Forms.TreeNode("未知");
            treeNode12.Name = "Unknown";
            treeNode12.Text = "未知";
            System.Windows.Forms.TreeNode treeNode13 = new System.Windows.Forms.TreeNode("全部设置", new System.Windows.Forms.TreeNode[] {
                treeNode1,
                treeNode2,
                treeNode3,
                treeNode4,
                treeNode5,
                treeNode6,
                treeNode7,
                treeNode8,
                treeNode9,
                treeNode10,
                treeNode11,
                treeNode12});
            treeNode13.Name = "Root";
            treeNode13.Text = "全部设置";
            this.serialPort1 = new System.IO.Ports.SerialPort(this.components);
            this.timer_connect = new System.Windows.Forms.Timer(this.components);
            this.timer_ImageWnd_Twinkle = new System.Windows.Forms.Timer(this.components);
            this.timer_Trigget = new System.Windows.Forms.Timer(this.components);
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.contextMenuStrip_Set = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.CSMenu_DeviceSetting = new System.Windows.Forms.ToolStripMenuItem();
            this.CSMenu_ModiName = new System.Windows.Forms.ToolStripMenuItem();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.menuFile = new System.Windows.Forms.ToolStripMenuItem();
            this.menuFile_Open = new System.Windows.Forms.ToolStripMenuItem();
            this.menuFile_Save = new System.Windows.Forms.ToolStripMenuItem();
            this.menuSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.menuFile_OpenIM = new System.Windows.Forms.ToolStripMenuItem();
            this.menuFile_SaveIM = new System.Windows.Forms.ToolStripMenuItem();
            this.menuSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.menuFile_OpenSet = new System.Windows.Forms.ToolStripMenuItem();
            this.menuFile_SaveSet = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuFile_OpenHistory = new System.Windows.Forms.ToolStripMenuItem();
            this.menuSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.menufile_close = new System.Windows.Forms.ToolStripMenuItem();
            this.menuEdit = new System.Windows.Forms.ToolStripMenuItem();
            this.menuEdit_Clear = new System.Windows.Forms.ToolStripMenuItem();
            this.menuEdit_ClearIM = new System.Windows.Forms.ToolStripMenuItem();
            this.menuEdit_ClearHistory = new System.Windows.Forms.ToolStripMenuItem();
            this.menuComm = new System.Windows.Forms.ToolStripMenuItem();
            this.menuComm_Connect = new System.Windows.Forms.ToolStripMenuItem();
            this.menuComm_Change = new System.Windows.Forms.ToolStripMenuItem();
            this.menuComm_Wizard = new System.Windows.Forms.ToolStripMenuItem();
            this.menuSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.menucomm_draretor = new System.Windows.Forms.ToolStripMenuItem();
            this.menucomm_honeywell = new System.Windows.Forms.ToolStripMenuItem();
            this.menuView = new System.Windows.Forms.ToolStripMenuItem();
            this.menuView_ShowCmdWnd = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuView_showConvertTool = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_ShowAim = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_Aim_Open = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_Aim_S = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_Aim_H = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_Aim_M = new System.Windows.Forms.ToolStripMenuItem();
            this.menuTool = new System.Windows.Forms.ToolStripMenuItem();
            this.menuTool_Sync = new System.Windows.Forms.ToolStripMenuItem();
            this.menuTool_FactoryDefaults = new System.Windows.Forms.ToolStripMenuItem();
            this.menu_deviceinfo = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuTool_LogicSet = new System.Windows.Forms.ToolStripMenuItem();
            this.menuSenior = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuSenior_Common = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuSenior_Special = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_Senior_WriterY = new System.Windows.Forms.ToolStripMenuItem();
            this.menuSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.SeniorClose = new System.Windows.Forms.ToolStripMenuItem();
            this.menuHelp = new System.Windows.Forms.ToolStripMenuItem();
            this.menu_Helpword = new System.Windows.Forms.ToolStripMenuItem();
            this.menuHelp_About = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel2 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel3 = new System.Windows.Forms.ToolStripStatusLabel();
            this.tb_sendprocess = new System.Windows.Forms.ToolStripProgressBar();
            this.itemPanel1 = new DevComponents.DotNetBar.ItemPanel();
            this.baseItem_Device = new DevComponents.DotNetBar.BaseItem();
            this.baseItem_Connect = new DevComponents.DotNetBar.BaseItem();
            this.Tree_Device = new DevComponents.AdvTree.AdvTree();
            this.panel_connect_Base = new DevComponents.DotNetBar.PanelEx();
            this.lbl_PortNum = new System.Windows.Forms.Label();
            this.cmb_PortNum = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.btn_UpdataComNum = new DevComponents.DotNetBar.ButtonX();
            this.lbl_BaudRate = new System.Windows.Forms.Label();
            this.cmb_BaudRate = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.lbl_DataBits = new System.Windows.Forms.Label();
            this.cmb_DataBits = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.lbl_ParityBits = new System.Windows.Forms.Label();
            this.cmb_ParityBits = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.lbl_StopBits = new System.Windows.Forms.Label();
            this.cmb_StopBits = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.lbl_FlowControl = new System.Windows.Forms.Label();
            this.cmb_FlowControl = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.ck_ConnectOnlyOne = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.btn_confiComPara = new DevComponents.DotNetBar.ButtonX();
            this.btn_OpenCom = new DevComponents.DotNetBar.ButtonX();
            this.btn_ComConnect = new DevComponents.DotNetBar.ButtonX();
            this.panel_LAN_Base = new DevComponents.DotNetBar.PanelEx();
            this.btn_SearchByUdp = new DevComponents.DotNetBar.ButtonX();
            this.btn_LoadLastConnect = new DevComponents.DotNetBar.ButtonX();
            this.cmb_DeviceAdd_List = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.btn_ConnectByTcp = new DevComponents.DotNetBar.ButtonX();
            this.lab_LocalIP = new DevComponents.DotNetBar.LabelX();
            this.lab_LastPoint = new DevComponents.DotNetBar.LabelX();
            this.rtb_ComMessage = new System.Windows.Forms.RichTextBox();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPageData = new System.Windows.Forms.TabPage();
            this.tabPageImage = new System.Windows.Forms.TabPage();
            this.tabPageSettings = new System.Windows.Forms.TabPage();
            this.tabPageDecSettings = new System.Windows.Forms.TabPage();
            this.tb_StatusBar_Input = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX6 = new DevComponents.DotNetBar.LabelX();
            this.rtb_DataWnd_Input = new System.Windows.Forms.RichTextBox();
            this.cbHexDisplay = new System.Windows.Forms.CheckBox();
            this.lbl_Encoding = new System.Windows.Forms.Label();
            this.cmb_Encoding = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.lab_IsShow = new DevComponents.DotNetBar.LabelX();
            this.label2 = new System.Windows.Forms.Label();
            this.lb_DataWnd_CharCount = new DevComponents.DotNetBar.LabelX();
            this.lbl_ByteCount = new System.Windows.Forms.Label();
            this.lb_DataWnd_ByteCount = new DevComponents.DotNetBar.LabelX();
            this.ck_DataWnd_EnableConfig = new System.Windows.Forms.CheckBox();
            this.panel_DataWnd_Config = new DevComponents.DotNetBar.PanelEx();
            this.ck_DataWnd_128 = new System.Windows.Forms.CheckBox();
            this.ck_DataWnd_39 = new System.Windows.Forms.CheckBox();
            this.ck_DataWnd_EAN13 = new System.Windows.Forms.CheckBox();
            this.ck_DataWnd_EAN8 = new System.Windows.Forms.CheckBox();
            this.ck_DataWnd_UPCA = new System.Windows.Forms.CheckBox();
            this.ck_DataWnd_UPCE0 = new System.Windows.Forms.CheckBox();
            this.ck_DataWnd_I25 = new System.Windows.Forms.CheckBox();
            this.ck_DataWnd_QR = new System.Windows.Forms.CheckBox();
            this.ck_DataWnd_DM = new System.Windows.Forms.CheckBox();
            this.ck_DataWnd_PDF417 = new System.Windows.Forms.CheckBox();
            this.link_DataWnd_Symbologies = new System.Windows.Forms.LinkLabel();
            this.link_DataWnd_DataFormat = new System.Windows.Forms.LinkLabel();
            this.bt_DataWnd_SuffixCR = new System.Windows.Forms.Button();
            this.bt_DataWnd_ClearAllSuffixes = new System.Windows.Forms.Button();
            this.bt_DataWnd_AllEnable = new System.Windows.Forms.Button();
            this.bt_DataWnd_AllDisable = new System.Windows.Forms.Button();
            this.panel_DataWnd_EasySet = new DevComponents.DotNetBar.PanelEx();
            this.btn_easyset_trigger = new DevComponents.DotNetBar.ButtonX();
            this.btn_easyset_untri = new DevComponents.DotNetBar.ButtonX();
            this.ck_easyset_triC = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.lbl_TriggerTime = new System.Windows.Forms.Label();
            this.int_easyset_time = new DevComponents.Editors.IntegerInput();
            this.btn_NewLogic = new DevComponents.DotNetBar.ButtonX();
            this.panel_ImageWnd_Base = new DevComponents.DotNetBar.PanelEx();
            this.panel_ImageWnd_1 = new System.Windows.Forms.Panel();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.lbl_ImgRatio = new System.Windows.Forms.Label();
            this.cbo_Img_Ratio = new System.Windows.Forms.ComboBox();
            this.lbl_ImgSize = new System.Windows.Forms.Label();
            this.lb_ImgWnd_ImgSize = new DevComponents.DotNetBar.LabelX();
            this.lbl_ImgByteCount = new System.Windows.Forms.Label();
            this.lb_ImgWnd_ByteCount = new DevComponents.DotNetBar.LabelX();
            this.link_ImageWnd_SNP = new System.Windows.Forms.LinkLabel();
            this.link_ImageWnd_IMG = new System.Windows.Forms.LinkLabel();
            this.panel_ImageWnd_2 = new DevComponents.DotNetBar.PanelEx();
            this.bt_ImageWnd_TakePict = new System.Windows.Forms.Button();
            this.bt_ImageWnd_GetPict = new System.Windows.Forms.Button();
            this.bt_ImageWnd_Camera = new System.Windows.Forms.Button();
            this.lbl_ImgLed = new System.Windows.Forms.Label();
            this.ck_ImageWnd_Ledswitch = new DevComponents.DotNetBar.Controls.SwitchButton();
            this.lab_ImagWnd_led = new DevComponents.DotNetBar.LabelX();
            this.panel_ImageWnd_3 = new DevComponents.DotNetBar.PanelEx();
            this.lbl_ImgRotate = new System.Windows.Forms.Label();
            this.Sld_ImageWnd_rotate = new DevComponents.DotNetBar.Controls.Slider();
            this.lbl_ImgJpg = new System.Windows.Forms.Label();
            this.Sld_ImageWnd_Jpg = new DevComponents.DotNetBar.Controls.Slider();
            this.lbl_ImgHs = new System.Windows.Forms.Label();
            this.Sb_ImageWnd_Hs = new DevComponents.DotNetBar.Controls.SwitchButton();
            this.ck_ImageWnd_EnableDecWinSet = new System.Windows.Forms.CheckBox();
            this.panel_ImageWnd_DecWinSet = new DevComponents.DotNetBar.PanelEx();
            this.lbl_DECTOP = new System.Windows.Forms.Label();
            this.num_ImgWnd_DECTOP = new System.Windows.Forms.NumericUpDown();
            this.lbl_DECBOT = new System.Windows.Forms.Label();
            this.num_ImgWnd_DECBOT = new System.Windows.Forms.NumericUpDown();
            this.lbl_DECLFT = new System.Windows.Forms.Label();
            this.num_ImgWnd_DECLFT = new System.Windows.Forms.NumericUpDown();
            this.lbl_DECRGT = new System.Windows.Forms.Label();
            this.num_ImgWnd_DECRGT = new System.Windows.Forms.NumericUpDown();
            this.lbl_DecWinMode = new System.Windows.Forms.Label();
            this.cbo_ImageWnd_DECWIN = new System.Windows.Forms.ComboBox();
            this.bt_ImageWnd_DecWinOK = new System.Windows.Forms.Button();
            this.bt_ImageWnd_DecWinCancel = new System.Windows.Forms.Button();
            this.panel_ImageWnd_InfoCamera = new DevComponents.DotNetBar.PanelEx();
            this.btn_ImageWnd_Infocamera = new DevComponents.DotNetBar.ButtonX();
            this.btn_ImgaeWnd_infocamN = new DevComponents.DotNetBar.ButtonX();
            this.btn_ImageWnd_LIMget = new DevComponents.DotNetBar.ButtonX();
            this.lbl_ImgAim = new System.Windows.Forms.Label();
            this.sw_ImageWnd_Aim = new DevComponents.DotNetBar.Controls.SwitchButton();
            this.lab_ImageWnd_Aim = new DevComponents.DotNetBar.LabelX();
            this.lbl_ImgLight = new System.Windows.Forms.Label();
            this.sw_ImageWnd_Led = new DevComponents.DotNetBar.Controls.SwitchButton();
            this.lab_ImageWnd_Led = new DevComponents.DotNetBar.LabelX();
            this.btn_ImageWnd_Ctran0 = new DevComponents.DotNetBar.ButtonX();
            this.btn_ImageWnd_Ctran1 = new DevComponents.DotNetBar.ButtonX();
            this.btn_ImageWnd_Ctran2 = new DevComponents.DotNetBar.ButtonX();
            this.panel_ImageWnd_DecodeSet = new DevComponents.DotNetBar.PanelEx();
            this.TBtn_Image_ExpMod = new TBoxAndBtn.TBoxBtn();
            this.TBtn_Image_Gain = new TBoxAndBtn.TBoxBtn();
            this.TBtn_Image_AveGrey = new TBoxAndBtn.TBoxBtn();
            this.TBtn_Image_ExpTime = new TBoxAndBtn.TBoxBtn();
            this.ck_ImageWnd_DecWinInfo = new System.Windows.Forms.CheckBox();
            this.lbl_DecMode = new System.Windows.Forms.Label();
            this.sw_ImageWnd_DECMOD = new DevComponents.DotNetBar.Controls.SwitchButton();
            this.lbl_DECWDT = new System.Windows.Forms.Label();
            this.Int_Image_DECWDT = new DevComponents.Editors.IntegerInput();
            this.lbl_DECWDB = new System.Windows.Forms.Label();
            this.Int_Image_DECWDB = new DevComponents.Editors.IntegerInput();
            this.lbl_DECWDL = new System.Windows.Forms.Label();
            this.Int_Image_DECWDL = new DevComponents.Editors.IntegerInput();
            this.lbl_DECWDR = new System.Windows.Forms.Label();
            this.Int_Image_DECWDR = new DevComponents.Editors.IntegerInput();
            this.btn_ImageWnd_ConfigDECWND = new DevComponents.DotNetBar.ButtonX();
            this.btn_ImageWnd_CANELDECWND = new DevComponents.DotNetBar.ButtonX();
            this.btn_ImageWnd_DECDFT = new DevComponents.DotNetBar.ButtonX();
            this.lbl_WndSet = new System.Windows.Forms.Label();
            this.sw_ImageWnd_WndSet = new DevComponents.DotNetBar.Controls.SwitchButton();
            this.treeView1 = new System.Windows.Forms.TreeView();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.col_SettingsWnd1 = new System.Windows.Forms.ColumnHeader();
            this.col_SettingsWnd2 = new System.Windows.Forms.ColumnHeader();
            this.col_SettingsWnd3 = new System.Windows.Forms.ColumnHeader();
            this.col_SettingsWnd4 = new System.Windows.Forms.ColumnHeader();
            this.listView1 = new System.Windows.Forms.ListView();
            this.bt_SettingsWnd_GoTo = new System.Windows.Forms.Button();
            this.bt_SettingsWnd_Up = new System.Windows.Forms.Button();
            this.bt_SettingsWnd_Down = new System.Windows.Forms.Button();
            this.bt_SettingsWnd_Delete = new System.Windows.Forms.Button();
            this.bt_SettingsWnd_DeleteAll = new System.Windows.Forms.Button();
            this.bt_SettingsWnd_Download = new System.Windows.Forms.Button();
            this.contextMenuStrip_Set.SuspendLayout();
            this.menuStrip1.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.panel_connect_Base.SuspendLayout();
            this.panel_LAN_Base.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPageData.SuspendLayout();
            this.tabPageImage.SuspendLayout();
            this.tabPageSettings.SuspendLayout();
            this.tabPageDecSettings.SuspendLayout();
            this.panel_DataWnd_Config.SuspendLayout();
            this.panel_DataWnd_EasySet.SuspendLayout();
            this.panel_ImageWnd_Base.SuspendLayout();
            this.panel_ImageWnd_1.SuspendLayout();
            this.panel_ImageWnd_2.SuspendLayout();
            this.panel_ImageWnd_3.SuspendLayout();
            this.panel_ImageWnd_DecWinSet.SuspendLayout();
            this.panel_ImageWnd_InfoCamera.SuspendLayout();
            this.panel_ImageWnd_DecodeSet.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.int_easyset_time)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_ImgWnd_DECTOP)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_ImgWnd_DECBOT)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_ImgWnd_DECLFT)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_ImgWnd_DECRGT)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Int_Image_DECWDT)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Int_Image_DECWDB)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Int_Image_DECWDL)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Int_Image_DECWDR)).BeginInit();
            this.SuspendLayout();
            // 
            // serialPort1
            // 
            this.serialPort1.DataReceived += new System.IO.Ports.SerialDataReceivedEventHandler(this.serialPort1_DataReceived);
            this.serialPort1.PinChanged += new System.IO.Ports.SerialPinChangedEventHandler(this.serialPort1_PinChanged);
            // 
            // timer_connect
            // 
            this.timer_connect.Tick += new System.EventHandler(this.timer_connect_Tick);
            // 
            // timer_ImageWnd_Twinkle
            // 
            this.timer_ImageWnd_Twinkle.Interval = 300;
            this.timer_ImageWnd_Twinkle.Tick += new System.EventHandler(this.timer_ImageWnd_Twinkle_Tick);
            // 
            // timer_Trigget
            // 
            this.timer_Trigget.Interval = 1000;
            this.timer_Trigget.Tick += new System.EventHandler(this.timer_Trigget_Tick);
            // 
            // toolTip1
            // 
            // 
            // contextMenuStrip_Set
            // 
            this.contextMenuStrip_Set.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
                this.CSMenu_DeviceSetting,
                this.CSMenu_ModiName});
            this.contextMenuStrip_Set.Name = "contextMenuStrip_Set";
            this.contextMenuStrip_Set.Size = new System.Drawing.Size(161, 48);
            // 
            // CSMenu_DeviceSetting
            // 
            this.CSMenu_DeviceSetting.Name = "CSMenu_DeviceSetting";
            this.CSMenu_DeviceSetting.Text = "设置此设备";
            this.CSMenu_DeviceSetting.Click += new System.EventHandler(this.CSMenu_DeviceSetting_Click);
            // 
            // CSMenu_ModiName
            // 
            this.CSMenu_ModiName.Name = "CSMenu_ModiName";
            this.CSMenu_ModiName.Text = "修改名称";
            this.CSMenu_ModiName.Click += new System.EventHandler(this.CSMenu_ModiName_Click);
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
                this.menuFile,
                this.menuEdit,
                this.menuComm,
                this.menuView,
                this.menuTool,
                this.menuSenior,
                this.menuHelp});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(1008, 25);
            this.menuStrip1.TabIndex = 0;
            // 
            // menuFile
            // 
            this.menuFile.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
                this.menuFile_Open,
                this.menuFile_Save,
                this.menuSeparator1,
                this.menuFile_OpenIM,
                this.menuFile_SaveIM,
                this.menuSeparator2,
                this.menuFile_OpenSet,
                this.menuFile_SaveSet,
                this.MenuFile_OpenHistory,
                this.menuSeparator3,
                this.menufile_close});
            this.menuFile.Name = "menuFile";
            this.menuFile.Text = "文件(&F)";
            // 
            // menuFile_Open
            // 
            this.menuFile_Open.Name = "menuFile_Open";
            this.menuFile_Open.Text = "打开";
            this.menuFile_Open.Click += new System.EventHandler(this.menuFile_Open_Click);
            // 
            // menuFile_Save
            // 
            this.menuFile_Save.Name = "menuFile_Save";
            this.menuFile_Save.Text = "保存";
            this.menuFile_Save.Click += new System.EventHandler(this.menuFile_Save_Click);
            // 
            // menuSeparator1
            // 
            this.menuSeparator1.Name = "menuSeparator1";
            // 
            // menuFile_OpenIM
            // 
            this.menuFile_OpenIM.Enabled = false;
            this.menuFile_OpenIM.Name = "menuFile_OpenIM";
            this.menuFile_OpenIM.Text = "打开图像";
            this.menuFile_OpenIM.Click += new System.EventHandler(this.menuFile_Open_Click);
            // 
            // menuFile_SaveIM
            // 
            this.menuFile_SaveIM.Enabled = false;
            this.menuFile_SaveIM.Name = "menuFile_SaveIM";
            this.menuFile_SaveIM.Text = "保存图像";
            this.menuFile_SaveIM.Click += new System.EventHandler(this.menuFile_Save_Click);
            // 
            // menuSeparator2
            // 
            this.menuSeparator2.Name = "menuSeparator2";
            // 
            // menuFile_OpenSet
            // 
            this.menuFile_OpenSet.Enabled = false;
            this.menuFile_OpenSet.Name = "menuFile_OpenSet";
            this.menuFile_OpenSet.Text = "打开配置文件";
            this.menuFile_OpenSet.Click += new System.EventHandler(this.menuFile_Open_Click);
            // 
            // menuFile_SaveSet
            // 
            this.menuFile_SaveSet.Enabled = false;
            this.menuFile_SaveSet.Name = "menuFile_SaveSet";
            this.menuFile_SaveSet.Text = "保存配置文件";
            this.menuFile_SaveSet.Click += new System.EventHandler(this.menuFile_Save_Click);
            // 
            // MenuFile_OpenHistory
            // 
            this.MenuFile_OpenHistory.Enabled = false;
            this.MenuFile_OpenHistory.Name = "MenuFile_OpenHistory";
            this.MenuFile_OpenHistory.Text = "打开设置记录";
            this.MenuFile_OpenHistory.Click += new System.EventHandler(this.btn_setting_SUHload_Click);
            // 
            // menuSeparator3
            // 
            this.menuSeparator3.Name = "menuSeparator3";
            // 
            // menufile_close
            // 
            this.menufile_close.Name = "menufile_close";
            this.menufile_close.Text = "退出";
            this.menufile_close.Click += new System.EventHandler(this.menufile_close_Click);
            // 
            // menuEdit
            // 
            this.menuEdit.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
                this.menuEdit_Clear,
                this.menuEdit_ClearIM,
                this.menuEdit_ClearHistory});
            this.menuEdit.Name = "menuEdit";
            this.menuEdit.Text = "编辑(&E)";
            // 
            // menuEdit_Clear
            // 
            this.menuEdit_Clear.Name = "menuEdit_Clear";
            this.menuEdit_Clear.Text = "清空";
            this.menuEdit_Clear.Click += new System.EventHandler(this.menuEdit_Clear_Click);
            // 
            // menuEdit_ClearIM
            // 
            this.menuEdit_ClearIM.Enabled = false;
            this.menuEdit_ClearIM.Name = "menuEdit_ClearIM";
            this.menuEdit_ClearIM.Text = "清空图像";
            this.menuEdit_ClearIM.Click += new System.EventHandler(this.menuEdit_Clear_Click);
            // 
            // menuEdit_ClearHistory
            // 
            this.menuEdit_ClearHistory.Enabled = false;
            this.menuEdit_ClearHistory.Name = "menuEdit_ClearHistory";
            this.menuEdit_ClearHistory.Text = "清空设置列表";
            this.menuEdit_ClearHistory.Click += new System.EventHandler(this.menuEdit_Clear_Click);
            // 
            // menuComm
            // 
            this.menuComm.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
                this.menuComm_Connect,
                this.menuComm_Change,
                this.menuComm_Wizard,
                this.menuSeparator4,
                this.menucomm_draretor,
                this.menucomm_honeywell});
            this.menuComm.Name = "menuComm";
            this.menuComm.Text = "通讯(&C)";
            // 
            // menuComm_Connect
            // 
            this.menuComm_Connect.Name = "menuComm_Connect";
            this.menuComm_Connect.Text = "连接设备";
            this.menuComm_Connect.Click += new System.EventHandler(this.menuComm_Connect_Click);
            // 
            // menuComm_Change
            // 
            this.menuComm_Change.Name = "menuComm_Change";
            this.menuComm_Change.Text = "串口参数";
            this.menuComm_Change.Click += new System.EventHandler(this.menuComm_Change_Click);
            // 
            // menuComm_Wizard
            // 
            this.menuComm_Wizard.Name = "menuComm_Wizard";
            this.menuComm_Wizard.Text = "连接向导";
            this.menuComm_Wizard.Click += new System.EventHandler(this.menuComm_Wizard_Click);
            // 
            // menuSeparator4
            // 
            this.menuSeparator4.Name = "menuSeparator4";
            // 
            // menucomm_draretor
            // 
            this.menucomm_draretor.CheckState = System.Windows.Forms.CheckState.Checked;
            this.menucomm_draretor.Checked = true;
            this.menucomm_draretor.Name = "menucomm_draretor";
            this.menucomm_draretor.Text = "原厂指令";
            this.menucomm_draretor.Click += new System.EventHandler(this.menucomm_draretor_Click);
            // 
            // menucomm_honeywell
            // 
            this.menucomm_honeywell.Name = "menucomm_honeywell";
            this.menucomm_honeywell.Text = "兼容指令";
            this.menucomm_honeywell.Click += new System.EventHandler(this.menucomm_honeywell_Click);
            // 
            // menuView
            // 
            this.menuView.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
                this.menuView_ShowCmdWnd,
                this.MenuView_showConvertTool,
                this.Menu_ShowAim});
            this.menuView.Name = "menuView";
            this.menuView.Text = "视图(&V)";
            // 
            // menuView_ShowCmdWnd
            // 
            this.menuView_ShowCmdWnd.Name = "menuView_ShowCmdWnd";
            this.menuView_ShowCmdWnd.Text = "指令输入窗口";
            this.menuView_ShowCmdWnd.Click += new System.EventHandler(this.menuView_ShowCmdWnd_Click);
            // 
            // MenuView_showConvertTool
            // 
            this.MenuView_showConvertTool.Name = "MenuView_showConvertTool";
            this.MenuView_showConvertTool.Text = "转换工具";
            this.MenuView_showConvertTool.Click += new System.EventHandler(this.MenuView_showConvertTool_Click);
            // 
            // Menu_ShowAim
            // 
            this.Menu_ShowAim.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
                this.Menu_Aim_Open,
                this.Menu_Aim_S,
                this.Menu_Aim_H,
                this.Menu_Aim_M});
            this.Menu_ShowAim.Enabled = false;
            this.Menu_ShowAim.Name = "Menu_ShowAim";
            this.Menu_ShowAim.Text = "瞄准辅助";
            // 
            // Menu_Aim_Open
            // 
            this.Menu_Aim_Open.Name = "Menu_Aim_Open";
            this.Menu_Aim_Open.Text = "显示瞄准框";
            this.Menu_Aim_Open.Click += new System.EventHandler(this.Menu_Aim_Open_Click);
            // 
            // Menu_Aim_S
            // 
            this.Menu_Aim_S.Name = "Menu_Aim_S";
            this.Menu_Aim_S.Text = "小";
            this.Menu_Aim_S.Click += new System.EventHandler(this.Menu_Aim_S_Click);
            // 
            // Menu_Aim_H
            // 
            this.Menu_Aim_H.Name = "Menu_Aim_H";
            this.Menu_Aim_H.Text = "中";
            this.Menu_Aim_H.Click += new System.EventHandler(this.Menu_Aim_H_Click);
            // 
            // Menu_Aim_M
            // 
            this.Menu_Aim_M.CheckState = System.Windows.Forms.CheckState.Checked;
            this.Menu_Aim_M.Checked = true;
            this.Menu_Aim_M.Name = "Menu_Aim_M";
            this.Menu_Aim_M.Text = "大";
            this.Menu_Aim_M.Click += new System.EventHandler(this.Menu_Aim_M_Click);
            // 
            // menuTool
            // 
            this.menuTool.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
                this.menuTool_Sync,
                this.menuTool_FactoryDefaults,
                this.menu_deviceinfo,
                this.MenuTool_LogicSet});
            this.menuTool.Name = "menuTool";
            this.menuTool.Text = "工具(&T)";
            // 
            // menuTool_Sync
            // 
            this.menuTool_Sync.Enabled = false;
            this.menuTool_Sync.Name = "menuTool_Sync";
            this.menuTool_Sync.Text = "同步设备";
            this.menuTool_Sync.Click += new System.EventHandler(this.menuTool_Sync_Click);
            // 
            // menuTool_FactoryDefaults
            // 
            this.menuTool_FactoryDefaults.Enabled = false;
            this.menuTool_FactoryDefaults.Name = "menuTool_FactoryDefaults";
            this.menuTool_FactoryDefaults.Text = "恢复出厂设置";
            this.menuTool_FactoryDefaults.Click += new System.EventHandler(this.menuTool_FactoryDefaults_Click);
            // 
            // menu_deviceinfo
            // 
            this.menu_deviceinfo.Enabled = false;
            this.menu_deviceinfo.Name = "menu_deviceinfo";
            this.menu_deviceinfo.Text = "设备信息";
            this.menu_deviceinfo.Click += new System.EventHandler(this.menu_deviceinfo_Click);
            // 
            // MenuTool_LogicSet
            // 
            this.MenuTool_LogicSet.Enabled = false;
            this.MenuTool_LogicSet.Name = "MenuTool_LogicSet";
            this.MenuTool_LogicSet.Text = "自定义逻辑";
            this.MenuTool_LogicSet.Click += new System.EventHandler(this.MenuTool_LogicSet_Click);
            // 
            // menuSenior
            // 
            this.menuSenior.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
                this.MenuSenior_Common,
                this.MenuSenior_Special,
                this.Menu_Senior_WriterY,
                this.menuSeparator5,
                this.SeniorClose});
            this.menuSenior.Name = "menuSenior";
            this.menuSenior.Text = "高级(&A)";
            // 
            // MenuSenior_Common
            // 
            this.MenuSenior_Common.CheckState = System.Windows.Forms.CheckState.Checked;
            this.MenuSenior_Common.Checked = true;
            this.MenuSenior_Common.Enabled = false;
            this.MenuSenior_Common.Name = "MenuSenior_Common";
            this.MenuSenior_Common.Text = "常规设置模式";
            this.MenuSenior_Common.Click += new System.EventHandler(this.MenuSenior_Common_Click);
            // 
            // MenuSenior_Special
            // 
            this.MenuSenior_Special.Enabled = false;
            this.MenuSenior_Special.Name = "MenuSenior_Special";
            this.MenuSenior_Special.Text = "特殊设置模式";
            this.MenuSenior_Special.Click += new System.EventHandler(this.MenuSenior_Special_Click);
            // 
            // Menu_Senior_WriterY
            // 
            this.Menu_Senior_WriterY.Enabled = false;
            this.Menu_Senior_WriterY.Name = "Menu_Senior_WriterY";
            this.Menu_Senior_WriterY.Text = "写入设置";
            // 
            // menuSeparator5
            // 
            this.menuSeparator5.Name = "menuSeparator5";
            // 
            // SeniorClose
            // 
            this.SeniorClose.Name = "SeniorClose";
            this.SeniorClose.Text = "管理员登录";
            this.SeniorClose.Click += new System.EventHandler(this.SeniorClose_Click);
            // 
            // menuHelp
            // 
            this.menuHelp.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
                this.menu_Helpword,
                this.menuHelp_About});
            this.menuHelp.Name = "menuHelp";
            this.menuHelp.Text = "帮助(&H)";
            // 
            // menu_Helpword
            // 
            this.menu_Helpword.Name = "menu_Helpword";
            this.menu_Helpword.Text = "帮助文档";
            this.menu_Helpword.Click += new System.EventHandler(this.menu_Helpword_Click);
            // 
            // menuHelp_About
            // 
            this.menuHelp_About.Name = "menuHelp_About";
            this.menuHelp_About.Text = "关于";
            this.menuHelp_About.Click += new System.EventHandler(this.menuHelp_About_Click);
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
                this.toolStripButton1});
            this.toolStrip1.Location = new System.Drawing.Point(0, 25);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(1008, 25);
            this.toolStrip1.TabIndex = 1;
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Text = "清空";
            this.toolStripButton1.Click += new System.EventHandler(this.toolStripButton1_Click);
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
                this.toolStripStatusLabel1,
                this.toolStripStatusLabel2,
                this.toolStripStatusLabel3,
                this.tb_sendprocess});
            this.statusStrip1.Location = new System.Drawing.Point(0, 678);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(1008, 23);
            this.statusStrip1.TabIndex = 2;
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.BackColor = System.Drawing.Color.LightGray;
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            this.toolStripStatusLabel1.Text = " 未连接 ";
            // 
            // toolStripStatusLabel2
            // 
            this.toolStripStatusLabel2.Enabled = false;
            this.toolStripStatusLabel2.Name = "toolStripStatusLabel2";
            this.toolStripStatusLabel2.Text = "";
            // 
            // toolStripStatusLabel3
            // 
            this.toolStripStatusLabel3.Name = "toolStripStatusLabel3";
            this.toolStripStatusLabel3.Text = "";
            // 
            // tb_sendprocess
            // 
            this.tb_sendprocess.Name = "tb_sendprocess";
            this.tb_sendprocess.Size = new System.Drawing.Size(150, 17);
            this.tb_sendprocess.Visible = false;
            // 
            // itemPanel1
            // 
            this.itemPanel1.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
                this.baseItem_Device,
                this.baseItem_Connect});
            this.itemPanel1.Location = new System.Drawing.Point(3, 53);
            this.itemPanel1.Name = "itemPanel1";
            this.itemPanel1.Size = new System.Drawing.Size(248, 46);
            this.itemPanel1.TabIndex = 3;
            // 
            // baseItem_Device
            // 
            this.baseItem_Device.Name = "baseItem_Device";
            this.baseItem_Device.Text = "扫描设备";
            // 
            // baseItem_Connect
            // 
            this.baseItem_Connect.Name = "baseItem_Connect";
            this.baseItem_Connect.Text = "连接方式：";
            // 
            // Tree_Device
            // 
            this.Tree_Device.Location = new System.Drawing.Point(3, 102);
            this.Tree_Device.Name = "Tree_Device";
            this.Tree_Device.Size = new System.Drawing.Size(248, 110);
            this.Tree_Device.TabIndex = 4;
            this.Tree_Device.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Tree_Device_MouseDown);
            // 
            // panel_connect_Base
            // 
            this.panel_connect_Base.Controls.Add(this.lbl_PortNum);
            this.panel_connect_Base.Controls.Add(this.cmb_PortNum);
            this.panel_connect_Base.Controls.Add(this.btn_UpdataComNum);
            this.panel_connect_Base.Controls.Add(this.lbl_BaudRate);
            this.panel_connect_Base.Controls.Add(this.cmb_BaudRate);
            this.panel_connect_Base.Controls.Add(this.lbl_DataBits);
            this.panel_connect_Base.Controls.Add(this.cmb_DataBits);
            this.panel_connect_Base.Controls.Add(this.lbl_ParityBits);
            this.panel_connect_Base.Controls.Add(this.cmb_ParityBits);
            this.panel_connect_Base.Controls.Add(this.lbl_StopBits);
            this.panel_connect_Base.Controls.Add(this.cmb_StopBits);
            this.panel_connect_Base.Controls.Add(this.lbl_FlowControl);
            this.panel_connect_Base.Controls.Add(this.cmb_FlowControl);
            this.panel_connect_Base.Controls.Add(this.ck_ConnectOnlyOne);
            this.panel_connect_Base.Controls.Add(this.btn_confiComPara);
            this.panel_connect_Base.Controls.Add(this.btn_OpenCom);
            this.panel_connect_Base.Controls.Add(this.btn_ComConnect);
            this.panel_connect_Base.Location = new System.Drawing.Point(3, 215);
            this.panel_connect_Base.Name = "panel_connect_Base";
            this.panel_connect_Base.Size = new System.Drawing.Size(248, 232);
            this.panel_connect_Base.TabIndex = 5;
            // 
            // lbl_PortNum
            // 
            this.lbl_PortNum.AutoSize = true;
            this.lbl_PortNum.Location = new System.Drawing.Point(6, 9);
            this.lbl_PortNum.Name = "lbl_PortNum";
            this.lbl_PortNum.Size = new System.Drawing.Size(60, 12);
            this.lbl_PortNum.TabIndex = 0;
            this.lbl_PortNum.Text = "端口:";
            // 
            // cmb_PortNum
            // 
            this.cmb_PortNum.Location = new System.Drawing.Point(70, 5);
            this.cmb_PortNum.Name = "cmb_PortNum";
            this.cmb_PortNum.Size = new System.Drawing.Size(110, 20);
            this.cmb_PortNum.TabIndex = 1;
            this.cmb_PortNum.SelectionChangeCommitted += new System.EventHandler(this.cmb_PortNum_SelectionChangeCommitted);
            // 
            // btn_UpdataComNum
            // 
            this.btn_UpdataComNum.Location = new System.Drawing.Point(184, 4);
            this.btn_UpdataComNum.Name = "btn_UpdataComNum";
            this.btn_UpdataComNum.Size = new System.Drawing.Size(58, 23);
            this.btn_UpdataComNum.TabIndex = 2;
            this.btn_UpdataComNum.Text = "刷新";
            this.btn_UpdataComNum.Click += new System.EventHandler(this.btn_UpdataComNum_Click);
            // 
            // lbl_BaudRate
            // 
            this.lbl_BaudRate.AutoSize = true;
            this.lbl_BaudRate.Location = new System.Drawing.Point(6, 37);
            this.lbl_BaudRate.Name = "lbl_BaudRate";
            this.lbl_BaudRate.Size = new System.Drawing.Size(60, 12);
            this.lbl_BaudRate.TabIndex = 3;
            this.lbl_BaudRate.Text = "波特率:";
            // 
            // cmb_BaudRate
            // 
            this.cmb_BaudRate.Items.AddRange(new object[] {
                "1200",
                "2400",
                "4800",
                "9600",
                "14400",
                "19200",
                "38400",
                "57600",
                "115200"});
            this.cmb_BaudRate.Location = new System.Drawing.Point(70, 33);
            this.cmb_BaudRate.Name = "cmb_BaudRate";
            this.cmb_BaudRate.Size = new System.Drawing.Size(110, 20);
            this.cmb_BaudRate.TabIndex = 4;
            // 
            // lbl_DataBits
            // 
            this.lbl_DataBits.AutoSize = true;
            this.lbl_DataBits.Location = new System.Drawing.Point(6, 65);
            this.lbl_DataBits.Name = "lbl_DataBits";
            this.lbl_DataBits.Size = new System.Drawing.Size(60, 12);
            this.lbl_DataBits.TabIndex = 5;
            this.lbl_DataBits.Text = "数据位:";
            // 
            // cmb_DataBits
            // 
            this.cmb_DataBits.Items.AddRange(new object[] {
                "5",
                "6",
                "7",
                "8"});
            this.cmb_DataBits.Location = new System.Drawing.Point(70, 61);
            this.cmb_DataBits.Name = "cmb_DataBits";
            this.cmb_DataBits.Size = new System.Drawing.Size(110, 20);
            this.cmb_DataBits.TabIndex = 6;
            // 
            // lbl_ParityBits
            // 
            this.lbl_ParityBits.AutoSize = true;
            this.lbl_ParityBits.Location = new System.Drawing.Point(6, 93);
            this.lbl_ParityBits.Name = "lbl_ParityBits";
            this.lbl_ParityBits.Size = new System.Drawing.Size(60, 12);
            this.lbl_ParityBits.TabIndex = 7;
            this.lbl_ParityBits.Text = "校验位:";
            // 
            // cmb_ParityBits
            // 
            this.cmb_ParityBits.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_ParityBits.Items.AddRange(new object[] {
                "无",
                "奇校验",
                "偶校验",
                "标记",
                "空格"});
            this.cmb_ParityBits.Location = new System.Drawing.Point(70, 89);
            this.cmb_ParityBits.Name = "cmb_ParityBits";
            this.cmb_ParityBits.Size = new System.Drawing.Size(110, 20);
            this.cmb_ParityBits.TabIndex = 8;
            // 
            // lbl_StopBits
            // 
            this.lbl_StopBits.AutoSize = true;
            this.lbl_StopBits.Location = new System.Drawing.Point(6, 121);
            this.lbl_StopBits.Name = "lbl_StopBits";
            this.lbl_StopBits.Size = new System.Drawing.Size(60, 12);
            this.lbl_StopBits.TabIndex = 9;
            this.lbl_StopBits.Text = "停止位:";
            // 
            // cmb_StopBits
            // 
            this.cmb_StopBits.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_StopBits.Items.AddRange(new object[] {
                "1",
                "2",
                "1.5"});
            this.cmb_StopBits.Location = new System.Drawing.Point(70, 117);
            this.cmb_StopBits.Name = "cmb_StopBits";
            this.cmb_StopBits.Size = new System.Drawing.Size(110, 20);
            this.cmb_StopBits.TabIndex = 10;
            // 
            // lbl_FlowControl
            // 
            this.lbl_FlowControl.AutoSize = true;
            this.lbl_FlowControl.Location = new System.Drawing.Point(6, 149);
            this.lbl_FlowControl.Name = "lbl_FlowControl";
            this.lbl_FlowControl.Size = new System.Drawing.Size(60, 12);
            this.lbl_FlowControl.TabIndex = 11;
            this.lbl_FlowControl.Text = "流控制:";
            // 
            // cmb_FlowControl
            // 
            this.cmb_FlowControl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_FlowControl.Items.AddRange(new object[] {
                "无",
                "XON/XOFF",
                "RTS/CTS",
                "RTS/CTS+XON/XOFF"});
            this.cmb_FlowControl.Location = new System.Drawing.Point(70, 145);
            this.cmb_FlowControl.Name = "cmb_FlowControl";
            this.cmb_FlowControl.Size = new System.Drawing.Size(110, 20);
            this.cmb_FlowControl.TabIndex = 12;
            // 
            // ck_ConnectOnlyOne
            // 
            this.ck_ConnectOnlyOne.Location = new System.Drawing.Point(6, 173);
            this.ck_ConnectOnlyOne.Name = "ck_ConnectOnlyOne";
            this.ck_ConnectOnlyOne.Size = new System.Drawing.Size(236, 20);
            this.ck_ConnectOnlyOne.TabIndex = 13;
            this.ck_ConnectOnlyOne.Text = "只尝试当前端口";
            // 
            // btn_confiComPara
            // 
            this.btn_confiComPara.Location = new System.Drawing.Point(6, 200);
            this.btn_confiComPara.Name = "btn_confiComPara";
            this.btn_confiComPara.Size = new System.Drawing.Size(75, 25);
            this.btn_confiComPara.TabIndex = 14;
            this.btn_confiComPara.Text = "应用参数";
            this.btn_confiComPara.Click += new System.EventHandler(this.btn_confiComPara_Click);
            // 
            // btn_OpenCom
            // 
            this.btn_OpenCom.Location = new System.Drawing.Point(85, 200);
            this.btn_OpenCom.Name = "btn_OpenCom";
            this.btn_OpenCom.Size = new System.Drawing.Size(75, 25);
            this.btn_OpenCom.TabIndex = 15;
            this.btn_OpenCom.Text = "打开串口";
            // 
            // btn_ComConnect
            // 
            this.btn_ComConnect.Location = new System.Drawing.Point(164, 200);
            this.btn_ComConnect.Name = "btn_ComConnect";
            this.btn_ComConnect.Size = new System.Drawing.Size(78, 25);
            this.btn_ComConnect.TabIndex = 16;
            this.btn_ComConnect.Text = "连接设备";
            this.btn_ComConnect.Click += new System.EventHandler(this.menuComm_Connect_Click);
            // 
            // panel_LAN_Base
            // 
            this.panel_LAN_Base.Controls.Add(this.btn_SearchByUdp);
            this.panel_LAN_Base.Controls.Add(this.btn_LoadLastConnect);
            this.panel_LAN_Base.Controls.Add(this.cmb_DeviceAdd_List);
            this.panel_LAN_Base.Controls.Add(this.btn_ConnectByTcp);
            this.panel_LAN_Base.Controls.Add(this.lab_LocalIP);
            this.panel_LAN_Base.Controls.Add(this.lab_LastPoint);
            this.panel_LAN_Base.Location = new System.Drawing.Point(3, 450);
            this.panel_LAN_Base.Name = "panel_LAN_Base";
            this.panel_LAN_Base.Size = new System.Drawing.Size(248, 142);
            this.panel_LAN_Base.TabIndex = 6;
            // 
            // btn_SearchByUdp
            // 
            this.btn_SearchByUdp.Location = new System.Drawing.Point(6, 5);
            this.btn_SearchByUdp.Name = "btn_SearchByUdp";
            this.btn_SearchByUdp.Size = new System.Drawing.Size(115, 25);
            this.btn_SearchByUdp.TabIndex = 0;
            this.btn_SearchByUdp.Text = "搜索设备";
            this.btn_SearchByUdp.Click += new System.EventHandler(this.btn_SearchByUdp_Click);
            // 
            // btn_LoadLastConnect
            // 
            this.btn_LoadLastConnect.Location = new System.Drawing.Point(127, 5);
            this.btn_LoadLastConnect.Name = "btn_LoadLastConnect";
            this.btn_LoadLastConnect.Size = new System.Drawing.Size(115, 25);
            this.btn_LoadLastConnect.TabIndex = 1;
            this.btn_LoadLastConnect.Text = "上次连接";
            this.btn_LoadLastConnect.Click += new System.EventHandler(this.btn_LoadLastConnect_Click);
            // 
            // cmb_DeviceAdd_List
            // 
            this.cmb_DeviceAdd_List.Location = new System.Drawing.Point(6, 35);
            this.cmb_DeviceAdd_List.Name = "cmb_DeviceAdd_List";
            this.cmb_DeviceAdd_List.Size = new System.Drawing.Size(236, 20);
            this.cmb_DeviceAdd_List.TabIndex = 2;
            this.cmb_DeviceAdd_List.SelectedIndexChanged += new System.EventHandler(this.cmb_DeviceAdd_List_SelectedIndexChanged);
            // 
            // btn_ConnectByTcp
            // 
            this.btn_ConnectByTcp.Enabled = false;
            this.btn_ConnectByTcp.Location = new System.Drawing.Point(6, 62);
            this.btn_ConnectByTcp.Name = "btn_ConnectByTcp";
            this.btn_ConnectByTcp.Size = new System.Drawing.Size(236, 25);
            this.btn_ConnectByTcp.TabIndex = 3;
            this.btn_ConnectByTcp.Text = "连接设备";
            this.btn_ConnectByTcp.Click += new System.EventHandler(this.btn_ConnectByTcp_Click);
            // 
            // lab_LocalIP
            // 
            this.lab_LocalIP.Location = new System.Drawing.Point(6, 92);
            this.lab_LocalIP.Name = "lab_LocalIP";
            this.lab_LocalIP.Size = new System.Drawing.Size(236, 20);
            this.lab_LocalIP.TabIndex = 4;
            this.lab_LocalIP.Text = "本地IP:";
            // 
            // lab_LastPoint
            // 
            this.lab_LastPoint.Location = new System.Drawing.Point(6, 116);
            this.lab_LastPoint.Name = "lab_LastPoint";
            this.lab_LastPoint.Size = new System.Drawing.Size(236, 20);
            this.lab_LastPoint.TabIndex = 5;
            this.lab_LastPoint.Text = "";
            // 
            // rtb_ComMessage
            // 
            this.rtb_ComMessage.Location = new System.Drawing.Point(3, 595);
            this.rtb_ComMessage.Name = "rtb_ComMessage";
            this.rtb_ComMessage.ReadOnly = true;
            this.rtb_ComMessage.Size = new System.Drawing.Size(248, 80);
            this.rtb_ComMessage.TabIndex = 7;
            this.rtb_ComMessage.Text = "";
            this.rtb_ComMessage.TextChanged += new System.EventHandler(this.rtb_ComMessage_TextChanged);
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPageData);
            this.tabControl1.Controls.Add(this.tabPageImage);
            this.tabControl1.Controls.Add(this.tabPageSettings);
            this.tabControl1.Controls.Add(this.tabPageDecSettings);
            this.tabControl1.Location = new System.Drawing.Point(255, 53);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.Size = new System.Drawing.Size(750, 590);
            this.tabControl1.TabIndex = 8;
            this.tabControl1.SelectedIndexChanged += new System.EventHandler(this.tabControl1_SelectedIndexChanged);
            // 
            // tabPageData
            // 
            this.tabPageData.Controls.Add(this.rtb_DataWnd_Input);
            this.tabPageData.Controls.Add(this.cbHexDisplay);
            this.tabPageData.Controls.Add(this.lbl_Encoding);
            this.tabPageData.Controls.Add(this.cmb_Encoding);
            this.tabPageData.Controls.Add(this.lab_IsShow);
            this.tabPageData.Controls.Add(this.label2);
            this.tabPageData.Controls.Add(this.lb_DataWnd_CharCount);
            this.tabPageData.Controls.Add(this.lbl_ByteCount);
            this.tabPageData.Controls.Add(this.lb_DataWnd_ByteCount);
            this.tabPageData.Controls.Add(this.ck_DataWnd_EnableConfig);
            this.tabPageData.Controls.Add(this.panel_DataWnd_Config);
            this.tabPageData.Controls.Add(this.link_DataWnd_Symbologies);
            this.tabPageData.Controls.Add(this.link_DataWnd_DataFormat);
            this.tabPageData.Controls.Add(this.bt_DataWnd_SuffixCR);
            this.tabPageData.Controls.Add(this.bt_DataWnd_ClearAllSuffixes);
            this.tabPageData.Controls.Add(this.bt_DataWnd_AllEnable);
            this.tabPageData.Controls.Add(this.bt_DataWnd_AllDisable);
            this.tabPageData.Controls.Add(this.panel_DataWnd_EasySet);
            this.tabPageData.Location = new System.Drawing.Point(4, 22);
            this.tabPageData.Name = "tabPageData";
            this.tabPageData.Size = new System.Drawing.Size(742, 564);
            this.tabPageData.TabIndex = 0;
            this.tabPageData.Text = "数据";
            // 
            // tabPageImage
            // 
            this.tabPageImage.Controls.Add(this.panel_ImageWnd_Base);
            this.tabPageImage.Location = new System.Drawing.Point(4, 22);
            this.tabPageImage.Name = "tabPageImage";
            this.tabPageImage.Size = new System.Drawing.Size(742, 564);
            this.tabPageImage.TabIndex = 1;
            this.tabPageImage.Text = "图像";
            // 
            // tabPageSettings
            // 
            this.tabPageSettings.Location = new System.Drawing.Point(4, 22);
            this.tabPageSettings.Name = "tabPageSettings";
            this.tabPageSettings.Size = new System.Drawing.Size(742, 564);
            this.tabPageSettings.TabIndex = 2;
            this.tabPageSettings.Text = "常规设置";
            this.InitializeSettingsPage();
            // 
            // tabPageDecSettings
            // 
            this.tabPageDecSettings.Controls.Add(this.treeView1);
            this.tabPageDecSettings.Controls.Add(this.flowLayoutPanel1);
            this.tabPageDecSettings.Controls.Add(this.listView1);
            this.tabPageDecSettings.Controls.Add(this.bt_SettingsWnd_GoTo);
            this.tabPageDecSettings.Controls.Add(this.bt_SettingsWnd_Up);
            this.tabPageDecSettings.Controls.Add(this.bt_SettingsWnd_Down);
            this.tabPageDecSettings.Controls.Add(this.bt_SettingsWnd_Delete);
            this.tabPageDecSettings.Controls.Add(this.bt_SettingsWnd_DeleteAll);
            this.tabPageDecSettings.Controls.Add(this.bt_SettingsWnd_Download);
            this.tabPageDecSettings.Location = new System.Drawing.Point(4, 22);
            this.tabPageDecSettings.Name = "tabPageDecSettings";
            this.tabPageDecSettings.Size = new System.Drawing.Size(742, 564);
            this.tabPageDecSettings.TabIndex = 3;
            this.tabPageDecSettings.Text = "高级设置";
            // 
            // tb_StatusBar_Input
            // 
            this.tb_StatusBar_Input.Location = new System.Drawing.Point(255, 648);
            this.tb_StatusBar_Input.Name = "tb_StatusBar_Input";
            this.tb_StatusBar_Input.ReadOnly = true;
            this.tb_StatusBar_Input.Size = new System.Drawing.Size(750, 23);
            this.tb_StatusBar_Input.TabIndex = 9;
            this.tb_StatusBar_Input.Text = "";
            // 
            // labelX6
            // 
            this.labelX6.Location = new System.Drawing.Point(1024, 740);
            this.labelX6.Name = "labelX6";
            this.labelX6.Size = new System.Drawing.Size(10, 10);
            this.labelX6.TabIndex = 10;
            this.labelX6.Text = "";
            // 
            // rtb_DataWnd_Input
            // 
            this.rtb_DataWnd_Input.Location = new System.Drawing.Point(3, 3);
            this.rtb_DataWnd_Input.Name = "rtb_DataWnd_Input";
            this.rtb_DataWnd_Input.Size = new System.Drawing.Size(555, 500);
            this.rtb_DataWnd_Input.TabIndex = 0;
            this.rtb_DataWnd_Input.Text = "";
            this.rtb_DataWnd_Input.TextChanged += new System.EventHandler(this.rtb_DataWnd_Input_TextChanged);
            // 
            // cbHexDisplay
            // 
            this.cbHexDisplay.Location = new System.Drawing.Point(3, 512);
            this.cbHexDisplay.Name = "cbHexDisplay";
            this.cbHexDisplay.Size = new System.Drawing.Size(100, 20);
            this.cbHexDisplay.TabIndex = 1;
            this.cbHexDisplay.Text = "十六进制显示";
            this.cbHexDisplay.CheckedChanged += new System.EventHandler(this.cbHexDisplay_CheckedChanged);
            // 
            // lbl_Encoding
            // 
            this.lbl_Encoding.AutoSize = true;
            this.lbl_Encoding.Location = new System.Drawing.Point(110, 516);
            this.lbl_Encoding.Name = "lbl_Encoding";
            this.lbl_Encoding.Size = new System.Drawing.Size(35, 12);
            this.lbl_Encoding.TabIndex = 2;
            this.lbl_Encoding.Text = "编码:";
            // 
            // cmb_Encoding
            // 
            this.cmb_Encoding.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_Encoding.Location = new System.Drawing.Point(148, 512);
            this.cmb_Encoding.Name = "cmb_Encoding";
            this.cmb_Encoding.Size = new System.Drawing.Size(130, 20);
            this.cmb_Encoding.TabIndex = 3;
            this.cmb_Encoding.SelectedIndexChanged += new System.EventHandler(this.cmb_Encoding_SelectedIndexChanged);
            // 
            // lab_IsShow
            // 
            this.lab_IsShow.Location = new System.Drawing.Point(286, 512);
            this.lab_IsShow.Name = "lab_IsShow";
            this.lab_IsShow.Size = new System.Drawing.Size(50, 20);
            this.lab_IsShow.TabIndex = 4;
            this.lab_IsShow.Text = "显示";
            this.lab_IsShow.DoubleClick += new System.EventHandler(this.lab_IsShow_DoubleClick);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(345, 516);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(50, 12);
            this.label2.TabIndex = 5;
            this.label2.Text = "字符数:";
            // 
            // lb_DataWnd_CharCount
            // 
            this.lb_DataWnd_CharCount.Location = new System.Drawing.Point(398, 512);
            this.lb_DataWnd_CharCount.Name = "lb_DataWnd_CharCount";
            this.lb_DataWnd_CharCount.Size = new System.Drawing.Size(60, 20);
            this.lb_DataWnd_CharCount.TabIndex = 6;
            this.lb_DataWnd_CharCount.Text = "";
            // 
            // lbl_ByteCount
            // 
            this.lbl_ByteCount.AutoSize = true;
            this.lbl_ByteCount.Location = new System.Drawing.Point(465, 516);
            this.lbl_ByteCount.Name = "lbl_ByteCount";
            this.lbl_ByteCount.Size = new System.Drawing.Size(50, 12);
            this.lbl_ByteCount.TabIndex = 7;
            this.lbl_ByteCount.Text = "字节数:";
            // 
            // lb_DataWnd_ByteCount
            // 
            this.lb_DataWnd_ByteCount.Location = new System.Drawing.Point(518, 512);
            this.lb_DataWnd_ByteCount.Name = "lb_DataWnd_ByteCount";
            this.lb_DataWnd_ByteCount.Size = new System.Drawing.Size(60, 20);
            this.lb_DataWnd_ByteCount.TabIndex = 8;
            this.lb_DataWnd_ByteCount.Text = "";
            // 
            // ck_DataWnd_EnableConfig
            // 
            this.ck_DataWnd_EnableConfig.Enabled = false;
            this.ck_DataWnd_EnableConfig.Location = new System.Drawing.Point(564, 3);
            this.ck_DataWnd_EnableConfig.Name = "ck_DataWnd_EnableConfig";
            this.ck_DataWnd_EnableConfig.Size = new System.Drawing.Size(170, 20);
            this.ck_DataWnd_EnableConfig.TabIndex = 9;
            this.ck_DataWnd_EnableConfig.Text = "启用条码开关";
            this.ck_DataWnd_EnableConfig.CheckedChanged += new System.EventHandler(this.ck_DataWnd_EnableConfig_CheckedChanged);
            // 
            // panel_DataWnd_Config
            // 
            this.panel_DataWnd_Config.Controls.Add(this.ck_DataWnd_128);
            this.panel_DataWnd_Config.Controls.Add(this.ck_DataWnd_39);
            this.panel_DataWnd_Config.Controls.Add(this.ck_DataWnd_EAN13);
            this.panel_DataWnd_Config.Controls.Add(this.ck_DataWnd_EAN8);
            this.panel_DataWnd_Config.Controls.Add(this.ck_DataWnd_UPCA);
            this.panel_DataWnd_Config.Controls.Add(this.ck_DataWnd_UPCE0);
            this.panel_DataWnd_Config.Controls.Add(this.ck_DataWnd_I25);
            this.panel_DataWnd_Config.Controls.Add(this.ck_DataWnd_QR);
            this.panel_DataWnd_Config.Controls.Add(this.ck_DataWnd_DM);
            this.panel_DataWnd_Config.Controls.Add(this.ck_DataWnd_PDF417);
            this.panel_DataWnd_Config.Enabled = false;
            this.panel_DataWnd_Config.Location = new System.Drawing.Point(564, 26);
            this.panel_DataWnd_Config.Name = "panel_DataWnd_Config";
            this.panel_DataWnd_Config.Size = new System.Drawing.Size(174, 135);
            this.panel_DataWnd_Config.TabIndex = 10;
            // 
            // ck_DataWnd_128
            // 
            this.ck_DataWnd_128.Location = new System.Drawing.Point(5, 5);
            this.ck_DataWnd_128.Name = "ck_DataWnd_128";
            this.ck_DataWnd_128.Size = new System.Drawing.Size(82, 20);
            this.ck_DataWnd_128.TabIndex = 0;
            this.ck_DataWnd_128.Text = "Code128";
            this.ck_DataWnd_128.Click += new System.EventHandler(this.ck_DataWnd_Symbol_Click);
            // 
            // ck_DataWnd_39
            // 
            this.ck_DataWnd_39.Location = new System.Drawing.Point(90, 5);
            this.ck_DataWnd_39.Name = "ck_DataWnd_39";
            this.ck_DataWnd_39.Size = new System.Drawing.Size(82, 20);
            this.ck_DataWnd_39.TabIndex = 1;
            this.ck_DataWnd_39.Text = "Code39";
            this.ck_DataWnd_39.Click += new System.EventHandler(this.ck_DataWnd_Symbol_Click);
            // 
            // ck_DataWnd_EAN13
            // 
            this.ck_DataWnd_EAN13.Location = new System.Drawing.Point(5, 30);
            this.ck_DataWnd_EAN13.Name = "ck_DataWnd_EAN13";
            this.ck_DataWnd_EAN13.Size = new System.Drawing.Size(82, 20);
            this.ck_DataWnd_EAN13.TabIndex = 2;
            this.ck_DataWnd_EAN13.Text = "EAN13";
            this.ck_DataWnd_EAN13.Click += new System.EventHandler(this.ck_DataWnd_Symbol_Click);
            // 
            // ck_DataWnd_EAN8
            // 
            this.ck_DataWnd_EAN8.Location = new System.Drawing.Point(90, 30);
            this.ck_DataWnd_EAN8.Name = "ck_DataWnd_EAN8";
            this.ck_DataWnd_EAN8.Size = new System.Drawing.Size(82, 20);
            this.ck_DataWnd_EAN8.TabIndex = 3;
            this.ck_DataWnd_EAN8.Text = "EAN8";
            this.ck_DataWnd_EAN8.Click += new System.EventHandler(this.ck_DataWnd_Symbol_Click);
            // 
            // ck_DataWnd_UPCA
            // 
            this.ck_DataWnd_UPCA.Location = new System.Drawing.Point(5, 55);
            this.ck_DataWnd_UPCA.Name = "ck_DataWnd_UPCA";
            this.ck_DataWnd_UPCA.Size = new System.Drawing.Size(82, 20);
            this.ck_DataWnd_UPCA.TabIndex = 4;
            this.ck_DataWnd_UPCA.Text = "UPC-A";
            this.ck_DataWnd_UPCA.Click += new System.EventHandler(this.ck_DataWnd_Symbol_Click);
            // 
            // ck_DataWnd_UPCE0
            // 
            this.ck_DataWnd_UPCE0.Location = new System.Drawing.Point(90, 55);
            this.ck_DataWnd_UPCE0.Name = "ck_DataWnd_UPCE0";
            this.ck_DataWnd_UPCE0.Size = new System.Drawing.Size(82, 20);
            this.ck_DataWnd_UPCE0.TabIndex = 5;
            this.ck_DataWnd_UPCE0.Text = "UPC-E0";
            this.ck_DataWnd_UPCE0.Click += new System.EventHandler(this.ck_DataWnd_Symbol_Click);
            // 
            // ck_DataWnd_I25
            // 
            this.ck_DataWnd_I25.Location = new System.Drawing.Point(5, 80);
            this.ck_DataWnd_I25.Name = "ck_DataWnd_I25";
            this.ck_DataWnd_I25.Size = new System.Drawing.Size(82, 20);
            this.ck_DataWnd_I25.TabIndex = 6;
            this.ck_DataWnd_I25.Text = "交叉25码";
            this.ck_DataWnd_I25.Click += new System.EventHandler(this.ck_DataWnd_Symbol_Click);
            // 
            // ck_DataWnd_QR
            // 
            this.ck_DataWnd_QR.Location = new System.Drawing.Point(90, 80);
            this.ck_DataWnd_QR.Name = "ck_DataWnd_QR";
            this.ck_DataWnd_QR.Size = new System.Drawing.Size(82, 20);
            this.ck_DataWnd_QR.TabIndex = 7;
            this.ck_DataWnd_QR.Text = "QR码";
            this.ck_DataWnd_QR.Click += new System.EventHandler(this.ck_DataWnd_Symbol_Click);
            // 
            // ck_DataWnd_DM
            // 
            this.ck_DataWnd_DM.Location = new System.Drawing.Point(5, 105);
            this.ck_DataWnd_DM.Name = "ck_DataWnd_DM";
            this.ck_DataWnd_DM.Size = new System.Drawing.Size(82, 20);
            this.ck_DataWnd_DM.TabIndex = 8;
            this.ck_DataWnd_DM.Text = "DataMatrix";
            this.ck_DataWnd_DM.Click += new System.EventHandler(this.ck_DataWnd_Symbol_Click);
            // 
            // ck_DataWnd_PDF417
            // 
            this.ck_DataWnd_PDF417.Location = new System.Drawing.Point(90, 105);
            this.ck_DataWnd_PDF417.Name = "ck_DataWnd_PDF417";
            this.ck_DataWnd_PDF417.Size = new System.Drawing.Size(82, 20);
            this.ck_DataWnd_PDF417.TabIndex = 9;
            this.ck_DataWnd_PDF417.Text = "PDF417";
            this.ck_DataWnd_PDF417.Click += new System.EventHandler(this.ck_DataWnd_Symbol_Click);
            // 
            // link_DataWnd_Symbologies
            // 
            this.link_DataWnd_Symbologies.AutoSize = true;
            this.link_DataWnd_Symbologies.Location = new System.Drawing.Point(564, 166);
            this.link_DataWnd_Symbologies.Name = "link_DataWnd_Symbologies";
            this.link_DataWnd_Symbologies.Size = new System.Drawing.Size(80, 12);
            this.link_DataWnd_Symbologies.TabIndex = 11;
            this.link_DataWnd_Symbologies.Text = "更多条码设置";
            this.link_DataWnd_Symbologies.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.DataWnd__Settings_LinkClicked);
            // 
            // link_DataWnd_DataFormat
            // 
            this.link_DataWnd_DataFormat.AutoSize = true;
            this.link_DataWnd_DataFormat.Location = new System.Drawing.Point(654, 166);
            this.link_DataWnd_DataFormat.Name = "link_DataWnd_DataFormat";
            this.link_DataWnd_DataFormat.Size = new System.Drawing.Size(80, 12);
            this.link_DataWnd_DataFormat.TabIndex = 12;
            this.link_DataWnd_DataFormat.Text = "数据格式设置";
            this.link_DataWnd_DataFormat.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.DataWnd__Settings_LinkClicked);
            // 
            // bt_DataWnd_SuffixCR
            // 
            this.bt_DataWnd_SuffixCR.Enabled = false;
            this.bt_DataWnd_SuffixCR.Location = new System.Drawing.Point(564, 186);
            this.bt_DataWnd_SuffixCR.Name = "bt_DataWnd_SuffixCR";
            this.bt_DataWnd_SuffixCR.Size = new System.Drawing.Size(174, 25);
            this.bt_DataWnd_SuffixCR.TabIndex = 13;
            this.bt_DataWnd_SuffixCR.Text = "全部条码启用";
            this.bt_DataWnd_SuffixCR.Click += new System.EventHandler(this.bt_DataWnd_Command_Click);
            // 
            // bt_DataWnd_ClearAllSuffixes
            // 
            this.bt_DataWnd_ClearAllSuffixes.Enabled = false;
            this.bt_DataWnd_ClearAllSuffixes.Location = new System.Drawing.Point(564, 215);
            this.bt_DataWnd_ClearAllSuffixes.Name = "bt_DataWnd_ClearAllSuffixes";
            this.bt_DataWnd_ClearAllSuffixes.Size = new System.Drawing.Size(174, 25);
            this.bt_DataWnd_ClearAllSuffixes.TabIndex = 14;
            this.bt_DataWnd_ClearAllSuffixes.Text = "全部条码禁用";
            this.bt_DataWnd_ClearAllSuffixes.Click += new System.EventHandler(this.bt_DataWnd_Command_Click);
            // 
            // bt_DataWnd_AllEnable
            // 
            this.bt_DataWnd_AllEnable.Location = new System.Drawing.Point(564, 244);
            this.bt_DataWnd_AllEnable.Name = "bt_DataWnd_AllEnable";
            this.bt_DataWnd_AllEnable.Size = new System.Drawing.Size(85, 25);
            this.bt_DataWnd_AllEnable.TabIndex = 15;
            this.bt_DataWnd_AllEnable.Text = "全部启用";
            this.bt_DataWnd_AllEnable.Visible = false;
            this.bt_DataWnd_AllEnable.Click += new System.EventHandler(this.bt_DataWnd_Command_Click);
            // 
            // bt_DataWnd_AllDisable
            // 
            this.bt_DataWnd_AllDisable.Location = new System.Drawing.Point(653, 244);
            this.bt_DataWnd_AllDisable.Name = "bt_DataWnd_AllDisable";
            this.bt_DataWnd_AllDisable.Size = new System.Drawing.Size(85, 25);
            this.bt_DataWnd_AllDisable.TabIndex = 16;
            this.bt_DataWnd_AllDisable.Text = "全部禁用";
            this.bt_DataWnd_AllDisable.Visible = false;
            this.bt_DataWnd_AllDisable.Click += new System.EventHandler(this.bt_DataWnd_Command_Click);
            // 
            // panel_DataWnd_EasySet
            // 
            this.panel_DataWnd_EasySet.Controls.Add(this.btn_easyset_trigger);
            this.panel_DataWnd_EasySet.Controls.Add(this.btn_easyset_untri);
            this.panel_DataWnd_EasySet.Controls.Add(this.ck_easyset_triC);
            this.panel_DataWnd_EasySet.Controls.Add(this.lbl_TriggerTime);
            this.panel_DataWnd_EasySet.Controls.Add(this.int_easyset_time);
            this.panel_DataWnd_EasySet.Controls.Add(this.btn_NewLogic);
            this.panel_DataWnd_EasySet.Enabled = false;
            this.panel_DataWnd_EasySet.Location = new System.Drawing.Point(564, 274);
            this.panel_DataWnd_EasySet.Name = "panel_DataWnd_EasySet";
            this.panel_DataWnd_EasySet.Size = new System.Drawing.Size(174, 125);
            this.panel_DataWnd_EasySet.TabIndex = 17;
            // 
            // btn_easyset_trigger
            // 
            this.btn_easyset_trigger.Location = new System.Drawing.Point(5, 5);
            this.btn_easyset_trigger.Name = "btn_easyset_trigger";
            this.btn_easyset_trigger.Size = new System.Drawing.Size(80, 25);
            this.btn_easyset_trigger.TabIndex = 0;
            this.btn_easyset_trigger.Text = "触发";
            this.btn_easyset_trigger.Click += new System.EventHandler(this.btn_easyset_trigger_Click);
            // 
            // btn_easyset_untri
            // 
            this.btn_easyset_untri.Location = new System.Drawing.Point(89, 5);
            this.btn_easyset_untri.Name = "btn_easyset_untri";
            this.btn_easyset_untri.Size = new System.Drawing.Size(80, 25);
            this.btn_easyset_untri.TabIndex = 1;
            this.btn_easyset_untri.Text = "停止触发";
            this.btn_easyset_untri.Click += new System.EventHandler(this.btn_easyset_untri_Click);
            // 
            // ck_easyset_triC
            // 
            this.ck_easyset_triC.Location = new System.Drawing.Point(5, 35);
            this.ck_easyset_triC.Name = "ck_easyset_triC";
            this.ck_easyset_triC.Size = new System.Drawing.Size(164, 20);
            this.ck_easyset_triC.TabIndex = 2;
            this.ck_easyset_triC.Text = "连续触发";
            this.ck_easyset_triC.CheckedChanged += new System.EventHandler(this.ck_easyset_triC_CheckedChanged);
            // 
            // lbl_TriggerTime
            // 
            this.lbl_TriggerTime.AutoSize = true;
            this.lbl_TriggerTime.Location = new System.Drawing.Point(5, 66);
            this.lbl_TriggerTime.Name = "lbl_TriggerTime";
            this.lbl_TriggerTime.Size = new System.Drawing.Size(60, 12);
            this.lbl_TriggerTime.TabIndex = 3;
            this.lbl_TriggerTime.Text = "间隔(ms):";
            // 
            // int_easyset_time
            // 
            this.int_easyset_time.Location = new System.Drawing.Point(70, 62);
            this.int_easyset_time.MaxValue = 60000;
            this.int_easyset_time.MinValue = 10;
            this.int_easyset_time.Name = "int_easyset_time";
            this.int_easyset_time.ShowUpDown = true;
            this.int_easyset_time.Size = new System.Drawing.Size(99, 20);
            this.int_easyset_time.TabIndex = 4;
            this.int_easyset_time.Value = 1000;
            // 
            // btn_NewLogic
            // 
            this.btn_NewLogic.Location = new System.Drawing.Point(5, 92);
            this.btn_NewLogic.Name = "btn_NewLogic";
            this.btn_NewLogic.Size = new System.Drawing.Size(164, 25);
            this.btn_NewLogic.TabIndex = 5;
            this.btn_NewLogic.Text = "自定义逻辑";
            this.btn_NewLogic.Click += new System.EventHandler(this.MenuTool_LogicSet_Click);
            // 
            // panel_ImageWnd_Base
            // 
            this.panel_ImageWnd_Base.Controls.Add(this.panel_ImageWnd_1);
            this.panel_ImageWnd_Base.Controls.Add(this.lbl_ImgRatio);
            this.panel_ImageWnd_Base.Controls.Add(this.cbo_Img_Ratio);
            this.panel_ImageWnd_Base.Controls.Add(this.lbl_ImgSize);
            this.panel_ImageWnd_Base.Controls.Add(this.lb_ImgWnd_ImgSize);
            this.panel_ImageWnd_Base.Controls.Add(this.lbl_ImgByteCount);
            this.panel_ImageWnd_Base.Controls.Add(this.lb_ImgWnd_ByteCount);
            this.panel_ImageWnd_Base.Controls.Add(this.link_ImageWnd_SNP);
            this.panel_ImageWnd_Base.Controls.Add(this.link_ImageWnd_IMG);
            this.panel_ImageWnd_Base.Controls.Add(this.panel_ImageWnd_2);
            this.panel_ImageWnd_Base.Controls.Add(this.panel_ImageWnd_3);
            this.panel_ImageWnd_Base.Controls.Add(this.panel_ImageWnd_DecWinSet);
            this.panel_ImageWnd_Base.Controls.Add(this.panel_ImageWnd_InfoCamera);
            this.panel_ImageWnd_Base.Controls.Add(this.panel_ImageWnd_DecodeSet);
            this.panel_ImageWnd_Base.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_ImageWnd_Base.Location = new System.Drawing.Point(0, 0);
            this.panel_ImageWnd_Base.Name = "panel_ImageWnd_Base";
            this.panel_ImageWnd_Base.Size = new System.Drawing.Size(742, 564);
            this.panel_ImageWnd_Base.TabIndex = 0;
            // 
            // panel_ImageWnd_1
            // 
            this.panel_ImageWnd_1.Controls.Add(this.pictureBox1);
            this.panel_ImageWnd_1.AutoScroll = true;
            this.panel_ImageWnd_1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel_ImageWnd_1.Location = new System.Drawing.Point(3, 3);
            this.panel_ImageWnd_1.Name = "panel_ImageWnd_1";
            this.panel_ImageWnd_1.Size = new System.Drawing.Size(360, 500);
            this.panel_ImageWnd_1.TabIndex = 0;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Location = new System.Drawing.Point(0, 0);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(358, 286);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox1.TabIndex = 0;
            this.pictureBox1.TabStop = false;
            // 
            // lbl_ImgRatio
            // 
            this.lbl_ImgRatio.AutoSize = true;
            this.lbl_ImgRatio.Location = new System.Drawing.Point(3, 512);
            this.lbl_ImgRatio.Name = "lbl_ImgRatio";
            this.lbl_ImgRatio.Size = new System.Drawing.Size(60, 12);
            this.lbl_ImgRatio.TabIndex = 1;
            this.lbl_ImgRatio.Text = "显示比例:";
            // 
            // cbo_Img_Ratio
            // 
            this.cbo_Img_Ratio.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbo_Img_Ratio.Items.AddRange(new object[] {
                "25%",
                "50%",
                "75%",
                "100%",
                "150%",
                "200%"});
            this.cbo_Img_Ratio.Location = new System.Drawing.Point(66, 508);
            this.cbo_Img_Ratio.Name = "cbo_Img_Ratio";
            this.cbo_Img_Ratio.Size = new System.Drawing.Size(70, 20);
            this.cbo_Img_Ratio.TabIndex = 2;
            this.cbo_Img_Ratio.TextChanged += new System.EventHandler(this.cbo_Img_Ratio_TextChanged);
            // 
            // lbl_ImgSize
            // 
            this.lbl_ImgSize.AutoSize = true;
            this.lbl_ImgSize.Location = new System.Drawing.Point(145, 512);
            this.lbl_ImgSize.Name = "lbl_ImgSize";
            this.lbl_ImgSize.Size = new System.Drawing.Size(35, 12);
            this.lbl_ImgSize.TabIndex = 3;
            this.lbl_ImgSize.Text = "尺寸:";
            // 
            // lb_ImgWnd_ImgSize
            // 
            this.lb_ImgWnd_ImgSize.Location = new System.Drawing.Point(180, 508);
            this.lb_ImgWnd_ImgSize.Name = "lb_ImgWnd_ImgSize";
            this.lb_ImgWnd_ImgSize.Size = new System.Drawing.Size(80, 20);
            this.lb_ImgWnd_ImgSize.TabIndex = 4;
            this.lb_ImgWnd_ImgSize.Text = "";
            // 
            // lbl_ImgByteCount
            // 
            this.lbl_ImgByteCount.AutoSize = true;
            this.lbl_ImgByteCount.Location = new System.Drawing.Point(265, 512);
            this.lbl_ImgByteCount.Name = "lbl_ImgByteCount";
            this.lbl_ImgByteCount.Size = new System.Drawing.Size(45, 12);
            this.lbl_ImgByteCount.TabIndex = 5;
            this.lbl_ImgByteCount.Text = "字节数:";
            // 
            // lb_ImgWnd_ByteCount
            // 
            this.lb_ImgWnd_ByteCount.Location = new System.Drawing.Point(310, 508);
            this.lb_ImgWnd_ByteCount.Name = "lb_ImgWnd_ByteCount";
            this.lb_ImgWnd_ByteCount.Size = new System.Drawing.Size(53, 20);
            this.lb_ImgWnd_ByteCount.TabIndex = 6;
            this.lb_ImgWnd_ByteCount.Text = "";
            // 
            // link_ImageWnd_SNP
            // 
            this.link_ImageWnd_SNP.AutoSize = true;
            this.link_ImageWnd_SNP.Location = new System.Drawing.Point(3, 538);
            this.link_ImageWnd_SNP.Name = "link_ImageWnd_SNP";
            this.link_ImageWnd_SNP.Size = new System.Drawing.Size(80, 12);
            this.link_ImageWnd_SNP.TabIndex = 7;
            this.link_ImageWnd_SNP.Text = "拍照设置";
            this.link_ImageWnd_SNP.Visible = false;
            this.link_ImageWnd_SNP.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.ImageWnd_Settings_LinkClicked);
            // 
            // link_ImageWnd_IMG
            // 
            this.link_ImageWnd_IMG.AutoSize = true;
            this.link_ImageWnd_IMG.Location = new System.Drawing.Point(100, 538);
            this.link_ImageWnd_IMG.Name = "link_ImageWnd_IMG";
            this.link_ImageWnd_IMG.Size = new System.Drawing.Size(80, 12);
            this.link_ImageWnd_IMG.TabIndex = 8;
            this.link_ImageWnd_IMG.Text = "图像设置";
            this.link_ImageWnd_IMG.Visible = false;
            this.link_ImageWnd_IMG.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.ImageWnd_Settings_LinkClicked);
            // 
            // panel_ImageWnd_2
            // 
            this.panel_ImageWnd_2.Controls.Add(this.bt_ImageWnd_TakePict);
            this.panel_ImageWnd_2.Controls.Add(this.bt_ImageWnd_GetPict);
            this.panel_ImageWnd_2.Controls.Add(this.bt_ImageWnd_Camera);
            this.panel_ImageWnd_2.Controls.Add(this.lbl_ImgLed);
            this.panel_ImageWnd_2.Controls.Add(this.ck_ImageWnd_Ledswitch);
            this.panel_ImageWnd_2.Controls.Add(this.lab_ImagWnd_led);
            this.panel_ImageWnd_2.Enabled = false;
            this.panel_ImageWnd_2.Location = new System.Drawing.Point(368, 3);
            this.panel_ImageWnd_2.Name = "panel_ImageWnd_2";
            this.panel_ImageWnd_2.Size = new System.Drawing.Size(182, 120);
            this.panel_ImageWnd_2.TabIndex = 9;
            this.panel_ImageWnd_2.Visible = false;
            // 
            // bt_ImageWnd_TakePict
            // 
            this.bt_ImageWnd_TakePict.Location = new System.Drawing.Point(5, 5);
            this.bt_ImageWnd_TakePict.Name = "bt_ImageWnd_TakePict";
            this.bt_ImageWnd_TakePict.Size = new System.Drawing.Size(84, 25);
            this.bt_ImageWnd_TakePict.TabIndex = 0;
            this.bt_ImageWnd_TakePict.Text = "拍照";
            this.bt_ImageWnd_TakePict.Click += new System.EventHandler(this.bt_ImageWnd_TakePict_Click);
            // 
            // bt_ImageWnd_GetPict
            // 
            this.bt_ImageWnd_GetPict.Location = new System.Drawing.Point(93, 5);
            this.bt_ImageWnd_GetPict.Name = "bt_ImageWnd_GetPict";
            this.bt_ImageWnd_GetPict.Size = new System.Drawing.Size(84, 25);
            this.bt_ImageWnd_GetPict.TabIndex = 1;
            this.bt_ImageWnd_GetPict.Text = "获取图像";
            this.bt_ImageWnd_GetPict.Click += new System.EventHandler(this.bt_ImageWnd_GetPict_Click);
            // 
            // bt_ImageWnd_Camera
            // 
            this.bt_ImageWnd_Camera.Location = new System.Drawing.Point(5, 35);
            this.bt_ImageWnd_Camera.Name = "bt_ImageWnd_Camera";
            this.bt_ImageWnd_Camera.Size = new System.Drawing.Size(172, 25);
            this.bt_ImageWnd_Camera.TabIndex = 2;
            this.bt_ImageWnd_Camera.Text = "连续拍摄";
            this.bt_ImageWnd_Camera.Click += new System.EventHandler(this.bt_ImageWnd_Camera_Click);
            // 
            // lbl_ImgLed
            // 
            this.lbl_ImgLed.AutoSize = true;
            this.lbl_ImgLed.Location = new System.Drawing.Point(5, 72);
            this.lbl_ImgLed.Name = "lbl_ImgLed";
            this.lbl_ImgLed.Size = new System.Drawing.Size(60, 12);
            this.lbl_ImgLed.TabIndex = 3;
            this.lbl_ImgLed.Text = "拍摄照明:";
            // 
            // ck_ImageWnd_Ledswitch
            // 
            this.ck_ImageWnd_Ledswitch.Enabled = false;
            this.ck_ImageWnd_Ledswitch.Location = new System.Drawing.Point(70, 68);
            this.ck_ImageWnd_Ledswitch.Name = "ck_ImageWnd_Ledswitch";
            this.ck_ImageWnd_Ledswitch.Size = new System.Drawing.Size(66, 22);
            this.ck_ImageWnd_Ledswitch.TabIndex = 4;
            this.ck_ImageWnd_Ledswitch.ValueChanged += new System.EventHandler(this.ck_ImageWnd_Ledswitch_ValueChanged);
            // 
            // lab_ImagWnd_led
            // 
            this.lab_ImagWnd_led.Location = new System.Drawing.Point(140, 68);
            this.lab_ImagWnd_led.Name = "lab_ImagWnd_led";
            this.lab_ImagWnd_led.Size = new System.Drawing.Size(24, 22);
            this.lab_ImagWnd_led.SymbolColor = System.Drawing.Color.Black;
            this.lab_ImagWnd_led.TabIndex = 5;
            this.lab_ImagWnd_led.Text = "";
            // 
            // panel_ImageWnd_3
            // 
            this.panel_ImageWnd_3.Controls.Add(this.lbl_ImgRotate);
            this.panel_ImageWnd_3.Controls.Add(this.Sld_ImageWnd_rotate);
            this.panel_ImageWnd_3.Controls.Add(this.lbl_ImgJpg);
            this.panel_ImageWnd_3.Controls.Add(this.Sld_ImageWnd_Jpg);
            this.panel_ImageWnd_3.Controls.Add(this.lbl_ImgHs);
            this.panel_ImageWnd_3.Controls.Add(this.Sb_ImageWnd_Hs);
            this.panel_ImageWnd_3.Controls.Add(this.ck_ImageWnd_EnableDecWinSet);
            this.panel_ImageWnd_3.Enabled = false;
            this.panel_ImageWnd_3.Location = new System.Drawing.Point(368, 126);
            this.panel_ImageWnd_3.Name = "panel_ImageWnd_3";
            this.panel_ImageWnd_3.Size = new System.Drawing.Size(182, 130);
            this.panel_ImageWnd_3.TabIndex = 10;
            this.panel_ImageWnd_3.Visible = false;
            // 
            // lbl_ImgRotate
            // 
            this.lbl_ImgRotate.AutoSize = true;
            this.lbl_ImgRotate.Location = new System.Drawing.Point(5, 9);
            this.lbl_ImgRotate.Name = "lbl_ImgRotate";
            this.lbl_ImgRotate.Size = new System.Drawing.Size(40, 12);
            this.lbl_ImgRotate.TabIndex = 0;
            this.lbl_ImgRotate.Text = "旋转:";
            // 
            // Sld_ImageWnd_rotate
            // 
            this.Sld_ImageWnd_rotate.AutoSize = false;
            this.Sld_ImageWnd_rotate.LargeChange = 90;
            this.Sld_ImageWnd_rotate.Location = new System.Drawing.Point(50, 5);
            this.Sld_ImageWnd_rotate.Maximum = 270;
            this.Sld_ImageWnd_rotate.Name = "Sld_ImageWnd_rotate";
            this.Sld_ImageWnd_rotate.Size = new System.Drawing.Size(127, 23);
            this.Sld_ImageWnd_rotate.SmallChange = 90;
            this.Sld_ImageWnd_rotate.TabIndex = 1;
            this.Sld_ImageWnd_rotate.Text = "0°";
            this.Sld_ImageWnd_rotate.TickFrequency = 90;
            this.Sld_ImageWnd_rotate.ValueChanged += new System.EventHandler(this.Sld_ImageWnd_rotate_ValueChanged);
            // 
            // lbl_ImgJpg
            // 
            this.lbl_ImgJpg.AutoSize = true;
            this.lbl_ImgJpg.Location = new System.Drawing.Point(5, 41);
            this.lbl_ImgJpg.Name = "lbl_ImgJpg";
            this.lbl_ImgJpg.Size = new System.Drawing.Size(40, 12);
            this.lbl_ImgJpg.TabIndex = 2;
            this.lbl_ImgJpg.Text = "JPEG:";
            // 
            // Sld_ImageWnd_Jpg
            // 
            this.Sld_ImageWnd_Jpg.AutoSize = false;
            this.Sld_ImageWnd_Jpg.Location = new System.Drawing.Point(50, 37);
            this.Sld_ImageWnd_Jpg.Maximum = 100;
            this.Sld_ImageWnd_Jpg.Name = "Sld_ImageWnd_Jpg";
            this.Sld_ImageWnd_Jpg.Size = new System.Drawing.Size(127, 23);
            this.Sld_ImageWnd_Jpg.TabIndex = 3;
            this.Sld_ImageWnd_Jpg.Text = "80";
            this.Sld_ImageWnd_Jpg.TickFrequency = 10;
            this.Sld_ImageWnd_Jpg.Value = 80;
            this.Sld_ImageWnd_Jpg.ValueChanged += new System.EventHandler(this.Sld_ImageWnd_Jpg_ValueChanged);
            // 
            // lbl_ImgHs
            // 
            this.lbl_ImgHs.AutoSize = true;
            this.lbl_ImgHs.Location = new System.Drawing.Point(5, 73);
            this.lbl_ImgHs.Name = "lbl_ImgHs";
            this.lbl_ImgHs.Size = new System.Drawing.Size(70, 12);
            this.lbl_ImgHs.TabIndex = 4;
            this.lbl_ImgHs.Text = "直方图拉伸:";
            // 
            // Sb_ImageWnd_Hs
            // 
            this.Sb_ImageWnd_Hs.Location = new System.Drawing.Point(80, 69);
            this.Sb_ImageWnd_Hs.Name = "Sb_ImageWnd_Hs";
            this.Sb_ImageWnd_Hs.Size = new System.Drawing.Size(66, 22);
            this.Sb_ImageWnd_Hs.TabIndex = 5;
            // 
            // ck_ImageWnd_EnableDecWinSet
            // 
            this.ck_ImageWnd_EnableDecWinSet.Enabled = false;
            this.ck_ImageWnd_EnableDecWinSet.Location = new System.Drawing.Point(5, 100);
            this.ck_ImageWnd_EnableDecWinSet.Name = "ck_ImageWnd_EnableDecWinSet";
            this.ck_ImageWnd_EnableDecWinSet.Size = new System.Drawing.Size(172, 20);
            this.ck_ImageWnd_EnableDecWinSet.TabIndex = 6;
            this.ck_ImageWnd_EnableDecWinSet.Text = "设置解码窗口";
            this.ck_ImageWnd_EnableDecWinSet.CheckedChanged += new System.EventHandler(this.ck_ImageWnd_DecWinSet_CheckedChanged);
            // 
            // panel_ImageWnd_DecWinSet
            // 
            this.panel_ImageWnd_DecWinSet.Controls.Add(this.lbl_DECTOP);
            this.panel_ImageWnd_DecWinSet.Controls.Add(this.num_ImgWnd_DECTOP);
            this.panel_ImageWnd_DecWinSet.Controls.Add(this.lbl_DECBOT);
            this.panel_ImageWnd_DecWinSet.Controls.Add(this.num_ImgWnd_DECBOT);
            this.panel_ImageWnd_DecWinSet.Controls.Add(this.lbl_DECLFT);
            this.panel_ImageWnd_DecWinSet.Controls.Add(this.num_ImgWnd_DECLFT);
            this.panel_ImageWnd_DecWinSet.Controls.Add(this.lbl_DECRGT);
            this.panel_ImageWnd_DecWinSet.Controls.Add(this.num_ImgWnd_DECRGT);
            this.panel_ImageWnd_DecWinSet.Controls.Add(this.lbl_DecWinMode);
            this.panel_ImageWnd_DecWinSet.Controls.Add(this.cbo_ImageWnd_DECWIN);
            this.panel_ImageWnd_DecWinSet.Controls.Add(this.bt_ImageWnd_DecWinOK);
            this.panel_ImageWnd_DecWinSet.Controls.Add(this.bt_ImageWnd_DecWinCancel);
            this.panel_ImageWnd_DecWinSet.Enabled = false;
            this.panel_ImageWnd_DecWinSet.Location = new System.Drawing.Point(368, 259);
            this.panel_ImageWnd_DecWinSet.Name = "panel_ImageWnd_DecWinSet";
            this.panel_ImageWnd_DecWinSet.Size = new System.Drawing.Size(182, 190);
            this.panel_ImageWnd_DecWinSet.TabIndex = 11;
            this.panel_ImageWnd_DecWinSet.Visible = false;
            // 
            // lbl_DECTOP
            // 
            this.lbl_DECTOP.AutoSize = true;
            this.lbl_DECTOP.Location = new System.Drawing.Point(5, 9);
            this.lbl_DECTOP.Name = "lbl_DECTOP";
            this.lbl_DECTOP.Size = new System.Drawing.Size(70, 12);
            this.lbl_DECTOP.TabIndex = 0;
            this.lbl_DECTOP.Text = "上边距(%):";
            // 
            // num_ImgWnd_DECTOP
            // 
            this.num_ImgWnd_DECTOP.Location = new System.Drawing.Point(90, 5);
            this.num_ImgWnd_DECTOP.Name = "num_ImgWnd_DECTOP";
            this.num_ImgWnd_DECTOP.Size = new System.Drawing.Size(87, 21);
            this.num_ImgWnd_DECTOP.TabIndex = 1;
            // 
            // lbl_DECBOT
            // 
            this.lbl_DECBOT.AutoSize = true;
            this.lbl_DECBOT.Location = new System.Drawing.Point(5, 37);
            this.lbl_DECBOT.Name = "lbl_DECBOT";
            this.lbl_DECBOT.Size = new System.Drawing.Size(70, 12);
            this.lbl_DECBOT.TabIndex = 2;
            this.lbl_DECBOT.Text = "下边距(%):";
            // 
            // num_ImgWnd_DECBOT
            // 
            this.num_ImgWnd_DECBOT.Location = new System.Drawing.Point(90, 33);
            this.num_ImgWnd_DECBOT.Name = "num_ImgWnd_DECBOT";
            this.num_ImgWnd_DECBOT.Size = new System.Drawing.Size(87, 21);
            this.num_ImgWnd_DECBOT.TabIndex = 3;
            // 
            // lbl_DECLFT
            // 
            this.lbl_DECLFT.AutoSize = true;
            this.lbl_DECLFT.Location = new System.Drawing.Point(5, 65);
            this.lbl_DECLFT.Name = "lbl_DECLFT";
            this.lbl_DECLFT.Size = new System.Drawing.Size(70, 12);
            this.lbl_DECLFT.TabIndex = 4;
            this.lbl_DECLFT.Text = "左边距(%):";
            // 
            // num_ImgWnd_DECLFT
            // 
            this.num_ImgWnd_DECLFT.Location = new System.Drawing.Point(90, 61);
            this.num_ImgWnd_DECLFT.Name = "num_ImgWnd_DECLFT";
            this.num_ImgWnd_DECLFT.Size = new System.Drawing.Size(87, 21);
            this.num_ImgWnd_DECLFT.TabIndex = 5;
            // 
            // lbl_DECRGT
            // 
            this.lbl_DECRGT.AutoSize = true;
            this.lbl_DECRGT.Location = new System.Drawing.Point(5, 93);
            this.lbl_DECRGT.Name = "lbl_DECRGT";
            this.lbl_DECRGT.Size = new System.Drawing.Size(70, 12);
            this.lbl_DECRGT.TabIndex = 6;
            this.lbl_DECRGT.Text = "右边距(%):";
            // 
            // num_ImgWnd_DECRGT
            // 
            this.num_ImgWnd_DECRGT.Location = new System.Drawing.Point(90, 89);
            this.num_ImgWnd_DECRGT.Name = "num_ImgWnd_DECRGT";
            this.num_ImgWnd_DECRGT.Size = new System.Drawing.Size(87, 21);
            this.num_ImgWnd_DECRGT.TabIndex = 7;
            // 
            // lbl_DecWinMode
            // 
            this.lbl_DecWinMode.AutoSize = true;
            this.lbl_DecWinMode.Location = new System.Drawing.Point(5, 121);
            this.lbl_DecWinMode.Name = "lbl_DecWinMode";
            this.lbl_DecWinMode.Size = new System.Drawing.Size(70, 12);
            this.lbl_DecWinMode.TabIndex = 8;
            this.lbl_DecWinMode.Text = "窗口模式:";
            // 
            // cbo_ImageWnd_DECWIN
            // 
            this.cbo_ImageWnd_DECWIN.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbo_ImageWnd_DECWIN.Location = new System.Drawing.Point(90, 117);
            this.cbo_ImageWnd_DECWIN.Name = "cbo_ImageWnd_DECWIN";
            this.cbo_ImageWnd_DECWIN.Size = new System.Drawing.Size(87, 20);
            this.cbo_ImageWnd_DECWIN.TabIndex = 9;
            // 
            // bt_ImageWnd_DecWinOK
            // 
            this.bt_ImageWnd_DecWinOK.Enabled = false;
            this.bt_ImageWnd_DecWinOK.Location = new System.Drawing.Point(5, 152);
            this.bt_ImageWnd_DecWinOK.Name = "bt_ImageWnd_DecWinOK";
            this.bt_ImageWnd_DecWinOK.Size = new System.Drawing.Size(84, 25);
            this.bt_ImageWnd_DecWinOK.TabIndex = 10;
            this.bt_ImageWnd_DecWinOK.Text = "确定";
            this.bt_ImageWnd_DecWinOK.Click += new System.EventHandler(this.bt_ImageWnd_DecWinOK_Click);
            // 
            // bt_ImageWnd_DecWinCancel
            // 
            this.bt_ImageWnd_DecWinCancel.Enabled = false;
            this.bt_ImageWnd_DecWinCancel.Location = new System.Drawing.Point(93, 152);
            this.bt_ImageWnd_DecWinCancel.Name = "bt_ImageWnd_DecWinCancel";
            this.bt_ImageWnd_DecWinCancel.Size = new System.Drawing.Size(84, 25);
            this.bt_ImageWnd_DecWinCancel.TabIndex = 11;
            this.bt_ImageWnd_DecWinCancel.Text = "取消";
            this.bt_ImageWnd_DecWinCancel.Click += new System.EventHandler(this.bt_ImageWnd_DecWinCancel_Click);
            // 
            // panel_ImageWnd_InfoCamera
            // 
            this.panel_ImageWnd_InfoCamera.Controls.Add(this.btn_ImageWnd_Infocamera);
            this.panel_ImageWnd_InfoCamera.Controls.Add(this.btn_ImgaeWnd_infocamN);
            this.panel_ImageWnd_InfoCamera.Controls.Add(this.btn_ImageWnd_LIMget);
            this.panel_ImageWnd_InfoCamera.Controls.Add(this.lbl_ImgAim);
            this.panel_ImageWnd_InfoCamera.Controls.Add(this.sw_ImageWnd_Aim);
            this.panel_ImageWnd_InfoCamera.Controls.Add(this.lab_ImageWnd_Aim);
            this.panel_ImageWnd_InfoCamera.Controls.Add(this.lbl_ImgLight);
            this.panel_ImageWnd_InfoCamera.Controls.Add(this.sw_ImageWnd_Led);
            this.panel_ImageWnd_InfoCamera.Controls.Add(this.lab_ImageWnd_Led);
            this.panel_ImageWnd_InfoCamera.Controls.Add(this.btn_ImageWnd_Ctran0);
            this.panel_ImageWnd_InfoCamera.Controls.Add(this.btn_ImageWnd_Ctran1);
            this.panel_ImageWnd_InfoCamera.Controls.Add(this.btn_ImageWnd_Ctran2);
            this.panel_ImageWnd_InfoCamera.Enabled = false;
            this.panel_ImageWnd_InfoCamera.Location = new System.Drawing.Point(556, 3);
            this.panel_ImageWnd_InfoCamera.Name = "panel_ImageWnd_InfoCamera";
            this.panel_ImageWnd_InfoCamera.Size = new System.Drawing.Size(182, 178);
            this.panel_ImageWnd_InfoCamera.TabIndex = 12;
            // 
            // btn_ImageWnd_Infocamera
            // 
            this.btn_ImageWnd_Infocamera.Location = new System.Drawing.Point(5, 5);
            this.btn_ImageWnd_Infocamera.Name = "btn_ImageWnd_Infocamera";
            this.btn_ImageWnd_Infocamera.Size = new System.Drawing.Size(84, 25);
            this.btn_ImageWnd_Infocamera.TabIndex = 0;
            this.btn_ImageWnd_Infocamera.Text = "拍照";
            this.btn_ImageWnd_Infocamera.Click += new System.EventHandler(this.btn_ImageWnd_Infocamera_Click);
            // 
            // btn_ImgaeWnd_infocamN
            // 
            this.btn_ImgaeWnd_infocamN.Location = new System.Drawing.Point(93, 5);
            this.btn_ImgaeWnd_infocamN.Name = "btn_ImgaeWnd_infocamN";
            this.btn_ImgaeWnd_infocamN.Size = new System.Drawing.Size(84, 25);
            this.btn_ImgaeWnd_infocamN.TabIndex = 1;
            this.btn_ImgaeWnd_infocamN.Text = "连续拍摄";
            this.btn_ImgaeWnd_infocamN.Click += new System.EventHandler(this.btn_ImgaeWnd_infocamN_Click);
            // 
            // btn_ImageWnd_LIMget
            // 
            this.btn_ImageWnd_LIMget.Location = new System.Drawing.Point(5, 35);
            this.btn_ImageWnd_LIMget.Name = "btn_ImageWnd_LIMget";
            this.btn_ImageWnd_LIMget.Size = new System.Drawing.Size(172, 25);
            this.btn_ImageWnd_LIMget.TabIndex = 2;
            this.btn_ImageWnd_LIMget.Text = "获取原图";
            this.btn_ImageWnd_LIMget.Visible = false;
            this.btn_ImageWnd_LIMget.Click += new System.EventHandler(this.btn_ImageWnd_LIMget_Click);
            // 
            // lbl_ImgAim
            // 
            this.lbl_ImgAim.AutoSize = true;
            this.lbl_ImgAim.Location = new System.Drawing.Point(5, 70);
            this.lbl_ImgAim.Name = "lbl_ImgAim";
            this.lbl_ImgAim.Size = new System.Drawing.Size(40, 12);
            this.lbl_ImgAim.TabIndex = 3;
            this.lbl_ImgAim.Text = "瞄准:";
            // 
            // sw_ImageWnd_Aim
            // 
            this.sw_ImageWnd_Aim.Location = new System.Drawing.Point(50, 66);
            this.sw_ImageWnd_Aim.Name = "sw_ImageWnd_Aim";
            this.sw_ImageWnd_Aim.Size = new System.Drawing.Size(66, 22);
            this.sw_ImageWnd_Aim.TabIndex = 4;
            this.sw_ImageWnd_Aim.ValueChanged += new System.EventHandler(this.sw_ImageWnd_Aim_ValueChanged);
            // 
            // lab_ImageWnd_Aim
            // 
            this.lab_ImageWnd_Aim.Location = new System.Drawing.Point(122, 66);
            this.lab_ImageWnd_Aim.Name = "lab_ImageWnd_Aim";
            this.lab_ImageWnd_Aim.Size = new System.Drawing.Size(24, 22);
            this.lab_ImageWnd_Aim.SymbolColor = System.Drawing.Color.Black;
            this.lab_ImageWnd_Aim.TabIndex = 5;
            this.lab_ImageWnd_Aim.Text = "";
            // 
            // lbl_ImgLight
            // 
            this.lbl_ImgLight.AutoSize = true;
            this.lbl_ImgLight.Location = new System.Drawing.Point(5, 98);
            this.lbl_ImgLight.Name = "lbl_ImgLight";
            this.lbl_ImgLight.Size = new System.Drawing.Size(40, 12);
            this.lbl_ImgLight.TabIndex = 6;
            this.lbl_ImgLight.Text = "照明:";
            // 
            // sw_ImageWnd_Led
            // 
            this.sw_ImageWnd_Led.Location = new System.Drawing.Point(50, 94);
            this.sw_ImageWnd_Led.Name = "sw_ImageWnd_Led";
            this.sw_ImageWnd_Led.Size = new System.Drawing.Size(66, 22);
            this.sw_ImageWnd_Led.TabIndex = 7;
            this.sw_ImageWnd_Led.ValueChanged += new System.EventHandler(this.sw_ImageWnd_Led_ValueChanged);
            // 
            // lab_ImageWnd_Led
            // 
            this.lab_ImageWnd_Led.Location = new System.Drawing.Point(122, 94);
            this.lab_ImageWnd_Led.Name = "lab_ImageWnd_Led";
            this.lab_ImageWnd_Led.Size = new System.Drawing.Size(24, 22);
            this.lab_ImageWnd_Led.SymbolColor = System.Drawing.Color.Black;
            this.lab_ImageWnd_Led.TabIndex = 8;
            this.lab_ImageWnd_Led.Text = "";
            // 
            // btn_ImageWnd_Ctran0
            // 
            this.btn_ImageWnd_Ctran0.Location = new System.Drawing.Point(5, 122);
            this.btn_ImageWnd_Ctran0.Name = "btn_ImageWnd_Ctran0";
            this.btn_ImageWnd_Ctran0.Size = new System.Drawing.Size(55, 25);
            this.btn_ImageWnd_Ctran0.TabIndex = 9;
            this.btn_ImageWnd_Ctran0.Text = "转发0";
            this.btn_ImageWnd_Ctran0.Click += new System.EventHandler(this.btn_ImageWnd_Ctran0_Click);
            // 
            // btn_ImageWnd_Ctran1
            // 
            this.btn_ImageWnd_Ctran1.Location = new System.Drawing.Point(63, 122);
            this.btn_ImageWnd_Ctran1.Name = "btn_ImageWnd_Ctran1";
            this.btn_ImageWnd_Ctran1.Size = new System.Drawing.Size(55, 25);
            this.btn_ImageWnd_Ctran1.TabIndex = 10;
            this.btn_ImageWnd_Ctran1.Text = "转发1";
            this.btn_ImageWnd_Ctran1.Click += new System.EventHandler(this.btn_ImageWnd_Ctran1_Click);
            // 
            // btn_ImageWnd_Ctran2
            // 
            this.btn_ImageWnd_Ctran2.Location = new System.Drawing.Point(121, 122);
            this.btn_ImageWnd_Ctran2.Name = "btn_ImageWnd_Ctran2";
            this.btn_ImageWnd_Ctran2.Size = new System.Drawing.Size(56, 25);
            this.btn_ImageWnd_Ctran2.TabIndex = 11;
            this.btn_ImageWnd_Ctran2.Text = "转发2";
            this.btn_ImageWnd_Ctran2.Click += new System.EventHandler(this.btn_ImageWnd_Ctran2_Click);
            // 
            // panel_ImageWnd_DecodeSet
            // 
            this.panel_ImageWnd_DecodeSet.Controls.Add(this.TBtn_Image_ExpMod);
            this.panel_ImageWnd_DecodeSet.Controls.Add(this.TBtn_Image_Gain);
            this.panel_ImageWnd_DecodeSet.Controls.Add(this.TBtn_Image_AveGrey);
            this.panel_ImageWnd_DecodeSet.Controls.Add(this.TBtn_Image_ExpTime);
            this.panel_ImageWnd_DecodeSet.Controls.Add(this.ck_ImageWnd_DecWinInfo);
            this.panel_ImageWnd_DecodeSet.Controls.Add(this.lbl_DecMode);
            this.panel_ImageWnd_DecodeSet.Controls.Add(this.sw_ImageWnd_DECMOD);
            this.panel_ImageWnd_DecodeSet.Controls.Add(this.lbl_DECWDT);
            this.panel_ImageWnd_DecodeSet.Controls.Add(this.Int_Image_DECWDT);
            this.panel_ImageWnd_DecodeSet.Controls.Add(this.lbl_DECWDB);
            this.panel_ImageWnd_DecodeSet.Controls.Add(this.Int_Image_DECWDB);
            this.panel_ImageWnd_DecodeSet.Controls.Add(this.lbl_DECWDL);
            this.panel_ImageWnd_DecodeSet.Controls.Add(this.Int_Image_DECWDL);
            this.panel_ImageWnd_DecodeSet.Controls.Add(this.lbl_DECWDR);
            this.panel_ImageWnd_DecodeSet.Controls.Add(this.Int_Image_DECWDR);
            this.panel_ImageWnd_DecodeSet.Controls.Add(this.btn_ImageWnd_ConfigDECWND);
            this.panel_ImageWnd_DecodeSet.Controls.Add(this.btn_ImageWnd_CANELDECWND);
            this.panel_ImageWnd_DecodeSet.Controls.Add(this.btn_ImageWnd_DECDFT);
            this.panel_ImageWnd_DecodeSet.Controls.Add(this.lbl_WndSet);
            this.panel_ImageWnd_DecodeSet.Controls.Add(this.sw_ImageWnd_WndSet);
            this.panel_ImageWnd_DecodeSet.Enabled = false;
            this.panel_ImageWnd_DecodeSet.Location = new System.Drawing.Point(556, 184);
            this.panel_ImageWnd_DecodeSet.Name = "panel_ImageWnd_DecodeSet";
            this.panel_ImageWnd_DecodeSet.Size = new System.Drawing.Size(182, 377);
            this.panel_ImageWnd_DecodeSet.TabIndex = 13;
            // 
            // TBtn_Image_ExpMod
            // 
            this.TBtn_Image_ExpMod.Location = new System.Drawing.Point(3, 3);
            this.TBtn_Image_ExpMod.Name = "TBtn_Image_ExpMod";
            this.TBtn_Image_ExpMod.Size = new System.Drawing.Size(176, 27);
            this.TBtn_Image_ExpMod.TabIndex = 0;
            this.TBtn_Image_ExpMod.Load += new System.EventHandler(this.TBtn_Image_ExpMod_Load);
            this.TBtn_Image_ExpMod.BtnClick += new System.EventHandler(this.TBtn_ImageWnd_btnclick);
            // 
            // TBtn_Image_Gain
            // 
            this.TBtn_Image_Gain.Location = new System.Drawing.Point(3, 33);
            this.TBtn_Image_Gain.Name = "TBtn_Image_Gain";
            this.TBtn_Image_Gain.Size = new System.Drawing.Size(176, 27);
            this.TBtn_Image_Gain.TabIndex = 1;
            this.TBtn_Image_Gain.Load += new System.EventHandler(this.TBtn_Image_Gain_Load);
            this.TBtn_Image_Gain.BtnClick += new System.EventHandler(this.TBtn_ImageWnd_btnclick);
            // 
            // TBtn_Image_AveGrey
            // 
            this.TBtn_Image_AveGrey.Location = new System.Drawing.Point(3, 63);
            this.TBtn_Image_AveGrey.Name = "TBtn_Image_AveGrey";
            this.TBtn_Image_AveGrey.Size = new System.Drawing.Size(176, 27);
            this.TBtn_Image_AveGrey.TabIndex = 2;
            this.TBtn_Image_AveGrey.Load += new System.EventHandler(this.TBtn_Image_AveGrey_Load);
            this.TBtn_Image_AveGrey.BtnClick += new System.EventHandler(this.TBtn_ImageWnd_btnclick);
            // 
            // TBtn_Image_ExpTime
            // 
            this.TBtn_Image_ExpTime.Location = new System.Drawing.Point(3, 93);
            this.TBtn_Image_ExpTime.Name = "TBtn_Image_ExpTime";
            this.TBtn_Image_ExpTime.Size = new System.Drawing.Size(176, 27);
            this.TBtn_Image_ExpTime.TabIndex = 3;
            this.TBtn_Image_ExpTime.Load += new System.EventHandler(this.TBtn_Image_ExpTime_Load);
            this.TBtn_Image_ExpTime.BtnClick += new System.EventHandler(this.TBtn_ImageWnd_btnclick);
            // 
            // ck_ImageWnd_DecWinInfo
            // 
            this.ck_ImageWnd_DecWinInfo.Location = new System.Drawing.Point(5, 126);
            this.ck_ImageWnd_DecWinInfo.Name = "ck_ImageWnd_DecWinInfo";
            this.ck_ImageWnd_DecWinInfo.Size = new System.Drawing.Size(172, 20);
            this.ck_ImageWnd_DecWinInfo.TabIndex = 4;
            this.ck_ImageWnd_DecWinInfo.Text = "显示解码窗口";
            this.ck_ImageWnd_DecWinInfo.CheckedChanged += new System.EventHandler(this.ck_ImageWnd_DecWinInfo_CheckedChanged);
            // 
            // lbl_DecMode
            // 
            this.lbl_DecMode.AutoSize = true;
            this.lbl_DecMode.Location = new System.Drawing.Point(5, 154);
            this.lbl_DecMode.Name = "lbl_DecMode";
            this.lbl_DecMode.Size = new System.Drawing.Size(60, 12);
            this.lbl_DecMode.TabIndex = 5;
            this.lbl_DecMode.Text = "窗口模式:";
            // 
            // sw_ImageWnd_DECMOD
            // 
            this.sw_ImageWnd_DECMOD.Location = new System.Drawing.Point(80, 150);
            this.sw_ImageWnd_DECMOD.Name = "sw_ImageWnd_DECMOD";
            this.sw_ImageWnd_DECMOD.Size = new System.Drawing.Size(66, 22);
            this.sw_ImageWnd_DECMOD.TabIndex = 6;
            this.sw_ImageWnd_DECMOD.ValueChanged += new System.EventHandler(this.sw_ImageWnd_DECMOD_ValueChanged);
            // 
            // lbl_DECWDT
            // 
            this.lbl_DECWDT.AutoSize = true;
            this.lbl_DECWDT.Location = new System.Drawing.Point(5, 182);
            this.lbl_DECWDT.Name = "lbl_DECWDT";
            this.lbl_DECWDT.Size = new System.Drawing.Size(20, 12);
            this.lbl_DECWDT.TabIndex = 7;
            this.lbl_DECWDT.Text = "上:";
            // 
            // Int_Image_DECWDT
            // 
            this.Int_Image_DECWDT.Location = new System.Drawing.Point(27, 178);
            this.Int_Image_DECWDT.MaxValue = 1279;
            this.Int_Image_DECWDT.MinValue = 0;
            this.Int_Image_DECWDT.Name = "Int_Image_DECWDT";
            this.Int_Image_DECWDT.ShowUpDown = true;
            this.Int_Image_DECWDT.Size = new System.Drawing.Size(62, 20);
            this.Int_Image_DECWDT.TabIndex = 8;
            this.Int_Image_DECWDT.ValueChanged += new System.EventHandler(this.sw_ImageWnd_DECMOD_ValueChanged);
            // 
            // lbl_DECWDB
            // 
            this.lbl_DECWDB.AutoSize = true;
            this.lbl_DECWDB.Location = new System.Drawing.Point(93, 182);
            this.lbl_DECWDB.Name = "lbl_DECWDB";
            this.lbl_DECWDB.Size = new System.Drawing.Size(20, 12);
            this.lbl_DECWDB.TabIndex = 9;
            this.lbl_DECWDB.Text = "下:";
            // 
            // Int_Image_DECWDB
            // 
            this.Int_Image_DECWDB.Location = new System.Drawing.Point(115, 178);
            this.Int_Image_DECWDB.MaxValue = 1279;
            this.Int_Image_DECWDB.MinValue = 0;
            this.Int_Image_DECWDB.Name = "Int_Image_DECWDB";
            this.Int_Image_DECWDB.ShowUpDown = true;
            this.Int_Image_DECWDB.Size = new System.Drawing.Size(62, 20);
            this.Int_Image_DECWDB.TabIndex = 10;
            this.Int_Image_DECWDB.ValueChanged += new System.EventHandler(this.sw_ImageWnd_DECMOD_ValueChanged);
            // 
            // lbl_DECWDL
            // 
            this.lbl_DECWDL.AutoSize = true;
            this.lbl_DECWDL.Location = new System.Drawing.Point(5, 208);
            this.lbl_DECWDL.Name = "lbl_DECWDL";
            this.lbl_DECWDL.Size = new System.Drawing.Size(20, 12);
            this.lbl_DECWDL.TabIndex = 11;
            this.lbl_DECWDL.Text = "左:";
            // 
            // Int_Image_DECWDL
            // 
            this.Int_Image_DECWDL.Location = new System.Drawing.Point(27, 204);
            this.Int_Image_DECWDL.MaxValue = 1279;
            this.Int_Image_DECWDL.MinValue = 0;
            this.Int_Image_DECWDL.Name = "Int_Image_DECWDL";
            this.Int_Image_DECWDL.ShowUpDown = true;
            this.Int_Image_DECWDL.Size = new System.Drawing.Size(62, 20);
            this.Int_Image_DECWDL.TabIndex = 12;
            this.Int_Image_DECWDL.ValueChanged += new System.EventHandler(this.sw_ImageWnd_DECMOD_ValueChanged);
            // 
            // lbl_DECWDR
            // 
            this.lbl_DECWDR.AutoSize = true;
            this.lbl_DECWDR.Location = new System.Drawing.Point(93, 208);
            this.lbl_DECWDR.Name = "lbl_DECWDR";
            this.lbl_DECWDR.Size = new System.Drawing.Size(20, 12);
            this.lbl_DECWDR.TabIndex = 13;
            this.lbl_DECWDR.Text = "右:";
            // 
            // Int_Image_DECWDR
            // 
            this.Int_Image_DECWDR.Location = new System.Drawing.Point(115, 204);
            this.Int_Image_DECWDR.MaxValue = 1279;
            this.Int_Image_DECWDR.MinValue = 0;
            this.Int_Image_DECWDR.Name = "Int_Image_DECWDR";
            this.Int_Image_DECWDR.ShowUpDown = true;
            this.Int_Image_DECWDR.Size = new System.Drawing.Size(62, 20);
            this.Int_Image_DECWDR.TabIndex = 14;
            this.Int_Image_DECWDR.ValueChanged += new System.EventHandler(this.sw_ImageWnd_DECMOD_ValueChanged);
            // 
            // btn_ImageWnd_ConfigDECWND
            // 
            this.btn_ImageWnd_ConfigDECWND.Enabled = false;
            this.btn_ImageWnd_ConfigDECWND.Location = new System.Drawing.Point(5, 232);
            this.btn_ImageWnd_ConfigDECWND.Name = "btn_ImageWnd_ConfigDECWND";
            this.btn_ImageWnd_ConfigDECWND.Size = new System.Drawing.Size(84, 25);
            this.btn_ImageWnd_ConfigDECWND.TabIndex = 15;
            this.btn_ImageWnd_ConfigDECWND.Text = "设置窗口";
            this.btn_ImageWnd_ConfigDECWND.Click += new System.EventHandler(this.btn_ImageWnd_ConfigDECWND_Click);
            // 
            // btn_ImageWnd_CANELDECWND
            // 
            this.btn_ImageWnd_CANELDECWND.Enabled = false;
            this.btn_ImageWnd_CANELDECWND.Location = new System.Drawing.Point(93, 232);
            this.btn_ImageWnd_CANELDECWND.Name = "btn_ImageWnd_CANELDECWND";
            this.btn_ImageWnd_CANELDECWND.Size = new System.Drawing.Size(84, 25);
            this.btn_ImageWnd_CANELDECWND.TabIndex = 16;
            this.btn_ImageWnd_CANELDECWND.Text = "取消";
            this.btn_ImageWnd_CANELDECWND.Click += new System.EventHandler(this.btn_ImageWnd_CANELDECWND_Click);
            // 
            // btn_ImageWnd_DECDFT
            // 
            this.btn_ImageWnd_DECDFT.Location = new System.Drawing.Point(5, 262);
            this.btn_ImageWnd_DECDFT.Name = "btn_ImageWnd_DECDFT";
            this.btn_ImageWnd_DECDFT.Size = new System.Drawing.Size(172, 25);
            this.btn_ImageWnd_DECDFT.TabIndex = 17;
            this.btn_ImageWnd_DECDFT.Text = "恢复默认设置";
            this.btn_ImageWnd_DECDFT.Click += new System.EventHandler(this.btn_ImageWnd_DECDFT_Click);
            // 
            // lbl_WndSet
            // 
            this.lbl_WndSet.AutoSize = true;
            this.lbl_WndSet.Location = new System.Drawing.Point(5, 298);
            this.lbl_WndSet.Name = "lbl_WndSet";
            this.lbl_WndSet.Size = new System.Drawing.Size(80, 12);
            this.lbl_WndSet.TabIndex = 18;
            this.lbl_WndSet.Text = "启用解码窗口:";
            // 
            // sw_ImageWnd_WndSet
            // 
            this.sw_ImageWnd_WndSet.Location = new System.Drawing.Point(93, 294);
            this.sw_ImageWnd_WndSet.Name = "sw_ImageWnd_WndSet";
            this.sw_ImageWnd_WndSet.Size = new System.Drawing.Size(66, 22);
            this.sw_ImageWnd_WndSet.TabIndex = 19;
            this.sw_ImageWnd_WndSet.ValueChanged += new System.EventHandler(this.sw_ImageWnd_WndSet_ValueChanged);
            // 
            // treeView1
            // 
            this.treeView1.HideSelection = false;
            this.treeView1.Location = new System.Drawing.Point(3, 3);
            this.treeView1.Name = "treeView1";
            this.treeView1.Nodes.AddRange(new System.Windows.Forms.TreeNode[] {
                treeNode13});
            this.treeView1.Size = new System.Drawing.Size(220, 555);
            this.treeView1.TabIndex = 0;
            this.treeView1.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.treeView1_AfterSelect);
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.AutoScroll = true;
            this.flowLayoutPanel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(228, 3);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(510, 340);
            this.flowLayoutPanel1.TabIndex = 1;
            // 
            // col_SettingsWnd1
            // 
            this.col_SettingsWnd1.Text = "设置项";
            this.col_SettingsWnd1.Width = 150;
            // 
            // col_SettingsWnd2
            // 
            this.col_SettingsWnd2.Text = "设置值";
            this.col_SettingsWnd2.Width = 120;
            // 
            // col_SettingsWnd3
            // 
            this.col_SettingsWnd3.Text = "结果";
            this.col_SettingsWnd3.Width = 60;
            // 
            // col_SettingsWnd4
            // 
            this.col_SettingsWnd4.Text = "设备信息";
            this.col_SettingsWnd4.Width = 85;
            // 
            // listView1
            // 
            this.listView1.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
                this.col_SettingsWnd1,
                this.col_SettingsWnd2,
                this.col_SettingsWnd3,
                this.col_SettingsWnd4});
            this.listView1.FullRowSelect = true;
            this.listView1.HideSelection = false;
            this.listView1.Location = new System.Drawing.Point(228, 348);
            this.listView1.MultiSelect = false;
            this.listView1.Name = "listView1";
            this.listView1.ShowItemToolTips = true;
            this.listView1.Size = new System.Drawing.Size(420, 210);
            this.listView1.TabIndex = 2;
            this.listView1.View = System.Windows.Forms.View.Details;
            this.listView1.DoubleClick += new System.EventHandler(this.listView1_DoubleClick);
            this.listView1.Enter += new System.EventHandler(this.listView1_Enter);
            this.listView1.Leave += new System.EventHandler(this.listView1_Leave);
            this.listView1.SelectedIndexChanged += new System.EventHandler(this.listView1_SelectedIndexChanged);
            // 
            // bt_SettingsWnd_GoTo
            // 
            this.bt_SettingsWnd_GoTo.Enabled = false;
            this.bt_SettingsWnd_GoTo.Location = new System.Drawing.Point(653, 348);
            this.bt_SettingsWnd_GoTo.Name = "bt_SettingsWnd_GoTo";
            this.bt_SettingsWnd_GoTo.Size = new System.Drawing.Size(85, 25);
            this.bt_SettingsWnd_GoTo.TabIndex = 3;
            this.bt_SettingsWnd_GoTo.Text = "转到";
            this.bt_SettingsWnd_GoTo.Click += new System.EventHandler(this.button_GoTo_Click);
            // 
            // bt_SettingsWnd_Up
            // 
            this.bt_SettingsWnd_Up.Enabled = false;
            this.bt_SettingsWnd_Up.Location = new System.Drawing.Point(653, 378);
            this.bt_SettingsWnd_Up.Name = "bt_SettingsWnd_Up";
            this.bt_SettingsWnd_Up.Size = new System.Drawing.Size(85, 25);
            this.bt_SettingsWnd_Up.TabIndex = 4;
            this.bt_SettingsWnd_Up.Text = "上移";
            this.bt_SettingsWnd_Up.Click += new System.EventHandler(this.bt_SettingsWnd_Up_Click);
            // 
            // bt_SettingsWnd_Down
            // 
            this.bt_SettingsWnd_Down.Enabled = false;
            this.bt_SettingsWnd_Down.Location = new System.Drawing.Point(653, 408);
            this.bt_SettingsWnd_Down.Name = "bt_SettingsWnd_Down";
            this.bt_SettingsWnd_Down.Size = new System.Drawing.Size(85, 25);
            this.bt_SettingsWnd_Down.TabIndex = 5;
            this.bt_SettingsWnd_Down.Text = "下移";
            this.bt_SettingsWnd_Down.Click += new System.EventHandler(this.bt_SettingsWnd_Down_Click);
            // 
            // bt_SettingsWnd_Delete
            // 
            this.bt_SettingsWnd_Delete.Enabled = false;
            this.bt_SettingsWnd_Delete.Location = new System.Drawing.Point(653, 438);
            this.bt_SettingsWnd_Delete.Name = "bt_SettingsWnd_Delete";
            this.bt_SettingsWnd_Delete.Size = new System.Drawing.Size(85, 25);
            this.bt_SettingsWnd_Delete.TabIndex = 6;
            this.bt_SettingsWnd_Delete.Text = "删除";
            this.bt_SettingsWnd_Delete.Click += new System.EventHandler(this.bt_SettingsWnd_Delete_Click);
            // 
            // bt_SettingsWnd_DeleteAll
            // 
            this.bt_SettingsWnd_DeleteAll.Enabled = false;
            this.bt_SettingsWnd_DeleteAll.Location = new System.Drawing.Point(653, 468);
            this.bt_SettingsWnd_DeleteAll.Name = "bt_SettingsWnd_DeleteAll";
            this.bt_SettingsWnd_DeleteAll.Size = new System.Drawing.Size(85, 25);
            this.bt_SettingsWnd_DeleteAll.TabIndex = 7;
            this.bt_SettingsWnd_DeleteAll.Text = "全部删除";
            this.bt_SettingsWnd_DeleteAll.Click += new System.EventHandler(this.bt_SettingsWnd_DeleteAll_Click);
            // 
            // bt_SettingsWnd_Download
            // 
            this.bt_SettingsWnd_Download.Enabled = false;
            this.bt_SettingsWnd_Download.Location = new System.Drawing.Point(653, 498);
            this.bt_SettingsWnd_Download.Name = "bt_SettingsWnd_Download";
            this.bt_SettingsWnd_Download.Size = new System.Drawing.Size(85, 25);
            this.bt_SettingsWnd_Download.TabIndex = 8;
            this.bt_SettingsWnd_Download.Text = "下载";
            this.bt_SettingsWnd_Download.Click += new System.EventHandler(this.bt_SettingsWnd_Download_Click);
            // 
            // FormMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1008, 701);
            this.Controls.Add(this.itemPanel1);
            this.Controls.Add(this.Tree_Device);
            this.Controls.Add(this.panel_connect_Base);
            this.Controls.Add(this.panel_LAN_Base);
            this.Controls.Add(this.rtb_ComMessage);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.tb_StatusBar_Input);
            this.Controls.Add(this.labelX6);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.menuStrip1);
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "FormMain";
            this.Text = "扫描器设置工具";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormMain_FormClosing);
            this.Load += new System.EventHandler(this.FormMain_Load);
            this.Shown += new System.EventHandler(this.FormMain_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.int_easyset_time)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_ImgWnd_DECTOP)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_ImgWnd_DECBOT)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_ImgWnd_DECLFT)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_ImgWnd_DECRGT)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Int_Image_DECWDT)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Int_Image_DECWDB)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Int_Image_DECWDL)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Int_Image_DECWDR)).EndInit();
            this.panel_ImageWnd_DecodeSet.ResumeLayout(false);
            this.panel_ImageWnd_DecodeSet.PerformLayout();
            this.panel_ImageWnd_InfoCamera.ResumeLayout(false);
            this.panel_ImageWnd_InfoCamera.PerformLayout();
            this.panel_ImageWnd_DecWinSet.ResumeLayout(false);
            this.panel_ImageWnd_DecWinSet.PerformLayout();
            this.panel_ImageWnd_3.ResumeLayout(false);
            this.panel_ImageWnd_3.PerformLayout();
            this.panel_ImageWnd_2.ResumeLayout(false);
            this.panel_ImageWnd_2.PerformLayout();
            this.panel_ImageWnd_1.ResumeLayout(false);
            this.panel_ImageWnd_1.PerformLayout();
            this.panel_ImageWnd_Base.ResumeLayout(false);
            this.panel_ImageWnd_Base.PerformLayout();
            this.panel_DataWnd_EasySet.ResumeLayout(false);
            this.panel_DataWnd_EasySet.PerformLayout();
            this.panel_DataWnd_Config.ResumeLayout(false);
            this.panel_DataWnd_Config.PerformLayout();
            this.tabPageDecSettings.ResumeLayout(false);
            this.tabPageDecSettings.PerformLayout();
            this.tabPageSettings.ResumeLayout(false);
            this.tabPageSettings.PerformLayout();
            this.tabPageImage.ResumeLayout(false);
            this.tabPageImage.PerformLayout();
            this.tabPageData.ResumeLayout(false);
            this.tabPageData.PerformLayout();
            this.tabControl1.ResumeLayout(false);
            this.tabControl1.PerformLayout();
            this.panel_LAN_Base.ResumeLayout(false);
            this.panel_LAN_Base.PerformLayout();
            this.panel_connect_Base.ResumeLayout(false);
            this.panel_connect_Base.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.contextMenuStrip_Set.ResumeLayout(false);
            this.contextMenuStrip_Set.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.IO.Ports.SerialPort serialPort1;
        private System.Windows.Forms.Timer timer_connect;
        private System.Windows.Forms.Timer timer_ImageWnd_Twinkle;
        private System.Windows.Forms.Timer timer_Trigget;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip_Set;
        private System.Windows.Forms.ToolStripMenuItem CSMenu_DeviceSetting;
        private System.Windows.Forms.ToolStripMenuItem CSMenu_ModiName;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem menuFile;
        private System.Windows.Forms.ToolStripMenuItem menuFile_Open;
        private System.Windows.Forms.ToolStripMenuItem menuFile_Save;
        private System.Windows.Forms.ToolStripSeparator menuSeparator1;
        private System.Windows.Forms.ToolStripMenuItem menuFile_OpenIM;
        private System.Windows.Forms.ToolStripMenuItem menuFile_SaveIM;
        private System.Windows.Forms.ToolStripSeparator menuSeparator2;
        private System.Windows.Forms.ToolStripMenuItem menuFile_OpenSet;
        private System.Windows.Forms.ToolStripMenuItem menuFile_SaveSet;
        private System.Windows.Forms.ToolStripMenuItem MenuFile_OpenHistory;
        private System.Windows.Forms.ToolStripSeparator menuSeparator3;
        private System.Windows.Forms.ToolStripMenuItem menufile_close;
        private System.Windows.Forms.ToolStripMenuItem menuEdit;
        private System.Windows.Forms.ToolStripMenuItem menuEdit_Clear;
        private System.Windows.Forms.ToolStripMenuItem menuEdit_ClearIM;
        private System.Windows.Forms.ToolStripMenuItem menuEdit_ClearHistory;
        private System.Windows.Forms.ToolStripMenuItem menuComm;
        private System.Windows.Forms.ToolStripMenuItem menuComm_Connect;
        private System.Windows.Forms.ToolStripMenuItem menuComm_Change;
        private System.Windows.Forms.ToolStripMenuItem menuComm_Wizard;
        private System.Windows.Forms.ToolStripSeparator menuSeparator4;
        private System.Windows.Forms.ToolStripMenuItem menucomm_draretor;
        private System.Windows.Forms.ToolStripMenuItem menucomm_honeywell;
        private System.Windows.Forms.ToolStripMenuItem menuView;
        private System.Windows.Forms.ToolStripMenuItem menuView_ShowCmdWnd;
        private System.Windows.Forms.ToolStripMenuItem MenuView_showConvertTool;
        private System.Windows.Forms.ToolStripMenuItem Menu_ShowAim;
        private System.Windows.Forms.ToolStripMenuItem Menu_Aim_Open;
        private System.Windows.Forms.ToolStripMenuItem Menu_Aim_S;
        private System.Windows.Forms.ToolStripMenuItem Menu_Aim_H;
        private System.Windows.Forms.ToolStripMenuItem Menu_Aim_M;
        private System.Windows.Forms.ToolStripMenuItem menuTool;
        private System.Windows.Forms.ToolStripMenuItem menuTool_Sync;
        private System.Windows.Forms.ToolStripMenuItem menuTool_FactoryDefaults;
        private System.Windows.Forms.ToolStripMenuItem menu_deviceinfo;
        private System.Windows.Forms.ToolStripMenuItem MenuTool_LogicSet;
        private System.Windows.Forms.ToolStripMenuItem menuSenior;
        private System.Windows.Forms.ToolStripMenuItem MenuSenior_Common;
        private System.Windows.Forms.ToolStripMenuItem MenuSenior_Special;
        private System.Windows.Forms.ToolStripMenuItem Menu_Senior_WriterY;
        private System.Windows.Forms.ToolStripSeparator menuSeparator5;
        private System.Windows.Forms.ToolStripMenuItem SeniorClose;
        private System.Windows.Forms.ToolStripMenuItem menuHelp;
        private System.Windows.Forms.ToolStripMenuItem menu_Helpword;
        private System.Windows.Forms.ToolStripMenuItem menuHelp_About;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton toolStripButton1;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel2;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel3;
        private System.Windows.Forms.ToolStripProgressBar tb_sendprocess;
        private DevComponents.DotNetBar.ItemPanel itemPanel1;
        private DevComponents.DotNetBar.BaseItem baseItem_Device;
        private DevComponents.DotNetBar.BaseItem baseItem_Connect;
        private DevComponents.AdvTree.AdvTree Tree_Device;
        private DevComponents.DotNetBar.PanelEx panel_connect_Base;
        private System.Windows.Forms.Label lbl_PortNum;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmb_PortNum;
        private DevComponents.DotNetBar.ButtonX btn_UpdataComNum;
        private System.Windows.Forms.Label lbl_BaudRate;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmb_BaudRate;
        private System.Windows.Forms.Label lbl_DataBits;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmb_DataBits;
        private System.Windows.Forms.Label lbl_ParityBits;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmb_ParityBits;
        private System.Windows.Forms.Label lbl_StopBits;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmb_StopBits;
        private System.Windows.Forms.Label lbl_FlowControl;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmb_FlowControl;
        private DevComponents.DotNetBar.Controls.CheckBoxX ck_ConnectOnlyOne;
        private DevComponents.DotNetBar.ButtonX btn_confiComPara;
        private DevComponents.DotNetBar.ButtonX btn_OpenCom;
        private DevComponents.DotNetBar.ButtonX btn_ComConnect;
        private DevComponents.DotNetBar.PanelEx panel_LAN_Base;
        private DevComponents.DotNetBar.ButtonX btn_SearchByUdp;
        private DevComponents.DotNetBar.ButtonX btn_LoadLastConnect;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmb_DeviceAdd_List;
        private DevComponents.DotNetBar.ButtonX btn_ConnectByTcp;
        private DevComponents.DotNetBar.LabelX lab_LocalIP;
        private DevComponents.DotNetBar.LabelX lab_LastPoint;
        private System.Windows.Forms.RichTextBox rtb_ComMessage;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPageData;
        private System.Windows.Forms.TabPage tabPageImage;
        private System.Windows.Forms.TabPage tabPageSettings;
        private System.Windows.Forms.TabPage tabPageDecSettings;
        private DevComponents.DotNetBar.Controls.TextBoxX tb_StatusBar_Input;
        private DevComponents.DotNetBar.LabelX labelX6;
        private System.Windows.Forms.RichTextBox rtb_DataWnd_Input;
        private System.Windows.Forms.CheckBox cbHexDisplay;
        private System.Windows.Forms.Label lbl_Encoding;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmb_Encoding;
        private DevComponents.DotNetBar.LabelX lab_IsShow;
        private System.Windows.Forms.Label label2;
        private DevComponents.DotNetBar.LabelX lb_DataWnd_CharCount;
        private System.Windows.Forms.Label lbl_ByteCount;
        private DevComponents.DotNetBar.LabelX lb_DataWnd_ByteCount;
        private System.Windows.Forms.CheckBox ck_DataWnd_EnableConfig;
        private DevComponents.DotNetBar.PanelEx panel_DataWnd_Config;
        private System.Windows.Forms.CheckBox ck_DataWnd_128;
        private System.Windows.Forms.CheckBox ck_DataWnd_39;
        private System.Windows.Forms.CheckBox ck_DataWnd_EAN13;
        private System.Windows.Forms.CheckBox ck_DataWnd_EAN8;
        private System.Windows.Forms.CheckBox ck_DataWnd_UPCA;
        private System.Windows.Forms.CheckBox ck_DataWnd_UPCE0;
        private System.Windows.Forms.CheckBox ck_DataWnd_I25;
        private System.Windows.Forms.CheckBox ck_DataWnd_QR;
        private System.Windows.Forms.CheckBox ck_DataWnd_DM;
        private System.Windows.Forms.CheckBox ck_DataWnd_PDF417;
        private System.Windows.Forms.LinkLabel link_DataWnd_Symbologies;
        private System.Windows.Forms.LinkLabel link_DataWnd_DataFormat;
        private System.Windows.Forms.Button bt_DataWnd_SuffixCR;
        private System.Windows.Forms.Button bt_DataWnd_ClearAllSuffixes;
        private System.Windows.Forms.Button bt_DataWnd_AllEnable;
        private System.Windows.Forms.Button bt_DataWnd_AllDisable;
        private DevComponents.DotNetBar.PanelEx panel_DataWnd_EasySet;
        private DevComponents.DotNetBar.ButtonX btn_easyset_trigger;
        private DevComponents.DotNetBar.ButtonX btn_easyset_untri;
        private DevComponents.DotNetBar.Controls.CheckBoxX ck_easyset_triC;
        private System.Windows.Forms.Label lbl_TriggerTime;
        private DevComponents.Editors.IntegerInput int_easyset_time;
        private DevComponents.DotNetBar.ButtonX btn_NewLogic;
        private DevComponents.DotNetBar.PanelEx panel_ImageWnd_Base;
        private System.Windows.Forms.Panel panel_ImageWnd_1;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.Label lbl_ImgRatio;
        private System.Windows.Forms.ComboBox cbo_Img_Ratio;
        private System.Windows.Forms.Label lbl_ImgSize;
        private DevComponents.DotNetBar.LabelX lb_ImgWnd_ImgSize;
        private System.Windows.Forms.Label lbl_ImgByteCount;
        private DevComponents.DotNetBar.LabelX lb_ImgWnd_ByteCount;
        private System.Windows.Forms.LinkLabel link_ImageWnd_SNP;
        private System.Windows.Forms.LinkLabel link_ImageWnd_IMG;
        private DevComponents.DotNetBar.PanelEx panel_ImageWnd_2;
        private System.Windows.Forms.Button bt_ImageWnd_TakePict;
        private System.Windows.Forms.Button bt_ImageWnd_GetPict;
        private System.Windows.Forms.Button bt_ImageWnd_Camera;
        private System.Windows.Forms.Label lbl_ImgLed;
        private DevComponents.DotNetBar.Controls.SwitchButton ck_ImageWnd_Ledswitch;
        private DevComponents.DotNetBar.LabelX lab_ImagWnd_led;
        private DevComponents.DotNetBar.PanelEx panel_ImageWnd_3;
        private System.Windows.Forms.Label lbl_ImgRotate;
        private DevComponents.DotNetBar.Controls.Slider Sld_ImageWnd_rotate;
        private System.Windows.Forms.Label lbl_ImgJpg;
        private DevComponents.DotNetBar.Controls.Slider Sld_ImageWnd_Jpg;
        private System.Windows.Forms.Label lbl_ImgHs;
        private DevComponents.DotNetBar.Controls.SwitchButton Sb_ImageWnd_Hs;
        private System.Windows.Forms.CheckBox ck_ImageWnd_EnableDecWinSet;
        private DevComponents.DotNetBar.PanelEx panel_ImageWnd_DecWinSet;
        private System.Windows.Forms.Label lbl_DECTOP;
        private System.Windows.Forms.NumericUpDown num_ImgWnd_DECTOP;
        private System.Windows.Forms.Label lbl_DECBOT;
        private System.Windows.Forms.NumericUpDown num_ImgWnd_DECBOT;
        private System.Windows.Forms.Label lbl_DECLFT;
        private System.Windows.Forms.NumericUpDown num_ImgWnd_DECLFT;
        private System.Windows.Forms.Label lbl_DECRGT;
        private System.Windows.Forms.NumericUpDown num_ImgWnd_DECRGT;
        private System.Windows.Forms.Label lbl_DecWinMode;
        private System.Windows.Forms.ComboBox cbo_ImageWnd_DECWIN;
        private System.Windows.Forms.Button bt_ImageWnd_DecWinOK;
        private System.Windows.Forms.Button bt_ImageWnd_DecWinCancel;
        private DevComponents.DotNetBar.PanelEx panel_ImageWnd_InfoCamera;
        private DevComponents.DotNetBar.ButtonX btn_ImageWnd_Infocamera;
        private DevComponents.DotNetBar.ButtonX btn_ImgaeWnd_infocamN;
        private DevComponents.DotNetBar.ButtonX btn_ImageWnd_LIMget;
        private System.Windows.Forms.Label lbl_ImgAim;
        private DevComponents.DotNetBar.Controls.SwitchButton sw_ImageWnd_Aim;
        private DevComponents.DotNetBar.LabelX lab_ImageWnd_Aim;
        private System.Windows.Forms.Label lbl_ImgLight;
        private DevComponents.DotNetBar.Controls.SwitchButton sw_ImageWnd_Led;
        private DevComponents.DotNetBar.LabelX lab_ImageWnd_Led;
        private DevComponents.DotNetBar.ButtonX btn_ImageWnd_Ctran0;
        private DevComponents.DotNetBar.ButtonX btn_ImageWnd_Ctran1;
        private DevComponents.DotNetBar.ButtonX btn_ImageWnd_Ctran2;
        private DevComponents.DotNetBar.PanelEx panel_ImageWnd_DecodeSet;
        private TBoxAndBtn.TBoxBtn TBtn_Image_ExpMod;
        private TBoxAndBtn.TBoxBtn TBtn_Image_Gain;
        private TBoxAndBtn.TBoxBtn TBtn_Image_AveGrey;
        private TBoxAndBtn.TBoxBtn TBtn_Image_ExpTime;
        private System.Windows.Forms.CheckBox ck_ImageWnd_DecWinInfo;
        private System.Windows.Forms.Label lbl_DecMode;
        private DevComponents.DotNetBar.Controls.SwitchButton sw_ImageWnd_DECMOD;
        private System.Windows.Forms.Label lbl_DECWDT;
        private DevComponents.Editors.IntegerInput Int_Image_DECWDT;
        private System.Windows.Forms.Label lbl_DECWDB;
        private DevComponents.Editors.IntegerInput Int_Image_DECWDB;
        private System.Windows.Forms.Label lbl_DECWDL;
        private DevComponents.Editors.IntegerInput Int_Image_DECWDL;
        private System.Windows.Forms.Label lbl_DECWDR;
        private DevComponents.Editors.IntegerInput Int_Image_DECWDR;
        private DevComponents.DotNetBar.ButtonX btn_ImageWnd_ConfigDECWND;
        private DevComponents.DotNetBar.ButtonX btn_ImageWnd_CANELDECWND;
        private DevComponents.DotNetBar.ButtonX btn_ImageWnd_DECDFT;
        private System.Windows.Forms.Label lbl_WndSet;
        private DevComponents.DotNetBar.Controls.SwitchButton sw_ImageWnd_WndSet;
        private System.Windows.Forms.TreeView treeView1;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private System.Windows.Forms.ColumnHeader col_SettingsWnd1;
        private System.Windows.Forms.ColumnHeader col_SettingsWnd2;
        private System.Windows.Forms.ColumnHeader col_SettingsWnd3;
        private System.Windows.Forms.ColumnHeader col_SettingsWnd4;
        private System.Windows.Forms.ListView listView1;
        private System.Windows.Forms.Button bt_SettingsWnd_GoTo;
        private System.Windows.Forms.Button bt_SettingsWnd_Up;
        private System.Windows.Forms.Button bt_SettingsWnd_Down;
        private System.Windows.Forms.Button bt_SettingsWnd_Delete;
        private System.Windows.Forms.Button bt_SettingsWnd_DeleteAll;
        private System.Windows.Forms.Button bt_SettingsWnd_Download;
    }
}
