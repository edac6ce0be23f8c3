namespace TalsaZa
{
	// Summary:
	//     A TransformFileConstants enumerated constant specifying the transform option
	//     to apply on the file.
	public enum TransformFileConstants
	{
		FILE_TRANSFORM_FLIP = 1,
		FILE_TRANSFORM_REVERSE = 2,
		FILE_TRANSFORM_ROTATE90 = 4,
		FILE_TRANSFORM_ROTATE180 = 8,
		FILE_TRANSFORM_ROTATE270 = 0xC,
		FILE_TRANSFORM_ROTATEMASK = 0xC
	}
}
