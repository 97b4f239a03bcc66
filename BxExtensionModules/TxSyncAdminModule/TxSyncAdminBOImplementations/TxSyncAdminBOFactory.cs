/*
 * Hands out BoSync objects bound to a given transaction through one shared factory instance,
 * created on the first read of Me and reused afterwards. GetSync is virtual and theFactory is
 * protected, so a subclass can supply its own factory and business object.
 */
using AlbeTix;
using BxDALInterfaces;
using TxDataSets;
using BelvoTor;

namespace BxExtensionModules.TxSyncAdminModule.TxSyncAdminBOImplementations
{
    public class TxSyncAdminBOFactory
    {
        protected static TxSyncAdminBOFactory theFactory;
        public static TxSyncAdminBOFactory Me
        {
            get
            {
                if (theFactory == null)
                {
                    theFactory = new TxSyncAdminBOFactory();
                }
                return theFactory;
            }
        }

        public virtual BoSync GetSync(BxIDALTransaction tx)
        {
            return new BoSync(tx);
        }

    }
}
