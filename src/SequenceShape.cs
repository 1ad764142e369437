using System;
using System.Drawing;
using System.Runtime.Serialization;
using Netron.GraphLib;

namespace ScanHelper
{
    /// <summary>
    /// Indicates a sequential step in a workflow process
    /// </summary>
    [Serializable]
    public class SequenceShape : AbstractLogicShape
    {
        #region Fields (1) 

        private Connector m_leftConnector;

        #endregion Fields 

        #region Constructors (1) 

        /// <summary>
        /// Constructor
        /// </summary>
        public SequenceShape()
        {
            Init();
        }

        #endregion Constructors 

        #region Methods (4) 

        // Private Methods (1) 

        private void Init()
        {
            m_leftConnector = new Connector(this, "Left", true);
            Connectors.Add(m_leftConnector);
        }

        // Public Methods (3) 

        /// <summary>
        /// returns the left connection point for the left connector, otherwise the origin
        /// </summary>
        /// <param name="c"></param>
        /// <returns></returns>
        public override PointF ConnectionPoint(Connector c)
        {
            // Only the left connector has a real position; any other connector gets the origin.
            // Example: a rectangle at (10,20) sized 80x40 yields (10,40).
            if (c == m_leftConnector)
                return new PointF(Rectangle.Left, Rectangle.Top + Rectangle.Height / 2.0f);
            else
                return new PointF(0, 0);
        }

        /// <summary>
        /// draw ourselves
        /// </summary>
        /// <param name="g"></param>
        public override void Paint(Graphics g)
        {
            base.Paint(g);
            // Fill comes before the outline so the border stays visible on top.
            using (Brush fill = new SolidBrush(ShapeColor))
            {
                g.FillRectangle(fill, Rectangle);
            }
            g.DrawRectangle(Pen, System.Drawing.Rectangle.Round(Rectangle));
            if (!string.IsNullOrEmpty(Text))
            {
                // The text area shrinks by 2 vertically on each side to keep text off the border.
                g.DrawString(Text, Font, TextBrush, RectangleF.Inflate(Rectangle,0, -2.0f));
            }
        }

        /// <summary>
        /// deserializ 
        /// </summary>
        /// <param name="info"></param>
        /// <param name="context"></param>
        protected SequenceShape(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            m_leftConnector= (Connector)info.GetValue("m_leftConnector", typeof(Connector));
            // Deserialized connectors come back without a live owner link, so ownership is
            // restored before the connector rejoins the shape.
            m_leftConnector.BelongsTo = this;
            // The constructor that deserializes skips Init, so the saved connector is re-added
            // here; without it the shape would have no connection point after loading.
            Connectors.Add(m_leftConnector);
        }


        /// <summary>
        /// seriaized
        /// </summary>
        /// <param name="info"></param>
        /// <param name="context"></param>
        public override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            base.GetObjectData(info, context);
            // The key must match the one read in the deserializing constructor, or loading fails.
            info.AddValue("m_leftConnector", m_leftConnector);
        }

        #endregion Methods 
    }//end class

       
}
