using System;
using SAPbouiCOM;
using SAPbobsCOM;
using TxDataSets;

namespace AlbeTix
{
    /// <summary>
    /// Application services needed by database and setup code that does not depend on the UI.
    /// </summary>
    public interface BxIDIApplication
    {
        /// <summary>
        /// Required by the DBManager, which is seeking a way to control the automood transaction
        /// </summary>  
        bool AllowAutoCommitTransaction { get; set; }

        BxDatabaseManager DatabaseManager { get; }

        BxDALInterfaces.BxDBConnectionParams DBConnectionParams { get; }

        /// <summary>
        /// Verifies if the DBConnectionParams are OK
        /// </summary>
        bool DBConnectionParamsInitialized { get; }

        void DebugWriteLine(String logMsg);

        SBODICompany DICompany { get; }
        
        BxServiceManager ServiceManager { get; }

        /// <summary>
        /// Leading underscore members are thin wrappers reached through this interface.
        /// </summary>
        bool _UTCreatedOrUpgraded(BxUserTable bxUserTable);
        void _MessageBox(String p);

        bool _UTDropped(String tableName);

        /// <summary>
        /// method for temporary use - compatibility with the US legacy code
        /// </summary>
        /// <returns></returns>
        String _GetNewUniqueId8();

        /// <summary>
        /// Separate from DICompany, which is a different type.
        /// </summary>
        _SBODICompany _DICompany { get; }

        /// <summary>
        /// Wrapper
        /// </summary>
        /// <returns>
        /// The new currentusers datarow
        /// </returns>
        TxDataSet.UsersRow GetCurrentUserNew();

        /// <summary>
        /// Decides whether database setup must run again on start.
        /// </summary>
        bool CheckIfForceDBSetupIsNeeded();

        bool MustInstallForeignKeys { get; }

        String SBODBVersionConfigKey { get;  }

        /// <summary>
        /// These keys store when foreign keys were last checked.
        /// </summary>
        String FKLastCheckDateConfigKey { get; }

        String FKLastCheckTimeConfigKey { get; }

        /// <summary>
        /// Simply 5 chars length 
        /// </summary>
        String ShortAddonNameNonTranslated5Characters { get; }

        DateTime GetDateTimeNow();
    }
}
