namespace TalsaZa
{
	// Summary:
	//     A TwainPixelTypeConstants enumerated constant specifying the pixel type.
	public enum TwainPixelTypeConstants
	{
		TWAIN_PIX_DEFAULT = -1,
		TWAIN_PIX_HALF,
		TWAIN_PIX_GRAY,
		TWAIN_PIX_RGB,
		TWAIN_PIX_PALETTE
	}
}
