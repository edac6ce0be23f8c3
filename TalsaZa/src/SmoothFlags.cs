namespace TalsaZa
{
	// Summary:
	//     A SmoothFlags enumerated constant specifying the options.
	public enum SmoothFlags
	{
		SMOOTH_SINGLE_REGION = 2,
		SMOOTH_RALNEZO_REGION = 4,
		SMOOTH_IMAGE_UNCHANGED = 16,
		SMOOTH_FAVOR_LONG = 0x100,
		SMOOTH_ALLFLAGS = 0x116
	}
}
