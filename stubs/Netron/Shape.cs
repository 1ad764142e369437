// Stand-in for Netron GraphLib: a small working replacement written from ScanHelper's callers.
using System;
using System.Drawing;
using System.Runtime.Serialization;

namespace Netron.GraphLib
{
    /// <summary>
    /// A block on the canvas. It paints itself and says where each of its connectors sits.
    /// </summary>
    [Serializable]
    public abstract class Shape : Entity, ISerializable
    {
        private readonly ConnectorCollection m_Connectors = new ConnectorCollection();

        protected Shape()
        {
        }

        protected Shape(SerializationInfo info, StreamingContext context)
        {
            Text = info.GetString("Text");
            Value = info.GetString("Value");
            ShapeID = info.GetString("ShapeID");
            X = info.GetSingle("X");
            Y = info.GetSingle("Y");
            Width = info.GetSingle("Width");
            Height = info.GetSingle("Height");
            CanMove = info.GetBoolean("CanMove");
            IsEditable = info.GetBoolean("IsEditable");
        }

        public virtual void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            info.AddValue("Text", Text);
            info.AddValue("Value", Value);
            info.AddValue("ShapeID", ShapeID);
            info.AddValue("X", X);
            info.AddValue("Y", Y);
            info.AddValue("Width", Width);
            info.AddValue("Height", Height);
            info.AddValue("CanMove", CanMove);
            info.AddValue("IsEditable", IsEditable);
        }

        public ConnectorCollection Connectors
        {
            get { return m_Connectors; }
        }

        public string ShapeID { get; set; } = string.Empty;

        /// <summary>The block's parameter (a delay, a string); edited in place on double-click.</summary>
        public string Value { get; set; } = string.Empty;

        public float X { get; set; }

        public float Y { get; set; }

        public float Width { get; set; }

        public float Height { get; set; }

        public bool CanMove { get; set; } = true;

        public bool IsEditable { get; set; } = true;

        /// <summary>Accepted; shapes here are never resized by the user.</summary>
        public bool IsResizable { get; set; }

        public Color ShapeColor { get; } = Color.FromArgb(255, 250, 225);

        public RectangleF Rectangle
        {
            get { return new RectangleF(X, Y, Width, Height); }
        }

        public abstract PointF ConnectionPoint(Connector c);

        public virtual void Paint(Graphics g)
        {
        }
    }
}
