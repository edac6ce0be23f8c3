/*
 * Exposes the image-processing operations through one public object. Each method creates a new
 * single-use filter, gives it this instance as owner and the current progress delegate, and
 * forwards its arguments to one filter method, which works on the image's engine bitmap. The only
 * state kept between calls is that progress delegate, built up through the OnProgress event. The
 * nested enums and delegates supply option values and per-item callbacks that callers pass through
 * to the filters; filters such as LUTFilter and RotateFilter cast the enums to int for the engine.
 * Some methods return data, such as row bytes or a histogram, instead of changing the image.
 */
using System;
using System.Drawing;
using RALNEZO.Drawing;
using RALNEZO.Drawing.Imaging;
using RALNEZO.Wrapper;

namespace RALNEZO.Drawing.Imaging.ImageProcessing
{
	/// <summary>
	/// Summary description for ImageProcessing class.
	/// </summary>
	public class ImageProcessing
	{
		/// <summary>
		/// Handlers are combined into m_onProgress. Each operation reads that field once, when it
		/// builds its filter, and delegates are immutable, so adding or removing a handler while an
		/// operation runs does not change which handlers that run reports to.
		/// </summary>
		public event ProgressDelegate OnProgress
		{
			add
			{
				m_onProgress += value;
			}
			remove
			{
				m_onProgress -= value;
			}
		}

		// add options
		public enum AddConstants
		{
			/// <summary>
			/// Add passes one of these two values to AddFilter.
			/// </summary>
			Average = 0x00000001,
			Add = 0x00000002
		}
		
		// bitmap antialias filter constants
		public enum AntiAliasFilterConstants
		{
			/// <summary>
			/// One, Two and Three have the values 0, 1 and 2.
			/// </summary>
			One = 0,
			Two = 1,
			Three = 2,
			Diagonal = 3,
			Horizontal = 4,
			Vertical = 5
		}
		
		// channel enumerations are used for RemapIntensity, GetHistogram, 
		// addNoise, etcetra
		public enum ChannelConstants
		{
			Master,
			Red,
			Green,
			Blue,
			/// <summary>
			/// Gray shares Master's value 0, so a grayscale image's single channel is requested
			/// with the same number as the master channel; LUTFilter passes the value to the engine
			/// as an int.
			/// </summary>
			Gray = Master
		}
		
		// color resolution dither type enumerations
		public enum ColorResDitherConstants
		{
			None,
			FloydStein,
			Stucki,
			Burkes,
			Sierra,
			StevensonArce,
			Jarvis,
			Ordered,
			Clustered
		}
		
		/// <summary>
		/// ByteOrderRgb is 0, like None, so it is what results when neither ByteOrderBgr,
		/// ByteOrderGray nor ByteOrderRomm is set, and the test (flags &amp; ByteOrderRgb) ==
		/// ByteOrderRgb is true for every value. Example: Optimized | ByteOrderBgr gives 0x6.
		/// </summary>
		[Flags]
		public enum ColorResPaletteConstants
		{
			None			= 0x00000000,
			Fixed			= 0x00000001,
			Optimized		= 0x00000002,
			ByteOrderBgr	= 0x00000004,
			ByteOrderRgb	= 0x00000000,
			Identity		= 0x00000008,
			User			= 0x00000010,
			Netscape		= 0x00000040,
			ByteOrderGray	= 0x00000080,
			SlowMatch		= 0x00000200,
			FavorPureColors	= 0x00000400,
			ByteOrderRomm	= 0x00000800
		}
		
		// color separation option enumerations
		public enum ColorSeparationConstants
		{
			RGB,
			CMYK,
			HSV,
			HLS,
			CMY
		}
		
		/// <summary>
		/// Bit values, so RGB | Gray gives 0x5; HistoEqualize and UnsharpMask take these.
		/// </summary>
		[Flags]
		public enum ColorSpaceConstants
		{
			RGB		= 0x0001,
			YUV	    = 0x0002,
			Gray	= 0x0004
		}
		
