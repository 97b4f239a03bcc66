namespace AlbeTix
{
	/// <summary>
	/// Enumeration of the color skins available.
	/// </summary>
	public enum TxColorSkin {Classic, Signature, GoldenThread, BrightMorning, Native};
}
