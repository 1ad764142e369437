// Stand-in for DevComponents DotNetBar: a small working replacement written from ScanHelper's callers.
// Namespace DevComponents.AdvTree: a TreeView whose nodes carry their own Image.
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace DevComponents.AdvTree
{
    /// <summary>A TreeNode with an Image; set the Image after the node is in an AdvTree.</summary>
    public class Node : TreeNode
    {
        private Image image;

        public Image Image
        {
            get { return image; }
            set
            {
                image = value;
                AdvTree tree = TreeView as AdvTree;
                if (tree != null)
                    ImageIndex = SelectedImageIndex = tree.ImageIndexOf(value);
            }
        }
    }

    public class AdvTree : TreeView
    {
        private readonly List<Image> images = new List<Image>();

        public AdvTree()
        {
            ImageList = new ImageList { ImageSize = new Size(24, 24), ColorDepth = ColorDepth.Depth32Bit };
        }

        public new Node SelectedNode
        {
            get { return base.SelectedNode as Node; }
            set { base.SelectedNode = value; }
        }

        public new Node GetNodeAt(Point pt)
        {
            return base.GetNodeAt(pt) as Node;
        }

        internal int ImageIndexOf(Image image)
        {
            if (image == null)
                return -1;
            int i = images.IndexOf(image);
            if (i < 0)
            {
                images.Add(image);
                ImageList.Images.Add(image);
                i = images.Count - 1;
            }
            return i;
        }
    }
}
