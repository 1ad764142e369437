// Stand-in for Netron GraphLib: a small working replacement written from ScanHelper's callers.
using System.Drawing;
using Netron.GraphLib.UI;

namespace Netron.GraphLib
{
    /// <summary>
    /// A wire between two connectors, drawn as a stepped line. Its Text is where the vertical
    /// step sits, in thirtieths of the horizontal span (the editor moves it to untangle wires).
    /// </summary>
    public class Connection : Entity
    {
        private readonly GraphControl m_Site;

        internal Connection(Connector from, Connector to, GraphControl site)
        {
            From = from;
            To = to;
            m_Site = site;
            Text = "15";
        }

        public Connector From { get; }

        public Connector To { get; }

        public void Remove()
        {
            From.Connections.Remove(this);
            To.Connections.Remove(this);
            m_Site.Connections.Remove(this);
            m_Site.Invalidate();
        }

        internal PointF[] Path()
        {
            PointF a = From.Location;
            PointF b = To.Location;
            if (a.X > b.X)
            {
                PointF t = a;
                a = b;
                b = t;
            }
            int step;
            if (!int.TryParse(Text, out step) || step < 1 || step > 29)
            {
                return new[] { a, b };
            }
            float x = a.X + (b.X - a.X) * step / 30;
            return new[] { a, new PointF(x, a.Y), new PointF(x, b.Y), b };
        }
    }
}
