// Stand-in for Netron GraphLib: a small working replacement written from ScanHelper's callers.
using System.Collections;

namespace Netron.GraphLib
{
    /// <summary>Shapes in the order they were added (painted in that order).</summary>
    public class ShapeCollection : CollectionBase
    {
        internal void Add(Shape shape)
        {
            List.Add(shape);
        }

        internal void Remove(Shape shape)
        {
            List.Remove(shape);
        }
    }

    public class ConnectorCollection : CollectionBase
    {
        public int Add(Connector connector)
        {
            return List.Add(connector);
        }

        public Connector this[int index]
        {
            get { return (Connector)List[index]; }
        }
    }

    public class ConnectionCollection : CollectionBase
    {
        internal void Add(Connection connection)
        {
            List.Add(connection);
        }

        internal void Remove(Connection connection)
        {
            List.Remove(connection);
        }

        /// <summary>A copy to walk while wires are removed from this one.</summary>
        public ConnectionCollection Clone()
        {
            ConnectionCollection copy = new ConnectionCollection();
            foreach (Connection c in List)
            {
                copy.Add(c);
            }
            return copy;
        }
    }
}
