namespace TalsaZa
{
	// Summary:
	//     A TwainFileFormatConstants enumerated constant specifying the file format.
	public enum TwainFileFormatConstants
	{
		TWFF_TIFF,
		TWFF_PICT,
		TWFF_BMP,
		TWFF_XBM,
		TWFF_JFIF,
		TWFF_FPX,
		TWFF_TIFFMULTI,
		TWFF_PNG,
		TWFF_SPIFF,
		TWFF_EXIF,
		TWFF_DEFAULT = 99
	}
}
