/*
 * A fixed-size label with black, middle-left text, underlined by a one-pixel line along its bottom
 * edge in BorderColor.
 */
using System.Windows.Forms;
using System.Drawing;

using DrawingColor = System.Drawing.Color;

namespace AlbeTix.CustomControls
{
	public class TxLabel : Label
	{
		private Color myBorderColor;

		public Color BorderColor
		{
			get
			{
				return myBorderColor;
			}
			set
			{
				myBorderColor = value;
				// Repaints the label so the new line colour shows at once.
				Invalidate(true);
			}
		}

		public TxLabel()
			: base()
		{
			AutoSize = false;
			ForeColor = DrawingColor.Black;
			BorderColor = Color.FromArgb(213, 218, 223);
			TextAlign = ContentAlignment.MiddleLeft;
		}

		protected override void OnPaint(PaintEventArgs e)
		{
			using (Pen pen = new Pen(BorderColor))
			{
				// For example, with Width 100 and Height 20, the line runs from (0,19) to (98,19).
				e.Graphics.DrawLine(pen, 0, Height - 1, Width - 2, Height - 1);
			}
			base.OnPaint(e);
		}
	}
}
