// Stand-in for Netron GraphLib: a small working replacement written from ScanHelper's callers.
using System;
using System.Drawing;

namespace Netron.GraphLib
{
    /// <summary>
    /// A pin of a shape. One made with allowMultiple false takes a single connection.
    /// </summary>
    [Serializable]
    public class Connector : Entity
    {
        [NonSerialized]
        private Shape m_BelongsTo;
        [NonSerialized]
        private ConnectionCollection m_Connections;
        private readonly bool m_AllowMultiple;

        public Connector(Shape o, string name, bool allowMultiple)
        {
            m_BelongsTo = o;
            Name = name;
            Text = name;
            m_AllowMultiple = allowMultiple;
        }

        public Shape BelongsTo
        {
            get { return m_BelongsTo; }
            set { m_BelongsTo = value; }
        }

        public string Name { get; set; }

        public ConnectionCollection Connections
        {
            get { return m_Connections ?? (m_Connections = new ConnectionCollection()); }
        }

        public PointF Location
        {
            get { return m_BelongsTo.ConnectionPoint(this); }
        }

        internal bool IsFree
        {
            get { return m_AllowMultiple || Connections.Count == 0; }
        }
    }
}
