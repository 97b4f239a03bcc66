/*
 * Database manager that adds nothing to its base and only passes the DI application on.
 */
using BelvoTor;
using BxDALforSBODIAPI;
using BxDALInterfaces;
using SAPbouiCOM;

namespace AlbeTix
{
    public class BxEmptyDatabaseManager : BxDatabaseManager
    {
        public BxEmptyDatabaseManager(BxIDIApplication diApp)
            : base(diApp)
        {
        }
    }
}
