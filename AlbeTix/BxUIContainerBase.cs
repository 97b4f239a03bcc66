/*
 * Lets components hold children: BxUIComponentBase's constructor calls AddChild, which appends
 * each child here in creation order. ConstructComponent and LayoutDone are passed to each child in
 * that order. The application is told through OnBxUIEvent when a container starts being created
 * and when its construction finishes.
 */
using System;
using System.Collections.Generic;

using SAPbouiCOM;

using BelvoTor;

namespace AlbeTix {
public abstract class BxUIContainerBase : BxLayoutableBase
{
	private List<BxUIComponent> myChildren = new List<BxUIComponent>();
	
	public List<BxUIComponent> Children
	{
		get { return myChildren; }
	}

	/// <summary>
	/// Throws ArgumentOutOfRangeException when there are no children.
	/// </summary>
	public BxUIComponent LastChild {
		get { return myChildren[myChildren.Count-1]; }
	}

	public BxUIContainerBase(BxApplication app, BxUIComponent parent, BxLayoutConditions layoutConditions)
		: base(app, parent, layoutConditions)
	{
		// Raised after the base constructor has run, so the container has already been added to
		// its parent.
		App.OnBxUIEvent(this, new BxUIEventArgs(BxUIEventArgs.BXEV_ContainerBeingCreated, null));
	}

	public override void LayoutDone()
	{
		foreach (BxUIComponent c in myChildren)
		{
			c.LayoutDone();
		}
		base.LayoutDone();
	}

	public override void AddChild(BxUIComponent childComponent, BxLayoutConditions layoutConditions)
	{
		myChildren.Add(childComponent);
	}

	public override void ConstructComponent()
	{
		// The container initializes and builds itself before its children, and signals completion
		// only after all of them are constructed.
		base.ConstructComponent();
		foreach (BxUIComponent c in myChildren)
		{	
			c.ConstructComponent();
		}
		App.OnBxUIEvent(this, new BxUIEventArgs(BxUIEventArgs.BXEV_ContainerConsructed, null));
	}


}

public class BxUIEventArgs : System.EventArgs
{
	public const int BXEV_ItemBoxElementCreated  = 1;
	public const int BXEV_ContainerBeingCreated  = 2;
	public const int BXEV_ContainerConsructed  = 3;

	public const int BXEV_UserEvent  = 1000;

	private int myEventType;
	private object myData;

	public BxUIEventArgs(int eventType, object data)
	{
		myEventType = eventType;
		myData = data;
	}

	public int EventType
	{
		get {return myEventType; }
	}

	public object Data
	{
		get { return myData; }
	}
}
}