		// combine options that enable you to control how each channel is treated
		public enum CombineConstants
		{
			/// <summary>
			/// Not marked [Flags], but built to be OR'd, with one field per nibble. Bits 0-3 modify
			/// the source, 4-7 the destination, 8-11 pick the operation, and 12-15 modify the
			/// result. Bits 16-19, 20-23 and 24-27 pick the source, destination and result channel.
			/// Each field's zero member (SrcNop, DstNop, OpAnd, ResNop, the Master members) is its
			/// default. Example: OpAdd | SrcRed | DstBlue = 0x300 | 0x10000 | 0x300000 = 0x310300.
			/// </summary>
			SrcNop		= 0x00000000,
			SrcNot	=	0x00000001,
			Src0		= 0x00000002,
			Src1		= 0x00000003,
			DstNop		= 0x00000000,
			DstNot		= 0x00000010,
			Dst0		= 0x00000020,
			Dst1		= 0x00000030,
			OpAnd		= 0x00000000,
			OpOr		= 0x00000100,
			OpXor		= 0x00000200,
			OpAdd		= 0x00000300,
			OpSubSrc	= 0x00000400,
			OpSubDst	= 0x00000500,
			OpMul		= 0x00000600,
			OpDivSrc	= 0x00000700,
			OpDivDst	= 0x00000800,
			OpAvg		= 0x00000900,
			OpMin		= 0x00000A00,
			OpMax		= 0x00000B00,
			ResNop		= 0x00000000,
			ResNot		= 0x00001000,
			Res0		= 0x00002000,
			Res1		= 0x00003000,

			/// <summary>
			/// The channel fields start at bit 16; when none of them is set, each part uses the
			/// master channel.
			/// </summary>
			SrcMaster	= 0x00000000,
			SrcRed		= 0x00010000,
			SrcGreen	= 0x00020000,
			SrcBlue		= 0x00030000,
			DstMaster	= 0x00000000,
			DstRed		= 0x00100000,
			DstGreen	= 0x00200000,
			DstBlue		= 0x00300000,
			ResMaster	= 0x00000000,
			ResRed		= 0x01000000,
			ResGreen	= 0x02000000,
			ResBlue		= 0x03000000
		}
		
		// the contour options
		public enum ContourConstants
		{
			Thin,
			LinkBlackwhite,
			LinkGray,
			LinkColor,
			ApproxColor
		}

		// the signed to unsigned conversion options
		public enum ConvertSignedToUnsignedConstants
		{
			ZeroToCenter,
			MinToZero,
			NegativeToZero
		}
		
		//CreateFadedMask flags
		[Flags]
		public enum CreateFadedMaskConstants
		{
			/// <summary>
			/// Bit values that may be combined, for example Outer | WhiteToBlack = 0x9.
			/// </summary>
			Outer					= 0x00000001,
			DumpFill				= 0x00000002,
			FillcolorStart          = 0x00000004,
			WhiteToBlack			= 0x00000008,
			NoTransparency			= 0x00000010,
			TransparencyDumpColor	= 0x00000020
		}

		// emboss direction enumerations
		public enum DirectionConstants
		{
			North,
			NorthEast,
			East,
			SouthEast,
			South,
			SouthWest,
			West,
			NorthWest
		}
		
		// Edge detector filters
		public enum EdgeDetectorFilterConstants
		{
			/// <summary>
			/// The high byte names the detector family (1 Sobel, 2 Prewitt, 3 Laplace, 4 Gradient)
			/// and the low byte the variant; for Sobel and Prewitt, All's low byte 0x03 equals
			/// Vertical | Horizontal (0x01 | 0x02).
			/// </summary>
			SobelVertical		= 0x0101,
			SobelHorizontal		= 0x0102,
			SobelAll			= 0x0103,
			PrewittVertical		= 0x0201,
			PrewittHorizontal	= 0x0202,
			PrewittAll			= 0x0203,
			Laplace1			= 0x0301,
			Laplace2			= 0x0302,
			Laplace3			= 0x0303,
			LaplaceDiagonal		= 0x0304,
			LaplaceHorizontal	= 0x0305,
			LaplaceVertical		= 0x0306,
			GradientNorth		= 0x0401,
			GradientNorthEast	= 0x0402,
			GradientEast		= 0x0403,
			GradientSouthEast	= 0x0404,
			GradientSouth		= 0x0405,
			GradientSouthWest	= 0x0406,
			GradientWest		= 0x0407,
			GradientNorthWest	= 0x0408
		}

		// function look up table options
		public enum FunctionalLookupTableConstants
		{
			Exponential,
			NaturalLogarithm,
			Linear
		}

		// halftone option enumerations
		public enum HalfToneConstants
		{
			Print,
			View,
			Rectangle,
			Circular,
			Elliptical,
			Random,
			Linear,
			/// <summary>
			/// Offset is an alias of Print: both are 0.
			/// </summary>
			Offset = Print
		}

		// picturize options
		[Flags]
		public enum PicturizeConstants
		{
			/// <summary>
			/// Bit values that combine, for example Resize | Once = 0x12; None is 0.
			/// </summary>
			None		 = 0x00000000,
			LoadAll		 = 0x00000001,
			Resize		 = 0x00000002,
			Resample	 = 0x00000004,
			Once		 = 0x00000010,
			EqualUsage	 = 0x00000020,
			BestFit      = 0x00000040			
		};

