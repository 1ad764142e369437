using System.Drawing;
using Netron.GraphLib;

namespace ScanHelper
{
    /// <summary>
    /// OR gate (或): inputs Left_Or1 and Left_Or2 are connectors 0 and 1, the output
    /// Right_Or is the last one.
    /// </summary>
    class LOrShape : AbstractLogicShape
    {
        private Connector m_In1;
        private Connector m_In2;
        private Connector m_Out;

        public LOrShape()
        {
            m_In1 = new Connector(this, "Left_Or1", false);
            Connectors.Add(m_In1);
            m_In2 = new Connector(this, "Left_Or2", false);
            Connectors.Add(m_In2);
            m_Out = new Connector(this, "Right_Or", true);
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
