/*
 * Hands out BoAuditLog objects bound to a given transaction through one shared factory instance,
 * created on the first read of Me and reused afterwards. GetAuditLog is virtual and theFactory is
 * protected, so a subclass can supply its own factory and business object.
 */
using AlbeTix;
using BxDALInterfaces;
using TxDataSets;

namespace BxExtensionModules.TxAuditLogModule.TxAuditLogBOImplementations
{
    public class TxAuditLogBOFactory
    {

        protected static TxAuditLogBOFactory theFactory;
        public static TxAuditLogBOFactory Me
        {
            get
            {
                if (theFactory == null)
                {
                    theFactory = new TxAuditLogBOFactory();
                }
                return theFactory;
            }
        }

        public virtual BoAuditLog GetAuditLog(BxIDALTransaction tx)
        {
            return new BoAuditLog(tx);
        }
    }

}
