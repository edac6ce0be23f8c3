namespace TalsaZa
{
	// Summary:
	//     Specifies how image data is written to a multipage file.
	public enum SaveModifyConstants
	{
		SAVE_OVERWRITE,
		SAVE_APPEND,
		SAVE_REPLACE,
		SAVE_INSERT
	}
}
