// Completes the generated data set SoldaRen: the column header texts that its ReasonCodes table
// (SoldaRen.ParamValidValues.ReasonCodesDataTable.cs) reads from BelvoTor.Resources.Resource, which no part holds.
namespace BelvoTor.Resources {
    
    /// <summary>
    /// Fixed English texts rather than resource lookups, so the headers do not change with the UI
    /// culture.
    /// </summary>
    public class Resource {
        
        /// <summary>
        /// Each name must match the one the ReasonCodes table reads. Renaming one breaks the
        /// generated data set.
        /// </summary>
        public static string UDO_CommonColCanceled {
            get { return "Canceled"; }
        }
        
        public static string UDO_CommonColCode {
            get { return "Code"; }
        }
        
        public static string UDO_CommonColCreateDate {
            get { return "Create Date"; }
        }
        
        public static string UDO_CommonColCreateTime {
            get { return "Create Time"; }
        }
        
        public static string UDO_CommonColDataSource {
            get { return "Data Source"; }
        }
        
        public static string UDO_CommonColDocEntry {
            get { return "Doc Entry"; }
        }
        
        public static string UDO_CommonColLogInst {
            get { return "Log Inst"; }
        }
        
        public static string UDO_CommonColName {
            get { return "Name"; }
        }
        
        public static string UDO_CommonColObject {
            get { return "Object"; }
        }
        
        public static string UDO_CommonColTransferred {
            get { return "Transferred"; }
        }
        
        public static string UDO_CommonColUpdateDate {
            get { return "Update Date"; }
        }
        
        public static string UDO_CommonColUserSign {
            get { return "User Sign"; }
        }
        
        public static string col_U_TORDENIARsnNmTK {
            get { return "Reason Name Trans Key"; }
        }
        
        public static string col_U_TORDENIARemark {
            get { return "Remark"; }
        }
    }
}
