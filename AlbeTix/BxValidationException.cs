/*
 * Reports a validation failure together with the object and field it concerns and, optionally, the
 * UI item, column and row to point the user at. Every constructor writes the message to the
 * application's debug output, or to the core utility when there is no application.
 */
using System;
using BxDALInterfaces;
using BelvoTor;

namespace AlbeTix
{
    #region Exceptions

    public class BxValidationException : Exception
    {
        BxUTObject myUTObject;
        BxUserTableField myUTField;

        /// <summary>
        /// Holds either a matrix column or a grid column. Read it through the property matching
        /// what was stored, as the other property's cast fails.
        /// </summary>
        object myErrColumn;
        int myErrRow;

        BxIDIApplication myApp;
        public BxIDIApplication App { get { return myApp; } }

        /// <summary>
        /// The app must not be null in the BxApplication overloads, since its DIApplication is read
        /// and passed on.
        /// </summary>
        public BxValidationException(BxApplication app, BxUTObject utObject, BxUserTableField utField, string text)
            : this(app.DIApplication, utObject, utField, text)
        {
        }
        public BxValidationException(BxIDIApplication app, BxUTObject utObject, BxUserTableField utField, string text)
            : base(text)
        {
            myApp = app;
            myUTObject = utObject;
            myUTField = utField;
            if (myApp != null)
                myApp.DebugWriteLine(Message);
            else
                BxCoreUtility.DebugWriteLine(Message);
        }

        public BxValidationException(BxApplication app, BxUTObject utObject, BxUserTableField utField,
            string text, SAPbouiCOM.Item errItem, SAPbouiCOM.Column errColumn, int errRow)
            : this(app.DIApplication, utObject, utField, text, errItem, errColumn, errRow)
        {
        }
        public BxValidationException(BxIDIApplication app, BxUTObject utObject, BxUserTableField utField,
            string text, SAPbouiCOM.Item errItem, SAPbouiCOM.Column errColumn, int errRow)
            : base(text)
        {
            myApp = app;
            myUTObject = utObject;
            myUTField = utField;
            myErrItem = errItem;
            myErrColumn = errColumn;
            myErrRow = errRow;
            if (myApp != null)
                myApp.DebugWriteLine(Message);
            else
                BxCoreUtility.DebugWriteLine(Message);
        }

        public override string Message
        {
            get
            {
                return base.Message;
            }
        }
        public BxUTObject UTObject
        {
            get
            {
                return myUTObject;
            }
        }
        public BxUserTableField UTField
        {
            get
            {
                return myUTField;
            }
        }

        #region Validation feedback information
        SAPbouiCOM.Item myErrItem;
        public SAPbouiCOM.Item ErrItem { get { return myErrItem; } set { myErrItem = value; } }

        public SAPbouiCOM.Column ErrMatrixColumn { get { return (SAPbouiCOM.Column)myErrColumn; } set { myErrColumn = value; } }

        public SAPbouiCOM.GridColumn ErrGridColumn { get { return (SAPbouiCOM.GridColumn)myErrColumn; } set { myErrColumn = value; } }
        public int ErrRow { get { return myErrRow; } set { myErrRow = value; } }
        #endregion

    }

    #endregion
}
