// Plain stand-in for the host client's UI API (SAPbouiCOM), not the real one: the connection, the
// application with its events, the company, status bar, message boxes and progress bar. The
// client's part for a person (the lines read from standard input, what is printed) is in
// Client.cs. The enumerations and interfaces of the project's own SAPbouiCOM/SAPbouiCOM.cs are used,
// not repeated.
using System;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;

namespace SAPbouiCOM
{
    public delegate void _IApplicationEvents_AppEventEventHandler(BoAppEventTypes EventType);
    public delegate void _IApplicationEvents_MenuEventEventHandler(ref MenuEvent pVal, out bool BubbleEvent);
    public delegate void _IApplicationEvents_ItemEventEventHandler(string FormUID, ref ItemEvent pVal, out bool BubbleEvent);
    public delegate void _IApplicationEvents_FormDataEventEventHandler(ref BusinessObjectInfo BusinessObjectInfo, out bool BubbleEvent);
    public delegate void _IApplicationEvents_RightClickEventEventHandler(ref ContextMenuInfo eventInfo, out bool BubbleEvent);
    public delegate void _IApplicationEvents_PrintEventEventHandler(ref PrintEventInfo eventInfo, out bool BubbleEvent);
    public delegate void _IApplicationEvents_ReportDataEventEventHandler(ref ReportDataInfo eventInfo, out bool BubbleEvent);
    public delegate void _IApplicationEvents_ProgressBarEventEventHandler(ref ProgressBarEvent pVal, out bool BubbleEvent);

    public interface ISboGuiApi
    {
        void Connect(string connectionString);
        Application GetApplication(int id = -1);
    }

    /// <summary>
    /// The connection to the client. One client per process: the first Connect makes it and starts
    /// its reader of standard input; every instance hands out that same application.
    /// </summary>
    public class SboGuiApi : ISboGuiApi
    {
        private static readonly object theLock = new object();
        private static ApplicationClass theApplication;

        public string AddonIdentifier { get; set; }

        /// <summary>
        /// This stub ignores the connection string and connects to the console. SAP's UI API uses
        /// the string to attach to a running client and fails when it is not valid.
        /// </summary>
        public void Connect(string connectionString)
        {
            lock (theLock)
            {
                if (theApplication == null)
                {
                    var app = new ApplicationClass(Console.Out);
                    app.StartReader(Console.In);
                    theApplication = app;
                }
            }
        }

        public Application GetApplication(int id = -1)
        {
            if (theApplication == null)
            {
                throw new COMException("The client is not connected.");
            }
            return theApplication;
        }
    }

    public class SboGuiApiClass : SboGuiApi
    {
    }

    public interface Application : IApplication
    {
        event _IApplicationEvents_AppEventEventHandler AppEvent;
        event _IApplicationEvents_MenuEventEventHandler MenuEvent;
        event _IApplicationEvents_ItemEventEventHandler ItemEvent;
        event _IApplicationEvents_FormDataEventEventHandler FormDataEvent;
        event _IApplicationEvents_RightClickEventEventHandler RightClickEvent;
        event _IApplicationEvents_PrintEventEventHandler PrintEvent;
        event _IApplicationEvents_ReportDataEventEventHandler ReportDataEvent;
        event _IApplicationEvents_ProgressBarEventEventHandler ProgressBarEvent;

        Forms Forms { get; }
        Menus Menus { get; }
        StatusBar StatusBar { get; }
        Desktop Desktop { get; }
        int Language { get; }
        int AppId { get; }
        BoColorSkin SkinStyle { get; }
        bool MetadataAutoRefresh { get; set; }

        object CreateObject(BoCreatableObjectType Object);
        int MessageBox(string Text, int DefaultBtn = 1, string Btn1Caption = "Ok", string Btn2Caption = "", string Btn3Caption = "");
        void ActivateMenuItem(string MenuUID);
        void SendKeys(string Keys);
        void RemoveWindowsMessage(BoWindowsMessageType MessageType, bool RemoveAll);
        void LoadBatchActions(ref string XmlStr);
        string GetLastBatchResults();
    }

    public partial class ApplicationClass : Application
    {
        private readonly Company myCompany = new Company();
        private readonly Forms myForms;
        private readonly Menus myMenus;
        private readonly StatusBar myStatusBar;
        private readonly Desktop myDesktop = new Desktop();
        private string myLastBatchResults = "";
        private readonly System.Collections.Generic.Queue<int> myAnswers = new System.Collections.Generic.Queue<int>();

