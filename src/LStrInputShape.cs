using System.Drawing;
using Netron.GraphLib;

namespace ScanHelper
{
    /// <summary>
    /// String input (字符输入A/B): one source pin on the right, named Input_6 or Input_7 by the
    /// editor; Value holds the string.
    /// </summary>
    class LStrInputShape : AbstractLogicShape
    {
        private Connector m_Out;

        public LStrInputShape()
        {
            m_Out = new Connector(this, "Input_6", true);
            Connectors.Add(m_Out);
        }

        public override PointF ConnectionPoint(Connector c)
        {
            return new PointF(Rectangle.Right + 10, Rectangle.Top + Rectangle.Height / 2);
        }

        public override void Paint(Graphics g)
        {
            base.Paint(g);
            PaintBlock(g, StringAlignment.Near);
        }
    }
}
