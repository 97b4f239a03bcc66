namespace BxServiceCommon.Data
{
    /// <summary>
    /// It carries no data of its own; CustomizationData lists instances in CustomSortingMethods.
    /// </summary>
    public class CustomSortingMethod
    {
        public CustomSortingMethod()
        {
        }
    }
}
