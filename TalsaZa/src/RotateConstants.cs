namespace TalsaZa
{
	// Summary:
	//     A RotateConstants enumerated constant specifying the algorithm used when
	//     rotating the image.
	public enum RotateConstants
	{
		ROTATE_RESIZE = 1,
		ROTATE_RESAMPLE = 2,
		ROTATE_BICUBIC = 4
	}
}
