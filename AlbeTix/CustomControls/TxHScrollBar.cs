/*
 * Turns the base scroll bar into a horizontal one. Length maps to Width, Depth maps to Height, and
 * each point or rectangle has x swapped with y and width swapped with height.
 */
using System.Windows.Forms;
using System.Drawing;

using BelvoTor;

namespace AlbeTix.CustomControls
{
	public class TxHScrollBar : TxScrollBar
	{
		protected override int Length
		{
			get
			{
				return Width;
			}
			set
			{
				Width = value;
			}
		}

		protected override int Depth
		{
			get
			{
				return Height;
			}
			set
			{
				Height = value;
			}
		}

		/// <summary>
		/// For example, GetPoint(5, 20) returns (20, 5).
		/// </summary>
		protected override Point GetPoint(int left, int top)
		{
			return new Point(top, left);
		}

		protected override Point GetPoint(Point point)
		{
			return new Point(point.Y, point.X);
		}

		protected override Rectangle GetRectangle(int left, int top, int width, int height)
		{
			return new Rectangle(top, left, height, width);
		}
	}
}