		// picturize
		public delegate void PicturizeDelegate(object sender, PicturizeEventArgs e);
		
		// resize options
		[Flags]
		public enum ResizeConstants
		{
			/// <summary>
			/// The values up to 0x5 and the values from 0x10 up occupy separate bit ranges, so one
			/// of each can be OR'd. FavorBlackOrResample is FavorBlack | Resample (0x1 | 0x2 =
			/// 0x3), and FavorBlackOrBiCubic is FavorBlack | BiCubic (0x1 | 0x4 = 0x5).
			/// </summary>
			Normal	=		0x0000,
			FavorBlack =	0x0001,
			Resample =		0x0002,
			FavorBlackOrResample =	0x0003,
			BiCubic =				0x0004,
			FavorBlackOrBiCubic =	0x0005,
			// what the size dialog shows and returns: a new size, a percentage, both, or a resolution
			Size =					0x0010,
			Percent =				0x0020,
			/// <summary>
			/// Both equals Size | Percent (0x10 | 0x20).
			/// </summary>
			Both =					0x0030,
			Resolution =			0x0040
		}
		
		// resize region options
		public enum ResizeRegionConstants
		{
			/// <summary>
			/// ResizeRegionFilter passes this value to L_ResizeBitmapRgn as an int, together with
			/// dim and with asFrame turned into 1 or 0.
			/// </summary>
			Expand = 0x00000001,
			Contract = 0x00000002
		}
		
		// rotate options
		[Flags]
		public enum RotateConstants
		{
			/// <summary>
			/// After rotating, RotateFilter checks only the Resize bit: with it the change is
			/// reported as BitsChanged | BoundsChanged, without it as BitsChanged alone.
			/// </summary>
			None =			0x00000000,
			Resize =		0x00000001,
			Resample =		0x00000002,
			BiCubic =		0x00000004
		}
		
		// SwapColors options
		[Flags]
		public enum SwapColorsConstants
		{
			None = 0x00000000,
			RedGreen = 0x00000001,
			RedBlue = 0x00000002,
			GreenBlue = 0x00000004,
			RedGreenBlueRed = 0x00000008,
			RedBlueGreenRed = 0x00000010
		}
		
		// underlay enumerations
		public enum UnderlayConstants
		{
			Tile,
			Stretch
		}

		// gets notified when the progress status of an image changes
		public delegate void ProgressDelegate(object sender, ProgressEventArgs e);
		/// <summary>
		/// Stays null until a handler is added and returns to null once every handler is removed;
		/// filters then receive null as their progress delegate.
		/// </summary>
		private ProgressDelegate m_onProgress = null;

		public ImageProcessing()
		{
		}
		
		// flips the image in the opposite direction...
		public void Flip(Image image)
		{
			// Every method builds a new filter object per call, so fields such as the filter's
			// bitmap handle and stored callback never carry over from an earlier operation.
			FlipFilter filterFlip = new FlipFilter(this,m_onProgress);
			filterFlip.Process(image);
		}
		
		public void Reverse(Image image)
		{
			ReverseFilter filterReverse = new ReverseFilter(this,m_onProgress);
			filterReverse.Process(image);
		}

		/// <summary>
		/// RowFilter reads BytesPerLine straight from the image's bitmap handle without starting a
		/// filter run, so no progress is reported; this is the length GetRow(image, row) allocates.
		/// </summary>
		public int GetRowSize(Image image)
		{
			RowFilter filterRow = new RowFilter(this,m_onProgress);
			int returnValue = filterRow.GetRowSize(image);
			return returnValue;
		}
		
		/// <summary>
		/// The buffer's length is passed as the number of bytes to copy. RowFilter pins buffer[0],
		/// so an empty or null array fails before the engine call. An engine result below 1 is
		/// thrown as a RALNEZO.Exception, and the catch path releases the bitmap.
		/// </summary>
		public void GetRow(Image image, int row, ref byte[] buffer)
		{
			RowFilter filterRow = new RowFilter(this,m_onProgress);
			filterRow.GetRow(image, row, ref buffer);
		}

		/// <summary>
		/// Allocates exactly one row: for an image whose BytesPerLine is 3000, a 3000-byte array is
		/// filled and returned.
		/// </summary>
		public byte[] GetRow(Image image, int row)
		{
			RowFilter filterRow = new RowFilter(this,m_onProgress);
			byte[] buffer = filterRow.GetRow(image, row);
			return buffer;
		}
		
