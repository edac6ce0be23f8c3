using System;

namespace RALNEZO.Drawing.Imaging {
	/// <summary>
	/// Specifies the format of the color data for each pixel in the image.
	/// </summary>
	[Flags]
	public enum PixelFormat {
		/// <summary>
		/// The pixel data contains color-indexed values.
		/// </summary>
		Indexed					= 65536,
		/// <summary>
		/// The pixel data contains GDI colors.
		/// </summary>
		GDI						= 131072,
		/// <summary>
		/// The pixel data contains alpha values that are not premultiplied.
		/// </summary>
		Alpha					= 262144,
		/// <summary>
		/// The pixel format contains premultiplied alpha values.
		/// </summary>
		PAlpha					= 524288,
		/// <summary>
		/// Reserved.
		/// </summary>
		Extended				= 1048576,
		/// <summary>
		/// Reserved.
		/// </summary>
		Canonical				= 2097152,
		/// <summary>
		/// The pixel format is undefined.
		/// </summary>
		Undefined				= 4194304,
		/// <summary>
		/// No pixel format is specified.
		/// </summary>
		DontCare				= 4194304,
		/// <summary>
		/// 1 bit per pixel, indexed color.
		/// </summary>
		Format1bppIndexed		= 196865,
		/// <summary>
		/// 2 bits per pixel, indexed color.
		/// </summary>
		Format2bppIndexed		= 197122,
		/// <summary>
		/// 3 bits per pixel, indexed color.
		/// </summary>
		Format3bppIndexed		= 197379,
		/// <summary>
		/// 4 bits per pixel, indexed color.
		/// </summary>
		Format4bppIndexed		= 197636,
		/// <summary>
		/// 5 bits per pixel, indexed color.
		/// </summary>
		Format5bppIndexed		= 197893,
		/// <summary>
		/// 6 bits per pixel, indexed color.
		/// </summary>
		Format6bppIndexed		= 198150,
		/// <summary>
		/// 7 bits per pixel, indexed color.
		/// </summary>
		Format7bppIndexed		= 198407,
		/// <summary>
		/// 8 bits per pixel, indexed color.
		/// </summary>
		Format8bppIndexed		= 198664,
		/// <summary>
		/// 12 bits per pixel, grayscale.
		/// </summary>
		Format12bppGrayScale	= 1051657,
		/// <summary>
		/// 16 bits per pixel, grayscale.
		/// </summary>
		Format16bppGrayScale	= 1052682,
		/// <summary>
		/// 16 bits per pixel, 1 bit alpha and 5 bits each for red, green and blue.
		/// </summary>
		Format16bppArgb1555		= 397323,
		/// <summary>
		/// 24 bits per pixel, RGB order.
		/// </summary>
		Format24bppRgb			= 137228,
		/// <summary>
		/// 24 bits per pixel, BGR order.
		/// </summary>
		Format24bppBgr			= 137229,
		/// <summary>
		/// 32 bits per pixel, ARGB order.
		/// </summary>
		Format32bppArgb			= 2498574,
		/// <summary>
		/// 48 bits per pixel, RGB order.
		/// </summary>
		Format48bppRgb			= 1060879,
		/// <summary>
		/// 64 bits per pixel, ARGB order.
		/// </summary>
		Format64bppArgb			= 3424272,
		/// <summary>
		/// 32 bits per pixel, ABGR order.
		/// </summary>
		Format32bppAbgr			= 2498577,
		/// <summary>
		/// 48 bits per pixel, BGR order.
		/// </summary>
		Format48bppBgr			= 1060882,
		/// <summary>
		/// 64 bits per pixel, ABGR order.
		/// </summary>
		Format64bppAbgr			= 3424275,
	}
}
