namespace BxExtensionModules.TxLicensingModule {
    using System;

    public partial class Grd_LicenseSets {

        /// <summary>
        /// The kind of seat a grid shows and allocates.
        /// </summary>
        public enum LicenseSetType {
            User,
            Employee,
            Terminal
        }

        public const String UID_Allocated = "Alloc";
        public const String UID_NumberLeft = "NumLeft";

        protected LicenseSetType myLicenseSetType;
        protected String myCurrentCode;
    }
}
