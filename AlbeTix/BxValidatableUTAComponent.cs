using System;
using System.Runtime.CompilerServices;

namespace AlbeTix
{
    /// <summary>
    /// Validation hooks a user table component runs on form load, before add, before update and
    /// before row removal.
    /// </summary>
    public interface BxValidatableUTAComponent
    {
        /// <summary>
        /// Check that a row is in a consistent state with a form that has been just read from the database.
        /// </summary>        
        void ValidateRowData(BxUTObject masterObject, int row);

        /// <summary>
        /// Check that all the data in the masterobject formusa are in a consitent state after the data was read from the database in the 
        /// editing form   
        /// (called by ValidateFormData)
        /// </summary>        
        void ValidateRows(BxUTObject masterObject, Boolean forUpdate);

        /// <summary>
        /// (called by UTObject.ValidateOBeoreAdd(...)
        /// </summary>
        /// <param name="masterObject"></param>
        /// <param name="objToValidate"></param>
        /// <param name="offset"></param>
        void ValidateForAddition(BxUTObject masterObject, BxUTObject objToValidate, int offset);


        /// <summary>
        /// (called by UTObject.ValidateOBeoreAdd(...)
        /// </summary>
        /// <param name="masterObject"></param>
        /// <param name="objToValidate"></param>
        /// <param name="offset"></param>
        void ValidateForUpdate(BxUTObject masterObject, BxUTObject objToValidate, int offset);

        /// <summary>
        /// (called by UTObject.ValidateOBeoreAdd(...)
        /// </summary>
        /// <param name="masterObject"></param>
        /// <param name="objToValidate"></param>
        void ValidateRowRemoval(BxUTObject masterObject, BxUTObject objToValidate);
    }
}
