namespace TalsaZa
{
	// Summary:
	//     Pixel constants.
	public enum PixelConstants
	{
		COLORREF_GRAY16 = 33554432
	}
}
