namespace TalsaZa
{
	// Summary:
	//     A ResizeConstants enumerated constant that is used to determine the resizing
	//     mode.
	public enum ResizeConstants
	{
		RESIZE_NORMAL,
		RESIZE_FAVORBLACK,
		RESIZE_RESAMPLE,
		RESIZE_FAVORBLACK_OR_RESAMPLE,
		RESIZE_BICUBIC,
		RESIZE_FAVORBLACK_OR_BICUBIC
	}
}
