/*
 * A block with one connection point on each side, drawn as a filled, outlined rectangle with a
 * 10-unit stub at mid-height on the left and right and two text lines inside. Init creates both
 * connectors. ConnectionPoint places each connector at the outer end of its stub, and Paint draws
 * the stubs to the same points, so lines attach where the stubs end.
 */
using System.Drawing;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using Netron.GraphLib;

namespace ScanHelper
{
    class LDffShape : AbstractLogicShape
    {
        Connector m_leftConnector;//左侧输出连接点
        Connector m_RightConnector;//右侧输入连接点

        /// <summary>
        /// shape info
        /// </summary>
        public LDffShape()
        {
            Init();
        }

        private void Init()
        {
            // Both connectors are added to Connectors and also kept in fields, because
            // ConnectionPoint tells them apart by reference.
            m_leftConnector = new Connector(this, "Left_Dff", false);//设置一个默认值
            Connectors.Add(m_leftConnector);

            m_RightConnector = new Connector(this, "Right_Dff", true);//设置一个默认值
            Connectors.Add(m_RightConnector);

        }

        /// <summary>
        /// Determines where to draw the connection line
        /// </summary>
        /// <param name="c"></param>
        /// <returns></returns>
        public override PointF ConnectionPoint(Connector c)
        {
            if (c == m_leftConnector)
            {
                // Vertical centre, 10 units left of the edge, the same end point as the stub drawn
                // in Paint: for Left=100, Top=50, Height=40 this gives (90, 70).
                return new PointF(Rectangle.Left - 10, Rectangle.Top + Rectangle.Height / 2);
            }
            if (c == m_RightConnector)
            {
                return new PointF(Rectangle.Right + 10, Rectangle.Top + Rectangle.Height / 2);
            }
            else
            {
                // A connector that is not one of this shape's two gets the origin.
                return new PointF(0, 0);
            }
        }

        /// <summary>
        /// Paints the shape
        /// </summary>
        /// <param name="g"></param>
        public override void Paint(Graphics g)
        {
            base.Paint(g);

            using (Brush fill = new SolidBrush(ShapeColor))
            {
                g.FillRectangle(fill, Rectangle);
            }
            g.DrawRectangle(Pen, System.Drawing.Rectangle.Round(Rectangle));

            StringFormat sf = new StringFormat();
            sf.LineAlignment = StringAlignment.Near;
            sf.Alignment = StringAlignment.Center;

            g.DrawLine(Pen, Rectangle.Left, Rectangle.Top + Rectangle.Height / 2, Rectangle.Left - 10, Rectangle.Top + Rectangle.Height / 2);
            g.DrawLine(Pen, Rectangle.Right, Rectangle.Top + Rectangle.Height / 2, Rectangle.Right + 10, Rectangle.Top + Rectangle.Height / 2);
 
            //用户输入参数值都在其中绘制
            if (!string.IsNullOrEmpty(Text))
            {
                // Text goes at the top and Value at the bottom of the same rectangle, each kept 2
                // units from the top and bottom edges.
                g.DrawString(Text, Font, TextBrush, RectangleF.Inflate(Rectangle, 0, -2), sf);
            }

            // The same StringFormat is reused, so the alignment change must come after Text is
            // drawn.
            sf.LineAlignment = StringAlignment.Far;
            if (!string.IsNullOrEmpty(Value))
            {
                g.DrawString(Value, Font, TextBrush, RectangleF.Inflate(Rectangle, 0, -2), sf);
            }
            sf.Dispose();
        }
    }
}
