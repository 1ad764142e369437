// Stand-in for Netron GraphLib: a small working replacement written from ScanHelper's callers.
using System;
using System.Drawing;

namespace Netron.GraphLib
{
    /// <summary>
    /// What shapes, connectors and connections share: a text and the tools to draw it.
    /// </summary>
    [Serializable]
    public abstract class Entity
    {
        private static readonly Font s_Font = new Font(FontFamily.GenericSansSerif, 9F);

        public string Text { get; set; } = string.Empty;

        public Pen Pen
        {
            get { return Pens.Black; }
        }

        public Font Font
        {
            get { return s_Font; }
        }

        public Brush TextBrush
        {
            get { return Brushes.Black; }
        }

        internal bool IsSelected { get; set; }
    }

    public enum CanvasBackgroundType
    {
        None
    }

    public enum ConnectionEnd
    {
        ArrowMid
    }

    public enum GraphLayoutAlgorithms
    {
        TreeH
    }
}
