using System;
using System.Drawing;
using System.Runtime.Serialization;
using Netron.GraphLib;

namespace ScanHelper
{
    /// <summary>
    /// Base of the logic editor's blocks. Paint draws what every block shares (a shadow under
    /// it); each block then paints itself over it.
    /// </summary>
    [Serializable]
    public abstract class AbstractLogicShape : Shape
    {
        protected AbstractLogicShape()
        {
        }

        protected AbstractLogicShape(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        public override void Paint(Graphics g)
        {
            using (Brush shadow = new SolidBrush(Color.FromArgb(50, Color.Black)))
            {
                g.FillRectangle(shadow, Rectangle.X + 3, Rectangle.Y + 3, Rectangle.Width, Rectangle.Height);
            }
        }

        /// <summary>
        /// The plain block of the gates and string inputs: box, a lead out to each connector,
        /// Text placed by textLine and Value (if any) at the bottom.
        /// </summary>
        protected void PaintBlock(Graphics g, StringAlignment textLine)
        {
            using (Brush fill = new SolidBrush(ShapeColor))
            {
                g.FillRectangle(fill, Rectangle);
            }
            g.DrawRectangle(Pen, System.Drawing.Rectangle.Round(Rectangle));
            foreach (Connector c in Connectors)
            {
                PointF p = ConnectionPoint(c);
                g.DrawLine(Pen, p.X < Rectangle.Left ? Rectangle.Left : Rectangle.Right, p.Y, p.X, p.Y);
            }
            StringFormat sf = new StringFormat();
            sf.Alignment = StringAlignment.Center;
            sf.LineAlignment = textLine;
            g.DrawString(Text, Font, TextBrush, RectangleF.Inflate(Rectangle, 0, -2), sf);
            if (!string.IsNullOrEmpty(Value))
            {
                sf.LineAlignment = StringAlignment.Far;
                g.DrawString(Value, Font, TextBrush, RectangleF.Inflate(Rectangle, 0, -2), sf);
            }
            sf.Dispose();
        }
    }

    /// <summary>
    /// A gate with two inputs: Left_&lt;name&gt;1 and Left_&lt;name&gt;2 are connectors 0 and 1, the
    /// output Right_&lt;name&gt; is the last one.
    /// </summary>
    abstract class TwoInputShape : AbstractLogicShape
    {
        private Connector m_In1;
        private Connector m_In2;
        private Connector m_Out;

        protected TwoInputShape(string name)
        {
            m_In1 = new Connector(this, "Left_" + name + "1", false);
            Connectors.Add(m_In1);
            m_In2 = new Connector(this, "Left_" + name + "2", false);
            Connectors.Add(m_In2);
            m_Out = new Connector(this, "Right_" + name, true);
            Connectors.Add(m_Out);
            IsEditable = false;
        }

        public override PointF ConnectionPoint(Connector c)
        {
            if (c == m_In1)
            {
                return new PointF(Rectangle.Left - 10, Rectangle.Top + Rectangle.Height / 4);
            }
            if (c == m_In2)
            {
                return new PointF(Rectangle.Left - 10, Rectangle.Top + Rectangle.Height * 3 / 4);
            }
            return new PointF(Rectangle.Right + 10, Rectangle.Top + Rectangle.Height / 2);
        }

        public override void Paint(Graphics g)
        {
            base.Paint(g);
            PaintBlock(g, StringAlignment.Center);
        }
    }
}
