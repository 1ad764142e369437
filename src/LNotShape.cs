using System.Drawing;
using Netron.GraphLib;

namespace ScanHelper
{
    /// <summary>
    /// NOT gate (非): input Left_Not is connector 0, the output Right_Not the last one.
    /// </summary>
    class LNotShape : AbstractLogicShape
    {
        private Connector m_In;
        private Connector m_Out;

        public LNotShape()
        {
            m_In = new Connector(this, "Left_Not", false);
            Connectors.Add(m_In);
            m_Out = new Connector(this, "Right_Not", true);
            Connectors.Add(m_Out);
            IsEditable = false;
        }

        public override PointF ConnectionPoint(Connector c)
        {
            if (c == m_In)
            {
                return new PointF(Rectangle.Left - 10, Rectangle.Top + Rectangle.Height / 2);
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
