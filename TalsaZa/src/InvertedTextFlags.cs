namespace TalsaZa
{
	// Summary:
	//     An InvertedTextFlags enumerated constant specifying option.
	public enum InvertedTextFlags
	{
		INVERTEDTEXT_USE_DPI = 1,
		INVERTEDTEXT_SINGLE_REGION = 2,
		INVERTEDTEXT_RALNEZO_REGION = 4,
		INVERTEDTEXT_CALLBACK_REGION = 8,
		INVERTEDTEXT_IMAGE_UNCHANGED = 16,
		INVERTEDTEXT_USE_DIAGONALS = 4096,
		INVERTEDTEXT_ALLFLAGS = 4127
	}
}
