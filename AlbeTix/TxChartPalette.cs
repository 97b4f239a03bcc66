namespace AlbeTix
{
	/// <summary>
	/// Summary description for TxChartPalette.
	/// </summary>
	public enum TxChartPalette {Palette1 = 1, Palette2 = 2, Palette3 = 3, Palette4 = 4, Palette5 = 5};  /* do not change the order nor delete items of the list, avoiding unwanted results */
}