        public event _IApplicationEvents_AppEventEventHandler AppEvent;
        public event _IApplicationEvents_MenuEventEventHandler MenuEvent;
        public event _IApplicationEvents_ItemEventEventHandler ItemEvent;
        public event _IApplicationEvents_FormDataEventEventHandler FormDataEvent;
        public event _IApplicationEvents_RightClickEventEventHandler RightClickEvent;
        public event _IApplicationEvents_PrintEventEventHandler PrintEvent;
        public event _IApplicationEvents_ReportDataEventEventHandler ReportDataEvent;
        public event _IApplicationEvents_ProgressBarEventEventHandler ProgressBarEvent;

        /// <summary>A client that prints what it shows to the given writer.</summary>
        public ApplicationClass(TextWriter output)
        {
            Output = output;
            myForms = new Forms(this);
            myMenus = new Menus(this, null);
            myStatusBar = new StatusBar(this);
            Menus.AddStandardMenus(this);
            // the client's own main menu form, which add-ons look up by its type
            myForms.Create("169", "169", BoFormBorderStyle.fbs_Sizable, null).Title = "Main Menu";
        }

        /// <summary>Where the client shows its texts, message boxes and forms.</summary>
        internal TextWriter Output { get; private set; }

        public Company Company { get { return myCompany; } }
        public Forms Forms { get { return myForms; } }
        public Menus Menus { get { return myMenus; } }
        public StatusBar StatusBar { get { return myStatusBar; } }
        public Desktop Desktop { get { return myDesktop; } }

        /// <summary>English, the client's language code 3.</summary>
        public int Language { get { return 3; } }

        public int AppId { get { return 1; } }
        public BoColorSkin SkinStyle { get { return BoColorSkin.cs_Windows; } }
        public bool MetadataAutoRefresh { get; set; }

        public object CreateObject(BoCreatableObjectType Object)
        {
            switch (Object)
            {
                case BoCreatableObjectType.cot_FormCreationParams: return new FormCreationParams();
                case BoCreatableObjectType.cot_MenuCreationParams: return new MenuCreationParams();
                case BoCreatableObjectType.cot_Conditions: return new ConditionsClass();
                case BoCreatableObjectType.cot_ChooseFromListCreationParams: return new ChooseFromListCreationParams();
            }
            throw new COMException("Object type " + Object + " cannot be created.");
        }

        /// <summary>
        /// Seconds is ignored here: the text is printed once and never cleared. In SAP's client it
        /// stays in the status bar only for the time given.
        /// </summary>
        public void SetStatusBarMessage(string Text, BoMessageTime Seconds = BoMessageTime.bmt_Medium, bool IsError = true)
        {
            Show((IsError ? "status (error): " : "status: ") + Text);
        }

        /// <summary>Shows the message; it takes the button a person chose beforehand (the answer command), else its default button.</summary>
        public int MessageBox(string Text, int DefaultBtn = 1, string Btn1Caption = "Ok", string Btn2Caption = "", string Btn3Caption = "")
        {
            string buttons = "";
            string[] captions = { Btn1Caption, Btn2Caption, Btn3Caption };
            for (int i = 0; i < captions.Length; i++)
            {
                if (!string.IsNullOrEmpty(captions[i]))
                {
                    buttons += " [" + (i + 1) + " " + captions[i] + "]";
                }
            }
            int answer = myAnswers.Count > 0 ? myAnswers.Dequeue() : DefaultBtn;
            Show("message: " + Text + buttons + " -> " + answer);
            return answer;
        }

        public void ActivateMenuItem(string MenuUID)
        {
            ClickMenu(myMenus.Find(MenuUID, true));
        }

        /// <summary>Keys typed into the client; the stand-in has no keyboard focus to send them to.</summary>
        public void SendKeys(string Keys)
        {
        }

        /// <summary>The stand-in queues no windows messages.</summary>
        public void RemoveWindowsMessage(BoWindowsMessageType MessageType, bool RemoveAll)
        {
        }

        public void LoadBatchActions(ref string XmlStr)
        {
            try
            {
                FormXml.Load(this, XmlStr, null);
                myLastBatchResults = "";
            }
            catch (Exception e)
            {
                myLastBatchResults = "<errors><error>" + System.Security.SecurityElement.Escape(e.Message) + "</error></errors>";
            }
        }

        public string GetLastBatchResults()
        {
            return myLastBatchResults;
        }

        internal void Show(string text)
        {
            lock (Output)
            {
                Output.WriteLine(text);
                Output.Flush();
            }
        }

        internal void RaiseAppEvent(BoAppEventTypes type)
        {
            var handler = AppEvent;
            if (handler != null)
            {
                handler(type);
            }
        }

