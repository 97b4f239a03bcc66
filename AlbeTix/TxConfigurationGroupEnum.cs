/*
 * Lists configuration groups; None comes first, so it is the default zero value.
 */
namespace AlbeTix
{
    public enum TxConfigurationGroupEnum
    {
        None,
        General,
        SQL,
        Logs,
        Reports,
        Extended
    };
}