		/// <summary>
		/// Writes buffer.Length bytes into the row and reports BitsChanged; the read methods report
		/// NoChanges.
		/// </summary>
		public void PutRow(Image image, int row, byte [] buffer)
		{
			RowFilter filterRow = new RowFilter(this,m_onProgress);
			filterRow.PutRow(image, row, buffer);
		}

		/// <summary>
		/// Uses the same access, pin and release steps as GetRow, with col passed to the engine
		/// alongside row; the buffer's length again gives the byte count.
		/// </summary>
		public void GetRowCol(Image image, int row, int col, byte[] buffer)
		{
			RowFilter filterRow = new RowFilter(this,m_onProgress);
			filterRow.GetRowCol(image, row, col, buffer);
		}

		public void PutRowCol(Image image, int row, int col, byte[] buffer)
		{
			RowFilter filterRow = new RowFilter(this,m_onProgress);
			filterRow.PutRowCol(image, row, col, buffer);
		}

		/// <summary>
		/// Before rotating, RotateFilter records the angle and the centre (half the width, half the
		/// height) as change info; for a 640 x 480 image the centre is (320, 240). fillColor is
		/// reduced to its R, G and B values, so its alpha is not passed on.
		/// </summary>
		public void Rotate(Image image, int angle, RotateConstants flags, Color fillColor)
		{
			RotateFilter filterRotate = new RotateFilter(this,m_onProgress);
			filterRotate.Process(image, angle, flags, fillColor);
		}
		
		/// <summary>
		/// horizontal goes to the engine as 1 or 0, and success is reported as BitsChanged |
		/// BoundsChanged.
		/// </summary>
		public void Shear(Image image, int angle, bool horizontal, Color fillColor)
		{
			ShearFilter filterShear = new ShearFilter(this,m_onProgress);
			filterShear.Process(image, angle, horizontal, fillColor);
		}

		public void Deskew(Image image, out int angle, Color fillColor)
		{
			DeskewFilter filterDeskew = new DeskewFilter(this,m_onProgress);
			filterDeskew.Process(image, out angle, fillColor);
		}
		
		public void Trim(Image image,Rectangle rect)
		{
			TrimFilter filterTrim = new TrimFilter(this,m_onProgress);
			filterTrim.Process(image, rect);
		}

		public void AutoTrim(Image image, int threshold)
		{
			TrimFilter filterTrim = new TrimFilter(this,m_onProgress);
			filterTrim.Process(image, threshold);
		}

		public Rectangle GetAutoTrimRectangle(Image image, int threshold)
		{
			TrimFilter filterTrim = new TrimFilter(this,m_onProgress);
			return filterTrim.GetAutoTrimRectangle(image, threshold);
		}
		
		public void Posterize(Image image, int levels)
		{
			PosterizeFilter filterPosterize = new PosterizeFilter(this,m_onProgress);
			filterPosterize.Process(image, levels);
		}

		/// <summary>
		/// The table must hold 256, 4096 or 65536 entries; any other length throws BadImageSize
		/// before the image is touched. The array is pinned, and its address, length and channel
		/// are passed to L_RemapBitmapIntensity.
		/// </summary>
		public void RemapIntensity(Image image, int[] lut, ChannelConstants channel)
		{
			LUTFilter filterLUT = new LUTFilter(this,m_onProgress);
			filterLUT.Process(image, lut, channel);
		}

		/// <summary>
		/// This method and every tone method below except GetHistogram makes one engine call. Any
		/// result other than SUCCESS is thrown as a RALNEZO.Exception after cleanup, and success is
		/// reported as BitsChanged | AttributesChanged.
		/// </summary>
		public void Solarize(Image image, int threshold)
		{
			LUTFilter filterLUT = new LUTFilter(this,m_onProgress);
			filterLUT.Solarize(image, threshold);
		}

		public void Contrast(Image image, int change)
		{
			LUTFilter filterLUT = new LUTFilter(this,m_onProgress);
			filterLUT.Contrast(image, change);
		}
		
		public void Intensity(Image image, int change)
		{
			LUTFilter filterLUT = new LUTFilter(this,m_onProgress);
			filterLUT.Intensity(image, change);
		}

		public void GammaCorrect(Image image, int gamma)
		{
			LUTFilter filterLUT = new LUTFilter(this,m_onProgress);
			filterLUT.GammaCorrect(image, gamma);
		}

		public void HistoContrast(Image image, int change)
		{
			LUTFilter filterLUT = new LUTFilter(this,m_onProgress);
			filterLUT.HistoContrast(image, change);
		}

