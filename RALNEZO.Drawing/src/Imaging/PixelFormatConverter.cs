/*
 * Maps a bit depth and byte order to a PixelFormat, and maps a PixelFormat back to its depth,
 * palette use, grayscale state, byte order and a flag word. The overloads taking a depth choose
 * one format per depth and order. The PixelFormat overloads all funnel into the five-output
 * Convert. Depths or formats outside the handled set throw InvalidProgramException.
 */
using System;

namespace RALNEZO.Drawing.Imaging {
	/// <summary>
	/// PixelFormat utility class.
	/// </summary>
	public class PixelFormatConverter {
		/// <summary>
		/// Convert the pixelformat by bit per pixel.
		/// </summary>
		/// <param name="bitsPerPixel">Bit depth per pixel</param>
		public static PixelFormat Convert(int bitsPerPixel) {
			// With the default Gray order, 16 bits gives Format16bppGrayScale, while 24, 32, 48
			// and 64 bits give the BGR forms because Gray is not Rgb.
			return Convert(bitsPerPixel,(int)ByteOrder.Gray);
		}

		/// <summary>
		/// Convert the pixelformat.
		/// </summary>
		/// <param name="bitsPerPixel">Bit depth per pixel</param>
		/// <param name="order">Pixel byte order</param>
		public static PixelFormat Convert(int bitsPerPixel,int order) {
			PixelFormat cnvrt;
			switch(bitsPerPixel) {
				case 0: cnvrt=PixelFormat.Undefined; break;
				case 1: cnvrt=PixelFormat.Format1bppIndexed; break;
				case 2: cnvrt=PixelFormat.Format2bppIndexed; break;
				case 3: cnvrt=PixelFormat.Format3bppIndexed; break;
				case 4: cnvrt=PixelFormat.Format4bppIndexed; break;
				case 5: cnvrt=PixelFormat.Format5bppIndexed; break;
				case 6: cnvrt=PixelFormat.Format6bppIndexed; break;
				case 7: cnvrt=PixelFormat.Format7bppIndexed; break;
				case 8: cnvrt=PixelFormat.Format8bppIndexed; break;
				case 12: cnvrt=PixelFormat.Format12bppGrayScale; break;
				case 16:
					// Any order other than Gray, Rgb included, yields Format16bppArgb1555.
					if(order==(int)ByteOrder.Gray){
						cnvrt=PixelFormat.Format16bppGrayScale; break;
					}else{
						cnvrt=PixelFormat.Format16bppArgb1555; break;
					}
				case 24:
					// Only Rgb selects the RGB form; Bgr, Gray and Romm all pick Format24bppBgr.
					// The same rule holds for 32, 48 and 64 bits.
					if(order==(int)ByteOrder.Rgb){
						cnvrt=PixelFormat.Format24bppRgb; break;
					}else{
						cnvrt=PixelFormat.Format24bppBgr; break;
					}
				case 32:
					if(order==(int)ByteOrder.Rgb){
						cnvrt=PixelFormat.Format32bppArgb; break;
					}else{
						cnvrt=PixelFormat.Format32bppAbgr; break;
					}
				case 48:
					if(order==(int)ByteOrder.Rgb){
						cnvrt=PixelFormat.Format48bppRgb; break;
					}else{
						cnvrt=PixelFormat.Format48bppBgr; break;
					}
				case 64:
					if(order==(int)ByteOrder.Rgb){
						cnvrt=PixelFormat.Format64bppArgb; break;
					}else{
						cnvrt=PixelFormat.Format64bppAbgr; break;
					}
				default:
					// Depths such as 9, 10 or 15 have no format here and throw.
					throw new InvalidProgramException();
			}
			return cnvrt;
		}

		/// <summary>
		/// Convert the PixelFormat value to bitsPerPixel
		/// </summary>
		/// <param name="format">PixelFormat value</param>
		/// <returns>bitsPerPixel value</returns>
		public static int Convert(PixelFormat format) {
			int bitsPerPixel; bool usePalette; bool grayScale; int order; int flags;
			Convert(format,out bitsPerPixel,out usePalette,out grayScale,out order,out flags);
			return bitsPerPixel;
		}

