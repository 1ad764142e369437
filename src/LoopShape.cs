/*
 * A block with six connection points on its right edge, drawn as a rectangle with a narrow column
 * split off on the right, six stubs and fixed labels beside them. The i-th connector, counting
 * from 1, sits 10 units right of the edge at i/7 of the height, and the i-th stub ends at the same
 * point. For serialization, GetObjectData writes the six connectors under fixed keys and the
 * protected constructor reads them back. That constructor does not call Init, so the connectors
 * come only from the stored values.
 */
using Netron.GraphLib;
using System;
using System.Drawing;
using System.Runtime.Serialization;
using System.Windows.Forms;
using System.Data;
using System.Windows.Forms.VisualStyles;

namespace ScanHelper
{
    /// <summary>
    /// 循环流程块
    /// </summary>
    [Serializable()]
    public class LoopShape : AbstractLogicShape
    {
        /// <summary>
        /// Each field holds a connector that is both in Connectors and the reference key that
        /// ConnectionPoint compares against.
        /// </summary>
        Connector m_rightConnector;//右侧输入连接点1        
        Connector m_rightConnector2;//右侧输入连接点2
        Connector m_rightConnector3;//右侧输入连接点3
        Connector m_rightConnector4;//右侧输入连接点4
        Connector m_rightConnector5;//右侧输入连接点5
        Connector m_rightConnector6;//右侧输入连接点6

        /// <summary>
        /// shape info
        /// </summary>
        public LoopShape()
        {
            Init();
        }

        private void Init()
        {
            // Adding in this order puts Connectors in Input_0 to Input_5 order, top to bottom.
            m_rightConnector = new Connector(this, "Input_0", true);//设置一个默认值
            Connectors.Add(m_rightConnector);

            m_rightConnector2 = new Connector(this, "Input_1", true);//设置一个默认值
            Connectors.Add(m_rightConnector2);

            m_rightConnector3 = new Connector(this, "Input_2", true);//设置一个默认值
            Connectors.Add(m_rightConnector3);

            m_rightConnector4 = new Connector(this, "Input_3", true);//设置一个默认值
            Connectors.Add(m_rightConnector4);

            m_rightConnector5 = new Connector(this, "Input_4", true);//设置一个默认值
            Connectors.Add(m_rightConnector5);

            m_rightConnector6 = new Connector(this, "Input_5", true);//设置一个默认值
            Connectors.Add(m_rightConnector6);


        }

        /// <summary>
        /// Determines where to draw the connection line
        /// </summary>
        /// <param name="c"></param>
        /// <returns></returns>
        public override PointF ConnectionPoint(Connector c)
        {
            if (c == m_rightConnector)
            {
                // With Top=0 and Height=70 the six points fall at y=10, 20, 30, 40, 50 and 60. The
                // seventh slot at the bottom edge stays empty.
                return new PointF(Rectangle.Right + 10, Rectangle.Top + Rectangle.Height / 7);
            }
            if (c == m_rightConnector2)
            {
                return new PointF(Rectangle.Right + 10, Rectangle.Top + Rectangle.Height * 2 / 7);
            }
            if (c == m_rightConnector3)
            {
                return new PointF(Rectangle.Right + 10, Rectangle.Top + Rectangle.Height * 3 / 7);
            }
            if (c == m_rightConnector4)
            {
                return new PointF(Rectangle.Right + 10, Rectangle.Top + Rectangle.Height * 4 / 7);
            }
            if (c == m_rightConnector5)
            {
                return new PointF(Rectangle.Right + 10, Rectangle.Top + Rectangle.Height * 5 / 7);
            }
            if (c == m_rightConnector6)
            {
                return new PointF(Rectangle.Right + 10, Rectangle.Top + Rectangle.Height * 6 / 7);
            }
            else 
            {
                // Any connector not owned by this shape gets the origin.
                return new PointF(0,0);
            }
        }

