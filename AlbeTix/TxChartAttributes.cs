// Completes the TxChart calls of TxChartDataBase and its charts (TxChart.cs, TxChart_Stacked.cs):
// how a flag is written into the chart XML, as "1" or "0" like the attributes written there
// directly.
namespace AlbeTix
{
    public static class TxChart
    {
        public static string BoolToXMLAttributeValue(bool value)
        {
            // true gives "1" and false gives "0"; no other string is returned.
            return value ? "1" : "0";
        }
    }
}
