/*
 * Groups the enumerations for form modes, item and grid column kinds, event kinds, data and field
 * types, linked objects, menus and SQL comparison operators. Most members carry explicit numbers,
 * so the value that is stored or compared is the number and not the declaration order.
 * BxNumberType is the exception and numbers its members 0 to 5 by position. BxAutoFormMode takes
 * each value from BxBoAutoFormMode, so the two enums stay numerically equal.
 */
namespace AlbeTix
{
    /// <summary>
    /// Each member is set from the BxBoAutoFormMode member of the same name, so a cast between the
    /// two enums keeps the meaning. Changing a BxBoAutoFormMode number changes this enum as well.
    /// </summary>
    public enum BxAutoFormMode
    {
        afm_All = BxBoAutoFormMode.afm_All,
        afm_Ok = BxBoAutoFormMode.afm_Ok,
        afm_Add = BxBoAutoFormMode.afm_Add,
        afm_Find = BxBoAutoFormMode.afm_Find,
        afm_View = BxBoAutoFormMode.afm_View

    }

    /// <summary>
    /// The members other than afm_All are distinct powers of two, and -1 has every bit set in two's
    /// complement, so afm_All overlaps any combination; for example afm_Ok | afm_Add is 3, and 3
    /// &amp; -1 is still 3.
    /// </summary>
    public enum BxBoAutoFormMode
    {
        afm_All = -1,

        afm_Ok = 1,

        afm_Add = 2,

        afm_Find = 4,

        afm_View = 8,
    }

    public enum BxBoAutoManagedAttr
    {
        ama_Visible = 1,

        ama_Editable = 2,
    }

    public enum BxBoCellClickType
    {
        ct_Regular = 0,

        ct_Double = 1,

        ct_Linked = 2,

        ct_Collapsed = 3,
    }

    /// <summary>
    /// Numbers do not follow declaration order: db_Memo is 1 and db_Numeric is 2, though both are
    /// listed after db_Date (3) and db_Float (4).
    /// </summary>
    public enum BxBoFieldTypes
    {
        db_Alpha = 0,

        db_Date = 3,

        db_Float = 4,

        db_Memo = 1,

        db_Numeric = 2,
    }

    /// <summary>
    /// ft_NotDefined is 0, so a field of this type that is left at its default reads as not
    /// defined.
    /// </summary>
    public enum BxBoFieldsType
    {
        ft_AlphaNumeric = 1,

        ft_Date = 4,

        ft_Float = 5,

        ft_Integer = 2,

        ft_NotDefined = 0,

        ft_Text = 3,
    }

    /// <summary>
    /// The numbers equal those of the matching BxFormItemTypes members: it_CHECK_BOX 121,
    /// it_COMBO_BOX 113, it_EDIT 16 and it_PICTURE 117.
    /// </summary>
    public enum BxBoGridColumnType
    {
        gct_CheckBox = 121,

        gct_ComboBox = 113,

        gct_EditText = 16,

        gct_Picture = 117,
    }

    public enum BxBoMatrixSelect
    {
        ms_Auto = 1,

        ms_None = 0,

        ms_NotSupported = 3,

        ms_Single = 2,
    }

    public enum BxBoModeVisualBehavior
    {
        mvb_False = 0,

        mvb_True = 1,

        mvb_Default = 2,
    }

    public enum BxBoOrderType
    {
        ot_RowOrder = 1,

        ot_SelectionOrder = 0,
    }

    public enum BxBoSearchKey
    {
        psk_ByDescription = 1,

        psk_ByValue = 0,

        psk_Index = 2,
    }

    public enum BxButtonTypes
    {
        bt_Caption = 0,

        bt_Image = 1,
    }

    public enum BxDataSourceType
    {
        dst_None = 0,
        dst_UserDataSource = 1,
        dst_DBDataSource = 2
    }

    /// <summary>
    /// dt_Undefined is -1, so an unassigned field of this type defaults to 0, which is
    /// dt_LONG_NUMBER rather than undefined.
    /// </summary>
    public enum BxDataType
    {
        dt_Undefined = -1,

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

        dt_DATE = 10,

    }

    /// <summary>
    /// et_ALL_EVENTS is 0, which is also the default value of an unassigned field of this type.
    /// </summary>
    public enum BxEventTypes
    {
        et_ALL_EVENTS = 0,

