/*
 * Shows a tree in an embedded web browser pane and relays user actions on it back to the form.
 * Nodes are built in .NET as BxTreeViewPane_Node objects; each gets an integer JSID from the
 * pane's counter and is stored in myTreeNodes under it. Before rendering, IDs are renumbered in
 * pre-order, and each node becomes one JavaScript d.add line, sorted by ID. OpenNodes emits
 * d.openTo calls for open nodes. The browser reports clicks and check changes through its title
 * text; TitleChanged parses it for scroll offsets, a trailing cookie and a command, then resolves
 * the node and notifies the form and TreeViewPaneEvent.
 */
using System;
using System.Collections;
using System.Collections.Generic;

using SAPbouiCOM;

using BelvoTor;

namespace AlbeTix {


[System.Runtime.InteropServices.ComSourceInterfaces("AlbeTix.BxTreeViewEventsInterface")]
public partial class BxTreeViewPane : BxWebBrowserPane
{
	/// <summary>
	/// Orders the collected {JSID, code line} pairs by JSID ascending; after renumbering the IDs
	/// are unique, so no two pairs compare equal.
	/// </summary>
	protected class TreeCodeJSSorter : IComparer
	{
		public int Compare(Object x, Object y) {
			Object[] o1 = (Object[])x;
			Object[] o2 = (Object[])y;
			if ((int)o1[0] < (int)o2[0])
				return -1;
			if ((int)o1[0] > (int)o2[0])
				return 1;
			return 0;
		}
	}

	private BxTreeViewPane_Node myRootNode;
	/// <summary>
	/// Starts at -1 so the first GetNextNodeID returns 0, which the root node created in the
	/// constructor takes.
	/// </summary>
	private int myLastID = -1;
	/// <summary>
	/// Maps each JSID to its node so browser events, which carry only the JSID, can be resolved.
	/// Field initializers run before the constructor creates and registers the root.
	/// </summary>
	protected Hashtable myTreeNodes = new Hashtable();
	public int ScrollX;
	public int ScrollY;
	private string lastTitle;
	/// <summary>
	/// Text after the last '|' of the most recent title, stored by TitleChanged.
	/// </summary>
	private string myTCookie;
	public bool DebugModeReadHTMLFile;
	private bool myEventHandlerAlreadySet;
	public event BxTreeViewPaneEventHandler TreeViewPaneEvent;

	// The UI uses JavaScript, and within it, an Id which is a integer.
	// The _RegisterNode receives node JSID assigned (see GetNextNodeID) and 
	// itself, it can then click on the UI element. It can also load
	// the JSID when the Node actively raises an event in the UI
	public BxTreeViewPane (BxApplication app, BxUIComponent parent, BxLayoutConditions layoutConditions, string uid, int height)
		:base (app, parent, layoutConditions, uid, height)
	{
		myRootNode = new BxTreeViewPane_Node(this, null, " ", null, null, false, false);
		ScrollX = 0;
		ScrollY = 0;
	}

	public int GetNextNodeID()
	{
		myLastID++;
		return myLastID;
	}

	/// <summary>
	/// Overwrites any node already stored under the same JSID, as happens when RenumberNodeJSIDs
	/// reuses numbers.
	/// </summary>
	public void _RegisterNode(int myJSID, BxTreeViewPane_Node node)
	{
		myTreeNodes[myJSID] = node;
	}

	public BxTreeViewPane_Node RootNode {
		get { return myRootNode; }
	}

	protected string CreateTreeNodeCodeJS(int nodeID, int parentID, string text, bool hascheckbox, bool ischecked)
	{
		// Backslashes are doubled before quotes are escaped, so the backslash added for a quote is
		// not doubled again; O'Brien becomes O\'Brien inside the single-quoted JavaScript string.
		return String.Format("d.add({0},{1},'{2}','','','','','',{3},{4});\r\n",
			nodeID, parentID, text.Replace("\\", "\\\\").Replace("'", "\\'"),
			hascheckbox.ToString().ToLower(), ischecked.ToString().ToLower());

	}

	protected string CreateTreeNodeCodeJS(int nodeID, int parentID, string text, string image, string imageopen, bool hascheckbox, bool ischecked)
	{
		return String.Format("d.add({0},{1},'{2}','','','','{3}','{4}',{5},{6});\r\n",
			nodeID, parentID, text.Replace("\\", "\\\\").Replace("'", "\\'"), image, imageopen,
			hascheckbox.ToString().ToLower(), ischecked.ToString().ToLower());

	}

	/// <summary>
	/// Walks the tree depth first and emits one d.openTo call per open node, passing whether it is
	/// selected. Closed nodes add nothing, but their children are still visited.
	/// </summary>
	protected string OpenNodes(BxTreeViewPane_Node baseNode)
	{
		string ret = "";
		if (baseNode.IsOpen)
		{
			ret = "d.openTo(" + baseNode.JSID + "," + (baseNode.IsSelected ? "true" : "false")  + ");\n";
		}
		foreach (BxTreeViewPane_Node n in baseNode.ChildNodes) {
			ret += OpenNodes(n);
		}
		return ret;
	}