        /// <summary>Raises the menu event before the action, then, unless a handler stopped it, the client's own action and the event after it.</summary>
        internal void ClickMenu(MenuItem menu)
        {
            var before = new MenuEvent(menu.UID, true);
            if (!Raise(MenuEvent, (_IApplicationEvents_MenuEventEventHandler h, out bool b) => h(ref before, out b)))
            {
                return;
            }
            Form active = myForms.ActiveForm;
            if (active != null && menu.UID == Menus.FindMenuUID)
            {
                active.Mode = BoFormMode.fm_FIND_MODE;
            }
            else if (active != null && menu.UID == Menus.AddMenuUID)
            {
                active.Mode = BoFormMode.fm_ADD_MODE;
            }
            else if (active != null && active.Object != null && (menu.UID == Menus.RemoveMenuUID || menu.UID == Menus.CancelMenuUID || menu.UID == Menus.RestoreMenuUID))
            {
                // the record shown on a form of a user-defined object is removed, cancelled or restored, else the menu does nothing
                if (!(menu.UID == Menus.RemoveMenuUID ? active.Object.Remove() : active.Object.Cancel(menu.UID == Menus.CancelMenuUID)))
                {
                    return;
                }
            }
            else if (active != null && (menu.UID == Menus.AddRowMenuUID || menu.UID == Menus.DeleteRowMenuUID))
            {
                ChangeRows(active, menu.UID == Menus.AddRowMenuUID);
            }
            else if (menu.UID == ResourceMasterData.MenuUID)
            {
                ResourceMasterData.Open(this);
            }
            var after = new MenuEvent(menu.UID, false);
            Raise(MenuEvent, (_IApplicationEvents_MenuEventEventHandler h, out bool b) => h(ref after, out b));
        }

        /// <summary>
        /// The client's add row (a row at the end of the form's active matrix, else its first) and
        /// delete row (the selected rows, else the row of the cursor) menus; a form showing its
        /// data turns to update mode.
        /// </summary>
        private static void ChangeRows(Form form, bool add)
        {
            Item item = form.Items.Cast<Item>().FirstOrDefault(i => i.UniqueID == form.ActiveItem && i.Specific is Matrix)
                ?? form.Items.Cast<Item>().FirstOrDefault(i => i.Specific is Matrix);
            if (item == null)
            {
                return;
            }
            var matrix = (Matrix)item.Specific;
            if (add)
            {
                matrix.AddRow();
            }
            else if (matrix.GetNextSelectedRow() < 0)
            {
                if (matrix.FocusRow >= 1 && matrix.FocusRow <= matrix.RowCount) matrix.DeleteRow(matrix.FocusRow);
            }
            else
            {
                for (int row = matrix.RowCount; row >= 1; row--)
                {
                    if (matrix.IsRowSelected(row)) matrix.DeleteRow(row);
                }
            }
            if (form.Mode == BoFormMode.fm_OK_MODE)
            {
                form.Mode = BoFormMode.fm_UPDATE_MODE;
            }
        }

        internal bool RaiseItemEvent(Form form, BoEventTypes type, bool before, string itemUID, string colUID = "", int row = -1, bool itemChanged = false, bool success = true)
        {
            var ev = new ItemEvent(form, type, before, itemUID, colUID, row, itemChanged);
            ev.ActionSuccess = !before && success;
            return Raise(ItemEvent, (_IApplicationEvents_ItemEventEventHandler h, out bool b) => h(form.UniqueID, ref ev, out b));
        }

        /// <summary>The choose from list event: before the list opens, or after it closes with the rows chosen (null for none).</summary>
        internal bool RaiseChooseFromListEvent(Form form, bool before, string itemUID, string colUID, int row, DataTable chosen = null)
        {
            ItemEvent ev = new ChooseFromListEvent(form, before, itemUID, colUID, row) { SelectedObjects = chosen };
            return Raise(ItemEvent, (_IApplicationEvents_ItemEventEventHandler h, out bool b) => h(form.UniqueID, ref ev, out b));
        }

        /// <summary>The form data event of a form of a user-defined object (ObjectForms.cs): before the action, or after it with its success.</summary>
        internal bool RaiseFormDataEvent(Form form, BoEventTypes type, bool before, bool success, string objectType, string objectKey)
        {
            var info = new BusinessObjectInfo
            {
                EventType = type,
                FormUID = form.UniqueID,
                FormTypeEx = form.TypeEx,
                BeforeAction = before,
                ActionSuccess = !before && success,
                ObjectKey = objectKey,
                Type = objectType
            };
            return Raise(FormDataEvent, (_IApplicationEvents_FormDataEventEventHandler h, out bool b) => h(ref info, out b));
        }

