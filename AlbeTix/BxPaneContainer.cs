/*
 * Container whose children are all pane layouts placed at the same top, left and width, so they
 * overlap and the form's pane level decides which one shows. After laying out the children, it
 * records its own size and the form's usable client size as defaults, once.
 */
using BelvoTor;
using SAPbobsCOM;

namespace AlbeTix
{
	/// <summary>
	/// Each child must be a BxPaneLayout, because Layout casts to that type.
	/// </summary>
	public class BxPaneContainer: BxUIContainerBase
	{
		
		public override int Height { get; set; }
		public override int Width { get; set; }
		public override int DefaultHeight { get; set; }
		public override int DefaultWidth { get; set; }
		public override int DefaultParentHeight { get; set; }
		public override int DefaultParentWidth { get; set; }


		public BxPaneContainer(BxApplication app, BxUIComponent parent, BxLayoutConditions layoutConditions):
			base(app, parent, layoutConditions)
		{
		}
		
		public override void Layout(int top, int left, int width)
		{
			// Every pane gets the same origin and width; none is stacked below another.
			foreach(BxUIComponent child in Children)
			{
				((BxPaneLayout)child).Layout( top, left, width );
			}
			
			// A value of 0 means "not yet recorded", so each default is captured on the first
			// layout and kept afterwards.
			if(DefaultHeight == 0)
			{
				DefaultHeight = Height;
			}
			
			if(DefaultWidth == 0)
			{
				DefaultWidth = Width;
			}
		
			if(DefaultParentHeight == 0)
			{
				// The usable parent height excludes the form area above LayoutStartTop; for
				// example, a client height of 500 with a start of 40 gives 460.
				DefaultParentHeight = SBOForm.ClientHeight - ContainerForm.LayoutStartTop;
			}
	
			if(DefaultParentWidth == 0)
			{
				DefaultParentWidth = SBOForm.ClientWidth;
			}
		}
	}
}
