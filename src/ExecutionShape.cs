/*
 * Lays out a 20-unit title strip above ten equal rows, labelled 执行1 to 执行10, each owning one
 * connector; Paint and ConnectionPoint both place row i through Row, so each label sits level with
 * its pin's wire end.
 */
using System.Collections;
using System.Drawing;
using Netron.GraphLib;

namespace ScanHelper
{
    /// <summary>
    /// The 执行 block: ten pins on its left, Left_E0 to Left_E9, connector n being Left_En
    /// (the digit of an exec entry in the logic string).
    /// </summary>
    class ExecutionShape : AbstractLogicShape
    {
        private const int PinCount = 10;
        private const float TitleHeight = 20F;

        public ExecutionShape()
        {
            for (int i = 0; i < PinCount; i++)
            {
                Connectors.Add(new Connector(this, "Left_E" + i, false));
            }
            IsEditable = false;
        }

        public override PointF ConnectionPoint(Connector c)
        {
            // A connector's position in Connectors is its pin number, because the constructor adds
            // them in order; the wire attaches 10 units left of the block.
            return new PointF(Rectangle.Left - 10, Row(((IList)Connectors).IndexOf(c)));
        }

        public override void Paint(Graphics g)
        {
            base.Paint(g);
            PaintBlock(g, StringAlignment.Near);
            StringFormat sf = new StringFormat();
            sf.Alignment = StringAlignment.Center;
            sf.LineAlignment = StringAlignment.Center;
            float band = (Rectangle.Height - TitleHeight) / PinCount;
            for (int i = 0; i < PinCount; i++)
            {
                g.DrawString("执行" + (i + 1), Font, TextBrush, new RectangleF(Rectangle.Left, Row(i) - band / 2, Rectangle.Width, band), sf);
            }
            sf.Dispose();
        }

        /// <summary>
        /// Centre of row i: with Height 220 each row is (220 − 20) / 10 = 20 high, so row 0 centres
        /// at Top + 30 and row 9 at Top + 210.
        /// </summary>
        private float Row(int i)
        {
            return Rectangle.Top + TitleHeight + (Rectangle.Height - TitleHeight) * (2 * i + 1) / (2 * PinCount);
        }
    }
}
