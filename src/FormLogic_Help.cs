using System.Drawing;
using System.Windows.Forms;

namespace ScanHelper
{
    /// <summary>
    /// Help window of the logic editor: how to build, wire, compile and store a logic.
    /// </summary>
    public class FormLogic_Help : Form
    {
        private const string HelpText =
            "自定义逻辑使用说明\r\n\r\n" +
            "1. 放置模块：左侧工具栏放置逻辑模块（与、或、非、SR触发、定时器）和输入、字符输入；右侧工具栏放置执行、输出、字符上传。输入、输出、执行各只有一个。\r\n\r\n" +
            "2. 连线：按住鼠标左键，从一个连接点拖到另一个连接点。逻辑模块左边是输入，右边是输出；每个输入只能接一条线。输入接输入、输出接输出等错误连线会被自动删除。\r\n\r\n" +
            "3. 选择与删除：单击选中模块或连线（按住Ctrl可多选），拖动可移动模块，按Delete键删除选中的内容；“编辑-全部删除”清空画布。\r\n\r\n" +
            "4. 修改参数：双击定时器（延时，单位ms）、字符输入或字符上传模块，输入新值（最多8个字符）后按回车。\r\n\r\n" +
            "5. 双击画布可自动调整连线位置，减少交叉；“编辑-固定模块”可锁定功能模块或逻辑模块的位置。\r\n\r\n" +
            "6. 生成：“生成-编译”把逻辑图生成逻辑代码并显示在状态栏；“写入”把逻辑代码下载到设备；“读出”读取设备中的逻辑代码并可刷新逻辑图。\r\n\r\n" +
            "7. 文件：“文件-保存”把逻辑代码保存为.LOG文件，“文件-打开”读取.LOG文件并可刷新逻辑图；“编辑-复制逻辑指令”把逻辑代码复制到剪贴板。";

        public FormLogic_Help()
        {
            TextBox box = new TextBox();
            box.Multiline = true;
            box.ReadOnly = true;
            box.ScrollBars = ScrollBars.Vertical;
            box.Dock = DockStyle.Fill;
            box.BackColor = SystemColors.Window;
            box.Text = HelpText;
            Controls.Add(box);
            Text = "使用向导";
            ClientSize = new Size(480, 400);
            StartPosition = FormStartPosition.CenterParent;
            ShowInTaskbar = false;
        }
    }
}
