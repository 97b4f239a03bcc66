/*
 * Wraps one SAP Business One UI API form, building it, laying it out, routing its events and
 * keeping per-user settings for it. The main constructor reserves a unique ID and gets the form
 * from translated XML, from a cached SRF file, or by building it by hand. It then runs
 * ConstructComponent, layout and the OnLoadCompleted and AfterLoadCompleted hooks, restores saved
 * state and user data sources, and shows the form; a second constructor wraps an already open form
 * as an extended form. Handlers registered with the application dispatch item, form, menu,
 * right-click and data events to overridable ItemEvent_, FormEvent_, MenuEvent_ and FormDataEvent_
 * hooks, and the shared bubbleEvent flag can stop the chain. Preferences sit in an in-memory
 * dictionary loaded once per form and written back on close, alongside lookups from item UIDs to
 * helper objects, chooser popups, choose-from-list triggers, multi-row items and a companion UDF
 * form.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Resources;
using System.Threading;
using System.Windows.Forms;
using BelvoTor;

namespace AlbeTix {
    /// <summary>
    /// Every platform-facing member goes through SBOForm, which is null until a constructor assigns
    /// it. The main constructor can return early and leave it null, so code reached after a
    /// cancelled or failed open must expect that.
    /// </summary>
    public class BxFormUI : BxLayoutContainer {
        /// <summary>
        /// The Default sizes are plain stored values with no link to the live form, whereas Height
        /// and Width below read and write SBOForm directly.
        /// </summary>
        private int myDefaultHeight;
        private int myDefaultWidth;
        private int myDefaultParentHeight;
        private int myDefaultParentWidth;

        /// <summary>
        /// Pixel sizes used by the layout arithmetic here: PerformLayout places the bottom bar
        /// using SBO_FORM_MARGIN and the button heights, SBOFormClientWidth subtracts
        /// SBO_CHOOSE_BUTTON_WIDTH, and the chooser popups are offset by
        /// SBO_FOLDER_BIG_BUTTON_FONT_SIZE.
        /// </summary>
        public const int SBO_MATRIX_ROW_HEIGHT = 17;
        public const int SBO_LINKED_BUTTON_WIDTH = 13;
        public const int SBO_EDITTEXT_HEIGHT = 14;
        public const int SBO_CHOOSE_BUTTON_WIDTH = 15;
        public const int SBO_FOLDER_BUTTON_HEIGHT = 19;
        public const int SBO_FOLDER_BIG_BUTTON_FONT_SIZE = 20;
        public const int SBO_FOLDER_BIG_BUTTON_HEIGHT = 48;
        public const int SBO_FOLDER_BIG_TEXT_FONT_SIZE = 24;
        public const int SBO_FOLDER_BIG_TEXT_HEIGHT = 36;
        public const int SBO_FORM_MARGIN = 5;
        public const int SBO_PIXELS_FOR_BUTTON_CHARACTERS = 8;
        public const int SBO_BUTTON_GAP = 5;
        public const int SBO_RECTANGLE_MARGIN = 2;
        /// <summary>
        /// Both values are subtracted from the desktop size in ConstructComponent when the form is
        /// maximized; a 1280 by 1024 desktop gives a 1268 by 897 form.
        /// </summary>
        public const int SBO_MINUSWIDTH_MAXIMIZED = 12;
        public const int SBO_MINUSHEIGHT_MAXIMIZED = 127;

        /// <summary>
        /// Each option is a distinct power of two, so several can be combined with bitwise OR and
        /// tested with AND; opt_LinkedButton | opt_DisplayValue is 18.
        /// </summary>
        public const uint opt_ChooseFromListButton = 1;
        public const uint opt_LinkedButton = 2;
        public const uint opt_ValueSelector = 4;
        public const uint opt_ValueSelectorAfter = 8;
        public const uint opt_DisplayValue = 16;
        public const uint opt_ValueSelectorDisplayValue = 32;
        public const uint opt_DateChooserButton = 64;
        public const uint opt_StaticTextValueSelector = 128;
        public const uint opt_NumberChooserButton = 256;
        public const uint opt_TimeChooserButton = 512;
        public const uint opt_NoChooseFromListButton = 1024;
        public const uint opt_NoLinkedButton = 2048;
        public const uint opt_EditTextValueSelector = 4096;

        public override int Height {
            get { return SBOForm.Height; }
            set { SBOForm.Height = value; }
        }

        public override int Width {
            get { return SBOForm.Width; }
            set { SBOForm.Width = value; }
        }

        public override int DefaultHeight {
            get { return myDefaultHeight; }
            set { myDefaultHeight = value; }
        }

        public override int DefaultWidth {
            get { return myDefaultWidth; }
            set { myDefaultWidth = value; }
        }

        public override int DefaultParentHeight {
            get { return myDefaultParentHeight; }
            set { myDefaultParentHeight = value; }
        }

        public override int DefaultParentWidth {
            get { return myDefaultParentWidth; }
            set { myDefaultParentWidth = value; }
        }

        /// <summary>
        /// True only when the main constructor received fbs_Maximized. That style is swapped for
        /// fbs_Fixed, and this flag drives the desktop-sized resize in ConstructComponent and turns
        /// off relayout in FormEvent_FormResize.
        /// </summary>
        public bool IsMaximized {
            get { return myIsMaximized; }
        }

        /// <summary>
        /// Menu UIDs compared as text with BxMenuEvent.MenuUID in MenuEventHandler and passed to
        /// EnableMenu by the Enable...Menu setters, so each must match the platform's UID string
        /// exactly.
        /// </summary>
        public const string HELPMENU_ContextHelp = "275";
        public const string TOOLBARMNU_MoveFirst = "1290";
        public const string TOOLBARMNU_MoveNext = "1288";
        public const string TOOLBARMNU_MovePrevious = "1289";
        public const string TOOLBARMNU_MoveLast = "1291";
        public const string TOOLBARMNU_Add = "1282";
        public const string TOOLBARMNU_Find = "1281";
        public const string TOOLBARMNU_PrintLayout = "5895";
        public const string VIEWMNU_UserDefinedFields = "6913";
        public const string DATAMNU_AddRow = "1292";
        public const string DATAMNU_DeleteRow = "1293";
        public const string DATAMNU_DuplicateRow = "1294";
        public const string DATAMNU_Remove = "1283";
        public const string DATAMNU_Cancel = "1284";
        public const string DATAMNU_Restore = "1285";
        public const string DATAMNU_Close = "1286";
        public const string DATAMNU_CloseRow = "1299";
        public const string DATAMNU_Duplicate = "1287";

        /// <summary>
        /// Given as MinimalButtonsSize to the bottom button group when ExpectedBottomButtons first
        /// creates it; 7 * 11 is 77.
        /// </summary>
        protected const int MINIMALBUTTONSIZEFORBOTTOMBAR = 7 * 11;
        /// <summary>
        /// Character codes compared with CharPressed; ESC_KEY is the one tested in this class,
        /// where it marks an Escape press for the close confirmation.
        /// </summary>
        public const int TAB_KEY = 9;
        public const int ENTER_KEY = 13;
        public const int ESC_KEY = 27;
        public const int LEFT_KEY = 37;
        public const int UP_KEY = 38;
        public const int RIGHT_KEY = 39;
        public const int DOWN_KEY = 40;
        public const int MAXFORMITEMIDLENGTH = 10;
        public const int MAXFIELDNAMELENGTH = 8;
        public const int MAXUDFFIELDNAMELENGTH = 50;

        /// <summary>
        /// Fallback Left and Top for a form built by hand when no FPID_Left or FPID_Top preference
        /// is saved yet.
        /// </summary>
        private const int DEFAULT_LEFT = 400;
        private const int DEFAULT_TOP = 100;

        protected string UDFFORM_FIELDPREFIX = "U_";
        /// <summary>
        /// User data sources whose UID starts with this prefix are left untouched by
        /// EmptyAllBxPPSUserDataSources.
        /// </summary>
        protected string UDS_SBOPREFIX = "SYS_";
        /// <summary>
        /// UID of the category combo box on the UDF form. OpenUDFFormAllCategories, GetUDFFormState
        /// and RestoreUDFFormState read or select it, and UDFFormItemEventHandler moves focus onto
        /// it to keep the user away from blocked fields.
        /// </summary>
        protected const string UDFFORM_CATEGORYSELECT_UID = "9";

        /// <summary>
        /// When a subclass clears this before loading ends, the constructor neither makes the form
        /// visible nor selects it, so the subclass must do both itself.
        /// </summary>
        protected bool mySetFormVisibleAutoAfterLoad = true;

        /// <summary>
        /// True only while SBOForms.AddEx runs in the main constructor; the finally block resets
        /// it, so it never stays true after a failed add.
        /// </summary>
        internal bool FormAddToSBOInProgress = false;

        // indicates whether any big button was added to the bottom bar
        protected bool myHasBigButton;

        protected bool myIsMaximized;

        /// <summary>
        /// When a subclass sets this during loading, the restore of state, preferences and user
        /// data sources is skipped, and the constructor's finally block closes the form at once.
        /// </summary>
        protected bool myAutoCloseFormAfterLoadCompleted;

        /// <summary>
        /// Static switch shared by every form; when true, both constructors write the milliseconds
        /// elapsed since start to debug output at each stage.
        /// </summary>
        public static bool FormTimingDebug = false;

        /// <summary>
        /// Keys into the preference dictionary. Position and size are read when building a form by
        /// hand and written by PreprareFormToClose, and %STATE% holds a BoFormStateEnum name that
        /// the constructor reads back with Enum.Parse.
        /// </summary>
        public const string FPID_Left = "%LEFT%";
        public const string FPID_Top = "%TOP%";
        public const string FPID_Width = "%WIDTH%";
        public const string FPID_Height = "%HEIGHT%";
        public const string FPID_State = "%STATE%";

        /// <summary>
        /// Prefix joined to a user data source UID to form its preference key, so a source named
        /// Filter is stored under %UDS%Filter.
        /// </summary>
        public const string FPID_UDSPrefix = "%UDS%";

        /// <summary>
        /// Null when UseBxFormPreferences is false; every getter then returns its default and every
        /// setter does nothing. GetFormPreferenceString also inserts missing keys with their
        /// default, so SaveSettings writes those defaults back too.
        /// </summary>
        private Dictionary<string, string> myFormPreferences = null;

        /// <summary>
        /// Last position and client size seen in restored state. PreprareFormToClose saves these
        /// instead of the live bounds when the form is maximized, so the next open restores a
        /// normal size.
        /// </summary>
        private Rectangle myLastRestoredStateSizeAndPosition;

        protected IntPtr myWin32Handle;
        protected IntPtr myWin32ParentHandle;

        /// <summary>
        /// A subclass sets this in PreInitialize to make the main constructor return before any
        /// form is created; SBOForm then stays null.
        /// </summary>
        protected bool myCancelFormOpenAfterPreInitialize;

        public IntPtr Win32Handle {
            get { return myWin32Handle; }
        }

        public IntPtr Win32ParentHandle {
            get { return myWin32ParentHandle; }
        }

        /// <summary>
        /// ID of the hidden item, and the markers around the version in its caption, that a form
        /// built by hand carries so CheckFormVersionSRFString can find the version in a saved SRF.
        /// </summary>
        private const string BXFORMVERSIONITEMID = "BxFormVers";
        private const string BXFORMVERSIONIDSTRSTART = "###BxFormVersionID###";
        private const string BXFORMVERSIONIDSTREND = "###";
        /// <summary>
        /// Set when the main constructor got its form from an SRF file. AddItemIfNeeded then looks
        /// for existing items before adding, and OnLoadCompleted skips SetupChooseFromLists.
        /// </summary>
        protected bool myLoadedFromSRF;

        /// <summary>
        /// Cached UDF form; _UDFForm returns it only when App.Is_SBO2007_PL11_OR_SBO88_PL13 is
        /// false, otherwise the UDF form is looked up on each read.
        /// </summary>
        private SAPbouiCOM.Form myUDFForm = null;

        private SAPbouiCOM.Form mySBOForm;
        private BxPushButtonGroup myBottomBox;
        protected TxUDFForm myTxUDFForm;
        private bool myExtendedForm;
        /// <summary>
        /// Static, so the first DatabaseName read caches the company database name for every form
        /// in the process.
        /// </summary>
        private static string theDatabaseName;
        protected bool myUDFFieldsSilentDisabling;
        /// <summary>
        /// Raised while this class changes the UDF form itself, so UDFFormItemEventHandler does not
        /// treat those changes as user input on blocked fields.
        /// </summary>
        public bool UpdatingUDFForm;
        /// <summary>
        /// Guards FormDataEventHandler against a second et_FORM_DATA_ADD that arrives while the
        /// first is still being handled.
        /// </summary>
        protected bool myFormDataEventAddInProgress_FixForSBOBug;
        /// <summary>
        /// Filled only by CalculateDataColumnMappings; LoadFromDataRow and SaveToDataRow read them,
        /// so that method must run first.
        /// </summary>
        protected BxDictionary<string, DataColumn> myDataColumnsByItemUID;
        protected BxDictionary<DataColumn, string> myItemUIDsByDataColumn;

        /// <summary>
        /// The Goto menu suffix counter wraps back to 0 after this value, and
        /// AddToGotoMenuOnSBOSystemForm tries at most this many suffixes.
        /// </summary>
        protected const int MAXGOTOMENUUIDSUFFIX = 99;
        protected const int DEFAULTMENUPOSITION = 899;
        private const string STRING_SEPARATOR = ";===;";

        /// <summary>
        /// When true, the constructor points the form settings at the first multi-row item once
        /// loading is done.
        /// </summary>
        protected bool EnableFormPreferencesForFirstMatrix = true;

        /// <summary>
        /// Maps each suffixed Goto menu UID, such as GOTO#07, back to its base UID, so
        /// CheckIfGotoMenuAndProcessIfNeeded can redirect the event.
        /// </summary>
        protected BxDictionary<string, string> myGotoMenuUIDHashOnSAPForm = new BxDictionary<string, string>();

        /// <summary>
        /// A modal form is always created with fbs_Fixed borders and, in OnLoadCompleted, sets
        /// App.Modal and App.ModalForm.
        /// </summary>
        protected virtual bool IsModal {
            get { return false; }
        }

        /// <summary>
        /// When true, PerformLayout lays out against SBOForm.ClientWidth instead of
        /// SBOFormClientWidth.
        /// </summary>
        public bool FixedSizeLayoutComponets { get; set; }

        protected virtual bool DoProgressBarWhileFormLoad {
            get { return true; }
        }

        /// <summary>
        /// Loading from an SRF file needs both this and App.LoadFromSRFWhenAvailable, and writing
        /// one after a build by hand needs both this and App.SaveToSRF.
        /// </summary>
        protected virtual bool AllowLoadingFromSRF {
            get { return true; }
        }

        /// <summary>
        /// When false, no preferences are loaded or saved and myFormPreferences stays null.
        /// </summary>
        protected virtual bool UseBxFormPreferences {
            get { return true; }
        }

        public List<string> UIDsToDisableInUDFForm {
            get { return myUIDsToDisableInUDFForm; }
        }

        /// <summary>
        /// Names of user data sources whose values are saved to preferences on close and restored
        /// after load; null means none.
        /// </summary>
        protected virtual string[] UserDataSourcesToSave {
            get { return null; }
        }

        /// <summary>
        /// Extended forms get null, so focus is left where the platform puts it. Other forms get
        /// the first visible, enabled edit or combo box not marked focus-disabled, or null if there
        /// is none.
        /// </summary>
        protected virtual string UIDToFocusInAddOrFindMode {
            get {
                if (IsExtendedForm) {
                    return null;
                }
                return GetFirstActiveItemFromScratch();
            }
        }

        protected virtual string UIDToFocusInOkMode {
            get {
                if (IsExtendedForm) {
                    return null;
                }
                return GetFirstActiveItemFromScratch();
            }
        }

        /// <summary>
        /// A type ID longer than this makes the main constructor throw before any form is created.
        /// </summary>
        public const int TYPEID_MAX = 10;
        private string myTypeID;
        private string myUniqueID;
        /// <summary>
        /// Overload with no SRF XML and no localization resource, so the form comes from a cached
        /// SRF file or is built by hand.
        /// </summary>
        public BxFormUI(BxApplication app, BxFormBorderStyle borderStyle, string typeID, string caption, int width,
            int height, int boxStacks, string udo, object instanceParam)
            : this(app, borderStyle, typeID, caption, width, height, boxStacks, udo, null, null, instanceParam) {
        }

        /// <summary>
        /// Main constructor, where the order of steps matters. PreInitialize runs first so a
        /// subclass can cancel, and preferences load before a hand-built form is sized so saved
        /// bounds apply. ConstructComponent runs before layout and OnLoadCompleted after it, and
        /// saved state and user data sources are restored last, inside Freeze. Any failure is
        /// wrapped and rethrown after making an existing form visible and stopping the progress
        /// bar.
        /// </summary>
        public BxFormUI(BxApplication app, BxFormBorderStyle borderStyle, string typeID, string caption, int width,
            int height, int boxStacks, string udo, string srfXml, ResourceManager localizationResource, object instanceParam)
            : base(app, null, null, boxStacks, 5) {
            // The tracer is disposed when the constructor ends, whichever path it leaves by.
            using (BxUIPerformanceTracer s = new BxUIPerformanceTracer()) {

                // for automatically maximizing nonsizable forms on startup
                if (borderStyle == BxFormBorderStyle.fbs_Maximized) {
                    // The platform gets a fixed border; the maximized look comes from
                    // ConstructComponent resizing the form to the desktop.
                    borderStyle = BxFormBorderStyle.fbs_Fixed;
                    myIsMaximized = true;
                }

                // Runs before the unique ID is chosen and before any validation, so a subclass can
                // set state, or set myCancelFormOpenAfterPreInitialize, from instanceParam.
                PreInitialize(instanceParam);
                myTypeID = typeID;

                // find free uniqueID
                int frmCount = 0;
                // Appends 0, 1, 2 and so on to the type ID until no registered form has that ID;
                // with ORD0 and ORD1 open, the new form gets ORD2.
                while (App.GetBxFormByID(typeID + frmCount) != null) {
                    ++frmCount;
                }
                myUniqueID = typeID + frmCount;

                try {
                    // This return still passes through the finally block below, which closes the
                    // form only if myAutoCloseFormAfterLoadCompleted is set.
                    if (myCancelFormOpenAfterPreInitialize) {
                        return;
                    }
                    if (typeID == null) {
                        throw new Exception(TxLocalization.F.TypeIDOfBxFormCannotBeNull);
                    }
                    if (typeID.Length > TYPEID_MAX) {
                        throw new Exception(TxLocalization.F.TypeIDOfBxFormCannotBeLongerThanFormat(TYPEID_MAX));
                    }
                    // Handlers are registered before the form exists, so events raised during
                    // creation can already reach this object.
                    App.BxUIEvent += new BxUIEventHandler(OnBxUIEvent);
                    App.RegisterFormEventHandler(this);
                    DateTime d1 = App.GetDateTimeNow();

                    OnBeforeFormCreate();

                    // Explicit SRF XML takes precedence: it is loaded and its static texts and
                    // buttons translated. Otherwise a cached SRF file is tried when allowed.
                    // Either path can leave SBOForm null, which falls through to building by hand.
                    if (srfXml != null) {
                        mySBOForm = LoadTranslatedFormFromResourceSRFForTypeID((SAPbouiCOM.BoFormBorderStyle)borderStyle, srfXml, typeID, UniqueID, localizationResource);
                        SBOForm.Title = caption;
                    }
                    else if (App.LoadFromSRFWhenAvailable && AllowLoadingFromSRF) {
                        mySBOForm = LoadFormFromSRFForTypeID((SAPbouiCOM.BoFormBorderStyle)borderStyle, typeID, UniqueID);
                    }

                    // Loaded before the form is built by hand, so the GetFormPreferenceInt calls
                    // below can use the saved size and position.
                    if (UseBxFormPreferences) {
                        myFormPreferences = App.TxBOTransactions.FormPreferences_GetAll(App.DBConnectionParams, myTypeID, App.UserInternalKey);
                    }

                    // Null here means no SRF form was produced, so the form is built item by item.
                    if (SBOForm == null) {
                        // preparing form-loading progress bar
                        if (DoProgressBarWhileFormLoad) {
                            App.StartProgressBar(TxLocalization.F.CreatingForm, 6);
                        }
                        // a srf was not found or allowed. let's create the form manually
                        SAPbouiCOM.FormCreationParams uiParams = (SAPbouiCOM.FormCreationParams)App.SBOApplication.CreateObject(SAPbouiCOM.BoCreatableObjectType.cot_FormCreationParams);
                        // Modal forms get fbs_Fixed whatever style was requested.
                        uiParams.BorderStyle = (SAPbouiCOM.BoFormBorderStyle)(IsModal ? BxFormBorderStyle.fbs_Fixed : borderStyle);
                        uiParams.FormType = typeID;

                        uiParams.UniqueID = UniqueID;

                        // The form is tied to a user-defined object only when one is named.
                        if (udo != null) {
                            uiParams.ObjectType = udo;
                        }

                        // COM error -10 unregisters the handlers and returns without a form, and
                        // -7038 puts a status bar message naming the caption before doing the
                        // same. Any other COM error is wrapped and rethrown.
                        try {
                            FormAddToSBOInProgress = true;
                            mySBOForm = App.SBOForms.AddEx(uiParams);
                            OnAfterFormCreate();
                        }
                        catch (System.Runtime.InteropServices.COMException e) {
                            if (e.ErrorCode == -10) {
                                App.UnregisterFormEventHandler(this);
                                App.StopProgressBar();
                                return;
                            }
                            if (e.ErrorCode == -7038) {
                                App.SBOApplication.SetStatusBarMessage(TxLocalization.F.ModalFormIsCurrentlyActiveCannotDisplayFormPleaseCloseAllFormsBeforeRetryingFormat(caption), SAPbouiCOM.BoMessageTime.bmt_Medium, true);
                                App.UnregisterFormEventHandler(this);
                                App.StopProgressBar();
                                return;
                            }
                            throw new Exception("Error in BxFormUI: ", e);
                        }
                        finally {
                            FormAddToSBOInProgress = false;
                        }


                        // setting some basic properties of the form
                        SBOForm.Title = caption;
                        // Saved client size and position override the arguments. When nothing is
                        // saved, the arguments and DEFAULT_LEFT/DEFAULT_TOP are used, and
                        // GetFormPreferenceString stores them as preferences.
                        SBOForm.ClientHeight = GetFormPreferenceInt(FPID_Height, height);
                        SBOForm.ClientWidth = GetFormPreferenceInt(FPID_Width, width);
                        SBOForm.Left = GetFormPreferenceInt(FPID_Left, DEFAULT_LEFT);
                        SBOForm.Top = GetFormPreferenceInt(FPID_Top, DEFAULT_TOP);
                        SBOForm.SupportedModes = -1;
                        SBOForm.AutoManaged = true;

                        // progress bar step 1
                        if (DoProgressBarWhileFormLoad) {
                            App.IncrementProgressBar();
                        }
                        // installing items to the form
                        ConstructComponent();

                        // adding form version info to the metadata until this form gets Saved As SRF
                        if (App.LoadFromSRFWhenAvailable && AllowLoadingFromSRF) {
                            // Only forms that may be cached as SRF get the hidden version item, so
                            // a later load can compare versions.
                            AddFormVersionItem();
                        }

                        // progress bar step 2
                        if (DoProgressBarWhileFormLoad) {
                            App.IncrementProgressBar();
                        }
                        // the bottom container creation is aggregated in BxFormUI, let's create them.
                        // for bigger forms .ConstructComponent will be called again to compensate the latter .Layout()s
                        if (myBottomBox != null) {
                            // Runs only when a subclass added bottom buttons; it builds the bottom
                            // box's parent container before the first layout.
                            myBottomBox.Parent.ConstructComponent();
                        }

                        // layouting the items according to their sizes
                        PerformLayout();

                        // registering the OK button as default buton
                        if (myBottomBox != null) {
                            // This is whichever bottom button was added first, which need not be
                            // the OK button.
                            SBOForm.DefButton = myBottomBox.FirstButton.UniqueID;
                        }

                        // progress bar step 3
                        if (DoProgressBarWhileFormLoad) {
                            App.IncrementProgressBar();
                        }
                        // setting the size of the components that fill the form as best as possible
                        if (myIsMaximized) {
                            // Sizes the components to the desktop-sized form; forms that are not
                            // maximized rely on PerformLayout alone.
                            LayoutDone();
                        }

                        // calling events left to subclasses
                        if (FormTimingDebug) {
                            TimeSpan ts = App.GetDateTimeNow() - d1;
                            Debug.WriteLine(TxLocalization.F.TimeOnLoadPreFormat(ts.TotalMilliseconds));
                        }
                        OnLoadCompleted();
                        if (FormTimingDebug) {
                            TimeSpan ts = App.GetDateTimeNow() - d1;
                            Debug.WriteLine(TxLocalization.F.TimeOnLoadPostFormat(ts.TotalMilliseconds));
                        }

                        // form is finished, let's save it to the harddisk in an SRF
                        if (App.SaveToSRF && AllowLoadingFromSRF) {
                            // Written with overwrite set, so every build by hand refreshes the
                            // cached SRF.
                            SaveAsXML(typeID, true);
                        }

                        // progress bar step 4
                        if (DoProgressBarWhileFormLoad) {
                            App.IncrementProgressBar();
                        }
                    }
                    else {
                        // SRF path: the form already holds its items, so ConstructComponent must
                        // find and reuse them through AddItemIfNeeded rather than add duplicates,
                        // and PerformLayout is not called.
                        OnAfterFormCreate();
                        // we could load the form from a previously saved SRF
                        if (FormTimingDebug) {
                            TimeSpan ts = App.GetDateTimeNow() - d1;
                            Debug.WriteLine(TxLocalization.F.SRFLoadDoneAfterFormat(ts.TotalMilliseconds));
                        }

                        myLoadedFromSRF = true;

                        // preparing form-loading progress bar
                        if (DoProgressBarWhileFormLoad) {
                            App.StartProgressBar(TxLocalization.F.LoadingForm, 6);
                        }

                        SBOForm.Title = SBOForm.Title;
                        ConstructComponent();

                        if (FormTimingDebug) {
                            TimeSpan ts = App.GetDateTimeNow() - d1;
                            Debug.WriteLine(TxLocalization.F.TConstructInitComponentFormat(ts.TotalMilliseconds));
                        }
                        // calling events left for subclasses
                        OnLoadCompleted();
                        if (FormTimingDebug) {
                            TimeSpan ts = App.GetDateTimeNow() - d1;
                            Debug.WriteLine(TxLocalization.F.TimeFLoad3Format(ts.TotalMilliseconds));
                        }
                        // progress bar step 4
                        if (DoProgressBarWhileFormLoad) {
                            App.IncrementProgressBar();
                        }
                    }
                    // Runs on both paths; by default it reopens the TxUDF form if the user had it
                    // open last time.
                    AfterLoadCompleted();

                    if (!myAutoCloseFormAfterLoadCompleted) {
                        // Seeds the restored bounds before the saved state is applied, so a form
                        // that opens maximized and is closed without a resize still saves usable
                        // restored bounds.
                        myLastRestoredStateSizeAndPosition = new Rectangle(SBOForm.Left, SBOForm.Top, SBOForm.ClientWidth, SBOForm.ClientHeight);
                        // The saved state must be a BoFormStateEnum name; fs_Restore is the
                        // default and is stored on first use.
                        SBOForm.State = (SAPbouiCOM.BoFormStateEnum)Enum.Parse(typeof(SAPbouiCOM.BoFormStateEnum), GetFormPreferenceString(FPID_State, SAPbouiCOM.BoFormStateEnum.fs_Restore.ToString()));
                        try {
                            // Freeze is paired with UnFreeze in the finally block, so the form is
                            // not left frozen if restoring values throws.
                            Freeze();
                            LoadUDSFromDB();
                            if (EnableFormPreferencesForFirstMatrix) {
                                SetupFormPreferencesForFirstMatrixOrGrid();
                            }
                        }
                        finally {
                            UnFreeze();
                        }
                        // this is sometimes not needed when we're waiting for some stuff to load below
                        if (mySetFormVisibleAutoAfterLoad) {
                            SBOForm.Visible = true;
                        }

                        TimeSpan ts2 = App.GetDateTimeNow() - d1;
                        Debug.WriteLine(TxLocalization.F.FormLoadedInFormat(ts2.TotalMilliseconds));

                        // select is after visible, otherwise sometimes the form doesn't become active
                        if (mySetFormVisibleAutoAfterLoad) {
                            Select();
                        }
                        try {
                            // Reports the load to an external event sender; any exception from it
                            // is swallowed so it cannot stop the form from opening.
                            Elderix.ElderixExternalEventSender.
                                InformEventToElderixAddonLoad(App.SBOApplication.AppId, SBOForm.UniqueID,
                                                                App.DICompany.UserName,
                                                                Environment.UserName);
                        }
                        catch (Exception) {}
                    }

                    // closing the progress bar
                    if (DoProgressBarWhileFormLoad) {
                        App.StopProgressBar();
                    }
                }
                catch (Exception e) {
                    // Best effort: a half-built form is made visible so it can be seen or closed,
                    // errors from that are ignored, and the original error is then rethrown
                    // wrapped.
                    try {
                        if (SBOForm != null) {
                            SBOForm.Visible = true;
                        }
                    }
                    catch (Exception) {
                    }
                    if (DoProgressBarWhileFormLoad) {
                        App.StopProgressBar();
                    }
                    throw new Exception("Error in BxFormUI constructor: " + e.Message, e);
                }
                finally {
                    // Runs on every exit, including the early returns and exceptions.
                    if (myAutoCloseFormAfterLoadCompleted) {
                        Close();
                    }
                }
            }
        }

        /// <summary>
        /// Extended-form constructor: wraps a form that is already open and keeps its type and
        /// unique IDs. It runs construction, load hooks and layout with no SRF handling, progress
        /// bar or preferences, and does not subscribe to App.BxUIEvent.
        /// </summary>
        public BxFormUI(BxApplication app, SAPbouiCOM.Form frm, object instanceParam)
            : base(app, null, null, 0, 0) {
            if (frm == null) {
                throw new Exception(TxLocalization.F.NullValuePassedForTheFrmArgumentToTheBxFormConstructor);
            }
            DateTime start = app.GetDateTimeNow();
            PreInitialize(instanceParam);
            // Set before ConstructComponent so overrides can tell they are extending an existing
            // form.
            myExtendedForm = true;
            mySBOForm = frm;
            myTypeID = frm.TypeEx;
            myUniqueID = frm.UniqueID;
            App.RegisterFormEventHandler(this);
            if (FormTimingDebug) {
                Debug.WriteLine(TxLocalization.F.TimeSBOFormUI1Format((app.GetDateTimeNow() - start).TotalMilliseconds));
            }
            ConstructComponent();
            if (FormTimingDebug) {
                Debug.WriteLine(TxLocalization.F.TimeSBOFormUI2Format((app.GetDateTimeNow() - start).TotalMilliseconds));
            }
            OnLoadCompleted();
            if (FormTimingDebug) {
                Debug.WriteLine(TxLocalization.F.TimeSBOFormUI3Format((app.GetDateTimeNow() - start).TotalMilliseconds));
            }
            // Calls the virtual Layout, which is empty here, then LayoutDone; unlike the main
            // constructor, PerformLayout is not used.
            Layout();
            if (FormTimingDebug) {
                Debug.WriteLine(TxLocalization.F.TimeSBOFormUI4Format((app.GetDateTimeNow() - start).TotalMilliseconds));
            }
            LayoutDone();
            if (FormTimingDebug) {
                Debug.WriteLine(TxLocalization.F.TimeSBOFormUIDoneFormat((app.GetDateTimeNow() - start).TotalMilliseconds));
            }
        }

        /// <summary>
        /// Sets the auto-managed editable attribute of every item for one form mode; does nothing
        /// when the form has no items or is not auto-managed.
        /// </summary>
        public void SetAllItemsEditable(SAPbouiCOM.BoAutoFormMode formMode, bool editable) {
            if (SBOFormItems.Count > 0 && SBOForm.AutoManaged) {
                foreach (SAPbouiCOM.Item item in SBOFormItems) {
                    item.SetAutoManagedAttribute(SAPbouiCOM.BoAutoManagedAttr.ama_Editable, (int)formMode,
                        editable ? SAPbouiCOM.BoModeVisualBehavior.mvb_True : SAPbouiCOM.BoModeVisualBehavior.mvb_False);
                }
            }
        }

        /// <summary>
        /// Lays out the main content from LayoutStartTop, then pins the bottom button box to the
        /// bottom edge. With Height 400, SBOFormClientHeight is 365, so small buttons go at top 365
        /// - 5 - 19 = 341 and big ones at 365 - 5 - 48 = 312, with left 5 and width
        /// SBOFormClientWidth - 10.
        /// </summary>
        private void PerformLayout() {
            Layout(LayoutStartTop, 0, FixedSizeLayoutComponets ? SBOForm.ClientWidth : SBOFormClientWidth);
            if (myBottomBox != null) {
                // note: the lower border of -|---------------------||--------------------|
                // the box border position | small   button  stuff || maximized   stuff |
                // is not the same for a    -|---------------------||--------------------|
                // small and a big button   -|-----------------------------------------|
                if (!myHasBigButton) {
                    myBottomBox.Parent.Layout(SBOFormClientHeight - SBO_FORM_MARGIN - SBO_FOLDER_BUTTON_HEIGHT, SBO_FORM_MARGIN, SBOFormClientWidth - SBO_FORM_MARGIN * 2);
                }
                else {
                    myBottomBox.Parent.Layout(SBOFormClientHeight - SBO_FORM_MARGIN - SBO_FOLDER_BIG_BUTTON_HEIGHT, SBO_FORM_MARGIN, SBOFormClientWidth - SBO_FORM_MARGIN * 2);
                }
            }
        }

        /// <summary>
        /// Outer width minus SBO_CHOOSE_BUTTON_WIDTH, so 600 gives 585; used as the layout width
        /// unless FixedSizeLayoutComponets is set.
        /// </summary>
        public int SBOFormClientWidth {
            get { return SBOForm.Width - SBO_CHOOSE_BUTTON_WIDTH; }
        }

        /// <summary>
        /// Outer height minus 35, so 400 gives 365; PerformLayout measures the bottom bar position
        /// from this value.
        /// </summary>
        public int SBOFormClientHeight {
            get { return SBOForm.Height - 35; }
        }

        public virtual int LayoutStartTop {
            get { return 0; }
        }

        private void LoadPreferences() {
            App.TxBOTransactions.FormPreferences_GetAll(App.DBConnectionParams, myTypeID, App.UserInternalKey);
        }

        /// <summary>
        /// Restores each listed user data source from its %UDS% preference, using an empty string
        /// when none is saved. The hook may change the value or set it to null to skip it, and a
        /// failure is logged and skipped for that source only.
        /// </summary>
        private void LoadUDSFromDB() {
            if (UserDataSourcesToSave != null) {
                foreach (string s in UserDataSourcesToSave) {
                    string value = GetFormPreferenceString(FPID_UDSPrefix + s, "");
                    try {
                        OnCorrectSavedUDSValueIfNeeded(s, ref value);
                        if (value != null) {
                            SBOForm.DataSources.UserDataSources.Item(s).ValueEx = value;
                        }
                    }
                    catch {
                        BxCoreUtility.DebugWriteLine(string.Format("Can not set value ({0}) to uds ({1}) in form ({2})", value, s, myTypeID));
                    }
                }
            }
        }

        /// <summary>
        /// Override to adjust a restored value before it is assigned; setting value to null skips
        /// the assignment.
        /// </summary>
        protected virtual void OnCorrectSavedUDSValueIfNeeded(string uds, ref string value) {
        }

        public virtual void OnBeforeFormCreate() {           
        }

        public virtual void OnAfterFormCreate() {           
        }

        /// <summary>
        /// Adds an invisible static item at the bottom-right corner of the client area; its caption
        /// holds the SRF version between the start and end markers.
        /// </summary>
        private void AddFormVersionItem() {
            SAPbouiCOM.Item hiddenItem = SBOFormItems.Add(BXFORMVERSIONITEMID, SAPbouiCOM.BoFormItemTypes.it_STATIC);
            hiddenItem.Visible = false;
            hiddenItem.Left = SBOForm.ClientWidth;
            hiddenItem.Top = SBOForm.ClientHeight;
            ((SAPbouiCOM.StaticText)hiddenItem.Specific).Caption = BXFORMVERSIONIDSTRSTART + App.GetFormVersionForSRFs() + BXFORMVERSIONIDSTREND;
        }

        /// <summary>
        /// Finds the version between the markers and compares it exactly. For XML containing
        /// ###BxFormVersionID###1.2### and checkVersion 1.2, the end marker is searched only after
        /// the start marker, the text between is 1.2, and the result is true. A missing start
        /// marker, no end marker after it, or a different version gives false.
        /// </summary>
        public static bool CheckFormVersionSRFString(string srfxml, string checkVersion) {
            int aPos = srfxml.IndexOf(BXFORMVERSIONIDSTRSTART);
            if (aPos < 0) {
                return false;
            }
            // Searching from the end of the start marker keeps the three hashes that close the
            // start marker from being taken as the end marker.
            int zPos = srfxml.IndexOf(BXFORMVERSIONIDSTREND, aPos + BXFORMVERSIONIDSTRSTART.Length);
            if (zPos < (aPos + BXFORMVERSIONIDSTRSTART.Length)) {
                return false;
            }
            
            if (srfxml.Substring(aPos + BXFORMVERSIONIDSTRSTART.Length, zPos - aPos - BXFORMVERSIONIDSTRSTART.Length) != checkVersion) {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Before the children are built, a maximized form is moved to 0,0 and sized to the desktop
        /// minus the margins, and each property is set only when it differs.
        /// </summary>
        public override void ConstructComponent() {
            if (myIsMaximized) {
                if (SBOForm.Top != 0) SBOForm.Top = 0;
                if (SBOForm.Left != 0) SBOForm.Left = 0;
                if (SBOForm.Width != App.SBOApplication.Desktop.Width - SBO_MINUSWIDTH_MAXIMIZED || SBOForm.Height != App.SBOApplication.Desktop.Height - SBO_MINUSHEIGHT_MAXIMIZED) {
                    SBOForm.Resize(App.SBOApplication.Desktop.Width - SBO_MINUSWIDTH_MAXIMIZED,
                        App.SBOApplication.Desktop.Height - SBO_MINUSHEIGHT_MAXIMIZED);
                }
            }
            base.ConstructComponent();
        }

        #region UDF functions

        public bool LoadedFromSRF {
            get { return myLoadedFromSRF; }
        }
          
        /// <summary>
        /// Brings the UDF form forward; any failure, including no UDF form being open, is ignored.
        /// </summary>
        public void SelectUDF() {
            try {
                UDFForm.Select();
            }
            catch (Exception) {
            }
        }

        #endregion

        /// <summary>
        /// The form is the origin of its own layout, so its Top is always reported as 0.
        /// </summary>
        public override int Top {
            get { return 0; }
        }

        /// <summary>
        /// Called first in both constructors, before the form exists, so SBOForm is still null
        /// here.
        /// </summary>
        protected virtual void PreInitialize(object instanceParam) {
        }

        public string TypeID {
            get { return myTypeID; }
        }

        public string UniqueID {
            get { return myUniqueID; }
        }

        protected virtual void OnBxUIEvent(BxUIComponent sender, BxUIEventArgs e) {
        }

        /// <summary>
        /// Item UIDs on the UDF form that the user may not change. The second list holds fields not
        /// used by this form, and only the error text differs between them.
        /// </summary>
        protected List<string> myUIDsToDisableInUDFForm = new List<string>();
        protected List<string> myUIDsToDisableAndNotUsedInUDFForm = new List<string>();

        public override SAPbouiCOM.Form SBOForm {
            get { return mySBOForm; }
        }

        /// <summary>
        /// The UID is ST followed by the current item count, so with three items it is ST3. A width
        /// of zero or less keeps the platform default, and linkedTo is applied only when given.
        /// </summary>
        public SAPbouiCOM.Item AddStaticText(int x, int y, string caption, int width, string linkedTo) {
            SAPbouiCOM.Item item = SBOFormItems.Add("ST" + SBOFormItems.Count, SAPbouiCOM.BoFormItemTypes.it_STATIC);
            item.Top = y;
            item.Left = x;
            if (width > 0) {
                item.Width = width;
            }

            ((SAPbouiCOM.StaticText)item.Specific).Caption = caption;
            if (linkedTo != null) {
                item.LinkTo = linkedTo;
            }
            return item;
        }

        /// <summary>
        /// A width of zero or less keeps the platform default.
        /// </summary>
        public SAPbouiCOM.Item AddEditText(int x, int y, int width, string uid) {
            SAPbouiCOM.Item item = SBOFormItems.Add(uid, SAPbouiCOM.BoFormItemTypes.it_EDIT);
            item.Top = y;
            item.Left = x;
            if (width > 0) {
                item.Width = width;
            }
            return item;
        }

        #region Form handling

        /// <summary>
        /// Places a 16-pixel image button flush against the right edge of linkedTo, with the same
        /// top and height.
        /// </summary>
        public SAPbouiCOM.Item AddChooseFromListIconButton(SAPbouiCOM.Item linkedTo, string uid) {
            SAPbouiCOM.Item item = SBOFormItems.Add(uid, SAPbouiCOM.BoFormItemTypes.it_BUTTON);
            item.Top = linkedTo.Top;
            item.Left = linkedTo.Left + linkedTo.Width;
            item.Height = linkedTo.Height;
            item.Width = 16;
            SAPbouiCOM.Button button = (SAPbouiCOM.Button)item.Specific;
            button.Type = SAPbouiCOM.BoButtonTypes.bt_Image;
            button.Image = "CHOOSE_ICON";
            return item;
        }

        /// <summary>
        /// Unlike FindItem, no exception is caught here.
        /// </summary>
        public void ClickButton(string ID) {
            SBOFormItems.Item(ID).Click();
        }

        public void ClickCancelButton() {
            ClickButton(CancelButtonID);
        }

        public void ClickOKButton() {
            ClickButton(OKButtonID);
        }

        #endregion

        #region SRF Handling

        #region Filename and Path

        /// <summary>
        /// Returns null when the file name cannot be built or no file exists, so the constructor
        /// falls back to building by hand; otherwise the application loads the file for the current
        /// SRF version.
        /// </summary>
        private SAPbouiCOM.Form LoadFormFromSRFForTypeID(SAPbouiCOM.BoFormBorderStyle bs, string typeID, string formUID) {
            string path = null;
            try {
                path = GetSRFName(typeID);
            }
            catch (Exception e) {
                BxCoreUtility.DebugWriteLine("Can not load form from SRF file: " + e.ToString());
                return null;
            }

            if (!File.Exists(path)) {
                return null;
            }

            return App.LoadFormFromXML(path, formUID, bs, App.GetFormVersionForSRFs());
        }

        /// <summary>
        /// Creates the form from XML, then replaces the caption of each static text and button with
        /// the resource string keyed typeID_itemUID when there is one. COM error -10 returns null
        /// so the constructor builds by hand, and other COM errors are rethrown.
        /// </summary>
        private SAPbouiCOM.Form LoadTranslatedFormFromResourceSRFForTypeID(SAPbouiCOM.BoFormBorderStyle bs, string srfXml, string typeID, string formUID, ResourceManager localizationResource) {
            SAPbouiCOM.Form form = null;
            SAPbouiCOM.FormCreationParams uiParams = (SAPbouiCOM.FormCreationParams)App.SBOApplication.CreateObject(SAPbouiCOM.BoCreatableObjectType.cot_FormCreationParams);
            uiParams.BorderStyle = bs;
            uiParams.FormType = typeID;
            uiParams.XmlData = srfXml;
          
            uiParams.UniqueID = formUID;
            try {
                form = App.SBOApplication.Forms.AddEx(uiParams);
            }
            catch (System.Runtime.InteropServices.COMException e) {
                if (e.ErrorCode == -10) {
                    return null;
                }
                else {
                    throw new Exception(e.Message, e);
                }
            }
            // Translation runs only when a resource manager was given and the form has items.
            if (localizationResource != null && form.Items.Count > 0) {
                foreach (SAPbouiCOM.Item item in form.Items) {
                    if (item.Type == SAPbouiCOM.BoFormItemTypes.it_STATIC) {
                        SAPbouiCOM.StaticText staticText = (SAPbouiCOM.StaticText)item.Specific;
                        string translated = TranslateItem(localizationResource, typeID, item.UniqueID, staticText.Caption);
                        if (translated != null) {
                            staticText.Caption = translated;
                        }
                    }
                    else if (item.Type == SAPbouiCOM.BoFormItemTypes.it_BUTTON) {
                        SAPbouiCOM.Button button = (SAPbouiCOM.Button)item.Specific;
                        string translated = TranslateItem(localizationResource, typeID, item.UniqueID, button.Caption);
                        if (translated != null) {
                            button.Caption = translated;
                        }
                    }
                }
            }
            return form;
        }

        /// <summary>
        /// ResourceManager.GetString returns null for a key missing from the resource set, which
        /// keeps the original caption. A missing resource set throws
        /// MissingManifestResourceException, which is answered with the default here.
        /// </summary>
        private string TranslateItem(ResourceManager localizationResource, string formUID, string itemuUID, string defaultValue) {
            try {
                return localizationResource.GetString(formUID + "_" + itemuUID);
            }
            catch (System.Resources.MissingManifestResourceException) {
                return defaultValue;
            }
        }

        #endregion

        #endregion

        /// <summary>
        /// Creates the bottom box and its button group only once, and later sets are ignored, so
        /// the first value used wins. AddButton and its siblings pass 5 and AddBigButton passes 4.
        /// </summary>
        public int ExpectedBottomButtons {
            set {
                if (myBottomBox == null) {
                    BxItemBox box = new BxItemBox(App, this, false, false, 0.5);
                    myBottomBox = new BxPushButtonGroup(App, box, value, BottomButtonsAlignment);
                    myBottomBox.MinimalButtonsSize = MINIMALBUTTONSIZEFORBOTTOMBAR;
                }
            }
        }
        /// <summary>
        /// For forms loaded from SRF, an existing item is reused as it is and the geometry
        /// arguments are ignored. Otherwise, or when no such item exists, the item is added with
        /// the given position, size and pane range.
        /// </summary>
        protected SAPbouiCOM.Item AddItemIfNeeded(string uid, SAPbouiCOM.BoFormItemTypes type, int left, int top, int width, int height,
            int fromPane, int toPane) {
            SAPbouiCOM.Item item = null;
            if (LoadedFromSRF) {
                item = FindItem(uid);
            }
            if (item == null) {
                item = (SAPbouiCOM.Item)SBOForm.Items.Add(uid, type);
                item.Left = left;
                item.Top = top;
                item.Width = width;
                item.Height = height;
                item.FromPane = fromPane;
                item.ToPane = toPane;
            }
            return item;
        }

        /// <summary>
        /// Same as the non-generic version, then casts Specific to T, which throws
        /// InvalidCastException when T does not match the item type.
        /// </summary>
        protected T AddItemIfNeeded<T>(string uid, SAPbouiCOM.BoFormItemTypes type, int left, int top, int width, int height,
            int fromPane, int toPane) {
            return (T)AddItemIfNeeded(uid, type, left, top, width, height, fromPane, toPane).Specific;
        }

        public bool IsFormValid {
            get { return BxApplication.IsFormValid(SBOForm); }
        }

        /// <summary>
        /// True when the ID is a minus sign followed by this form's type ID, so -ORD matches type
        /// ORD; the ID must not be empty.
        /// </summary>
        public bool IsYourUDFFormTypeID(string udfTypeID) {
            return udfTypeID[0] == '-' && udfTypeID.Substring(1) == myTypeID;
        }

        public SAPbouiCOM.Form UDFForm {
            get { return _UDFForm; }
        }

        /// <summary>
        /// When App.Is_SBO2007_PL11_OR_SBO88_PL13 is true, the UDF form is found through
        /// SBOForm.UDFFormUID on every read. Otherwise the field set through the setter is
        /// returned.
        /// </summary>
        internal SAPbouiCOM.Form _UDFForm {
            get {
                if (App.Is_SBO2007_PL11_OR_SBO88_PL13) {
                    if (!BxCoreUtility.IsEmpty(SBOForm) && !BxCoreUtility.IsEmpty(SBOForm.UDFFormUID)) {
                        return App.GetSBOFormByID(SBOForm.UDFFormUID);
                    }
                    return null;
                }
                else {
                    return myUDFForm;
                }
            }
            // Clearing fires OnUDFFormClosed before the field changes, and setting a form fires
            // OnUDFFormOpened after it, which by default runs TranslateUDFFormStaticTexts.
            set {
                if (value == null) {
                    OnUDFFormClosed();
                }
                myUDFForm = value;
                if (myUDFForm != null) {
                    OnUDFFormOpened();
                }
            }
        }

        protected virtual void OnUDFFormOpened() {
            TranslateUDFFormStaticTexts(UDFForm);
        }

        protected virtual void OnUDFFormClosed() {
        }

        /// <summary>
        /// Opens the UDF form if needed and switches its category to -1, returning the earlier
        /// state so RestoreUDFFormState can undo it; if it was already open on -1 nothing changes.
        /// When the form was closed, wasOpened is false and oldCategory becomes the category the
        /// newly opened form shows, or -1 if none is selected.
        /// </summary>
        protected void OpenUDFFormAllCategories(out bool wasOpened, out string oldCategory) {
            GetUDFFormState(out wasOpened, out oldCategory);
            if (wasOpened && oldCategory == "-1") {
                return;
            }
            if (UDFForm == null) {
                wasOpened = false;
                App.ShowUserDefinedFieldsWindow(this, true);
            }
            else {
                wasOpened = true;
            }
            oldCategory = "-1";

            if (UDFForm != null) {
                SAPbouiCOM.ComboBox cb = (SAPbouiCOM.ComboBox)UDFForm.Items.Item(UDFFORM_CATEGORYSELECT_UID).Specific;
                if (cb.Selected != null) {
                    oldCategory = cb.Selected.Value;
                }
                if (oldCategory != "-1") {
                    cb.Select("-1", SAPbouiCOM.BoSearchKey.psk_ByValue);
                }
            }
        }

        /// <summary>
        /// Reports whether the UDF form is open and which category it shows: an open form with no
        /// selection reports -1, a closed one null.
        /// </summary>
        protected void GetUDFFormState(out bool opened, out string category) {
            if (UDFForm == null) {
                opened = false;
                category = null;
                return;
            }
            opened = true;
            category = "-1";
            SAPbouiCOM.ComboBox cb = (SAPbouiCOM.ComboBox)UDFForm.Items.Item(UDFFORM_CATEGORYSELECT_UID).Specific;
            if (cb.Selected != null) {
                category = cb.Selected.Value;
            }
        }

        /// <summary>
        /// Selects the saved category back only when it differs and is not null. UpdatingUDFForm is
        /// raised meanwhile so the UDF item handler lets the change through.
        /// </summary>
        protected void RestoreUDFFormState(bool open, string category) {
            if (UDFForm != null) {
                try {
                    UpdatingUDFForm = true;
                    string category2 = "-1";
                    SAPbouiCOM.ComboBox cb = (SAPbouiCOM.ComboBox)UDFForm.Items.Item(UDFFORM_CATEGORYSELECT_UID).Specific;
                    if (cb.Selected != null) {
                        category2 = cb.Selected.Value;
                    }
                    if (category2 != category && category != null) {
                        cb.Select(category, SAPbouiCOM.BoSearchKey.psk_ByValue);
                    }
                }
                finally {
                    UpdatingUDFForm = false;
                }
            }
        }

        /// <summary>
        /// Reads one column at a row offset from the named DB data source, trimmed of surrounding
        /// whitespace.
        /// </summary>
        public string GetDBDSValue(string tableName, string dbColumnName, int offset) {
            return SBOFormDBDataSources.Item(tableName).GetValue(dbColumnName, offset).Trim();
        }

        public string GetDBDSValue(string tableName, string dbColumnName) {
            return GetDBDSValue(tableName, dbColumnName, 0);
        }
        public int GetDBDSRecordCount(string tableName) {
            return SBOFormDBDataSources.Item(tableName).Size;
        }

        public List<string> GetDBDSFieldNames(string tableName) {
            List<string> fieldnames = new List<string>();
            int count = SBOFormDBDataSources.Item(tableName).Fields.Count;
            for (int i = 0; i < count; i++) {
                fieldnames.Add(SBOFormDBDataSources.Item(tableName).Fields.Item(i).Name);
            }
            return fieldnames;
        }

        public void SetDBDSValue(string tableName, string dbColumnName, int offset, string val) {
            SBOFormDBDataSources.Item(tableName).SetValue(dbColumnName, offset, val);
        }

        public void SetDBDSValue(string tableName, string dbColumnName, string val) {
            SetDBDSValue(tableName, dbColumnName, 0, val);
        }

        /// <summary>
        /// Parses the text from GetFieldValue with BxCoreUtility.IntParse; that helper decides the
        /// result for null or non-numeric text.
        /// </summary>
        public int GetFieldValueInt(string uid) {
            return BxCoreUtility.IntParse(GetFieldValue(uid));
        }

        /// <summary>
        /// Reads by item type: edit texts give Value, combo boxes the selected value or null, and
        /// check boxes a BxYesNo string. Other item types and missing items give null.
        /// </summary>
        public string GetFieldValue(string uid) {
            string result = null;
            SAPbouiCOM.Item item = FindItem(uid);
            if (item != null) {
                switch (item.Type) {
                    case SAPbouiCOM.BoFormItemTypes.it_EDIT:
                    case SAPbouiCOM.BoFormItemTypes.it_EXTEDIT:
                        result = ((SAPbouiCOM.EditText)item.Specific).Value;
                        break;
                    case SAPbouiCOM.BoFormItemTypes.it_COMBO_BOX:
                        SAPbouiCOM.ComboBox cmb = (SAPbouiCOM.ComboBox)item.Specific;
                        if (cmb.Selected != null) {
                            result = cmb.Selected.Value;
                        }
                        else {
                            result = null;
                        }
                        break;
                    case SAPbouiCOM.BoFormItemTypes.it_CHECK_BOX:
                        result = BxYesNo.ToString(((SAPbouiCOM.CheckBox)item.Specific).Checked);
                        break;
                }
            }
            return result;
        }

        /// <summary>
        /// Writes by item type, selecting combo entries by value. A missing item or an unhandled
        /// type is ignored silently, while a platform error is rethrown with the UID and value in
        /// the message.
        /// </summary>
        public void SetFieldValue(string uid, string newValue) {
            SAPbouiCOM.Item item = FindItem(uid);
            if (item != null) {
                try {
                    switch (item.Type) {
                        case SAPbouiCOM.BoFormItemTypes.it_EDIT:
                        case SAPbouiCOM.BoFormItemTypes.it_EXTEDIT:
                            ((SAPbouiCOM.EditText)item.Specific).Value = newValue;
                            break;
                        case SAPbouiCOM.BoFormItemTypes.it_COMBO_BOX:
                            ((SAPbouiCOM.ComboBox)item.Specific).Select(newValue, SAPbouiCOM.BoSearchKey.psk_ByValue);
                            break;
                        case SAPbouiCOM.BoFormItemTypes.it_CHECK_BOX:
                            ((SAPbouiCOM.CheckBox)item.Specific).Checked = BxYesNo.ToBool(newValue);
                            break;
                    }
                }
                catch (Exception e) {
                    throw new Exception(TxLocalization.F.CannotSetFieldValueFormat(uid, newValue, e.Message));
                }
            }
        }

        /// <summary>
        /// True when the named UDF field matches both the given visibility and enabled state;
        /// throws when the UDF form is not open.
        /// </summary>
        public bool CheckFieldStateInUDFForm(string udfDBFieldName, bool isVisible, bool isEnabled) {
            if (UDFForm != null) {
                SAPbouiCOM.Item item = UDFForm.Items.Item(udfDBFieldName);
                if (item == null) {
                    throw new Exception(TxLocalization.F.CannotFindItemOnFormFormat(udfDBFieldName));
                }
                if (item.Visible == isVisible && item.Enabled == isEnabled) {
                    return true;
                }
                else {
                    return false;
                }
            }
            else {
                throw new Exception(TxLocalization.F.UDFFormNotOpenedForFormFormat(TypeID));
            }
        }

        /// <summary>
        /// Writes only when the trimmed current value from the DB data source differs, and raises
        /// UpdatingUDFForm meanwhile so UDFFormItemEventHandler does not block the change. Only
        /// edit texts and combo boxes are written.
        /// </summary>
        public void SetFieldValueInUDFForm(string utName, string udfDBFieldName, string newValue) {
            if (UDFForm != null) {
                try {
                    UpdatingUDFForm = true;
                    if (GetFieldValueFromUDFForm(utName, udfDBFieldName).Trim() != newValue) {
                        try {
                            SAPbouiCOM.Item item = UDFForm.Items.Item(udfDBFieldName);
                            switch (item.Type) {
                                case SAPbouiCOM.BoFormItemTypes.it_EDIT:
                                case SAPbouiCOM.BoFormItemTypes.it_EXTEDIT:
                                    ((SAPbouiCOM.EditText)item.Specific).Value = newValue;
                                    break;
                                case SAPbouiCOM.BoFormItemTypes.it_COMBO_BOX:
                                    ((SAPbouiCOM.ComboBox)item.Specific).Select(newValue, SAPbouiCOM.BoSearchKey.psk_ByValue);
                                    break;
                            }
                        }
                        catch (Exception e) {
                            throw new Exception(TxLocalization.F.CannotSetFieldValueInUDFFormat(udfDBFieldName, newValue, e.Message));
                        }
                    }
                }
                finally {
                    UpdatingUDFForm = false;
                }
            }
            else {
                throw new Exception(TxLocalization.F.UDFFormNotOpenedForFormFormat(TypeID));
            }
        }

        protected string GetFieldValueFromUDFForm(string utName, string udfDBFieldName) {
            if (UDFForm != null) {
                return UDFForm.DataSources.DBDataSources.Item(utName).GetValue(udfDBFieldName, 0);
            }
            else {
                throw new Exception(TxLocalization.F.UDFFormNotOpenedForFormFormat(TypeID));
            }
        }

        /// <summary>
        /// Entry point for item events. A form blocked by a server form cancels everything, and an
        /// empty ItemUID means a form-level event. Otherwise item handling runs, and after a press
        /// on a registered folder pane the pane level is switched.
        /// </summary>
        public virtual void UIEventHandler(string formUID, BxItemEvent eventData, BxBubbleEvent bubbleEvent) {
            // Reading this property can also bring the server form forward or forget it; see
            // IsDisabledForServerForm.
            if (IsDisabledForServerForm) {
                bubbleEvent.Value = false;
                return;
            }

            if (eventData.ItemUID == null || eventData.ItemUID.Length == 0) {
                FormEventHandler(eventData, bubbleEvent);
                return;
            }

            if (SBOForm == null) {
                Debug.WriteLine(TxLocalization.F.UIEventHandlerSBOFormIsNullForEventFormat(eventData.EventType));
                return;
            }

            ItemEventHandler(eventData, bubbleEvent);
            if (bubbleEvent.Value) {
                try {
                    // Only after the press, so a press that was cancelled never switches panes.
                    if (eventData.EventType == BxEventTypes.et_ITEM_PRESSED && !eventData.BeforeAction) {
                        BxFolderPane pane = FindBxFolderPaneForSBOItemUID(eventData.ItemUID);
                        if (pane != null) {
                            SetPaneLevel(pane.PaneLevel);
                            OnFolderPaneSelected(eventData, bubbleEvent, pane.PaneLevel);
                        }
                    }
                }
                catch (Exception e2) {
                    Debug.WriteLine(TxLocalization.F.FormMayHaveBeenClosedSetBubbleEventFalseToGetRidOfThisExceptionFormat(e2));
                    bubbleEvent.Value = false;
                }
            }
        }

        /// <summary>
        /// Dispatches form-level events to their FormEvent_ hooks; other event types are ignored,
        /// and nothing runs when the form is null.
        /// </summary>
        public virtual void FormEventHandler(BxItemEvent eventData, BxBubbleEvent bubbleEvent) {
            if (SBOForm == null) {
                return;
            }

            switch (eventData.EventType) {
                case BxEventTypes.et_FORM_CLOSE:
                    FormEvent_FormClose(eventData, bubbleEvent);
                    break;
                case BxEventTypes.et_FORM_UNLOAD:
                    FormEvent_FormUnload(eventData, bubbleEvent);
                    break;
                case BxEventTypes.et_FORM_LOAD:
                    FormEvent_FormLoad(eventData, bubbleEvent);
                    break;
                case BxEventTypes.et_FORM_ACTIVATE:
                    FormEvent_FormActivate(eventData, bubbleEvent);
                    break;
                case BxEventTypes.et_FORM_DEACTIVATE:
                    FormEvent_FormDeactivate(eventData, bubbleEvent);
                    break;
                case BxEventTypes.et_FORM_KEY_DOWN:
                    FormEvent_FormKeyDown(eventData, bubbleEvent);
                    break;
                case BxEventTypes.et_FORM_MENU_HILIGHT:
                    FormEvent_FormMenuHilight(eventData, bubbleEvent);
                    break;
                case BxEventTypes.et_FORM_RESIZE:
                    FormEvent_FormResize(eventData, bubbleEvent);
                    break;
            }
        }

        public virtual void SetPaneLevel(int paneLevel) {
            SBOForm.PaneLevel = paneLevel;
        }

        /// <summary>
        /// Runs for events on this form's UDF form. Outside find mode, and when the change is not
        /// made by this class, blocked fields are kept from use: focus moves to the category combo,
        /// clicks are cancelled, and an error is shown unless silent disabling is on.
        /// </summary>
        public virtual void UDFFormItemEventHandler(BxItemEvent eventData, BxBubbleEvent bubbleEvent) {
            if (bubbleEvent.Value && !UpdatingUDFForm && FormMode != BxFormMode.fm_FIND_MODE) {
                if (myUIDsToDisableInUDFForm.Contains(eventData.ItemUID) || myUIDsToDisableAndNotUsedInUDFForm.Contains(eventData.ItemUID)) {
                    if (!UpdatingUDFForm) {
                        // If setting ActiveItem fails, the UDF form is selected first and the
                        // assignment tried again; a second failure propagates.
                        if (eventData.EventType == BxEventTypes.et_GOT_FOCUS) {
                            try {
                                UDFForm.ActiveItem = UDFFORM_CATEGORYSELECT_UID;
                            }
                            catch (Exception) {
                                UDFForm.Select();
                                UDFForm.ActiveItem = UDFFORM_CATEGORYSELECT_UID;
                            }
                        }
                        else if (eventData.EventType == BxEventTypes.et_CLICK) {
                            bubbleEvent.Value = false;
                        }
                        if (!myUDFFieldsSilentDisabling) {
                            if (myUIDsToDisableAndNotUsedInUDFForm.Contains(eventData.ItemUID)) {
                                App.ShowErrorText(TxLocalization.F.ThisFieldIsNotUsedInThisForm);
                            }
                            else {
                                App.ShowErrorText(TxLocalization.F.ThisIsABXInternalFieldYouAreNotAllowedToModifyIt);
                            }
                        }
                    }
                }
            }

            // while UI API triggers initialization of TxUDF forms, all items are not set up on the UDF forms.
            // so, we must be able to create them on-the-fly
            if (eventData.BeforeAction && eventData.EventType == BxEventTypes.et_CLICK && eventData.ItemUID == UDFFORM_CATEGORYSELECT_UID) {
                // Before a click on the category combo is handled, the subclass may add category
                // values that are not set up on the UDF form yet.
                SAPbouiCOM.ComboBox categoriesComboBox = (SAPbouiCOM.ComboBox)UDFForm.Items.Item(UDFFORM_CATEGORYSELECT_UID).Specific;
                AddValidValuesToUDFFormCategories(categoriesComboBox);
            }
        }

        /// <summary>
        /// Adds a string menu under the target popup only when the menu ID is absent there, and
        /// records it so RemoveAllPopupMenus can take it off again. A missing icon file is only
        /// logged, and the path is still passed on.
        /// </summary>
        private void AppendStringMenuToPopupMenu(string target, string menuID, string caption, string icon, int position = 899) {
            if (!App.SBOApplication.Menus.Item(target).SubMenus.Exists(menuID)) {
                SAPbouiCOM.MenuCreationParams oCreationPackage = (SAPbouiCOM.MenuCreationParams)App.SBOApplication.CreateObject(SAPbouiCOM.BoCreatableObjectType.cot_MenuCreationParams);
                if (oCreationPackage == null) {
                    throw new Exception("MenuCreationParams hasn't been created for MenuID " + menuID + " and Caption " + caption + ", it's value is null.");
                }
                oCreationPackage.Type = SAPbouiCOM.BoMenuType.mt_STRING;
                oCreationPackage.String = caption;
                oCreationPackage.UniqueID = menuID;
                oCreationPackage.Enabled = true;
                oCreationPackage.Position = position;
                if (icon != null) {
                    if (!File.Exists(icon)) {
                        App.DebugWriteLine("Icon file " + icon + " may not be found by SBO for menu " + caption);
                    }
                    oCreationPackage.Image = icon;
                }
                App.SBOApplication.Menus.Item(target).SubMenus.AddEx(oCreationPackage);
                myPopupMenus.Add(menuID);
            }
        }

        private readonly IList<string> myPopupMenus = new List<string>();

        /// <summary>
        /// Removes every recorded popup menu, ignoring failures, and then forgets them.
        /// </summary>
        private void RemoveAllPopupMenus() {
            if (myPopupMenus != null) {
                foreach (string item in myPopupMenus) {
                    RemoveMenu(item);
                }
                myPopupMenus.Clear();
            }
        }

        private void RemoveMenu(string menuID) {
            try {
                App.SBOApplication.Menus.RemoveEx(menuID);
            }
            catch {
            }
        }

        /// <summary>
        /// Both helpers pass a fixed parent popup UID; the entries they add are removed on the next
        /// right click or menu event.
        /// </summary>
        protected void AppendDataRightClickMenu(string menuID, string caption, string icon, int position = 899) {
            AppendStringMenuToPopupMenu("1280", menuID, caption, icon, position);
        }

        protected void AppendGoToRightClickMenu(string menuID, string caption, string icon, int position = 899) {
            AppendStringMenuToPopupMenu("5888", menuID, caption, icon, position);
        }

        protected virtual void AddValidValuesToUDFFormCategories(SAPbouiCOM.ComboBox categoriesComboBox) {
        }

        protected virtual void ExtendFormRightClickMenu() {
        }

        private readonly IDictionary mySBOItemBxObjectMapping = new Hashtable();

        /// <summary>
        /// Returns null for unknown UIDs, because a Hashtable gives null for a missing key.
        /// </summary>
        public object FindBxObjectForSBOItemUID(string itemUID) {
            return mySBOItemBxObjectMapping[itemUID];
        }

        public BxFolderPane FindBxFolderPaneForSBOItemUID(string itemUID) {
            object bxObject = FindBxObjectForSBOItemUID(itemUID);
            if (bxObject == null || !(bxObject is BxFolderPane)) {
                return null;
            }
            return (BxFolderPane)bxObject;
        }

        /// <summary>
        /// Before the context menu opens, old entries are removed and ExtendFormRightClickMenu may
        /// add new ones. After it, they are removed again, so added entries last for one menu only.
        /// </summary>
        public virtual void RightClickEventHandler(BxContextMenuInfo eventData, BxBubbleEvent bubbleEvent) {
            if (eventData.BeforeAction) {
                RemoveAllPopupMenus();
                ExtendFormRightClickMenu();
            }
            else {
                RemoveAllPopupMenus();
            }
        }

        /// <summary>
        /// Routes data events to the FormDataEvent_ hooks. An et_FORM_DATA_ADD that arrives while
        /// another is still being handled is only logged. The flag is cleared in a finally block,
        /// so a handler that throws cannot leave adds blocked.
        /// </summary>
        public virtual void FormDataEventHandler(BxBusinessObjectInfo eventData, BxBubbleEvent bubbleEvent) {
            switch (eventData.EventType) {
                case BxEventTypes.et_FORM_DATA_ADD:
                    // Workaround for a bug in SBO SDK when more matrix rows are selected - we get this event multiple times
                    if (!myFormDataEventAddInProgress_FixForSBOBug) {
                        try {
                            myFormDataEventAddInProgress_FixForSBOBug = true;
                            FormDataEvent_Add(eventData, bubbleEvent);
                        }
                        finally {
                            myFormDataEventAddInProgress_FixForSBOBug = false;
                        }
                    }
                    else {
                        App.DebugWriteLine("WARN: Duplicate FormDataEvent_ADD caught, workaround active, FormType=" + TypeID);
                    }
                    break;
                case BxEventTypes.et_FORM_DATA_LOAD:
                    FormDataEvent_Load(eventData, bubbleEvent);
                    break;
                case BxEventTypes.et_FORM_DATA_UPDATE:
                    FormDataEvent_Update(eventData, bubbleEvent);
                    break;
                case BxEventTypes.et_FORM_DATA_DELETE:
                    FormDataEvent_Delete(eventData, bubbleEvent);
                    break;
            }
        }

        /// <summary>
        /// Before an add, a TxUDF form that fails validation cancels it; Delete and Update below do
        /// the same.
        /// </summary>
        public virtual void FormDataEvent_Add(BxBusinessObjectInfo eventData, BxBubbleEvent bubbleEvent) {
            if (bubbleEvent.Value && eventData.BeforeAction) {
                CancelActionIfTxUDFFormCannotValidate(bubbleEvent);
            }
        }

        /// <summary>
        /// After a record loads into an extended form, LoadExtendedData fills in this form's own
        /// data.
        /// </summary>
        public virtual void FormDataEvent_Load(BxBusinessObjectInfo eventData, BxBubbleEvent bubbleEvent) {
            if (IsExtendedForm && !eventData.BeforeAction) {
                LoadExtendedData(eventData, bubbleEvent);
            }
        }

        public virtual void FormDataEvent_Delete(BxBusinessObjectInfo eventData, BxBubbleEvent bubbleEvent) {
            if (bubbleEvent.Value && eventData.BeforeAction) {
                CancelActionIfTxUDFFormCannotValidate(bubbleEvent);
            }
        }

        public virtual void FormDataEvent_Update(BxBusinessObjectInfo eventData, BxBubbleEvent bubbleEvent) {
            if (bubbleEvent.Value && eventData.BeforeAction) {
                CancelActionIfTxUDFFormCannotValidate(bubbleEvent);
            }
        }

        public delegate void ExtraItemEventHandlerDelegate(BxItemEvent eventData, BxBubbleEvent bubbleEvent);

        /// <summary>
        /// Multicast delegates built by AddExtraItemEventHandler; ItemEventHandler calls pre before
        /// the per-type hooks and post after them.
        /// </summary>
        protected ExtraItemEventHandlerDelegate myExtraItemEventHandlerPre = null;
        protected ExtraItemEventHandlerDelegate myExtraItemEventHandlerPost = null;

        /// <summary>
        /// extra event handlers which will get executed before or after the dedicated FormType specific event handler, thus giving a chance
        /// to inject code in event handling process while holding generic event handlers minimal.
        /// the handlers are only raised while the bubble event is still true.
        /// </summary>
        /// <param name="extraHandler">function to execute</param>
        /// <param name="pre">set this true if you want to inject function before dedicated event handler, useful for canceling actions</param>
        public void AddExtraItemEventHandler(ExtraItemEventHandlerDelegate extraHandler, bool pre) {
            // += combines delegates, so several handlers can be added, and they run in the order
            // they were added.
            if (pre)
                myExtraItemEventHandlerPre += extraHandler;
            else
                myExtraItemEventHandlerPost += extraHandler;
        }

        /// <summary>
        /// Makes the start-up focus in FormEvent_FormActivate happen on the first activation only.
        /// </summary>
        protected bool myHasSetFocusOnItemAtStartup = false;
        /// <summary>
        /// Re-entry guard for the moment FormEvent_FormActivate selects the TxUDF form and then
        /// this form.
        /// </summary>
        protected bool myIsBringingTxUDFToTop = false;

        /// <summary>
        /// While true, Validate events skip ItemEvent_Validate, and choose-from-list events are
        /// cancelled before action.
        /// </summary>
        public bool IsSettingSeriesComboBox = false;

        /// <summary>
        /// Runs in this order: pre extras, the multi-row item that owns the UID, the per-type hook,
        /// then post extras. Each stage runs only while bubbleEvent.Value is still true, so a stage
        /// that cancels stops all later ones.
        /// </summary>
        public virtual void ItemEventHandler(BxItemEvent eventData, BxBubbleEvent bubbleEvent) {
            if (bubbleEvent.Value) {
                if (myExtraItemEventHandlerPre != null) {
                    myExtraItemEventHandlerPre(eventData, bubbleEvent);
                }
            }

            if (bubbleEvent.Value && MultiRowUIItems[eventData.ItemUID] != null) {
                BxMultiRowUIItem multiRowUI = (BxMultiRowUIItem)MultiRowUIItems[eventData.ItemUID];
                multiRowUI.ItemEventHandler(eventData, bubbleEvent);
            }

            if (bubbleEvent.Value) {
                switch (eventData.EventType) {
                    case BxEventTypes.et_ITEM_PRESSED:
                        ItemEvent_ItemPressed(eventData, bubbleEvent);
                        break;
                    case BxEventTypes.et_MATRIX_LINK_PRESSED:
                        ItemEvent_MatrixLinkPressed(eventData, bubbleEvent);
                        break;
                    case BxEventTypes.et_CLICK:
                        // Before action, a click on a focus-disabled item is cancelled with an
                        // error and ItemEvent_Click is not called.
                        if (eventData.BeforeAction && myDisabledFocusItemIDs[eventData.ItemUID] != null) {
                            ShowErrorForDisabledFocusField(eventData);
                            bubbleEvent.Value = false;
                        }
                        else {
                            ItemEvent_Click(eventData, bubbleEvent);
                        }
                        break;
                    case BxEventTypes.et_COMBO_SELECT:
                        ItemEvent_ComboSelect(eventData, bubbleEvent);
                        break;
                    case BxEventTypes.et_DOUBLE_CLICK:
                        ItemEvent_DoubleClick(eventData, bubbleEvent);
                        break;
                    case BxEventTypes.et_GOT_FOCUS:
                        // After focus lands on a focus-disabled item, it moves to the next active
                        // item and the method returns, so ItemEvent_GotFocus and the post extras
                        // are skipped.
                        if (!eventData.BeforeAction && myDisabledFocusItemIDs[eventData.ItemUID] != null) {
                            string item = GetNextActiveItem(eventData.ItemUID);
                            if (item != null) {
                                SBOForm.ActiveItem = item;
                            }
                            return;
                        }
                        else {
                            ItemEvent_GotFocus(eventData, bubbleEvent);
                        }
                        break;
                    case BxEventTypes.et_KEY_DOWN:
                        ItemEvent_KeyDown(eventData, bubbleEvent);
                        break;
                    case BxEventTypes.et_LOST_FOCUS:
                        ItemEvent_LostFocus(eventData, bubbleEvent);
                        break;
                    case BxEventTypes.et_MATRIX_COLLAPSE_PRESSED:
                        ItemEvent_MatrixCollapsePressed(eventData, bubbleEvent);
                        break;
                    case BxEventTypes.et_MATRIX_LOAD:
                        ItemEvent_MatrixLoad(eventData, bubbleEvent);
                        break;
                    case BxEventTypes.et_DATASOURCE_LOAD:
                        ItemEvent_DataSourceLoad(eventData, bubbleEvent);
                        break;
                    case BxEventTypes.et_VALIDATE:
                        if (!IsSettingSeriesComboBox) {
                            ItemEvent_Validate(eventData, bubbleEvent);
                        }
                        break;
                    case BxEventTypes.et_RIGHT_CLICK:
                        ItemEvent_RightClick(eventData, bubbleEvent);
                        break;
                    case BxEventTypes.et_CHOOSE_FROM_LIST:
                        ItemEvent_ChooseFromList(eventData, bubbleEvent);
                        break;
                }
            }

            if (bubbleEvent.Value) {
                if (myExtraItemEventHandlerPost != null) {
                    myExtraItemEventHandlerPost(eventData, bubbleEvent);
                }
            }
        }

        public virtual void OnFolderPaneSelected(BxItemEvent eventData, BxBubbleEvent bubbleEvent, int paneLevel) {
        }

        public virtual int SupportedModes {
            get { return SBOForm.SupportedModes; }
            set { SBOForm.SupportedModes = value; }
        }

        public virtual string DefaultButton {
            get { return SBOForm.DefButton; }
            set { SBOForm.DefButton = value; }
        }

        /// <summary>
        /// Casts between BxFormMode and the platform's BoFormMode, so the two enums must keep the
        /// same numeric values.
        /// </summary>
        public virtual BxFormMode FormMode {
            get { return (BxFormMode)SBOForm.Mode; }
            set { SBOForm.Mode = (SAPbouiCOM.BoFormMode)value; }
        }

        public virtual void FormEvent_FormLoad(BxItemEvent eventData, BxBubbleEvent bubbleEvent) {
        }

        /// <summary>
        /// On the first activation only, focus goes to UIDToFocusInAddOrFindMode in add or find
        /// mode, or to UIDToFocusInOkMode in OK mode, and errors are ignored. With a TxUDF form, it
        /// is moved beside this form, and the TxUDF form and then this form are brought forward.
        /// </summary>
        public virtual void FormEvent_FormActivate(BxItemEvent eventData, BxBubbleEvent bubbleEvent) {
            if (!myHasSetFocusOnItemAtStartup) {
                myHasSetFocusOnItemAtStartup = true;
                try {
                    if (FormMode == BxFormMode.fm_FIND_MODE || FormMode == BxFormMode.fm_ADD_MODE) {
                        if (UIDToFocusInAddOrFindMode != null) {
                            SBOForm.ActiveItem = UIDToFocusInAddOrFindMode;
                        }
                    }
                    else if (FormMode == BxFormMode.fm_OK_MODE && UIDToFocusInOkMode != null) {
                        SBOForm.ActiveItem = UIDToFocusInOkMode;
                    }
                }
                catch (Exception) {
                    // most probably the application is closing
                }
            }
            if (bubbleEvent.Value && UseTxUDFForm && myTxUDFForm != null) {
                myTxUDFForm.MoveNextToParent();
                // The flag keeps this block from running again while the two Select calls are in
                // progress.
                if (!myIsBringingTxUDFToTop) {
                    myIsBringingTxUDFToTop = true;
                    myTxUDFForm.Select();
                    Select();
                    myIsBringingTxUDFToTop = false;
                }
            }
        }

        /// <summary>
        /// Cancels the event when a TxUDF form is in use and its ForceValidate returns false.
        /// </summary>
        protected virtual void CancelActionIfTxUDFFormCannotValidate(BxBubbleEvent bubbleEvent) {
            if (UseTxUDFForm && myTxUDFForm != null) {
                if (!myTxUDFForm.ForceValidate()) {
                    bubbleEvent.Value = false;
                }
            }
        }

        /// <summary>
        /// Before closing: saves position, size, state and the listed user data sources to
        /// preferences, asks for confirmation after Escape when configured, and lets the TxUDF form
        /// veto. After closing: preferences go to the database, the TxUDF visibility is saved, and
        /// the TxUDF form is closed.
        /// </summary>
        public virtual void FormEvent_FormClose(BxItemEvent eventData, BxBubbleEvent bubbleEvent) {
            if (bubbleEvent.Value) {
                if (eventData.BeforeAction) {
                    // Record information about last window size, so we do 
                    // not record maximized window height and width as the 
                    // restored size (which it is if the window is maximized)
                    PreprareFormToClose();
                    // this is not the control code, because sometimes a form is listed as 'data loses' confirmation needed
                    // if it's in update or add mode but in these cases this message may not be a good idea to be shown to user...
                    if (ConfirmDataLossOnESCPressedInUpdateAndAddMode && (FormMode == BxFormMode.fm_ADD_MODE || FormMode == BxFormMode.fm_UPDATE_MODE) || AlwaysConfirmDataLossOnESCPressed) {
                        // Asks only when the close followed an Escape press, and clears the flag
                        // either way. Given && and || precedence, asking applies when
                        // ConfirmDataLossOnESCPressedInUpdateAndAddMode holds in add or update
                        // mode, or whenever AlwaysConfirmDataLossOnESCPressed is true.
                        if (myIsEscKeyPressed) {
                            myIsEscKeyPressed = false;
                            if (!ConfirmDataLoss()) {
                                bubbleEvent.Value = false;
                                return;
                            }
                        }
                    }

                    // form is being closed
                    CancelActionIfTxUDFFormCannotValidate(bubbleEvent);
                }
                else {
                    // saving current state of the form
                    SaveSettings();
                    // unhook the TxUDF form
                    if (UseTxUDFForm && myTxUDFForm != null) {
                        // update pref
                        App.UpdateFormTxUDFPrefs(TypeID, new TxUDFPrefs(TypeID, myTxUDFForm.Visible));
                        // close
                        myTxUDFForm.CloseFromParent();
                        myTxUDFForm = null;
                    }
                }
            }
        }

        /// <summary>
        /// Writes the whole preference dictionary for this type ID and user in one call; does
        /// nothing when preferences are off.
        /// </summary>
        public void SaveSettings() {
            if (myFormPreferences != null && UseBxFormPreferences) {
                App.TxBOTransactions.FormPreferences_SetAll(App.DBConnectionParams, myTypeID, App.UserInternalKey, myFormPreferences);
            }
        }

        /// <summary>
        /// Skipped for minimized forms. In restored state the live bounds are saved, otherwise the
        /// last restored bounds: a maximized form last restored at 400,100 with 600 by 300 saves
        /// those values and fs_Maximized, so the next open builds at 600 by 300 and then maximizes.
        /// User data source failures are only logged.
        /// </summary>
        private void PreprareFormToClose() {
            if (SBOForm.State != SAPbouiCOM.BoFormStateEnum.fs_Minimized) {
                SetFormPreferenceInt(FPID_Left, SBOForm.State == SAPbouiCOM.BoFormStateEnum.fs_Restore ? SBOForm.Left : myLastRestoredStateSizeAndPosition.Left);
                SetFormPreferenceInt(FPID_Top, SBOForm.State == SAPbouiCOM.BoFormStateEnum.fs_Restore ? SBOForm.Top : myLastRestoredStateSizeAndPosition.Top);
                SetFormPreferenceInt(FPID_Width, SBOForm.State == SAPbouiCOM.BoFormStateEnum.fs_Restore ? SBOForm.ClientWidth : myLastRestoredStateSizeAndPosition.Width);
                SetFormPreferenceInt(FPID_Height, SBOForm.State == SAPbouiCOM.BoFormStateEnum.fs_Restore ? SBOForm.ClientHeight : myLastRestoredStateSizeAndPosition.Height);
                SetFormPreferenceString(FPID_State, SBOForm.State.ToString());
            }
            if (UserDataSourcesToSave != null) {
                foreach (string s in UserDataSourcesToSave) {
                    try {
                        SetFormPreferenceString(FPID_UDSPrefix + s, SBOForm.DataSources.UserDataSources.Item(s).ValueEx);
                    }
                    catch {
                        BxCoreUtility.DebugWriteLine(string.Format("Can not get value from uds ({0}) in form ({1})", s, myTypeID));
                    }
                }
            }

        }

        public virtual void FormEvent_FormDeactivate(BxItemEvent eventData, BxBubbleEvent bubbleEvent) {
        }

        public virtual void FormEvent_FormKeyDown(BxItemEvent eventData, BxBubbleEvent bubbleEvent) {
            // in some SBO versions FormEvent_FormClose is not raised after pressing escape, so let's hook here
            // instead, that's also valid without any hacks...
            if (eventData.CharPressed == ESC_KEY) {
                myIsEscKeyPressed = true;
            }
        }

        public virtual void FormEvent_FormMenuHilight(BxItemEvent eventData, BxBubbleEvent bubbleEvent) {
        }

        /// <summary>
        /// In restored state the bounds are remembered for PreprareFormToClose. After a resize,
        /// unless minimized or maximized at start, the layout is redone with the form frozen and
        /// application events off, and both are switched back in the finally block.
        /// </summary>
        public virtual void FormEvent_FormResize(BxItemEvent eventData, BxBubbleEvent bubbleEvent) {
            if (SBOForm.State == SAPbouiCOM.BoFormStateEnum.fs_Restore) {
                myLastRestoredStateSizeAndPosition = new Rectangle(SBOForm.Left, SBOForm.Top, SBOForm.ClientWidth, SBOForm.ClientHeight);
            }

            if (bubbleEvent.Value && UseTxUDFForm && myTxUDFForm != null) {
                myTxUDFForm.MoveNextToParent();
            }
            // Skipped while myLayout is null, and before action, so only a completed resize
            // triggers relayout.
            if (!eventData.BeforeAction && myLayout != null && SBOForm.State != SAPbouiCOM.BoFormStateEnum.fs_Minimized && !myIsMaximized) {
                try {
                    Freeze();
                    App.EnableEvents = false;
                    PerformLayout();
                    try {
                        Elderix.ElderixExternalEventSender.
                            InformEventToElderixAddonLoad(App.SBOApplication.AppId, SBOForm.UniqueID,
                                                            App.DICompany.UserName,
                                                            Environment.UserName);
                    }
                    catch (Exception) {}
                }
                finally {
                    App.EnableEvents = true;
                    UnFreeze();
                }                
            }
        }

        public virtual void FormEvent_FormUnload(BxItemEvent eventData, BxBubbleEvent bubbleEvent) {
        }

        /// <summary>
        /// Cancels the choose-from-list before it opens while IsSettingSeriesComboBox is set.
        /// </summary>
        public virtual void ItemEvent_ChooseFromList(BxItemEvent eventData, BxBubbleEvent bubbleEvent) {
            if (eventData.BeforeAction && IsSettingSeriesComboBox) {
                bubbleEvent.Value = false;
            }            
        }

        public virtual void ItemEvent_RightClick(BxItemEvent eventData, BxBubbleEvent bubbleEvent) {
        }

        /// <summary>
        /// Both default to false; FormEvent_FormClose shows how they combine with the form mode.
        /// </summary>
        public virtual bool AlwaysConfirmDataLossOnESCPressed {
            get { return false; }
        }

        public virtual bool ConfirmDataLossOnESCPressedInUpdateAndAddMode {
            get { return false; }
        }
        /// <summary>
        /// Form that blocks this one; while it is set and still registered, UIEventHandler and
        /// MenuEventHandler cancel every event here.
        /// </summary>
        protected BxFormUI myServerForm;

        /// <summary>
        /// Has side effects. Unless the server form has fbs_MovableFixed borders, it is brought
        /// forward. It is forgotten if the application no longer knows its UID, or if accessing it
        /// throws, in which case the main menu and then this form are selected. Returns whether a
        /// server form is still set.
        /// </summary>
        public bool IsDisabledForServerForm {
            get {
                if (myServerForm != null) {
                    try {
                        if (myServerForm.SBOForm.BorderStyle != SAPbouiCOM.BoFormBorderStyle.fbs_MovableFixed) {
                            myServerForm.SBOForm.Select();
                        }
                        if (App.GetBxFormByID(myServerForm.UniqueID) == null) {
                            myServerForm = null;
                        }
                    }
                    catch (Exception) {
                        myServerForm = null;
                        try {
                            App.MainMenuPanel.Select();
                            SBOForm.Select();
                        } catch {}
                    } 
                }
                return myServerForm != null;
            }
        }

        public void DisableForServerForm(BxFormUI serverForm) {
            myServerForm = serverForm;
        }

        public void DisableForServerFormClear() {
            myServerForm = null;
        }

        /// <summary>
        /// Keeps the TxUDF form beside this form on clicks; ItemEvent_GotFocus does the same.
        /// </summary>
        public virtual void ItemEvent_Click(BxItemEvent eventData, BxBubbleEvent bubbleEvent) {
            if (bubbleEvent.Value && UseTxUDFForm && myTxUDFForm != null) {
                myTxUDFForm.MoveNextToParent();
            }
        }

        public virtual void ItemEvent_ComboSelect(BxItemEvent eventData, BxBubbleEvent bubbleEvent) {
        }

        /// <summary>
        /// Set by an Escape press in either key handler and read and cleared by
        /// FormEvent_FormClose.
        /// </summary>
        protected bool myIsEscKeyPressed;

        /// <summary>
        /// UID where a plain Tab was last pressed; ItemEvent_Validate reads it to detect a Tab exit
        /// and then clears it.
        /// </summary>
        protected string myTabLastPressedOnItem;

        public virtual void ItemEvent_DoubleClick(BxItemEvent eventData, BxBubbleEvent bubbleEvent) {
        }

        public virtual void ItemEvent_GotFocus(BxItemEvent eventData, BxBubbleEvent bubbleEvent) {
            if (bubbleEvent.Value && UseTxUDFForm && myTxUDFForm != null) {
                myTxUDFForm.MoveNextToParent();
            }
        }

        public virtual void ItemEvent_LostFocus(BxItemEvent eventData, BxBubbleEvent bubbleEvent) {
        }

        public virtual void ItemEvent_MatrixCollapsePressed(BxItemEvent eventData, BxBubbleEvent bubbleEvent) {
        }

        public virtual void ItemEvent_MatrixLinkPressed(BxItemEvent eventData, BxBubbleEvent bubbleEvent) {
        }

        public virtual void ItemEvent_MatrixLoad(BxItemEvent eventData, BxBubbleEvent bubbleEvent) {
        }

        public virtual void ItemEvent_DataSourceLoad(BxItemEvent eventData, BxBubbleEvent bubbleEvent) {
        }

        /// <summary>
        /// Before action, for a choose-from-list trigger, a * in the text always requests the
        /// popup; otherwise, unless a series combo is being set, the subclass may rewrite the text
        /// and decide. Changed text is written back, and a popup request cancels the validation.
        /// For other items, a date-flagged FK field set has its right entry checked as a time and
        /// normalised.
        /// </summary>
        public virtual void ItemEvent_Validate(BxItemEvent eventData, BxBubbleEvent bubbleEvent) {
            if (eventData.BeforeAction) {
                if (myChooseFromListTriggers[eventData.ItemUID] != null) {
                    // True only when the Tab that caused this validation was pressed on this same
                    // item.
                    bool tabPressedBefore = myTabLastPressedOnItem == eventData.ItemUID;
                    bool controlPressedWithTab = (eventData.Modifiers & BxModifiers.mod_CTRL_KEY_DOWN) > 0;
                    string editTextUID = (string)myChooseFromListTriggers[eventData.ItemUID];
                    // True when the edit text is its own trigger, as registered by the
                    // one-argument AddChooseFromListTrigger.
                    bool triggeredByEditText = editTextUID == eventData.ItemUID;
                    if (SBOFormItems.Item(editTextUID) == null) {
                        throw new Exception(TxLocalization.F.CannotFindItemOnFormFormat(editTextUID));
                    }
                    else if (!(SBOFormItems.Item(editTextUID).Specific is SAPbouiCOM.EditText)) {
                        throw new Exception(TxLocalization.F.ExpectedEditTextItemForIdButFoundFormat(editTextUID, SBOFormItems.Item(editTextUID).GetType()));
                    }
                    SAPbouiCOM.EditText editText = (SAPbouiCOM.EditText)SBOFormItems.Item(editTextUID).Specific;
                    bool doCFLPopupForm = false;
                    string currentText = editText.Value;
                    string oldText = currentText;
                    // Typing AB* skips the subclass hook and always opens the popup with AB* as
                    // the text.
                    if (currentText.IndexOf("*") >= 0) {
                        doCFLPopupForm = true;
                    }
                    else if (!IsSettingSeriesComboBox) {
                        OnChooseFromListBeingTriggered(editTextUID, triggeredByEditText, tabPressedBefore, controlPressedWithTab, ref currentText, ref doCFLPopupForm);
                    }
                    if (currentText != oldText) {
                        editText.Value = currentText;
                    }
                    if (doCFLPopupForm) {
                        OnChooseFromListFormRequested(editTextUID, triggeredByEditText, currentText);
                        bubbleEvent.Value = false;
                    }
                }
                else {
                    BxFKFieldSet fkFS = GetFKFieldSetForRightDataEntryItemUID(eventData.ItemUID);
                    if (fkFS != null && fkFS.IsDate) {
                        string s = fkFS.RightDataEntryAsEditText.Value;
                        // An invalid time cancels the event with an error. A valid one is
                        // rewritten in SBODisplayFormat when it is not empty and differs from that
                        // format.
                        if (!BxCoreUtility.IsValidTime(s)) {
                            App.ShowErrorText(TxLocalization.F.InvalidTimeValue);
                            bubbleEvent.Value = false;
                        }
                        else {
                            BxTime time = new BxTime(s);
                            if (!BxCoreUtility.IsEmpty(s) && time.SBODisplayFormat != s) {
                                fkFS.RightValueAsTime = time;
                            }
                        }
                    }
                }
            }
            // Cleared on every validation, before or after action, so a Tab mark is used at most
            // once.
            myTabLastPressedOnItem = null;
        }

        /// <summary>
        /// Marks Escape for the close confirmation. On Tab before action, with this form selected
        /// and no update running, Ctrl+Tab opens the number or time chooser of an enabled data
        /// entry item. For a choose-from-list trigger it follows the link with Alt or opens the
        /// popup without it, and cancels the key. A plain Tab only records the item for
        /// ItemEvent_Validate.
        /// </summary>
        public virtual void ItemEvent_KeyDown(BxItemEvent eventData, BxBubbleEvent bubbleEvent) {
            if (eventData.CharPressed == ESC_KEY) {
                myIsEscKeyPressed = true;
            }

            if (BxForm.IsTabPressed(eventData) && SBOForm.Selected && !UpdatingInProgress && eventData.BeforeAction) {
                if ((eventData.Modifiers & BxModifiers.mod_CTRL_KEY_DOWN) > 0) {
                    if (myNumberChooserLabeledItems[eventData.ItemUID] != null && ((BxLabeledItem)myNumberChooserLabeledItems[eventData.ItemUID]).DataEntryItem.Enabled) {
                        PopupNumberLabeledItemDialog((BxLabeledItem)myNumberChooserLabeledItems[eventData.ItemUID], true);
                        bubbleEvent.Value = false;
                    }
                    else if (myTimeChooserLabeledItems[eventData.ItemUID] != null && ((BxLabeledItem)myTimeChooserLabeledItems[eventData.ItemUID]).DataEntryItem.Enabled) {
                        PopupTimeLabeledItemDialog((BxLabeledItem)myTimeChooserLabeledItems[eventData.ItemUID], true);
                        bubbleEvent.Value = false;
                    }
                    else {
                        string editTextUID = (string)myChooseFromListTriggers[eventData.ItemUID];
                        if (editTextUID != null) {
                            if ((eventData.Modifiers & BxModifiers.mod_ALT_KEY_DOWN) > 0) {
                                OnLinkFollowed(editTextUID, GetFieldValue(editTextUID));
                                bubbleEvent.Value = false;
                            }
                            else {
                                OnChooseFromListFormRequested(editTextUID, true, GetFieldValue(editTextUID));
                                bubbleEvent.Value = false;
                            }
                        }
                    }
                }
                else {
                    myTabLastPressedOnItem = eventData.ItemUID;
                }
            }
        }

        /// <summary>
        /// Opens the big or small decimal chooser near the data entry item in screen coordinates
        /// (item plus form position), limited by the client area; empty text returns unless force
        /// is set. Small chooser: item left 50 and form left 400 give 450, plus 60 is 510, and with
        /// a client width of 500, min(510, 500 - 110) gives 390.
        /// </summary>
        protected void PopupNumberLabeledItemDialog(BxLabeledItem numberLabeledItem, bool force) {
            string strValue = numberLabeledItem.DataEntryAsEditText.Value;
            if (BxCoreUtility.IsEmpty(strValue) && !force) {
                return;
            }
            decimal dec = BxCoreUtility.DecimalParse(strValue);
            int x = numberLabeledItem.DataEntryItem.Left + SBOForm.Left;
            int y = numberLabeledItem.DataEntryItem.Top + SBOForm.Top;
            // Big or small is looked up in myNumberChooserIsBig by the chooser button UID, as
            // registered by _RegisterNumberChooserLabeledItem.
            if ((bool)myNumberChooserIsBig[numberLabeledItem.NumberChooserButtonUniqueID]) {
                x = Math.Min(x + 120, App.ClientArea.Width - 350 - 10);
                y = Math.Min(y + SBO_FOLDER_BIG_BUTTON_FONT_SIZE, App.ClientArea.Height - 290 - 121);
                new BxDecimalChooserFormBig(App, this, numberLabeledItem.NumberChooserButtonUniqueID, BxCoreUtility.DecimalToString(dec), x, y);
            }
            else {
                x = Math.Min(x + 60, App.ClientArea.Width - 100 - 10);
                y = Math.Min(y + SBO_FOLDER_BIG_BUTTON_FONT_SIZE, App.ClientArea.Height - 125 - 121);
                new BxDecimalChooserFormSmall(App, this, numberLabeledItem.NumberChooserButtonUniqueID, BxCoreUtility.DecimalToString(dec), x, y);
            }
        }

        /// <summary>
        /// Placed like the number chooser, with its own limits, and given the raw text instead of a
        /// parsed decimal.
        /// </summary>
        protected void PopupTimeLabeledItemDialog(BxLabeledItem timeLabeledItem, bool force) {
            string strValue = timeLabeledItem.DataEntryAsEditText.Value;
            if (BxCoreUtility.IsEmpty(strValue) && !force) {
                return;
            }
            int x = timeLabeledItem.DataEntryItem.Left + SBOForm.Left;
            int y = timeLabeledItem.DataEntryItem.Top + SBOForm.Top;
            if ((bool)myTimeChooserIsBig[timeLabeledItem.TimeChooserButtonUniqueID]) {
                x = Math.Min(x + 120, App.ClientArea.Width - 420 - 10);
                y = Math.Min(y + SBO_FOLDER_BIG_BUTTON_FONT_SIZE, App.ClientArea.Height - 455 - 121);
                new BxTimeChooserFormBig(App, this, timeLabeledItem.TimeChooserButtonUniqueID, strValue, x, y);
            }
            else {
                x = Math.Min(x + 60, App.ClientArea.Width - 180 - 10);
                y = Math.Min(y + SBO_FOLDER_BIG_BUTTON_FONT_SIZE, App.ClientArea.Height - 125 - 121);
                new BxTimeChooserFormSmall(App, this, timeLabeledItem.TimeChooserButtonUniqueID, strValue, x, y);
            }
        }

        /// <summary>
        /// All helper objects registered through _RegisterBxObjectForSBOItemUID.
        /// </summary>
        protected ICollection AllBXItemsOnForm {
            get { return mySBOItemBxObjectMapping.Values; }
        }

        /// <summary>
        /// Copies row values into registered items whose UID maps to a column in the row's table.
        /// FK field sets also get their right value when that UID maps to a column. Labeled items
        /// whose value selector has this UID select the combo entry by value; other labeled items
        /// take the text.
        /// </summary>
        protected virtual void LoadFromDataRow(DataRow row) {
            foreach (string colKey in myDataColumnsByItemUID.Keys) {
                DataColumn col = myDataColumnsByItemUID[colKey];
                if (row.Table.Columns.Contains(col.ColumnName) && mySBOItemBxObjectMapping.Contains(colKey)) {
                    string val = BxCoreUtility.GetDSStringValueForDataRow(row, col);
                    object bxObject = mySBOItemBxObjectMapping[colKey];
                    if (bxObject is BxFKFieldSet) {
                        BxFKFieldSet labeledItem = (BxFKFieldSet)bxObject;
                        labeledItem.ValueAsString = val;

                        // set right value, if possible and needed
                        string rightKey = labeledItem.RightDataEntryItemUniqueID;
                        if (myDataColumnsByItemUID.ContainsKey(rightKey)) {
                            DataColumn rightCol = myDataColumnsByItemUID[rightKey];
                            if (row.Table.Columns.Contains(rightCol.ColumnName)) {
                                string rightVal = BxCoreUtility.GetDSStringValueForDataRow(row, rightCol);
                                labeledItem.RightValueAsString = rightVal;
                            }
                        }
                    }
                    else if (bxObject is BxLabeledItem) {
                        BxLabeledItem labeledItem = (BxLabeledItem)bxObject;
                        if (labeledItem.ValueSelector != null && colKey == labeledItem.ValueSelector.UniqueID) {
                            labeledItem.ValueSelectorAsComboBox.Select(val, SAPbouiCOM.BoSearchKey.psk_ByValue);
                        }
                        else {
                            labeledItem.ValueAsString = val;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Reverse of LoadFromDataRow for labeled items: value selectors give the selected value,
        /// bool columns give BoolToString of ValueAsBool, and others give the text.
        /// </summary>
        protected virtual void SaveToDataRow(DataRow row) {
            foreach (string colKey in myDataColumnsByItemUID.Keys) {
                DataColumn col = myDataColumnsByItemUID[colKey];
                if (row.Table.Columns.Contains(col.ColumnName) && mySBOItemBxObjectMapping.Contains(colKey)) {
                    object bxObject = mySBOItemBxObjectMapping[colKey];
                    if (bxObject is BxLabeledItem) {
                        BxLabeledItem labeledItem = (BxLabeledItem)bxObject;
                        string val;
                        if (labeledItem.ValueSelector != null && colKey == labeledItem.ValueSelector.UniqueID) {
                            val = labeledItem.ValueSelectorAsComboBox.Selected.Value;
                        }
                        else if (BxCoreUtility.IsBoolColumn(col)) {
                            val = BxCoreUtility.BoolToString(labeledItem.ValueAsBool);
                        }
                        else {
                            val = labeledItem.ValueAsString;
                        }
                        BxCoreUtility.SetValueForDSString(row, col, val);
                    }
                }
            }
        }

        /// <summary>
        /// Rebuilds both lookups by pairing each item UID with any column whose normalized name
        /// equals it. Every item is compared with every column, so the cost grows with their
        /// product.
        /// </summary>
        protected virtual void CalculateDataColumnMappings(DataTable mainTable) {
            myDataColumnsByItemUID = new BxDictionary<string, DataColumn>();
            myItemUIDsByDataColumn = new BxDictionary<DataColumn, string>();
            int itemsCount = SBOFormItems.Count;
            for (int itemIndex = 0; itemIndex < itemsCount; itemIndex++) {
                string itemUID = SBOFormItems.Item(itemIndex).UniqueID;
                foreach (DataColumn col in mainTable.Columns) {
                    string bxName = BxCoreUtility.GetNormalizedColumnName(col);
                    if (itemUID == bxName) {
                        myDataColumnsByItemUID.Add(itemUID, col);
                        myItemUIDsByDataColumn.Add(col, itemUID);
                    }
                }
            }
        }

        /// <summary>
        /// Each item UID maps to one helper object; a second registration throws with the UID, type
        /// ID and object in the message.
        /// </summary>
        public void _RegisterBxObjectForSBOItemUID(string itemUID, object bxObject) {
            if (mySBOItemBxObjectMapping.Contains(itemUID)) {
                throw new Exception(TxLocalization.F.DuplicateIdInFormForObjectFormat(itemUID, TypeID, bxObject));
            }
            mySBOItemBxObjectMapping.Add(itemUID, bxObject);
        }

        /// <summary>
        /// Popup menus are removed on every menu event. Context help is handled before the
        /// server-form check, so it still works while blocked, and every other menu is cancelled
        /// then. Unknown UIDs may be suffixed Goto menus and are redirected.
        /// </summary>
        public virtual void MenuEventHandler(BxMenuEvent eventData, BxBubbleEvent bubbleEvent) {
            RemoveAllPopupMenus();
            if (eventData.MenuUID == HELPMENU_ContextHelp) {
                MenuEvent_ContextHelp(eventData, bubbleEvent);
            }
            if (IsDisabledForServerForm) {
                bubbleEvent.Value = false;
                return;
            }
            if (!bubbleEvent.Value) {
                return;
            }
            switch (eventData.MenuUID) {
                case TOOLBARMNU_MoveFirst:
                case TOOLBARMNU_MoveNext:
                case TOOLBARMNU_MovePrevious:
                case TOOLBARMNU_MoveLast:
                    HandleNavigationEvents(eventData, bubbleEvent);
                    break;
                case TOOLBARMNU_Add:
                    MenuEvent_AddMode(eventData, bubbleEvent);
                    break;
                case TOOLBARMNU_Find:
                    MenuEvent_FindMode(eventData, bubbleEvent);
                    break;
                case DATAMNU_DeleteRow:
                    MenuEvent_DeleteRow(eventData, bubbleEvent);
                    break;
                case DATAMNU_DuplicateRow:
                    MenuEvent_DuplicateRow(eventData, bubbleEvent);
                    break;
                case DATAMNU_AddRow:
                    MenuEvent_AddRow(eventData, bubbleEvent);
                    break;
                case DATAMNU_Remove:
                    MenuEvent_Remove(eventData, bubbleEvent);
                    break;
                case DATAMNU_Duplicate:
                    MenuEvent_Duplicate(eventData, bubbleEvent);
                    break;
                case DATAMNU_Cancel:
                    MenuEvent_Cancel(eventData, bubbleEvent);
                    break;
                case DATAMNU_Restore:
                    MenuEvent_Restore(eventData, bubbleEvent);
                    break;
                case DATAMNU_Close:
                    MenuEvent_Close(eventData, bubbleEvent);
                    break;
                case DATAMNU_CloseRow:
                    MenuEvent_CloseRow(eventData, bubbleEvent);
                    break;
                case VIEWMNU_UserDefinedFields:
                    MenuEvent_UserDefinedFields(eventData, bubbleEvent);
                    break;
                default:
                    CheckIfGotoMenuAndProcessIfNeeded(eventData, bubbleEvent);
                    break;
            }
        }

        public virtual void MenuEvent_Cancel(BxMenuEvent eventData, BxBubbleEvent bubbleEvent) {
        }

        public virtual void MenuEvent_Restore(BxMenuEvent eventData, BxBubbleEvent bubbleEvent) {
        }

        public virtual void MenuEvent_Close(BxMenuEvent eventData, BxBubbleEvent bubbleEvent) {
        }

        public virtual void MenuEvent_CloseRow(BxMenuEvent eventData, BxBubbleEvent bubbleEvent) {
        }

        /// <summary>
        /// After the switch to add mode on forms that are not extended, focus moves to
        /// UIDToFocusInAddOrFindMode.
        /// </summary>
        public virtual void MenuEvent_AddMode(BxMenuEvent eventData, BxBubbleEvent bubbleEvent) {
            if (!eventData.BeforeAction && !IsExtendedForm && UIDToFocusInAddOrFindMode != null) {
                SBOForm.ActiveItem = UIDToFocusInAddOrFindMode;
            }
        }

        /// <summary>
        /// After entering find mode on forms that are not extended, editable text items are cleared
        /// when the flag is set, and focus then moves as in add mode.
        /// </summary>
        public virtual void MenuEvent_FindMode(BxMenuEvent eventData, BxBubbleEvent bubbleEvent) {
            if (!eventData.BeforeAction && !IsExtendedForm) {
                if (myClearAllEditableBxItemsForFindModeForSBOBugWorkaround) {
                    ClearAllEditableBxItemsForFindMode();
                }
                if (UIDToFocusInAddOrFindMode != null) {
                    SBOForm.ActiveItem = UIDToFocusInAddOrFindMode;
                }
            }
        }

        /// <summary>
        /// Defaults to true; a subclass clears it to keep item values when the form enters find
        /// mode.
        /// </summary>
        protected bool myClearAllEditableBxItemsForFindModeForSBOBugWorkaround = true;

        /// <summary>
        /// Empties every enabled edit-type labeled item that has text. The form is frozen
        /// meanwhile, and UnFreeze runs even if a setter throws.
        /// </summary>
        protected void ClearAllEditableBxItemsForFindMode() {
            Freeze();

            try {
                foreach (object bxObject in AllBXItemsOnForm) {
                    if (bxObject is BxLabeledItem) {
                        BxLabeledItem labeled = (BxLabeledItem)bxObject;
                        if (labeled.DataEntryType == SAPbouiCOM.BoFormItemTypes.it_EDIT) {
                            if (labeled.DataEntryItem.Enabled && !BxCoreUtility.IsEmpty(labeled.ValueAsString)) {
                                labeled.ValueAsString = "";
                            }
                        }
                    }
                }
            }
            finally {
                UnFreeze();
            }
        }

        protected virtual bool DisableAddRowEventWithoutActiveMatrixOnSystemForms {
            get {
                return false;
            }
        }

        /// <summary>
        /// Before action and outside find mode, picks the target multi-row item: the only one if
        /// there is one, else the one holding focus. With none, or with a matrix whose last row is
        /// empty, the add is cancelled on own forms, and on extended forms only when
        /// DisableAddRowEventWithoutActiveMatrixOnSystemForms is true. Otherwise a Tab is sent,
        /// visible items handle the add until one cancels, and the screen is redrawn.
        /// </summary>
        public virtual void MenuEvent_AddRow(BxMenuEvent eventData, BxBubbleEvent bubbleEvent) {
            if (eventData.BeforeAction) {
                if (SBOForm.Mode != SAPbouiCOM.BoFormMode.fm_FIND_MODE) {
                    BxMultiRowUIItem activeMURUI = null;
                    foreach (string key in MultiRowUIItems.Keys) {
                        if (MultiRowUIItems.Count == 1 || SBOForm.ActiveItem == ((BxMultiRowUIItem)MultiRowUIItems[key]).UniqueID) {
                            activeMURUI = (BxMultiRowUIItem)MultiRowUIItems[key];
                        }
                    }
                    // For a matrix with 3 rows this checks row 3, so an empty last row stops
                    // another row being added.
                    if ((activeMURUI == null) || (activeMURUI is BxMatrix && ((BxMatrix)activeMURUI).RowCount > 0 && ((BxMatrix)activeMURUI).IsCheckRowEmpty(((BxMatrix)activeMURUI).RowCount))) {
                        if (!IsExtendedForm || DisableAddRowEventWithoutActiveMatrixOnSystemForms) {
                            bubbleEvent.Value = false;
                        }
                    }
                    else {
                        PressTab();
                        foreach (string mURID in MultiRowUIItems.Keys) {
                            BxMultiRowUIItem mURUI = ((BxMultiRowUIItem)MultiRowUIItems[mURID]);
                            if (mURUI.Visible) {
                                mURUI.MenuEvent_AddRow(eventData, bubbleEvent);
                                if (!bubbleEvent.Value) {
                                    // event was captured by a MURUI, do not bubble onward
                                    break;
                                }
                            }
                        }
                        RedrawScreen();
                        return;
                    }
                }
            }
        }

        /// <summary>
        /// Shows help for this type ID before action and, on forms that are not extended, cancels
        /// the event so it goes no further.
        /// </summary>
        public virtual void MenuEvent_ContextHelp(BxMenuEvent eventData, BxBubbleEvent bubbleEvent) {
            if (eventData.BeforeAction) {
                App.ShowFormHelp(TypeID);
                if (!IsExtendedForm) {
                    bubbleEvent.Value = false;
                }
            }
        }

        public enum NavigationType {
            Current,
            First,
            Previous,
            Next,
            Last,
            New
        }

        /// <summary>
        /// Only First, Previous, Next and Last are handled; Current and New throw.
        /// </summary>
        protected virtual void OnNavigate(NavigationType navigationType, BxMenuEvent eventData, BxBubbleEvent bubbleEvent) {
            switch (navigationType) {
                case NavigationType.First:
                    OnMoveFirst(eventData, bubbleEvent);
                    break;
                case NavigationType.Next:
                    OnMoveNext(eventData, bubbleEvent);
                    break;
                case NavigationType.Previous:
                    OnMovePrevious(eventData, bubbleEvent);
                    break;
                case NavigationType.Last:
                    OnMoveLast(eventData, bubbleEvent);
                    break;
                default:
                    throw new Exception("Unhandled navigation type: " + navigationType);
            }
        }

        /// <summary>
        /// After a navigation toolbar press on forms that are not extended, maps the menu UID to a
        /// NavigationType, runs OnNavigate, then clicks UIDToFocusInOkMode when one is given.
        /// </summary>
        protected virtual void HandleNavigationEvents(BxMenuEvent eventData, BxBubbleEvent bubbleEvent) {
            if (!IsExtendedForm && !eventData.BeforeAction) {
                NavigationType navigationType = NavigationType.Current;
                switch (eventData.MenuUID) {
                    case TOOLBARMNU_MoveFirst:
                        navigationType = NavigationType.First;
                        break;
                    case TOOLBARMNU_MoveNext:
                        navigationType = NavigationType.Next;
                        break;
                    case TOOLBARMNU_MovePrevious:
                        navigationType = NavigationType.Previous;
                        break;
                    case TOOLBARMNU_MoveLast:
                        navigationType = NavigationType.Last;
                        break;
                }

                OnNavigate(navigationType, eventData, bubbleEvent);

                if (UIDToFocusInOkMode != null) {
                    SBOFormItems.Item(UIDToFocusInOkMode).Click();
                }
            }
        }

        /// <summary>
        /// Before action and outside find mode, visible multi-row items handle the delete one by
        /// one until one cancels, and the form is redrawn afterwards.
        /// </summary>
        public virtual void MenuEvent_DeleteRow(BxMenuEvent eventData, BxBubbleEvent bubbleEvent) {
            if (eventData.BeforeAction && SBOForm.Mode != SAPbouiCOM.BoFormMode.fm_FIND_MODE) {
                foreach (string key in MultiRowUIItems.Keys) {
                    BxMultiRowUIItem mURUI = ((BxMultiRowUIItem)MultiRowUIItems[key]);
                    if (mURUI.Visible) {
                        ((BxMultiRowUIItem)MultiRowUIItems[key]).MenuEvent_DeleteRow(eventData, bubbleEvent);
                        if (!bubbleEvent.Value) {
                            // event was captured by a MURUI, do not bubble onward
                            break;
                        }
                    }
                }
                RedrawScreen();
            }
        }

        /// <summary>
        /// Like MenuEvent_DeleteRow but with no BeforeAction check, so visible items receive both
        /// the before and the after event.
        /// </summary>
        public virtual void MenuEvent_DuplicateRow(BxMenuEvent eventData, BxBubbleEvent bubbleEvent) {
            if (SBOForm.Mode != SAPbouiCOM.BoFormMode.fm_FIND_MODE) {
                foreach (string key in MultiRowUIItems.Keys) {
                    BxMultiRowUIItem mURUI = ((BxMultiRowUIItem)MultiRowUIItems[key]);
                    if (mURUI.Visible) {
                        ((BxMultiRowUIItem)MultiRowUIItems[key]).MenuEvent_DuplicateRow(eventData, bubbleEvent);
                        if (!bubbleEvent.Value) {
                            // event was captured by a MURUI, do not bubble onward
                            break;
                        }
                    }
                }
                RedrawScreen();
            }
        }

        /// <summary>
        /// After the menu action, toggles the visibility of an existing TxUDF form, or creates one
        /// on first use.
        /// </summary>
        public virtual void MenuEvent_UserDefinedFields(BxMenuEvent eventData, BxBubbleEvent bubbleEvent) {
            if (bubbleEvent.Value && !eventData.BeforeAction && UseTxUDFForm) {
                if (myTxUDFForm != null) {
                    myTxUDFForm.Visible = !myTxUDFForm.Visible;
                }
                else {
                    myTxUDFForm = CreateNewTxUDFForm();
                }
            }
        }

        public virtual void MenuEvent_Remove(BxMenuEvent eventData, BxBubbleEvent bubbleEvent) {
        }

        public virtual void MenuEvent_Duplicate(BxMenuEvent eventData, BxBubbleEvent bubbleEvent) {
        }

        /// <summary>
        /// These send keystrokes to whatever the platform has focused, not to a chosen item.
        /// </summary>
        public void PressTab() {
            App.SBOApplication.SendKeys("{TAB}");
        }

        public void PressEsc() {
            App.SBOApplication.SendKeys("{ESC}");
        }

        public void PressEnter() {
            App.SBOApplication.SendKeys("{ENTER}");
        }

        /// <summary>
        /// Errors from Update are ignored.
        /// </summary>
        public void RedrawScreen() {
            try {
                SBOForm.Update();
            }
            catch {
            }
        }

        public virtual void OnMoveFirst(BxMenuEvent eventData, BxBubbleEvent bubbleEvent) {
        }

        protected virtual void OnMoveNext(BxMenuEvent eventData, BxBubbleEvent bubbleEvent) {
        }

        public virtual void OnMovePrevious(BxMenuEvent eventData, BxBubbleEvent bubbleEvent) {
        }

        public virtual void OnMoveLast(BxMenuEvent eventData, BxBubbleEvent bubbleEvent) {
        }

        public virtual void OnPopupMenuItemSelected(string selectedKey, object instanceParam) {
        }

        public virtual void OnDateChosen(string itemUID, object columnID, int row, DateTime chosenDate) {
        }

        /// <summary>
        /// Chooser callbacks write the result back only for a plain item found in the chooser
        /// table, not for matrix cells, where columnID is set.
        /// </summary>
        public virtual void OnNumberChosen(string itemUID, object columnID, int row, decimal chosenNumber) {
            if (columnID == null && myNumberChooserLabeledItems[itemUID] != null) {
                ((BxLabeledItem)myNumberChooserLabeledItems[itemUID]).DataEntryAsEditText.Value = BxCoreUtility.DecimalToString(chosenNumber);
            }
        }

        public virtual void OnTimeChosen(string itemUID, object columnID, int row, string chosenTime) {
            if (columnID == null && myTimeChooserLabeledItems[itemUID] != null) {
                ((BxLabeledItem)myTimeChooserLabeledItems[itemUID]).DataEntryAsEditText.Value = chosenTime;
            }
        }

        /// <summary>
        /// Each chooser table maps both the chooser button UID and the data entry UID to the same
        /// labeled item; the IsBig tables are keyed by button UID only.
        /// </summary>
        protected Hashtable myDateChooserLabeledItems = new Hashtable();
        private Hashtable myDateChooserIsBig = new Hashtable();

        protected Hashtable myNumberChooserLabeledItems = new Hashtable();
        private Hashtable myNumberChooserIsBig = new Hashtable();

        protected Hashtable myTimeChooserLabeledItems = new Hashtable();
        private Hashtable myTimeChooserIsBig = new Hashtable();

        /// <summary>
        /// Maps a trigger UID, either a button or the edit text itself, to the UID of the edit text
        /// that the choose-from-list fills.
        /// </summary>
        private Hashtable myChooseFromListTriggers = new Hashtable();
        protected Hashtable myCFLLabeledItems = new Hashtable();
        /// <summary>
        /// Values are true for disabled items; EnableFocusForItem stores null, which lookups treat
        /// the same as absent.
        /// </summary>
        protected Hashtable myDisabledFocusItemIDs = new Hashtable();

        /// <summary>
        /// Hashtable.Add throws ArgumentException for a key already present, so registering the
        /// same item or UID twice fails.
        /// </summary>
        public void _RegisterDateChooserLabeledItem(BxLabeledItem item, bool isBig) {
            myDateChooserLabeledItems.Add(item.DateChooserButtonUniqueID, item);
            myDateChooserLabeledItems.Add(item.DataEntryItemUniqueID, item);
            myDateChooserIsBig.Add(item.DateChooserButtonUniqueID, isBig);
        }

        public void _RegisterNumberChooserLabeledItem(BxLabeledItem item, bool isBig) {
            myNumberChooserLabeledItems.Add(item.NumberChooserButtonUniqueID, item);
            myNumberChooserLabeledItems.Add(item.DataEntryItemUniqueID, item);
            myNumberChooserIsBig.Add(item.NumberChooserButtonUniqueID, isBig);
        }

        public void _RegisterTimeChooserLabeledItem(BxLabeledItem item, bool isBig) {
            myTimeChooserLabeledItems.Add(item.TimeChooserButtonUniqueID, item);
            myTimeChooserLabeledItems.Add(item.DataEntryItemUniqueID, item);
            myTimeChooserIsBig.Add(item.TimeChooserButtonUniqueID, isBig);
        }

        /// <summary>
        /// The indexer overwrites, so registering a trigger again points it at the new edit text.
        /// </summary>
        public void AddChooseFromListTrigger(string triggerItemUID, string editTextUID) {
            myChooseFromListTriggers[triggerItemUID] = editTextUID;
        }

        public void AddChooseFromListTrigger(string editTextUID) {
            AddChooseFromListTrigger(editTextUID, editTextUID);
        }

        public void AddChooseFromListTrigger(BxLabeledItem litem) {
            AddChooseFromListTrigger(litem.ChooseFromListButtonUniqueID, litem.DataEntryItemUniqueID);
        }

        /// <summary>
        /// Subclass hook: change currentText and set doCFLPopupForm to request the popup; leaving
        /// it false lets validation go on.
        /// </summary>
        public virtual void OnChooseFromListBeingTriggered(string editTextUID, bool triggeredByEditText, bool tabPressedBefore, bool controlPressedWithTab, ref string currentText, ref bool doCFLPopupForm) {
        }

        public virtual void OnChooseFromListFormRequested(string editTextUID, bool triggeredByEditTextField, string currentText) {
        }

        public virtual void OnLinkFollowed(string editTextUID, string currentText) {
        }

        /// <summary>
        /// Default UIDs 1 and 2; ItemEvent_ItemPressed compares the pressed UID with these to route
        /// OK and Cancel presses.
        /// </summary>
        public virtual string OKButtonID {
            get { return "1"; }
        }

        public virtual string CancelButtonID {
            get { return "2"; }
        }

        public void AddOKButton() {
            AddButton(TxLocalization.F.Ok, OKButtonID);
        }

        public void AddCancelButton() {
            AddButton(TxLocalization.F.Cancel, CancelButtonID);
        }

        public void AddBigCancelButton() {
            AddBigButton(TxLocalization.F.Cancel, CancelButtonID);
        }

        /// <summary>
        /// One condition for a system choose-from-list; the three-argument constructor uses cr_NONE
        /// as the relationship.
        /// </summary>
        public class CFLCondition {
            public string Alias;
            public SAPbouiCOM.BoConditionOperation Operation;
            public string CondVal;
            public SAPbouiCOM.BoConditionRelationship Relationship;

            public CFLCondition(string alias, SAPbouiCOM.BoConditionOperation operation, string condVal)
                : this(alias, operation, condVal, SAPbouiCOM.BoConditionRelationship.cr_NONE) {
            }

            public CFLCondition(string alias, SAPbouiCOM.BoConditionOperation operation, string condVal, SAPbouiCOM.BoConditionRelationship relationship) {
                Alias = alias;
                Operation = operation;
                CondVal = condVal;
                Relationship = relationship;
            }
        }

        public class BxChooseFromListUI {
            public string ID;
            public CFLConditionDelegate ConditionMethod;
            public CFLFormFactoryDelegate FormFactoryMethod;
            public CFLValidatorDelegate ValidatorMethod;
            public CFLLinkedDelegate LinkedMethod;
        }

        /// <summary>
        /// Returns null here; a subclass supplies the user choose-from-list.
        /// </summary>
        internal virtual BxChooseFromListUI AddUserChooseFromList(string uniqID, CFLFormFactoryDelegate cflFormFactoryMethod, CFLParams baseParams) {
            return null;
        }

        /// <summary>
        /// Keyed by the labeled item's CFL ID; SetupChooseFromLists walks these.
        /// </summary>
        public void _RegisterChooseFromListLabeledItem(BxLabeledItem item) {
            myCFLLabeledItems.Add(item.CFL.ID, item);
        }

        public BxChooseFromListUI AddSystemChooseFromList(string uniqID, int objectType, string alias, CFLCondition[] conds) {
            return AddSystemChooseFromList(uniqID, objectType, alias, conds, false);
        }

        public BxChooseFromListUI AddSystemChooseFromList(string uniqID, string objectType, string alias, CFLCondition[] conds) {
            return AddSystemChooseFromList(uniqID, objectType, alias, conds, false);
        }

        public BxChooseFromListUI AddSystemChooseFromList(string uniqID, int objectType, string alias, CFLCondition[] conds, bool multiSelection) {
            return AddSystemChooseFromList(uniqID, objectType.ToString(), alias, conds, multiSelection);
        }

        /// <summary>
        /// Reuses a choose-from-list with the same UID if the form has one, ignoring errors while
        /// looking. Otherwise it creates one with the given multi-selection and object type and
        /// adds the conditions in order, so conditions apply only on creation. A new
        /// BxForm.BxChooseFromList wrapper is returned in both cases.
        /// </summary>
        public BxChooseFromListUI AddSystemChooseFromList(string uniqID, string objectType, string alias, CFLCondition[] conds, bool multiSelection) {
            object existingChooseFromList = null;
            try {
                if (SBOForm != null && SBOFormChooseFromLists != null && SBOFormChooseFromLists.Count != 0) {
                    foreach (SAPbouiCOM.ChooseFromList cfl in SBOFormChooseFromLists) {
                        if (cfl.UniqueID == uniqID) {
                            existingChooseFromList = cfl;
                            break;
                        }
                    }
                }
            }
            catch (Exception) {
            }
            if (existingChooseFromList == null) {
                SAPbouiCOM.ChooseFromList cfl;
                SAPbouiCOM.ChooseFromListCreationParams cflParams = (SAPbouiCOM.ChooseFromListCreationParams)App.SBOApplication.CreateObject(SAPbouiCOM.BoCreatableObjectType.cot_ChooseFromListCreationParams);
                cflParams.MultiSelection = multiSelection;
                cflParams.ObjectType = objectType;
                cflParams.UniqueID = uniqID;
                cfl = SBOFormChooseFromLists.Add(cflParams);
                if (conds != null && conds.Length != 0) {
                    SAPbouiCOM.Conditions cflConds = cfl.GetConditions();
                    foreach (CFLCondition ourCond in conds) {
                        SAPbouiCOM.Condition cond = cflConds.Add();
                        cond.Alias = ourCond.Alias;
                        cond.Operation = ourCond.Operation;
                        cond.CondVal = ourCond.CondVal;
                        cond.Relationship = ourCond.Relationship;
                    }
                    cfl.SetConditions(cflConds);
                }
            }
            return new BxForm.BxChooseFromList(App, uniqID, alias);
        }

        public bool UpdatingInProgress {
            get { return myUpdatingInProgress; }
        }

        /// <summary>
        /// Set by an OK press in update mode that passed before action, so the after-action press
        /// seen in OK mode is routed to OnUpdateButtonPressed.
        /// </summary>
        protected bool myUpdatingInProgress = false;
        /// <summary>
        /// Primary key captured before an add or update to save the TxUDF data under, and cleared
        /// after it.
        /// </summary>
        protected string myPrimaryKeyBeingAddedOrUpdated = null;

        #region Data API

        /// <summary>
        /// Returns null when the form has no user data sources or the lookup throws, so callers
        /// test for null instead of catching.
        /// </summary>
        public SAPbouiCOM.UserDataSource FindUserDataSource(string uid) {
            try {
                if (SBOFormUserDataSources.Count > 0) {
                    return SBOFormUserDataSources.Item(uid);
                }
                else {
                    return null;
                }
            }
            catch (Exception) {
                return null;
            }
        }

        public SAPbouiCOM.UserDataSource CreateUserDataSourceIfDoesNotExist(string udsID, SAPbouiCOM.BoDataType dataType, int length) {
            return CreateUserDataSourceIfDoesNotExist(udsID, (BxDataType)(int)dataType, length);
        }

        /// <summary>
        /// Up to five attempts: after each of the first four failures it sleeps a random 0 to 99 ms
        /// and tries again, and the fifth failure is rethrown wrapped.
        /// </summary>
        public SAPbouiCOM.UserDataSource CreateUserDataSourceIfDoesNotExist(string udsID, BxDataType dataType, int length) {
            int failCount = 0;
            Random r = new Random();
            while (true) {
                try {
                    SAPbouiCOM.UserDataSource uds = FindUserDataSource(udsID);
                    if (uds == null) {
                        uds = CreateUserDataSource(udsID, dataType, length);
                    }
                    return uds;
                }
                catch (Exception e) {
                    if (++failCount < 5) {
                        Thread.Sleep(r.Next((int)1e2));
                        continue;
                    }
                    throw new Exception(e.Message, e);
                }
            }
        }

        public SAPbouiCOM.UserDataSource CreateUserDataSource(string udsID, BxDataType dataType, int length) {
            return CreateUserDataSource(udsID, dataType, length, true);
        }

        public SAPbouiCOM.UserDataSource CreateUserDataSource(string udsID, BxDataType dataType, int length, bool throwOnException) {
            return CreateUserDataSource(udsID, (SAPbouiCOM.BoDataType)(int)dataType, length, throwOnException);
        }

        public SAPbouiCOM.UserDataSource CreateUserDataSource(string udsID, SAPbouiCOM.BoDataType dataType, int length) {
            return CreateUserDataSource(udsID, dataType, length, true);
        }

        /// <summary>
        /// Any failure of Add is rethrown with an already-exists message and the original as inner
        /// exception, or gives null when throwOnException is false.
        /// </summary>
        public SAPbouiCOM.UserDataSource CreateUserDataSource(string udsID, SAPbouiCOM.BoDataType dataType, int length, bool throwOnException) {
            try {
                return SBOFormUserDataSources.Add(udsID, dataType, length);
            }
            catch (Exception e) {
                if (throwOnException) {
                    throw new Exception(string.Format("UserDataSource {0} already exists.", udsID), e);
                }
                return null;
            }
        }

        /// <summary>
        /// Returns null when the form has no DB data sources or the lookup throws.
        /// </summary>
        public SAPbouiCOM.DBDataSource FindDBDataSource(string uid) {
            try {
                if (SBOFormDBDataSources.Count > 0) {
                    return SBOFormDBDataSources.Item(uid);
                }
                else {
                    return null;
                }
            }
            catch (Exception) {
                return null;
            }
        }

        /// <summary>
        /// Reuses an existing DB data source for the table, else adds one.
        /// </summary>
        public SAPbouiCOM.DBDataSource CreateDBDataSourceIfDoesNotExist(string tableName) {
            SAPbouiCOM.DBDataSource dbDS = FindDBDataSource(tableName);
            if (dbDS == null) {
                dbDS = CreateDBDataSource(tableName);
            }
            return dbDS;
        }

        public SAPbouiCOM.DBDataSource CreateDBDataSource(string tableName) {
            return CreateDBDataSource(tableName, true);
        }

        public SAPbouiCOM.DBDataSource CreateDBDataSource(string tableName, bool throwOnException) {
            try {
                return SBOFormDBDataSources.Add(tableName);
            }
            catch (Exception e) {
                if (throwOnException) {
                    throw new Exception(string.Format("DBDataSource for {0} already exists.", tableName), e);
                }
                return null;
            }
        }

        /// <summary>
        /// A 200-character short text source under a fixed UID, read by the two getters below.
        /// </summary>
        public SAPbouiCOM.UserDataSource CreateTestDataSource() {
            return CreateUserDataSource("BxTSTDS", SAPbouiCOM.BoDataType.dt_SHORT_TEXT, 200);
        }

        public SAPbouiCOM.UserDataSource CreateTestDataSourceIfNotExists() {
            return CreateUserDataSourceIfDoesNotExist("BxTSTDS", SAPbouiCOM.BoDataType.dt_SHORT_TEXT, 200);
        }

        /// <summary>
        /// Returns null when the source is missing, otherwise its value, which is then blanked so
        /// each value is read once.
        /// </summary>
        public string GetTestDataSourceValueAndClear() {
            SAPbouiCOM.UserDataSource uds = null;
            try {
                if (SBOFormUserDataSources.Count != 0) {
                    uds = SBOFormUserDataSources.Item("BxTSTDS");
                }
            }
            catch {
            }
            if (uds == null) {
                return null;
            }
            else {
                string retVal = uds.ValueEx;
                uds.ValueEx = "";
                return retVal;
            }
        }

        public string GetTestDataSourceValue() {
            SAPbouiCOM.UserDataSource uds = null;
            try {
                if (SBOFormUserDataSources.Count != 0) {
                    uds = SBOFormUserDataSources.Item("BxTSTDS");
                }
            }
            catch {
            }
            if (uds == null) {
                return null;
            }
            else {
                return uds.ValueEx;
            }
        }

        /// <summary>
        /// Returns null on a form with no items or on any lookup error.
        /// </summary>
        public SAPbouiCOM.Item FindItem(string uid) {
            try {
                if (SBOFormItems.Count > 0) {
                    return SBOFormItems.Item(uid);
                }
                else {
                    return null;
                }
            }
            catch (Exception) {
                return null;
            }
        }

        /// <summary>
        /// Returns default(T), null for reference types, when the item is missing or its Specific
        /// is not a T.
        /// </summary>
        public T FindItem<T>(string uid) {
            try {
                return (T)SBOFormItems.Item(uid).Specific;
            }
            catch {
                return default(T);
            }
        }

        /// <summary>
        /// use this method for regulating the flow in OK or Add modes, so if you set some focus on some item,
        /// it may be unnecessarily forced to be focused again and again
        /// </summary>
        /// <param name="itemID"></param>
        /// <param name="enable"></param>
        public void EnableOrDisableFocusForItem(string itemID, bool enable) {
            if (enable) {
                EnableFocusForItem(itemID);
            }
            else {
                DisableFocusForItem(itemID);
            }
        }

        /// <summary>
        /// use this method for regulating the flow in OK or Add modes. it disables enable focus to the given item if it has any
        /// and sets it to another item automatically.
        /// </summary>
        /// <param name="itemID">item to disable focusing</param>
        public void DisableFocusForItem(string itemID) {
            myDisabledFocusItemIDs[itemID] = true;
        }

        /// <summary>
        /// use this method for enabling focus to finite number of items that you've disabled FocusTo'ing
        /// </summary>
        /// <param name="itemID">item to enable focusing back</param>
        public void EnableFocusForItem(string itemID) {
            myDisabledFocusItemIDs[itemID] = null;
        }

        /// <summary>
        /// Searches edit and combo items that are at or right of and below the given item, visible,
        /// enabled and focus-allowed, keeping a candidate only when it is no further right and no
        /// further down than the last one kept. From 10,20, with items A at 10,40 and B at 100,20
        /// met in that order, A is kept and B fails Left &lt;= 10. With no candidate it falls back
        /// to GetFirstActiveItemFromScratch.
        /// </summary>
        protected string GetNextActiveItem(string itemID) {
            int x = SBOFormItems.Item(itemID).Left;
            int y = SBOFormItems.Item(itemID).Top;
            // The starting bounds lie far beyond any item position, so the first candidate always
            // passes.
            int maxDeltaX = x + 9999;
            int maxDeltaY = y + 9999;
            string uidToFocus = null;
            if (SBOFormItems.Count > 0) {
                foreach (SAPbouiCOM.Item item in SBOFormItems) {
                    if (item.Type == SAPbouiCOM.BoFormItemTypes.it_EDIT || item.Type == SAPbouiCOM.BoFormItemTypes.it_COMBO_BOX) {
                        if (item.Left >= x && item.Top >= y && item.Visible && item.Enabled && myDisabledFocusItemIDs[item.UniqueID] == null) {
                            if (item.Top <= maxDeltaY && item.Left <= maxDeltaX) {
                                uidToFocus = item.UniqueID;
                                maxDeltaX = item.Left;
                                maxDeltaY = item.Top;
                            }
                        }
                    }
                }
            }
            if (uidToFocus != null) {
                return uidToFocus;
            }
            else {
                return GetFirstActiveItemFromScratch();
            }
        }

        /// <summary>
        /// Returns the first visible, enabled, focus-allowed edit or combo box in item order, or
        /// null.
        /// </summary>
        protected string GetFirstActiveItemFromScratch() {
            if (SBOFormItems.Count > 0) {
                foreach (SAPbouiCOM.Item item in SBOFormItems) {
                    if (item.Type == SAPbouiCOM.BoFormItemTypes.it_EDIT || item.Type == SAPbouiCOM.BoFormItemTypes.it_COMBO_BOX) {
                        if (item.Visible && item.Enabled && myDisabledFocusItemIDs[item.UniqueID] == null) {
                            return item.UniqueID;
                        }
                    }
                }
            }
            return null;
        }

        protected virtual void ShowErrorForDisabledFocusField(BxItemEvent eventData) {
            App.ShowErrorText("Field is currently disabled");
        }
        #endregion

        public virtual void ItemEvent_TreeViewClick(BxTreeViewPane_Node node, BxTreeViewPane_EventType eventType, int x, int y) {
        }

        public void TranslateUDFFormStaticTexts(SAPbouiCOM.Form udfForm) {
            if (udfForm != null) {
                if (udfForm.Items.Count > 0) {
                    foreach (SAPbouiCOM.Item item in udfForm.Items) {
                        if (item.Type == SAPbouiCOM.BoFormItemTypes.it_STATIC) {
                            SAPbouiCOM.StaticText staticText = (SAPbouiCOM.StaticText)item.Specific;
                            staticText.Caption = staticText.Caption; // leave this alone, it's translated at runtime
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Shows the message, then brings the item into view: switches to its FromPane if it is
        /// hidden, makes it visible, and clicks the matrix cell at ErrRow when that is above 0, or
        /// the item itself. Grid items are not clicked.
        /// </summary>
        public virtual void DisplayValidationException(BxValidationException ve) {
            App.ShowErrorText(ve.Message);
            SAPbouiCOM.Item item = ve.ErrItem;
            if (item != null) {
                int errRow = ve.ErrRow;
                if (!item.Visible) {
                    SetPaneLevel(SBOForm.PaneLevel = item.FromPane);
                }
                if (!item.Visible) {
                    item.Visible = true;
                }
                if (item.Type == SAPbouiCOM.BoFormItemTypes.it_MATRIX) {
                    SAPbouiCOM.Column errCol = ve.ErrMatrixColumn;
                    if (errCol != null) {
                        if (errRow > 0) {
                            errCol.Cells.Item(errRow).Click(SAPbouiCOM.BoCellClickType.ct_Regular, 0);
                        }
                    }
                }
                else if (item.Type == SAPbouiCOM.BoFormItemTypes.it_GRID) {
                    SAPbouiCOM.GridColumn errCol = ve.ErrGridColumn;
                }
                else {
                    item.Click();
                }
            }
        }

        public virtual void PrintEventHandler(BxPrintEvent eventData, BxBubbleEvent bubbleEvent) {
        }

        public virtual void ReportDataEventHandler(BxReportDataEvent eventData, BxBubbleEvent bubbleEvent) {
        }

        /// <summary>
        /// Pads one- and three-character input with a leading zero, so 9 becomes 09 and 930 becomes
        /// 0930, then parses against BxCoreUtility.TIME_FORMATS. Success rewrites the source in
        /// SBODisplayFormat; failure cancels the event.
        /// </summary>
        public void ValidateTimeField(string ItemUID, BxBubbleEvent bubbleEvent) {
            SAPbouiCOM.UserDataSource uds = FindUserDataSource(ItemUID);
            string s = uds.ValueEx;
            if (s.Length == 1)
                s = "0" + s;
            else if (s.Length == 3)
                s = "0" + s;
            DateTime dt;
            if (DateTime.TryParseExact(s, BxCoreUtility.TIME_FORMATS,
                                       CultureInfo.CurrentCulture, DateTimeStyles.None, out dt)) {
                uds.ValueEx = new BxTime(dt.Hour, dt.Minute).SBODisplayFormat;
            }
            else
                bubbleEvent.Value = false;
        }

        /// <summary>
        /// Turns auto management off and clears AffectsFormMode on every item and on every grid and
        /// matrix column, so edits no longer change the form mode.
        /// </summary>
        protected void SetupFormForViewModeOnly() {
            AutoManaged = false;
            SupportedModes = 1;
            foreach (SAPbouiCOM.Item item in SBOForm.Items) {
                item.AffectsFormMode = false;
                if (item.Specific is SAPbouiCOM.Grid) {
                    SAPbouiCOM.Grid grid = item.Specific as SAPbouiCOM.Grid;
                    for (int i = 0; i < grid.Columns.Count; i++) {
                        grid.Columns.Item(i).AffectsFormMode = false;
                    }
                }
                else if (item.Specific is SAPbouiCOM.Matrix) {
                    SAPbouiCOM.Matrix matrix = item.Specific as SAPbouiCOM.Matrix;
                    for (int i = 0; i < matrix.Columns.Count; i++) {
                        matrix.Columns.Item(i).AffectsFormMode = false;
                    }
                }
            }
        }

        public virtual bool AskForDataLossConfirmFromAddMode {
            get { return false; }
        }

        /// <summary>
        /// True only when the user picks the first button, Yes.
        /// </summary>
        public virtual bool ConfirmDataLoss() {
            return App.MessageBox(TxLocalization.F.ChangesWillCauseTheDataToBeDeleted, 1, TxLocalization.F.Yes, TxLocalization.F.Cancel, null) == 1;
        }

        /// <summary>
        /// Update mode always asks, and add mode asks only when AskForDataLossConfirmFromAddMode is
        /// true. Every other mode, a null form and any exception give true.
        /// </summary>
        protected bool CanGoOnWithDataLoss() {
            try {
                if (SBOForm == null) {
                    return true;
                }
                if ((BxFormMode)SBOForm.Mode == BxFormMode.fm_UPDATE_MODE) {
                    return ConfirmDataLoss();
                }
                else if ((BxFormMode)SBOForm.Mode == BxFormMode.fm_ADD_MODE && AskForDataLossConfirmFromAddMode) {
                    return ConfirmDataLoss();
                }
                else {
                    return true;
                }
            }
            catch (Exception) {
                // most probably the application has been closed or form had ben destructed
                return true;
            }
        }

        /// <summary>
        /// Tries OK mode and falls back to view mode on COM error -7032; other COM errors are
        /// rethrown.
        /// </summary>
        public void ChangeToOKOrViewMode() {
            try {
                SBOForm.Mode = SAPbouiCOM.BoFormMode.fm_OK_MODE;
            }
            catch (System.Runtime.InteropServices.COMException e) {
                if (e.ErrorCode == -7032) {
                    SBOForm.Mode = SAPbouiCOM.BoFormMode.fm_VIEW_MODE;
                }
                else {
                    throw new Exception(e.Message, e);
                }
            }
        }

        protected List<BxFKFieldSet> myFKFieldSets = new List<BxFKFieldSet>();

        public void RegisterBxFKFieldSet(BxFKFieldSet fkFieldSet) {
            myFKFieldSets.Add(fkFieldSet);
        }

        /// <summary>
        /// Before action, an enabled number or time chooser trigger opens its popup and cancels,
        /// and a choose-from-list trigger calls OnChooseFromListFormRequested with no text. Then,
        /// if not cancelled, OK and Cancel presses are routed by form mode. Finally, before action,
        /// each FK field set handles presses on its own link and choose-from-list buttons.
        /// </summary>
        public virtual void ItemEvent_ItemPressed(BxItemEvent eventData, BxBubbleEvent bubbleEvent) {
            if (eventData.BeforeAction) {
                if (myNumberChooserLabeledItems[eventData.ItemUID] != null && ((BxLabeledItem)myNumberChooserLabeledItems[eventData.ItemUID]).DataEntryItem.Enabled) {
                    PopupNumberLabeledItemDialog((BxLabeledItem)myNumberChooserLabeledItems[eventData.ItemUID], true);
                    bubbleEvent.Value = false;
                }
                if (myTimeChooserLabeledItems[eventData.ItemUID] != null && ((BxLabeledItem)myTimeChooserLabeledItems[eventData.ItemUID]).DataEntryItem.Enabled) {
                    PopupTimeLabeledItemDialog((BxLabeledItem)myTimeChooserLabeledItems[eventData.ItemUID], true);
                    bubbleEvent.Value = false;
                }
                if (myChooseFromListTriggers[eventData.ItemUID] != null) {
                    string editTextUID = (string)myChooseFromListTriggers[eventData.ItemUID];
                    OnChooseFromListFormRequested(editTextUID, false, null);
                }
            }
            if (bubbleEvent.Value) {
                if (eventData.ItemUID == OKButtonID) {
                    if (eventData.BeforeAction) {
                        // Every OK press before action first clears the update flag; update mode
                        // sets it again below.
                        myUpdatingInProgress = false;
                    }
                    switch ((BxFormMode)SBOForm.Mode) {
                        case BxFormMode.fm_ADD_MODE:
                            OnAddButtonPressed(eventData, bubbleEvent);
                            break;
                        case BxFormMode.fm_OK_MODE:
                            // Update and find presses finish after action in OK mode: the flags
                            // set below route the press once to OnUpdateButtonPressed or
                            // OnFindButtonPressed and are then cleared. Any other press here is a
                            // plain OK press.
                            if (!eventData.BeforeAction && UpdatingInProgress) {
                                OnUpdateButtonPressed(eventData, bubbleEvent);
                                myUpdatingInProgress = false;
                            }
                            else if (!eventData.BeforeAction && myFindPending) {
                                OnFindButtonPressed(eventData, bubbleEvent);
                                myFindPending = false;
                            }
                            else {
                                OnOkButtonPressed(eventData, bubbleEvent);
                            }
                            break;
                        case BxFormMode.fm_UPDATE_MODE:
                            OnUpdateButtonPressed(eventData, bubbleEvent);
                            // True only after a before-action update press that nothing cancelled.
                            myUpdatingInProgress = eventData.BeforeAction && bubbleEvent.Value;
                            break;
                        case BxFormMode.fm_FIND_MODE:
                            OnFindButtonPressed(eventData, bubbleEvent);
                            // As with update, the flag is true only after a before-action find
                            // press that nothing cancelled.
                            myFindPending = eventData.BeforeAction && bubbleEvent.Value;
                            break;
                    }
                }
                if (eventData.ItemUID == CancelButtonID) {
                    OnCancelButtonPressed(eventData, bubbleEvent);
                }
            }
            // Runs even when bubbleEvent was cancelled above; each FK field set receives presses
            // on its own buttons.
            if (eventData.BeforeAction) {
                foreach (BxFKFieldSet fs in myFKFieldSets) {
                    if (eventData.ItemUID == fs.LinkedButtonUniqueID) {
                        fs.OnLinkPressed(bubbleEvent);
                    }
                    else if (eventData.ItemUID == fs.ChooseFromListButtonUniqueID) {
                        fs.OnCFLButtonPressed(bubbleEvent);
                    }
                }
            }
        }

        protected virtual void OnCancelButtonPressed(BxItemEvent eventData, BxBubbleEvent bubbleEvent) {
        }

        protected virtual void OnOkButtonPressed(BxItemEvent eventData, BxBubbleEvent bubbleEvent) {
        }

        /// <summary>
        /// Linear search that returns the first match or null.
        /// </summary>
        public BxFKFieldSet GetFKFieldSetForDataEntryItemUID(string uid) {
            foreach (BxFKFieldSet fkFS in myFKFieldSets) {
                if (uid == fkFS.DataEntryItemUniqueID) {
                    return fkFS;
                }
            }
            return null;
        }

        public BxFKFieldSet GetFKFieldSetForRightDataEntryItemUID(string uid) {
            foreach (BxFKFieldSet fkFS in myFKFieldSets) {
                if (uid == fkFS.RightDataEntryItemUniqueID) {
                    return fkFS;
                }
            }
            return null;
        }

        /// <summary>
        /// Validates the TxUDF form first. Before action, with a TxUDF form, it reads the primary
        /// key from its item's user data source and saves the UDF data under it. After action it
        /// clears the key and, on forms that are not extended and are still active, focuses
        /// uidToFocus.
        /// </summary>
        private void OnAddOrUpdateButtonPressed(BxItemEvent eventData, BxBubbleEvent bubbleEvent, string uidToFocus) {
            CancelActionIfTxUDFFormCannotValidate(bubbleEvent);
            if (bubbleEvent.Value) {
                if (eventData.BeforeAction) {
                    if (UseTxUDFForm && myTxUDFForm != null) {
                        myPrimaryKeyBeingAddedOrUpdated = GetUDSStringValue(TxUDFFormPrimaryKeyItem);
                        SaveDataFromUDF(myPrimaryKeyBeingAddedOrUpdated);
                    }
                }
                else {
                    if (UseTxUDFForm && myTxUDFForm != null) {
                        myPrimaryKeyBeingAddedOrUpdated = null;
                    }
                    if (!IsExtendedForm) {
                        if (uidToFocus != null && App.GetActiveForm() == this) {
                            SBOForm.ActiveItem = uidToFocus;
                        }
                    }
                }
            }
        }

        public virtual void OnAddButtonPressed(BxItemEvent eventData, BxBubbleEvent bubbleEvent) {
            OnAddOrUpdateButtonPressed(eventData, bubbleEvent, UIDToFocusInAddOrFindMode);
        }

        public virtual void OnUpdateButtonPressed(BxItemEvent eventData, BxBubbleEvent bubbleEvent) {
            OnAddOrUpdateButtonPressed(eventData, bubbleEvent, UIDToFocusInOkMode);
        }

        protected bool myFindPending;

        public virtual void OnFindButtonPressed(BxItemEvent eventData, BxBubbleEvent bubbleEvent) {
        }

        /// <summary>
        /// A subclass that returns true must also override TxUDFFormPrimaryKeyColumn and
        /// TxUDFFormPrimaryKeyItem, which throw by default, because CreateNewTxUDFForm reads both.
        /// </summary>
        public virtual bool UseTxUDFForm {
            get { return false; }
        }

        public virtual DataColumn TxUDFFormPrimaryKeyColumn {
            get { throw new Exception("TxUDFFormPrimaryKeyColumn must be overridden."); }
        }

        protected DataTable TxUDFFormDataTable {
            get {
                return TxUDFFormPrimaryKeyColumn.Table;
            }
        }

        public virtual BxLabeledItem TxUDFFormPrimaryKeyItem {
            get { throw new Exception("TxUDFFormPrimaryKeyItem must be overridden."); }
        }

        protected virtual TxUDFForm CreateNewTxUDFForm() {
            return new TxUDFForm(App, this, TxUDFFormDataTable, TxUDFFormPrimaryKeyColumn, TxUDFFormPrimaryKeyItem.ValueAsString);
        }

        public virtual void TxUDFFormLoadFromDataBase(string pkValue) {
            if (UseTxUDFForm && myTxUDFForm != null) {
                myTxUDFForm.LoadDataFromDatabase(pkValue);
            }
        }

        protected void SaveDataFromUDF(string code) {
            if (myTxUDFForm != null) {
                myTxUDFForm.SaveDataToDatabase(code);
            }
        }

        /// <summary>
        /// Any error is ignored.
        /// </summary>
        public void DisableUIItemIfPossible(string uid) {
            try {
                SBOFormItems.Item(uid).Enabled = false;
            }
            catch (Exception) {
            }
        }

        /// <summary>
        /// Returns the text between the first opening tag and the first closing tag, so
        /// &lt;DocEntry&gt;15&lt;/DocEntry&gt; with tag DocEntry gives 15. Empty arguments give
        /// null; a missing tag, or a closing tag before the opening one, throws.
        /// </summary>
        public static string GetValueFromObjectKeyXML(string objectKey, string tagWithoutBrackets) {
            if (BxFormUI.IsEmpty(objectKey) || BxFormUI.IsEmpty(tagWithoutBrackets)) {
                return null;
            }
            string strOpeningTag = "<" + tagWithoutBrackets + ">";
            int idx = objectKey.IndexOf(strOpeningTag);
            string strClosingTag = "</" + tagWithoutBrackets + ">";
            int endidx = objectKey.IndexOf(strClosingTag);
            if (idx < 0 || endidx < 0 || idx >= endidx) {
                throw new Exception(TxLocalization.F.NoTagFoundInFormat(tagWithoutBrackets, objectKey));
            }
            idx += strOpeningTag.Length;

            return objectKey.Substring(idx, endidx - idx);
        }

        /// <summary>
        /// Adds a string menu to the form's own menu under the UID menuUID#NN; if an entry whose
        /// UID before # equals menuUID exists, it is only recorded. Otherwise a global two-digit
        /// suffix is advanced, wrapping after 99 to 0, for up to 99 tries: COM error -7130 moves on
        /// to the next suffix and other errors are rethrown. A null form menu logs and stops.
        /// </summary>
        public void AddToGotoMenuOnSBOSystemForm(string menuUID, string caption, string icon, int position = DEFAULTMENUPOSITION) {
            SAPbouiCOM.Menus formMenus = SBOForm.Menu;
            if (formMenus == null) {
                BxCoreUtility.DebugWriteLine("Form.menus = null error!");
                return;
            }
            if (formMenus.Count > 0) {
                foreach (SAPbouiCOM.MenuItem existingMenu in formMenus) {
                    if (existingMenu.UID.Split('#')[0] == menuUID) {
                        if (!myGotoMenuUIDHashOnSAPForm.ContainsKey(existingMenu.UID)) {
                            myGotoMenuUIDHashOnSAPForm[existingMenu.UID] = menuUID;
                        }
                        return;
                    }
                }
            }
            SAPbouiCOM.MenuCreationParams creationParams = (SAPbouiCOM.MenuCreationParams)App.SBOApplication.CreateObject(SAPbouiCOM.BoCreatableObjectType.cot_MenuCreationParams);
            creationParams.Type = SAPbouiCOM.BoMenuType.mt_STRING;
            creationParams.Enabled = true;
            creationParams.String = caption;
            creationParams.Position = position;
            for (int attempt = 0; attempt < MAXGOTOMENUUIDSUFFIX; attempt++) {
                App._BxFormUIGlobalSuffixForGotoMenuIndex++;
                if (App._BxFormUIGlobalSuffixForGotoMenuIndex > MAXGOTOMENUUIDSUFFIX) {
                    App._BxFormUIGlobalSuffixForGotoMenuIndex = 0;
                }
                // With menuUID GOTO and suffix 7 this gives GOTO#07.
                string suffixedMenuUID = menuUID + "#" + App._BxFormUIGlobalSuffixForGotoMenuIndex.ToString("00");
                creationParams.UniqueID = suffixedMenuUID;
                try {
                    if (SBOForm.Menu == null) {
                        App.DebugWriteLine("Warning: SBOForm.Menu is null! Cannot add Goto Menu, FormType: " + SBOForm.TypeEx);
                        break;
                    }
                    SBOForm.Menu.AddEx(creationParams);
                    myGotoMenuUIDHashOnSAPForm[suffixedMenuUID] = menuUID;
                    break;
                }
                catch (System.Runtime.InteropServices.COMException e) {
                    // the suffixed menu id is already taken, try the next one
                    if (e.ErrorCode != -7130) {
                        throw new Exception(e.Message, e);
                    }
                }
            }
        }

        /// <summary>
        /// Maps a suffixed Goto menu UID back to its base UID and re-dispatches the event through
        /// MenuEventHandler; the inequality test keeps a base UID that maps to itself from
        /// recursing.
        /// </summary>
        protected void CheckIfGotoMenuAndProcessIfNeeded(BxMenuEvent eventData, BxBubbleEvent bubbleEvent) {
            string originalMenuUID;
            if (myGotoMenuUIDHashOnSAPForm.TryGetValue(eventData.MenuUID, out originalMenuUID) && eventData.MenuUID != originalMenuUID) {
                BxMenuEvent redirectedEvent = new BxMenuEvent(eventData);
                redirectedEvent._ChangeMenuUID(originalMenuUID);
                MenuEventHandler(redirectedEvent, bubbleEvent);
            }
        }

        protected internal bool IsExtendedFormPlaceholderUnused {
            get { return myExtendedForm; }
        }

        public bool IsExtendedForm {
            get { return myExtendedForm; }
        }

        public virtual void Layout() {
        }

        /// <summary>
        /// Per-user application data folder BX\SRF\&lt;entry assembly name&gt;\&lt;version&gt;\,
        /// created when missing, so each version of the entry assembly keeps a separate cache.
        /// </summary>
        public static string GetSRFDirectory() {
            AssemblyName entryAssemblyName = Assembly.GetEntryAssembly().GetName();
            string directory = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData),
                "BX\\SRF\\" + entryAssemblyName.Name + "\\" + entryAssemblyName.Version.ToString() + "\\");
            if (!Directory.Exists(directory)) {
                Directory.CreateDirectory(directory);
            }
            return directory;
        }

        public string DatabaseName {
            get {
                if (string.IsNullOrEmpty(theDatabaseName)) {
                    theDatabaseName = App.SBOCompany.DatabaseName;
                }
                return theDatabaseName;
            }
        }

        public virtual string SRFNameSuffix {
            get { return ""; }
        }

        /// <summary>
        /// File name typeID.database.language, then .suffix when one is set, then .srf, inside
        /// GetSRFDirectory; with type ORD, database DB1 and suffix X it is
        /// ORD.DB1.&lt;language&gt;.X.srf.
        /// </summary>
        public string GetSRFName(string typeID) {
            string suffix = SRFNameSuffix;
            if (!string.IsNullOrEmpty(suffix)) {
                suffix = "." + suffix;
            }
            return Path.Combine(GetSRFDirectory(), typeID + "." + App.SBOCompany.DatabaseName + "." + App.SBOApplication.Language + suffix + ".srf");
        }

        protected virtual HorizontalAlignment BottomButtonsAlignment {
            get { return HorizontalAlignment.Left; }
        }

        /// <summary>
        /// Creates the bottom box on first use with room for five buttons, adds the combo, and also
        /// calls AddIfSRF for the UID.
        /// </summary>
        public void AddButtonCombo(string uid, string caption) {
            if (myBottomBox == null) {
                ExpectedBottomButtons = 5;
            }
            myBottomBox.AddButtonCombo(uid, caption);
            myBottomBox.AddIfSRF(uid);
        }

        public void AddButtonComboItem(string buttonID, string optionID, string caption) {
            myBottomBox.AddButtonComboItem(buttonID, optionID, caption);
        }

        /// <summary>
        /// Creates the bottom box on first use with room for five buttons, then adds the button and
        /// calls AddIfSRF for its UID.
        /// </summary>
        public void AddButton(string caption, string uid) {
            if (myBottomBox == null) {
                ExpectedBottomButtons = 5;
            }
            myBottomBox.Add(uid, caption);
            myBottomBox.AddIfSRF(uid);
        }

        protected void AddButtonOnSystemFormNextTo(string existingButtonUID, string buttonUID, string caption) {
            AddButtonOnSystemFormNextTo(existingButtonUID, buttonUID, caption, 0);
        }

        /// <summary>
        /// Places a new button 5 pixels right of an existing one at the same top; a width of 0
        /// keeps the default width.
        /// </summary>
        protected void AddButtonOnSystemFormNextTo(string existingButtonUID, string buttonUID, string caption, int width) {
            SAPbouiCOM.Item existingButtonItem = SBOFormItems.Item(existingButtonUID);
            if (existingButtonItem == null) {
                throw new Exception("Cannot find button UID=" + existingButtonUID + " on form");
            }
            SAPbouiCOM.Item newButtonItem = SBOFormItems.Add(buttonUID, SAPbouiCOM.BoFormItemTypes.it_BUTTON);
            SAPbouiCOM.Button newButton = newButtonItem.Specific as SAPbouiCOM.Button;
            newButtonItem.Left = existingButtonItem.Left + existingButtonItem.Width + 5;
            newButtonItem.Top = existingButtonItem.Top;
            if (width != 0) {
                newButtonItem.Width = width;
            }
            newButton.Caption = caption;
        }

        /// <summary>
        /// Marks the bar as holding a big button, which makes PerformLayout place it higher by the
        /// big button height instead of the small one.
        /// </summary>
        public void AddBigButton(string caption, string uid) {
            if (myBottomBox == null) {
                ExpectedBottomButtons = 4;
            }
            myBottomBox.AddBig(uid, caption);
            myHasBigButton = true;
        }

        public void AddPictureButton(string caption, string uid, string image) {
            if (myBottomBox == null) {
                ExpectedBottomButtons = 5;
            }
            myBottomBox.Add(uid, caption, image);
        }

        /// <summary>
        /// Builds the SRF path and writes the form XML. A path error is logged and the save
        /// skipped, and an existing file is kept when overwrite is false.
        /// </summary>
        public void SaveAsXML(string typeID, bool overwrite) {
            string path = null;
            try {
                path = GetSRFName(typeID);
            }
            catch (Exception e) {
                BxCoreUtility.DebugWriteLine("Can not save form to SRF file: " + e.ToString());
                return;
            }
            if (!overwrite && File.Exists(path)) {
                return;
            }
            BxApplication.SaveFormAsXML(SBOForm, path);
        }

        /// <summary>
        /// Reopens the TxUDF form when the stored preference for this type says it was open.
        /// </summary>
        protected virtual void AfterLoadCompleted() {
            if (UseTxUDFForm) {
                if (App.GetFormTxUDFPrefs(TypeID).TxUDFOpened) {
                    myTxUDFForm = CreateNewTxUDFForm();
                }
            }
        }

        /// <summary>
        /// Runs in this order: field display customisation, choose-from-list setup for forms not
        /// loaded from SRF, each multi-row item's OnLoadCompleted, then modal registration.
        /// </summary>
        protected virtual void OnLoadCompleted() {
            CustomizeFieldDisplay();
            if (!LoadedFromSRF) {
                SetupChooseFromLists();
            }
            foreach (string key in myMultiRowUIItems.Keys) {
                BxMultiRowUIItem mURUI = ((BxMultiRowUIItem)myMultiRowUIItems[key]);
                mURUI.OnLoadCompleted(this);
            }
            if (IsModal) {
                App.Modal = true;
                App.ModalForm = SBOForm;
            }
        }

        protected virtual void LoadExtendedData(BxBusinessObjectInfo eventData, BxBubbleEvent bubbleEvent) {
        }

        protected virtual void CustomizeFieldDisplay() {
        }

        protected virtual void SetupChooseFromLists() {
            foreach (string editTextUID in myCFLLabeledItems.Keys) {
                BxLabeledItem li = (BxLabeledItem)myCFLLabeledItems[editTextUID];
                li.SetupCFLIfNeeded();
            }
        }

        protected void EnableFormPreferencesForMatrixID(string matrixID) {
            EnableFormPreferencesForMatrixID(matrixID, true);
        }

        /// <summary>
        /// Turns form settings on or off to match the argument.
        /// </summary>
        protected void EnableFormPreferences(bool enableRowFormat) {
            SAPbouiCOM.FormSettings formSettings = SBOForm.Settings;
            if (formSettings.Enabled != enableRowFormat) {
                formSettings.Enabled = enableRowFormat;
            }
        }

        /// <summary>
        /// Enables form settings, sets the row format as given, and points the settings at the
        /// matrix UID.
        /// </summary>
        protected void EnableFormPreferencesForMatrixID(string matrixID, bool enableRowFormat) {
            SAPbouiCOM.FormSettings formSettings = SBOForm.Settings;
            if (!formSettings.Enabled) {
                formSettings.Enabled = true;
            }
            if (formSettings.EnableRowFormat != enableRowFormat) {
                formSettings.EnableRowFormat = enableRowFormat;
            }
            formSettings.MatrixUID = matrixID;
        }

        /// <summary>
        /// For forms that are not extended only; all three settings are assigned every time.
        /// </summary>
        protected void SetupFormPreferencesForMatrixOrGrid(string matrixID) {
            if (!IsExtendedForm) {
                SAPbouiCOM.FormSettings formSettings = SBOForm.Settings;
                // we want to do this every time
                formSettings.Enabled = true;
                formSettings.EnableRowFormat = true;
                formSettings.MatrixUID = matrixID;
            }
        }

        /// <summary>
        /// Uses whichever multi-row item the Hashtable yields first, which need not be the first
        /// one registered.
        /// </summary>
        protected void SetupFormPreferencesForFirstMatrixOrGrid() {
            if (myMultiRowUIItems.Count >= 1) {
                foreach (string key in myMultiRowUIItems.Keys) {
                    BxMultiRowUIItem mURUI = ((BxMultiRowUIItem)myMultiRowUIItems[key]);
                    SetupFormPreferencesForMatrixOrGrid(mURUI.UniqueID);
                    return;
                }
            }
        }

        private readonly IDictionary myMultiRowUIItems = new Hashtable();

        protected IDictionary MultiRowUIItems {
            get { return myMultiRowUIItems; }
        }

        /// <summary>
        /// Hashtable.Add throws for a duplicate UID.
        /// </summary>
        public void _RegisterMultiRowUIItem(BxMultiRowUIItem m) {
            myMultiRowUIItems.Add(m.UniqueID, m);
        }

        public bool Visible {
            get { return SBOForm.Visible; }
            set { SBOForm.Visible = value; }
        }

        public void EnableMenu(string menuid, bool state) {
            SBOForm.EnableMenu(menuid, state);
        }

        public bool EnableMatrixAddRowMenu {
            set { EnableMenu(DATAMNU_AddRow, value); }
        }

        public bool EnableMatrixDeleteRowMenu {
            set { EnableMenu(DATAMNU_DeleteRow, value); }
        }

        public bool EnableMatrixDuplicateRowMenu {
            set { EnableMenu(DATAMNU_DuplicateRow, value); }
        }

        public bool EnableRemoveMenu {
            set { EnableMenu(DATAMNU_Remove, value); }
        }

        public bool EnableCancelMenu {
            set { EnableMenu(DATAMNU_Cancel, value); }
        }

        public bool EnableCloseMenu {
            set { EnableMenu(DATAMNU_Close, value); }
        }

        public bool EnableRestoreMenu {
            set { EnableMenu(DATAMNU_Restore, value); }
        }

        public bool EnableDuplicateMenu {
            set { EnableMenu(DATAMNU_Duplicate, value); }
        }

        /// <summary>
        /// Enables or disables all four record navigation menus together.
        /// </summary>
        public bool EnableNavigationButtons {
            set {
                EnableMenu(TOOLBARMNU_MoveFirst, value);
                EnableMenu(TOOLBARMNU_MoveNext, value);
                EnableMenu(TOOLBARMNU_MovePrevious, value);
                EnableMenu(TOOLBARMNU_MoveLast, value);
            }
        }

        #region User Data Source API

        /// <summary>
        /// Chooses the getter by the source's data type; types not listed give null, and a missing
        /// source throws.
        /// </summary>
        public object GetUDSValue(BxLabeledItem li) {
            SAPbouiCOM.UserDataSource uds = FindUserDataSource(li.DataEntryItemUniqueID);
            if (uds == null) {
                throw new Exception("Cannot find UserDataSource: " + li.DataEntryItemUniqueID);
            }
            object retVal = null;
            switch ((BxDataType)uds.DataType) {
                case BxDataType.dt_SHORT_TEXT:
                    retVal = GetUDSStringValue(li);
                    break;
                case BxDataType.dt_LONG_NUMBER:
                    retVal = GetUDSIntValue(li);
                    break;
                case BxDataType.dt_SHORT_NUMBER:
                    retVal = GetUDSShortValue(li);
                    break;
                case BxDataType.dt_DATE:
                    retVal = GetUDSDateTimeValue(li);
                    break;
                case BxDataType.dt_QUANTITY:
                    retVal = GetUDSDecimalValue(li);
                    break;
            }
            return retVal;
        }

        public void SetUDSStringValueFromDataTableColumn(DataColumn col, object val) {
            FindUserDataSource(FindItem(BxCoreUtility.GetNormalizedColumnName(col)).UniqueID).ValueEx = val.ToString();
        }

        /// <summary>
        /// Skips the write when the value is already equal, and throws when no source has the UID.
        /// </summary>
        protected void SetUDSObjectValue(string uid, string val) {
            SAPbouiCOM.UserDataSource uds = FindUserDataSource(uid);
            if (uds == null) {
                throw new Exception("No UDS found for item " + uid);
            }
            if (uds.ValueEx != val) {
                uds.ValueEx = val;
            }
        }

        public void SetUDSBoolValue(BxLabeledItem li, bool val) {
            SetUDSBoolValue(li.DataEntryItem.UniqueID, val);
        }

        /// <summary>
        /// Booleans are stored as Y or N; GetUDSBoolValue reads any text other than Y as false.
        /// </summary>
        public void SetUDSBoolValue(string uid, bool val) {
            SetUDSObjectValue(uid, val ? "Y" : "N");
        }

        public void SetUDSStringValue(BxLabeledItem li, string val) {
            SetUDSStringValue(li.DataEntryItem.UniqueID, val);
        }

        public void SetUDSStringValue(string uid, string val) {
            SetUDSObjectValue(uid, val);
        }

        public void SetUDSIntValue(BxLabeledItem li, int val) {
            SetUDSIntValue(li.DataEntryItem.UniqueID, val);
        }

        public void SetUDSIntValue(string uid, int val) {
            SetUDSObjectValue(uid, BxCoreUtility.IntToString(val));
        }

        public void SetUDSShortValue(BxLabeledItem li, short val) {
            SetUDSShortValue(li.DataEntryItem.UniqueID, val);
        }

        public void SetUDSShortValue(string uid, short val) {
            SetUDSObjectValue(uid, BxCoreUtility.IntToString(val));
        }

        public void SetUDSDecimalValue(BxLabeledItem li, decimal val) {
            SetUDSDecimalValue(li.DataEntryItem.UniqueID, val);
        }

        public void SetUDSDecimalValue(string uid, decimal val) {
            SetUDSObjectValue(uid, BxCoreUtility.DecimalToString(val));
        }

        public void SetUDSDateTimeValue(BxLabeledItem li, DateTime val) {
            SetUDSDateTimeValue(li.DataEntryItem.UniqueID, val);
        }

        public void SetUDSDateTimeValue(string uid, DateTime val) {
            SetUDSObjectValue(uid, BxCoreUtility.DateToString(val));
        }

        protected string ExtractUDSValueFromUID(string uid) {
            SAPbouiCOM.UserDataSource uds = FindUserDataSource(uid);
            if (uds == null) {
                throw new Exception("Cannot find User Data Source: " + uid);
            }
            return uds.ValueEx;
        }

        protected string ExtractUDSValueFromLabeledItem(BxLabeledItem li) {
            if (li == null) {
                throw new Exception("No item parameter defined");
            }
            if (li.DataEntryItem == null) {
                throw new Exception("DataEntryItem is null for item " + li.DataEntryItemUniqueID);
            }
            SAPbouiCOM.UserDataSource uds = FindUserDataSource(li.DataEntryItem.UniqueID);
            if (uds == null) {
                throw new Exception("No UDS found for item " + li.DataEntryItem.UniqueID);
            }
            return uds.ValueEx;
        }

        protected string ExtractUDSValueFromDataTableColumn(DataColumn col) {
            SAPbouiCOM.Item item = FindItem(BxCoreUtility.GetNormalizedColumnName(col));
            if (item == null) {
                throw new Exception("Cannot find item: " + BxCoreUtility.GetNormalizedColumnName(col));
            }
            SAPbouiCOM.UserDataSource uds = FindUserDataSource(item.UniqueID);
            if (uds == null) {
                throw new Exception("Cannot find User Data Source: " + item.UniqueID);
            }
            return uds.ValueEx;
        }

        public bool GetUDSBoolValue(string uid) {
            return (ExtractUDSValueFromUID(uid) == "Y");
        }

        public bool GetUDSBoolValue(BxLabeledItem li) {
            return (ExtractUDSValueFromLabeledItem(li) == "Y");
        }

        public string GetUDSStringValue(string uid) {
            return ExtractUDSValueFromUID(uid);
        }

        public string GetUDSStringValue(BxLabeledItem li) {
            return ExtractUDSValueFromLabeledItem(li);
        }

        public int GetUDSIntValue(string uid) {
            return BxCoreUtility.IntParse(ExtractUDSValueFromUID(uid));
        }

        public int GetUDSIntValue(BxLabeledItem li) {
            return BxCoreUtility.IntParse(ExtractUDSValueFromLabeledItem(li));
        }

        /// <summary>
        /// Convert.ToInt16 throws OverflowException outside -32768 to 32767, for example for 40000.
        /// </summary>
        public short GetUDSShortValue(string uid) {
            return Convert.ToInt16(BxCoreUtility.IntParse(ExtractUDSValueFromUID(uid)));
        }

        public short GetUDSShortValue(BxLabeledItem li) {
            return Convert.ToInt16(BxCoreUtility.IntParse(ExtractUDSValueFromLabeledItem(li)));
        }

        public decimal GetUDSDecimalValue(string uid) {
            return BxCoreUtility.DecimalParse(ExtractUDSValueFromUID(uid));
        }

        public decimal GetUDSDecimalValue(BxLabeledItem li) {
            return BxCoreUtility.DecimalParse(ExtractUDSValueFromLabeledItem(li));
        }

        public DateTime GetUDSDateTimeValue(string uid) {
            return BxCoreUtility.DateParse(ExtractUDSValueFromUID(uid));
        }

        public DateTime GetUDSDateTimeValue(BxLabeledItem li) {
            return BxCoreUtility.DateParse(ExtractUDSValueFromLabeledItem(li));
        }

        public BxTime GetUDSBxTimeValue(string uid) {
            return new BxTime(ExtractUDSValueFromUID(uid));
        }

        public BxTime GetUDSBxTimeValue(BxLabeledItem li) {
            return new BxTime(ExtractUDSValueFromLabeledItem(li));
        }

        public bool GetUDSBoolValue(DataColumn col) {
            return (ExtractUDSValueFromDataTableColumn(col) == "Y");
        }

        public string GetUDSStringValue(DataColumn col) {
            return ExtractUDSValueFromDataTableColumn(col);
        }

        public int GetUDSIntValue(DataColumn col) {
            return BxCoreUtility.IntParse(ExtractUDSValueFromDataTableColumn(col));
        }

        public short GetUDSShortValue(DataColumn col) {
            return Convert.ToInt16(BxCoreUtility.IntParse(ExtractUDSValueFromDataTableColumn(col)));
        }

        public decimal GetUDSDecimalValue(DataColumn col) {
            return BxCoreUtility.DecimalParse(ExtractUDSValueFromDataTableColumn(col));
        }

        public DateTime GetUDSDateTimeValue(DataColumn col) {
            return BxCoreUtility.DateParse(ExtractUDSValueFromDataTableColumn(col));
        }

        public BxTime GetUDSBxTimeValue(DataColumn col) {
            return new BxTime(ExtractUDSValueFromDataTableColumn(col));
        }
        #endregion

        /// <summary>
        /// Builds a new row, not added to the table, from user data sources whose UID equals a
        /// column's normalized name, converting by data type. Dates are parsed with the yyyyMMdd
        /// pattern, and sources of other types leave their column unset.
        /// </summary>
        protected DataRow ReadFromUDSources(DataTable dt) {
            DataRow r = dt.NewRow();
            foreach (SAPbouiCOM.UserDataSource uds in SBOFormUserDataSources) {
                foreach (DataColumn col in r.Table.Columns) {
                    if (uds.UID == BxCoreUtility.GetNormalizedColumnName(col)) {
                        switch (uds.DataType) {
                            case SAPbouiCOM.BoDataType.dt_SHORT_TEXT:
                                r[col] = ExtractUDSValueFromDataTableColumn(col);
                                break;
                            case SAPbouiCOM.BoDataType.dt_LONG_NUMBER:
                                r[col] = Convert.ToInt32(ExtractUDSValueFromDataTableColumn(col));
                                break;
                            case SAPbouiCOM.BoDataType.dt_SHORT_NUMBER:
                                r[col] = Convert.ToInt16(ExtractUDSValueFromDataTableColumn(col));
                                break;
                            case SAPbouiCOM.BoDataType.dt_DATE:
                                r[col] = DateTime.ParseExact(ExtractUDSValueFromDataTableColumn(col), "yyyyMMdd", CultureInfo.CurrentCulture);
                                break;
                            case SAPbouiCOM.BoDataType.dt_QUANTITY:
                                r[col] = Convert.ToDecimal(ExtractUDSValueFromDataTableColumn(col));
                                break;
                        }
                    }
                }

            }
            return r;
        }

        /// <summary>
        /// Writes each column whose normalized name matches a source UID, converted with
        /// ToSBOValue, which is told when the target source holds a date.
        /// </summary>
        protected void WriteToUDSources(DataRow r) {
            foreach (SAPbouiCOM.UserDataSource uds in SBOFormUserDataSources) {
                foreach (DataColumn col in r.Table.Columns) {
                    if (uds.UID == BxCoreUtility.GetNormalizedColumnName(col)) {
                        SetUDSStringValueFromDataTableColumn(col, BxCoreUtility.ToSBOValue(r[col], uds.DataType == SAPbouiCOM.BoDataType.dt_DATE));
                    }
                }
            }
        }

        /// <summary>
        /// Resets every source not prefixed SYS_: text and date types become empty, and quantities
        /// and long numbers become 0 through the formatting helpers. Other types get an empty
        /// string, and a failure there is rethrown naming the type.
        /// </summary>
        public void EmptyAllBxPPSUserDataSources() {
            try {
                Freeze();
                foreach (SAPbouiCOM.UserDataSource uds in SBOFormUserDataSources) {
                    if (!uds.UID.StartsWith(UDS_SBOPREFIX)) {
                        switch (uds.DataType) {
                            case SAPbouiCOM.BoDataType.dt_DATE:
                            case SAPbouiCOM.BoDataType.dt_LONG_TEXT:
                            case SAPbouiCOM.BoDataType.dt_SHORT_TEXT:
                                uds.ValueEx = "";
                                break;
                            case SAPbouiCOM.BoDataType.dt_QUANTITY:
                                uds.ValueEx = BxCoreUtility.DecimalToString(0.0M);
                                break;
                            case SAPbouiCOM.BoDataType.dt_LONG_NUMBER:
                                uds.ValueEx = BxCoreUtility.IntToString(0);
                                break;
                            default:
                                try {
                                    uds.ValueEx = "";
                                }
                                catch (Exception e) {
                                    throw new Exception(TxLocalization.F.UDSTypeNotHandledFormat(uds.DataType.ToString()), e);
                                }
                                break;
                        }
                    }
                }
            }
            finally {
                UnFreeze();
            }
        }

        /// <summary>
        /// Callers pair Freeze with UnFreeze in a finally block, so a form is not left frozen.
        /// </summary>
        public void Freeze() {
            SBOForm.Freeze(true);
        }

        public void UnFreeze() {
            SBOForm.Freeze(false);
        }

        public bool EnablePrintLayotDesignerMenu {
            set { EnableMenu(TOOLBARMNU_PrintLayout, value); }
        }

        public bool EnableAddModeMenu {
            set { EnableMenu(TOOLBARMNU_Add, value); }
        }

        public bool EnableFindModeMenu {
            set { EnableMenu(TOOLBARMNU_Find, value); }
        }

        public virtual void Close() {
            SBOForm.Close();
        }

        public bool AutoManaged {
            get { return SBOForm.AutoManaged; }
            set { SBOForm.AutoManaged = value;}
        }

        /// <summary>
        /// Finds this form through the application by its unique ID and enables or disables the
        /// button if it exists; a missing button is ignored.
        /// </summary>
        public void SetButtonEnabled(string buttonID, bool enabled) {
            BxFormUI form = App.GetBxFormByID(SBOForm.UniqueID);
            SAPbouiCOM.Item item = form.FindItem(buttonID);
            if (item != null) {
                item.Enabled = enabled;
            }
        }

        /// <summary>
        /// Errors from Select are ignored.
        /// </summary>
        public void Select() {
            try {
                SBOForm.Select();
            }
            catch {
            }
        }
        /// <summary>
        /// Children without layout conditions are not added, and no error is raised.
        /// </summary>
        public override void AddChild(BxUIComponent childComponent, BxLayoutConditions layoutConditions) {
            if (layoutConditions != null) {
                base.AddChild(childComponent, layoutConditions);
            }
        }
        /// <summary>
        /// As a layout component the form is always at pane level 0, and setting it throws.
        /// </summary>
        public override int PaneLevel {
            get { return 0; }
            set { throw new Exception(TxLocalization.F.PaneLevelShouldNotBeSetForThisObject); }
        }

        #region Form preferences

        /// <summary>
        /// Reads key0, key1 and so on until a value is missing or empty, so Cols0=A, Cols1=B and an
        /// empty Cols2 give [A, B]. Missing keys are inserted as empty by GetFormPreferenceString.
        /// </summary>
        public List<string> GetFormPreferenceList(string key) {
            int index = 0;
            string value = GetFormPreferenceString(key + index, "");
            List<string> values = new List<string>();
            while (!string.IsNullOrEmpty(value)) {
                values.Add(value);
                index++;
                value = GetFormPreferenceString(key + index, "");
            }
            return values;
        }

        /// <summary>
        /// Blanks key0, key1 and so on while they exist, stopping at the first missing index; the
        /// entries stay in the dictionary as empty strings.
        /// </summary>
        private void ClearFormPrefsLikeKey(string key) {
            for (int index = 0; myFormPreferences != null && myFormPreferences.ContainsKey(key + index); index++) {
                myFormPreferences[key + index] = "";
            }
        }

        /// <summary>
        /// Old entries are cleared first so a shorter list ends at its own length: storing [X] over
        /// [A, B, C] leaves Cols0=X and Cols1 and Cols2 empty, and GetFormPreferenceList then
        /// returns [X].
        /// </summary>
        public void SetFormPreferenceList(string key, List<string> list) {
            ClearFormPrefsLikeKey(key);
            if (list != null && list.Count > 0) {
                int index = 0;
                foreach (string value in list) {
                    SetFormPreferenceString(key + index, value);
                    index++;
                }
            }
        }

        /// <summary>
        /// Returns the stored value, or stores and returns the default, so defaults reach the
        /// database on the next SaveSettings.
        /// </summary>
        public string GetFormPreferenceString(string key, string defaultValue) {
            if (myFormPreferences == null) {
                return defaultValue;
            }
            string value;
            if (myFormPreferences.TryGetValue(key, out value)) {
                return value;
            }
            myFormPreferences.Add(key, defaultValue);
            return defaultValue;
        }

        /// <summary>
        /// The default passes through its string form, so both a stored value and the default are
        /// parsed by BxCoreUtility.ToInt.
        /// </summary>
        public int GetFormPreferenceInt(string key, int defaultValue) {
            return BxCoreUtility.ToInt(GetFormPreferenceString(key, BxCoreUtility.ToString(defaultValue)));
        }

        public decimal GetFormPreferenceDecimal(string key, decimal defaultValue) {
            return BxCoreUtility.ToDecimal(GetFormPreferenceString(key, BxCoreUtility.ToString(defaultValue)));
        }

        /// <summary>
        /// Stored as Y or N; any other stored text reads as false.
        /// </summary>
        public bool GetFormPreferenceBool(string key, bool defaultValue) {
            return GetFormPreferenceString(key, defaultValue ? "Y" : "N") == "Y";
        }

        /// <summary>
        /// Ignored when preferences are off; otherwise the key is added or overwritten.
        /// </summary>
        public void SetFormPreferenceString(string key, string value) {
            if (myFormPreferences == null) {
                return;
            }
            if (!myFormPreferences.ContainsKey(key)) {
                myFormPreferences.Add(key, "");
            }
            myFormPreferences[key] = value;
        }

        public void SetFormPreferenceInt(string key, int value) {
            SetFormPreferenceString(key, BxCoreUtility.ToString(value));
        }

        public void SetFormPreferenceDecimal(string key, decimal value) {
            SetFormPreferenceString(key, BxCoreUtility.ToString(value));
        }

        public void SetFormPreferenceBool(string key, bool value) {
            SetFormPreferenceString(key, value ? "Y" : "N");
        }

        #endregion
    }
}