		public void HistoEqualize(Image image, ColorSpaceConstants flags)
		{
			LUTFilter filterLUT = new LUTFilter(this,m_onProgress);
			filterLUT.HistoEqualize(image, flags);
		}

		/// <summary>
		/// The array length follows the bitmap. A gray image gets 2^(HighBit - LowBit + 1) entries,
		/// so HighBit 11 and LowBit 0 give 4096. A non-gray image over 32 bits per pixel gets
		/// 65536, and any other image gets 256. The image is reported as unchanged.
		/// </summary>
		public int[] GetHistogram(Image image, ChannelConstants channel)
		{
			LUTFilter filterLUT = new LUTFilter(this,m_onProgress);
			return filterLUT.GetHistogram(image, channel);
		}

		public void IntensityDetect(Image image, int low, int high)
		{
			LUTFilter filterLUT = new LUTFilter(this,m_onProgress);
			filterLUT.IntensityDetect(image, low, high);
		}

		public void Invert(Image image)
		{
			LUTFilter filterLUT = new LUTFilter(this,m_onProgress);
			filterLUT.Invert(image);
		}

		public void StretchIntensity(Image image)
		{
			LUTFilter filterLUT = new LUTFilter(this,m_onProgress);
			filterLUT.StretchIntensity(image);
		}

		public void Mosaic(Image image, int dim)
		{
			MosaicFilter filterMosaic = new MosaicFilter(this,m_onProgress);
			filterMosaic.Process(image, dim);
		}

		public void Size(Image image, Size newSize, ResizeConstants flags)
		{
			SizeFilter filterSize = new SizeFilter(this,m_onProgress);
			filterSize.Process(image, newSize, flags);
		}
		
		public void Average(Image image, int dim)
		{
			AverageFilter filterAverage = new AverageFilter(this,m_onProgress);
			filterAverage.Process(image, dim);
		}
		
		public void Median(Image image, int dim)
		{
			MedianFilter filterMedian = new MedianFilter(this,m_onProgress);
			filterMedian.Process(image, dim);
		}

		public void Spatial(Image image, SpatialFilter spatial)
		{
			SpatialProcessFilter filterSpatial = new SpatialProcessFilter(this,m_onProgress);
			filterSpatial.Process(image, spatial);
		}

		public void Sharpen(Image image, int sharpness)
		{
			SharpenFilter filterSharpen = new SharpenFilter(this,m_onProgress);
			filterSharpen.Process(image, sharpness);
		}

		public void AddNoise(Image image, int range, ChannelConstants channel)
		{
			AddNoiseFilter filterAddNoise = new AddNoiseFilter(this,m_onProgress);
			filterAddNoise.Process(image, range, channel);
		}

		public void Emboss(Image image, DirectionConstants direction, int depth)
		{
			EmbossFilter filterEmboss = new EmbossFilter(this,m_onProgress);
			filterEmboss.Process(image,direction, depth);
		}

		public void Oilify(Image image, int dim)
		{
			OilifyFilter filterOilify = new OilifyFilter(this,m_onProgress);
			filterOilify.Process(image,dim);
		}

		public void Binary(Image image, BinaryFilter binary)
		{
			BinaryProcessFilter filterBinary = new BinaryProcessFilter(this,m_onProgress);
			filterBinary.Process(image, binary);
		}

		/// <summary>
		/// Min and Max share MinMaxFilter; the bool picks L_MaxFilterBitmap when true and
		/// L_MinFilterBitmap when false.
		/// </summary>
		public void Min(Image image, int dim)
		{
			MinMaxFilter filter = new MinMaxFilter(this,m_onProgress);
			filter.Process(image, dim, false);
		}
		
		public void Max(Image image, int dim)
		{
			MinMaxFilter filter = new MinMaxFilter(this,m_onProgress);
			filter.Process(image, dim, true);
		}
		
		public void RemapHue(Image image, byte [] maskTable, byte [] hueTable, byte [] saturationTable, byte [] valueTable)
		{
			HueSaturationFilter filterHS = new HueSaturationFilter(this,m_onProgress);
			filterHS.Process(image, maskTable, hueTable, saturationTable, valueTable);
		}
		
		public void Hue(Image image, int angle)
		{
			HueSaturationFilter filterHS = new HueSaturationFilter(this,m_onProgress);
			filterHS.Hue(image, angle);
		}
		
		public void Saturation(Image image, int change)
		{
			HueSaturationFilter filterHS = new HueSaturationFilter(this,m_onProgress);
			filterHS.Saturation(image, change);
		}
		
		public void Fill(Image image, Color color)
		{
			FillFilter filterFill = new FillFilter(this,m_onProgress);
			filterFill.Process(image, color);
		}

