namespace AlbeTix
{
	/// <summary>
	/// Summary description for TxChartTrendLineType.
	/// </summary>
	public enum TxChartTrendLineType {Line, DashedLine, Zone}; /* do not change the order nor delete items of the list avoiding unwanted results */
}
