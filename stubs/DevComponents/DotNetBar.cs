// Stand-in for DevComponents DotNetBar: a small working replacement written from ScanHelper's callers.
// Namespace DevComponents.DotNetBar: plain WinForms controls plus the style types the designer code sets.
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
    public enum eDotNetBarStyle { StyleManagerControlled, Windows7 }
    public enum eButtonColor { OrangeWithBackground }
    public enum eColorSchemePart { PanelBackground, PanelBackground2, PanelBorder, PanelText }
    public enum eCornerType { Square }
    public enum eBorderType { SingleLine }
    public enum eShortcut { F2 }

    // Style objects: accepted, they change nothing.
    public class ElementStyle
    {
        public string Class { get; set; }
        public eCornerType CornerType { get; set; }
    }

    public class ColorEx
    {
        public eColorSchemePart ColorSchemePart { get; set; }
    }

    public class ItemStyle
    {
        public StringAlignment Alignment { get; set; }
        public ColorEx BackColor1 { get; } = new ColorEx();
        public ColorEx BackColor2 { get; } = new ColorEx();
        public ColorEx BorderColor { get; } = new ColorEx();
        public ColorEx ForeColor { get; } = new ColorEx();
        public eBorderType Border { get; set; }
        public int GradientAngle { get; set; }
    }

    /// <summary>An entry drawn by its owner (ItemPanel, SideNav); changes repaint the owner.</summary>
    public class BaseItem : Component
    {
        private string text = "";
        private bool visible = true;
        internal Control Owner;

        public string Name { get; set; }

        public string Text
        {
            get { return text; }
            set { text = value; Owner?.Invalidate(); }
        }

        public bool Visible
        {
            get { return visible; }
            set { visible = value; Owner?.Invalidate(); }
        }
    }

    public class Separator : BaseItem
    {
    }

    public class SubItemsCollection : Collection<BaseItem>
    {
        private readonly Control owner;

        public SubItemsCollection(Control owner)
        {
            this.owner = owner;
        }

        public void AddRange(BaseItem[] items)
        {
            foreach (BaseItem item in items)
            {
                Add(item);
            }
        }

        protected override void InsertItem(int index, BaseItem item)
        {
            item.Owner = owner;
            base.InsertItem(index, item);
            owner.Invalidate();
        }
    }

    /// <summary>Shows the texts of its visible items one per line.</summary>
    public class ItemPanel : Panel
    {
        public ItemPanel()
        {
            Items = new SubItemsCollection(this);
            ResizeRedraw = true;
        }

        public SubItemsCollection Items { get; }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            int y = 2;
            foreach (BaseItem item in Items)
            {
                if (!item.Visible)
                    continue;
                TextRenderer.DrawText(e.Graphics, item.Text, Font, new Point(2, y), ForeColor);
                y += Font.Height + 4;
            }
        }
    }

    public class ButtonX : Button
    {
        public eButtonColor ColorTable { get; set; }
        public eDotNetBarStyle Style { get; set; }
    }

    /// <summary>A Label; a set SymbolColor is shown as a round lamp at the left edge.</summary>
    public class LabelX : Label
    {
        private Color symbolColor = Color.Empty;

        public ElementStyle BackgroundStyle { get; } = new ElementStyle();

        public Color SymbolColor
        {
            get { return symbolColor; }
            set { symbolColor = value; Invalidate(); }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (symbolColor.IsEmpty)
                return;
            int d = Math.Min(ClientSize.Height - 2, 14);
            using (Brush b = new SolidBrush(symbolColor))
            {
                e.Graphics.FillEllipse(b, 1, (ClientSize.Height - d) / 2, d, d);
            }
        }
    }

    public class PanelEx : Panel
    {
        public Color CanvasColor { get; set; }
        public eDotNetBarStyle ColorSchemeStyle { get; set; }
        public Color DisabledBackColor { get; set; }
        public ItemStyle Style { get; } = new ItemStyle();
    }

    public class ExpandedChangeEventArgs : EventArgs
    {
        public ExpandedChangeEventArgs(bool newExpandedValue)
        {
            NewExpandedValue = newExpandedValue;
        }

        public bool NewExpandedValue { get; }
    }

    public delegate void ExpandChangeEventHandler(object sender, ExpandedChangeEventArgs e);

    /// <summary>A Panel under a title bar (its Text); clicking the title collapses or expands it.</summary>
    public class ExpandablePanel : Panel
    {
        private const int TitleHeight = 24;
        private bool expanded = true;
        private int expandedHeight;

        public ExpandablePanel()
        {
            Padding = new Padding(0, TitleHeight, 0, 0);
            ResizeRedraw = true;
        }

        public event ExpandChangeEventHandler ExpandedChanged;

        public bool Expanded
        {
            get { return expanded; }
            set
            {
                if (value == expanded)
                    return;
                expanded = value;
                if (value)
                {
                    Height = expandedHeight;
                }
                else
                {
                    expandedHeight = Height;
                    Height = TitleHeight;
                }
                Invalidate();
                ExpandedChanged?.Invoke(this, new ExpandedChangeEventArgs(value));
            }
        }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Rectangle title = new Rectangle(0, 0, ClientSize.Width, TitleHeight);
            e.Graphics.FillRectangle(SystemBrushes.ControlDark, title);
            TextRenderer.DrawText(e.Graphics, (expanded ? "\u25B2 " : "\u25BC ") + Text, Font, title,
                SystemColors.ControlLightLight, TextFormatFlags.VerticalCenter | TextFormatFlags.Left);
        }

        protected override void OnMouseClick(MouseEventArgs e)
        {
            base.OnMouseClick(e);
            if (e.Y < TitleHeight)
                Expanded = !Expanded;
        }
    }

    /// <summary>Balloon tooltips for controls, on a WinForms ToolTip.</summary>
    public class BalloonTip : Component
    {
        private readonly ToolTip tip = new ToolTip { IsBalloon = true };

        public int DefaultBalloonWidth { get; set; }

        public void SetBalloonCaption(Control control, string caption)
        {
            if (caption != null)
                tip.ToolTipTitle = caption;
        }

        public void SetBalloonText(Control control, string text)
        {
            tip.SetToolTip(control, text);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                tip.Dispose();
            base.Dispose(disposing);
        }
    }
}
