/*
 * Wraps a native palette handle and exposes its colors as System.Drawing.Color values. Reading
 * Entries pulls 256 RGBQUAD entries out of the handle through the wrapper. Setting Entries deletes
 * the old handle and then builds a fresh one from the given colors. The object owns its handle:
 * Dispose or the finalizer deletes it once, Clone and FromHpalette never share a handle, and the
 * handle from GetHpalette becomes invalid after disposal.
 */
using System;
using RALNEZO.Wrapper;
using RGBQUAD = RALNEZO.Wrapper.Win32.RGBQUAD;

namespace RALNEZO.Drawing.Imaging {
	/// <summary>
	/// Defines an array of colors that make up a color palette.
	/// These colors, in effect, constitute a color lookup table.
	/// </summary>
	[Serializable]
	public class ColorPalette : IDisposable, ICloneable {
		/// <summary>
		/// Default constructor of a ColorPalette.
		/// </summary>
		public ColorPalette() { }

		// IDisposable

		/// <summary>
		/// Releases all resources used by this ColorPalette.
		/// </summary>
		public void Dispose() {
			CleanUp();
			GC.SuppressFinalize(this);
		}
		/// <summary>
		/// Allows an object to try to free resources and perform other cleanup operations
		/// before it is reclaimed by garbage collection.
		/// </summary>
		~ColorPalette() {
			CleanUp();
		}
		/// <summary>
		/// Releases all resources used by this ColorPalette.
		/// </summary>
		private unsafe void CleanUp() {
			// Zeroing the field after DeleteObject makes a second call do nothing.
			if(m_hPalette.ToPointer() != null) {
				Win32.DeleteObject(m_hPalette);
				m_hPalette = IntPtr.Zero;
			}
		}

		// ICloneable

		/// <summary>
		/// Creates a deep copy of this palette.
		/// </summary>
		public virtual unsafe object Clone() {
			ColorPalette palette = null;
			if(m_hPalette.ToPointer() != null) {
				// FromHpalette copies the colors into a new handle rather than sharing this one,
				// so disposing either palette leaves the other intact. Flags is copied separately
				// because FromHpalette does not set it.
				palette = FromHpalette(m_hPalette);
				palette.m_flags = m_flags;
			} else {
				palette = new ColorPalette();
				palette.m_flags = m_flags;
				palette.m_hPalette = IntPtr.Zero;
			}
			return palette;
		}
		
		/// <summary>
		/// Gets a palette from the specified handle.
		/// </summary>
		/// <param name="hpalette">Handle of the palette to use as a template for the new ColorPalette.</param>
		/// <returns>
		/// A new instance of the ColorPalette class based on the specified GDI palette.
		/// </returns>
		public static ColorPalette FromHpalette(IntPtr hpalette) {
			ColorPalette palette = new ColorPalette();
			System.Drawing.Color[] entries = GetPaletteColors(hpalette);
			palette.m_hPalette = CreatePalette(entries);
			return palette;
		}

		/// <summary>
		/// Gets the colors from the palette handle.
		/// </summary>
		/// <param name="hPalette">Handle to create the Color array from.</param>
		/// <returns>Array of Color structures from the palette.</returns>
		private static System.Drawing.Color[] GetPaletteColors(IntPtr hPalette) {
			if(hPalette == IntPtr.Zero)
			{
                throw new RALNEZO.Exception(Exception.CodeConstants.LI_ERR_BAD_HANDLE);
			}
			
			// The read size is fixed at 256 entries whatever the palette holds, so Entries always
			// returns 256 colors; the buffer starts all zero before the native call fills it.
			System.Drawing.Color[] pColors = new System.Drawing.Color[256];
			RGBQUAD[] nativeColors = new RGBQUAD[256];

			for(int i = 0; i < 256; i++) {
				nativeColors[i].rgbRed = 0;
				nativeColors[i].rgbGreen = 0;
				nativeColors[i].rgbBlue = 0;
				nativeColors[i].rgbReserved = 0;
			}

			int ret = RALNEZO.Wrapper.Ltkrn.L_GetPaletteEntries(hPalette, 0, 256, ref nativeColors[0]);
			// Here a nonzero return means success, unlike the curve conversion call, where only 1
			// means success.
			if(ret != 0) {
				for (int i = 0; i < 256; i++) {
					// The reserved byte is dropped, and FromArgb with three arguments gives each
					// color an alpha of 255.
					pColors[i] = System.Drawing.Color.FromArgb((int)nativeColors[i].rgbRed, (int)nativeColors[i].rgbGreen, (int)nativeColors[i].rgbBlue);
				}
			} else {
				throw new RALNEZO.Exception(Exception.CodeConstants.LI_ERR_GENERAL_FAILURE);
			}
			
			return pColors;
		}

