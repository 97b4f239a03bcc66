// Completes TxTreeControl.VerticalScrollBar: the vertical TxScrollBar, whose terms need no
// mapping (TxHScrollBar is the horizontal one).
using System.Drawing;

namespace AlbeTix.CustomControls
{
    /// <summary>
    /// Length runs along Height and Depth along Width, so the base class's coordinates are already
    /// screen coordinates and pass through unchanged.
    /// </summary>
    public class TxVScrollBar : TxScrollBar
    {
        protected override int Length
        {
            get { return Height; }
            set { Height = value; }
        }

        protected override int Depth
        {
            get { return Width; }
            set { Width = value; }
        }

        protected override Point GetPoint(int left, int top)
        {
            return new Point(left, top);
        }

        protected override Point GetPoint(Point point)
        {
            return point;
        }

        protected override Rectangle GetRectangle(int left, int top, int width, int height)
        {
            return new Rectangle(left, top, width, height);
        }
    }
}