        /// <summary>
        /// Paints the shape
        /// </summary>
        /// <param name="g"></param>
        public override void Paint(Graphics g)
        {
            base.Paint(g);

            float rect_width, rect_height, textMargin_Loop;

            rect_width = Rectangle.Width * 9 / 10;
            rect_height = Rectangle.Height;

            using (Brush fill = new SolidBrush(ShapeColor))
            {
                g.FillRectangle(fill, Rectangle);
            }
            g.DrawRectangle(Pen, System.Drawing.Rectangle.Round(Rectangle));
            g.DrawLine(Pen, Rectangle.Left + rect_width, Rectangle.Top, Rectangle.Left + rect_width, Rectangle.Bottom);

            //枚举和用户输入参数值都在其中绘制
            RectangleF newBounds = new RectangleF(Rectangle.Location, new SizeF(rect_width, rect_height));
            // Shrinking the area by 1 on each side keeps Text off the outline and the divider.
            newBounds.Inflate(-1, -1);
            StringFormat sf = new StringFormat();
            sf.LineAlignment = StringAlignment.Near;
            sf.Alignment = StringAlignment.Center;

            textMargin_Loop = Rectangle.Right + 10;

            // Draws the six stubs at i = 1 to 6, on the same heights that ConnectionPoint returns.
            for (int i = 1; i < 7; i++)
            {
                g.DrawLine(Pen, Rectangle.Right, Rectangle.Top + rect_height * i / 7, textMargin_Loop, Rectangle.Top + rect_height * i / 7);
            }

            // Each label starts h/28 above its stub, a quarter of the h/7 spacing, so the text
            // sits next to its connection line. For h=70 the first label's top is at y=7.5.
            g.DrawString("输入1", Font, TextBrush, Rectangle.Location.X + rect_width * 1 / 3, Rectangle.Location.Y + rect_height / 7 - rect_height / 28 );
            g.DrawString("输入2", Font, TextBrush, Rectangle.Location.X + rect_width * 1 / 3, Rectangle.Location.Y + rect_height * 2 / 7 - rect_height / 28);
            g.DrawString("输入3", Font, TextBrush, Rectangle.Location.X + rect_width * 1 / 3, Rectangle.Location.Y + rect_height * 3 / 7 - rect_height / 28);
            g.DrawString("输入4", Font, TextBrush, Rectangle.Location.X + rect_width * 1 / 3, Rectangle.Location.Y + rect_height * 4 / 7 - rect_height / 28);
            // These two labels start at 1/6 of the main area's width rather than 1/3.
            g.DrawString("阅读成功", Font, TextBrush, Rectangle.Location.X + rect_width * 1 / 6, Rectangle.Location.Y + rect_height * 5 / 7 - rect_height / 28);
            g.DrawString("阅读失败", Font, TextBrush, Rectangle.Location.X + rect_width * 1 / 6, Rectangle.Location.Y + rect_height * 6 / 7 - rect_height / 28);
            
            if (!string.IsNullOrEmpty(Text))
            {
                // Text is drawn top-centred in the shrunken main area, over the same space as the
                // labels.
                g.DrawString(Text, Font, TextBrush, newBounds, sf);
            }
            sf.Dispose();
        }

        /// <summary>
        /// For serialization
        /// </summary>
        /// <param name="info"></param>
        /// <param name="context"></param>
        protected LoopShape(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            // All six input points are restored, in the order Init adds them.
            m_rightConnector = (Connector)info.GetValue("m_rightConnector", typeof(Connector));
            // Links the restored connector back to this instance before it joins Connectors.
            m_rightConnector.BelongsTo = this;
            Connectors.Add(m_rightConnector);
            m_rightConnector2 = (Connector)info.GetValue("m_rightConnector2", typeof(Connector));
            m_rightConnector2.BelongsTo = this;
            Connectors.Add(m_rightConnector2);
            m_rightConnector3 = (Connector)info.GetValue("m_rightConnector3", typeof(Connector));
            m_rightConnector3.BelongsTo = this;
            Connectors.Add(m_rightConnector3);
            m_rightConnector4 = (Connector)info.GetValue("m_rightConnector4", typeof(Connector));
            m_rightConnector4.BelongsTo = this;
            Connectors.Add(m_rightConnector4);
            m_rightConnector5 = (Connector)info.GetValue("m_rightConnector5", typeof(Connector));
            m_rightConnector5.BelongsTo = this;
            Connectors.Add(m_rightConnector5);
            m_rightConnector6 = (Connector)info.GetValue("m_rightConnector6", typeof(Connector));
            m_rightConnector6.BelongsTo = this;
            Connectors.Add(m_rightConnector6);

        }

        /// <summary>
        /// For serialization
        /// </summary>
        /// <param name="info"></param>
        /// <param name="context"></param>
        public override void GetObjectData(SerializationInfo info, StreamingContext context)
        {

            //serialize specific info about this derived class
            base.GetObjectData(info, context);
            // The keys must match the ones the deserialization constructor reads, or restoring the
            // shape fails.
            info.AddValue("m_rightConnector", m_rightConnector);
            info.AddValue("m_rightConnector2", m_rightConnector2);
            info.AddValue("m_rightConnector3", m_rightConnector3);
            info.AddValue("m_rightConnector4", m_rightConnector4);
            info.AddValue("m_rightConnector5", m_rightConnector5);
            info.AddValue("m_rightConnector6", m_rightConnector6);


        }
    }
}
