/*
 * A diagram shape with six connectors down its left side, each with a stub line and a fixed label
 * drawn inside. Init registers the connectors in order. Both ConnectionPoint and Paint place item
 * k (1 to 6) at Top + Height*k/7, with the stub tip 10 units left of the edge. Keeping these
 * formulas in step is what makes wires land on the drawn stubs. Paint draws the fill, outline,
 * stubs, the six labels and then the optional Text centred at the top.
 */
using System;
using System.Drawing;
using Netron.GraphLib;

namespace ScanHelper
{
    class OutPutShape : AbstractLogicShape
    {
        /// <summary>
        /// ConnectionPoint tells the six connectors apart by reference. The k-th field maps to the
        /// height fraction k/7.
        /// </summary>
        private Connector m_leftConnector;
        private Connector m_leftConnector2;
        private Connector m_leftConnector3;
        private Connector m_leftConnector4;
        private Connector m_leftConnector5;
        private Connector m_leftConnector6;

        public OutPutShape():base()
        {
            Init();
        }

        private void Init()
        {
            // The names and the order of adding (O0 to O5) follow the top-to-bottom order used by
            // ConnectionPoint.
            m_leftConnector = new Connector(this, "Left_O0", false);
            Connectors.Add(m_leftConnector);

            m_leftConnector2 = new Connector(this, "Left_O1", false);
            Connectors.Add(m_leftConnector2);

            m_leftConnector3 = new Connector(this, "Left_O2", false);
            Connectors.Add(m_leftConnector3);

            m_leftConnector4 = new Connector(this, "Left_O3", false);
            Connectors.Add(m_leftConnector4);

            m_leftConnector5 = new Connector(this, "Left_O4", false);
            Connectors.Add(m_leftConnector5);

            m_leftConnector6 = new Connector(this, "Left_O5", false);
            Connectors.Add(m_leftConnector6);
        }

        public override PointF ConnectionPoint(Connector c)
        {
            // Rectangle is a RectangleF, so the sevenths are computed in floating point. With
            // Top=0 and Height=70, the first connector is at y=10 and the sixth at y=60, which
            // leaves a 10-unit margin at the bottom. A connector that is not one of the six gets
            // (0, 0).
            if (c == m_leftConnector)
                return new PointF(Rectangle.Left - 10.0F, Rectangle.Top + Rectangle.Height * 1 / 7);
            
            else if (c == m_leftConnector2)
                return new PointF(Rectangle.Left - 10.0F, Rectangle.Top + Rectangle.Height * 2 / 7);

            else if (c == m_leftConnector3)
                return new PointF(Rectangle.Left - 10.0F, Rectangle.Top + Rectangle.Height * 3 / 7);

            else if (c == m_leftConnector4)
                return new PointF(Rectangle.Left - 10.0F, Rectangle.Top + Rectangle.Height * 4 / 7);

            else if (c == m_leftConnector5)
                return new PointF(Rectangle.Left - 10.0F, Rectangle.Top + Rectangle.Height * 5 / 7);

            else if (c == m_leftConnector6)
                return new PointF(Rectangle.Left - 10.0F, Rectangle.Top + Rectangle.Height * 6 / 7);

            else
                return new PointF(0, 0);
        }

        public override void Paint(Graphics g)
        {
            base.Paint(g);

            float rectWidth = Rectangle.Width;
            float rectHeight = Rectangle.Height;
            using (Brush fill = new SolidBrush(this.ShapeColor))
            {
                g.FillRectangle(fill, Rectangle);
            }
            g.DrawRectangle(this.Pen, System.Drawing.Rectangle.Round(Rectangle));

            //Rectangle area to draw text
            RectangleF textRect = new RectangleF(Rectangle.Location, new SizeF(rectWidth, rectHeight));
            // This shrinks the text area by 1 unit on every side so the text does not touch the
            // outline.
            textRect.Inflate(-1, -1);

            StringFormat strFormat = new StringFormat();
            //Align vertically top and center horizontally
            strFormat.LineAlignment = StringAlignment.Near;
            strFormat.Alignment = StringAlignment.Center;

            float joinPointX = Rectangle.Left - 10.0F;
            // i runs from 1 to 6, giving one stub per connector at the same y that ConnectionPoint
            // returns.
            for (int i = 1; i < 7; i++)
            {
                g.DrawLine(this.Pen, Rectangle.Left, Rectangle.Top + (rectHeight) * i / 7, joinPointX, Rectangle.Top + (rectHeight) * i / 7);
            }

            
            // Each label starts 2/13 of the width from the left edge and is raised by Height/28 so
            // it sits around its stub. With Top=0 and Height=70, the first label's top is at 10 -
            // 2.5 = 7.5.
            g.DrawString("继电器1", this.Font, TextBrush, Rectangle.Location.X + rectWidth * 2 / 13, Rectangle.Location.Y + rectHeight / 7 - rectHeight / 28F);
            g.DrawString("继电器2", this.Font, TextBrush, Rectangle.Location.X + rectWidth * 2 / 13, Rectangle.Location.Y + rectHeight * 2 / 7 - rectHeight / 28F);
                                    g.DrawString("输出1", this.Font, TextBrush, Rectangle.Location.X + rectWidth * 2 / 13, Rectangle.Location.Y + rectHeight * 3 / 7 - rectHeight / 28F);
                                    g.DrawString("输出2", this.Font, TextBrush, Rectangle.Location.X + rectWidth * 2 / 13, Rectangle.Location.Y + rectHeight * 4 / 7 - rectHeight / 28F);
                                    g.DrawString("输出3", this.Font, TextBrush, Rectangle.Location.X + rectWidth * 2 / 13, Rectangle.Location.Y + rectHeight * 5 / 7 - rectHeight / 28F);
                                    g.DrawString("输出4", this.Font, TextBrush, Rectangle.Location.X + rectWidth * 2 / 13, Rectangle.Location.Y + rectHeight * 6 / 7 - rectHeight / 28F);

                                    //Draw text (is any) using the anti aliased font
                                    if (!String.IsNullOrEmpty(Text))
            {
                g.DrawString(Text, this.Font, TextBrush, textRect, strFormat);
            }
            // The StringFormat is disposed by hand because it is not created in a using block.
            strFormat.Dispose();
        }
    }
}
