/*
 * Provides the common base for UI components: each holds the application and an optional parent,
 * and asks the parent to adopt it during construction. Form-level questions such as ContainerForm,
 * SBOForm and PaneLevel are answered by walking up the parent chain, and layout change notices
 * travel up the same way. SAP form collections are read from SBOForm on first use and then cached.
 * Construction runs InitializeComponent before a component builds itself.
 */
using System;

using SAPbouiCOM;

using BelvoTor;

namespace AlbeTix {
public abstract class BxUIComponentBase : BxUIComponent
{
	protected BxUIComponent myParent;
	private BxApplication myApp;
	public static bool IsEmpty(Object val)
	{
		return BxCoreUtility.IsEmpty(val);
	}

	public BxApplication App {
		get { return myApp; }
	}

	/// <summary>
	/// Climbs to the top component and casts it to BxFormUI; a top component of any other type
	/// throws InvalidCastException.
	/// </summary>
	public BxFormUI ContainerForm
	{
		get
		{
			if (myParent!=null)
			{
				return myParent.ContainerForm;
			}
			return (BxFormUI)this;
		}
	}

	/// <summary>
	/// AddChild runs inside the base constructor, before any derived constructor body, so the
	/// parent adopts the child while the child's own fields are still unset.
	/// </summary>
	public BxUIComponentBase(BxApplication app, BxUIComponent parent, BxLayoutConditions layoutConditions = null)
	{
		myApp = app;
		myParent = parent;
		if (myParent != null)
		{
			myParent.AddChild(this, layoutConditions);
		}
	}

	public virtual BxUIComponent Parent { 
		get { return myParent;}
		set { myParent = value; }
	}
	
	public virtual void LayoutChangedNotification()
	{
		if (myParent != null)
		{
			myParent.LayoutChangedNotification();
		}
	}

	public abstract Int32 Top { get; }
	public abstract Int32 Bottom { get; }
	public abstract void Layout(Int32 top, Int32 left, Int32 width);

	public abstract Int32 Height { get; set; }
	public abstract Int32 Width { get; set; }
	public abstract Int32 DefaultHeight { get; set; }
	public abstract Int32 DefaultWidth { get; set; }
	public abstract Int32 DefaultParentHeight { get; set; }
	public abstract Int32 DefaultParentWidth { get; set; }

	/// <summary>
	/// Only the parent chain is consulted here, so the component at the top must override this.
	/// </summary>
	public virtual Form SBOForm {
		get { return myParent.SBOForm; }
	}		
	private DataSource mySBOFormDataSources;
	private DBDataSources mySBOFormDBDataSources;
	private UserDataSources mySBOFormUserDataSources;
	private Items mySBOFormItems;
	private ChooseFromListCollection mySBOFormChooseFromLists;

	private void ClearSBOFormCaches()
	{
		mySBOFormDataSources = null;
		mySBOFormDBDataSources = null;
		mySBOFormUserDataSources = null;
		mySBOFormItems = null;

	}

	public DataSource SBOFormDataSources
	{
		get
		{
			// Cached on first access; ClearSBOFormCaches resets it so the next read goes back to
			// SBOForm.
			if (mySBOFormDataSources == null)
			{
				mySBOFormDataSources = SBOForm.DataSources;
			}
			return mySBOFormDataSources;
		}
	}
	public DBDataSources SBOFormDBDataSources
	{
		get
		{
			// Derived from the cached data sources, and stays null while they are null.
			if ((mySBOFormDBDataSources == null) && (SBOFormDataSources != null))
			{
				mySBOFormDBDataSources = SBOFormDataSources.DBDataSources;
			}
			return mySBOFormDBDataSources;
		}
	}
	public UserDataSources SBOFormUserDataSources
	{
		get
		{
			if ((mySBOFormUserDataSources == null) && (SBOFormDataSources != null))
			{
				mySBOFormUserDataSources = SBOFormDataSources.UserDataSources;
			}
			return mySBOFormUserDataSources;
		}
	}
	public Items SBOFormItems
	{
		get
		{
			if (mySBOFormItems == null)
			{
				mySBOFormItems = SBOForm.Items;
			}
			return mySBOFormItems;
		}
	}

	public ChooseFromListCollection SBOFormChooseFromLists
	{
		get
		{
			if (mySBOFormChooseFromLists == null)
			{
				mySBOFormChooseFromLists = SBOForm.ChooseFromLists;
			}
			return mySBOFormChooseFromLists;
		}
	}

	public virtual void AddChild(BxUIComponent childComponent, BxLayoutConditions layoutConditions)
	{
	}

	/// <summary>
	/// Inherited from the parent by default; setting it throws unless a subclass overrides it.
	/// </summary>
	public virtual int PaneLevel { 
		get {
			return myParent.PaneLevel;
		} 
		set {
			throw new Exception("Pane level should not be set for this object");
		} }

	// Before constructing and layouting the item is constructed,
	// it is itialized - virtual objects may fetch database rows
	// and query their properties

	public virtual void InitializeComponent()
	{
	}

	// Construct the component override this when derived.
	// Call initialize first!
	public virtual void ConstructComponent()
	{
		InitializeComponent();
	}

	public virtual void LayoutDone()
	{
	}


}
}
