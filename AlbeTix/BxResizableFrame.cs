/*
 * Builds a frame from four rectangle items, each 1 pixel thick, added to a form and visible on the
 * given pane range. DrawFrame moves or resizes all four sides as a group; the constructor calls it
 * once and callers may call it again.
 */
using System;

namespace AlbeTix
{
	/// <summary>
	/// Draws a rectangular frame on a form out of four thin rectangle items.
	/// </summary>
	public class BxResizableFrame
	{
		private SAPbouiCOM.Item myTopSide;
		private SAPbouiCOM.Item myBottomSide;
		private SAPbouiCOM.Item myLeftSide;
		private SAPbouiCOM.Item myRightSide;

		public BxResizableFrame(SAPbouiCOM.Form form, int top, int left, int width, int height, int fromPaneLevel, int toPaneLevel)
		{
			// Each id is "FR" plus the current item count, which grows with every Add, so a form
			// holding 10 items gets the ids FR10 to FR13 for the four sides.
			myTopSide = form.Items.Add("FR" + form.Items.Count, SAPbouiCOM.BoFormItemTypes.it_RECTANGLE);
			myTopSide.FromPane = fromPaneLevel;
			myTopSide.ToPane = toPaneLevel;
			myTopSide.Height = 1;

			myBottomSide = form.Items.Add("FR" + form.Items.Count, SAPbouiCOM.BoFormItemTypes.it_RECTANGLE);
			myBottomSide.Height = 1;
			myBottomSide.FromPane = fromPaneLevel;
			myBottomSide.ToPane = toPaneLevel;

			myLeftSide = form.Items.Add("FR" + form.Items.Count, SAPbouiCOM.BoFormItemTypes.it_RECTANGLE);
			myLeftSide.Width = 1;
			myLeftSide.FromPane = fromPaneLevel;
			myLeftSide.ToPane = toPaneLevel;

			myRightSide = form.Items.Add("FR" + form.Items.Count, SAPbouiCOM.BoFormItemTypes.it_RECTANGLE);
			myRightSide.Width = 1;
			myRightSide.FromPane = fromPaneLevel;
			myRightSide.ToPane = toPaneLevel;

			DrawFrame(top, left, width, height);
		}

		public void DrawFrame(int top, int left, int width, int height)
		{
			myTopSide.Top = top;
			myTopSide.Left = left;
			myTopSide.Width = width;

			// The bottom side sits at top + height and the right side at left + width. A frame
			// drawn at top 10 and left 20 with width 100 and height 50 spans rows 10 to 60 and
			// columns 20 to 120.
			myBottomSide.Top = top + height;
			myBottomSide.Left = left;
			myBottomSide.Width = width;

			myLeftSide.Top = top;
			myLeftSide.Left = left;
			myLeftSide.Height = height;

			myRightSide.Top = top;
			myRightSide.Left = left + width;
			myRightSide.Height = height;
		}

		public int Top
		{
			get {
				return myTopSide.Top;
			}
		}

		public int Height
		{
			get {
				return myLeftSide.Height;
			}
		}
	}
}
