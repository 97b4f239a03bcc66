/*
 * Base for the application's UI factory service, which exposes the service name "UIFactory".
 * Subclasses override Initialize and CreateAppMenuForm; by default both do nothing, and
 * CreateAppMenuForm returns null.
 */
using System;
using System.Windows.Forms;

using SAPbouiCOM;

using BelvoTor;

namespace AlbeTix
{
public abstract class BxUIFactory : BxService
{
	private BxApplication myApp;
	public BxApplication App
	{
		get { return myApp;}
	}
	public BxUIFactory(BxApplication app)
	{
		myApp = app;
	}
	public virtual void Initialize()
	{
	}
	public const String SERVICE_NAME = "UIFactory";
	public String ServiceName
	{
		get {return SERVICE_NAME;}
	}
	public virtual BxAppMenuForm CreateAppMenuForm(SAPbouiCOM.Form form)
	{
		return null;
	}
}
}