	/// <summary>
	/// Starting at the root resets the counter, so IDs are handed out in pre-order from 0: a root
	/// with children A (which has child A1) and B gives root 0, A 1, A1 2, B 3. Parents therefore
	/// always get lower IDs than their children, and the table entries are replaced with the new
	/// numbers.
	/// </summary>
	protected void RenumberNodeJSIDs(BxTreeViewPane_Node node)
	{
		if (node == myRootNode)
		{
			myLastID = -1;
		}

		node.JSID = GetNextNodeID();
		myTreeNodes[node.JSID] = node;
		foreach (BxTreeViewPane_Node n in node.ChildNodes) {
			RenumberNodeJSIDs(n);
		}
	}

	/// <summary>
	/// Renumbering must come first so that each node's JSID, and its parent's JSID in the emitted
	/// lines, match the table used to resolve events. The sort then puts each parent's line before
	/// its children's lines.
	/// </summary>
	protected string CreateTreeCodeJSText()
	{
		ArrayList codeLines = new ArrayList();
		RenumberNodeJSIDs(myRootNode);
		
		CreateTreeCodeJS(myRootNode, codeLines);

		codeLines.Sort(new TreeCodeJSSorter());

		string ret = "";
		foreach (Object[] o in codeLines)
		{
			ret += (string)o[1];
		}
		return ret;
	}


	protected void CreateTreeCodeJS(BxTreeViewPane_Node baseNode, ArrayList collectArr)
	{
		string s;
		if (baseNode.Image != null)
		{
			// Nodes with an image use the longer d.add form; the root has no parent and passes -1.
			s = CreateTreeNodeCodeJS(baseNode.JSID,
				baseNode.Parent!=null ? baseNode.Parent.JSID : -1, baseNode.Text, 
				baseNode.Image, baseNode.ImageOpen, baseNode.HasCheckBox, baseNode.IsChecked);
		}
		else
		{
			s = CreateTreeNodeCodeJS(baseNode.JSID,
				baseNode.Parent!=null ? baseNode.Parent.JSID : -1, baseNode.Text, baseNode.HasCheckBox, baseNode.IsChecked);
		}

		collectArr.Add(new Object[] { baseNode.JSID, s } );

		foreach (BxTreeViewPane_Node n in baseNode.ChildNodes) {
			CreateTreeCodeJS(n, collectArr);
		}
	}

