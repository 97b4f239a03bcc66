/*
 * Reserves a fixed amount of vertical space in a layout. The height is given in the constructor;
 * Layout only records the assigned top and width, so Bottom equals that top plus the fixed height.
 */
using BelvoTor;
using SAPbouiCOM;
using SAPbobsCOM;

namespace AlbeTix
{
	/// <summary>
	/// Has no form item of its own; it exists only to shift the components laid out after it.
	/// </summary>
	public class BxPlaceHolderComponent: BxUIComponentBase
	{
		public override int Bottom
		{
			get { return Top+Height; }
		}

		public override int DefaultHeight { get; set; }
		public override int DefaultParentHeight { get; set; }
		public override int DefaultParentWidth { get; set; }

		public override int DefaultWidth { get; set; }

		public override int Height { get; set; }
		/// <summary>
		/// Until Layout has run, the top is 0.
		/// </summary>
		public override int Top { get { return myTop; } }
		private int myTop ;
		public override int Width { get; set; }


		public BxPlaceHolderComponent(BxApplication app, BxUIComponent parent, BxLayoutConditions layoutConditions, int height)
			: base(app, parent, layoutConditions)
		{
			Height = height;
		}

		public override void Layout(int top, int left, int width)
		{
			// Height is not changed here, so the reserved space keeps its constructor value; for
			// example, top 20 with height 15 gives Bottom 35.
			myTop = top;
			Width = width;
		}
	}
}
