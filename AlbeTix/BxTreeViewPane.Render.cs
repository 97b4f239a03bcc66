// Completes 009's BxTreeViewPane (BxTreeViewPane.cs): Render(selectedNode), which its Render()
// calls. It writes the tree page into the browser pane: the tree script's node lines
// (CreateTreeCodeJSText), the open nodes (OpenNodes) and the scroll position kept from the page's
// title (TitleChanged).
namespace AlbeTix {

public partial class BxTreeViewPane
{
	/// <summary>
	/// Writes the page of the tree; a selected node (or null for none) is opened to and selected.
	/// </summary>
	public void Render(BxTreeViewPane_Node selectedNode)
	{
		// The title carries the scroll position, for example "[;0;120]" for ScrollX 0 and ScrollY
		// 120. The tree must be written before nodes are opened and before scrolling.
		string page = "<html><head><title>[;" + ScrollX + ";" + ScrollY + "]</title>\r\n"
			+ "<script type=\"text/javascript\" src=\"dtree.js\"></script></head><body>\r\n"
			+ "<script type=\"text/javascript\">\r\n"
			+ "d = new dTree('d');\r\n"
			+ CreateTreeCodeJSText()
			+ "document.write(d);\r\n"
			+ OpenNodes(myRootNode)
			+ (selectedNode != null ? "d.openTo(" + selectedNode.JSID + ",true);\r\n" : "")
			+ "window.scrollTo(" + ScrollX + "," + ScrollY + ");\r\n"
			+ "</script></body></html>";
		SetPageHTMLText(page);
	}
}

}
