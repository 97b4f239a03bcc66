using System;
using System.Collections.Generic;
using SAPbobsCOM;
using AlbeTix;


namespace AlbeTix
{
    /// <summary>
    /// Wraps DI API access for one company, including transactions that can be started, checked and
    /// ended from add-on code.
    /// </summary>
    public interface SBODICompany
    {
        SAPbobsCOM.Users GetCurrentUser();
        /// <summary>
        /// Takes the application object as a parameter instead of relying on state held by the
        /// company.
        /// </summary>
        List<string> GetAllUserCodes(BxIDIApplication app); 

        /// <summary>
        /// Underscored members expose raw DI objects; prefer the typed members and methods where
        /// one exists.
        /// </summary>
        Items _DIItems { get; }
        Company _DICompany { get; }
        EmployeesInfo _DIEmployee { get; }
        Warehouses _DIWarehouses { get; }

        SAPbobsCOM.BusinessPartners DIBusinessPartners { get; }
        /// <summary>
        /// To Access user tables
        /// </summary>
        /// <param name="name">The Simple name of the user table (without the 'U_')</param>
        /// <returns>An object for accessing the user tables functionality of the SAP DI api</returns>
        UserTable DIUserTable(string name);

        /// <summary>
        /// USE ONLY FOR CODE THAT HASN'T BEEN DEFINED HERE!!
        /// </summary>
        /// <param name="otype">The type of business object to get</param>
        object _GetBusinessObject(BoObjectTypes otype);

        #region SBODI2005 API Emulation Functions

        /// <summary>
        /// Starts a new database transaction and stashes it so it can be committed with the commit or finish functions when the work is done.
        /// </summary>
        void StartTransaction();    // starts a transaction and adds the transaction to the stash

        /// <summary>
        /// Returns true if the company is currently in an active transaction.
        /// </summary>
        bool InTransaction { get; }

        /// <summary>
        /// Finishes all active transactions of the company. If commit, all transactions are committed and if not, all transactions are rolled back.
        /// </summary>
        /// <param name="commit">A boolean value that determine if the commit can happen or not (true to commit the active transactions)</param>
        void EndTransaction(bool commit);

        /// <summary>
        /// Read straight after a failed DI call, before another call can replace the error.
        /// </summary>
        string GetLastErrorDescription();

        /// <summary>
        /// A DateTime value, unlike ServerCurrentTimeStamp, which is a string.
        /// </summary>
        DateTime CurrentSyncTime { get; }

        string UserName { get; }
        
        /// <summary>
        /// Return an object with company details
        /// </summary>
        CompanyDetails GetCompanyDetails(string period);

        /// <summary>
        /// Get the Company Name
        /// </summary>
        string CompanyName { get; }
        
        /// <summary>
        /// Returns the Path for the sapbydesign addons
        /// </summary>
        string ExtensionPath { get; }
        
        int UserSignature { get; }
        
        /// <summary>
        /// Returns the current server timestamp
        /// </summary>
        string ServerCurrentTimeStamp { get; }

        /// <summary>
        /// Returns the current server time as datetime
        /// </summary>
        DateTime ServerCurrentTime { get; }

        string BitMapPath { get; }

        /// <summary>
        /// Returns the path for the attachments on the SBO server
        /// </summary>
        string AttachmentPath { get; }

        /// <summary>
        /// Once set, the transaction may only be rolled back; check IsRollbackOnlyTransaction
        /// before calling EndTransaction with commit set to true.
        /// </summary>
        void SetRollbackOnlyTransaction();

        bool IsRollbackOnlyTransaction { get; }

        /// <summary>
        /// Default Warehuse Code for when no Warehouse code is specified in the POS window
        /// </summary>
        string DefaultWarehouse { get;  }

        /// <summary>
        /// Company-wide administration settings from the DI API.
        /// </summary>
        AdminInfo AdminInfo { get; }

        /// <summary>
        /// Call after ending any open transaction, since the interface never requires Close to do
        /// that itself.
        /// </summary>
        void Close();

        /// <summary>
        /// Returns the employee IDs and names of the system.
        /// </summary>
        List<KeyValuePair<int, string>> GetAllEmployees(BxIDIApplication bxIDIApplication);

        /// <summary>
        /// GetAllTerminals goes though the Register User Table and compiles a list of every
        /// "terminal" codes and there description.  NOTE: we don't keep track of current assignments.  The user could
        /// have assigned themselves to a terminal that doesn't support the certain user type that exists in the system.
        /// So technical the Key and the Value don't both need to exist.
        /// </summary>
        List<KeyValuePair<string, KeyValuePair<string, string>>> GetAllTerminals(BxIDIApplication bxIDIApplication);
        #endregion
    }
}
