namespace BxExtensionModules.TxLicensingModule {
    using System;
    using System.Collections.Generic;
    using TxDataSets;

    public partial class Grd_LicenseSetsBase {

        public const String UID_LicenseSet = "LicSet";
        public const String UID_LicenseSetDesc = "LicSetDsc";

        /// <summary>All sets given to the grid, shown or hidden, by collection index.</summary>
        protected List<TxDataSet.LicenseSetsRow> myLicenseSets;
        /// <summary>Collection index to display row.</summary>
        protected Dictionary<Int32, Int32> myDisplayOrder;
        /// <summary>Display row to collection index.</summary>
        protected Dictionary<Int32, Int32> myCollectionOrder;
    }
}
