namespace TalsaZa
{
	// Summary:
	//     A TwainFileFormatStatusConstants enumerated constant specifying whether
	//     the Twain file format constant was set or not.
	public enum TwainFileFormatStatusConstants
	{
		TWAIN_FORMAT_ABORT = -1,
		TWAIN_FORMAT_CONTINUE = 1,
		TWAIN_FORMAT_SET
	}
}
