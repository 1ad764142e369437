// Designer part of FormMain: the contents of tabPageSettings (side navigation with the simple
// settings pages, the pending-settings list and the settings-file buttons).
namespace ScanHelper
{
    partial class FormMain
    {
        private void InitializeSettingsPage()
        {
            // @new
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
            // @suspend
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
            // @props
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
            this.spanel_SeniorSetting_Symbologies.Controls.Add(this.panel_seniorSetting_Base);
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
            this.panel_seniorSetting_Base.Controls.Add(this.flowPanel_Symbologies);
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
            // @resume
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
        }

        // @fields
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
