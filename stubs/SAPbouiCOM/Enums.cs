// Plain stand-in for the host client's UI API (SAPbouiCOM): the enumerations the add-on names that
// the project's own SAPbouiCOM/SAPbouiCOM.cs does not hold. Where the project keeps a
// mirror of an enumeration (AlbeTix.BxEventTypes, BxFormMode, BxDataType, BxMenuType, ...) and
// casts between the two, the values follow that mirror.
namespace SAPbouiCOM
{
    public enum BoEventTypes
    {
        et_ALL_EVENTS = 0,
        et_ITEM_PRESSED = 1,
        et_KEY_DOWN = 2,
        et_GOT_FOCUS = 3,
        et_LOST_FOCUS = 4,
        et_COMBO_SELECT = 5,
        et_CLICK = 6,
        et_DOUBLE_CLICK = 7,
        et_MATRIX_LINK_PRESSED = 8,
        et_MATRIX_COLLAPSE_PRESSED = 9,
        et_VALIDATE = 10,
        et_MATRIX_LOAD = 11,
        et_DATASOURCE_LOAD = 12,
        et_FORM_LOAD = 16,
        et_FORM_UNLOAD = 17,
        et_FORM_ACTIVATE = 18,
        et_FORM_DEACTIVATE = 19,
        et_FORM_CLOSE = 20,
        et_FORM_RESIZE = 21,
        et_FORM_KEY_DOWN = 22,
        et_FORM_MENU_HILIGHT = 23,
        et_PRINT = 24,
        et_PRINT_DATA = 25,
        et_EDIT_REPORT = 26,
        et_CHOOSE_FROM_LIST = 27,
        et_RIGHT_CLICK = 28,
        et_MENU_CLICK = 32,
        et_FORM_DATA_ADD = 33,
        et_FORM_DATA_UPDATE = 34,
        et_FORM_DATA_DELETE = 35,
        et_FORM_DATA_LOAD = 36,
        et_FORM_DRAW = 45
    }

    public enum BoAppEventTypes
    {
        aet_ShutDown = 1,
        aet_CompanyChanged = 2,
        aet_LanguageChanged = 3,
        aet_ServerTerminition = 4
    }

    public enum BoFormMode
    {
        fm_FIND_MODE = 0,
        fm_OK_MODE = 1,
        fm_UPDATE_MODE = 2,
        fm_ADD_MODE = 3,
        fm_VIEW_MODE = 4,
        fm_PRINT_MODE = 5,
        fm_EDIT_MODE = 6
    }

    public enum BoFormStateEnum
    {
        fs_Restore = 0,
        fs_Minimized = 1
    }

    public enum BoFormBorderStyle
    {
        fbs_Sizable = 0,
        fbs_FixedNoTitle = 3,
        fbs_Fixed = 4,
        fbs_MovableFixed = 5,
        fbs_Floating = 6
    }

    public enum BoDataType
    {
        dt_LONG_NUMBER = 0,
        dt_SHORT_NUMBER = 1,
        dt_QUANTITY = 2,
        dt_PRICE = 3,
        dt_RATE = 4,
        dt_MEASURE = 5,
        dt_SUM = 6,
        dt_PERCENT = 7,
        dt_LONG_TEXT = 8,
        dt_SHORT_TEXT = 9,
        dt_DATE = 10
    }

    public enum BoMenuType
    {
        mt_STRING = 1,
        mt_POPUP = 2,
        mt_SEPARATOR = 3
    }

    public enum BoCreatableObjectType
    {
        cot_FormCreationParams,
        cot_MenuCreationParams,
        cot_Conditions,
        cot_ChooseFromListCreationParams
    }

    public enum BoConditionOperation
    {
        co_EQUAL = 1,
        co_GREATER_THAN = 2,
        co_LESS_THAN = 3,
        co_GREATER_EQUAL = 4,
        co_LESS_EQUAL = 5,
        co_NOT_EQUAL = 6,
        co_LIKE = 7,
        co_NOT_LIKE = 8
    }

    public enum BoConditionRelationship
    {
        cr_NONE,
        cr_AND,
        cr_OR
    }

    public enum BoModeVisualBehavior
    {
        mvb_False = 0,
        mvb_True = 1,
        mvb_Default = 2
    }

    public enum BoAutoManagedAttr
    {
        ama_Visible = 1,
        ama_Editable = 2
    }

    public enum BoCellClickType
    {
        ct_Regular = 0,
        ct_Double = 1,
        ct_Linked = 2,
        ct_Collapsed = 3
    }

    [System.Flags]
    public enum BoModifiersEnum
    {
        mt_CTRL = 1,
        mt_ALT = 2
    }

    public enum BoComboDisplayType
    {
        cdt_Value,
        cdt_Description
    }

    public enum BoExpandType
    {
        et_ValueDescription
    }

    /// <summary>
    /// Only the success type is defined in this stub; the client also has types for warnings and
    /// errors.
    /// </summary>
    public enum BoStatusBarMessageType
    {
        smt_Success
    }

    public enum BoProgressBarEventTypes
    {
        pbet_PROGRESS_BAR_STOPPED
    }

    /// <summary>
    /// No members in this stub, unlike the client's enumeration.
    /// </summary>
    public enum BoPrintEventTypes
    {
    }

    public enum BoWindowsMessageType
    {
        bo_WM_TIMER
    }

    public enum BoTextStyle
    {
        bts_Bold = 1
    }

    public enum BoSkinStyle
    {
        sis_Signature
    }

    public enum BoColorSkin
    {
        cs_Windows = 0,
        cs_Office2003 = 1,
        cs_Vista = 2,
        cs_Office2007_Black,
        cs_Office2007_Blue
    }

    public enum BoMatrixLayoutType
    {
        lt_Normal
    }

    public enum BoMatrixXmlSelect
    {
        mxs_All
    }
}
