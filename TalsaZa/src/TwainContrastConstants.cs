namespace TalsaZa
{
	// Summary:
	//     A TwainContrastConstants enumerated constant specifying the contrast.
	public enum TwainContrastConstants
	{
		TWAIN_DEFAULT_CONTRAST = 2000
	}
}
