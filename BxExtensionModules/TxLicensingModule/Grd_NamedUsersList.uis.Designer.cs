namespace BxExtensionModules.TxLicensingModule {
    using System;

    public partial class Grd_NamedUsersList {
        public const String UID_UsersColumn = "Users";
    }
}