		public int GetColorCount(Image image)
		{
			ColorCountFilter filterColorCount = new ColorCountFilter(this,m_onProgress);
			int retval = filterColorCount.Process(image);
			return retval;
		}

		public void Despeckle(Image image)
		{
			DespeckleFilter filterDespeckle = new DespeckleFilter(this,m_onProgress);
			filterDespeckle.Process(image);
		}

		public void HalfTone(Image image, HalfToneConstants halfTone, int angle, int dim)
		{
			HalfToneFilter filterHalftone = new HalfToneFilter(this,m_onProgress);
			filterHalftone.Process(image, halfTone, angle, dim);
		}

		public void GrayScale(Image image, PixelFormat pixelFormat)
		{
			GrayScaleFilter filterGrayScale = new GrayScaleFilter(this,m_onProgress);
			filterGrayScale.Process(image,pixelFormat);
		}

		public void GrayScale(Image image, int redFact, int greenFact, int blueFact)
		{
			GrayScaleFilter filterGrayScale = new GrayScaleFilter(this,m_onProgress);
			filterGrayScale.Process(image,redFact,greenFact,blueFact);
		}

		public void ColorRes(Image image, PixelFormat pixelFormat, ColorResPaletteConstants paletteFlags
			, ColorResDitherConstants ditherFlags, ColorPalette palette)
		{
			ColorResFilter filterColorRes = new ColorResFilter(this,m_onProgress);
			filterColorRes.Process(image, pixelFormat, paletteFlags, ditherFlags, palette);
		}
		
		public void ColorResList(Image image, PixelFormat pixelFormat, ColorResPaletteConstants paletteFlags
			, ColorResDitherConstants ditherFlags,ColorPalette palette)
		{
			ColorResFilter filterColorRes = new ColorResFilter(this,m_onProgress);
			filterColorRes.ColorResList(image, pixelFormat,paletteFlags, ditherFlags, palette);
		}

		public Image[] ColorSeparate(Image image, ColorSeparationConstants flags)
		{
			ColorSeparateFilter filterColorSeparate = new ColorSeparateFilter(this,m_onProgress);
			Image [] separatedImages = filterColorSeparate.Process(image, flags);
			return separatedImages;
		}

                public void ColorMerge(Image image, ColorSeparationConstants flags, Image[] planeImages)
		{
			ColorMergeFilter filterColorMerge = new ColorMergeFilter(this,m_onProgress);
			filterColorMerge.Process(image, flags,planeImages);
		}

		public void Underlay(Image image, Image imageSrc, UnderlayConstants flags)
		{
			UnderlayFilter filterRepeatImage = new UnderlayFilter(this,m_onProgress);
			filterRepeatImage.Process(image, imageSrc, flags);
		}

		public void FastRotate(Image image, int angle)
		{
			RotateFilter filterRotate = new RotateFilter(this,m_onProgress);
			filterRotate.Process(image, angle);
		}

		public void Contour(Image image, int threshold, int deltaDirection, int maximumError, ContourConstants flags)
		{
			ContourFilter filterContour = new ContourFilter(this,m_onProgress);
			filterContour.Process(image, threshold, deltaDirection, maximumError, flags);
		}

		/// <summary>
		/// Only a non-null callback is wrapped for the engine; with null, no callback is passed at
		/// all. When the callback sets Canceled, -100 is returned to the engine, otherwise 1; a
		/// failing result is thrown as a RALNEZO.Exception.
		/// </summary>
		public void Picturize(Image image, String directory, PicturizeConstants flags, Size cellSize, PicturizeDelegate callback)
		{
			PicturizeFilter filterPicturize = new PicturizeFilter(this,m_onProgress);
			filterPicturize.Process(image, directory, flags, cellSize, callback);
		}

		/// <summary>
		/// Each image's bitmap handle is gathered into an engine bitmap list. In a finally block
		/// the list is emptied by removing item 0 until its count is 0, then destroyed, so this
		/// happens on failure too. A null images array throws before the run starts.
		/// </summary>
		public void Picturize(Image image, Size cellSize, int lightness, Image [] images)
		{
			PicturizeFilter filterPicturize = new PicturizeFilter(this,m_onProgress);
			filterPicturize.Process(image, cellSize, lightness, images);
		}

		public void Combine(Image image, Rectangle dstRect, Image imageSrc, Point srcPoint, CombineConstants flags)
		{
			CombineFilter filterCombine = new CombineFilter(this,m_onProgress);
			filterCombine.Process(image, dstRect, imageSrc, srcPoint, flags);
		}

