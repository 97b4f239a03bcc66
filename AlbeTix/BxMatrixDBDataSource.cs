/*
 * Binds a matrix's columns to a form database data source for a user table and keeps the table
 * objects behind its rows in step with the row data. The constructor binds persistent fields to
 * database columns and transient fields to user data sources. The load methods fill rows from
 * objects, and the save side reads rows back into objects. UpdateRows and ValidateRows walk the
 * same path. Objects whose code appears in no row are removed, or checked for removal. Then each
 * row except a blank trailing one is copied into its object and added or updated. Data source
 * offsets are zero-based and matrix rows are one-based, so conversions add or subtract one.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace AlbeTix

{
    public class BxMatrixDBDataSource:BxDBDataSource
    {
        /// <summary>
        /// The matrix this source is bound to. The constructor also registers this instance as the
        /// matrix's MainDBDataSource.
        /// </summary>
        protected BxMatrix myMatrix;
        /// <summary>
        /// The objects behind the rows, matched to rows by code. LoadFromUTObjectArray and the
        /// query loaders replace it wholesale, and the LoadValuesFromUTObject override keeps it
        /// current.
        /// </summary>
        protected BxUTObjectArray myUTObjects = new BxUTObjectArray();

        public BxUTObjectArray UTObjects
        {
            get
            {
                return myUTObjects;
            }
        }

        public BxUTObject FindObjectByCode( string code )
        {
            if( myUTObjects != null )
                return myUTObjects.FindObjectByCode( code );
            return null;
        }

        /// <summary>
        /// Maps a zero-based offset to its object. When the user table extends a system table, the
        /// matrix resolves it by one-based row, so offset 2 asks for row 3. Otherwise the trimmed
        /// Code value at that offset is looked up in myUTObjects, giving null when no object has
        /// that code.
        /// </summary>
        public BxUTObject FindObjectForOffset(int offset)
        {
            if (myMatrix.MainDBDataSource.UserTable.IsExtendingSBOTable)
                return myMatrix.FindObjectForRow(offset + 1);
            string code = mySBODBDataSource.GetValue("Code", offset).Trim();
            return FindObjectByCode(code);
        }

        /// <summary>
        /// Linear scan that returns the first zero-based offset whose trimmed Code equals code, or
        /// -1 if none does. The argument itself is not trimmed, so a padded code never matches.
        /// </summary>
        public int FindRowForCode( string code )
        {
            int n = mySBODBDataSource.Size;
            for (int i = 0; i < n; i++)
            {
                if (mySBODBDataSource.GetValue("Code", i).Trim() == code)
                    return i;
            }
            return -1;
        }

        public BxMatrix BoundMatrix
        {
            get
            {
                return myMatrix;
            }
        }

        public BxMatrixDBDataSource( BxUserTable ut, BxMatrix matrix ):this( ut, matrix, null )
        {
        }

        public BxMatrixDBDataSource( BxUserTable ut, BxMatrix matrix, string nameSpace):base( ut, (BxForm)matrix.ParentForm, nameSpace)
        {
            myMatrix = matrix;
            // Registering here lets FindObjectForOffset reach the user table through the matrix.
            myMatrix.MainDBDataSource = this;

            string dsName = myUserTable.DbTableName;
            mySBODBDataSource = matrix.SBOFormDBDataSources.Add(dsName);
            // Only columns whose UID has a data source alias naming a field of the table get
            // bound; other columns are left as they are.
            foreach (SAPbouiCOM.Column sboCol in matrix.SBOColumns)
            {
                string dsUID = matrix.App.GetDBDataSourceAlias(sboCol.UniqueID);
                if (dsUID != null)
                {
                    BxUserTableField field = myUserTable.GetStructure().Fields.FindFieldForName( dsUID );
                    if (field != null)
                    {   
                        // Persistent fields bind to the same-named column of the database data
                        // source. Columns that are already bound are not rebound, and a binding
                        // failure is rethrown with the column and field named.
                        if (field.IsTransient == false)
                        {
                            if (!sboCol.DataBind.DataBound)
                            {
                                try
                                {
                                    sboCol.DataBind.SetBound(true, dsName, field.DbName);
                                }
                                catch (Exception E)
                                {
                                    throw new Exception("Cannot bind matrix column " +
                                        dsUID + " to " + dsName + "." + field.DbName, E);
                                }
                            }
                        }
                        else
                        {
                            // Transient fields have no database column, so each gets a user data
                            // source named with the namespace prefix followed by the alias; prefix
                            // "X_" and alias "Qty" give "X_Qty".
                            string udsUID = myNameSpace + dsUID;
                            SAPbouiCOM.BoDataType type = field.SBODataType;
                            try
                            {
                                // Any failure while creating the user data source or binding the
                                // column is swallowed here, so that column stays unbound and
                                // construction goes on.
                                try
                                {
                                    myForm.CreateUserDataSource(udsUID, type, field.Size );
                                    sboCol.DataBind.SetBound(true, null, udsUID);
                                }
                                catch (Exception)
                                {
                                    //this is OK
                                }
                            }
                            catch (Exception E)
                            {
                                throw new Exception("Cannot create UDS for " + udsUID, E);
                            }
                        }
                    }
                }
            }

            // The matrix starts with no rows; data arrives later through the load or query
            // methods.
            mySBODBDataSource.Clear();
        }

        public BxUTObject AddToUserTable(int offset)
        {
            return _AddToUserTable(offset);
        }

        /// <summary>
        /// Only the data source is requeried; myUTObjects is not refreshed here.
        /// </summary>
        public void Query(SAPbouiCOM.Conditions conds)
        {
            mySBODBDataSource.Query(conds);
        }

        /// <summary>
        /// Builds a fresh object from each row's current values and keys it by code, leaving
        /// myUTObjects untouched.
        /// </summary>
        public BxUTObjectDictionary GetRowsAsUTObjectCollection()
        {
            BxUTObjectDictionary coll = UserTable._NewUTObjectDictionary();
            int n = mySBODBDataSource.Size;
            for (int i = 0; i < n; i++)
            {
                BxUTObject obj = SaveValuesToUTObject(null, i);
                coll.Add(obj.Code, obj);
            }
            return coll;
        }

        /// <summary>
        /// A null obj becomes a new table object. An empty record is inserted at the zero-based
        /// position and then filled through the override below, which also adds obj to myUTObjects
        /// or replaces the entry with the same code.
        /// </summary>
        public BxUTObject InsertNewRecord(BxUTObject obj, int position)
        {
            if (obj == null)
                obj = myUserTable._NewUTObject();
            obj.OffsetInDataSource = position;
            mySBODBDataSource.InsertRecord(obj.OffsetInDataSource);
            LoadValuesFromUTObject(obj, obj.OffsetInDataSource, false); 
            return obj;
        }

        public BxUTObject AppendNewRecord(BxUTObject obj)
        {
            if (obj == null)
                obj = myUserTable._NewUTObject();
            // Size is the current record count, so the record goes after the last one; with 4 rows
            // it lands at offset 4.
            obj.OffsetInDataSource = this.Size;
            mySBODBDataSource.InsertRecord(obj.OffsetInDataSource);
            LoadValuesFromUTObject(obj, obj.OffsetInDataSource, false); 
            return obj;
        }

        public void LoadFromUTObjectArray(BxUTObjectArray utObjectArray)
        {
            // Rows are cleared first, so a null array leaves the matrix empty while myUTObjects
            // keeps its previous contents.
            mySBODBDataSource.Clear();
            if (utObjectArray != null)
            {
                myUTObjects = utObjectArray;
                int i = 0;
                foreach( BxUTObject obj in utObjectArray)
                {
                    mySBODBDataSource.InsertRecord( i );
                    // Calls the base version directly, because the override would add to or
                    // replace entries in myUTObjects, the very array being iterated.
                    base.LoadValuesFromUTObject(obj, i, false);
                    i++;
                }
            }
        }

        /// <summary>
        /// Loads query results as copies: each object is told it was duplicated and loses its code
        /// before the rows are filled. Returns the flag _QueryObjects reports for more rows beyond
        /// maxRowsToLoad.
        /// </summary>
        public bool QueryAndLoadDataDuplicating( string where, string orderBy, int maxRowsToLoad )
        {
            bool moreRowsAvailable;
            myUTObjects = myUserTable._QueryObjects(where, orderBy, maxRowsToLoad, out moreRowsAvailable);
            foreach (BxUTObject obj in myUTObjects)
            {
                obj.OnDuplicated();
                obj.ClearCode();
            }
            LoadFromUTObjectArray(myUTObjects);
            return moreRowsAvailable;
        }

        public bool QueryAndLoadData( string where, string orderBy, int maxRowsToLoad )
        {
            bool moreRowsAvailable;
            myUTObjects = myUserTable._QueryObjects(where, orderBy, maxRowsToLoad, out moreRowsAvailable);
            LoadFromUTObjectArray(myUTObjects);
            return moreRowsAvailable;
        }

        /// <summary>
        /// i is a one-based matrix row and becomes a zero-based offset. An object found for that
        /// row is refreshed from the row's values; otherwise a new object is built from them.
        /// </summary>
        public BxUTObject GetUTObjectForRow( int i )
        {
            i--;
            BxUTObject obj = FindObjectForOffset(i);
            if( obj != null )
            {
                this.SaveValuesToUTObject(obj, i);
            }
            else
            {
                obj = this.SaveValuesToUTObject(null, i);
            }
            return obj;
        }

        /// <summary>
        /// Keeps myUTObjects in step before writing values: an entry with the same code is replaced
        /// by obj, and otherwise obj is appended.
        /// </summary>
        public override void LoadValuesFromUTObject(BxUTObject obj, int offset, bool loadOnlyTransient)
        {
            int index = myUTObjects.ObjectIndexByCode(obj.Code);
            if( index >= 0 )
            {
                myUTObjects[index] = obj;
            }
            else
            {
                myUTObjects.Add(obj);
            }
            base.LoadValuesFromUTObject(obj, offset, loadOnlyTransient);
        }

        public void UpdateRows(BxUTObject masterObject)
        {
            int sz;

            // An object whose code is in no row and which is not temporary stands for a row taken
            // out of the matrix. It is deleted after the matrix removal hook runs.
            foreach (BxUTObject o in myUTObjects)
            {
                if( FindRowForCode( o.Code ) < 0 && ! o.HasTemporaryCode )
                {
                    myMatrix.OnRowBeingRemovedFromDatabase(masterObject, o);
                    o.Remove();
                }
            }

            
            sz = mySBODBDataSource.Size;
            for (int r = 0; r < sz; r++)
            {
                // Only the last row can be skipped, when the matrix reports it empty;
                // IsCheckRowEmpty takes the one-based row, hence r + 1. With 3 records and row 3
                // blank, offsets 0 and 1 are saved.
                if (r == sz - 1 && myMatrix.IsCheckRowEmpty(r + 1))
                    break;
              
                BxUTObject obj = FindObjectForOffset(r);
                if( obj != null )
                {
                    this.SaveValuesToUTObject(obj, r);
                    // A temporary code marks an object not yet in the database, so it is added;
                    // any other object is updated. The matching matrix hook runs before each
                    // database call.
                    if( obj.HasTemporaryCode )
                    {
                        myMatrix.OnNewRowBeingAddedToDatabase(masterObject, obj, r);
                        obj.Add();
                    }
                    else
                    {
                        myMatrix.OnRowBeingUpdatedInDatabase(masterObject, obj, r);
                        obj.Update();
                    }
                }
                else
                {
                    throw new Exception("Cannot find object for row " + r + ", this shouldn't occur");
                }
            }
        }

        public void AddRowsToDatabase(BxUTObject masterObject)
        {
            this.UpdateRows(masterObject);
        }

        /// <summary>
        /// Removes every object in myUTObjects, whatever rows remain in the matrix.
        /// </summary>
        public void DeleteRowsFromDatabase(BxUTObject masterObject)
        {
            foreach( BxUTObject o in myUTObjects)
            {
                myMatrix.OnRowBeingRemovedFromDatabase(masterObject, o);
                o.Remove();
            }
        }

        public BxUTObject SaveValuesToUTObject(BxUTObject obj, int offset)
        {
            return _SaveValuesToUTObject(obj, offset, myMatrix);
        }

        public void ClearValuesInDBDataSource(int offset)
        {
            _ClearValuesInDBDataSource(offset);
        }

        public void ValidateRows( BxUTObject masterObject )
        {
            foreach (BxUTObject o in myUTObjects)
            {
                if (FindRowForCode(o.Code) < 0 && !o.HasTemporaryCode)
                {
                    myMatrix.ValidateRowRemoval( masterObject, o );
                }
            }

            int sz = mySBODBDataSource.Size;
            BxUserTableField fldToSkip = null;

            // The link field is taken from the first row's object. When its table has exactly one
            // field linking to the master table, that field is excluded from referential checks
            // while each row is validated. With zero or several links, nothing is skipped.
            if (sz > 0)
            {
                BxUTObject firstObj = FindObjectForOffset(0);
                if( firstObj != null )
                {
                    BxUserFieldArray fieldArray = firstObj.UserTable.GetLinkedFieldsToTable(masterObject.UserTable.TableName);
                    if (fieldArray.Count == 1)
                        fldToSkip = fieldArray[0];
                }
            }

            for (int r = 0; r < sz; r++)
            {
                // As in UpdateRows, only the trailing blank entry row is skipped; empty rows
                // elsewhere are still validated.
                if (r == sz - 1 && myMatrix.IsCheckRowEmpty(r + 1))
                    break;

                BxUTObject obj = FindObjectForOffset(r);
                if( obj != null )
                {
                    try

                    {
                        this.SaveValuesToUTObject(obj, r);
                        if (fldToSkip != null)
                        {
                            obj.SkipReferentialCheckForFields.Clear();
                            obj.SkipReferentialCheckForFields.Add(fldToSkip);
                        }

                        if (obj.HasTemporaryCode)
                            myMatrix.ValidateForAddition(masterObject, obj, r);
                        else
                            myMatrix.ValidateForUpdate(masterObject, obj, r);

                        // Clears the exclusion so the object does not keep it after validation.
                        if (fldToSkip != null)
                            obj.SkipReferentialCheckForFields.Clear();
                    }
                    catch( BxValidationException E)
                    {
                        // ErrRow gets the one-based matrix row, so offset 2 reports row 3. The
                        // validation exception then travels as the inner exception of one with an
                        // empty message.
                        E.ErrRow = r + 1;
                        throw new Exception("", E);
                    }
                }
                else
                {
                    throw new Exception("Cannot find object for row " + r + ", this shouldn't occur");
                }
            }
        }
    }
}