        internal bool RaiseRightClickEvent(Form form, bool before, string itemUID)
        {
            var ev = new ContextMenuInfo(form, before, itemUID);
            return Raise(RightClickEvent, (_IApplicationEvents_RightClickEventEventHandler h, out bool b) => h(ref ev, out b));
        }

        private delegate void Call<T>(T handler, out bool bubble);

        /// <summary>Calls each handler in turn; the event goes on only when every handler lets it.</summary>
        private static bool Raise<T>(T handlers, Call<T> call) where T : class
        {
            bool bubble = true;
            var all = handlers as Delegate;
            if (all != null)
            {
                foreach (Delegate one in all.GetInvocationList())
                {
                    bool b;
                    call((T)(object)one, out b);
                    bubble &= b;
                }
            }
            return bubble;
        }
    }

    /// <summary>The company the client is logged on to: the company database of the settings PGHOST and PGDATABASE.</summary>
    public class Company
    {
        private SAPbobsCOM.Company myDICompany;

        public string Name { get { return DatabaseName; } }
        public string DatabaseName { get { return CompanyDb.Setting("PGDATABASE", "sbodemo"); } }
        public string ServerName { get { return CompanyDb.Setting("PGHOST", "127.0.0.1"); } }
        /// <summary>
        /// This is always "manager" in this stub. SAP's API gives the user actually logged on.
        /// </summary>
        public string UserName { get { return "manager"; } }
        public string InstallationId { get { return ""; } }
        public string SystemId { get { return ""; } }
        public string Localization { get { return ""; } }
        public string ServerDate { get { return DateTime.Now.ToString("yyyyMMdd"); } }
        public string ServerTime { get { return DateTime.Now.ToString("HHmm"); } }

        /// <summary>The DI API company of the same session, connected.</summary>
        public object GetDICompany()
        {
            if (myDICompany == null)
            {
                var company = new SAPbobsCOM.Company();
                company.Connect();
                myDICompany = company;
            }
            return myDICompany;
        }
    }

    public class Desktop
    {
        /// <summary>The title of the client's main window (Client.cs keeps it, hidden).</summary>
        public string Title { get { return "Client"; } }
        /// <summary>
        /// Width and Height are fixed numbers in this stub. SAP's API gives the real size of the
        /// client's main window.
        /// </summary>
        public int Width { get { return 1280; } }
        public int Height { get { return 800; } }
    }

    public class StatusBar
    {
        private readonly ApplicationClass myApp;

        internal StatusBar(ApplicationClass app)
        {
            myApp = app;
        }

        /// <summary>
        /// This stub ignores Seconds and Type and prints every text the same way. SAP's client
        /// shows the message for the given time and marks it by its type, such as error, warning or
        /// success.
        /// </summary>
        public void SetText(string Text, BoMessageTime Seconds, BoStatusBarMessageType Type)
        {
            myApp.Show("status: " + Text);
        }

        /// <summary>
        /// Stoppable is ignored, so nothing here can stop the bar. In SAP's client a stoppable bar
        /// gives the user a way to stop it.
        /// </summary>
        public ProgressBar CreateProgressBar(string Text, int Maximum, bool Stoppable)
        {
            myApp.Show("progress: " + Text);
            return new ProgressBar(myApp) { Text = Text, Maximum = Maximum };
        }
    }

    public class ProgressBar
    {
        private readonly ApplicationClass myApp;

        internal ProgressBar(ApplicationClass app)
        {
            myApp = app;
        }

        public string Text { get; set; }
        /// <summary>
        /// Setting Value shows nothing in this stub. In SAP's client it moves the bar.
        /// </summary>
        public int Value { get; set; }
        public int Maximum { get; set; }

        public void Stop()
        {
            myApp.Show("progress done: " + Text);
        }
    }

    public class MenuEvent
    {
        internal MenuEvent(string menuUID, bool before)
        {
            MenuUID = menuUID;
            BeforeAction = before;
        }

        public string MenuUID { get; private set; }
        public bool BeforeAction { get; private set; }
        /// <summary>
        /// This is always false in this stub. SAP's API sets it for events that the client raises
        /// from within another event.
        /// </summary>
        public bool InnerEvent { get { return false; } }
    }

    public class ItemEvent
    {
        internal ItemEvent(Form form, BoEventTypes type, bool before, string itemUID, string colUID, int row, bool itemChanged)
        {
            FormUID = form.UniqueID;
            FormTypeEx = form.TypeEx;
            FormTypeCount = form.TypeCount;
            FormMode = (int)form.Mode;
            EventType = type;
            BeforeAction = before;
            ActionSuccess = !before;
            ItemUID = itemUID;
            ColUID = colUID;
            Row = row;
            ItemChanged = itemChanged;
        }

