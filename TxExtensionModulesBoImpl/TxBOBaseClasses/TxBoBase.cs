/*
 * Stores the DAL transaction given at construction for derived business objects to use.
 */
using BxDALInterfaces;
namespace TxExtensionModulesBoImpl.TxBOBaseClasses {
    public class TxBoBase {
        protected BxIDALTransaction myTransaction;

        public TxBoBase(BxIDALTransaction transaction) {
            myTransaction = transaction;
        }
    }
}
