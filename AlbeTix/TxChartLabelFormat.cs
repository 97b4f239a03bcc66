namespace AlbeTix
{
	/// <summary>
	/// Summary description for TxChartLabelFormat.
	/// </summary>
	public enum TxChartLabelFormat {None, Wrap, Stagger, Rotate}; /* do not change the order nor delete items of the list avoiding unwanted results */
}