	/// <summary>
	/// Parses the browser title. An optional scroll prefix runs from the first ';': the text up to
	/// the next ';' is ScrollX and the text up to ']' is ScrollY, then everything through ']' is
	/// dropped. Text after the last '|' becomes the cookie, and the rest is the command. For
	/// example, "x;120;45]NodeSelect7|c" gives ScrollX 120, ScrollY 45, cookie "c" and selects node
	/// 7.
	/// </summary>
	protected void TitleChanged(string newText)
	{
		try
		{
			// A title identical to the previous one is ignored, so a command is handled once until
			// the title changes.
			if (newText == lastTitle)
			{
				return;
			}
			lastTitle = newText;
			BxFormUI f = GetBxForm();
			if (f != null)
			{
				// extract scroll positions

				int i = newText.IndexOf(";");
				if (i > 0)
				{
					newText = newText.Substring(i+1);
					i = newText.IndexOf(";");
					try
					{
						// An unparsable scroll value leaves the previous ScrollX or ScrollY in
						// place.
						ScrollX = Convert.ToInt32(newText.Substring(0, i));
					}
					catch (Exception ex)
					{

					}
					newText = newText.Substring(i+1);
					i = newText.IndexOf("]");
					try
					{
						ScrollY = Convert.ToInt32(newText.Substring(0, i));
					}
					catch (Exception ex)
					{

					}
				}
				if ((i = newText.IndexOf("]")) > 0)
					newText = newText.Substring(i+1);

				// check for sticky cookie ending in "|"

				if ((i = newText.LastIndexOf("|")) > 0)
				{
					myTCookie = newText.Substring(i + 1);
					newText = newText.Substring(0, i);
				}
				

				if (newText.StartsWith("NodeSelect"))
				{
					string s = newText.Substring("NodeSelect".Length);
					// -99 is not a JSID the counter hands out, so a failed parse finds no node and
					// the event is dropped.
					int id = -99;
					try
					{
						id = Convert.ToInt32(s);
					}
					catch (Exception ex)
					{

					}
					if (myTreeNodes[id] != null)
					{
						BxTreeViewPane_Node sel = (BxTreeViewPane_Node)myTreeNodes[id];
						f.ItemEvent_TreeViewClick(sel, BxTreeViewPane_EventType.LeftClick, -1, -1);
						if (TreeViewPaneEvent != null)
						{
							TreeViewPaneEvent(sel, 1, -1, -1);
						}
					}

				}

				if (newText.StartsWith("RightClick"))
				{
					// The last '|' segment has already been taken as the cookie, so the text must
					// look like "RightClick|5|10|20|c" to yield node 5 at x 10, y 20. Each missing
					// or bad field keeps its default.
					string[] parts = newText.Split(new char[] {'|'});
					int id = -99;
					int x = -1;
					int y = -1;
					BxTreeViewPane_Node sel = null;
					
					try
					{
						id = Convert.ToInt32(parts[1]);
					}
					catch (Exception ex)
					{

					}
					try
					{
						x = Convert.ToInt32(parts[2]);
					}
					catch (Exception ex)
					{

					}
					try
					{
						y = Convert.ToInt32(parts[3]);
					}
					catch (Exception ex)
					{

					}
					if (myTreeNodes[id] != null)
					{
						sel = (BxTreeViewPane_Node)myTreeNodes[id];
					}
					// Unlike the other commands, a right click is reported even when no node
					// matches, with a null node.
					f.ItemEvent_TreeViewClick(sel, BxTreeViewPane_EventType.RightClick, x, y);
					if (TreeViewPaneEvent != null)
					{
						TreeViewPaneEvent(sel, 2, x, y);
					}
				}

				if (newText.StartsWith("NodeChecked"))
				{
					string s = newText.Substring("NodeChecked".Length);
					int id = -99;
					try
					{
						id = Convert.ToInt32(s);
					}
					catch (Exception ex)
					{

					}
					if (myTreeNodes[id] != null)
					{
						BxTreeViewPane_Node sel = (BxTreeViewPane_Node)myTreeNodes[id];
						// The node's own flag is updated before the form and listeners are
						// notified, so they see the new state.
						sel.IsChecked = true;
						f.ItemEvent_TreeViewClick(sel, BxTreeViewPane_EventType.Check, -1, -1);
						if (TreeViewPaneEvent != null)
						{
							TreeViewPaneEvent(sel, 3, -1, -1);
						}
					}

				}

				if (newText.StartsWith("NodeUnchecked"))
				{
					string s = newText.Substring("NodeUnchecked".Length);
					int id = -99;
					try
					{
						id = Convert.ToInt32(s);
					}
					catch (Exception ex)
					{

					}
					if (myTreeNodes[id] != null)
					{
						BxTreeViewPane_Node sel = (BxTreeViewPane_Node)myTreeNodes[id];
						sel.IsChecked = false;
						f.ItemEvent_TreeViewClick(sel, BxTreeViewPane_EventType.UnCheck, -1, -1);
						if (TreeViewPaneEvent != null)
						{
							TreeViewPaneEvent(sel, 4, -1, -1);
						}
					}

				}
				

			}
		}
		catch (Exception ex)
		{
			// The exception policy decides whether the error is rethrown, wrapped with the same
			// message.
			if (new BxExceptionPolicyTreeViewPaneEventHandler(App).HandleException(ex))
			{
				throw new Exception(ex.Message, ex);
			}
		}
	}

	public void Render() 
	{
		Render(null);
	}
}

/// <summary>
/// A tree node. Its JSID is assigned by the pane and may change at each render, while ID is the
/// caller-supplied key and is never changed here.
/// </summary>
public class BxTreeViewPane_Node
{
	private int myJSID;
	internal int JSID { get { return myJSID; } set { myJSID = value; } }
	public string ID;
	public string Text;
	public BxTreeViewPane_Node Parent;
	public List<BxTreeViewPane_Node> ChildNodes = new List<BxTreeViewPane_Node>();
	private BxTreeViewPane myTreeView;
	public string Image;
	public string ImageOpen;
	public bool IsOpen;
	public bool IsSelected;
	public bool HasCheckBox;
	public bool IsChecked;

	internal BxTreeViewPane_Node(BxTreeViewPane tview, string id, string text, string image, string imageopen, bool hascheckbox, bool ischecked)
	{
		myTreeView = tview;
		ID = id;
		// Takes a JSID and registers at once, so the node can be resolved from events even before
		// the next renumbering.
		myJSID = tview.GetNextNodeID();
		Image = image;
		ImageOpen = imageopen;
		Text = text;
		tview._RegisterNode(myJSID, this);
		HasCheckBox = hascheckbox;
		IsChecked = ischecked;
	}

	public BxTreeViewPane_Node AddChild(string text)
	{
		return AddChild(null, text);
	}

	public BxTreeViewPane_Node AddChild(string id, string text)
	{
		return AddChild(id, text, null, null);
	}

	public BxTreeViewPane_Node AddChild(string id, string text, string image, string imageopen)
	{
		return AddChild(id, text, image, imageopen, false, false);
	}

	public BxTreeViewPane_Node AddChild(string id, string text, string image, string imageopen, bool hascheckbox, bool ischecked)
	{
		BxTreeViewPane_Node newNode = new BxTreeViewPane_Node(myTreeView, id, text, 
			image, imageopen, hascheckbox, ischecked);
		// Parent must be set so the node's d.add line carries the parent's JSID.
		newNode.Parent = this;
		ChildNodes.Add(newNode);
		return newNode;
	}

	public BxTreeViewPane_Node AddChildForVB(string text, string image, string imageopen, bool hascheckbox, bool ischecked)
	{
		return AddChild(null, text, image, imageopen, hascheckbox, ischecked);
	}
}
}