        public string FormUID { get; private set; }
        public string FormTypeEx { get; private set; }
        public int FormTypeCount { get; private set; }
        public int FormMode { get; private set; }
        public BoEventTypes EventType { get; private set; }
        public bool BeforeAction { get; private set; }
        public bool ActionSuccess { get; internal set; }
        /// <summary>
        /// This is always false in this stub. SAP's API sets it for item events raised from within
        /// another event.
        /// </summary>
        public bool InnerEvent { get { return false; } }
        public string ItemUID { get; private set; }
        public string ColUID { get; private set; }
        public int Row { get; private set; }
        public bool ItemChanged { get; private set; }
        /// <summary>The character of a key down event (Client.cs TypeKeys); 0 for the other events.</summary>
        public int CharPressed { get; internal set; }
        /// <summary>
        /// This is always 0 in this stub. SAP's API gives the modifier keys, such as Shift, Ctrl or
        /// Alt, held during the event.
        /// </summary>
        public BoModifiersEnum Modifiers { get { return 0; } }
        public int PopUpIndicator { get { return 0; } }
    }

    /// <summary>The argument of an item's own events (an edit text's validate, for instance); the stand-in raises none.</summary>
    public class SBOItemEventArg
    {
    }

    /// <summary>The item event of a choose from list (of an item, or of a matrix cell with its column and row), before the list opens and after it closes.</summary>
    public class ChooseFromListEvent : ItemEvent
    {
        internal ChooseFromListEvent(Form form, bool before, string itemUID, string colUID, int row)
            : base(form, BoEventTypes.et_CHOOSE_FROM_LIST, before, itemUID, colUID, row, false)
        {
        }

        /// <summary>The rows chosen in the list; null when nothing was chosen.</summary>
        public DataTable SelectedObjects { get; internal set; }
    }

    public class ContextMenuInfo
    {
        internal ContextMenuInfo(Form form, bool before, string itemUID)
        {
            FormUID = form.UniqueID;
            BeforeAction = before;
            ActionSuccess = !before;
            ItemUID = itemUID;
            ColUID = "";
            Row = -1;
        }

        public BoEventTypes EventType { get { return BoEventTypes.et_RIGHT_CLICK; } }
        public string FormUID { get; private set; }
        public bool BeforeAction { get; private set; }
        public bool ActionSuccess { get; private set; }
        public string ItemUID { get; private set; }
        public string ColUID { get; private set; }
        public int Row { get; private set; }
    }

    /// <summary>The form data event of a form of a user-defined object (add, update, load).</summary>
    public class BusinessObjectInfo
    {
        public BoEventTypes EventType { get; internal set; }
        public string FormUID { get; internal set; }
        public string FormTypeEx { get; internal set; }
        public bool BeforeAction { get; internal set; }
        public bool ActionSuccess { get; internal set; }
        public string ObjectKey { get; internal set; }
        public string Type { get; internal set; }
    }

    /// <summary>The print event; the stand-in prints no documents, so it raises none.</summary>
    public class PrintEventInfo
    {
        public BoEventTypes EventType { get; internal set; }
        public BoPrintEventTypes PrintEventType { get; internal set; }
        public string FormUID { get; internal set; }
        public string ItemUID { get; internal set; }
        public string ColUID { get; internal set; }
        public int Row { get; internal set; }
        public bool BeforeAction { get; internal set; }
        public bool ActionSuccess { get; internal set; }
        public string ReportCode { get; internal set; }
        public string ReportTemplate { get; internal set; }
        public bool Printed { get; internal set; }
        public int NumberOfCopies { get; internal set; }
        public bool DraftDoc { get; internal set; }
        public bool WithPrinterPreferences { get; internal set; }
    }

    /// <summary>The report data event; the stand-in prints no reports, so it raises none.</summary>
    public class ReportDataInfo
    {
        public BoEventTypes EventType { get; internal set; }
        public string FormUID { get; internal set; }
        public string ItemUID { get; internal set; }
        public string ColUID { get; internal set; }
        public int Row { get; internal set; }
        public bool BeforeAction { get; internal set; }
        public string ReportCode { get; internal set; }
        public string ReportTemplate { get; internal set; }
    }

    /// <summary>The progress bar event; the stand-in's progress bars cannot be stopped by a person, so it raises none.</summary>
    public class ProgressBarEvent
    {
        public BoProgressBarEventTypes EventType { get; internal set; }
        public bool BeforeAction { get; internal set; }
    }
}