		/// <summary>
		/// Convert the PixelFormat value to bitsPerPixel
		/// </summary>
		/// <param name="format">PixelFormat value</param>
		/// <param name="bitsPerPixel">bitsPerPixel value</param>
		/// <param name="usePalette">true if uses palette</param>
		/// <param name="grayScale">true if grayScale value</param>
		/// <param name="order">
		/// ByteOrder.Rgb for RGB value
		/// ByteOrder.Gray for gray value
		/// ByteOrder.Bgr for BGR value
		/// </param>
		/// <param name="flags">
		/// Bit-wise OR of any of the following:
		/// BuildBitmapFlagsConstants.RgbOrder 
		/// BuildBitmapFlagsConstants.BgrOrder
		/// BuildBitmapFlagsConstants.Palette
		/// BuildBitmapFlagsConstants.GrayScale
		/// </param>
		public static void Convert(PixelFormat format,out int bitsPerPixel,out bool usePalette,out bool grayScale,out int order,out int flags) {
			// These defaults cover the cases that set only the depth, so Undefined and
			// Format16bppArgb1555 report order Rgb and no palette. DontCare shares the value of
			// Undefined, so it also reports depth 0.
			bitsPerPixel=1; usePalette=false; grayScale=false; order=(int)ByteOrder.Rgb; flags=0;
			switch(format){
				case PixelFormat.Undefined: bitsPerPixel=0; break;
				case PixelFormat.Format1bppIndexed: bitsPerPixel=1; usePalette=true; break;
				case PixelFormat.Format2bppIndexed: bitsPerPixel=2; usePalette=true; break;
				case PixelFormat.Format3bppIndexed: bitsPerPixel=3; usePalette=true; break;
				case PixelFormat.Format4bppIndexed: bitsPerPixel=4; usePalette=true; break;
				case PixelFormat.Format5bppIndexed: bitsPerPixel=5; usePalette=true; break;
				case PixelFormat.Format6bppIndexed: bitsPerPixel=6; usePalette=true; break;
				case PixelFormat.Format7bppIndexed: bitsPerPixel=7; usePalette=true; break;
				case PixelFormat.Format8bppIndexed: bitsPerPixel=8; usePalette=true; break;
				case PixelFormat.Format12bppGrayScale: bitsPerPixel=12; grayScale=true; order=(int)ByteOrder.Gray; break;
				// Because Argb1555 always reports Rgb order, Convert(16, Bgr) followed by this
				// overload gives back Rgb, not Bgr.
				case PixelFormat.Format16bppArgb1555: bitsPerPixel=16; break;
				case PixelFormat.Format16bppGrayScale: bitsPerPixel=16; grayScale=true; order=(int)ByteOrder.Gray; break;
				case PixelFormat.Format24bppRgb: bitsPerPixel=24; order=(int)ByteOrder.Rgb; break;
				case PixelFormat.Format24bppBgr: bitsPerPixel=24; order=(int)ByteOrder.Bgr; break;
				case PixelFormat.Format32bppArgb: bitsPerPixel=32; order=(int)ByteOrder.Rgb; break;
				case PixelFormat.Format32bppAbgr: bitsPerPixel=32; order=(int)ByteOrder.Bgr; break;
				case PixelFormat.Format48bppRgb: bitsPerPixel=48; order=(int)ByteOrder.Rgb; break;
				case PixelFormat.Format48bppBgr: bitsPerPixel=48; order=(int)ByteOrder.Bgr; break;
				case PixelFormat.Format64bppArgb: bitsPerPixel=64; order=(int)ByteOrder.Rgb; break;
				case PixelFormat.Format64bppAbgr: bitsPerPixel=64; order=(int)ByteOrder.Bgr; break;
				// Bare flag members such as Indexed, Alpha or GDI, and any combined value not
				// listed, reach this case and throw.
				default: throw new InvalidProgramException();
			}
			//flags
			if(grayScale){ flags=128; }else{ flags=(order==(int)ByteOrder.Rgb)?0:4; }
			if(usePalette){ flags|=2;	}
		}
	}
}
