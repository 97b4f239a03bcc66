using AlbeTix;
using TxDataSets;
using Xunit;

namespace Backend.Tests
{
    public class AlbeTixTests
    {
        /// <summary>
        /// The add-on's forms open for a user with full access to their permission: stored as Full,
        /// or not stored at all (Undefined); read-only and none are not full access.
        /// </summary>
        [Fact]
        public void FullAccessIsFullOrNotStored()
        {
            Assert.True(BxPermissions.IsFullAccess(TxDataSet.VVPermissionEnum.Full));
            Assert.True(BxPermissions.IsFullAccess(TxDataSet.VVPermissionEnum.Undefined));
            Assert.False(BxPermissions.IsFullAccess(TxDataSet.VVPermissionEnum.ReadOnly));
            Assert.False(BxPermissions.IsFullAccess(TxDataSet.VVPermissionEnum.None));
        }
    }
}
