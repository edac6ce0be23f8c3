namespace TalsaZa
{
	// Summary:
	//     The option used when loading an image.
	public enum PicturizeConstants
	{
		PICTURIZE_LOADALL = 1,
		PICTURIZE_RESIZE = 2,
		PICTURIZE_RESAMPLE = 4,
		PICTURIZE_ONCE = 0x10,
		PICTURIZE_EQUALUSAGE = 0x20,
		PICTURIZE_BESTFIT = 0x40
	}
}
