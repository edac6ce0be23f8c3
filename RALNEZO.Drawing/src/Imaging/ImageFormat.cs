/*
 * The file formats a bitmap is read from or saved to. The values are the engine's file-format
 * numbers: they go to the engine as they are and come back in its file information.
 */
namespace RALNEZO.Drawing.Imaging {
	public enum ImageFormat {
		None			= 0,
		Pcx				= 1,
		Tif				= 3,
		Cmp				= 5,
		Bmp				= 6,
		Bitmap			= 9,
		Jpeg			= 10,
		MonochromeTiff	= 29,
		Png				= 75,
	}
}
