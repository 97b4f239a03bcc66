namespace Fensanix.Foundation.SboGui
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Reflection;
    using Fensanix.Foundation.Data.Sbo;
    using Fensanix.Foundation.Diagnostics;
    using SAPbouiCOM;

    /// <summary>
    /// The add-on as the client runs it. Its plug-ins are the classes implementing ISboAddOnPlugin
    /// in the library and in the add-on's own assembly: it creates and connects each (one that fails
    /// to connect is left out), lets them add
    /// their menus under the client's Modules menu and hands them the client's menu, item, form data
    /// and right click events. When the client shuts down it ends the program's message loop.
    /// A host may hand in the client application; else the add-on takes it from the UI API
    /// connection, which the program makes after construction, once its message loop runs.
    /// </summary>
    public class SboAddOnMaster : SboAddOn, IDisposable
    {
        /// <summary>
        /// The client's unique ID of its Modules menu, under which the add-on's menu is placed.
        /// </summary>
        private const string ModulesMenuUID = "43520";

        /// <summary>
        /// The logger is named after this class.
        /// </summary>
        private static readonly ILog s_log = LogProvider.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        private readonly string m_addOnName;
        /// <summary>
        /// Only plug-ins whose InitializePlugin succeeded. They receive events in this order.
        /// </summary>
        private readonly List<ISboAddOnPlugin> m_plugins = new List<ISboAddOnPlugin>();
        private MenuItem m_rootMenuItem;
        private System.Windows.Forms.Control m_invoker;

        /// <summary>
        /// The DI company a host may hand in is not needed here: each plug-in takes its own from
        /// the client.
        /// </summary>
        public SboAddOnMaster(string addOnName, Application application, SAPbobsCOM.Company company)
        {
            m_addOnName = addOnName;
            // Set before Connect, so plug-ins created there can already tell whether a host handed
            // in the application.
            TordeniaDbConnectionMgr.GI.HasDirectApplication = application != null;
            if (application != null)
            {
                Connect(application);
            }
            else
            {
                // Posted to this thread's message loop now, so it runs before the client's events,
                // which reach the loop only once the program has connected to the client.
                m_invoker = new System.Windows.Forms.Control();
                // Reading Handle creates the window handle on this thread. BeginInvoke needs that
                // handle and posts to the thread that owns it; without it the call throws.
                IntPtr threadHandle = m_invoker.Handle;
                m_invoker.BeginInvoke(new Action(() => Connect(new SboGuiApiClass().GetApplication())));
            }
        }

        /// <summary>
        /// The add-on holds no licence of its own (each plug-in checks its licence through its own
        /// licensing module), so there is nothing to hand back here.
        /// </summary>
        public void DisableLicensing()
        {
        }

        public void Dispose()
        {
            // Only set when the add-on connects itself.
            if (m_invoker != null)
            {
                m_invoker.Dispose();
            }
            // Null if Connect has not run yet, for example when the posted connect never ran. Then
            // no handlers are detached.
            Application application = InternalSboApplicationObject;
            if (application != null)
            {
                application.AppEvent -= OnAppEvent;
                application.MenuEvent -= OnMenuEvent;
                application.ItemEvent -= OnItemEvent;
                application.FormDataEvent -= OnFormDataEvent;
                application.RightClickEvent -= OnRightClickEvent;
            }
            // Each plug-in removes its menus before it is disposed. m_rootMenuItem is null when
            // Connect never ran.
            foreach (ISboAddOnPlugin plugin in m_plugins)
            {
                plugin.RemoveMenuItems(m_rootMenuItem);
                plugin.Dispose();
            }
            // A second Dispose then neither removes menus nor disposes plug-ins again.
            m_plugins.Clear();
        }

        /// <summary>
        /// The plug-ins the add-on starts: the classes implementing ISboAddOnPlugin in the library
        /// and in the add-on's own assembly.
        /// </summary>
        protected virtual IEnumerable<Type> PluginTypes()
        {
            // Distinct keeps the library's plug-ins from being started twice when the add-on's
            // assembly is the library itself. IsClass drops interfaces, and IsAbstract drops
            // abstract bases. GetTypes throws if a type of either assembly cannot be loaded.
            return new[] { typeof(ISboAddOnPlugin).Assembly, GetType().Assembly }.Distinct()
                .SelectMany(assembly => assembly.GetTypes())
                .Where(type => typeof(ISboAddOnPlugin).IsAssignableFrom(type) && type.IsClass && !type.IsAbstract);
        }

        private void Connect(Application application)
        {
            // Set first, so plug-ins created below can read the application through the master.
            InternalSboApplicationObject = application;
            // Attached before the plug-ins start, so a shutdown while they start still ends the
            // loop.
            application.AppEvent += OnAppEvent;
            foreach (Type pluginType in PluginTypes())
            {
                s_log.Debug("Connecting plug-in " + pluginType.FullName + " of '" + m_addOnName + "'.");
                // The type needs a public constructor taking the master. Otherwise CreateInstance
                // throws outside the try below, and the rest of Connect does not run.
                ISboAddOnPlugin plugin = (ISboAddOnPlugin)Activator.CreateInstance(pluginType, this);
                try
                {
                    plugin.InitializePlugin();
                    m_plugins.Add(plugin);
                }
                catch (Exception e)
                {
                    // The plug-in has shown its error to the user; the add-on goes on without it.
                    s_log.Error("Plug-in " + pluginType.FullName + " did not start.", e);
                    // A plug-in that failed is disposed and never added, so it gets no menus and
                    // no events.
                    plugin.Dispose();
                }
            }

            m_rootMenuItem = application.Menus.Item(ModulesMenuUID);
            // Null at first. It holds whatever the plug-ins set through ref, in list order.
            MenuItem addOnMenuItem = null;
            foreach (ISboAddOnPlugin plugin in m_plugins)
            {
                plugin.CreateAddOnMenu(application, m_rootMenuItem, ref addOnMenuItem);
            }
            // Every plug-in has had its chance to create the add-on menu before any adds items.
            // The item passed here is therefore final, and null if none created it.
            foreach (ISboAddOnPlugin plugin in m_plugins)
            {
                plugin.AddMenuItems(application, m_rootMenuItem, addOnMenuItem);
            }

            // Handlers are attached only after the menus exist, so no client event reaches a
            // plug-in before its menus are in place.
            application.MenuEvent += OnMenuEvent;
            application.ItemEvent += OnItemEvent;
            application.FormDataEvent += OnFormDataEvent;
            application.RightClickEvent += OnRightClickEvent;
            // Cleared last, once every plug-in and handler is in place.
            TordeniaDbConnectionMgr.GI.IsAddOnStartingMode = false;
            s_log.Debug("'" + m_addOnName + "' is connected to the client.");
        }

        private void OnAppEvent(BoAppEventTypes eventType)
        {
            // Both a client shutdown and a server termination end the add-on.
            if (eventType == BoAppEventTypes.aet_ShutDown || eventType == BoAppEventTypes.aet_ServerTerminition)
            {
                s_log.Debug("The client shuts down; '" + m_addOnName + "' ends.");
                // Only this thread's loop and forms end: a form of another thread (a progress bar
                // that is still closing) is left to its own thread, which ends with this one.
                System.Windows.Forms.Application.ExitThread();
                // Under Mono a modal box that is open at that moment (an error shown while the add-on
                // starts) takes the quit message with it; posted once more, the exit reaches the loop.
                if (m_invoker != null)
                {
                    // m_invoker is set only when the add-on connected itself, so with a
                    // host-handed application the exit is sent once.
                    m_invoker.BeginInvoke(new Action(System.Windows.Forms.Application.ExitThread));
                }
            }
        }

        private void OnMenuEvent(ref MenuEvent pVal, out bool bubbleEvent)
        {
            // One args object goes to every plug-in in turn. A later plug-in sees Cancel as an
            // earlier one left it, and the last value decides. A plug-in that throws stops the
            // loop, so later plug-ins miss the event.
            MenuEventArgs e = new MenuEventArgs(pVal);
            foreach (ISboAddOnPlugin plugin in m_plugins)
            {
                plugin.OnMenuEvent(e);
            }
            // false stops the client's own handling of the event.
            bubbleEvent = !e.Cancel;
        }

        private void OnItemEvent(string formUID, ref ItemEvent pVal, out bool bubbleEvent)
        {
            // Shared by all plug-ins in turn; the Cancel they leave decides bubbleEvent.
            ApplicationItemEventArgs e = new ApplicationItemEventArgs(formUID, pVal);
            foreach (ISboAddOnPlugin plugin in m_plugins)
            {
                plugin.OnItemEvent(e);
            }
            bubbleEvent = !e.Cancel;
        }

        private void OnFormDataEvent(ref BusinessObjectInfo businessObjectInfo, out bool bubbleEvent)
        {
            // Shared by all plug-ins in turn; the Cancel they leave decides bubbleEvent.
            FormDataEventArgs e = new FormDataEventArgs(businessObjectInfo);
            foreach (ISboAddOnPlugin plugin in m_plugins)
            {
                plugin.OnFormDataEvent(e);
            }
            bubbleEvent = !e.Cancel;
        }

        private void OnRightClickEvent(ref ContextMenuInfo eventInfo, out bool bubbleEvent)
        {
            // Shared by all plug-ins in turn; the Cancel they leave decides bubbleEvent.
            SboRightClickEventArgs e = new SboRightClickEventArgs(eventInfo);
            foreach (ISboAddOnPlugin plugin in m_plugins)
            {
                plugin.OnRightClick(e);
            }
            bubbleEvent = !e.Cancel;
        }
    }
}
