/*
 * Holds the description of a locked block of bitmap pixels: its width, height, row stride, pixel
 * format and the address of the first row. Every property simply reads or writes its backing field
 * with no checking. Nothing here keeps Stride consistent with Width and PixelFormat, or makes sure
 * Scan0 points at valid memory, so whoever fills the object must set all of these together.
 */
using System;

namespace RALNEZO.Drawing.Imaging {
	/// <summary>
	/// Defines the attributes of a bitmap image, by specifying its size, pixel format, and
	/// the location of its pixel data.
	/// </summary>
	[Serializable]
	public class BitmapData {
		/// <summary>
		/// Defines a BitmapData class.
		/// </summary>
		public BitmapData() { }

		/// <summary>
		/// Gets or sets the pixel width of the Bitmap object associated with this
		/// BitmapData object.
		/// If you lock a rectangle of pixels in a Bitmap object for writing, and then you
		/// change this property, you will see an effect only if you change this value
		/// before you unlock the bitmap.
		/// </summary>
		public int Width {
			get { return m_width; }
			set { m_width = value; }
		}
		/// <summary>
		/// Gets or sets the pixel height of the Bitmap object associated with this
		/// BitmapData object.
		/// If you lock a rectangle of pixels in a Bitmap object for writing, and then you
		/// change this property, you will see an effect only if you change this value
		/// before you unlock the bitmap.
		/// </summary>
		public int Height {
			get { return m_height; }
			set { m_height = value; }
		}
		/// <summary>
		/// Gets or sets the stride width (also called scan width) of the Bitmap object
		/// associated with this BitmapData object.
		/// If you lock a rectangle of pixels in a Bitmap object for writing, and then you
		/// change this property, you will see an effect only if you change this value
		/// before you unlock the bitmap.
		/// </summary>
		public int Stride {
			get { return m_stride; }
			set { m_stride = value; }
		}
		/// <summary>
		/// Gets or sets the format of the pixel information in the Bitmap object that
		/// returned this BitmapData object.
		/// If you lock a rectangle of pixels in a Bitmap object for writing, and then you
		/// change this property, you will see an effect only if you change this value
		/// before you unlock the bitmap.
		/// </summary>
		public PixelFormat PixelFormat {
			get { return m_pixelFormat; }
			set { m_pixelFormat = value; }
		}
		/// <summary>
		/// Gets or sets the address of the first pixel data in the bitmap.
		/// This can also be thought of as the first scan line in the bitmap.
		/// </summary>
		public IntPtr Scan0 {
			// Scan0 is only a raw address: this class never allocates or frees the memory it
			// points to, and copying the object copies only the address.
			get { return m_scan0; }
			set { m_scan0 = value; }
		}
		/// <summary>
		/// Reserved. Do not use.
		/// </summary>
		public int Reserved {
			get { return m_reserved; }
			set { m_reserved = value; }
		}

		/// <summary>
		/// A new instance describes an empty image: zero size and stride, Format32bppArgb and a
		/// zero Scan0, so callers must set every field before pixels are read through it.
		/// </summary>
		private int m_width					= 0;
		private int m_height				= 0;
		private int m_stride				= 0;
		private PixelFormat m_pixelFormat	= PixelFormat.Format32bppArgb;
		private IntPtr m_scan0				= IntPtr.Zero;
		private int m_reserved				= 0;
	}
}
