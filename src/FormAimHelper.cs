/*
 * Draws a red frame and centre cross on its own client area and lets the user drag the window with
 * the left mouse button. A left press records the grab point, and each later move while the button
 * is held shifts the window by the cursor's offset from that point.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace ScanHelper
{
    /// <summary>
    /// Aiming window shown over the image: a borderless, half-transparent square with a cross.
    /// FormMain sets its size and position; the user drags it with the mouse.
    /// </summary>
    public class FormAimHelper : Form
    {
        private Point m_DragStart;

        public FormAimHelper()
        {
            InitializeComponent();
            // ResizeRedraw repaints the whole window on resize, so the cross stays centred.
            SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint, true);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            int w = ClientSize.Width, h = ClientSize.Height;
            using (Pen pen = new Pen(Color.Red, 2))
            {
                // The 2-pixel pen straddles its path, so starting at (1,1) keeps the whole frame
                // inside the client area.
                e.Graphics.DrawRectangle(pen, 1, 1, w - 2, h - 2);
                e.Graphics.DrawLine(pen, w / 2, 0, w / 2, h);
                e.Graphics.DrawLine(pen, 0, h / 2, w, h / 2);
            }
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            if (e.Button == MouseButtons.Left)
                m_DragStart = e.Location;
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            // Example: grab at (10,10) and move to (15,12); the window shifts by (5,2), which puts
            // the grab point back under the cursor.
            if (e.Button == MouseButtons.Left)
                Location = new Point(Left + e.X - m_DragStart.X, Top + e.Y - m_DragStart.Y);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // FormAimHelper
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(100, 100);
            this.Cursor = System.Windows.Forms.Cursors.SizeAll;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "FormAimHelper";
            this.Opacity = 0.5D;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "瞄准辅助";
            this.ResumeLayout(false);

        }

        #endregion
    }
}
