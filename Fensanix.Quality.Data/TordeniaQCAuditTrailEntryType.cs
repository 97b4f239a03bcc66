/*
 * Kinds of records an audit trail entry can refer to; numbering starts at 1, so 0 matches no
 * member.
 */
namespace Fensanix.Quality.Data
{
    public enum TordeniaQCAuditTrailEntryType
    {
        QCTestApplicationRule = 1,
        QCTestTemplate = 2,
        QCTestTemplateParam = 3,
        QCParameter = 4,
        QCTestResult = 5,
        QCActivityCreationRequest = 6,
        SBOActivity = 7
    }
}