        et_CLICK = 6,

        et_COMBO_SELECT = 5,

        et_DATASOURCE_LOAD = 12,

        et_DOUBLE_CLICK = 7,

        et_FORM_ACTIVATE = 18,

        et_FORM_CLOSE = 20,

        et_FORM_DEACTIVATE = 19,

        et_FORM_DRAW = 45,

        et_FORM_KEY_DOWN = 22,

        et_FORM_LOAD = 16,

        et_FORM_MENU_HILIGHT = 23,

        et_FORM_RESIZE = 21,

        et_FORM_UNLOAD = 17,

        et_GOT_FOCUS = 3,

        et_ITEM_PRESSED = 1,

        et_KEY_DOWN = 2,

        et_LOST_FOCUS = 4,

        et_MATRIX_COLLAPSE_PRESSED = 9,

        et_MATRIX_LINK_PRESSED = 8,

        et_MATRIX_LOAD = 11,

        et_MENU_CLICK = 32,
        
        et_CHOOSE_FROM_LIST = 27,

        et_EDIT_REPORT = 26,

        et_PRINT = 24,

        et_PRINT_DATA = 25,

        et_RIGHT_CLICK = 28,

        et_FORM_DATA_ADD = 33,

        et_FORM_DATA_DELETE = 35,

        et_FORM_DATA_LOAD = 36,

        et_FORM_DATA_UPDATE = 34,

        et_VALIDATE = 10,
    }

    public enum BxFormBorderStyle
    {
        fbs_Fixed = 4,
        fbs_Sizable = 0,
        fbs_FixedNoTitle = 3,
        fbs_Floating = 6,
        fbs_Maximized = 666,
    }

    public enum BxFormItemTypes
    {
        it_ACTIVE_X = 102,

        it_BUTTON = 4,

        it_CHECK_BOX = 121,

        it_COMBO_BOX = 113,

        it_EDIT = 16,

        it_EXTEDIT = 118,

        it_FOLDER = 99,

        it_PICTURE = 117,

        it_GRID = 128,

        it_LINKED_BUTTON = 116,

        it_MATRIX = 127,

        it_OPTION_BUTTON = 122,

        it_RECTANGLE = 100,

        it_STATIC = 8,
    }
    
    public enum BxFormMode
    {
        fm_ADD_MODE = 3,

        fm_EDIT_MODE = 6,

        fm_FIND_MODE = 0,

        fm_OK_MODE = 1,

        fm_PRINT_MODE = 5,

        fm_UPDATE_MODE = 2,

        fm_VIEW_MODE = 4,
    }
    
    /// <summary>
    /// lf_None is -1 and lies outside the non-negative numbers used by every other member.
    /// </summary>
    public enum BxLinkedObject
    {
        lf_None = -1,

        // The link arrow of an object the add-on opens itself (the client's user-defined object link).
        lf_ParametrizedObject = 0,
        
        lf_Items = 4,

        lf_BusinessPartner = 2,
               
        lf_Warehouses = 64,

        lf_Employee = 171,

        lf_ProductionOrder = 202,

        lf_PurchaseOrder = 22,

        lf_SalesOrder = 17,

        lf_User = 12,

        lf_ProjectCodes = 63,

        lf_Quotation = 23,

        lf_PickList = 156,
    }

    public enum BxMenuType
    {
        mt_POPUP = 2,

        mt_SEPARATOR = 3,

        mt_STRING = 1,
    }

    /// <summary>
    /// There are no explicit numbers, so members take 0 to 5 in declaration order. Inserting or
    /// reordering a member changes the value of every member after it.
    /// </summary>
    public enum BxNumberType
    {
        nt_Quantity,
        nt_MeasurementUnit,
        nt_RatePercentage,
        nt_Price,
        nt_ExchangeRate,
        nt_Amount
    }

    /// <summary>
    /// Numbering starts at 1, so default(BxSQLOperation), which is 0, names no operator.
    /// </summary>
    public enum BxSQLOperation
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

    /// <summary>
    /// Numbering starts at 1, so 0 matches no event type.
    /// </summary>
    public enum BxTreeViewPane_EventType {
        LeftClick = 1,
        RightClick = 2,
        Check = 3,
        UnCheck = 4
    }
}
