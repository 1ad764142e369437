using System.Drawing;
using Netron.GraphLib;

namespace ScanHelper
{
    /// <summary>
    /// AND gate (与): inputs Left_And1 and Left_And2 are connectors 0 and 1, the output
    /// Right_And is the last one.
    /// </summary>
    class LAndShape : AbstractLogicShape
    {
        private Connector m_In1;
        private Connector m_In2;
        private Connector m_Out;

        public LAndShape()
        {
            m_In1 = new Connector(this, "Left_And1", false);
            Connectors.Add(m_In1);
            m_In2 = new Connector(this, "Left_And2", false);
            Connectors.Add(m_In2);
            m_Out = new Connector(this, "Right_And", true);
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
