using System.Data;

namespace BelvoTor
{
    /// <summary>
    /// The extension-method form in which the parts call some of BxCoreUtility's helpers
    /// (value.IsEmpty(), text.IntParseable(), table.DBTableName()); each hands on to BxCoreUtility.
    /// </summary>
    public static class BxCoreUtilityExtensions
    {
        /// <summary>
        /// As an extension on object it applies to every type, and a null receiver still reaches
        /// BxCoreUtility.IsEmpty without a NullReferenceException.
        /// </summary>
        public static bool IsEmpty(this object val) { return BxCoreUtility.IsEmpty(val); }

        public static bool IntParseable(this string newValue) { return BxCoreUtility.IntParseable(newValue); }

        public static string DBTableName(this DataTable dt) { return BxCoreUtility.DBTableName(dt); }

        public static string QDBTableName(this DataTable dt) { return BxCoreUtility.QDBTableName(dt); }
    }
}
