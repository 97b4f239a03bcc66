namespace Fensanix.Foundation.SboGui
{
    using System;
    using SAPbouiCOM;

    /// <summary>
    /// A plug-in of an SboAddOnMaster: a class with a public constructor taking the master. The
    /// master connects it, has it add its menus and hands it the client's events.
    /// </summary>
    public interface ISboAddOnPlugin : IDisposable
    {
        void InitializePlugin();

        /// <summary>
        /// addOnMenuItem passes from plug-in to plug-in by ref. One that creates the add-on menu
        /// sets it, and the later ones receive that item.
        /// </summary>
        void CreateAddOnMenu(Application application, MenuItem rootMenuItem, ref MenuItem addOnMenuItem);

        void AddMenuItems(Application application, MenuItem rootMenuItem, MenuItem addOnMenuItem);

        /// <summary>
        /// Called on Dispose, before the plug-in's own Dispose.
        /// </summary>
        void RemoveMenuItems(MenuItem rootMenuItem);

        void OnMenuEvent(MenuEventArgs e);

        void OnItemEvent(ApplicationItemEventArgs e);

        void OnFormDataEvent(FormDataEventArgs e);

        void OnRightClick(SboRightClickEventArgs e);
    }
}