		/// <summary>
		/// Creates a palette out of the given colors array.
		/// </summary>
		/// <param name="color">Colors array to make palette from.</param>
		private static IntPtr CreatePalette(System.Drawing.Color[] color) {
			// The array must hold at least one color: an empty array throws
			// IndexOutOfRangeException at nativeColors[0], and a null array throws before any
			// handle is made. Alpha is ignored, and only R, G and B reach the native entry.
			int n = color.Length;
			RGBQUAD[] nativeColors = new RGBQUAD[n];

			for (int i = 0; i < n; i++) {
				nativeColors[i].rgbRed = color[i].R;
				nativeColors[i].rgbGreen = color[i].G;
				nativeColors[i].rgbBlue = color[i].B;
				nativeColors[i].rgbReserved = 0;
			}
			IntPtr hPalette = RALNEZO.Wrapper.Ltkrn.L_CreatePalette(ref nativeColors[0], nativeColors.Length);
			if(hPalette == IntPtr.Zero)
			{
                throw new RALNEZO.Exception(Exception.CodeConstants.LI_ERR_GENERAL_FAILURE);
			}
			return hPalette;
		}

		/// <summary>
		/// Gets an array of colors in the palette.
		/// </summary>
		public unsafe System.Drawing.Color[] Entries {
			get {
				if(m_hPalette == IntPtr.Zero) {
                    throw new RALNEZO.Exception(Exception.CodeConstants.LI_ERR_BAD_HANDLE);
				}
				System.Drawing.Color[] entries = GetPaletteColors(m_hPalette);
				return entries;
			}
			set {
				// The old handle is deleted before the new one is built. If CreatePalette throws,
				// the palette is left with no handle, and Entries will then throw the bad-handle
				// error.
				if(m_hPalette.ToPointer() != null) {
					Win32.DeleteObject(m_hPalette);
					m_hPalette = IntPtr.Zero;
				}
				m_hPalette = CreatePalette(value);
			}
		}
		/// <summary>
		/// Gets or sets flags that specify information about the palette. This value is
		/// either 0, which indicates that the colors in the palette should be used as an
		/// exact specification for the darkest and lightest colors, or
		/// PaletteFlags.HasAlpha, which indicates that the colors in the palette have
		/// been pre-multiplied by the alpha channel.
		/// </summary>
		public int Flags {
			get { return m_flags; }
			set { m_flags = value; }
		}
		
		/// <summary>
		/// Returns the palette handle. This is used internally only.
		/// </summary>
		/// <returns>Palette Handle.</returns>
		public IntPtr GetHpalette() {
			// The handle stays owned by this palette: callers must not delete it, and it is
			// invalid once Dispose or the finalizer has run.
			return m_hPalette;
		}

		/// <summary>
		/// Gets an RGBQUAD array that contains the color table for an image that has a format with
		/// an indexed palette.
		/// </summary>
		/// <param name="palette">ColorPalette object.</param>
		/// <returns>RGBQUAD array.</returns>
		internal static RGBQUAD[] GetRGB(ColorPalette palette) {
			// A null palette yields an empty array, while a palette with no handle throws from
			// Entries. Otherwise the result holds one RGBQUAD per entry, 256 in all, each with a
			// zero reserved byte.
			if(palette == null) {
				return new RGBQUAD[0];
			} else {
				System.Drawing.Color[] entries = palette.Entries;
				int size = entries.Length;
				if (size < 1) {
					return new RGBQUAD[0];
				} else {
					RGBQUAD[] rgb = new RGBQUAD[size];
					for(int i=0; i<size; i++) {
						rgb[i].rgbRed = entries[i].R;
						rgb[i].rgbGreen = entries[i].G;
						rgb[i].rgbBlue = entries[i].B;
						rgb[i].rgbReserved = 0;
					}
					return rgb;
				}
			}
		}

		private IntPtr m_hPalette = IntPtr.Zero;
		private int m_flags = 0;
	}
}