		public void WindowLevel(Image image)
		{
			WindowLevelFilter filterWindow = new WindowLevelFilter(this,m_onProgress);
			filterWindow.Process(image);
		}
		
		public void Gaussian(Image image, int radius)
		{
			GausianFilter filterGaussian = new GausianFilter(this,m_onProgress);
			filterGaussian.Process(image, radius);
		}

		public void UnsharpMask(Image image, int amount, int radius, int threshold, ColorSpaceConstants colorSpace)
		{
			UnsharpMaskFilter filterUnsharpMask = new UnsharpMaskFilter(this,m_onProgress);
			filterUnsharpMask.Process(image, amount, radius, threshold, colorSpace);
		}
		
		public void SwapColors(Image image, SwapColorsConstants flags)
		{
			SwapColorsFilter filterSwapColors = new SwapColorsFilter(this,m_onProgress);
			filterSwapColors.Process(image, flags);
		}

		public void BalanceColors(Image image, ColorFactor redFactor, ColorFactor greenFactor,
			ColorFactor blueFactor)
		{
			BalanceColorsFilter filterBalanceColors = new BalanceColorsFilter(this,m_onProgress);
			filterBalanceColors.Process(image, redFactor, greenFactor, blueFactor);
		}

		public void ConvertToColoredGray(Image image, ColorFactor factor, ColorFactor grayFactor)
		{
			ConvertToColoredGrayFilter filterConvertToColoredGray =
				new ConvertToColoredGrayFilter(this,m_onProgress);
			filterConvertToColoredGray.Process(image, factor, grayFactor);
		}

		public void RemoveRedEye(Image image, Color newColor, int threshold, int lightness)
		{
			RemoveRedEyeFilter filterRemoveRedEye = new RemoveRedEyeFilter(this,m_onProgress);
			filterRemoveRedEye.Process(image, newColor, threshold, lightness);
		}

		public void ResizeRegion(Image image, int dim, ResizeRegionConstants flags, bool asFrame)
		{
			ResizeRegionFilter filterResizeRegion = new ResizeRegionFilter(this, m_onProgress);
			filterResizeRegion.Process(image, dim, flags, asFrame);
		}
		
		public Image CreateFadedMask(Image image, int length, int fadeRate, int stepSize, int inflate,CreateFadedMaskConstants flags,
			int maxGray, Color transparent)
		{
			CreateFadedMaskFilter filterCreateFadedMask = new CreateFadedMaskFilter(this,m_onProgress);
			Image returnImage = filterCreateFadedMask.Process(image,length, fadeRate, stepSize, inflate,flags,maxGray, transparent);
			return returnImage;
		}

		public void FeatherAlphaBlend(Image image, Rectangle dstRect, Image imageSrc,Point srcPoint,Image imageMask)
		{
			FeatherAlphaBlendFilter filterFeatherAlphaBlend = new FeatherAlphaBlendFilter(this,m_onProgress);
			filterFeatherAlphaBlend.Process(image, dstRect, imageSrc, srcPoint, imageMask);
		}

		public void AlphaBlend(Image image, Rectangle dstRect, Image imageSrc, Point srcPoint, int opacity)
		{
			AlphaBlendFilter filterAlphaBlend = new AlphaBlendFilter(this,m_onProgress);
			filterAlphaBlend.Process(image, dstRect, imageSrc, srcPoint,opacity);
		}
		
		public void AntiAlias(Image image, int threshold, int dim,AntiAliasFilterConstants filter)
		{
			AntiAliasFilter filterAntiAlias = new AntiAliasFilter(this,m_onProgress);
			filterAntiAlias.Process(image, threshold, dim, filter);
		}

		public void EdgeDetector(Image image, int threshold, EdgeDetectorFilterConstants filter)
		{
			EdgeDetectorFilter filterEdgeDetector = new EdgeDetectorFilter(this,m_onProgress);
			filterEdgeDetector.Process(image,threshold,filter);
		}

		public void MotionBlur(Image image, int dim, int angle, bool uniDirectional)
		{
			MotionBlurFilter filterMotionBlur = new MotionBlurFilter(this,m_onProgress);
			filterMotionBlur.Process(image,dim,angle,uniDirectional);
		}

		public void ConvertSignedToUnsigned(Image image, ConvertSignedToUnsignedConstants shift)
		{
			ConvertSignedToUnsignedFilter filterConvertSignedToUnsigned = new ConvertSignedToUnsignedFilter(this,m_onProgress);
			filterConvertSignedToUnsigned.Process(image,shift);
		}

