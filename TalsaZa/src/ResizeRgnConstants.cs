namespace TalsaZa
{
	// Summary:
	//     Describes what to do if the source and destination are different sizes.
	public enum ResizeRgnConstants
	{
		RGN_EXPAND = 1,
		RGN_CONTRACT
	}
}
