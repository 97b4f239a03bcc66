namespace AlbeTix
{
	/// <summary>
	/// Enumeration of the color styles available.
	/// </summary>
	public enum TxColorStyle {Combined, Classic, Grey, Violet, Blue, Green, Yellow, Orange, Red, Brown};
}
