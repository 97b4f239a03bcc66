// Test only: the add-on starts as 007's Program does, but its master starts a subclass of the
// quality plug-in that lets the licensing module refuse (no signature keys ship) and goes on with
// what its start does after the check. The product's own start stays refused.
using System;
using System.Collections.Generic;
using AlbeTix;
using Fensanix.Quality.Localization;
using Fensanix.Foundation.Data.Sbo;
using Fensanix.Foundation.SboGui;
using Fensanix.Quality.AddOn;
using TordeniaQualityAddOnPlugin = Fensanix.Quality.AddOnPlugin.TordeniaQualityAddOnPlugin;

public class BehindTheLicencePlugin : TordeniaQualityAddOnPlugin, ISboAddOnPlugin
{
    public BehindTheLicencePlugin(SboAddOnMaster addOn) : base(addOn) { }

    public override void OnApplicationConnected()
    {
        try { base.OnApplicationConnected(); }
        catch (Exception e) { Console.WriteLine("test: licence refused (" + e.Message.Split('\n')[0] + "); going on behind the check"); }
    }

    // Nothing in the product opens the reason codes form (its only opener is the UI factory's
    // NewFrm_QCReasons), so this start adds a menu for it, under the product's own menu UID for
    // reason codes, that opens it through the factory on the client's thread as the other menus do.
    public new void AddMenuItems(SAPbouiCOM.Application application, SAPbouiCOM.MenuItem rootMenuItem, SAPbouiCOM.MenuItem addOnMenuItem)
    {
        base.AddMenuItems(application, rootMenuItem, addOnMenuItem);
        AppendMenu(SetupMenu, QualityIdentifiers.MNUID_PMXQCREASONCODES, L.MNU_ReasonCodes, BxMenuType.mt_STRING);
    }

    protected override void MenuEventHandler(BxMenuEvent pVal, BxBubbleEvent bubbleEvent)
    {
        if (pVal.BeforeAction && pVal.MenuUID == QualityIdentifiers.MNUID_PMXQCREASONCODES) ServiceManager.UIFactory.NewFrm_QCReasons();
        else base.MenuEventHandler(pVal, bubbleEvent);
    }
}

public class BehindTheLicenceMaster : TordeniaAddOn
{
    public BehindTheLicenceMaster() : base("Fensanix Quality", null, null) { }
    protected override IEnumerable<Type> PluginTypes() { return new[] { typeof(BehindTheLicencePlugin) }; }
}

public static class BehindTheLicenceProgram
{
    [STAThread]
    public static void Main()
    {
        TordeniaDbConnectionMgr.GI.IsAddOnStartingMode = true;
        using (var addOn = new BehindTheLicenceMaster())
        {
            if (!TordeniaDbConnectionMgr.GI.IsDirectConnectionWorking())
            {
                new SAPbouiCOM.SboGuiApiClass().Connect("0030002C0030002C00530041005000420044005F00440061007400650076002C0050004C006F006D0056004900490056");
            }
            System.Windows.Forms.Application.Run();
        }
    }
}
