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
            this.toolStripStatusLabel4 = new System.Windows.Forms.ToolStripStatusLabel();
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
            this.panel_SettingWnd_Base = new DevComponents.DotNetBar.PanelEx();
            this.sd_SettingWnd_Interfaces = new DevComponents.DotNetBar.Controls.SideNavItem();
            this.sd_SettingWnd_PortSet = new DevComponents.DotNetBar.Controls.SideNavItem();
            this.sd_Setting_DUI = new DevComponents.DotNetBar.Controls.SideNavItem();
            this.sd_Setting_Ins = new DevComponents.DotNetBar.Controls.SideNavItem();
            this.sd_SettingWnd_DataFormat = new DevComponents.DotNetBar.Controls.SideNavItem();
            this.sd_SettingWnd_Out = new DevComponents.DotNetBar.Controls.SideNavItem();
            this.sd_SettingWnd_Trigger = new DevComponents.DotNetBar.Controls.SideNavItem();
            this.sd_SettingWnd_MDE = new DevComponents.DotNetBar.Controls.SideNavItem();
            this.sd_SettingWnd_DecSet = new DevComponents.DotNetBar.Controls.SideNavItem();
            this.sd_SettingWnd_Symbols = new DevComponents.DotNetBar.Controls.SideNavItem();
            this.sd_SettingWnd_Other = new DevComponents.DotNetBar.Controls.SideNavItem();
            this.separator1 = new DevComponents.DotNetBar.Separator();
            this.sd_SeniorSetting_Symbologies = new DevComponents.DotNetBar.Controls.SideNavItem();
            this.sd_Seniorsetting_Output = new DevComponents.DotNetBar.Controls.SideNavItem();
            this.sd_Setting_select = new DevComponents.DotNetBar.Controls.SideNav();
            this.spanel_SettingWnd_Interfaces = new DevComponents.DotNetBar.Controls.SideNavPanel();
            this.spanel_SettingWnd_PortSet = new DevComponents.DotNetBar.Controls.SideNavPanel();
            this.spanel_Setting_DUI = new DevComponents.DotNetBar.Controls.SideNavPanel();
            this.spanel_Setting_Ins = new DevComponents.DotNetBar.Controls.SideNavPanel();
            this.spanel_SettingWnd_DataFormat = new DevComponents.DotNetBar.Controls.SideNavPanel();
            this.spanel_SettingWnd_Out = new DevComponents.DotNetBar.Controls.SideNavPanel();
            this.spanel_SettingWnd_Trigger = new DevComponents.DotNetBar.Controls.SideNavPanel();
            this.spanel_SettingWnd_MDE = new DevComponents.DotNetBar.Controls.SideNavPanel();
            this.spanel_SettingWnd_DecSet = new DevComponents.DotNetBar.Controls.SideNavPanel();
            this.spanel_SettingWnd_Symbols = new DevComponents.DotNetBar.Controls.SideNavPanel();
            this.spanel_SettingWnd_Other = new DevComponents.DotNetBar.Controls.SideNavPanel();
            this.spanel_SeniorSetting_Symbologies = new DevComponents.DotNetBar.Controls.SideNavPanel();
            this.spanel_Seniorsetting_Output = new DevComponents.DotNetBar.Controls.SideNavPanel();
            this.panel_SettingWnd_List = new System.Windows.Forms.Panel();
            this.list_SetWnd_info = new System.Windows.Forms.ListView();
            this.col_SetWnd_No = new System.Windows.Forms.ColumnHeader();
            this.col_SetWnd_Item = new System.Windows.Forms.ColumnHeader();
            this.col_SetWnd_Value = new System.Windows.Forms.ColumnHeader();
            this.col_SetWnd_State = new System.Windows.Forms.ColumnHeader();
            this.cms_SetWnd_Del = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.SetDel_ALL = new System.Windows.Forms.ToolStripMenuItem();
            this.SetDel_FailIns = new System.Windows.Forms.ToolStripMenuItem();
            this.SetDel_Succeed = new System.Windows.Forms.ToolStripMenuItem();
            this.SetDel_unsend = new System.Windows.Forms.ToolStripMenuItem();
            this.btn_SettingWnd_InfoDown = new DevComponents.DotNetBar.ButtonX();
            this.btn_SettingWnd_SetDel = new DevComponents.DotNetBar.ButtonX();
            this.btn_SettingWnd_ResetInfo = new DevComponents.DotNetBar.ButtonX();
            this.btn_setting_SUHload = new DevComponents.DotNetBar.ButtonX();
            this.btn_Setting_AllSetDown = new DevComponents.DotNetBar.ButtonX();
            this.btn_Setting_DownLoadDiff = new DevComponents.DotNetBar.ButtonX();
            this.lab_setting_AllSetName = new DevComponents.DotNetBar.LabelX();
            this.lab_setting_AllSetStatue = new DevComponents.DotNetBar.LabelX();
            this.lab_setting_showallsetstatue = new DevComponents.DotNetBar.LabelX();
            this.Epanel_Interfaces = new DevComponents.DotNetBar.ExpandablePanel();
            this.lab_Interfaces_Bad = new DevComponents.DotNetBar.LabelX();
            this.cmb_Interfaces_Bad = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.sym_Interfaces_Bad = new DevComponents.DotNetBar.ButtonX();
            this.lab_Interfaces_Odd = new DevComponents.DotNetBar.LabelX();
            this.cmb_Interfaces_Odd = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.sym_Interfaces_Odd = new DevComponents.DotNetBar.ButtonX();
            this.lab_Interfaces_Data = new DevComponents.DotNetBar.LabelX();
            this.cmb_Interfaces_Data = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.sym_Interfaces_Data = new DevComponents.DotNetBar.ButtonX();
            this.lab_Interfaces_Serial = new DevComponents.DotNetBar.LabelX();
            this.sw_Interfaces_Serial = new DevComponents.DotNetBar.Controls.SwitchButton();
            this.lab_Interfaces_Kboard = new DevComponents.DotNetBar.LabelX();
            this.sw_Interfaces_Kboard = new DevComponents.DotNetBar.Controls.SwitchButton();
            this.lab_Interfaces_Usb = new DevComponents.DotNetBar.LabelX();
            this.sw_Interfaces_Usb = new DevComponents.DotNetBar.Controls.SwitchButton();
            this.lab_Interfaces_Address = new DevComponents.DotNetBar.LabelX();
            this.sw_Interfaces_Address = new DevComponents.DotNetBar.Controls.SwitchButton();
            this.lab_Interfaces_DHCP = new DevComponents.DotNetBar.LabelX();
            this.sw_Interfaces_DHCP = new DevComponents.DotNetBar.Controls.SwitchButton();
            this.lab_Interfaces_LAN = new DevComponents.DotNetBar.LabelX();
            this.sw_Interfaces_LAN = new DevComponents.DotNetBar.Controls.SwitchButton();
            this.lab_Interfaces_Ip = new DevComponents.DotNetBar.LabelX();
            this.Int_Interfaces_Ip = new DevComponents.Editors.IntegerInput();
            this.sym_Interface_Address = new DevComponents.DotNetBar.ButtonX();
            this.lab_Interfaces_DevNum = new DevComponents.DotNetBar.LabelX();
            this.Int_Interfaces_DevNum = new DevComponents.Editors.IntegerInput();
            this.sym_Interface_DevNum = new DevComponents.DotNetBar.ButtonX();
            this.lab_Interfaces_IPA = new DevComponents.DotNetBar.LabelX();
            this.IP_Interfaces_IPA = new DevComponents.Editors.IpAddressInput();
            this.sym_Interface_IPA = new DevComponents.DotNetBar.ButtonX();
            this.lab_Interfaces_MSK = new DevComponents.DotNetBar.LabelX();
            this.IP_Interfaces_MSK = new DevComponents.Editors.IpAddressInput();
            this.sym_Interface_MSK = new DevComponents.DotNetBar.ButtonX();
            this.lab_Interfaces_GTW = new DevComponents.DotNetBar.LabelX();
            this.IP_Interfaces_GTW = new DevComponents.Editors.IpAddressInput();
            this.sym_Interface_GTW = new DevComponents.DotNetBar.ButtonX();
            this.lab_Interfaces_DNS = new DevComponents.DotNetBar.LabelX();
            this.IP_Interfaces_DNS = new DevComponents.Editors.IpAddressInput();
            this.sym_Interface_DNS = new DevComponents.DotNetBar.ButtonX();
            this.btn_Interfaces_Updata = new DevComponents.DotNetBar.ButtonX();
            this.btn_Interfaces_Dft = new DevComponents.DotNetBar.ButtonX();
            this.lab_CDUI_24P = new DevComponents.DotNetBar.LabelX();
            this.sw_CDUI_24P = new DevComponents.DotNetBar.Controls.SwitchButton();
            this.lab_CDUI_05P = new DevComponents.DotNetBar.LabelX();
            this.sw_CDUI_05P = new DevComponents.DotNetBar.Controls.SwitchButton();
            this.btn_CDUI_DFT = new DevComponents.DotNetBar.ButtonX();
            this.btn_IOL_DFT = new DevComponents.DotNetBar.ButtonX();
            this.lab_DUI_INV = new DevComponents.DotNetBar.LabelX();
            this.sw_DUI_INV = new DevComponents.DotNetBar.Controls.SwitchButton();
            this.lab_DUI_BEE = new DevComponents.DotNetBar.LabelX();
            this.sw_DUI_BEE = new DevComponents.DotNetBar.Controls.SwitchButton();
            this.lab_DUI_FMR = new DevComponents.DotNetBar.LabelX();
            this.sw_DUI_FMR = new DevComponents.DotNetBar.Controls.SwitchButton();
            this.lab_DUI_SUL = new DevComponents.DotNetBar.LabelX();
            this.int_DUI_SUL = new DevComponents.Editors.IntegerInput();
            this.lab_DUI_FAL = new DevComponents.DotNetBar.LabelX();
            this.int_DUI_FAL = new DevComponents.Editors.IntegerInput();
            this.panel_DUI_FS39 = new DevComponents.DotNetBar.PanelEx();
            this.lab_DUI_LTM = new DevComponents.DotNetBar.LabelX();
            this.int_DUI_LTM = new DevComponents.Editors.IntegerInput();
            this.lab_DUI_TFT = new DevComponents.DotNetBar.LabelX();
            this.int_DUI_TFT = new DevComponents.Editors.IntegerInput();
            this.panel_DUI_FS56 = new DevComponents.DotNetBar.PanelEx();
            this.lab_DUI_24P = new DevComponents.DotNetBar.LabelX();
            this.sw_DUI_24P = new DevComponents.DotNetBar.Controls.SwitchButton();
            this.lab_DUI_05P = new DevComponents.DotNetBar.LabelX();
            this.sw_DUI_05P = new DevComponents.DotNetBar.Controls.SwitchButton();
            this.btn_DUI_Updata = new DevComponents.DotNetBar.ButtonX();
            this.btn_DUI_DEF = new DevComponents.DotNetBar.ButtonX();
            this.lab_Ins_TRI = new DevComponents.DotNetBar.LabelX();
            this.tb_Ins_TRI = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.btn_Ins_TRI = new DevComponents.DotNetBar.ButtonX();
            this.lab_Ins_UTR = new DevComponents.DotNetBar.LabelX();
            this.tb_Ins_UTR = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.btn_Ins_UTR = new DevComponents.DotNetBar.ButtonX();
            this.lab_Ins_FCN = new DevComponents.DotNetBar.LabelX();
            this.tb_Ins_FCN = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.btn_Ins_FCN = new DevComponents.DotNetBar.ButtonX();
            this.lab_Ins_FAL = new DevComponents.DotNetBar.LabelX();
            this.sw_Ins_FAL = new DevComponents.DotNetBar.Controls.SwitchButton();
            this.lab_Ins_TDL = new DevComponents.DotNetBar.LabelX();
            this.int_Ins_TDL = new DevComponents.Editors.IntegerInput();
            this.btn_Ins_Updata = new DevComponents.DotNetBar.ButtonX();
            this.btn_Ins_DFT = new DevComponents.DotNetBar.ButtonX();
            this.lab_DataFormat_pre = new DevComponents.DotNetBar.LabelX();
            this.switchButton1 = new DevComponents.DotNetBar.Controls.SwitchButton();
            this.tb_DataFormat_Pre = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.btn_DataFormat_Pre = new DevComponents.DotNetBar.ButtonX();
            this.lab_DataFormat_Sub = new DevComponents.DotNetBar.LabelX();
            this.sw_DataFormat_Sub = new DevComponents.DotNetBar.Controls.SwitchButton();
            this.tb_DataFormat_Sub = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.btn_DataFormat_Sub = new DevComponents.DotNetBar.ButtonX();
            this.lab_DataFormat_ENA = new DevComponents.DotNetBar.LabelX();
            this.sw_DataFormat_ENA = new DevComponents.DotNetBar.Controls.SwitchButton();
            this.lab_DataFormat_Ins1 = new DevComponents.DotNetBar.LabelX();
            this.switchButton2 = new DevComponents.DotNetBar.Controls.SwitchButton();
            this.lab_DataFormat_ins2 = new DevComponents.DotNetBar.LabelX();
            this.tb_DataFormat_Setloca = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.lab_DataFormat_ins3 = new DevComponents.DotNetBar.LabelX();
            this.tb_Dataformat_Insstr = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.btn_DataFormat_Ins = new DevComponents.DotNetBar.ButtonX();
            this.btn_DataFormat_Updata = new DevComponents.DotNetBar.ButtonX();
            this.btn_DataFormat_Dft = new DevComponents.DotNetBar.ButtonX();
            this.lab_Out_REP = new DevComponents.DotNetBar.LabelX();
            this.sw_Out_REP = new DevComponents.DotNetBar.Controls.SwitchButton();
            this.panel_OUT_FS39 = new DevComponents.DotNetBar.PanelEx();
            this.lab_Out_MFE = new DevComponents.DotNetBar.LabelX();
            this.sw_Out_MFE = new DevComponents.DotNetBar.Controls.SwitchButton();
            this.lab_Out_MFC = new DevComponents.DotNetBar.LabelX();
            this.tb_Out_MFC = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.btn_Out_MFC = new DevComponents.DotNetBar.ButtonX();
            this.lab_Out_MFP = new DevComponents.DotNetBar.LabelX();
            this.int_Out_MFP = new DevComponents.Editors.IntegerInput();
            this.lab_Out_RET = new DevComponents.DotNetBar.LabelX();
            this.int_Out_RET = new DevComponents.Editors.IntegerInput();
            this.btn_Out_Updata = new DevComponents.DotNetBar.ButtonX();
            this.btn_Out_DFT = new DevComponents.DotNetBar.ButtonX();
            this.panel_trigger_FS39 = new DevComponents.DotNetBar.PanelEx();
            this.lab_Trigger_VTT = new DevComponents.DotNetBar.LabelX();
            this.int_Trigger_VTT = new DevComponents.Editors.IntegerInput();
            this.lab_Trigger_TQT = new DevComponents.DotNetBar.LabelX();
            this.int_Trigger_TQT = new DevComponents.Editors.IntegerInput();
            this.lab_Trigger_PLT = new DevComponents.DotNetBar.LabelX();
            this.int_Trigger_PLT = new DevComponents.Editors.IntegerInput();
            this.lab_Trigger_SLT = new DevComponents.DotNetBar.LabelX();
            this.int_Trigger_SLT = new DevComponents.Editors.IntegerInput();
            this.btn_Trigger_Updata = new DevComponents.DotNetBar.ButtonX();
            this.btn_Trigger_DFT = new DevComponents.DotNetBar.ButtonX();
            this.lab_MDE_MEN = new DevComponents.DotNetBar.LabelX();
            this.sw_MDE_MEN = new DevComponents.DotNetBar.Controls.SwitchButton();
            this.lab_MDE_NUM = new DevComponents.DotNetBar.LabelX();
            this.int_MDE_NUM = new DevComponents.Editors.IntegerInput();
            this.lab_MDE_TIT = new DevComponents.DotNetBar.LabelX();
            this.int_MDE_TIT = new DevComponents.Editors.IntegerInput();
            this.btn_MDE_Updata = new DevComponents.DotNetBar.ButtonX();
            this.btn_MDE_DFT = new DevComponents.DotNetBar.ButtonX();
            this.lab_Other_DBG = new DevComponents.DotNetBar.LabelX();
            this.sw_Other_DBG = new DevComponents.DotNetBar.Controls.SwitchButton();
            this.lab_Other_MOD = new DevComponents.DotNetBar.LabelX();
            this.btn_Other_one = new DevComponents.DotNetBar.ButtonX();
            this.btn_Other_two = new DevComponents.DotNetBar.ButtonX();
            this.TBtn_Image_Up = new TBoxAndBtn.TBoxBtn();
            this.TBtn_Image_Down = new TBoxAndBtn.TBoxBtn();
            this.TBtn_Image_Left = new TBoxAndBtn.TBoxBtn();
            this.TBtn_Image_Right = new TBoxAndBtn.TBoxBtn();
            this.TBtn_Image_MaxTime = new TBoxAndBtn.TBoxBtn();
            this.TBtn_Image_DecTime = new TBoxAndBtn.TBoxBtn();
            this.TBtn_Image_RecTime = new TBoxAndBtn.TBoxBtn();
            this.TBtn_Image_ExpMod1 = new TBoxAndBtn.TBoxBtn();
            this.TBtn_Image_Gain1 = new TBoxAndBtn.TBoxBtn();
            this.TBtn_Image_AveGrey1 = new TBoxAndBtn.TBoxBtn();
            this.TBtn_Image_ExpTime1 = new TBoxAndBtn.TBoxBtn();
            this.btn_Decset_DFT = new DevComponents.DotNetBar.ButtonX();
            this.checkBoxX1 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.checkBoxX2 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.checkBoxX3 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.checkBoxX4 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.checkBoxX5 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.checkBoxX6 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.checkBoxX7 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.checkBoxX8 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.checkBoxX9 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.checkBoxX10 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.checkBoxX11 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.checkBoxX12 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.checkBoxX13 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.checkBoxX14 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.checkBoxX15 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.checkBoxX16 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.checkBoxX17 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.checkBoxX18 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.checkBoxX19 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.checkBoxX20 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.checkBoxX21 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.checkBoxX22 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.checkBoxX23 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.checkBoxX24 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.checkBoxX25 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.checkBoxX26 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.checkBoxX27 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.checkBoxX28 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.checkBoxX29 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.checkBoxX30 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.checkBoxX31 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.checkBoxX32 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.checkBoxX33 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.checkBoxX34 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.checkBoxX35 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.checkBoxX36 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.checkBoxX37 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.checkBoxX38 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.btn_Symbol_open = new DevComponents.DotNetBar.ButtonX();
            this.btn_Symbol_Close = new DevComponents.DotNetBar.ButtonX();
            this.btn_symbol_query = new DevComponents.DotNetBar.ButtonX();
            this.panel_seniorSetting_Base = new DevComponents.DotNetBar.PanelEx();
            this.flowPanel_Symbologies = new System.Windows.Forms.FlowLayoutPanel();
            this.flowPanel_OutPut = new System.Windows.Forms.FlowLayoutPanel();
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
            this.panel_SettingWnd_Base.SuspendLayout();
            this.sd_Setting_select.SuspendLayout();
            this.spanel_SettingWnd_Interfaces.SuspendLayout();
            this.spanel_SettingWnd_PortSet.SuspendLayout();
            this.spanel_Setting_DUI.SuspendLayout();
            this.spanel_Setting_Ins.SuspendLayout();
            this.spanel_SettingWnd_DataFormat.SuspendLayout();
            this.spanel_SettingWnd_Out.SuspendLayout();
            this.spanel_SettingWnd_Trigger.SuspendLayout();
            this.spanel_SettingWnd_MDE.SuspendLayout();
            this.spanel_SettingWnd_DecSet.SuspendLayout();
            this.spanel_SettingWnd_Symbols.SuspendLayout();
            this.spanel_SettingWnd_Other.SuspendLayout();
            this.spanel_SeniorSetting_Symbologies.SuspendLayout();
            this.spanel_Seniorsetting_Output.SuspendLayout();
            this.panel_SettingWnd_List.SuspendLayout();
            this.cms_SetWnd_Del.SuspendLayout();
            this.Epanel_Interfaces.SuspendLayout();
            this.panel_DUI_FS39.SuspendLayout();
            this.panel_DUI_FS56.SuspendLayout();
            this.panel_OUT_FS39.SuspendLayout();
            this.panel_trigger_FS39.SuspendLayout();
            this.panel_seniorSetting_Base.SuspendLayout();
            this.flowPanel_Symbologies.SuspendLayout();
            this.flowPanel_OutPut.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Int_Interfaces_Ip)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Int_Interfaces_DevNum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.int_DUI_SUL)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.int_DUI_FAL)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.int_DUI_LTM)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.int_DUI_TFT)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.int_Ins_TDL)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.int_Out_MFP)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.int_Out_RET)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.int_Trigger_VTT)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.int_Trigger_TQT)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.int_Trigger_PLT)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.int_Trigger_SLT)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.int_MDE_NUM)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.int_MDE_TIT)).BeginInit();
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
                this.toolStripStatusLabel4,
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
            // toolStripStatusLabel4
            // 
            this.toolStripStatusLabel4.Name = "toolStripStatusLabel4";
            this.toolStripStatusLabel4.Text = "";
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
            this.tabPageData.Controls.Add(this.btn_NewLogic);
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
            this.tabPageSettings.Controls.Add(this.panel_SettingWnd_Base);
            // 
            // panel_SettingWnd_Base
            // 
            this.panel_SettingWnd_Base.Controls.Add(this.sd_Setting_select);
            this.panel_SettingWnd_Base.Controls.Add(this.panel_SettingWnd_List);
            this.panel_SettingWnd_Base.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_SettingWnd_Base.Name = "panel_SettingWnd_Base";
            this.panel_SettingWnd_Base.TabIndex = 0;
            // 
            // sd_SettingWnd_Interfaces
            // 
            this.sd_SettingWnd_Interfaces.Name = "sd_SettingWnd_Interfaces";
            this.sd_SettingWnd_Interfaces.Text = "通讯设置";
            this.sd_SettingWnd_Interfaces.Panel = this.spanel_SettingWnd_Interfaces;
            // 
            // sd_SettingWnd_PortSet
            // 
            this.sd_SettingWnd_PortSet.Name = "sd_SettingWnd_PortSet";
            this.sd_SettingWnd_PortSet.Text = "控制盒接口";
            this.sd_SettingWnd_PortSet.Panel = this.spanel_SettingWnd_PortSet;
            // 
            // sd_Setting_DUI
            // 
            this.sd_Setting_DUI.Name = "sd_Setting_DUI";
            this.sd_Setting_DUI.Text = "人机界面";
            this.sd_Setting_DUI.Panel = this.spanel_Setting_DUI;
            // 
            // sd_Setting_Ins
            // 
            this.sd_Setting_Ins.Name = "sd_Setting_Ins";
            this.sd_Setting_Ins.Text = "指令设置";
            this.sd_Setting_Ins.Panel = this.spanel_Setting_Ins;
            // 
            // sd_SettingWnd_DataFormat
            // 
            this.sd_SettingWnd_DataFormat.Name = "sd_SettingWnd_DataFormat";
            this.sd_SettingWnd_DataFormat.Text = "编辑设置";
            this.sd_SettingWnd_DataFormat.Panel = this.spanel_SettingWnd_DataFormat;
            // 
            // sd_SettingWnd_Out
            // 
            this.sd_SettingWnd_Out.Name = "sd_SettingWnd_Out";
            this.sd_SettingWnd_Out.Text = "输出条件";
            this.sd_SettingWnd_Out.Panel = this.spanel_SettingWnd_Out;
            // 
            // sd_SettingWnd_Trigger
            // 
            this.sd_SettingWnd_Trigger.Name = "sd_SettingWnd_Trigger";
            this.sd_SettingWnd_Trigger.Text = "触发设置";
            this.sd_SettingWnd_Trigger.Panel = this.spanel_SettingWnd_Trigger;
            // 
            // sd_SettingWnd_MDE
            // 
            this.sd_SettingWnd_MDE.Name = "sd_SettingWnd_MDE";
            this.sd_SettingWnd_MDE.Text = "多条码设置";
            this.sd_SettingWnd_MDE.Panel = this.spanel_SettingWnd_MDE;
            // 
            // sd_SettingWnd_DecSet
            // 
            this.sd_SettingWnd_DecSet.Name = "sd_SettingWnd_DecSet";
            this.sd_SettingWnd_DecSet.Text = "解码设置";
            this.sd_SettingWnd_DecSet.Panel = this.spanel_SettingWnd_DecSet;
            // 
            // sd_SettingWnd_Symbols
            // 
            this.sd_SettingWnd_Symbols.Name = "sd_SettingWnd_Symbols";
            this.sd_SettingWnd_Symbols.Text = "条码类型";
            this.sd_SettingWnd_Symbols.Panel = this.spanel_SettingWnd_Symbols;
            // 
            // sd_SettingWnd_Other
            // 
            this.sd_SettingWnd_Other.Name = "sd_SettingWnd_Other";
            this.sd_SettingWnd_Other.Text = "其他设置";
            this.sd_SettingWnd_Other.Panel = this.spanel_SettingWnd_Other;
            // 
            // separator1
            // 
            this.separator1.Name = "separator1";
            // 
            // sd_SeniorSetting_Symbologies
            // 
            this.sd_SeniorSetting_Symbologies.Name = "sd_SeniorSetting_Symbologies";
            this.sd_SeniorSetting_Symbologies.Text = "条码类型";
            this.sd_SeniorSetting_Symbologies.Panel = this.spanel_SeniorSetting_Symbologies;
            // 
            // sd_Seniorsetting_Output
            // 
            this.sd_Seniorsetting_Output.Name = "sd_Seniorsetting_Output";
            this.sd_Seniorsetting_Output.Text = "输出设置";
            this.sd_Seniorsetting_Output.Panel = this.spanel_Seniorsetting_Output;
            // 
            // sd_Setting_select
            // 
            this.sd_Setting_select.Controls.Add(this.spanel_SettingWnd_Interfaces);
            this.sd_Setting_select.Controls.Add(this.spanel_SettingWnd_PortSet);
            this.sd_Setting_select.Controls.Add(this.spanel_Setting_DUI);
            this.sd_Setting_select.Controls.Add(this.spanel_Setting_Ins);
            this.sd_Setting_select.Controls.Add(this.spanel_SettingWnd_DataFormat);
            this.sd_Setting_select.Controls.Add(this.spanel_SettingWnd_Out);
            this.sd_Setting_select.Controls.Add(this.spanel_SettingWnd_Trigger);
            this.sd_Setting_select.Controls.Add(this.spanel_SettingWnd_MDE);
            this.sd_Setting_select.Controls.Add(this.spanel_SettingWnd_DecSet);
            this.sd_Setting_select.Controls.Add(this.spanel_SettingWnd_Symbols);
            this.sd_Setting_select.Controls.Add(this.spanel_SettingWnd_Other);
            this.sd_Setting_select.Controls.Add(this.spanel_SeniorSetting_Symbologies);
            this.sd_Setting_select.Controls.Add(this.spanel_Seniorsetting_Output);
            this.sd_Setting_select.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sd_Setting_select.Name = "sd_Setting_select";
            this.sd_Setting_select.TabIndex = 0;
            this.sd_Setting_select.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.sd_SettingWnd_Interfaces,
            this.sd_SettingWnd_PortSet,
            this.sd_Setting_DUI,
            this.sd_Setting_Ins,
            this.sd_SettingWnd_DataFormat,
            this.sd_SettingWnd_Out,
            this.sd_SettingWnd_Trigger,
            this.sd_SettingWnd_MDE,
            this.sd_SettingWnd_DecSet,
            this.sd_SettingWnd_Symbols,
            this.sd_SettingWnd_Other,
            this.separator1,
            this.sd_SeniorSetting_Symbologies,
            this.sd_Seniorsetting_Output});
            this.sd_Setting_select.SelectedItem = this.sd_SettingWnd_Interfaces;
            this.sd_Setting_select.SelectedItemChanged += new System.EventHandler(this.sd_Setting_select_SelectedItemChanged);
            // 
            // spanel_SettingWnd_Interfaces
            // 
            this.spanel_SettingWnd_Interfaces.Controls.Add(this.Epanel_Interfaces);
            this.spanel_SettingWnd_Interfaces.Controls.Add(this.lab_Interfaces_Serial);
            this.spanel_SettingWnd_Interfaces.Controls.Add(this.sw_Interfaces_Serial);
            this.spanel_SettingWnd_Interfaces.Controls.Add(this.lab_Interfaces_Kboard);
            this.spanel_SettingWnd_Interfaces.Controls.Add(this.sw_Interfaces_Kboard);
            this.spanel_SettingWnd_Interfaces.Controls.Add(this.lab_Interfaces_Usb);
            this.spanel_SettingWnd_Interfaces.Controls.Add(this.sw_Interfaces_Usb);
            this.spanel_SettingWnd_Interfaces.Controls.Add(this.lab_Interfaces_Address);
            this.spanel_SettingWnd_Interfaces.Controls.Add(this.sw_Interfaces_Address);
            this.spanel_SettingWnd_Interfaces.Controls.Add(this.lab_Interfaces_DHCP);
            this.spanel_SettingWnd_Interfaces.Controls.Add(this.sw_Interfaces_DHCP);
            this.spanel_SettingWnd_Interfaces.Controls.Add(this.lab_Interfaces_LAN);
            this.spanel_SettingWnd_Interfaces.Controls.Add(this.sw_Interfaces_LAN);
            this.spanel_SettingWnd_Interfaces.Controls.Add(this.lab_Interfaces_Ip);
            this.spanel_SettingWnd_Interfaces.Controls.Add(this.Int_Interfaces_Ip);
            this.spanel_SettingWnd_Interfaces.Controls.Add(this.sym_Interface_Address);
            this.spanel_SettingWnd_Interfaces.Controls.Add(this.lab_Interfaces_DevNum);
            this.spanel_SettingWnd_Interfaces.Controls.Add(this.Int_Interfaces_DevNum);
            this.spanel_SettingWnd_Interfaces.Controls.Add(this.sym_Interface_DevNum);
            this.spanel_SettingWnd_Interfaces.Controls.Add(this.lab_Interfaces_IPA);
            this.spanel_SettingWnd_Interfaces.Controls.Add(this.IP_Interfaces_IPA);
            this.spanel_SettingWnd_Interfaces.Controls.Add(this.sym_Interface_IPA);
            this.spanel_SettingWnd_Interfaces.Controls.Add(this.lab_Interfaces_MSK);
            this.spanel_SettingWnd_Interfaces.Controls.Add(this.IP_Interfaces_MSK);
            this.spanel_SettingWnd_Interfaces.Controls.Add(this.sym_Interface_MSK);
            this.spanel_SettingWnd_Interfaces.Controls.Add(this.lab_Interfaces_GTW);
            this.spanel_SettingWnd_Interfaces.Controls.Add(this.IP_Interfaces_GTW);
            this.spanel_SettingWnd_Interfaces.Controls.Add(this.sym_Interface_GTW);
            this.spanel_SettingWnd_Interfaces.Controls.Add(this.lab_Interfaces_DNS);
            this.spanel_SettingWnd_Interfaces.Controls.Add(this.IP_Interfaces_DNS);
            this.spanel_SettingWnd_Interfaces.Controls.Add(this.sym_Interface_DNS);
            this.spanel_SettingWnd_Interfaces.Controls.Add(this.btn_Interfaces_Updata);
            this.spanel_SettingWnd_Interfaces.Controls.Add(this.btn_Interfaces_Dft);
            this.spanel_SettingWnd_Interfaces.Name = "spanel_SettingWnd_Interfaces";
            this.spanel_SettingWnd_Interfaces.TabIndex = 0;
            this.spanel_SettingWnd_Interfaces.AutoScroll = true;
            // 
            // spanel_SettingWnd_PortSet
            // 
            this.spanel_SettingWnd_PortSet.Controls.Add(this.lab_CDUI_24P);
            this.spanel_SettingWnd_PortSet.Controls.Add(this.sw_CDUI_24P);
            this.spanel_SettingWnd_PortSet.Controls.Add(this.lab_CDUI_05P);
            this.spanel_SettingWnd_PortSet.Controls.Add(this.sw_CDUI_05P);
            this.spanel_SettingWnd_PortSet.Controls.Add(this.btn_CDUI_DFT);
            this.spanel_SettingWnd_PortSet.Controls.Add(this.btn_IOL_DFT);
            this.spanel_SettingWnd_PortSet.Name = "spanel_SettingWnd_PortSet";
            this.spanel_SettingWnd_PortSet.TabIndex = 1;
            this.spanel_SettingWnd_PortSet.AutoScroll = true;
            // 
            // spanel_Setting_DUI
            // 
            this.spanel_Setting_DUI.Controls.Add(this.lab_DUI_INV);
            this.spanel_Setting_DUI.Controls.Add(this.sw_DUI_INV);
            this.spanel_Setting_DUI.Controls.Add(this.lab_DUI_BEE);
            this.spanel_Setting_DUI.Controls.Add(this.sw_DUI_BEE);
            this.spanel_Setting_DUI.Controls.Add(this.lab_DUI_FMR);
            this.spanel_Setting_DUI.Controls.Add(this.sw_DUI_FMR);
            this.spanel_Setting_DUI.Controls.Add(this.lab_DUI_SUL);
            this.spanel_Setting_DUI.Controls.Add(this.int_DUI_SUL);
            this.spanel_Setting_DUI.Controls.Add(this.lab_DUI_FAL);
            this.spanel_Setting_DUI.Controls.Add(this.int_DUI_FAL);
            this.spanel_Setting_DUI.Controls.Add(this.panel_DUI_FS39);
            this.spanel_Setting_DUI.Controls.Add(this.panel_DUI_FS56);
            this.spanel_Setting_DUI.Controls.Add(this.btn_DUI_Updata);
            this.spanel_Setting_DUI.Controls.Add(this.btn_DUI_DEF);
            this.spanel_Setting_DUI.Name = "spanel_Setting_DUI";
            this.spanel_Setting_DUI.TabIndex = 2;
            this.spanel_Setting_DUI.AutoScroll = true;
            // 
            // spanel_Setting_Ins
            // 
            this.spanel_Setting_Ins.Controls.Add(this.lab_Ins_TRI);
            this.spanel_Setting_Ins.Controls.Add(this.tb_Ins_TRI);
            this.spanel_Setting_Ins.Controls.Add(this.btn_Ins_TRI);
            this.spanel_Setting_Ins.Controls.Add(this.lab_Ins_UTR);
            this.spanel_Setting_Ins.Controls.Add(this.tb_Ins_UTR);
            this.spanel_Setting_Ins.Controls.Add(this.btn_Ins_UTR);
            this.spanel_Setting_Ins.Controls.Add(this.lab_Ins_FCN);
            this.spanel_Setting_Ins.Controls.Add(this.tb_Ins_FCN);
            this.spanel_Setting_Ins.Controls.Add(this.btn_Ins_FCN);
            this.spanel_Setting_Ins.Controls.Add(this.lab_Ins_FAL);
            this.spanel_Setting_Ins.Controls.Add(this.sw_Ins_FAL);
            this.spanel_Setting_Ins.Controls.Add(this.lab_Ins_TDL);
            this.spanel_Setting_Ins.Controls.Add(this.int_Ins_TDL);
            this.spanel_Setting_Ins.Controls.Add(this.btn_Ins_Updata);
            this.spanel_Setting_Ins.Controls.Add(this.btn_Ins_DFT);
            this.spanel_Setting_Ins.Name = "spanel_Setting_Ins";
            this.spanel_Setting_Ins.TabIndex = 3;
            this.spanel_Setting_Ins.AutoScroll = true;
            // 
            // spanel_SettingWnd_DataFormat
            // 
            this.spanel_SettingWnd_DataFormat.Controls.Add(this.lab_DataFormat_pre);
            this.spanel_SettingWnd_DataFormat.Controls.Add(this.switchButton1);
            this.spanel_SettingWnd_DataFormat.Controls.Add(this.tb_DataFormat_Pre);
            this.spanel_SettingWnd_DataFormat.Controls.Add(this.btn_DataFormat_Pre);
            this.spanel_SettingWnd_DataFormat.Controls.Add(this.lab_DataFormat_Sub);
            this.spanel_SettingWnd_DataFormat.Controls.Add(this.sw_DataFormat_Sub);
            this.spanel_SettingWnd_DataFormat.Controls.Add(this.tb_DataFormat_Sub);
            this.spanel_SettingWnd_DataFormat.Controls.Add(this.btn_DataFormat_Sub);
            this.spanel_SettingWnd_DataFormat.Controls.Add(this.lab_DataFormat_ENA);
            this.spanel_SettingWnd_DataFormat.Controls.Add(this.sw_DataFormat_ENA);
            this.spanel_SettingWnd_DataFormat.Controls.Add(this.lab_DataFormat_Ins1);
            this.spanel_SettingWnd_DataFormat.Controls.Add(this.switchButton2);
            this.spanel_SettingWnd_DataFormat.Controls.Add(this.lab_DataFormat_ins2);
            this.spanel_SettingWnd_DataFormat.Controls.Add(this.tb_DataFormat_Setloca);
            this.spanel_SettingWnd_DataFormat.Controls.Add(this.lab_DataFormat_ins3);
            this.spanel_SettingWnd_DataFormat.Controls.Add(this.tb_Dataformat_Insstr);
            this.spanel_SettingWnd_DataFormat.Controls.Add(this.btn_DataFormat_Ins);
            this.spanel_SettingWnd_DataFormat.Controls.Add(this.btn_DataFormat_Updata);
            this.spanel_SettingWnd_DataFormat.Controls.Add(this.btn_DataFormat_Dft);
            this.spanel_SettingWnd_DataFormat.Name = "spanel_SettingWnd_DataFormat";
            this.spanel_SettingWnd_DataFormat.TabIndex = 4;
            this.spanel_SettingWnd_DataFormat.AutoScroll = true;
            // 
            // spanel_SettingWnd_Out
            // 
            this.spanel_SettingWnd_Out.Controls.Add(this.lab_Out_REP);
            this.spanel_SettingWnd_Out.Controls.Add(this.sw_Out_REP);
            this.spanel_SettingWnd_Out.Controls.Add(this.panel_OUT_FS39);
            this.spanel_SettingWnd_Out.Controls.Add(this.btn_Out_Updata);
            this.spanel_SettingWnd_Out.Controls.Add(this.btn_Out_DFT);
            this.spanel_SettingWnd_Out.Name = "spanel_SettingWnd_Out";
            this.spanel_SettingWnd_Out.TabIndex = 5;
            this.spanel_SettingWnd_Out.AutoScroll = true;
            // 
            // spanel_SettingWnd_Trigger
            // 
            this.spanel_SettingWnd_Trigger.Controls.Add(this.panel_trigger_FS39);
            this.spanel_SettingWnd_Trigger.Controls.Add(this.btn_Trigger_Updata);
            this.spanel_SettingWnd_Trigger.Controls.Add(this.btn_Trigger_DFT);
            this.spanel_SettingWnd_Trigger.Name = "spanel_SettingWnd_Trigger";
            this.spanel_SettingWnd_Trigger.TabIndex = 6;
            this.spanel_SettingWnd_Trigger.AutoScroll = true;
            // 
            // spanel_SettingWnd_MDE
            // 
            this.spanel_SettingWnd_MDE.Controls.Add(this.lab_MDE_MEN);
            this.spanel_SettingWnd_MDE.Controls.Add(this.sw_MDE_MEN);
            this.spanel_SettingWnd_MDE.Controls.Add(this.lab_MDE_NUM);
            this.spanel_SettingWnd_MDE.Controls.Add(this.int_MDE_NUM);
            this.spanel_SettingWnd_MDE.Controls.Add(this.lab_MDE_TIT);
            this.spanel_SettingWnd_MDE.Controls.Add(this.int_MDE_TIT);
            this.spanel_SettingWnd_MDE.Controls.Add(this.btn_MDE_Updata);
            this.spanel_SettingWnd_MDE.Controls.Add(this.btn_MDE_DFT);
            this.spanel_SettingWnd_MDE.Name = "spanel_SettingWnd_MDE";
            this.spanel_SettingWnd_MDE.TabIndex = 7;
            this.spanel_SettingWnd_MDE.AutoScroll = true;
            // 
            // spanel_SettingWnd_DecSet
            // 
            this.spanel_SettingWnd_DecSet.Controls.Add(this.TBtn_Image_Up);
            this.spanel_SettingWnd_DecSet.Controls.Add(this.TBtn_Image_Down);
            this.spanel_SettingWnd_DecSet.Controls.Add(this.TBtn_Image_Left);
            this.spanel_SettingWnd_DecSet.Controls.Add(this.TBtn_Image_Right);
            this.spanel_SettingWnd_DecSet.Controls.Add(this.TBtn_Image_MaxTime);
            this.spanel_SettingWnd_DecSet.Controls.Add(this.TBtn_Image_DecTime);
            this.spanel_SettingWnd_DecSet.Controls.Add(this.TBtn_Image_RecTime);
            this.spanel_SettingWnd_DecSet.Controls.Add(this.TBtn_Image_ExpMod1);
            this.spanel_SettingWnd_DecSet.Controls.Add(this.TBtn_Image_Gain1);
            this.spanel_SettingWnd_DecSet.Controls.Add(this.TBtn_Image_AveGrey1);
            this.spanel_SettingWnd_DecSet.Controls.Add(this.TBtn_Image_ExpTime1);
            this.spanel_SettingWnd_DecSet.Controls.Add(this.btn_Decset_DFT);
            this.spanel_SettingWnd_DecSet.Name = "spanel_SettingWnd_DecSet";
            this.spanel_SettingWnd_DecSet.TabIndex = 8;
            this.spanel_SettingWnd_DecSet.AutoScroll = true;
            // 
            // spanel_SettingWnd_Symbols
            // 
            this.spanel_SettingWnd_Symbols.Controls.Add(this.checkBoxX1);
            this.spanel_SettingWnd_Symbols.Controls.Add(this.checkBoxX2);
            this.spanel_SettingWnd_Symbols.Controls.Add(this.checkBoxX3);
            this.spanel_SettingWnd_Symbols.Controls.Add(this.checkBoxX4);
            this.spanel_SettingWnd_Symbols.Controls.Add(this.checkBoxX5);
            this.spanel_SettingWnd_Symbols.Controls.Add(this.checkBoxX6);
            this.spanel_SettingWnd_Symbols.Controls.Add(this.checkBoxX7);
            this.spanel_SettingWnd_Symbols.Controls.Add(this.checkBoxX8);
            this.spanel_SettingWnd_Symbols.Controls.Add(this.checkBoxX9);
            this.spanel_SettingWnd_Symbols.Controls.Add(this.checkBoxX10);
            this.spanel_SettingWnd_Symbols.Controls.Add(this.checkBoxX11);
            this.spanel_SettingWnd_Symbols.Controls.Add(this.checkBoxX12);
            this.spanel_SettingWnd_Symbols.Controls.Add(this.checkBoxX13);
            this.spanel_SettingWnd_Symbols.Controls.Add(this.checkBoxX14);
            this.spanel_SettingWnd_Symbols.Controls.Add(this.checkBoxX15);
            this.spanel_SettingWnd_Symbols.Controls.Add(this.checkBoxX16);
            this.spanel_SettingWnd_Symbols.Controls.Add(this.checkBoxX17);
            this.spanel_SettingWnd_Symbols.Controls.Add(this.checkBoxX18);
            this.spanel_SettingWnd_Symbols.Controls.Add(this.checkBoxX19);
            this.spanel_SettingWnd_Symbols.Controls.Add(this.checkBoxX20);
            this.spanel_SettingWnd_Symbols.Controls.Add(this.checkBoxX21);
            this.spanel_SettingWnd_Symbols.Controls.Add(this.checkBoxX22);
            this.spanel_SettingWnd_Symbols.Controls.Add(this.checkBoxX23);
            this.spanel_SettingWnd_Symbols.Controls.Add(this.checkBoxX24);
            this.spanel_SettingWnd_Symbols.Controls.Add(this.checkBoxX25);
            this.spanel_SettingWnd_Symbols.Controls.Add(this.checkBoxX26);
            this.spanel_SettingWnd_Symbols.Controls.Add(this.checkBoxX27);
            this.spanel_SettingWnd_Symbols.Controls.Add(this.checkBoxX28);
            this.spanel_SettingWnd_Symbols.Controls.Add(this.checkBoxX29);
            this.spanel_SettingWnd_Symbols.Controls.Add(this.checkBoxX30);
            this.spanel_SettingWnd_Symbols.Controls.Add(this.checkBoxX31);
            this.spanel_SettingWnd_Symbols.Controls.Add(this.checkBoxX32);
            this.spanel_SettingWnd_Symbols.Controls.Add(this.checkBoxX33);
            this.spanel_SettingWnd_Symbols.Controls.Add(this.checkBoxX34);
            this.spanel_SettingWnd_Symbols.Controls.Add(this.checkBoxX35);
            this.spanel_SettingWnd_Symbols.Controls.Add(this.checkBoxX36);
            this.spanel_SettingWnd_Symbols.Controls.Add(this.checkBoxX37);
            this.spanel_SettingWnd_Symbols.Controls.Add(this.checkBoxX38);
            this.spanel_SettingWnd_Symbols.Controls.Add(this.btn_Symbol_open);
            this.spanel_SettingWnd_Symbols.Controls.Add(this.btn_Symbol_Close);
            this.spanel_SettingWnd_Symbols.Controls.Add(this.btn_symbol_query);
            this.spanel_SettingWnd_Symbols.Name = "spanel_SettingWnd_Symbols";
            this.spanel_SettingWnd_Symbols.TabIndex = 9;
            this.spanel_SettingWnd_Symbols.AutoScroll = true;
            // 
            // spanel_SettingWnd_Other
            // 
            this.spanel_SettingWnd_Other.Controls.Add(this.lab_Other_DBG);
            this.spanel_SettingWnd_Other.Controls.Add(this.sw_Other_DBG);
            this.spanel_SettingWnd_Other.Controls.Add(this.lab_Other_MOD);
            this.spanel_SettingWnd_Other.Controls.Add(this.btn_Other_one);
            this.spanel_SettingWnd_Other.Controls.Add(this.btn_Other_two);
            this.spanel_SettingWnd_Other.Name = "spanel_SettingWnd_Other";
            this.spanel_SettingWnd_Other.TabIndex = 10;
            this.spanel_SettingWnd_Other.AutoScroll = true;
            // 
            // spanel_SeniorSetting_Symbologies
            // 
            this.spanel_SeniorSetting_Symbologies.Controls.Add(this.flowPanel_Symbologies);
            this.spanel_SeniorSetting_Symbologies.Name = "spanel_SeniorSetting_Symbologies";
            this.spanel_SeniorSetting_Symbologies.TabIndex = 11;
            this.spanel_SeniorSetting_Symbologies.AutoScroll = true;
            // 
            // spanel_Seniorsetting_Output
            // 
            this.spanel_Seniorsetting_Output.Controls.Add(this.flowPanel_OutPut);
            this.spanel_Seniorsetting_Output.Name = "spanel_Seniorsetting_Output";
            this.spanel_Seniorsetting_Output.TabIndex = 12;
            this.spanel_Seniorsetting_Output.AutoScroll = true;
            // 
            // panel_SettingWnd_List
            // 
            this.panel_SettingWnd_List.Controls.Add(this.list_SetWnd_info);
            this.panel_SettingWnd_List.Controls.Add(this.btn_SettingWnd_InfoDown);
            this.panel_SettingWnd_List.Controls.Add(this.btn_SettingWnd_SetDel);
            this.panel_SettingWnd_List.Controls.Add(this.btn_SettingWnd_ResetInfo);
            this.panel_SettingWnd_List.Controls.Add(this.btn_setting_SUHload);
            this.panel_SettingWnd_List.Controls.Add(this.btn_Setting_AllSetDown);
            this.panel_SettingWnd_List.Controls.Add(this.btn_Setting_DownLoadDiff);
            this.panel_SettingWnd_List.Controls.Add(this.lab_setting_AllSetName);
            this.panel_SettingWnd_List.Controls.Add(this.lab_setting_AllSetStatue);
            this.panel_SettingWnd_List.Controls.Add(this.lab_setting_showallsetstatue);
            this.panel_SettingWnd_List.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel_SettingWnd_List.Name = "panel_SettingWnd_List";
            this.panel_SettingWnd_List.Size = new System.Drawing.Size(262, 564);
            this.panel_SettingWnd_List.TabIndex = 1;
            // 
            // list_SetWnd_info
            // 
            this.list_SetWnd_info.Location = new System.Drawing.Point(4, 6);
            this.list_SetWnd_info.Name = "list_SetWnd_info";
            this.list_SetWnd_info.Size = new System.Drawing.Size(254, 330);
            this.list_SetWnd_info.TabIndex = 0;
            this.list_SetWnd_info.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.col_SetWnd_No,
            this.col_SetWnd_Item,
            this.col_SetWnd_Value,
            this.col_SetWnd_State});
            this.list_SetWnd_info.ContextMenuStrip = this.cms_SetWnd_Del;
            this.list_SetWnd_info.FullRowSelect = true;
            this.list_SetWnd_info.HideSelection = false;
            this.list_SetWnd_info.MultiSelect = false;
            this.list_SetWnd_info.ShowItemToolTips = true;
            this.list_SetWnd_info.UseCompatibleStateImageBehavior = false;
            this.list_SetWnd_info.View = System.Windows.Forms.View.Details;
            // 
            // col_SetWnd_No
            // 
            this.col_SetWnd_No.Text = "序号";
            this.col_SetWnd_No.Width = 40;
            // 
            // col_SetWnd_Item
            // 
            this.col_SetWnd_Item.Text = "设置项";
            this.col_SetWnd_Item.Width = 84;
            // 
            // col_SetWnd_Value
            // 
            this.col_SetWnd_Value.Text = "设置值";
            this.col_SetWnd_Value.Width = 70;
            // 
            // col_SetWnd_State
            // 
            this.col_SetWnd_State.Text = "状态";
            this.col_SetWnd_State.Width = 50;
            // 
            // cms_SetWnd_Del
            // 
            this.cms_SetWnd_Del.Name = "cms_SetWnd_Del";
            this.cms_SetWnd_Del.Size = new System.Drawing.Size(161, 92);
            this.cms_SetWnd_Del.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.SetDel_ALL,
            this.SetDel_FailIns,
            this.SetDel_Succeed,
            this.SetDel_unsend});
            // 
            // SetDel_ALL
            // 
            this.SetDel_ALL.Name = "SetDel_ALL";
            this.SetDel_ALL.Size = new System.Drawing.Size(160, 22);
            this.SetDel_ALL.Text = "删除全部";
            this.SetDel_ALL.Click += new System.EventHandler(this.SetDel_ALL_Click);
            // 
            // SetDel_FailIns
            // 
            this.SetDel_FailIns.Name = "SetDel_FailIns";
            this.SetDel_FailIns.Size = new System.Drawing.Size(160, 22);
            this.SetDel_FailIns.Text = "删除失败项";
            this.SetDel_FailIns.Click += new System.EventHandler(this.SetDel_FailIns_Click);
            // 
            // SetDel_Succeed
            // 
            this.SetDel_Succeed.Name = "SetDel_Succeed";
            this.SetDel_Succeed.Size = new System.Drawing.Size(160, 22);
            this.SetDel_Succeed.Text = "删除成功项";
            this.SetDel_Succeed.Click += new System.EventHandler(this.SetDel_Succeed_Click);
            // 
            // SetDel_unsend
            // 
            this.SetDel_unsend.Name = "SetDel_unsend";
            this.SetDel_unsend.Size = new System.Drawing.Size(160, 22);
            this.SetDel_unsend.Text = "删除未发送项";
            this.SetDel_unsend.Click += new System.EventHandler(this.SetDel_unsend_Click);
            // 
            // btn_SettingWnd_InfoDown
            // 
            this.btn_SettingWnd_InfoDown.Location = new System.Drawing.Point(4, 342);
            this.btn_SettingWnd_InfoDown.Name = "btn_SettingWnd_InfoDown";
            this.btn_SettingWnd_InfoDown.Size = new System.Drawing.Size(82, 26);
            this.btn_SettingWnd_InfoDown.TabIndex = 1;
            this.btn_SettingWnd_InfoDown.Text = "下载设置";
            this.btn_SettingWnd_InfoDown.Click += new System.EventHandler(this.btn_SettingWnd_InfoDown_Click);
            // 
            // btn_SettingWnd_SetDel
            // 
            this.btn_SettingWnd_SetDel.Location = new System.Drawing.Point(90, 342);
            this.btn_SettingWnd_SetDel.Name = "btn_SettingWnd_SetDel";
            this.btn_SettingWnd_SetDel.Size = new System.Drawing.Size(82, 26);
            this.btn_SettingWnd_SetDel.TabIndex = 2;
            this.btn_SettingWnd_SetDel.Text = "删除选中";
            this.btn_SettingWnd_SetDel.Click += new System.EventHandler(this.btn_SettingWnd_SetDel_Click);
            // 
            // btn_SettingWnd_ResetInfo
            // 
            this.btn_SettingWnd_ResetInfo.Location = new System.Drawing.Point(176, 342);
            this.btn_SettingWnd_ResetInfo.Name = "btn_SettingWnd_ResetInfo";
            this.btn_SettingWnd_ResetInfo.Size = new System.Drawing.Size(82, 26);
            this.btn_SettingWnd_ResetInfo.TabIndex = 3;
            this.btn_SettingWnd_ResetInfo.Text = "重置状态";
            this.btn_SettingWnd_ResetInfo.Click += new System.EventHandler(this.btn_SettingWnd_ResetInfo_Click);
            // 
            // btn_setting_SUHload
            // 
            this.btn_setting_SUHload.Location = new System.Drawing.Point(4, 376);
            this.btn_setting_SUHload.Name = "btn_setting_SUHload";
            this.btn_setting_SUHload.Size = new System.Drawing.Size(82, 26);
            this.btn_setting_SUHload.TabIndex = 4;
            this.btn_setting_SUHload.Text = "设置历史";
            this.btn_setting_SUHload.Click += new System.EventHandler(this.btn_setting_SUHload_Click);
            // 
            // btn_Setting_AllSetDown
            // 
            this.btn_Setting_AllSetDown.Location = new System.Drawing.Point(90, 376);
            this.btn_Setting_AllSetDown.Name = "btn_Setting_AllSetDown";
            this.btn_Setting_AllSetDown.Size = new System.Drawing.Size(82, 26);
            this.btn_Setting_AllSetDown.TabIndex = 5;
            this.btn_Setting_AllSetDown.Text = "下载全部配置";
            this.btn_Setting_AllSetDown.Enabled = false;
            this.btn_Setting_AllSetDown.Click += new System.EventHandler(this.btn_Setting_AllSetDown_Click);
            // 
            // btn_Setting_DownLoadDiff
            // 
            this.btn_Setting_DownLoadDiff.Location = new System.Drawing.Point(176, 376);
            this.btn_Setting_DownLoadDiff.Name = "btn_Setting_DownLoadDiff";
            this.btn_Setting_DownLoadDiff.Size = new System.Drawing.Size(82, 26);
            this.btn_Setting_DownLoadDiff.TabIndex = 6;
            this.btn_Setting_DownLoadDiff.Text = "下载差异配置";
            this.btn_Setting_DownLoadDiff.Click += new System.EventHandler(this.btn_Setting_DownLoadDiff_Click);
            // 
            // lab_setting_AllSetName
            // 
            this.lab_setting_AllSetName.Location = new System.Drawing.Point(4, 410);
            this.lab_setting_AllSetName.Name = "lab_setting_AllSetName";
            this.lab_setting_AllSetName.Size = new System.Drawing.Size(254, 23);
            this.lab_setting_AllSetName.TabIndex = 7;
            this.lab_setting_AllSetName.Text = "";
            // 
            // lab_setting_AllSetStatue
            // 
            this.lab_setting_AllSetStatue.Location = new System.Drawing.Point(4, 436);
            this.lab_setting_AllSetStatue.Name = "lab_setting_AllSetStatue";
            this.lab_setting_AllSetStatue.Size = new System.Drawing.Size(254, 23);
            this.lab_setting_AllSetStatue.TabIndex = 8;
            this.lab_setting_AllSetStatue.Text = "";
            // 
            // lab_setting_showallsetstatue
            // 
            this.lab_setting_showallsetstatue.Location = new System.Drawing.Point(4, 462);
            this.lab_setting_showallsetstatue.Name = "lab_setting_showallsetstatue";
            this.lab_setting_showallsetstatue.Size = new System.Drawing.Size(254, 66);
            this.lab_setting_showallsetstatue.TabIndex = 9;
            this.lab_setting_showallsetstatue.Text = "";
            // 
            // Epanel_Interfaces
            // 
            this.Epanel_Interfaces.Controls.Add(this.lab_Interfaces_Bad);
            this.Epanel_Interfaces.Controls.Add(this.cmb_Interfaces_Bad);
            this.Epanel_Interfaces.Controls.Add(this.sym_Interfaces_Bad);
            this.Epanel_Interfaces.Controls.Add(this.lab_Interfaces_Odd);
            this.Epanel_Interfaces.Controls.Add(this.cmb_Interfaces_Odd);
            this.Epanel_Interfaces.Controls.Add(this.sym_Interfaces_Odd);
            this.Epanel_Interfaces.Controls.Add(this.lab_Interfaces_Data);
            this.Epanel_Interfaces.Controls.Add(this.cmb_Interfaces_Data);
            this.Epanel_Interfaces.Controls.Add(this.sym_Interfaces_Data);
            this.Epanel_Interfaces.Location = new System.Drawing.Point(4, 6);
            this.Epanel_Interfaces.Name = "Epanel_Interfaces";
            this.Epanel_Interfaces.Size = new System.Drawing.Size(300, 120);
            this.Epanel_Interfaces.TabIndex = 0;
            this.Epanel_Interfaces.Text = "串口参数";
            this.Epanel_Interfaces.ExpandedChanged += new DevComponents.DotNetBar.ExpandChangeEventHandler(this.Epanel_Interfaces_Expanded);
            // 
            // lab_Interfaces_Bad
            // 
            this.lab_Interfaces_Bad.Location = new System.Drawing.Point(6, 30);
            this.lab_Interfaces_Bad.Name = "lab_Interfaces_Bad";
            this.lab_Interfaces_Bad.Size = new System.Drawing.Size(95, 23);
            this.lab_Interfaces_Bad.TabIndex = 0;
            this.lab_Interfaces_Bad.Text = "波特率";
            // 
            // cmb_Interfaces_Bad
            // 
            this.cmb_Interfaces_Bad.Location = new System.Drawing.Point(104, 30);
            this.cmb_Interfaces_Bad.Name = "cmb_Interfaces_Bad";
            this.cmb_Interfaces_Bad.Size = new System.Drawing.Size(120, 23);
            this.cmb_Interfaces_Bad.TabIndex = 1;
            this.cmb_Interfaces_Bad.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // 
            // sym_Interfaces_Bad
            // 
            this.sym_Interfaces_Bad.Location = new System.Drawing.Point(230, 30);
            this.sym_Interfaces_Bad.Name = "sym_Interfaces_Bad";
            this.sym_Interfaces_Bad.Size = new System.Drawing.Size(55, 23);
            this.sym_Interfaces_Bad.TabIndex = 2;
            this.sym_Interfaces_Bad.Text = "确认";
            this.sym_Interfaces_Bad.Click += new System.EventHandler(this.sym_Interfaces_Bad_Click);
            // 
            // lab_Interfaces_Odd
            // 
            this.lab_Interfaces_Odd.Location = new System.Drawing.Point(6, 60);
            this.lab_Interfaces_Odd.Name = "lab_Interfaces_Odd";
            this.lab_Interfaces_Odd.Size = new System.Drawing.Size(95, 23);
            this.lab_Interfaces_Odd.TabIndex = 3;
            this.lab_Interfaces_Odd.Text = "校验位";
            // 
            // cmb_Interfaces_Odd
            // 
            this.cmb_Interfaces_Odd.Location = new System.Drawing.Point(104, 60);
            this.cmb_Interfaces_Odd.Name = "cmb_Interfaces_Odd";
            this.cmb_Interfaces_Odd.Size = new System.Drawing.Size(120, 23);
            this.cmb_Interfaces_Odd.TabIndex = 4;
            this.cmb_Interfaces_Odd.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // 
            // sym_Interfaces_Odd
            // 
            this.sym_Interfaces_Odd.Location = new System.Drawing.Point(230, 60);
            this.sym_Interfaces_Odd.Name = "sym_Interfaces_Odd";
            this.sym_Interfaces_Odd.Size = new System.Drawing.Size(55, 23);
            this.sym_Interfaces_Odd.TabIndex = 5;
            this.sym_Interfaces_Odd.Text = "确认";
            this.sym_Interfaces_Odd.Click += new System.EventHandler(this.sym_Interfaces_Odd_Click);
            // 
            // lab_Interfaces_Data
            // 
            this.lab_Interfaces_Data.Location = new System.Drawing.Point(6, 90);
            this.lab_Interfaces_Data.Name = "lab_Interfaces_Data";
            this.lab_Interfaces_Data.Size = new System.Drawing.Size(95, 23);
            this.lab_Interfaces_Data.TabIndex = 6;
            this.lab_Interfaces_Data.Text = "数据位/停止位";
            // 
            // cmb_Interfaces_Data
            // 
            this.cmb_Interfaces_Data.Location = new System.Drawing.Point(104, 90);
            this.cmb_Interfaces_Data.Name = "cmb_Interfaces_Data";
            this.cmb_Interfaces_Data.Size = new System.Drawing.Size(120, 23);
            this.cmb_Interfaces_Data.TabIndex = 7;
            this.cmb_Interfaces_Data.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // 
            // sym_Interfaces_Data
            // 
            this.sym_Interfaces_Data.Location = new System.Drawing.Point(230, 90);
            this.sym_Interfaces_Data.Name = "sym_Interfaces_Data";
            this.sym_Interfaces_Data.Size = new System.Drawing.Size(55, 23);
            this.sym_Interfaces_Data.TabIndex = 8;
            this.sym_Interfaces_Data.Text = "确认";
            this.sym_Interfaces_Data.Click += new System.EventHandler(this.sym_Interfaces_Data_Click);
            // 
            // lab_Interfaces_Serial
            // 
            this.lab_Interfaces_Serial.Location = new System.Drawing.Point(8, 132);
            this.lab_Interfaces_Serial.Name = "lab_Interfaces_Serial";
            this.lab_Interfaces_Serial.Size = new System.Drawing.Size(95, 23);
            this.lab_Interfaces_Serial.TabIndex = 1;
            this.lab_Interfaces_Serial.Text = "RS232";
            // 
            // sw_Interfaces_Serial
            // 
            this.sw_Interfaces_Serial.Location = new System.Drawing.Point(104, 132);
            this.sw_Interfaces_Serial.Name = "sw_Interfaces_Serial";
            this.sw_Interfaces_Serial.Size = new System.Drawing.Size(60, 23);
            this.sw_Interfaces_Serial.TabIndex = 2;
            this.sw_Interfaces_Serial.ValueChanged += new System.EventHandler(this.btn_Interfaces_Set2_ValueChanged);
            // 
            // lab_Interfaces_Kboard
            // 
            this.lab_Interfaces_Kboard.Location = new System.Drawing.Point(170, 132);
            this.lab_Interfaces_Kboard.Name = "lab_Interfaces_Kboard";
            this.lab_Interfaces_Kboard.Size = new System.Drawing.Size(95, 23);
            this.lab_Interfaces_Kboard.TabIndex = 3;
            this.lab_Interfaces_Kboard.Text = "USB仿真键盘口";
            // 
            // sw_Interfaces_Kboard
            // 
            this.sw_Interfaces_Kboard.Location = new System.Drawing.Point(266, 132);
            this.sw_Interfaces_Kboard.Name = "sw_Interfaces_Kboard";
            this.sw_Interfaces_Kboard.Size = new System.Drawing.Size(60, 23);
            this.sw_Interfaces_Kboard.TabIndex = 4;
            this.sw_Interfaces_Kboard.ValueChanged += new System.EventHandler(this.btn_Interfaces_Set2_ValueChanged);
            // 
            // lab_Interfaces_Usb
            // 
            this.lab_Interfaces_Usb.Location = new System.Drawing.Point(8, 162);
            this.lab_Interfaces_Usb.Name = "lab_Interfaces_Usb";
            this.lab_Interfaces_Usb.Size = new System.Drawing.Size(95, 23);
            this.lab_Interfaces_Usb.TabIndex = 5;
            this.lab_Interfaces_Usb.Text = "USB仿真串口";
            // 
            // sw_Interfaces_Usb
            // 
            this.sw_Interfaces_Usb.Location = new System.Drawing.Point(104, 162);
            this.sw_Interfaces_Usb.Name = "sw_Interfaces_Usb";
            this.sw_Interfaces_Usb.Size = new System.Drawing.Size(60, 23);
            this.sw_Interfaces_Usb.TabIndex = 6;
            this.sw_Interfaces_Usb.ValueChanged += new System.EventHandler(this.btn_Interfaces_Set2_ValueChanged);
            // 
            // lab_Interfaces_Address
            // 
            this.lab_Interfaces_Address.Location = new System.Drawing.Point(170, 162);
            this.lab_Interfaces_Address.Name = "lab_Interfaces_Address";
            this.lab_Interfaces_Address.Size = new System.Drawing.Size(95, 23);
            this.lab_Interfaces_Address.TabIndex = 7;
            this.lab_Interfaces_Address.Text = "地址模式";
            // 
            // sw_Interfaces_Address
            // 
            this.sw_Interfaces_Address.Location = new System.Drawing.Point(266, 162);
            this.sw_Interfaces_Address.Name = "sw_Interfaces_Address";
            this.sw_Interfaces_Address.Size = new System.Drawing.Size(60, 23);
            this.sw_Interfaces_Address.TabIndex = 8;
            this.sw_Interfaces_Address.ValueChanged += new System.EventHandler(this.btn_Interfaces_Set2_ValueChanged);
            // 
            // lab_Interfaces_DHCP
            // 
            this.lab_Interfaces_DHCP.Location = new System.Drawing.Point(8, 192);
            this.lab_Interfaces_DHCP.Name = "lab_Interfaces_DHCP";
            this.lab_Interfaces_DHCP.Size = new System.Drawing.Size(95, 23);
            this.lab_Interfaces_DHCP.TabIndex = 9;
            this.lab_Interfaces_DHCP.Text = "自动获取地址";
            // 
            // sw_Interfaces_DHCP
            // 
            this.sw_Interfaces_DHCP.Location = new System.Drawing.Point(104, 192);
            this.sw_Interfaces_DHCP.Name = "sw_Interfaces_DHCP";
            this.sw_Interfaces_DHCP.Size = new System.Drawing.Size(60, 23);
            this.sw_Interfaces_DHCP.TabIndex = 10;
            this.sw_Interfaces_DHCP.ValueChanged += new System.EventHandler(this.btn_Interfaces_Set2_ValueChanged);
            // 
            // lab_Interfaces_LAN
            // 
            this.lab_Interfaces_LAN.Location = new System.Drawing.Point(170, 192);
            this.lab_Interfaces_LAN.Name = "lab_Interfaces_LAN";
            this.lab_Interfaces_LAN.Size = new System.Drawing.Size(95, 23);
            this.lab_Interfaces_LAN.TabIndex = 11;
            this.lab_Interfaces_LAN.Text = "网络模式";
            // 
            // sw_Interfaces_LAN
            // 
            this.sw_Interfaces_LAN.Location = new System.Drawing.Point(266, 192);
            this.sw_Interfaces_LAN.Name = "sw_Interfaces_LAN";
            this.sw_Interfaces_LAN.Size = new System.Drawing.Size(60, 23);
            this.sw_Interfaces_LAN.TabIndex = 12;
            this.sw_Interfaces_LAN.ValueChanged += new System.EventHandler(this.btn_Interfaces_Set2_ValueChanged);
            // 
            // lab_Interfaces_Ip
            // 
            this.lab_Interfaces_Ip.Location = new System.Drawing.Point(8, 222);
            this.lab_Interfaces_Ip.Name = "lab_Interfaces_Ip";
            this.lab_Interfaces_Ip.Size = new System.Drawing.Size(95, 23);
            this.lab_Interfaces_Ip.TabIndex = 13;
            this.lab_Interfaces_Ip.Text = "通讯地址";
            // 
            // Int_Interfaces_Ip
            // 
            this.Int_Interfaces_Ip.Location = new System.Drawing.Point(106, 222);
            this.Int_Interfaces_Ip.Name = "Int_Interfaces_Ip";
            this.Int_Interfaces_Ip.Size = new System.Drawing.Size(130, 23);
            this.Int_Interfaces_Ip.TabIndex = 14;
            this.Int_Interfaces_Ip.MinValue = 0;
            // 
            // sym_Interface_Address
            // 
            this.sym_Interface_Address.Location = new System.Drawing.Point(241, 222);
            this.sym_Interface_Address.Name = "sym_Interface_Address";
            this.sym_Interface_Address.Size = new System.Drawing.Size(55, 23);
            this.sym_Interface_Address.TabIndex = 15;
            this.sym_Interface_Address.Text = "确认";
            this.sym_Interface_Address.Click += new System.EventHandler(this.sym_Interface_Address_Click);
            // 
            // lab_Interfaces_DevNum
            // 
            this.lab_Interfaces_DevNum.Location = new System.Drawing.Point(8, 252);
            this.lab_Interfaces_DevNum.Name = "lab_Interfaces_DevNum";
            this.lab_Interfaces_DevNum.Size = new System.Drawing.Size(95, 23);
            this.lab_Interfaces_DevNum.TabIndex = 16;
            this.lab_Interfaces_DevNum.Text = "设备数量";
            // 
            // Int_Interfaces_DevNum
            // 
            this.Int_Interfaces_DevNum.Location = new System.Drawing.Point(106, 252);
            this.Int_Interfaces_DevNum.Name = "Int_Interfaces_DevNum";
            this.Int_Interfaces_DevNum.Size = new System.Drawing.Size(130, 23);
            this.Int_Interfaces_DevNum.TabIndex = 17;
            this.Int_Interfaces_DevNum.MinValue = 0;
            // 
            // sym_Interface_DevNum
            // 
            this.sym_Interface_DevNum.Location = new System.Drawing.Point(241, 252);
            this.sym_Interface_DevNum.Name = "sym_Interface_DevNum";
            this.sym_Interface_DevNum.Size = new System.Drawing.Size(55, 23);
            this.sym_Interface_DevNum.TabIndex = 18;
            this.sym_Interface_DevNum.Text = "确认";
            this.sym_Interface_DevNum.Click += new System.EventHandler(this.sym_Interface_DevNum_Click);
            // 
            // lab_Interfaces_IPA
            // 
            this.lab_Interfaces_IPA.Location = new System.Drawing.Point(8, 282);
            this.lab_Interfaces_IPA.Name = "lab_Interfaces_IPA";
            this.lab_Interfaces_IPA.Size = new System.Drawing.Size(95, 23);
            this.lab_Interfaces_IPA.TabIndex = 19;
            this.lab_Interfaces_IPA.Text = "IP地址";
            // 
            // IP_Interfaces_IPA
            // 
            this.IP_Interfaces_IPA.Location = new System.Drawing.Point(106, 282);
            this.IP_Interfaces_IPA.Name = "IP_Interfaces_IPA";
            this.IP_Interfaces_IPA.Size = new System.Drawing.Size(130, 23);
            this.IP_Interfaces_IPA.TabIndex = 20;
            // 
            // sym_Interface_IPA
            // 
            this.sym_Interface_IPA.Location = new System.Drawing.Point(241, 282);
            this.sym_Interface_IPA.Name = "sym_Interface_IPA";
            this.sym_Interface_IPA.Size = new System.Drawing.Size(55, 23);
            this.sym_Interface_IPA.TabIndex = 21;
            this.sym_Interface_IPA.Text = "确认";
            this.sym_Interface_IPA.Click += new System.EventHandler(this.sym_Interface_IPA_Click);
            // 
            // lab_Interfaces_MSK
            // 
            this.lab_Interfaces_MSK.Location = new System.Drawing.Point(8, 312);
            this.lab_Interfaces_MSK.Name = "lab_Interfaces_MSK";
            this.lab_Interfaces_MSK.Size = new System.Drawing.Size(95, 23);
            this.lab_Interfaces_MSK.TabIndex = 22;
            this.lab_Interfaces_MSK.Text = "子网掩码";
            // 
            // IP_Interfaces_MSK
            // 
            this.IP_Interfaces_MSK.Location = new System.Drawing.Point(106, 312);
            this.IP_Interfaces_MSK.Name = "IP_Interfaces_MSK";
            this.IP_Interfaces_MSK.Size = new System.Drawing.Size(130, 23);
            this.IP_Interfaces_MSK.TabIndex = 23;
            // 
            // sym_Interface_MSK
            // 
            this.sym_Interface_MSK.Location = new System.Drawing.Point(241, 312);
            this.sym_Interface_MSK.Name = "sym_Interface_MSK";
            this.sym_Interface_MSK.Size = new System.Drawing.Size(55, 23);
            this.sym_Interface_MSK.TabIndex = 24;
            this.sym_Interface_MSK.Text = "确认";
            this.sym_Interface_MSK.Click += new System.EventHandler(this.sym_Interface_MSK_Click);
            // 
            // lab_Interfaces_GTW
            // 
            this.lab_Interfaces_GTW.Location = new System.Drawing.Point(8, 342);
            this.lab_Interfaces_GTW.Name = "lab_Interfaces_GTW";
            this.lab_Interfaces_GTW.Size = new System.Drawing.Size(95, 23);
            this.lab_Interfaces_GTW.TabIndex = 25;
            this.lab_Interfaces_GTW.Text = "网关";
            // 
            // IP_Interfaces_GTW
            // 
            this.IP_Interfaces_GTW.Location = new System.Drawing.Point(106, 342);
            this.IP_Interfaces_GTW.Name = "IP_Interfaces_GTW";
            this.IP_Interfaces_GTW.Size = new System.Drawing.Size(130, 23);
            this.IP_Interfaces_GTW.TabIndex = 26;
            // 
            // sym_Interface_GTW
            // 
            this.sym_Interface_GTW.Location = new System.Drawing.Point(241, 342);
            this.sym_Interface_GTW.Name = "sym_Interface_GTW";
            this.sym_Interface_GTW.Size = new System.Drawing.Size(55, 23);
            this.sym_Interface_GTW.TabIndex = 27;
            this.sym_Interface_GTW.Text = "确认";
            this.sym_Interface_GTW.Click += new System.EventHandler(this.sym_Interface_GTW_Click);
            // 
            // lab_Interfaces_DNS
            // 
            this.lab_Interfaces_DNS.Location = new System.Drawing.Point(8, 372);
            this.lab_Interfaces_DNS.Name = "lab_Interfaces_DNS";
            this.lab_Interfaces_DNS.Size = new System.Drawing.Size(95, 23);
            this.lab_Interfaces_DNS.TabIndex = 28;
            this.lab_Interfaces_DNS.Text = "DNS";
            // 
            // IP_Interfaces_DNS
            // 
            this.IP_Interfaces_DNS.Location = new System.Drawing.Point(106, 372);
            this.IP_Interfaces_DNS.Name = "IP_Interfaces_DNS";
            this.IP_Interfaces_DNS.Size = new System.Drawing.Size(130, 23);
            this.IP_Interfaces_DNS.TabIndex = 29;
            // 
            // sym_Interface_DNS
            // 
            this.sym_Interface_DNS.Location = new System.Drawing.Point(241, 372);
            this.sym_Interface_DNS.Name = "sym_Interface_DNS";
            this.sym_Interface_DNS.Size = new System.Drawing.Size(55, 23);
            this.sym_Interface_DNS.TabIndex = 30;
            this.sym_Interface_DNS.Text = "确认";
            this.sym_Interface_DNS.Click += new System.EventHandler(this.sym_Interface_DNS_Click);
            // 
            // btn_Interfaces_Updata
            // 
            this.btn_Interfaces_Updata.Location = new System.Drawing.Point(8, 410);
            this.btn_Interfaces_Updata.Name = "btn_Interfaces_Updata";
            this.btn_Interfaces_Updata.Size = new System.Drawing.Size(90, 26);
            this.btn_Interfaces_Updata.TabIndex = 31;
            this.btn_Interfaces_Updata.Text = "刷新";
            this.btn_Interfaces_Updata.Click += new System.EventHandler(this.btn_Interfaces_Updata_Click);
            // 
            // btn_Interfaces_Dft
            // 
            this.btn_Interfaces_Dft.Location = new System.Drawing.Point(104, 410);
            this.btn_Interfaces_Dft.Name = "btn_Interfaces_Dft";
            this.btn_Interfaces_Dft.Size = new System.Drawing.Size(90, 26);
            this.btn_Interfaces_Dft.TabIndex = 32;
            this.btn_Interfaces_Dft.Text = "恢复默认";
            this.btn_Interfaces_Dft.Click += new System.EventHandler(this.btn_Interfaces_Dft_Click);
            // 
            // lab_CDUI_24P
            // 
            this.lab_CDUI_24P.Location = new System.Drawing.Point(8, 10);
            this.lab_CDUI_24P.Name = "lab_CDUI_24P";
            this.lab_CDUI_24P.Size = new System.Drawing.Size(95, 23);
            this.lab_CDUI_24P.TabIndex = 0;
            this.lab_CDUI_24P.Text = "24P输出";
            // 
            // sw_CDUI_24P
            // 
            this.sw_CDUI_24P.Location = new System.Drawing.Point(106, 10);
            this.sw_CDUI_24P.Name = "sw_CDUI_24P";
            this.sw_CDUI_24P.Size = new System.Drawing.Size(60, 23);
            this.sw_CDUI_24P.TabIndex = 1;
            this.sw_CDUI_24P.OffText = "关闭";
            this.sw_CDUI_24P.OnText = "打开";
            this.sw_CDUI_24P.ValueChanged += new System.EventHandler(this.sw_CDUI_R1D_ValueChanged);
            // 
            // lab_CDUI_05P
            // 
            this.lab_CDUI_05P.Location = new System.Drawing.Point(8, 40);
            this.lab_CDUI_05P.Name = "lab_CDUI_05P";
            this.lab_CDUI_05P.Size = new System.Drawing.Size(95, 23);
            this.lab_CDUI_05P.TabIndex = 2;
            this.lab_CDUI_05P.Text = "05P输出";
            // 
            // sw_CDUI_05P
            // 
            this.sw_CDUI_05P.Location = new System.Drawing.Point(106, 40);
            this.sw_CDUI_05P.Name = "sw_CDUI_05P";
            this.sw_CDUI_05P.Size = new System.Drawing.Size(60, 23);
            this.sw_CDUI_05P.TabIndex = 3;
            this.sw_CDUI_05P.OffText = "关闭";
            this.sw_CDUI_05P.OnText = "打开";
            this.sw_CDUI_05P.ValueChanged += new System.EventHandler(this.sw_CDUI_R1D_ValueChanged);
            // 
            // btn_CDUI_DFT
            // 
            this.btn_CDUI_DFT.Location = new System.Drawing.Point(8, 80);
            this.btn_CDUI_DFT.Name = "btn_CDUI_DFT";
            this.btn_CDUI_DFT.Size = new System.Drawing.Size(90, 26);
            this.btn_CDUI_DFT.TabIndex = 4;
            this.btn_CDUI_DFT.Text = "接口默认";
            this.btn_CDUI_DFT.Click += new System.EventHandler(this.btn_CDUI_DFT_Click);
            // 
            // btn_IOL_DFT
            // 
            this.btn_IOL_DFT.Location = new System.Drawing.Point(104, 80);
            this.btn_IOL_DFT.Name = "btn_IOL_DFT";
            this.btn_IOL_DFT.Size = new System.Drawing.Size(90, 26);
            this.btn_IOL_DFT.TabIndex = 5;
            this.btn_IOL_DFT.Text = "触发逻辑默认";
            this.btn_IOL_DFT.Click += new System.EventHandler(this.btn_IOL_DFT_Click);
            // 
            // lab_DUI_INV
            // 
            this.lab_DUI_INV.Location = new System.Drawing.Point(8, 10);
            this.lab_DUI_INV.Name = "lab_DUI_INV";
            this.lab_DUI_INV.Size = new System.Drawing.Size(95, 23);
            this.lab_DUI_INV.TabIndex = 0;
            this.lab_DUI_INV.Text = "触发边沿";
            // 
            // sw_DUI_INV
            // 
            this.sw_DUI_INV.Location = new System.Drawing.Point(106, 10);
            this.sw_DUI_INV.Name = "sw_DUI_INV";
            this.sw_DUI_INV.Size = new System.Drawing.Size(60, 23);
            this.sw_DUI_INV.TabIndex = 1;
            this.sw_DUI_INV.OffText = "上升";
            this.sw_DUI_INV.OnText = "下降";
            this.sw_DUI_INV.ValueChanged += new System.EventHandler(this.sw_DUI_INV_ValueChanged);
            // 
            // lab_DUI_BEE
            // 
            this.lab_DUI_BEE.Location = new System.Drawing.Point(8, 40);
            this.lab_DUI_BEE.Name = "lab_DUI_BEE";
            this.lab_DUI_BEE.Size = new System.Drawing.Size(95, 23);
            this.lab_DUI_BEE.TabIndex = 2;
            this.lab_DUI_BEE.Text = "蜂鸣器";
            // 
            // sw_DUI_BEE
            // 
            this.sw_DUI_BEE.Location = new System.Drawing.Point(106, 40);
            this.sw_DUI_BEE.Name = "sw_DUI_BEE";
            this.sw_DUI_BEE.Size = new System.Drawing.Size(60, 23);
            this.sw_DUI_BEE.TabIndex = 3;
            this.sw_DUI_BEE.ValueChanged += new System.EventHandler(this.sw_DUI_BEE_ValueChanged);
            // 
            // lab_DUI_FMR
            // 
            this.lab_DUI_FMR.Location = new System.Drawing.Point(8, 70);
            this.lab_DUI_FMR.Name = "lab_DUI_FMR";
            this.lab_DUI_FMR.Size = new System.Drawing.Size(95, 23);
            this.lab_DUI_FMR.TabIndex = 4;
            this.lab_DUI_FMR.Text = "FMR";
            // 
            // sw_DUI_FMR
            // 
            this.sw_DUI_FMR.Location = new System.Drawing.Point(106, 70);
            this.sw_DUI_FMR.Name = "sw_DUI_FMR";
            this.sw_DUI_FMR.Size = new System.Drawing.Size(60, 23);
            this.sw_DUI_FMR.TabIndex = 5;
            this.sw_DUI_FMR.ValueChanged += new System.EventHandler(this.sw_DUI_FMR_ValueChanged);
            // 
            // lab_DUI_SUL
            // 
            this.lab_DUI_SUL.Location = new System.Drawing.Point(8, 100);
            this.lab_DUI_SUL.Name = "lab_DUI_SUL";
            this.lab_DUI_SUL.Size = new System.Drawing.Size(95, 23);
            this.lab_DUI_SUL.TabIndex = 6;
            this.lab_DUI_SUL.Text = "SUL(ms)";
            // 
            // int_DUI_SUL
            // 
            this.int_DUI_SUL.Location = new System.Drawing.Point(106, 100);
            this.int_DUI_SUL.Name = "int_DUI_SUL";
            this.int_DUI_SUL.Size = new System.Drawing.Size(130, 23);
            this.int_DUI_SUL.TabIndex = 7;
            this.int_DUI_SUL.MinValue = 0;
            this.int_DUI_SUL.ValueChanged += new System.EventHandler(this.int_DUI_SUL_ValueChanged);
            // 
            // lab_DUI_FAL
            // 
            this.lab_DUI_FAL.Location = new System.Drawing.Point(8, 130);
            this.lab_DUI_FAL.Name = "lab_DUI_FAL";
            this.lab_DUI_FAL.Size = new System.Drawing.Size(95, 23);
            this.lab_DUI_FAL.TabIndex = 8;
            this.lab_DUI_FAL.Text = "FAL(ms)";
            // 
            // int_DUI_FAL
            // 
            this.int_DUI_FAL.Location = new System.Drawing.Point(106, 130);
            this.int_DUI_FAL.Name = "int_DUI_FAL";
            this.int_DUI_FAL.Size = new System.Drawing.Size(130, 23);
            this.int_DUI_FAL.TabIndex = 9;
            this.int_DUI_FAL.MinValue = 0;
            this.int_DUI_FAL.ValueChanged += new System.EventHandler(this.int_DUI_FAL_ValueChanged);
            // 
            // panel_DUI_FS39
            // 
            this.panel_DUI_FS39.Controls.Add(this.lab_DUI_LTM);
            this.panel_DUI_FS39.Controls.Add(this.int_DUI_LTM);
            this.panel_DUI_FS39.Controls.Add(this.lab_DUI_TFT);
            this.panel_DUI_FS39.Controls.Add(this.int_DUI_TFT);
            this.panel_DUI_FS39.Location = new System.Drawing.Point(0, 160);
            this.panel_DUI_FS39.Name = "panel_DUI_FS39";
            this.panel_DUI_FS39.Size = new System.Drawing.Size(300, 60);
            this.panel_DUI_FS39.TabIndex = 10;
            // 
            // lab_DUI_LTM
            // 
            this.lab_DUI_LTM.Location = new System.Drawing.Point(8, 0);
            this.lab_DUI_LTM.Name = "lab_DUI_LTM";
            this.lab_DUI_LTM.Size = new System.Drawing.Size(95, 23);
            this.lab_DUI_LTM.TabIndex = 0;
            this.lab_DUI_LTM.Text = "LTM";
            // 
            // int_DUI_LTM
            // 
            this.int_DUI_LTM.Location = new System.Drawing.Point(106, 0);
            this.int_DUI_LTM.Name = "int_DUI_LTM";
            this.int_DUI_LTM.Size = new System.Drawing.Size(130, 23);
            this.int_DUI_LTM.TabIndex = 1;
            this.int_DUI_LTM.MinValue = 0;
            this.int_DUI_LTM.ValueChanged += new System.EventHandler(this.int_DUI_LTM_ValueChanged);
            // 
            // lab_DUI_TFT
            // 
            this.lab_DUI_TFT.Location = new System.Drawing.Point(8, 30);
            this.lab_DUI_TFT.Name = "lab_DUI_TFT";
            this.lab_DUI_TFT.Size = new System.Drawing.Size(95, 23);
            this.lab_DUI_TFT.TabIndex = 2;
            this.lab_DUI_TFT.Text = "TFT(ms)";
            // 
            // int_DUI_TFT
            // 
            this.int_DUI_TFT.Location = new System.Drawing.Point(106, 30);
            this.int_DUI_TFT.Name = "int_DUI_TFT";
            this.int_DUI_TFT.Size = new System.Drawing.Size(130, 23);
            this.int_DUI_TFT.TabIndex = 3;
            this.int_DUI_TFT.MinValue = 0;
            this.int_DUI_TFT.ValueChanged += new System.EventHandler(this.int_DUI_TFT_ValueChanged);
            // 
            // panel_DUI_FS56
            // 
            this.panel_DUI_FS56.Controls.Add(this.lab_DUI_24P);
            this.panel_DUI_FS56.Controls.Add(this.sw_DUI_24P);
            this.panel_DUI_FS56.Controls.Add(this.lab_DUI_05P);
            this.panel_DUI_FS56.Controls.Add(this.sw_DUI_05P);
            this.panel_DUI_FS56.Location = new System.Drawing.Point(0, 220);
            this.panel_DUI_FS56.Name = "panel_DUI_FS56";
            this.panel_DUI_FS56.Size = new System.Drawing.Size(300, 60);
            this.panel_DUI_FS56.TabIndex = 11;
            // 
            // lab_DUI_24P
            // 
            this.lab_DUI_24P.Location = new System.Drawing.Point(8, 0);
            this.lab_DUI_24P.Name = "lab_DUI_24P";
            this.lab_DUI_24P.Size = new System.Drawing.Size(95, 23);
            this.lab_DUI_24P.TabIndex = 0;
            this.lab_DUI_24P.Text = "24P";
            // 
            // sw_DUI_24P
            // 
            this.sw_DUI_24P.Location = new System.Drawing.Point(106, 0);
            this.sw_DUI_24P.Name = "sw_DUI_24P";
            this.sw_DUI_24P.Size = new System.Drawing.Size(60, 23);
            this.sw_DUI_24P.TabIndex = 1;
            this.sw_DUI_24P.ValueChanged += new System.EventHandler(this.sw_DUI_24P_ValueChanged);
            // 
            // lab_DUI_05P
            // 
            this.lab_DUI_05P.Location = new System.Drawing.Point(8, 30);
            this.lab_DUI_05P.Name = "lab_DUI_05P";
            this.lab_DUI_05P.Size = new System.Drawing.Size(95, 23);
            this.lab_DUI_05P.TabIndex = 2;
            this.lab_DUI_05P.Text = "05P";
            // 
            // sw_DUI_05P
            // 
            this.sw_DUI_05P.Location = new System.Drawing.Point(106, 30);
            this.sw_DUI_05P.Name = "sw_DUI_05P";
            this.sw_DUI_05P.Size = new System.Drawing.Size(60, 23);
            this.sw_DUI_05P.TabIndex = 3;
            this.sw_DUI_05P.ValueChanged += new System.EventHandler(this.sw_DUI_05P_ValueChanged);
            // 
            // btn_DUI_Updata
            // 
            this.btn_DUI_Updata.Location = new System.Drawing.Point(8, 290);
            this.btn_DUI_Updata.Name = "btn_DUI_Updata";
            this.btn_DUI_Updata.Size = new System.Drawing.Size(90, 26);
            this.btn_DUI_Updata.TabIndex = 12;
            this.btn_DUI_Updata.Text = "刷新";
            this.btn_DUI_Updata.Click += new System.EventHandler(this.btn_DUI_Updata_Click);
            // 
            // btn_DUI_DEF
            // 
            this.btn_DUI_DEF.Location = new System.Drawing.Point(104, 290);
            this.btn_DUI_DEF.Name = "btn_DUI_DEF";
            this.btn_DUI_DEF.Size = new System.Drawing.Size(90, 26);
            this.btn_DUI_DEF.TabIndex = 13;
            this.btn_DUI_DEF.Text = "恢复默认";
            this.btn_DUI_DEF.Click += new System.EventHandler(this.btn_DUI_DEF_Click);
            // 
            // lab_Ins_TRI
            // 
            this.lab_Ins_TRI.Location = new System.Drawing.Point(8, 10);
            this.lab_Ins_TRI.Name = "lab_Ins_TRI";
            this.lab_Ins_TRI.Size = new System.Drawing.Size(95, 23);
            this.lab_Ins_TRI.TabIndex = 0;
            this.lab_Ins_TRI.Text = "触发指令";
            // 
            // tb_Ins_TRI
            // 
            this.tb_Ins_TRI.Location = new System.Drawing.Point(106, 10);
            this.tb_Ins_TRI.Name = "tb_Ins_TRI";
            this.tb_Ins_TRI.Size = new System.Drawing.Size(130, 23);
            this.tb_Ins_TRI.TabIndex = 1;
            // 
            // btn_Ins_TRI
            // 
            this.btn_Ins_TRI.Location = new System.Drawing.Point(241, 10);
            this.btn_Ins_TRI.Name = "btn_Ins_TRI";
            this.btn_Ins_TRI.Size = new System.Drawing.Size(55, 23);
            this.btn_Ins_TRI.TabIndex = 2;
            this.btn_Ins_TRI.Text = "确认";
            this.btn_Ins_TRI.Click += new System.EventHandler(this.btn_Ins_TRI_Click);
            // 
            // lab_Ins_UTR
            // 
            this.lab_Ins_UTR.Location = new System.Drawing.Point(8, 40);
            this.lab_Ins_UTR.Name = "lab_Ins_UTR";
            this.lab_Ins_UTR.Size = new System.Drawing.Size(95, 23);
            this.lab_Ins_UTR.TabIndex = 3;
            this.lab_Ins_UTR.Text = "停止触发指令";
            // 
            // tb_Ins_UTR
            // 
            this.tb_Ins_UTR.Location = new System.Drawing.Point(106, 40);
            this.tb_Ins_UTR.Name = "tb_Ins_UTR";
            this.tb_Ins_UTR.Size = new System.Drawing.Size(130, 23);
            this.tb_Ins_UTR.TabIndex = 4;
            // 
            // btn_Ins_UTR
            // 
            this.btn_Ins_UTR.Location = new System.Drawing.Point(241, 40);
            this.btn_Ins_UTR.Name = "btn_Ins_UTR";
            this.btn_Ins_UTR.Size = new System.Drawing.Size(55, 23);
            this.btn_Ins_UTR.TabIndex = 5;
            this.btn_Ins_UTR.Text = "确认";
            this.btn_Ins_UTR.Click += new System.EventHandler(this.btn_Ins_UTR_Click);
            // 
            // lab_Ins_FCN
            // 
            this.lab_Ins_FCN.Location = new System.Drawing.Point(8, 70);
            this.lab_Ins_FCN.Name = "lab_Ins_FCN";
            this.lab_Ins_FCN.Size = new System.Drawing.Size(95, 23);
            this.lab_Ins_FCN.TabIndex = 6;
            this.lab_Ins_FCN.Text = "FCN指令";
            // 
            // tb_Ins_FCN
            // 
            this.tb_Ins_FCN.Location = new System.Drawing.Point(106, 70);
            this.tb_Ins_FCN.Name = "tb_Ins_FCN";
            this.tb_Ins_FCN.Size = new System.Drawing.Size(130, 23);
            this.tb_Ins_FCN.TabIndex = 7;
            // 
            // btn_Ins_FCN
            // 
            this.btn_Ins_FCN.Location = new System.Drawing.Point(241, 70);
            this.btn_Ins_FCN.Name = "btn_Ins_FCN";
            this.btn_Ins_FCN.Size = new System.Drawing.Size(55, 23);
            this.btn_Ins_FCN.TabIndex = 8;
            this.btn_Ins_FCN.Text = "确认";
            this.btn_Ins_FCN.Click += new System.EventHandler(this.btn_Ins_FCN_Click);
            // 
            // lab_Ins_FAL
            // 
            this.lab_Ins_FAL.Location = new System.Drawing.Point(8, 100);
            this.lab_Ins_FAL.Name = "lab_Ins_FAL";
            this.lab_Ins_FAL.Size = new System.Drawing.Size(95, 23);
            this.lab_Ins_FAL.TabIndex = 9;
            this.lab_Ins_FAL.Text = "FAL";
            // 
            // sw_Ins_FAL
            // 
            this.sw_Ins_FAL.Location = new System.Drawing.Point(106, 100);
            this.sw_Ins_FAL.Name = "sw_Ins_FAL";
            this.sw_Ins_FAL.Size = new System.Drawing.Size(60, 23);
            this.sw_Ins_FAL.TabIndex = 10;
            this.sw_Ins_FAL.ValueChanged += new System.EventHandler(this.sw_Ins_FAL_ValueChanged);
            // 
            // lab_Ins_TDL
            // 
            this.lab_Ins_TDL.Location = new System.Drawing.Point(8, 130);
            this.lab_Ins_TDL.Name = "lab_Ins_TDL";
            this.lab_Ins_TDL.Size = new System.Drawing.Size(95, 23);
            this.lab_Ins_TDL.TabIndex = 11;
            this.lab_Ins_TDL.Text = "TDL(s)";
            // 
            // int_Ins_TDL
            // 
            this.int_Ins_TDL.Location = new System.Drawing.Point(106, 130);
            this.int_Ins_TDL.Name = "int_Ins_TDL";
            this.int_Ins_TDL.Size = new System.Drawing.Size(130, 23);
            this.int_Ins_TDL.TabIndex = 12;
            this.int_Ins_TDL.MinValue = 0;
            this.int_Ins_TDL.ValueChanged += new System.EventHandler(this.int_Ins_TDL_ValueChanged);
            // 
            // btn_Ins_Updata
            // 
            this.btn_Ins_Updata.Location = new System.Drawing.Point(8, 170);
            this.btn_Ins_Updata.Name = "btn_Ins_Updata";
            this.btn_Ins_Updata.Size = new System.Drawing.Size(90, 26);
            this.btn_Ins_Updata.TabIndex = 13;
            this.btn_Ins_Updata.Text = "刷新";
            this.btn_Ins_Updata.Click += new System.EventHandler(this.btn_Ins_Updata_Click);
            // 
            // btn_Ins_DFT
            // 
            this.btn_Ins_DFT.Location = new System.Drawing.Point(104, 170);
            this.btn_Ins_DFT.Name = "btn_Ins_DFT";
            this.btn_Ins_DFT.Size = new System.Drawing.Size(90, 26);
            this.btn_Ins_DFT.TabIndex = 14;
            this.btn_Ins_DFT.Text = "恢复默认";
            this.btn_Ins_DFT.Click += new System.EventHandler(this.btn_Ins_DFT_Click);
            // 
            // lab_DataFormat_pre
            // 
            this.lab_DataFormat_pre.Location = new System.Drawing.Point(8, 10);
            this.lab_DataFormat_pre.Name = "lab_DataFormat_pre";
            this.lab_DataFormat_pre.Size = new System.Drawing.Size(95, 23);
            this.lab_DataFormat_pre.TabIndex = 0;
            this.lab_DataFormat_pre.Text = "前缀";
            // 
            // switchButton1
            // 
            this.switchButton1.Location = new System.Drawing.Point(106, 10);
            this.switchButton1.Name = "switchButton1";
            this.switchButton1.Size = new System.Drawing.Size(60, 23);
            this.switchButton1.TabIndex = 1;
            this.switchButton1.ValueChanged += new System.EventHandler(this.switchButton1_ValueChanged);
            // 
            // tb_DataFormat_Pre
            // 
            this.tb_DataFormat_Pre.Location = new System.Drawing.Point(170, 10);
            this.tb_DataFormat_Pre.Name = "tb_DataFormat_Pre";
            this.tb_DataFormat_Pre.Size = new System.Drawing.Size(66, 23);
            this.tb_DataFormat_Pre.TabIndex = 2;
            // 
            // btn_DataFormat_Pre
            // 
            this.btn_DataFormat_Pre.Location = new System.Drawing.Point(241, 10);
            this.btn_DataFormat_Pre.Name = "btn_DataFormat_Pre";
            this.btn_DataFormat_Pre.Size = new System.Drawing.Size(55, 23);
            this.btn_DataFormat_Pre.TabIndex = 3;
            this.btn_DataFormat_Pre.Text = "确认";
            this.btn_DataFormat_Pre.Click += new System.EventHandler(this.btn_DataFormat_Pre_Click);
            // 
            // lab_DataFormat_Sub
            // 
            this.lab_DataFormat_Sub.Location = new System.Drawing.Point(8, 40);
            this.lab_DataFormat_Sub.Name = "lab_DataFormat_Sub";
            this.lab_DataFormat_Sub.Size = new System.Drawing.Size(95, 23);
            this.lab_DataFormat_Sub.TabIndex = 4;
            this.lab_DataFormat_Sub.Text = "后缀";
            // 
            // sw_DataFormat_Sub
            // 
            this.sw_DataFormat_Sub.Location = new System.Drawing.Point(106, 40);
            this.sw_DataFormat_Sub.Name = "sw_DataFormat_Sub";
            this.sw_DataFormat_Sub.Size = new System.Drawing.Size(60, 23);
            this.sw_DataFormat_Sub.TabIndex = 5;
            this.sw_DataFormat_Sub.ValueChanged += new System.EventHandler(this.sw_DataFormat_Sub_ValueChanged);
            // 
            // tb_DataFormat_Sub
            // 
            this.tb_DataFormat_Sub.Location = new System.Drawing.Point(170, 40);
            this.tb_DataFormat_Sub.Name = "tb_DataFormat_Sub";
            this.tb_DataFormat_Sub.Size = new System.Drawing.Size(66, 23);
            this.tb_DataFormat_Sub.TabIndex = 6;
            // 
            // btn_DataFormat_Sub
            // 
            this.btn_DataFormat_Sub.Location = new System.Drawing.Point(241, 40);
            this.btn_DataFormat_Sub.Name = "btn_DataFormat_Sub";
            this.btn_DataFormat_Sub.Size = new System.Drawing.Size(55, 23);
            this.btn_DataFormat_Sub.TabIndex = 7;
            this.btn_DataFormat_Sub.Text = "确认";
            this.btn_DataFormat_Sub.Click += new System.EventHandler(this.btn_DataFormat_Sub_Click);
            // 
            // lab_DataFormat_ENA
            // 
            this.lab_DataFormat_ENA.Location = new System.Drawing.Point(8, 70);
            this.lab_DataFormat_ENA.Name = "lab_DataFormat_ENA";
            this.lab_DataFormat_ENA.Size = new System.Drawing.Size(95, 23);
            this.lab_DataFormat_ENA.TabIndex = 8;
            this.lab_DataFormat_ENA.Text = "结尾添加";
            // 
            // sw_DataFormat_ENA
            // 
            this.sw_DataFormat_ENA.Location = new System.Drawing.Point(106, 70);
            this.sw_DataFormat_ENA.Name = "sw_DataFormat_ENA";
            this.sw_DataFormat_ENA.Size = new System.Drawing.Size(60, 23);
            this.sw_DataFormat_ENA.TabIndex = 9;
            this.sw_DataFormat_ENA.ValueChanged += new System.EventHandler(this.sw_DataFormat_ENA_ValueChanged);
            // 
            // lab_DataFormat_Ins1
            // 
            this.lab_DataFormat_Ins1.Location = new System.Drawing.Point(8, 100);
            this.lab_DataFormat_Ins1.Name = "lab_DataFormat_Ins1";
            this.lab_DataFormat_Ins1.Size = new System.Drawing.Size(95, 23);
            this.lab_DataFormat_Ins1.TabIndex = 10;
            this.lab_DataFormat_Ins1.Text = "字符插入";
            // 
            // switchButton2
            // 
            this.switchButton2.Location = new System.Drawing.Point(106, 100);
            this.switchButton2.Name = "switchButton2";
            this.switchButton2.Size = new System.Drawing.Size(60, 23);
            this.switchButton2.TabIndex = 11;
            this.switchButton2.ValueChanged += new System.EventHandler(this.switchButton2_ValueChanged);
            // 
            // lab_DataFormat_ins2
            // 
            this.lab_DataFormat_ins2.Location = new System.Drawing.Point(8, 130);
            this.lab_DataFormat_ins2.Name = "lab_DataFormat_ins2";
            this.lab_DataFormat_ins2.Size = new System.Drawing.Size(95, 23);
            this.lab_DataFormat_ins2.TabIndex = 12;
            this.lab_DataFormat_ins2.Text = "插入位置";
            // 
            // tb_DataFormat_Setloca
            // 
            this.tb_DataFormat_Setloca.Location = new System.Drawing.Point(106, 130);
            this.tb_DataFormat_Setloca.Name = "tb_DataFormat_Setloca";
            this.tb_DataFormat_Setloca.Size = new System.Drawing.Size(130, 23);
            this.tb_DataFormat_Setloca.TabIndex = 13;
            // 
            // lab_DataFormat_ins3
            // 
            this.lab_DataFormat_ins3.Location = new System.Drawing.Point(8, 160);
            this.lab_DataFormat_ins3.Name = "lab_DataFormat_ins3";
            this.lab_DataFormat_ins3.Size = new System.Drawing.Size(95, 23);
            this.lab_DataFormat_ins3.TabIndex = 14;
            this.lab_DataFormat_ins3.Text = "待插入字符";
            // 
            // tb_Dataformat_Insstr
            // 
            this.tb_Dataformat_Insstr.Location = new System.Drawing.Point(106, 160);
            this.tb_Dataformat_Insstr.Name = "tb_Dataformat_Insstr";
            this.tb_Dataformat_Insstr.Size = new System.Drawing.Size(130, 23);
            this.tb_Dataformat_Insstr.TabIndex = 15;
            // 
            // btn_DataFormat_Ins
            // 
            this.btn_DataFormat_Ins.Location = new System.Drawing.Point(241, 160);
            this.btn_DataFormat_Ins.Name = "btn_DataFormat_Ins";
            this.btn_DataFormat_Ins.Size = new System.Drawing.Size(55, 23);
            this.btn_DataFormat_Ins.TabIndex = 16;
            this.btn_DataFormat_Ins.Text = "确认";
            this.btn_DataFormat_Ins.Click += new System.EventHandler(this.btn_DataFormat_Ins_Click);
            // 
            // btn_DataFormat_Updata
            // 
            this.btn_DataFormat_Updata.Location = new System.Drawing.Point(8, 200);
            this.btn_DataFormat_Updata.Name = "btn_DataFormat_Updata";
            this.btn_DataFormat_Updata.Size = new System.Drawing.Size(90, 26);
            this.btn_DataFormat_Updata.TabIndex = 17;
            this.btn_DataFormat_Updata.Text = "刷新";
            this.btn_DataFormat_Updata.Click += new System.EventHandler(this.btn_DataFormat_Updata_Click);
            // 
            // btn_DataFormat_Dft
            // 
            this.btn_DataFormat_Dft.Location = new System.Drawing.Point(104, 200);
            this.btn_DataFormat_Dft.Name = "btn_DataFormat_Dft";
            this.btn_DataFormat_Dft.Size = new System.Drawing.Size(90, 26);
            this.btn_DataFormat_Dft.TabIndex = 18;
            this.btn_DataFormat_Dft.Text = "恢复默认";
            this.btn_DataFormat_Dft.Click += new System.EventHandler(this.btn_DataFormat_Dft_Click);
            // 
            // lab_Out_REP
            // 
            this.lab_Out_REP.Location = new System.Drawing.Point(8, 10);
            this.lab_Out_REP.Name = "lab_Out_REP";
            this.lab_Out_REP.Size = new System.Drawing.Size(95, 23);
            this.lab_Out_REP.TabIndex = 0;
            this.lab_Out_REP.Text = "信息反馈";
            // 
            // sw_Out_REP
            // 
            this.sw_Out_REP.Location = new System.Drawing.Point(106, 10);
            this.sw_Out_REP.Name = "sw_Out_REP";
            this.sw_Out_REP.Size = new System.Drawing.Size(60, 23);
            this.sw_Out_REP.TabIndex = 1;
            this.sw_Out_REP.ValueChanged += new System.EventHandler(this.sw_Out_REP_ValueChanged);
            // 
            // panel_OUT_FS39
            // 
            this.panel_OUT_FS39.Controls.Add(this.lab_Out_MFE);
            this.panel_OUT_FS39.Controls.Add(this.sw_Out_MFE);
            this.panel_OUT_FS39.Controls.Add(this.lab_Out_MFC);
            this.panel_OUT_FS39.Controls.Add(this.tb_Out_MFC);
            this.panel_OUT_FS39.Controls.Add(this.btn_Out_MFC);
            this.panel_OUT_FS39.Controls.Add(this.lab_Out_MFP);
            this.panel_OUT_FS39.Controls.Add(this.int_Out_MFP);
            this.panel_OUT_FS39.Controls.Add(this.lab_Out_RET);
            this.panel_OUT_FS39.Controls.Add(this.int_Out_RET);
            this.panel_OUT_FS39.Location = new System.Drawing.Point(0, 40);
            this.panel_OUT_FS39.Name = "panel_OUT_FS39";
            this.panel_OUT_FS39.Size = new System.Drawing.Size(300, 120);
            this.panel_OUT_FS39.TabIndex = 2;
            // 
            // lab_Out_MFE
            // 
            this.lab_Out_MFE.Location = new System.Drawing.Point(8, 0);
            this.lab_Out_MFE.Name = "lab_Out_MFE";
            this.lab_Out_MFE.Size = new System.Drawing.Size(95, 23);
            this.lab_Out_MFE.TabIndex = 0;
            this.lab_Out_MFE.Text = "自动退出";
            // 
            // sw_Out_MFE
            // 
            this.sw_Out_MFE.Location = new System.Drawing.Point(106, 0);
            this.sw_Out_MFE.Name = "sw_Out_MFE";
            this.sw_Out_MFE.Size = new System.Drawing.Size(60, 23);
            this.sw_Out_MFE.TabIndex = 1;
            this.sw_Out_MFE.ValueChanged += new System.EventHandler(this.sw_Out_MFE_ValueChanged);
            // 
            // lab_Out_MFC
            // 
            this.lab_Out_MFC.Location = new System.Drawing.Point(8, 30);
            this.lab_Out_MFC.Name = "lab_Out_MFC";
            this.lab_Out_MFC.Size = new System.Drawing.Size(95, 23);
            this.lab_Out_MFC.TabIndex = 2;
            this.lab_Out_MFC.Text = "MFC";
            // 
            // tb_Out_MFC
            // 
            this.tb_Out_MFC.Location = new System.Drawing.Point(106, 30);
            this.tb_Out_MFC.Name = "tb_Out_MFC";
            this.tb_Out_MFC.Size = new System.Drawing.Size(130, 23);
            this.tb_Out_MFC.TabIndex = 3;
            // 
            // btn_Out_MFC
            // 
            this.btn_Out_MFC.Location = new System.Drawing.Point(241, 30);
            this.btn_Out_MFC.Name = "btn_Out_MFC";
            this.btn_Out_MFC.Size = new System.Drawing.Size(55, 23);
            this.btn_Out_MFC.TabIndex = 4;
            this.btn_Out_MFC.Text = "确认";
            this.btn_Out_MFC.Click += new System.EventHandler(this.btn_Out_MFC_Click);
            // 
            // lab_Out_MFP
            // 
            this.lab_Out_MFP.Location = new System.Drawing.Point(8, 60);
            this.lab_Out_MFP.Name = "lab_Out_MFP";
            this.lab_Out_MFP.Size = new System.Drawing.Size(95, 23);
            this.lab_Out_MFP.TabIndex = 5;
            this.lab_Out_MFP.Text = "MFP";
            // 
            // int_Out_MFP
            // 
            this.int_Out_MFP.Location = new System.Drawing.Point(106, 60);
            this.int_Out_MFP.Name = "int_Out_MFP";
            this.int_Out_MFP.Size = new System.Drawing.Size(130, 23);
            this.int_Out_MFP.TabIndex = 6;
            this.int_Out_MFP.MinValue = 0;
            this.int_Out_MFP.ValueChanged += new System.EventHandler(this.int_Out_MFP_ValueChanged);
            // 
            // lab_Out_RET
            // 
            this.lab_Out_RET.Location = new System.Drawing.Point(8, 90);
            this.lab_Out_RET.Name = "lab_Out_RET";
            this.lab_Out_RET.Size = new System.Drawing.Size(95, 23);
            this.lab_Out_RET.TabIndex = 7;
            this.lab_Out_RET.Text = "重读时间(s)";
            // 
            // int_Out_RET
            // 
            this.int_Out_RET.Location = new System.Drawing.Point(106, 90);
            this.int_Out_RET.Name = "int_Out_RET";
            this.int_Out_RET.Size = new System.Drawing.Size(130, 23);
            this.int_Out_RET.TabIndex = 8;
            this.int_Out_RET.MinValue = 0;
            this.int_Out_RET.ValueChanged += new System.EventHandler(this.int_Out_RET_ValueChanged);
            // 
            // btn_Out_Updata
            // 
            this.btn_Out_Updata.Location = new System.Drawing.Point(8, 170);
            this.btn_Out_Updata.Name = "btn_Out_Updata";
            this.btn_Out_Updata.Size = new System.Drawing.Size(90, 26);
            this.btn_Out_Updata.TabIndex = 3;
            this.btn_Out_Updata.Text = "刷新";
            this.btn_Out_Updata.Click += new System.EventHandler(this.btn_Out_Updata_Click);
            // 
            // btn_Out_DFT
            // 
            this.btn_Out_DFT.Location = new System.Drawing.Point(104, 170);
            this.btn_Out_DFT.Name = "btn_Out_DFT";
            this.btn_Out_DFT.Size = new System.Drawing.Size(90, 26);
            this.btn_Out_DFT.TabIndex = 4;
            this.btn_Out_DFT.Text = "恢复默认";
            this.btn_Out_DFT.Click += new System.EventHandler(this.btn_Out_DFT_Click);
            // 
            // panel_trigger_FS39
            // 
            this.panel_trigger_FS39.Controls.Add(this.lab_Trigger_VTT);
            this.panel_trigger_FS39.Controls.Add(this.int_Trigger_VTT);
            this.panel_trigger_FS39.Controls.Add(this.lab_Trigger_TQT);
            this.panel_trigger_FS39.Controls.Add(this.int_Trigger_TQT);
            this.panel_trigger_FS39.Controls.Add(this.lab_Trigger_PLT);
            this.panel_trigger_FS39.Controls.Add(this.int_Trigger_PLT);
            this.panel_trigger_FS39.Controls.Add(this.lab_Trigger_SLT);
            this.panel_trigger_FS39.Controls.Add(this.int_Trigger_SLT);
            this.panel_trigger_FS39.Location = new System.Drawing.Point(0, 10);
            this.panel_trigger_FS39.Name = "panel_trigger_FS39";
            this.panel_trigger_FS39.Size = new System.Drawing.Size(300, 120);
            this.panel_trigger_FS39.TabIndex = 0;
            // 
            // lab_Trigger_VTT
            // 
            this.lab_Trigger_VTT.Location = new System.Drawing.Point(8, 0);
            this.lab_Trigger_VTT.Name = "lab_Trigger_VTT";
            this.lab_Trigger_VTT.Size = new System.Drawing.Size(95, 23);
            this.lab_Trigger_VTT.TabIndex = 0;
            this.lab_Trigger_VTT.Text = "扫描间隔(ms)";
            // 
            // int_Trigger_VTT
            // 
            this.int_Trigger_VTT.Location = new System.Drawing.Point(106, 0);
            this.int_Trigger_VTT.Name = "int_Trigger_VTT";
            this.int_Trigger_VTT.Size = new System.Drawing.Size(130, 23);
            this.int_Trigger_VTT.TabIndex = 1;
            this.int_Trigger_VTT.MinValue = 0;
            this.int_Trigger_VTT.ValueChanged += new System.EventHandler(this.int_Trigger_VTT_ValueChanged);
            // 
            // lab_Trigger_TQT
            // 
            this.lab_Trigger_TQT.Location = new System.Drawing.Point(8, 30);
            this.lab_Trigger_TQT.Name = "lab_Trigger_TQT";
            this.lab_Trigger_TQT.Size = new System.Drawing.Size(95, 23);
            this.lab_Trigger_TQT.TabIndex = 2;
            this.lab_Trigger_TQT.Text = "连续输出时间(s)";
            // 
            // int_Trigger_TQT
            // 
            this.int_Trigger_TQT.Location = new System.Drawing.Point(106, 30);
            this.int_Trigger_TQT.Name = "int_Trigger_TQT";
            this.int_Trigger_TQT.Size = new System.Drawing.Size(130, 23);
            this.int_Trigger_TQT.TabIndex = 3;
            this.int_Trigger_TQT.MinValue = 0;
            this.int_Trigger_TQT.ValueChanged += new System.EventHandler(this.int_Trigger_TQT_ValueChanged);
            // 
            // lab_Trigger_PLT
            // 
            this.lab_Trigger_PLT.Location = new System.Drawing.Point(8, 60);
            this.lab_Trigger_PLT.Name = "lab_Trigger_PLT";
            this.lab_Trigger_PLT.Size = new System.Drawing.Size(95, 23);
            this.lab_Trigger_PLT.TabIndex = 4;
            this.lab_Trigger_PLT.Text = "长按最短时间(ms)";
            // 
            // int_Trigger_PLT
            // 
            this.int_Trigger_PLT.Location = new System.Drawing.Point(106, 60);
            this.int_Trigger_PLT.Name = "int_Trigger_PLT";
            this.int_Trigger_PLT.Size = new System.Drawing.Size(130, 23);
            this.int_Trigger_PLT.TabIndex = 5;
            this.int_Trigger_PLT.MinValue = 0;
            this.int_Trigger_PLT.ValueChanged += new System.EventHandler(this.int_Trigger_PLT_ValueChanged);
            // 
            // lab_Trigger_SLT
            // 
            this.lab_Trigger_SLT.Location = new System.Drawing.Point(8, 90);
            this.lab_Trigger_SLT.Name = "lab_Trigger_SLT";
            this.lab_Trigger_SLT.Size = new System.Drawing.Size(95, 23);
            this.lab_Trigger_SLT.TabIndex = 6;
            this.lab_Trigger_SLT.Text = "单/双击时间(ms)";
            // 
            // int_Trigger_SLT
            // 
            this.int_Trigger_SLT.Location = new System.Drawing.Point(106, 90);
            this.int_Trigger_SLT.Name = "int_Trigger_SLT";
            this.int_Trigger_SLT.Size = new System.Drawing.Size(130, 23);
            this.int_Trigger_SLT.TabIndex = 7;
            this.int_Trigger_SLT.MinValue = 0;
            this.int_Trigger_SLT.ValueChanged += new System.EventHandler(this.int_Trigger_SLT_ValueChanged);
            // 
            // btn_Trigger_Updata
            // 
            this.btn_Trigger_Updata.Location = new System.Drawing.Point(8, 140);
            this.btn_Trigger_Updata.Name = "btn_Trigger_Updata";
            this.btn_Trigger_Updata.Size = new System.Drawing.Size(90, 26);
            this.btn_Trigger_Updata.TabIndex = 1;
            this.btn_Trigger_Updata.Text = "刷新";
            this.btn_Trigger_Updata.Click += new System.EventHandler(this.btn_Trigger_Updata_Click);
            // 
            // btn_Trigger_DFT
            // 
            this.btn_Trigger_DFT.Location = new System.Drawing.Point(104, 140);
            this.btn_Trigger_DFT.Name = "btn_Trigger_DFT";
            this.btn_Trigger_DFT.Size = new System.Drawing.Size(90, 26);
            this.btn_Trigger_DFT.TabIndex = 2;
            this.btn_Trigger_DFT.Text = "恢复默认";
            this.btn_Trigger_DFT.Click += new System.EventHandler(this.btn_Trigger_DFT_Click);
            // 
            // lab_MDE_MEN
            // 
            this.lab_MDE_MEN.Location = new System.Drawing.Point(8, 10);
            this.lab_MDE_MEN.Name = "lab_MDE_MEN";
            this.lab_MDE_MEN.Size = new System.Drawing.Size(95, 23);
            this.lab_MDE_MEN.TabIndex = 0;
            this.lab_MDE_MEN.Text = "多条码阅读";
            // 
            // sw_MDE_MEN
            // 
            this.sw_MDE_MEN.Location = new System.Drawing.Point(106, 10);
            this.sw_MDE_MEN.Name = "sw_MDE_MEN";
            this.sw_MDE_MEN.Size = new System.Drawing.Size(60, 23);
            this.sw_MDE_MEN.TabIndex = 1;
            this.sw_MDE_MEN.ValueChanged += new System.EventHandler(this.sw_MDE_MEN_ValueChanged);
            // 
            // lab_MDE_NUM
            // 
            this.lab_MDE_NUM.Location = new System.Drawing.Point(8, 40);
            this.lab_MDE_NUM.Name = "lab_MDE_NUM";
            this.lab_MDE_NUM.Size = new System.Drawing.Size(95, 23);
            this.lab_MDE_NUM.TabIndex = 2;
            this.lab_MDE_NUM.Text = "条码数量";
            // 
            // int_MDE_NUM
            // 
            this.int_MDE_NUM.Location = new System.Drawing.Point(106, 40);
            this.int_MDE_NUM.Name = "int_MDE_NUM";
            this.int_MDE_NUM.Size = new System.Drawing.Size(130, 23);
            this.int_MDE_NUM.TabIndex = 3;
            this.int_MDE_NUM.MinValue = 0;
            this.int_MDE_NUM.ValueChanged += new System.EventHandler(this.int_MDE_NUM_ValueChanged);
            // 
            // lab_MDE_TIT
            // 
            this.lab_MDE_TIT.Location = new System.Drawing.Point(8, 70);
            this.lab_MDE_TIT.Name = "lab_MDE_TIT";
            this.lab_MDE_TIT.Size = new System.Drawing.Size(95, 23);
            this.lab_MDE_TIT.TabIndex = 4;
            this.lab_MDE_TIT.Text = "TIT(ms)";
            // 
            // int_MDE_TIT
            // 
            this.int_MDE_TIT.Location = new System.Drawing.Point(106, 70);
            this.int_MDE_TIT.Name = "int_MDE_TIT";
            this.int_MDE_TIT.Size = new System.Drawing.Size(130, 23);
            this.int_MDE_TIT.TabIndex = 5;
            this.int_MDE_TIT.MinValue = 0;
            this.int_MDE_TIT.ValueChanged += new System.EventHandler(this.int_MDE_TIT_ValueChanged);
            // 
            // btn_MDE_Updata
            // 
            this.btn_MDE_Updata.Location = new System.Drawing.Point(8, 110);
            this.btn_MDE_Updata.Name = "btn_MDE_Updata";
            this.btn_MDE_Updata.Size = new System.Drawing.Size(90, 26);
            this.btn_MDE_Updata.TabIndex = 6;
            this.btn_MDE_Updata.Text = "刷新";
            this.btn_MDE_Updata.Click += new System.EventHandler(this.btn_MDE_Updata_Click);
            // 
            // btn_MDE_DFT
            // 
            this.btn_MDE_DFT.Location = new System.Drawing.Point(104, 110);
            this.btn_MDE_DFT.Name = "btn_MDE_DFT";
            this.btn_MDE_DFT.Size = new System.Drawing.Size(90, 26);
            this.btn_MDE_DFT.TabIndex = 7;
            this.btn_MDE_DFT.Text = "恢复默认";
            this.btn_MDE_DFT.Click += new System.EventHandler(this.btn_MDE_DFT_Click);
            // 
            // lab_Other_DBG
            // 
            this.lab_Other_DBG.Location = new System.Drawing.Point(8, 10);
            this.lab_Other_DBG.Name = "lab_Other_DBG";
            this.lab_Other_DBG.Size = new System.Drawing.Size(95, 23);
            this.lab_Other_DBG.TabIndex = 0;
            this.lab_Other_DBG.Text = "调试模式";
            // 
            // sw_Other_DBG
            // 
            this.sw_Other_DBG.Location = new System.Drawing.Point(106, 10);
            this.sw_Other_DBG.Name = "sw_Other_DBG";
            this.sw_Other_DBG.Size = new System.Drawing.Size(60, 23);
            this.sw_Other_DBG.TabIndex = 1;
            this.sw_Other_DBG.ValueChanged += new System.EventHandler(this.sw_Other_DBG_ValueChanged);
            // 
            // lab_Other_MOD
            // 
            this.lab_Other_MOD.Location = new System.Drawing.Point(8, 40);
            this.lab_Other_MOD.Name = "lab_Other_MOD";
            this.lab_Other_MOD.Size = new System.Drawing.Size(95, 23);
            this.lab_Other_MOD.TabIndex = 2;
            this.lab_Other_MOD.Text = "工作模式";
            // 
            // btn_Other_one
            // 
            this.btn_Other_one.Location = new System.Drawing.Point(106, 40);
            this.btn_Other_one.Name = "btn_Other_one";
            this.btn_Other_one.Size = new System.Drawing.Size(64, 23);
            this.btn_Other_one.TabIndex = 3;
            this.btn_Other_one.Text = "模式一";
            // 
            // btn_Other_two
            // 
            this.btn_Other_two.Location = new System.Drawing.Point(174, 40);
            this.btn_Other_two.Name = "btn_Other_two";
            this.btn_Other_two.Size = new System.Drawing.Size(64, 23);
            this.btn_Other_two.TabIndex = 4;
            this.btn_Other_two.Text = "模式二";
            // 
            // TBtn_Image_Up
            // 
            this.TBtn_Image_Up.Location = new System.Drawing.Point(8, 10);
            this.TBtn_Image_Up.Name = "TBtn_Image_Up";
            this.TBtn_Image_Up.Size = new System.Drawing.Size(230, 26);
            this.TBtn_Image_Up.TabIndex = 0;
            this.TBtn_Image_Up.Text = "窗口上";
            this.TBtn_Image_Up.Load += new System.EventHandler(this.TBtn_Image_Up_Load);
            this.TBtn_Image_Up.BtnClick += new System.EventHandler(this.TBtn_ImageWnd_btnclick);
            // 
            // TBtn_Image_Down
            // 
            this.TBtn_Image_Down.Location = new System.Drawing.Point(8, 40);
            this.TBtn_Image_Down.Name = "TBtn_Image_Down";
            this.TBtn_Image_Down.Size = new System.Drawing.Size(230, 26);
            this.TBtn_Image_Down.TabIndex = 1;
            this.TBtn_Image_Down.Text = "窗口下";
            this.TBtn_Image_Down.Load += new System.EventHandler(this.TBtn_Image_Down_Load);
            this.TBtn_Image_Down.BtnClick += new System.EventHandler(this.TBtn_ImageWnd_btnclick);
            // 
            // TBtn_Image_Left
            // 
            this.TBtn_Image_Left.Location = new System.Drawing.Point(8, 70);
            this.TBtn_Image_Left.Name = "TBtn_Image_Left";
            this.TBtn_Image_Left.Size = new System.Drawing.Size(230, 26);
            this.TBtn_Image_Left.TabIndex = 2;
            this.TBtn_Image_Left.Text = "窗口左";
            this.TBtn_Image_Left.Load += new System.EventHandler(this.TBtn_Image_Left_Load);
            this.TBtn_Image_Left.BtnClick += new System.EventHandler(this.TBtn_ImageWnd_btnclick);
            // 
            // TBtn_Image_Right
            // 
            this.TBtn_Image_Right.Location = new System.Drawing.Point(8, 100);
            this.TBtn_Image_Right.Name = "TBtn_Image_Right";
            this.TBtn_Image_Right.Size = new System.Drawing.Size(230, 26);
            this.TBtn_Image_Right.TabIndex = 3;
            this.TBtn_Image_Right.Text = "窗口右";
            this.TBtn_Image_Right.Load += new System.EventHandler(this.TBtn_Image_Right_Load);
            this.TBtn_Image_Right.BtnClick += new System.EventHandler(this.TBtn_ImageWnd_btnclick);
            // 
            // TBtn_Image_MaxTime
            // 
            this.TBtn_Image_MaxTime.Location = new System.Drawing.Point(8, 130);
            this.TBtn_Image_MaxTime.Name = "TBtn_Image_MaxTime";
            this.TBtn_Image_MaxTime.Size = new System.Drawing.Size(230, 26);
            this.TBtn_Image_MaxTime.TabIndex = 4;
            this.TBtn_Image_MaxTime.Text = "最大时间";
            this.TBtn_Image_MaxTime.Load += new System.EventHandler(this.TBtn_Image_MaxTime_Load);
            this.TBtn_Image_MaxTime.BtnClick += new System.EventHandler(this.TBtn_ImageWnd_btnclick);
            // 
            // TBtn_Image_DecTime
            // 
            this.TBtn_Image_DecTime.Location = new System.Drawing.Point(8, 160);
            this.TBtn_Image_DecTime.Name = "TBtn_Image_DecTime";
            this.TBtn_Image_DecTime.Size = new System.Drawing.Size(230, 26);
            this.TBtn_Image_DecTime.TabIndex = 5;
            this.TBtn_Image_DecTime.Text = "解码时限";
            this.TBtn_Image_DecTime.Load += new System.EventHandler(this.TBtn_Image_DecTime_Load);
            this.TBtn_Image_DecTime.BtnClick += new System.EventHandler(this.TBtn_ImageWnd_btnclick);
            // 
            // TBtn_Image_RecTime
            // 
            this.TBtn_Image_RecTime.Location = new System.Drawing.Point(8, 190);
            this.TBtn_Image_RecTime.Name = "TBtn_Image_RecTime";
            this.TBtn_Image_RecTime.Size = new System.Drawing.Size(230, 26);
            this.TBtn_Image_RecTime.TabIndex = 6;
            this.TBtn_Image_RecTime.Text = "辨识时限";
            this.TBtn_Image_RecTime.Load += new System.EventHandler(this.TBtn_Image_RecTime_Load);
            this.TBtn_Image_RecTime.BtnClick += new System.EventHandler(this.TBtn_ImageWnd_btnclick);
            // 
            // TBtn_Image_ExpMod1
            // 
            this.TBtn_Image_ExpMod1.Location = new System.Drawing.Point(8, 220);
            this.TBtn_Image_ExpMod1.Name = "TBtn_Image_ExpMod1";
            this.TBtn_Image_ExpMod1.Size = new System.Drawing.Size(230, 26);
            this.TBtn_Image_ExpMod1.TabIndex = 7;
            this.TBtn_Image_ExpMod1.Text = "曝光模式";
            this.TBtn_Image_ExpMod1.Load += new System.EventHandler(this.TBtn_Image_ExpMod_Load);
            this.TBtn_Image_ExpMod1.BtnClick += new System.EventHandler(this.TBtn_ImageWnd_btnclick);
            // 
            // TBtn_Image_Gain1
            // 
            this.TBtn_Image_Gain1.Location = new System.Drawing.Point(8, 250);
            this.TBtn_Image_Gain1.Name = "TBtn_Image_Gain1";
            this.TBtn_Image_Gain1.Size = new System.Drawing.Size(230, 26);
            this.TBtn_Image_Gain1.TabIndex = 8;
            this.TBtn_Image_Gain1.Text = "增益";
            this.TBtn_Image_Gain1.Load += new System.EventHandler(this.TBtn_Image_Gain_Load);
            this.TBtn_Image_Gain1.BtnClick += new System.EventHandler(this.TBtn_ImageWnd_btnclick);
            // 
            // TBtn_Image_AveGrey1
            // 
            this.TBtn_Image_AveGrey1.Location = new System.Drawing.Point(8, 280);
            this.TBtn_Image_AveGrey1.Name = "TBtn_Image_AveGrey1";
            this.TBtn_Image_AveGrey1.Size = new System.Drawing.Size(230, 26);
            this.TBtn_Image_AveGrey1.TabIndex = 9;
            this.TBtn_Image_AveGrey1.Text = "平均灰度";
            this.TBtn_Image_AveGrey1.Load += new System.EventHandler(this.TBtn_Image_AveGrey_Load);
            this.TBtn_Image_AveGrey1.BtnClick += new System.EventHandler(this.TBtn_ImageWnd_btnclick);
            // 
            // TBtn_Image_ExpTime1
            // 
            this.TBtn_Image_ExpTime1.Location = new System.Drawing.Point(8, 310);
            this.TBtn_Image_ExpTime1.Name = "TBtn_Image_ExpTime1";
            this.TBtn_Image_ExpTime1.Size = new System.Drawing.Size(230, 26);
            this.TBtn_Image_ExpTime1.TabIndex = 10;
            this.TBtn_Image_ExpTime1.Text = "曝光时间";
            this.TBtn_Image_ExpTime1.Load += new System.EventHandler(this.TBtn_Image_ExpTime_Load);
            this.TBtn_Image_ExpTime1.BtnClick += new System.EventHandler(this.TBtn_ImageWnd_btnclick);
            // 
            // btn_Decset_DFT
            // 
            this.btn_Decset_DFT.Location = new System.Drawing.Point(8, 350);
            this.btn_Decset_DFT.Name = "btn_Decset_DFT";
            this.btn_Decset_DFT.Size = new System.Drawing.Size(90, 26);
            this.btn_Decset_DFT.TabIndex = 11;
            this.btn_Decset_DFT.Text = "恢复默认";
            this.btn_Decset_DFT.Click += new System.EventHandler(this.btn_Decset_DFT_Click);
            // 
            // checkBoxX1
            // 
            this.checkBoxX1.Location = new System.Drawing.Point(8, 10);
            this.checkBoxX1.Name = "checkBoxX1";
            this.checkBoxX1.Size = new System.Drawing.Size(104, 22);
            this.checkBoxX1.TabIndex = 0;
            this.checkBoxX1.Click += new System.EventHandler(this.ck_DecWnd_symbol_clicked);
            // 
            // checkBoxX2
            // 
            this.checkBoxX2.Location = new System.Drawing.Point(116, 10);
            this.checkBoxX2.Name = "checkBoxX2";
            this.checkBoxX2.Size = new System.Drawing.Size(104, 22);
            this.checkBoxX2.TabIndex = 1;
            this.checkBoxX2.Click += new System.EventHandler(this.ck_DecWnd_symbol_clicked);
            // 
            // checkBoxX3
            // 
            this.checkBoxX3.Location = new System.Drawing.Point(224, 10);
            this.checkBoxX3.Name = "checkBoxX3";
            this.checkBoxX3.Size = new System.Drawing.Size(104, 22);
            this.checkBoxX3.TabIndex = 2;
            this.checkBoxX3.Click += new System.EventHandler(this.ck_DecWnd_symbol_clicked);
            // 
            // checkBoxX4
            // 
            this.checkBoxX4.Location = new System.Drawing.Point(8, 34);
            this.checkBoxX4.Name = "checkBoxX4";
            this.checkBoxX4.Size = new System.Drawing.Size(104, 22);
            this.checkBoxX4.TabIndex = 3;
            this.checkBoxX4.Click += new System.EventHandler(this.ck_DecWnd_symbol_clicked);
            // 
            // checkBoxX5
            // 
            this.checkBoxX5.Location = new System.Drawing.Point(116, 34);
            this.checkBoxX5.Name = "checkBoxX5";
            this.checkBoxX5.Size = new System.Drawing.Size(104, 22);
            this.checkBoxX5.TabIndex = 4;
            this.checkBoxX5.Click += new System.EventHandler(this.ck_DecWnd_symbol_clicked);
            // 
            // checkBoxX6
            // 
            this.checkBoxX6.Location = new System.Drawing.Point(224, 34);
            this.checkBoxX6.Name = "checkBoxX6";
            this.checkBoxX6.Size = new System.Drawing.Size(104, 22);
            this.checkBoxX6.TabIndex = 5;
            this.checkBoxX6.Click += new System.EventHandler(this.ck_DecWnd_symbol_clicked);
            // 
            // checkBoxX7
            // 
            this.checkBoxX7.Location = new System.Drawing.Point(8, 58);
            this.checkBoxX7.Name = "checkBoxX7";
            this.checkBoxX7.Size = new System.Drawing.Size(104, 22);
            this.checkBoxX7.TabIndex = 6;
            this.checkBoxX7.Click += new System.EventHandler(this.ck_DecWnd_symbol_clicked);
            // 
            // checkBoxX8
            // 
            this.checkBoxX8.Location = new System.Drawing.Point(116, 58);
            this.checkBoxX8.Name = "checkBoxX8";
            this.checkBoxX8.Size = new System.Drawing.Size(104, 22);
            this.checkBoxX8.TabIndex = 7;
            this.checkBoxX8.Click += new System.EventHandler(this.ck_DecWnd_symbol_clicked);
            // 
            // checkBoxX9
            // 
            this.checkBoxX9.Location = new System.Drawing.Point(224, 58);
            this.checkBoxX9.Name = "checkBoxX9";
            this.checkBoxX9.Size = new System.Drawing.Size(104, 22);
            this.checkBoxX9.TabIndex = 8;
            this.checkBoxX9.Click += new System.EventHandler(this.ck_DecWnd_symbol_clicked);
            // 
            // checkBoxX10
            // 
            this.checkBoxX10.Location = new System.Drawing.Point(8, 82);
            this.checkBoxX10.Name = "checkBoxX10";
            this.checkBoxX10.Size = new System.Drawing.Size(104, 22);
            this.checkBoxX10.TabIndex = 9;
            this.checkBoxX10.Click += new System.EventHandler(this.ck_DecWnd_symbol_clicked);
            // 
            // checkBoxX11
            // 
            this.checkBoxX11.Location = new System.Drawing.Point(116, 82);
            this.checkBoxX11.Name = "checkBoxX11";
            this.checkBoxX11.Size = new System.Drawing.Size(104, 22);
            this.checkBoxX11.TabIndex = 10;
            this.checkBoxX11.Click += new System.EventHandler(this.ck_DecWnd_symbol_clicked);
            // 
            // checkBoxX12
            // 
            this.checkBoxX12.Location = new System.Drawing.Point(224, 82);
            this.checkBoxX12.Name = "checkBoxX12";
            this.checkBoxX12.Size = new System.Drawing.Size(104, 22);
            this.checkBoxX12.TabIndex = 11;
            this.checkBoxX12.Click += new System.EventHandler(this.ck_DecWnd_symbol_clicked);
            // 
            // checkBoxX13
            // 
            this.checkBoxX13.Location = new System.Drawing.Point(8, 106);
            this.checkBoxX13.Name = "checkBoxX13";
            this.checkBoxX13.Size = new System.Drawing.Size(104, 22);
            this.checkBoxX13.TabIndex = 12;
            this.checkBoxX13.Click += new System.EventHandler(this.ck_DecWnd_symbol_clicked);
            // 
            // checkBoxX14
            // 
            this.checkBoxX14.Location = new System.Drawing.Point(116, 106);
            this.checkBoxX14.Name = "checkBoxX14";
            this.checkBoxX14.Size = new System.Drawing.Size(104, 22);
            this.checkBoxX14.TabIndex = 13;
            this.checkBoxX14.Click += new System.EventHandler(this.ck_DecWnd_symbol_clicked);
            // 
            // checkBoxX15
            // 
            this.checkBoxX15.Location = new System.Drawing.Point(224, 106);
            this.checkBoxX15.Name = "checkBoxX15";
            this.checkBoxX15.Size = new System.Drawing.Size(104, 22);
            this.checkBoxX15.TabIndex = 14;
            this.checkBoxX15.Click += new System.EventHandler(this.ck_DecWnd_symbol_clicked);
            // 
            // checkBoxX16
            // 
            this.checkBoxX16.Location = new System.Drawing.Point(8, 130);
            this.checkBoxX16.Name = "checkBoxX16";
            this.checkBoxX16.Size = new System.Drawing.Size(104, 22);
            this.checkBoxX16.TabIndex = 15;
            this.checkBoxX16.Click += new System.EventHandler(this.ck_DecWnd_symbol_clicked);
            // 
            // checkBoxX17
            // 
            this.checkBoxX17.Location = new System.Drawing.Point(116, 130);
            this.checkBoxX17.Name = "checkBoxX17";
            this.checkBoxX17.Size = new System.Drawing.Size(104, 22);
            this.checkBoxX17.TabIndex = 16;
            this.checkBoxX17.Click += new System.EventHandler(this.ck_DecWnd_symbol_clicked);
            // 
            // checkBoxX18
            // 
            this.checkBoxX18.Location = new System.Drawing.Point(224, 130);
            this.checkBoxX18.Name = "checkBoxX18";
            this.checkBoxX18.Size = new System.Drawing.Size(104, 22);
            this.checkBoxX18.TabIndex = 17;
            this.checkBoxX18.Click += new System.EventHandler(this.ck_DecWnd_symbol_clicked);
            // 
            // checkBoxX19
            // 
            this.checkBoxX19.Location = new System.Drawing.Point(8, 154);
            this.checkBoxX19.Name = "checkBoxX19";
            this.checkBoxX19.Size = new System.Drawing.Size(104, 22);
            this.checkBoxX19.TabIndex = 18;
            this.checkBoxX19.Click += new System.EventHandler(this.ck_DecWnd_symbol_clicked);
            // 
            // checkBoxX20
            // 
            this.checkBoxX20.Location = new System.Drawing.Point(116, 154);
            this.checkBoxX20.Name = "checkBoxX20";
            this.checkBoxX20.Size = new System.Drawing.Size(104, 22);
            this.checkBoxX20.TabIndex = 19;
            this.checkBoxX20.Click += new System.EventHandler(this.ck_DecWnd_symbol_clicked);
            // 
            // checkBoxX21
            // 
            this.checkBoxX21.Location = new System.Drawing.Point(224, 154);
            this.checkBoxX21.Name = "checkBoxX21";
            this.checkBoxX21.Size = new System.Drawing.Size(104, 22);
            this.checkBoxX21.TabIndex = 20;
            this.checkBoxX21.Click += new System.EventHandler(this.ck_DecWnd_symbol_clicked);
            // 
            // checkBoxX22
            // 
            this.checkBoxX22.Location = new System.Drawing.Point(8, 178);
            this.checkBoxX22.Name = "checkBoxX22";
            this.checkBoxX22.Size = new System.Drawing.Size(104, 22);
            this.checkBoxX22.TabIndex = 21;
            this.checkBoxX22.Click += new System.EventHandler(this.ck_DecWnd_symbol_clicked);
            // 
            // checkBoxX23
            // 
            this.checkBoxX23.Location = new System.Drawing.Point(116, 178);
            this.checkBoxX23.Name = "checkBoxX23";
            this.checkBoxX23.Size = new System.Drawing.Size(104, 22);
            this.checkBoxX23.TabIndex = 22;
            this.checkBoxX23.Click += new System.EventHandler(this.ck_DecWnd_symbol_clicked);
            // 
            // checkBoxX24
            // 
            this.checkBoxX24.Location = new System.Drawing.Point(224, 178);
            this.checkBoxX24.Name = "checkBoxX24";
            this.checkBoxX24.Size = new System.Drawing.Size(104, 22);
            this.checkBoxX24.TabIndex = 23;
            this.checkBoxX24.Click += new System.EventHandler(this.ck_DecWnd_symbol_clicked);
            // 
            // checkBoxX25
            // 
            this.checkBoxX25.Location = new System.Drawing.Point(8, 202);
            this.checkBoxX25.Name = "checkBoxX25";
            this.checkBoxX25.Size = new System.Drawing.Size(104, 22);
            this.checkBoxX25.TabIndex = 24;
            this.checkBoxX25.Click += new System.EventHandler(this.ck_DecWnd_symbol_clicked);
            // 
            // checkBoxX26
            // 
            this.checkBoxX26.Location = new System.Drawing.Point(116, 202);
            this.checkBoxX26.Name = "checkBoxX26";
            this.checkBoxX26.Size = new System.Drawing.Size(104, 22);
            this.checkBoxX26.TabIndex = 25;
            this.checkBoxX26.Click += new System.EventHandler(this.ck_DecWnd_symbol_clicked);
            // 
            // checkBoxX27
            // 
            this.checkBoxX27.Location = new System.Drawing.Point(224, 202);
            this.checkBoxX27.Name = "checkBoxX27";
            this.checkBoxX27.Size = new System.Drawing.Size(104, 22);
            this.checkBoxX27.TabIndex = 26;
            this.checkBoxX27.Click += new System.EventHandler(this.ck_DecWnd_symbol_clicked);
            // 
            // checkBoxX28
            // 
            this.checkBoxX28.Location = new System.Drawing.Point(8, 226);
            this.checkBoxX28.Name = "checkBoxX28";
            this.checkBoxX28.Size = new System.Drawing.Size(104, 22);
            this.checkBoxX28.TabIndex = 27;
            this.checkBoxX28.Click += new System.EventHandler(this.ck_DecWnd_symbol_clicked);
            // 
            // checkBoxX29
            // 
            this.checkBoxX29.Location = new System.Drawing.Point(116, 226);
            this.checkBoxX29.Name = "checkBoxX29";
            this.checkBoxX29.Size = new System.Drawing.Size(104, 22);
            this.checkBoxX29.TabIndex = 28;
            this.checkBoxX29.Click += new System.EventHandler(this.ck_DecWnd_symbol_clicked);
            // 
            // checkBoxX30
            // 
            this.checkBoxX30.Location = new System.Drawing.Point(224, 226);
            this.checkBoxX30.Name = "checkBoxX30";
            this.checkBoxX30.Size = new System.Drawing.Size(104, 22);
            this.checkBoxX30.TabIndex = 29;
            this.checkBoxX30.Click += new System.EventHandler(this.ck_DecWnd_symbol_clicked);
            // 
            // checkBoxX31
            // 
            this.checkBoxX31.Location = new System.Drawing.Point(8, 250);
            this.checkBoxX31.Name = "checkBoxX31";
            this.checkBoxX31.Size = new System.Drawing.Size(104, 22);
            this.checkBoxX31.TabIndex = 30;
            this.checkBoxX31.Click += new System.EventHandler(this.ck_DecWnd_symbol_clicked);
            // 
            // checkBoxX32
            // 
            this.checkBoxX32.Location = new System.Drawing.Point(116, 250);
            this.checkBoxX32.Name = "checkBoxX32";
            this.checkBoxX32.Size = new System.Drawing.Size(104, 22);
            this.checkBoxX32.TabIndex = 31;
            this.checkBoxX32.Click += new System.EventHandler(this.ck_DecWnd_symbol_clicked);
            // 
            // checkBoxX33
            // 
            this.checkBoxX33.Location = new System.Drawing.Point(224, 250);
            this.checkBoxX33.Name = "checkBoxX33";
            this.checkBoxX33.Size = new System.Drawing.Size(104, 22);
            this.checkBoxX33.TabIndex = 32;
            this.checkBoxX33.Click += new System.EventHandler(this.ck_DecWnd_symbol_clicked);
            // 
            // checkBoxX34
            // 
            this.checkBoxX34.Location = new System.Drawing.Point(8, 274);
            this.checkBoxX34.Name = "checkBoxX34";
            this.checkBoxX34.Size = new System.Drawing.Size(104, 22);
            this.checkBoxX34.TabIndex = 33;
            this.checkBoxX34.Click += new System.EventHandler(this.ck_DecWnd_symbol_clicked);
            // 
            // checkBoxX35
            // 
            this.checkBoxX35.Location = new System.Drawing.Point(116, 274);
            this.checkBoxX35.Name = "checkBoxX35";
            this.checkBoxX35.Size = new System.Drawing.Size(104, 22);
            this.checkBoxX35.TabIndex = 34;
            this.checkBoxX35.Click += new System.EventHandler(this.ck_DecWnd_symbol_clicked);
            // 
            // checkBoxX36
            // 
            this.checkBoxX36.Location = new System.Drawing.Point(224, 274);
            this.checkBoxX36.Name = "checkBoxX36";
            this.checkBoxX36.Size = new System.Drawing.Size(104, 22);
            this.checkBoxX36.TabIndex = 35;
            this.checkBoxX36.Click += new System.EventHandler(this.ck_DecWnd_symbol_clicked);
            // 
            // checkBoxX37
            // 
            this.checkBoxX37.Location = new System.Drawing.Point(8, 298);
            this.checkBoxX37.Name = "checkBoxX37";
            this.checkBoxX37.Size = new System.Drawing.Size(104, 22);
            this.checkBoxX37.TabIndex = 36;
            this.checkBoxX37.Click += new System.EventHandler(this.ck_DecWnd_symbol_clicked);
            // 
            // checkBoxX38
            // 
            this.checkBoxX38.Location = new System.Drawing.Point(116, 298);
            this.checkBoxX38.Name = "checkBoxX38";
            this.checkBoxX38.Size = new System.Drawing.Size(104, 22);
            this.checkBoxX38.TabIndex = 37;
            this.checkBoxX38.Click += new System.EventHandler(this.ck_DecWnd_symbol_clicked);
            // 
            // btn_Symbol_open
            // 
            this.btn_Symbol_open.Location = new System.Drawing.Point(8, 330);
            this.btn_Symbol_open.Name = "btn_Symbol_open";
            this.btn_Symbol_open.Size = new System.Drawing.Size(90, 26);
            this.btn_Symbol_open.TabIndex = 38;
            this.btn_Symbol_open.Text = "全部打开";
            this.btn_Symbol_open.Click += new System.EventHandler(this.btn_Symbol_open_Click);
            // 
            // btn_Symbol_Close
            // 
            this.btn_Symbol_Close.Location = new System.Drawing.Point(104, 330);
            this.btn_Symbol_Close.Name = "btn_Symbol_Close";
            this.btn_Symbol_Close.Size = new System.Drawing.Size(90, 26);
            this.btn_Symbol_Close.TabIndex = 39;
            this.btn_Symbol_Close.Text = "全部关闭";
            this.btn_Symbol_Close.Click += new System.EventHandler(this.btn_Symbol_Close_Click);
            // 
            // btn_symbol_query
            // 
            this.btn_symbol_query.Location = new System.Drawing.Point(200, 330);
            this.btn_symbol_query.Name = "btn_symbol_query";
            this.btn_symbol_query.Size = new System.Drawing.Size(90, 26);
            this.btn_symbol_query.TabIndex = 40;
            this.btn_symbol_query.Text = "查询";
            this.btn_symbol_query.Click += new System.EventHandler(this.btn_symbol_query_Click);
            // 
            // panel_seniorSetting_Base
            // 
            this.panel_seniorSetting_Base.Controls.Add(this.treeView1);
            this.panel_seniorSetting_Base.Controls.Add(this.flowLayoutPanel1);
            this.panel_seniorSetting_Base.Controls.Add(this.listView1);
            this.panel_seniorSetting_Base.Controls.Add(this.bt_SettingsWnd_GoTo);
            this.panel_seniorSetting_Base.Controls.Add(this.bt_SettingsWnd_Up);
            this.panel_seniorSetting_Base.Controls.Add(this.bt_SettingsWnd_Down);
            this.panel_seniorSetting_Base.Controls.Add(this.bt_SettingsWnd_Delete);
            this.panel_seniorSetting_Base.Controls.Add(this.bt_SettingsWnd_DeleteAll);
            this.panel_seniorSetting_Base.Controls.Add(this.bt_SettingsWnd_Download);
            this.panel_seniorSetting_Base.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_seniorSetting_Base.Name = "panel_seniorSetting_Base";
            this.panel_seniorSetting_Base.TabIndex = 0;
            // 
            // flowPanel_Symbologies
            // 
            this.flowPanel_Symbologies.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowPanel_Symbologies.Name = "flowPanel_Symbologies";
            this.flowPanel_Symbologies.TabIndex = 0;
            this.flowPanel_Symbologies.AutoScroll = true;
            // 
            // flowPanel_OutPut
            // 
            this.flowPanel_OutPut.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowPanel_OutPut.Name = "flowPanel_OutPut";
            this.flowPanel_OutPut.TabIndex = 0;
            this.flowPanel_OutPut.AutoScroll = true;
            // 
            // tabPageDecSettings
            // 
            this.tabPageDecSettings.Controls.Add(this.panel_seniorSetting_Base);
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
            this.btn_NewLogic.Location = new System.Drawing.Point(564, 402);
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
            this.cbo_Img_Ratio.SelectedIndexChanged += new System.EventHandler(this.cbo_Img_Ratio_TextChanged);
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
            this.bt_ImageWnd_Camera.Location = new System.Drawing.Point(5, 125);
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
            this.panel_ImageWnd_3.Controls.Add(this.bt_ImageWnd_Camera);
            this.panel_ImageWnd_3.Enabled = false;
            this.panel_ImageWnd_3.Location = new System.Drawing.Point(368, 126);
            this.panel_ImageWnd_3.Name = "panel_ImageWnd_3";
            this.panel_ImageWnd_3.Size = new System.Drawing.Size(182, 155);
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
            this.panel_ImageWnd_DecWinSet.Location = new System.Drawing.Point(368, 284);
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
            ((System.ComponentModel.ISupportInitialize)(this.Int_Interfaces_Ip)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Int_Interfaces_DevNum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.int_DUI_SUL)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.int_DUI_FAL)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.int_DUI_LTM)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.int_DUI_TFT)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.int_Ins_TDL)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.int_Out_MFP)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.int_Out_RET)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.int_Trigger_VTT)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.int_Trigger_TQT)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.int_Trigger_PLT)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.int_Trigger_SLT)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.int_MDE_NUM)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.int_MDE_TIT)).EndInit();
            this.flowPanel_OutPut.ResumeLayout(false);
            this.flowPanel_OutPut.PerformLayout();
            this.flowPanel_Symbologies.ResumeLayout(false);
            this.flowPanel_Symbologies.PerformLayout();
            this.panel_seniorSetting_Base.ResumeLayout(false);
            this.panel_seniorSetting_Base.PerformLayout();
            this.panel_trigger_FS39.ResumeLayout(false);
            this.panel_trigger_FS39.PerformLayout();
            this.panel_OUT_FS39.ResumeLayout(false);
            this.panel_OUT_FS39.PerformLayout();
            this.panel_DUI_FS56.ResumeLayout(false);
            this.panel_DUI_FS56.PerformLayout();
            this.panel_DUI_FS39.ResumeLayout(false);
            this.panel_DUI_FS39.PerformLayout();
            this.Epanel_Interfaces.ResumeLayout(false);
            this.Epanel_Interfaces.PerformLayout();
            this.cms_SetWnd_Del.ResumeLayout(false);
            this.panel_SettingWnd_List.ResumeLayout(false);
            this.panel_SettingWnd_List.PerformLayout();
            this.spanel_Seniorsetting_Output.ResumeLayout(false);
            this.spanel_Seniorsetting_Output.PerformLayout();
            this.spanel_SeniorSetting_Symbologies.ResumeLayout(false);
            this.spanel_SeniorSetting_Symbologies.PerformLayout();
            this.spanel_SettingWnd_Other.ResumeLayout(false);
            this.spanel_SettingWnd_Other.PerformLayout();
            this.spanel_SettingWnd_Symbols.ResumeLayout(false);
            this.spanel_SettingWnd_Symbols.PerformLayout();
            this.spanel_SettingWnd_DecSet.ResumeLayout(false);
            this.spanel_SettingWnd_DecSet.PerformLayout();
            this.spanel_SettingWnd_MDE.ResumeLayout(false);
            this.spanel_SettingWnd_MDE.PerformLayout();
            this.spanel_SettingWnd_Trigger.ResumeLayout(false);
            this.spanel_SettingWnd_Trigger.PerformLayout();
            this.spanel_SettingWnd_Out.ResumeLayout(false);
            this.spanel_SettingWnd_Out.PerformLayout();
            this.spanel_SettingWnd_DataFormat.ResumeLayout(false);
            this.spanel_SettingWnd_DataFormat.PerformLayout();
            this.spanel_Setting_Ins.ResumeLayout(false);
            this.spanel_Setting_Ins.PerformLayout();
            this.spanel_Setting_DUI.ResumeLayout(false);
            this.spanel_Setting_DUI.PerformLayout();
            this.spanel_SettingWnd_PortSet.ResumeLayout(false);
            this.spanel_SettingWnd_PortSet.PerformLayout();
            this.spanel_SettingWnd_Interfaces.ResumeLayout(false);
            this.spanel_SettingWnd_Interfaces.PerformLayout();
            this.sd_Setting_select.ResumeLayout(false);
            this.sd_Setting_select.PerformLayout();
            this.panel_SettingWnd_Base.ResumeLayout(false);
            this.panel_SettingWnd_Base.PerformLayout();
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
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel4;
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
        private DevComponents.DotNetBar.PanelEx panel_SettingWnd_Base;
        private DevComponents.DotNetBar.Controls.SideNavItem sd_SettingWnd_Interfaces;
        private DevComponents.DotNetBar.Controls.SideNavItem sd_SettingWnd_PortSet;
        private DevComponents.DotNetBar.Controls.SideNavItem sd_Setting_DUI;
        private DevComponents.DotNetBar.Controls.SideNavItem sd_Setting_Ins;
        private DevComponents.DotNetBar.Controls.SideNavItem sd_SettingWnd_DataFormat;
        private DevComponents.DotNetBar.Controls.SideNavItem sd_SettingWnd_Out;
        private DevComponents.DotNetBar.Controls.SideNavItem sd_SettingWnd_Trigger;
        private DevComponents.DotNetBar.Controls.SideNavItem sd_SettingWnd_MDE;
        private DevComponents.DotNetBar.Controls.SideNavItem sd_SettingWnd_DecSet;
        private DevComponents.DotNetBar.Controls.SideNavItem sd_SettingWnd_Symbols;
        private DevComponents.DotNetBar.Controls.SideNavItem sd_SettingWnd_Other;
        private DevComponents.DotNetBar.Separator separator1;
        private DevComponents.DotNetBar.Controls.SideNavItem sd_SeniorSetting_Symbologies;
        private DevComponents.DotNetBar.Controls.SideNavItem sd_Seniorsetting_Output;
        private DevComponents.DotNetBar.Controls.SideNav sd_Setting_select;
        private DevComponents.DotNetBar.Controls.SideNavPanel spanel_SettingWnd_Interfaces;
        private DevComponents.DotNetBar.Controls.SideNavPanel spanel_SettingWnd_PortSet;
        private DevComponents.DotNetBar.Controls.SideNavPanel spanel_Setting_DUI;
        private DevComponents.DotNetBar.Controls.SideNavPanel spanel_Setting_Ins;
        private DevComponents.DotNetBar.Controls.SideNavPanel spanel_SettingWnd_DataFormat;
        private DevComponents.DotNetBar.Controls.SideNavPanel spanel_SettingWnd_Out;
        private DevComponents.DotNetBar.Controls.SideNavPanel spanel_SettingWnd_Trigger;
        private DevComponents.DotNetBar.Controls.SideNavPanel spanel_SettingWnd_MDE;
        private DevComponents.DotNetBar.Controls.SideNavPanel spanel_SettingWnd_DecSet;
        private DevComponents.DotNetBar.Controls.SideNavPanel spanel_SettingWnd_Symbols;
        private DevComponents.DotNetBar.Controls.SideNavPanel spanel_SettingWnd_Other;
        private DevComponents.DotNetBar.Controls.SideNavPanel spanel_SeniorSetting_Symbologies;
        private DevComponents.DotNetBar.Controls.SideNavPanel spanel_Seniorsetting_Output;
        private System.Windows.Forms.Panel panel_SettingWnd_List;
        private System.Windows.Forms.ListView list_SetWnd_info;
        private System.Windows.Forms.ColumnHeader col_SetWnd_No;
        private System.Windows.Forms.ColumnHeader col_SetWnd_Item;
        private System.Windows.Forms.ColumnHeader col_SetWnd_Value;
        private System.Windows.Forms.ColumnHeader col_SetWnd_State;
        private System.Windows.Forms.ContextMenuStrip cms_SetWnd_Del;
        private System.Windows.Forms.ToolStripMenuItem SetDel_ALL;
        private System.Windows.Forms.ToolStripMenuItem SetDel_FailIns;
        private System.Windows.Forms.ToolStripMenuItem SetDel_Succeed;
        private System.Windows.Forms.ToolStripMenuItem SetDel_unsend;
        private DevComponents.DotNetBar.ButtonX btn_SettingWnd_InfoDown;
        private DevComponents.DotNetBar.ButtonX btn_SettingWnd_SetDel;
        private DevComponents.DotNetBar.ButtonX btn_SettingWnd_ResetInfo;
        private DevComponents.DotNetBar.ButtonX btn_setting_SUHload;
        private DevComponents.DotNetBar.ButtonX btn_Setting_AllSetDown;
        private DevComponents.DotNetBar.ButtonX btn_Setting_DownLoadDiff;
        private DevComponents.DotNetBar.LabelX lab_setting_AllSetName;
        private DevComponents.DotNetBar.LabelX lab_setting_AllSetStatue;
        private DevComponents.DotNetBar.LabelX lab_setting_showallsetstatue;
        private DevComponents.DotNetBar.ExpandablePanel Epanel_Interfaces;
        private DevComponents.DotNetBar.LabelX lab_Interfaces_Bad;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmb_Interfaces_Bad;
        private DevComponents.DotNetBar.ButtonX sym_Interfaces_Bad;
        private DevComponents.DotNetBar.LabelX lab_Interfaces_Odd;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmb_Interfaces_Odd;
        private DevComponents.DotNetBar.ButtonX sym_Interfaces_Odd;
        private DevComponents.DotNetBar.LabelX lab_Interfaces_Data;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmb_Interfaces_Data;
        private DevComponents.DotNetBar.ButtonX sym_Interfaces_Data;
        private DevComponents.DotNetBar.LabelX lab_Interfaces_Serial;
        private DevComponents.DotNetBar.Controls.SwitchButton sw_Interfaces_Serial;
        private DevComponents.DotNetBar.LabelX lab_Interfaces_Kboard;
        private DevComponents.DotNetBar.Controls.SwitchButton sw_Interfaces_Kboard;
        private DevComponents.DotNetBar.LabelX lab_Interfaces_Usb;
        private DevComponents.DotNetBar.Controls.SwitchButton sw_Interfaces_Usb;
        private DevComponents.DotNetBar.LabelX lab_Interfaces_Address;
        private DevComponents.DotNetBar.Controls.SwitchButton sw_Interfaces_Address;
        private DevComponents.DotNetBar.LabelX lab_Interfaces_DHCP;
        private DevComponents.DotNetBar.Controls.SwitchButton sw_Interfaces_DHCP;
        private DevComponents.DotNetBar.LabelX lab_Interfaces_LAN;
        private DevComponents.DotNetBar.Controls.SwitchButton sw_Interfaces_LAN;
        private DevComponents.DotNetBar.LabelX lab_Interfaces_Ip;
        private DevComponents.Editors.IntegerInput Int_Interfaces_Ip;
        private DevComponents.DotNetBar.ButtonX sym_Interface_Address;
        private DevComponents.DotNetBar.LabelX lab_Interfaces_DevNum;
        private DevComponents.Editors.IntegerInput Int_Interfaces_DevNum;
        private DevComponents.DotNetBar.ButtonX sym_Interface_DevNum;
        private DevComponents.DotNetBar.LabelX lab_Interfaces_IPA;
        private DevComponents.Editors.IpAddressInput IP_Interfaces_IPA;
        private DevComponents.DotNetBar.ButtonX sym_Interface_IPA;
        private DevComponents.DotNetBar.LabelX lab_Interfaces_MSK;
        private DevComponents.Editors.IpAddressInput IP_Interfaces_MSK;
        private DevComponents.DotNetBar.ButtonX sym_Interface_MSK;
        private DevComponents.DotNetBar.LabelX lab_Interfaces_GTW;
        private DevComponents.Editors.IpAddressInput IP_Interfaces_GTW;
        private DevComponents.DotNetBar.ButtonX sym_Interface_GTW;
        private DevComponents.DotNetBar.LabelX lab_Interfaces_DNS;
        private DevComponents.Editors.IpAddressInput IP_Interfaces_DNS;
        private DevComponents.DotNetBar.ButtonX sym_Interface_DNS;
        private DevComponents.DotNetBar.ButtonX btn_Interfaces_Updata;
        private DevComponents.DotNetBar.ButtonX btn_Interfaces_Dft;
        private DevComponents.DotNetBar.LabelX lab_CDUI_24P;
        private DevComponents.DotNetBar.Controls.SwitchButton sw_CDUI_24P;
        private DevComponents.DotNetBar.LabelX lab_CDUI_05P;
        private DevComponents.DotNetBar.Controls.SwitchButton sw_CDUI_05P;
        private DevComponents.DotNetBar.ButtonX btn_CDUI_DFT;
        private DevComponents.DotNetBar.ButtonX btn_IOL_DFT;
        private DevComponents.DotNetBar.LabelX lab_DUI_INV;
        private DevComponents.DotNetBar.Controls.SwitchButton sw_DUI_INV;
        private DevComponents.DotNetBar.LabelX lab_DUI_BEE;
        private DevComponents.DotNetBar.Controls.SwitchButton sw_DUI_BEE;
        private DevComponents.DotNetBar.LabelX lab_DUI_FMR;
        private DevComponents.DotNetBar.Controls.SwitchButton sw_DUI_FMR;
        private DevComponents.DotNetBar.LabelX lab_DUI_SUL;
        private DevComponents.Editors.IntegerInput int_DUI_SUL;
        private DevComponents.DotNetBar.LabelX lab_DUI_FAL;
        private DevComponents.Editors.IntegerInput int_DUI_FAL;
        private DevComponents.DotNetBar.PanelEx panel_DUI_FS39;
        private DevComponents.DotNetBar.LabelX lab_DUI_LTM;
        private DevComponents.Editors.IntegerInput int_DUI_LTM;
        private DevComponents.DotNetBar.LabelX lab_DUI_TFT;
        private DevComponents.Editors.IntegerInput int_DUI_TFT;
        private DevComponents.DotNetBar.PanelEx panel_DUI_FS56;
        private DevComponents.DotNetBar.LabelX lab_DUI_24P;
        private DevComponents.DotNetBar.Controls.SwitchButton sw_DUI_24P;
        private DevComponents.DotNetBar.LabelX lab_DUI_05P;
        private DevComponents.DotNetBar.Controls.SwitchButton sw_DUI_05P;
        private DevComponents.DotNetBar.ButtonX btn_DUI_Updata;
        private DevComponents.DotNetBar.ButtonX btn_DUI_DEF;
        private DevComponents.DotNetBar.LabelX lab_Ins_TRI;
        private DevComponents.DotNetBar.Controls.TextBoxX tb_Ins_TRI;
        private DevComponents.DotNetBar.ButtonX btn_Ins_TRI;
        private DevComponents.DotNetBar.LabelX lab_Ins_UTR;
        private DevComponents.DotNetBar.Controls.TextBoxX tb_Ins_UTR;
        private DevComponents.DotNetBar.ButtonX btn_Ins_UTR;
        private DevComponents.DotNetBar.LabelX lab_Ins_FCN;
        private DevComponents.DotNetBar.Controls.TextBoxX tb_Ins_FCN;
        private DevComponents.DotNetBar.ButtonX btn_Ins_FCN;
        private DevComponents.DotNetBar.LabelX lab_Ins_FAL;
        private DevComponents.DotNetBar.Controls.SwitchButton sw_Ins_FAL;
        private DevComponents.DotNetBar.LabelX lab_Ins_TDL;
        private DevComponents.Editors.IntegerInput int_Ins_TDL;
        private DevComponents.DotNetBar.ButtonX btn_Ins_Updata;
        private DevComponents.DotNetBar.ButtonX btn_Ins_DFT;
        private DevComponents.DotNetBar.LabelX lab_DataFormat_pre;
        private DevComponents.DotNetBar.Controls.SwitchButton switchButton1;
        private DevComponents.DotNetBar.Controls.TextBoxX tb_DataFormat_Pre;
        private DevComponents.DotNetBar.ButtonX btn_DataFormat_Pre;
        private DevComponents.DotNetBar.LabelX lab_DataFormat_Sub;
        private DevComponents.DotNetBar.Controls.SwitchButton sw_DataFormat_Sub;
        private DevComponents.DotNetBar.Controls.TextBoxX tb_DataFormat_Sub;
        private DevComponents.DotNetBar.ButtonX btn_DataFormat_Sub;
        private DevComponents.DotNetBar.LabelX lab_DataFormat_ENA;
        private DevComponents.DotNetBar.Controls.SwitchButton sw_DataFormat_ENA;
        private DevComponents.DotNetBar.LabelX lab_DataFormat_Ins1;
        private DevComponents.DotNetBar.Controls.SwitchButton switchButton2;
        private DevComponents.DotNetBar.LabelX lab_DataFormat_ins2;
        private DevComponents.DotNetBar.Controls.TextBoxX tb_DataFormat_Setloca;
        private DevComponents.DotNetBar.LabelX lab_DataFormat_ins3;
        private DevComponents.DotNetBar.Controls.TextBoxX tb_Dataformat_Insstr;
        private DevComponents.DotNetBar.ButtonX btn_DataFormat_Ins;
        private DevComponents.DotNetBar.ButtonX btn_DataFormat_Updata;
        private DevComponents.DotNetBar.ButtonX btn_DataFormat_Dft;
        private DevComponents.DotNetBar.LabelX lab_Out_REP;
        private DevComponents.DotNetBar.Controls.SwitchButton sw_Out_REP;
        private DevComponents.DotNetBar.PanelEx panel_OUT_FS39;
        private DevComponents.DotNetBar.LabelX lab_Out_MFE;
        private DevComponents.DotNetBar.Controls.SwitchButton sw_Out_MFE;
        private DevComponents.DotNetBar.LabelX lab_Out_MFC;
        private DevComponents.DotNetBar.Controls.TextBoxX tb_Out_MFC;
        private DevComponents.DotNetBar.ButtonX btn_Out_MFC;
        private DevComponents.DotNetBar.LabelX lab_Out_MFP;
        private DevComponents.Editors.IntegerInput int_Out_MFP;
        private DevComponents.DotNetBar.LabelX lab_Out_RET;
        private DevComponents.Editors.IntegerInput int_Out_RET;
        private DevComponents.DotNetBar.ButtonX btn_Out_Updata;
        private DevComponents.DotNetBar.ButtonX btn_Out_DFT;
        private DevComponents.DotNetBar.PanelEx panel_trigger_FS39;
        private DevComponents.DotNetBar.LabelX lab_Trigger_VTT;
        private DevComponents.Editors.IntegerInput int_Trigger_VTT;
        private DevComponents.DotNetBar.LabelX lab_Trigger_TQT;
        private DevComponents.Editors.IntegerInput int_Trigger_TQT;
        private DevComponents.DotNetBar.LabelX lab_Trigger_PLT;
        private DevComponents.Editors.IntegerInput int_Trigger_PLT;
        private DevComponents.DotNetBar.LabelX lab_Trigger_SLT;
        private DevComponents.Editors.IntegerInput int_Trigger_SLT;
        private DevComponents.DotNetBar.ButtonX btn_Trigger_Updata;
        private DevComponents.DotNetBar.ButtonX btn_Trigger_DFT;
        private DevComponents.DotNetBar.LabelX lab_MDE_MEN;
        private DevComponents.DotNetBar.Controls.SwitchButton sw_MDE_MEN;
        private DevComponents.DotNetBar.LabelX lab_MDE_NUM;
        private DevComponents.Editors.IntegerInput int_MDE_NUM;
        private DevComponents.DotNetBar.LabelX lab_MDE_TIT;
        private DevComponents.Editors.IntegerInput int_MDE_TIT;
        private DevComponents.DotNetBar.ButtonX btn_MDE_Updata;
        private DevComponents.DotNetBar.ButtonX btn_MDE_DFT;
        private DevComponents.DotNetBar.LabelX lab_Other_DBG;
        private DevComponents.DotNetBar.Controls.SwitchButton sw_Other_DBG;
        private DevComponents.DotNetBar.LabelX lab_Other_MOD;
        private DevComponents.DotNetBar.ButtonX btn_Other_one;
        private DevComponents.DotNetBar.ButtonX btn_Other_two;
        private TBoxAndBtn.TBoxBtn TBtn_Image_Up;
        private TBoxAndBtn.TBoxBtn TBtn_Image_Down;
        private TBoxAndBtn.TBoxBtn TBtn_Image_Left;
        private TBoxAndBtn.TBoxBtn TBtn_Image_Right;
        private TBoxAndBtn.TBoxBtn TBtn_Image_MaxTime;
        private TBoxAndBtn.TBoxBtn TBtn_Image_DecTime;
        private TBoxAndBtn.TBoxBtn TBtn_Image_RecTime;
        private TBoxAndBtn.TBoxBtn TBtn_Image_ExpMod1;
        private TBoxAndBtn.TBoxBtn TBtn_Image_Gain1;
        private TBoxAndBtn.TBoxBtn TBtn_Image_AveGrey1;
        private TBoxAndBtn.TBoxBtn TBtn_Image_ExpTime1;
        private DevComponents.DotNetBar.ButtonX btn_Decset_DFT;
        private DevComponents.DotNetBar.Controls.CheckBoxX checkBoxX1;
        private DevComponents.DotNetBar.Controls.CheckBoxX checkBoxX2;
        private DevComponents.DotNetBar.Controls.CheckBoxX checkBoxX3;
        private DevComponents.DotNetBar.Controls.CheckBoxX checkBoxX4;
        private DevComponents.DotNetBar.Controls.CheckBoxX checkBoxX5;
        private DevComponents.DotNetBar.Controls.CheckBoxX checkBoxX6;
        private DevComponents.DotNetBar.Controls.CheckBoxX checkBoxX7;
        private DevComponents.DotNetBar.Controls.CheckBoxX checkBoxX8;
        private DevComponents.DotNetBar.Controls.CheckBoxX checkBoxX9;
        private DevComponents.DotNetBar.Controls.CheckBoxX checkBoxX10;
        private DevComponents.DotNetBar.Controls.CheckBoxX checkBoxX11;
        private DevComponents.DotNetBar.Controls.CheckBoxX checkBoxX12;
        private DevComponents.DotNetBar.Controls.CheckBoxX checkBoxX13;
        private DevComponents.DotNetBar.Controls.CheckBoxX checkBoxX14;
        private DevComponents.DotNetBar.Controls.CheckBoxX checkBoxX15;
        private DevComponents.DotNetBar.Controls.CheckBoxX checkBoxX16;
        private DevComponents.DotNetBar.Controls.CheckBoxX checkBoxX17;
        private DevComponents.DotNetBar.Controls.CheckBoxX checkBoxX18;
        private DevComponents.DotNetBar.Controls.CheckBoxX checkBoxX19;
        private DevComponents.DotNetBar.Controls.CheckBoxX checkBoxX20;
        private DevComponents.DotNetBar.Controls.CheckBoxX checkBoxX21;
        private DevComponents.DotNetBar.Controls.CheckBoxX checkBoxX22;
        private DevComponents.DotNetBar.Controls.CheckBoxX checkBoxX23;
        private DevComponents.DotNetBar.Controls.CheckBoxX checkBoxX24;
        private DevComponents.DotNetBar.Controls.CheckBoxX checkBoxX25;
        private DevComponents.DotNetBar.Controls.CheckBoxX checkBoxX26;
        private DevComponents.DotNetBar.Controls.CheckBoxX checkBoxX27;
        private DevComponents.DotNetBar.Controls.CheckBoxX checkBoxX28;
        private DevComponents.DotNetBar.Controls.CheckBoxX checkBoxX29;
        private DevComponents.DotNetBar.Controls.CheckBoxX checkBoxX30;
        private DevComponents.DotNetBar.Controls.CheckBoxX checkBoxX31;
        private DevComponents.DotNetBar.Controls.CheckBoxX checkBoxX32;
        private DevComponents.DotNetBar.Controls.CheckBoxX checkBoxX33;
        private DevComponents.DotNetBar.Controls.CheckBoxX checkBoxX34;
        private DevComponents.DotNetBar.Controls.CheckBoxX checkBoxX35;
        private DevComponents.DotNetBar.Controls.CheckBoxX checkBoxX36;
        private DevComponents.DotNetBar.Controls.CheckBoxX checkBoxX37;
        private DevComponents.DotNetBar.Controls.CheckBoxX checkBoxX38;
        private DevComponents.DotNetBar.ButtonX btn_Symbol_open;
        private DevComponents.DotNetBar.ButtonX btn_Symbol_Close;
        private DevComponents.DotNetBar.ButtonX btn_symbol_query;
        private DevComponents.DotNetBar.PanelEx panel_seniorSetting_Base;
        private System.Windows.Forms.FlowLayoutPanel flowPanel_Symbologies;
        private System.Windows.Forms.FlowLayoutPanel flowPanel_OutPut;
    }
}
