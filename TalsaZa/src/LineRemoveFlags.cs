namespace TalsaZa
{
	// Summary:
	//     A LineRemoveFlags enumerated constant specifying the options.
	public enum LineRemoveFlags
	{
		LINE_USE_DPI = 1,
		LINE_SINGLE_REGION = 2,
		LINE_RALNEZO_REGION = 4,
		LINE_CALLBACK_REGION = 8,
		LINE_IMAGE_UNCHANGED = 16,
		LINE_REMOVE_ENTIRE = 512,
		LINE_USE_GAP = 1024,
		LINE_USE_VARIANCE = 2048,
		LINE_ALLFLAGS = 3615
	}
}
