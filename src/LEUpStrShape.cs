/*
 * A diagram shape with a single connector on its left side. It is drawn as a filled, outlined
 * rectangle with a short stub line sticking out of its left edge at mid-height. Text is drawn at
 * the top and the base Value at the bottom. ConnectionPoint puts that connector at the stub's
 * outer tip, so wires attach where the stub is drawn.
 */
using System;
using System.Drawing;
using Netron.GraphLib;

namespace ScanHelper
{
    class LEUpStrShape : AbstractLogicShape
    {
        private Connector m_leftConnector;

        public LEUpStrShape()
            : base()
        {
            Init();
        }

        private void Init()
        {
            m_leftConnector = new Connector(this, "Left_EA", false);
            Connectors.Add(m_leftConnector);
        }

        public override PointF ConnectionPoint(Connector c)
        {
            // With Left=100, Top=50 and Height=40 this gives (90, 70), the tip of the stub that
            // Paint draws. Any other connector gets (0, 0).
            if (c == m_leftConnector)
                return new PointF(Rectangle.Left - 10.0F, Rectangle.Top + Rectangle.Height / 2);

            return new PointF(0, 0);
        }

        public override void Paint(Graphics g)
        {
            base.Paint(g);

            using (Brush fill = new SolidBrush(this.ShapeColor))
            {
                g.FillRectangle(fill, Rectangle);
            }
            g.DrawRectangle(this.Pen, System.Drawing.Rectangle.Round(Rectangle));

            StringFormat strFormat = new StringFormat();
            //Align vertically top and center horizontally
            strFormat.LineAlignment = StringAlignment.Near;
            strFormat.Alignment = StringAlignment.Center;

            // This must use the same 10-unit offset and mid-height as ConnectionPoint, or wires
            // will not meet the drawn stub.
            g.DrawLine(this.Pen, Rectangle.Left, Rectangle.Top + Rectangle.Height / 2, Rectangle.Left - 10.0F, Rectangle.Top + Rectangle.Height / 2);

            //Draw text (is any) using the anti aliased font
            if (!String.IsNullOrEmpty(Text))
            {
                // Inflating by (0, -2) moves the top and bottom edges inward by 2, which keeps the
                // text off the outline.
                g.DrawString(Text, this.Font, TextBrush, RectangleF.Inflate(Rectangle, 0, -2), strFormat);
            }

            // The same format is reused with LineAlignment set to Far, so Value lands at the
            // bottom while staying centred horizontally.
            strFormat.LineAlignment = StringAlignment.Far;

            if (!String.IsNullOrEmpty(base.Value))
            {
                g.DrawString(base.Value, this.Font, TextBrush, RectangleF.Inflate(Rectangle, 0, -2), strFormat);
            }
            strFormat.Dispose();
        }
    }
}
