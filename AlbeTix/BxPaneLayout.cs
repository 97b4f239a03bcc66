/*
 * Layout container for a single pane of a BxPaneContainer, tied to one form pane level. It takes
 * its top from the container, records its size and the form's usable client size as defaults on
 * the first layout, and Show switches the form to its pane level.
 */
using BelvoTor;
using System.Xml.Schema;
using SAPbouiCOM;

namespace AlbeTix
{
	/// <summary>
	/// Several instances share a container and overlap; only the one at the form's current pane
	/// level is shown.
	/// </summary>
	public class BxPaneLayout: BxLayoutContainer
	{
		/// <summary>
		/// The layout conditions are null and boxStacks is passed through, with 5 as the fixed last
		/// base argument.
		/// </summary>
		public BxPaneLayout(BxApplication app, BxPaneContainer parent, int boxStacks, int paneLevel):
			base(app, parent, null, boxStacks, 5)
		{
			PaneLevel = paneLevel;
		}

		public override int Height { get; set; }

		public override int Width { get; set; }

		public override int DefaultHeight { get; set; }

		public override int DefaultWidth { get; set; }
	
		public override int DefaultParentHeight { get; set; }
	
		public override int DefaultParentWidth { get; set; }

		public override int PaneLevel { get; set; }

		/// <summary>
		/// The top follows the parent container, so every pane starts where the container starts.
		/// </summary>
		public override int Top { get { return Parent.Top; } }

		public override void Layout(int top, int left, int width)
		{
			// The base class lays out the items first, so Height and Width are current before the
			// defaults are captured.
			base.Layout( top, left, width );

			// 0 means "not yet recorded", so the defaults reflect only the first layout.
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
				DefaultParentHeight = SBOForm.ClientHeight - ContainerForm.LayoutStartTop;
			}
	
			if(DefaultParentWidth == 0)
			{
				DefaultParentWidth = SBOForm.ClientWidth;
			}
		}

		/// <summary>
		/// Making a pane visible is done by setting the form's pane level; the items themselves are
		/// not touched.
		/// </summary>
		public void Show()
		{
			ContainerForm.SetPaneLevel(PaneLevel);
		}
	}
}
