namespace TalsaZa
{
	// Summary:
	//     An IsGrayscaleConstants enumerated constant which states whether or not
	//     the image is a grayscale image.
	public enum IsGrayscaleConstants
	{
		GRAY_NO,
		GRAY_ORDEREDNORMAL,
		GRAY_ORDEREDREVERSE,
		GRAY_ORDEREDINVERSE = 2,
		GRAY_NOTORDERED
	}
}
