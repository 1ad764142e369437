/*
 * Draws a rectangular logic-diagram shape with two input connectors on the left, labelled S and R,
 * and one output connector on the right. The constructor creates the connectors, ConnectionPoint
 * places each one at the tip of a stub line, and Paint draws the box, those stubs, the labels and
 * any text, so the offsets in both methods must agree.
 */
using System.Drawing;
using Netron.GraphLib;

namespace ScanHelper
{
    class LSrffShape : AbstractLogicShape
    {
        private Connector m_leftConnector;
        private Connector m_leftConnector1;
        private Connector m_RightConnector;

        public LSrffShape()
        {
            Init();
        }
        private void Init()
        {
            //init connectors
            m_leftConnector = new Connector(this, "Left_Srff1", false);
            this.Connectors.Add(m_leftConnector);
            m_leftConnector1 = new Connector(this, "Left_Srff2", false);
            this.Connectors.Add(m_leftConnector1);
            m_RightConnector = new Connector(this, "Right_Srff", true);
            this.Connectors.Add(m_RightConnector);
        }
        /// <summary>
        /// Offsets match the stubs drawn in Paint: for a rectangle with top 0 and height 40, the
        /// first left point is at y 10, the second at y 30 and the right one at y 20. A connector
        /// not owned by this shape gets (0,0).
        /// </summary>
        public override PointF ConnectionPoint(Connector c)
        {
            if (c == m_leftConnector)
            {
                return new PointF(Rectangle.Left - 11, Rectangle.Top + Rectangle.Height/4);
            }
            else if (c == m_leftConnector1)
            {
                return new PointF(Rectangle.Left - 7, Rectangle.Top + Rectangle.Height * 3 / 4);
            }
            else if (c == m_RightConnector)
            {
                return new PointF(Rectangle.Right + 10, Rectangle.Top + Rectangle.Height/2);
            }
            return new PointF(0,0);
        }
        public override void Paint(Graphics g)
        {
            base.Paint(g);

            // The centred text uses only the left nine tenths of the width; a width of 100 gives
            // 90.
            float width = Rectangle.Width * 9 / 10;
            float hight = Rectangle.Height;

            using (Brush fill = new SolidBrush(ShapeColor))
            {
                g.FillRectangle(fill, Rectangle);
            }

            g.DrawRectangle(Pen, System.Drawing.Rectangle.Round(this.Rectangle));

            RectangleF formRect = new RectangleF(Rectangle.Location, new SizeF(width, hight));
            // Shrinking by one on each side keeps the text off the border.
            formRect.Inflate(-1, -1);
            StringFormat formatString = new StringFormat();

            formatString.LineAlignment = StringAlignment.Center;
            formatString.Alignment = StringAlignment.Center;

            g.DrawLine(Pen, Rectangle.Left, Rectangle.Top + Rectangle.Height * 1 / 4, Rectangle.Left - 11, Rectangle.Top + Rectangle.Height * 1 / 4);
            g.DrawLine(Pen, Rectangle.Left, Rectangle.Top + Rectangle.Height * 3 / 4, Rectangle.Left - 7, Rectangle.Top + Rectangle.Height * 3 / 4);
            g.DrawLine(Pen, Rectangle.Right, Rectangle.Top + Rectangle.Height / 2, Rectangle.Right + 10, Rectangle.Top + Rectangle.Height / 2);
            // The labels sit at a quarter and three quarters of the height, the same heights as
            // the two left connectors.
            g.DrawString("S", Font, TextBrush, Rectangle.Location.X + width / 13, Rectangle.Location.Y+ hight / 4);
            g.DrawString("R", Font, TextBrush, Rectangle.Location.X + width / 13, Rectangle.Location.Y + hight *3 / 4);
            
            if (!string.IsNullOrEmpty(this.Text))
                g.DrawString(Text, Font, TextBrush, formRect, formatString);
            formatString.Dispose();
        }
    }
}