		public void GetFunctionalLookupTable(ref int[] lookupTable, int start, int end, int factor,
			FunctionalLookupTableConstants flags)
		{
			// Unlike every other method here, this filter is built with no owner and no progress
			// delegate, and it works on the lookup table rather than on an image.
			GetFunctionalLookupTableFilter filterGetFunctionalLookupTable = new GetFunctionalLookupTableFilter();
			filterGetFunctionalLookupTable.Process(ref lookupTable, start, end, factor, flags);
		}
		
		public void GetUserLookupTable(ref int[] lookupTable, Point [] userPoint, out int pointCount)
		{
			GetUserLookupTableFilter filterGetUserLookupTable = new GetUserLookupTableFilter(this,m_onProgress);
			filterGetUserLookupTable.Process(ref lookupTable, userPoint, out pointCount);
		}

		// smooth
        public delegate void SmoothDelegate(object sender, SmoothEventArgs e);
		public void Smooth(Image image, SmoothFilter smooth, SmoothDelegate callback)
		{
			SmoothProcessFilter filterSmoothProcess = new SmoothProcessFilter(this,m_onProgress);
			filterSmoothProcess.Process(image,smooth,callback);
		}

		// line remove
        public delegate void LineRemoveDelegate(object sender, LineRemoveEventArgs e);
		/// <summary>
		/// Every LineRemoveFilter setting is copied into the engine's options, with Flags and
		/// Remove cast to int. For each line found, the callback receives a LineRemoveEventArgs
		/// whose Region is built from the engine's region handle, and that handle is deleted after
		/// the callback returns. Status starts as Continue; Continue returns 1 to the engine,
		/// Ignore returns 2 and any other value returns -100, and with no callback every line gets
		/// 1. Afterwards lineRemove.Region and RALNEZORegion hold the result, or null when the
		/// engine returned none.
		/// </summary>
		public void LineRemove(Image image, LineRemoveFilter lineRemove, LineRemoveDelegate callback)
		{
			LineRemoveProcessFilter filterLineRemoveProcess = new LineRemoveProcessFilter(this,m_onProgress);
			filterLineRemoveProcess.Process(image,lineRemove,callback);
		}

		// inverted text
        public delegate void InvertedTextDelegate(object sender, InvertedTextEventArgs e);
		public void InvertedText(Image image, InvertedTextFilter invertedText, InvertedTextDelegate callback)
		{
			InvertedTextProcessFilter filterInvertedTextProcess = new InvertedTextProcessFilter(this,m_onProgress);
			filterInvertedTextProcess.Process(image,invertedText,callback);
		}

		// border remove
        public delegate void BorderRemoveDelegate(object sender, BorderRemoveEventArgs e);
		public void BorderRemove(Image image, BorderRemoveFilter borderRemove, BorderRemoveDelegate callback)
		{
			BorderRemoveProcessFilter filterBorderRemoveProcess = new BorderRemoveProcessFilter(this,m_onProgress);
			filterBorderRemoveProcess.Process(image,borderRemove,callback);
		}

		// dot remove
        public delegate void DotRemoveDelegate(object sender, DotRemoveEventArgs e);
		public void DotRemove(Image image, DotRemoveFilter dotRemove, DotRemoveDelegate callback)
		{
			DotRemoveProcessFilter filterDotRemoveProcess = new DotRemoveProcessFilter(this,m_onProgress);
			filterDotRemoveProcess.Process(image,dotRemove,callback);
		}

		// hole punch remove
        public delegate void HolePunchRemoveDelegate(object sender, HolePunchRemoveEventArgs e);
		public void HolePunchRemove(Image image, HolePunchRemoveFilter holePunchRemove, HolePunchRemoveDelegate callback)
		{
			HolePunchRemoveProcessFilter filterHolePunchRemoveProcess = new HolePunchRemoveProcessFilter(this,m_onProgress);
			filterHolePunchRemoveProcess.Process(image,holePunchRemove,callback);
		}

		// compression
		public void Compress(Image image, Compression compression)
		{
			CompressionFilter filterCompression = new CompressionFilter(this,m_onProgress);
			filterCompression.Process(image,compression);
		}

		// line profile
		public void LineProfile(Image image, Point start, Point end, out int [] red, out int [] green, out int[] blue)
		{
			LineProfileFilter filterLineProfile = new LineProfileFilter(this,m_onProgress);
			// red, green and blue are out parameters, so the filter must assign all three before
			// returning normally.
			filterLineProfile.Process(image,start,end,out red, out green, out blue);
		}

		//filter add
		public void Add(Image image, AddConstants flags)
		{
			AddFilter filterAdd = new AddFilter(this,m_onProgress);
			filterAdd.Process(image, flags);
		}
	}
}
