namespace TalsaZa
{
	// Summary:
	//     A TwainFlagsConstants enumerated constant specifying whether to show the
	//     source's user interface or not, to show Twain's status dialog box or not,
	//     and options for keeping the source open.
	public enum TwainFlagsConstants
	{
		TWAIN_SHOWUI = 1,
		TWAIN_SHOWSTATUS = 2,
		TWAIN_NATIVEXFER = 4,
		TWAIN_KEEPOPEN = 8,
		TWAIN_UPDATE_DEFAULTS_ONLY = 0x10,
		TWAIN_UPDATE_NON_DEFAULTS = 0x20,
		TWAIN_UPDATE_ALL = 0x30,
		TWAIN_CACHE_SOURCE = 0x80
	}
}
