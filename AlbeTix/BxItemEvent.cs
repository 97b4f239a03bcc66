/*
 * Wraps a SAP Business One UI API item event in a plain object. The first constructor reads every
 * field of the COM ItemEvent once, so the getters never go back to the COM object. The second
 * constructor duplicates another wrapper, including its Delayed flag and App. Delayed and
 * PopUpIndicator are the only values that can change after construction. The remaining members are
 * read-only views plus a few predicates over the stored column id, key code, modifiers and form
 * type.
 */
using System;
using SAPbouiCOM;
using SAPbobsCOM;

namespace AlbeTix
{
    public class BxItemEvent
    {
        /// <summary>
        /// Not part of the COM event. The COM constructor starts it at false, the copy constructor
        /// carries it over, and only the Delayed setter changes it.
        /// </summary>
        bool myDelayed;
        bool myActionSuccess;
        bool myBeforeAction;
        int myCharPressed;
        string myColUID;
        BxEventTypes myEventType;
        /// <summary>
        /// Kept as the raw int and converted to BxFormMode only when FormMode is read.
        /// </summary>
        int myFormMode;
        int myFormTypeCount;
        string myFormTypeEx;
        string myFormUID;
        bool myInnerEvent;
        bool myItemChanged;
        string myItemUID;
        BoModifiersEnum myModifiers;
        int myPopUpIndicator;
        int myRow;

        public BxApplication App;

        /// <summary>
        /// Numeric enum values are cast into BxEventTypes and BoModifiersEnum, so a value with no
        /// named member is still stored as its number.
        /// </summary>
        public BxItemEvent(BxApplication app, ItemEvent ev)
        {
            this.App = app;

            myActionSuccess = ev.ActionSuccess;
            myBeforeAction = ev.BeforeAction;
            myCharPressed = ev.CharPressed;
            myColUID = ev.ColUID;
            myEventType = (BxEventTypes)ev.EventType;
            myFormMode = ev.FormMode;
            myFormTypeCount = ev.FormTypeCount;
            myFormTypeEx = ev.FormTypeEx;
            myFormUID = ev.FormUID;
            myInnerEvent = ev.InnerEvent;
            myItemChanged = ev.ItemChanged;
            myItemUID = ev.ItemUID;
            myModifiers = (BoModifiersEnum)ev.Modifiers;
            myPopUpIndicator = ev.PopUpIndicator;
            myRow = ev.Row;
            myDelayed = false;
        }

        /// <summary>
        /// Strings and App are copied as references, so both wrappers point to the same
        /// BxApplication. Every other field is a value copy and can be changed independently
        /// afterwards.
        /// </summary>
        public BxItemEvent(BxItemEvent ev)
        {
            myActionSuccess = ev.myActionSuccess;
            myBeforeAction = ev.myBeforeAction;
            myCharPressed = ev.myCharPressed;
            myColUID = ev.myColUID;
            myEventType = ev.myEventType;
            myFormMode = ev.myFormMode;
            myFormTypeCount = ev.myFormTypeCount;
            myFormTypeEx = ev.myFormTypeEx;
            myFormUID = ev.myFormUID;
            myInnerEvent = ev.myInnerEvent;
            myItemChanged = ev.myItemChanged;
            myItemUID = ev.myItemUID;
            myModifiers = ev.myModifiers;
            myPopUpIndicator = ev.myPopUpIndicator;
            myRow = ev.myRow;
            myDelayed = ev.myDelayed;
            App = ev.App;
        }

        public string FormTypeEx
        {
            get
            {
                return myFormTypeEx;
            }
        }

        public BxEventTypes EventType
        {
            get
            {
                return myEventType;
            }
        }

        public String FormUID
        {
            get
            {
                return myFormUID;
            }
        }

        public String ColUID
        {
            get
            {
                return myColUID;
            }
        }

        public string ItemUID
        {
            get
            {
                return myItemUID;
            }
        }

        public int Row
        {
            get
            {
                return myRow;
            }
        }

        public bool BeforeAction
        {
            get
            {
                return myBeforeAction;
            }
        }

        public bool ActionSuccess
        {
            get
            {
                return myActionSuccess;
            }
        }

        public int CharPressed
        {
            get
            {
                return myCharPressed;
            }
        }

        public bool ItemChanged
        {
            get
            {
                return myItemChanged;
            }
        }

        public BoModifiersEnum Modifiers
        {
            get
            {
                return myModifiers;
            }
        }

        public BxFormMode FormMode
        {
            get
            {
                return (BxFormMode)myFormMode;
            }
        }

        public bool Delayed
        {
            get
            {
                return myDelayed;
            }
            set
            {
                myDelayed = value;
            }
        }

        public int PopUpIndicator
        {
            get
            {
                return myPopUpIndicator;
            }
            set
            {
                myPopUpIndicator = value;
            }
        }

        public bool InnerEvent
        {
            get
            {
                return myInnerEvent;
            }
        }

        /// <summary>
        /// Uses the FormMode property rather than the raw field, so the form mode prints as a
        /// BxFormMode value like EventType and Modifiers.
        /// </summary>
        public override string ToString()
        {
            return
                "{EventType=" + myEventType +
                ",FormTypeEx=" + myFormTypeEx +
                ",FormUID=" + myFormUID +
                ",ItemUID=" + myItemUID +
                ",ColUID=" + myColUID +
                ",Row=" + myRow +
                ",ItemChanged=" + myItemChanged.ToString() +
                ",BeforeAction=" + myBeforeAction.ToString() +
                ",ActionSuccess=" + myActionSuccess.ToString() +
                ",CharPressed=" + myCharPressed +
                ",Modifiers=" + myModifiers +
                ",PopUpIndicator=" + myPopUpIndicator +
                ",FormMode=" + FormMode + "}";
        }

        /// <summary>
        /// Compares the column id to the literal "RowsHeader" with an ordinal, case-sensitive
        /// match. A null ColUID gives false.
        /// </summary>
        public bool IsRowHeaderEvent
        {
            get
            {
                return myColUID == "RowsHeader";
            }
        }

        /// <summary>
        /// Needs key code 9 with ALT set and CTRL clear; SHIFT is not checked. For example, ALT
        /// alone gives true, but ALT+CTRL gives false here and true in IsOpenCFLKeyPressed.
        /// </summary>
        public bool IsFollowLinkKeyPressed
        {
            get
            {
                return myCharPressed == 9 && ((int)myModifiers & (int)BoModifiersEnum.mt_ALT) > 0 && ((int)myModifiers & (int)BoModifiersEnum.mt_CTRL) == 0;
            }
        }

        /// <summary>
        /// Needs key code 9 with both CTRL and ALT bits set in the modifier mask, checked by
        /// bitwise AND against each flag.
        /// </summary>
        public bool IsOpenCFLKeyPressed
        {
            get
            {
                return myCharPressed == 9 && ((int)myModifiers & (int)BoModifiersEnum.mt_CTRL) > 0 && ((int)myModifiers & (int)BoModifiersEnum.mt_ALT) > 0;
            }
        }

        /// <summary>
        /// Looks only at the first character of FormTypeEx. An empty string throws
        /// IndexOutOfRangeException and a null one throws NullReferenceException, so callers must
        /// make sure a form type id is present.
        /// </summary>
        public bool IsUDFFormEvent
        {
            get
            {
                return myFormTypeEx[0] == '-';
            }
        }
    }
}
