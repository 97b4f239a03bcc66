// Completes TxTreeControlNode.Style: how TxTreeControl draws one node. An empty colour, or no
// style at all, keeps the tree's own colours.
using System.Drawing;

namespace AlbeTix.CustomControls
{
    /// <summary>
    /// Holds values only; TxTreeControl decides how they are drawn.
    /// </summary>
    public class TxTreeControlStyle
    {
        public Color ForeColor { get; set; }

        public Color BackColor { get; set; }

        public bool Bold { get; set; }

        public bool Itallic { get; set; }
    }
}
