/*
 * Defines the shared base for objects that read and write SAP Business One data through the DI
 * API, with subclasses supplying the add, remove, update, lookup, navigation and field-copy steps
 * against a BxUTObject. Each instance keeps the database manager it was built with, an optional DI
 * COM object and a SQL recordset that is created only on first use. Close releases both so that
 * later access starts from a fresh recordset.
 */
using SAPbobsCOM;

namespace AlbeTix
{
	public abstract class BxAbstractExtendedTable
    {
        private BxDatabaseManager myDatabaseManager;
        public BxDatabaseManager DatabaseManager { get { return myDatabaseManager; } }
        public BxIDIApplication App { get { return DatabaseManager.App; } }
        protected object myDIObject = null;
        protected BxSQLRecordset myRecordset = null;

		public abstract string Code { get; set; }
        public abstract string Name { get; set; }

        public BxAbstractExtendedTable(BxDatabaseManager dbm)
		{
            myDatabaseManager = dbm;
		}

        protected abstract int Add();
        protected abstract int Remove();
        protected abstract int Update();
        public abstract BxUTObject GetByKey(string code, ref BxUTObject obj);
        protected abstract UserFields GetUserFields();
		protected abstract void GetWhereClauseForMoving(bool next, BxUTObject obj, ref string where, ref string orderBy);
        protected abstract void LoadDataToUTObject(ref BxUTObject obj);
        protected abstract bool LocateObjectInDatabase(BxUTObject objToFind);
        protected abstract void SaveDataFromUTObject(BxUTObject obj);

		//-------------------------------------------------------------------------------------
		/// <summary>
		/// Releases the Recordset or other COM object.
		/// </summary>
		//-------------------------------------------------------------------------------------
		public virtual void Close()
		{
			if(myDIObject != null)
			{
				// Only a runtime COM wrapper is released through Marshal; any other object held
				// here is simply dropped when the field is cleared.
				if (System.Runtime.InteropServices.Marshal.IsComObject(myDIObject)) System.Runtime.InteropServices.Marshal.ReleaseComObject(myDIObject);
			}
			myDIObject = null;
			if(myRecordset != null)
			{
				myRecordset.Close();
			}
			// Clearing the field after Close lets the next Recordset access build a new recordset
			// instead of reusing a closed one.
			myRecordset = null;
		}

		public bool HasRecordset { get { return myRecordset != null; } }

		/// <summary>
		/// Gets the SQL recordset used by this object. Used to lazy create the object when it's needed.
		/// </summary>
		protected BxSQLRecordset Recordset
		{
			get
			{
				if(myRecordset == null)
					myRecordset = new BxSQLRecordset(App, null);
				return myRecordset;
			}
		}

		public bool EoF
        {
			get
			{
				// Reads the field rather than the property so that asking for EoF never creates a
				// recordset; with none it reports false.
				if(myRecordset == null)
					return false;
				return Recordset.EoF;
			}
		}
	}
}
