namespace TalsaZa
{
	// Summary:
	//     A TwainDuplexConstants enumerated constant specifying if duplex is used
	//     or not.
	public enum TwainDuplexConstants
	{
		TWAIN_DUPLEX_NONE,
		TWAIN_DUPLEX_1PASS,
		TWAIN_DUPLEX_2PASS,
		TWAIN_DEFAULT = 2000,
		TWAIN_UNSUPPORTED
	}
}
