using System;
using System.Runtime.InteropServices;
using System.Drawing;
using System.Windows.Forms;

using RALNEZO.Wrapper;

using RALNEZO;
using RALNEZO.Drawing;
using RALNEZO.Drawing.Imaging;
using RALNEZO.Drawing.Imaging.Codecs;
using RALNEZO.Drawing.Imaging.ImageProcessing;


#region RALNEZO.Windows.Forms.CommonDialogs Namespace

namespace RALNEZO.Windows.Forms.CommonDialogs
{

#region  "Class SaveFileFormat" 

//===========================================================================
// Class SaveFileFormat
//===========================================================================
// Summary:
//      Specifies the information for a file type listed in a typical
//      'Save File' dialog
public class SaveFileFormat
{
	#region  "Fields" 

	// Specifies the file format to save to
	private FormatConstants m_format = FormatConstants.Ralnezo24;
	// Specifies the subformat of the selected format to save to
	private SubFormatConstants m_subFormats =
		SubFormatConstants.CmpNonProgressive | SubFormatConstants.CmpProgressive;

	#endregion

	#region  "Constructors" 

	public SaveFileFormat() {}

	#endregion

	#region  "Properties" 

	// Specifies the file format to save to
	public FormatConstants Format
	{
		get { return m_format; }
		set { m_format = value; }
	}


	// Specifies the subformat of the selected format to save to
	public SubFormatConstants SubFormats
	{
		get { return m_subFormats; }
		set { m_subFormats = value; }
	}

	#endregion

	#region  "Enumerations" 

	public enum FormatConstants
	{
		Ralnezo24,
		Ralnezo8,
		Ralnezo1Bit,
		JFif24,
		JFif16,
		JFif12,
		JFif8,
		Cals,
		Png1,
		Png4,
		Png8,
		Png24,
		Png32,
		Dicom8,
		Dicom16,
		Dicom24,
		Fax,
		Eps,
		Exif,
		Fpx24,
		Fpx8,
		Img,
		Gif1,
		Gif2,
		Gif3,
		Gif4,
		Gif5,
		Gif6,
		Gif7,
		Gif8,
		Ioca,
		Modca,
		Pct1,
		Pct4,
		Pct8,
		Pct24,
		Mac,
		Awd,
		Msp,
		Os2BMP1,
		Os2BMP4,
		Os2BMP8,
		Os2BMP24,
		Pcx1,
		Pcx4,
		Pcx8,
		Pcx24,
		Psd1,
		Psd8,
		Psd24,
		Ras1,
		Ras4,
		Ras8,
		Ras24,
		Ras32,
		Tga8,
		Tga16,
		Tga24,
		Tga32,
		Tiff1,
		Tiff2,
		Tiff3,
		Tiff4,
		Tiff5,
		Tiff6,
		Tiff7,
		Tiff8,
		Tiff12,
		Tiff16,
		Tiff24,
		Tiff32,
		Bmp1,
		Bmp4,
		Bmp8,
		Bmp16,
		Bmp24,
		Bmp32,
		Wfx,
		Wmf8,
		Wmf24,
		Emf8,
		Emf24,
		Wpg1,
		Wpg4,
		Wpg8,
		Ico1,
		Ico4,
		Ico8,
		Ico24,
		Cur1,
		Cur4,
		Cur8,
		Cur24,
		Jbig1,
		Jbig2,
		Jbig3,
		Jbig4,
		Jbig5,
		Jbig6,
		Jbig7,
		Jbig8,
		Cut,
		Ppm,
		Pgm,
		Pbm,
		Iff1,
		Iff2,
		Iff3,
		Iff4,
		Iff5,
		Iff6,
		Iff7,
		Iff8,
		Iff24,
		Xbm,
		Xpm8,
		Xpm16,
		Xpm24,
		Xpm32,
		Itg,
		Tiff48,
		Tiff64,
		Flc8,
		Ani1,
		Ani4,
		Ani8,
		Ani24,
		Xwd10_1,
		Xwd10_4,
		Xwd10_8,
		Xwd11_1,
		Xwd11_4,
		Xwd11_8,
		Xwd11_16,
		Xwd11_24,
		Xwd11_32,
		Sgi8,
		Sgi24,
		Sgi32,
		Clp1,
		Clp4,
		Clp8,
		Clp24,
		Raw,
		Pdf1,
		Pdf2,
		Pdf4,
		Pdf8,
		Pdf24,
		J2k8,
		J2k24,
		Cmw8,
		Cmw24,
		J2k12,
		J2k16,
		Cmw12,
		Cmw16,
		Wbmp,
		Sct24,
		Smp,
		Max
	}

	[Flags]
	public enum SubFormatConstants
	{
		CmpNonProgressive = 0x0001,
		CmpProgressive = 0x0002,

		Jpeg24Yuv444 = 0x0001,
		Jpeg24Yuv422 = 0x0002,
		Jpeg24Yuv411 = 0x0004,
		Jpeg24Prog444 = 0x0008,
		Jpeg24Prog422 = 0x0010,
		Jpeg24Prog411 = 0x0020,
		Jpeg24Lossless = 0x0040,

		Jpeg12Yuv400 = 0x0001,
		Jpeg12Lossless = 0x0002,

		Jpeg8Yuv400 = 0x0001,
		Jpeg8Prog400 = 0x0002,
		Jpeg8Lossless = 0x0004,

		J2kStream = 0x0001,
		J2kJp2 = 0x0002,

		Dicom8Gray = 0x0001,
		Dicom8Color = 0x0002,

		DicomRleGray = 0x0001,
		DicomRleColor = 0x0002,

		DicomJpegGray = 0x0004,
		DicomLosslessJpegGray = 0x0008,
		DicomJpegColor = 0x0010,
		DicomLosslessjpegColor = 0x0020,

		FaxG3_1d = 0x0001,
		FaxG3_2d = 0x0002,
		FaxG4 = 0x0004,

		ExifUncompressedRgb = 0x0001,
		ExifUncompressedYcc = 0x0002,
		ExifJpeg_411 = 0x0004,
		ExifJpeg_422 = 0x0008,

		FpxUncompressed = 0x0001,
		FpxSingleColor = 0x0002,
		FpxDefQFactor = 0x0004,
		FpxSpecQFactor = 0x0008,

		GifInterlaced89a = 0x0001,
		GifNonInterlaced89a = 0x0002,

		Os2Ver1 = 0x0001,
		Os2Ver2 = 0x0002,

		Tiff1Ccitt = 0x0001,
		Tiff1Ccitt_g3_1d = 0x0002,
		Tiff1Ccitt_g3_2d = 0x0004,
		Tiff1Ccitt_g4 = 0x0008,
		Tiff1UncompressedRgb = 0x0010,
		Tiff1RleRgb = 0x0020,
		Tiff1LzwRgb = 0x0040,

		TiffOtherUncompressed = 0x0001,
		TiffOtherRle = 0x0002,
		TiffOtherLzw = 0x0004,

		Tiff8UncompressedRgb = 0x0001,
		Tiff8RleRgb = 0x0002,
		Tiff8Jpeg_gray_ycc = 0x0004,
		Tiff8LosslessJpeg = 0x0008,
		Tiff8Lzwrgb = 0x0010,
		Tiff8Jbig = 0x0020,
		Tiff8Cmp = 0x0040,
		Tiff8J2k = 0x0080,
		Tiff8Cmw = 0x0100,

		Tiff12Uncompressed = 0x0001,
		Tiff12Rle = 0x0002,
		Tiff12LosslessUpeg = 0x0004,
		Tiff12jpegGrayYcc = 0x0008,
		Tiff12Lzw = 0x0010,
		Tiff12J2k = 0x0020,
		Tiff12Cmw = 0x0040,

		Tiff16Uncompressed = 0x0001,
		Tiff16Rle = 0x0002,
		Tiff16LosslessJpeg = 0x0004,
		Tiff16Lzw = 0x0008,
		Tiff16J2k = 0x0010,
		Tiff16Cmw = 0x0020,


		Tiff24UncompressedRgb = 0x0001,
		Tiff24UncompressedCmyk = 0x0002,
		Tiff24UncompressedYcc = 0x0004,
		Tiff24RleRgb = 0x0008,
		Tiff24RleCmyk = 0x0010,
		Tiff24RleYcc = 0x0020,
		Tiff24Jpeg_ycc_444 = 0x0040,
		Tiff24Jpeg_ycc_422 = 0x0080,
		Tiff24Jpeg_ycc_411 = 0x0100,
		Tiff24LosslessJpeg = 0x0200,
		Tiff24LzwRgb = 0x0400,
		Tiff24LzwCmyk = 0x0800,
		Tiff24LzwYcc = 0x1000,
		Tiff24CmpNonProgressive = 0x2000,
		Tiff24Cmp_progressive = 0x4000,
		Tiff24J2k = 0x8000,
		Tiff24Cmw = 0x10000,

		Tiff32UncompressedRgb = 0x0001,
		Tiff32UncompressedCmyk = 0x0002,
		Tiff32RleRgb = 0x0004,
		Tiff32RleCmyk = 0x0008,
		Tiff32LzwRgb = 0x0010,
		Tiff32LzwCmyk = 0x0020,

		Tiff48UncompressedRgb = 0x0001,
		Tiff48LzwRgb = 0x0002,

		Tiff64UncompressedRgb = 0x0001,
		Tiff64LzwRgb = 0x0002,

		BmpUncompressed = 0x0001,
		BmpRleCompressed = 0x0002,	

		WfxCcitt_g3_1d = 0x0001,
		WfxCcitt_g4 = 0x0002,

		PpmAscii = 0x0001,
		PpmBinary = 0x0002,

		PgmAscii = 0x0001,
		PgmBinary = 0x0002,

		PbmAscii = 0x0001,
		PbmBinary = 0x0002,

		IffIlbm_rle = 0x0001,
		IffCat_rle = 0x0002,

		SgiUncompressed = 0x0001,
		SgiRleCompressed = 0x0002,

		Pdf1Uncompressed = 0x0001,
		Pdf1Ccitt_g3_1d = 0x0002,
		Pdf1Ccitt_g3_2d = 0x0004,
		Pdf1Ccitt_g4 = 0x0008,

		Pdf8Uncompressed = 0x0001,
		Pdf8LosslessJpeg = 0x0002,

		Pdf24Uncompressed = 0x0001,
		Pdf24Yuv_444 = 0x0002,
		Pdf24Yuv_422 = 0x0004,
		Pdf24Yuv_411 = 0x0008

	}

	#endregion
} // SaveFileFormat
#endregion
#region  "Class SizeDialog" 

//===========================================================================
// Class SizeDialog
//===========================================================================
// Summary:
//      Enables the user to specify a particular size or size ratio to which
//      an image is enlarged or reduced
public class SizeDialog : PreviewCommonDialog
{
	#region  "Fields" 

	private ImageProcessing.ResizeConstants m_resize = ImageProcessing.ResizeConstants.Size;
	private bool m_showPercentage = false;
	private bool m_showIdenticalValue = false;
	private bool m_showMaintainAspect = false;
	private bool m_showResolutionGroup = false;
	private Size m_size = Size.Empty;
	private SizeF m_resolution = SizeF.Empty;

	#endregion

	#region  "Constructors" 

	public SizeDialog() {}

	#endregion

	#region  "Properties" 

	// Specifies whether the new image size, new image percentage size, or both
	// are displayed when the dialog is closed
	public ImageProcessing.ResizeConstants Resize
	{
		get { return m_resize; }
		set
		{
			if (value != ImageProcessing.ResizeConstants.Percent &&
				value != ImageProcessing.ResizeConstants.Size &&
				value != ImageProcessing.ResizeConstants.Both &&
				value != ImageProcessing.ResizeConstants.Resolution)
			{
				throw new RALNEZO.Exception(RALNEZO.Exception.CodeConstants.InvalidArg);
			}

			m_resize = value;
		}
	}


	// Specifies whether to show the percentage controls on the dialog
	public bool ShowPercentage
	{
		get { return m_showPercentage; }
		set { m_showPercentage = value; }
	}


	// Specifies whether to allow or disallow the display of an extra checkbox
	// on the dialog that displays the new image width value and the new image height value
	public bool ShowIdenticalValue
	{
		get { return m_showIdenticalValue; }
		set { m_showIdenticalValue = value; }
	}


	// Specifies whether the width and the height of the image are forced to keep
	// their aspect ratio when using the dialog
	public bool ShowMaintainAspect
	{
		get { return m_showMaintainAspect; }
		set { m_showMaintainAspect = value; }
	}


	// Specifies whether to show the resolution group on the dialog
	// Used with the Resize=Resolution
	public bool ShowResolutionGroup
	{
		get { return m_showResolutionGroup; }
		set { m_showResolutionGroup = value; }
	}


	// Specifies the result image size
	public Size Size
	{
		get { return m_size; }
		set { m_size = value; }
	}


	// Specifies the image resolution, measured as the number of bits of data in
	// one inch of an image (pixels per inch) or the number of bits of data in 1
	// centimeter of an image (pixels per cm)
	public SizeF Resolution
	{
		get { return m_resolution; }
		set { m_resolution = value; }
	}

	#endregion

	#region  "Methods/Functions" 

	// Displays a dialog in a dialog window that enables the user to resize an image
	public override DialogResult ShowDialog(IWin32Window owner)
	{
		// Get the bitmap handle.
		RALNEZO.Wrapper.Ltkrn.BITMAPHANDLE bitmap = GetBitmapHandle(Image);

		UpdateDlgFont();

		// Fill the options.
		int options=0;

		if(AutoProcess)
			options |= (int)(RALNEZO.Wrapper.Ltdlg.DlgGetSizeConstants.TDGS_AUTOPROCESS);

		if(ShowToolbar)
			options |= (int)(RALNEZO.Wrapper.Ltdlg.DlgGetSizeConstants.TDGS_SHOWTOOLBAR);

		if(ShowPercentage)
			options |= (int)(RALNEZO.Wrapper.Ltdlg.DlgGetSizeConstants.TDGS_SHOWPERCENTAGE);

		if(ShowIdenticalValue)
			options |= (int)(RALNEZO.Wrapper.Ltdlg.DlgGetSizeConstants.TDGS_SHOWIDENTICALVALUE);

		if(ShowMaintainAspect)
			options |= (int)(RALNEZO.Wrapper.Ltdlg.DlgGetSizeConstants.TDGS_SHOWMAINTAINASPECT);

		if(ShowResolutionGroup)
			options |= (int)(RALNEZO.Wrapper.Ltdlg.DlgGetSizeConstants.TDGS_SHOWRESOLUTIONGROUP);

		if(Win95ContextHelp)
			options |= (int)(RALNEZO.Wrapper.Ltdlg.DlgCommon.WIN95_CONTEXT_HELP);

		// Fill the parameters.
		RALNEZO.Wrapper.Ltdlg.GETSIZEDLGPARM parameters = new RALNEZO.Wrapper.Ltdlg.GETSIZEDLGPARM(0);

		parameters.nSize = 32;
		parameters.nWidth = m_size.Width;
		parameters.nHeight = m_size.Height;
		parameters.uResize = (int)m_resize;
		parameters.nResolutionX = (int)m_resolution.Width;
		parameters.nResolutionY = (int)m_resolution.Height;

		// Show the dialog.
		CommonDialog.CurrentDialog = this;
		int result=RALNEZO.Wrapper.Ltdlg.L_DlgGetSize(owner != null ? owner.Handle : IntPtr.Zero,
			ref bitmap, ref parameters, options, CommonDialog.HelpCallback, IntPtr.Zero);
		CommonDialog.CurrentDialog = null;

		// Read the results.
		if(result==1)
		{
			m_size.Width = parameters.nWidth;
			m_size.Height = parameters.nHeight;
			m_resolution.Width = parameters.nResolutionX;
			m_resolution.Height = parameters.nResolutionY;
			m_resize = (ImageProcessing.ResizeConstants)parameters.uResize;

			if(AutoProcess && Image!=null)
			{
				UpdateImage(ref bitmap);
				FireEvent(ImageChangeEventArgs.ChangeFlagsConstants.Resize);
			}

		}
		return CommonDialog.GetDialogResult(result);
	}

	#endregion
} // SizeDialog
#endregion
#region  "Class WindowLevelDialog" 

//===========================================================================
// Class WindowLevelDialog
//===========================================================================
// Summary:
//      Specifies the range and color of intensity values to use when examining
//      16-bit, grayscale images
public class WindowLevelDialog : PreviewCommonDialog
{
	#region  "Fields" 

	// Context help option flag of the window level dialog
	private const int WindowLevelContextHelp = 0x0004;

	private bool m_useSysColorDlg = true;
	private int m_minBit = 0;
	private int m_maxBit = 11;
	private int m_minLevel = 0;
	private int m_maxLevel = 1;
	private Color m_startColor = Color.Red;
	private Color m_endColor = Color.Blue;
	private Color[] m_lookupTable = null;

	#endregion

	#region  "Constructors" 

	public WindowLevelDialog() {}

	#endregion

	#region  "Properties" 

	// Specifies whether to enable and display the Color Dialog and its associated
	// controls on the dialog
	public bool UseSysColorDlg
	{
		get { return m_useSysColorDlg; }
		set { m_useSysColorDlg = value; }
	}


	// Specifies the index of the least significant bit in the image that is used
	// to specify minimum image intensities
	public int MinBit
	{
		get { return m_minBit; }
		set { m_minBit = value; }
	}


	// Specifies the index of the most significant bit in the image that is used
	// to specify maximum image intensities
	public int MaxBit
	{
		get { return m_maxBit; }
		set { m_maxBit = value; }
	}


	// Specifies the intensity value of multiple bits in the image to use as the
	// window level range's lower intensity limit
	public int MinLevel
	{
		get { return m_minLevel; }
		set { m_minLevel = value; }
	}


	// Specifies the intensity value of multiple bits in the image to use as the
	// window level range's higher intensity limit
	public int MaxLevel
	{
		get { return m_maxLevel; }
		set { m_maxLevel = value; }
	}


	// Specifies the color of the intensity that represents the low end of the window level range
	public Color StartColor
	{
		get { return m_startColor; }
		set { m_startColor = value; }
	}


	// Specifies the color of the intensity that represents the high end of the window level range
	public Color EndColor
	{
		get { return m_endColor; }
		set { m_endColor = value; }
	}


	// Specifies the lookup table that is currently associated with this image.
	public Color[] LookupTable
	{
		get { return m_lookupTable; }
		set { m_lookupTable = value; }
	}

	#endregion

	#region  "Methods/Functions" 

	// Displays a dialog box that enables the user to specify the range and color
	// of intensity values to use when examining 16-bit, grayscale images
	public override DialogResult ShowDialog(IWin32Window owner)
	{
		IntPtr p_LUT = IntPtr.Zero;

		try
		{
			// Get the bitmap handle.
			RALNEZO.Wrapper.Ltkrn.BITMAPHANDLE bitmap = GetBitmapHandle(Image);

			if(Image!=null && bitmap.BitsPerPixel!=12 && bitmap.BitsPerPixel!=16)
			{
				throw new RALNEZO.Exception(RALNEZO.Exception.CodeConstants.BadBpp);
			}

			if (RALNEZO.Wrapper.Ltkrn.IsGray(ref bitmap)==0)
			{
				throw new RALNEZO.Exception(RALNEZO.Exception.CodeConstants.InvalidArg);
			}

			// Get the lookup table from the 'm_lookupTable' array.
			if(m_lookupTable == null)
			{
				throw new RALNEZO.Exception(RALNEZO.Exception.CodeConstants.InvalidArg);
			}

			int length = m_lookupTable.Length;

			if (length <= 0)
			{
				throw new RALNEZO.Exception(RALNEZO.Exception.CodeConstants.InvalidArg);
			}

			p_LUT = new IntPtr( RALNEZO.Wrapper.Win32.Alloc (4*length) );

			if(p_LUT == IntPtr.Zero)
			{
				throw new RALNEZO.Exception(RALNEZO.Exception.CodeConstants.OutOfMemory);
			}

			unsafe
			{
				byte* p_bytes = (byte*)p_LUT.ToPointer();

				for(int i=0; i<length; i++)
				{
					// BGR
					*p_bytes = (byte)m_lookupTable[i].B;
					p_bytes++;

					*p_bytes = (byte)m_lookupTable[i].G;
					p_bytes++;

					*p_bytes = (byte)m_lookupTable[i].R;
					p_bytes++;

					*p_bytes = 0;
					p_bytes++;
				}
			}

			UpdateDlgFont();

			// Fill the options.
			int options=0;

			if(AutoProcess)
				options |= (int)(RALNEZO.Wrapper.Ltdlg.DlgWindowLevelConstants.TDWL_AUTOPROCESS);

			if(ShowPreview)
				options |= (int)(RALNEZO.Wrapper.Ltdlg.DlgWindowLevelConstants.TDWL_SHOWPREVIEW);

			if(Win95ContextHelp)
				options |= WindowLevelContextHelp;

			if(UseSysColorDlg)
				options |= (int)(RALNEZO.Wrapper.Ltdlg.DlgWindowLevelConstants.TDWL_USESYSDLG);

			// Fill the parameters.
			RALNEZO.Wrapper.Ltdlg.WINDOWLEVELDLGPARM parameters = new RALNEZO.Wrapper.Ltdlg.WINDOWLEVELDLGPARM(0);

			parameters.nSize = Marshal.SizeOf(parameters);
			parameters.pLUT = p_LUT;
			parameters.uLUTLength = length;
			parameters.nLowBit = m_minBit;
			parameters.nHighBit = m_maxBit;
			parameters.nLow = m_minLevel;
			parameters.nHigh = m_maxLevel;
			parameters.crStart = RALNEZO.Wrapper.Win32.RGB(
				m_startColor.R,
				m_startColor.G,
				m_startColor.B);
			parameters.crEnd = RALNEZO.Wrapper.Win32.RGB(
				m_endColor.R,
				m_endColor.G,
				m_endColor.B);

			// Show the dialog.
			CommonDialog.CurrentDialog = this;
			int result=RALNEZO.Wrapper.Ltdlg.L_DlgWindowLevel(
				owner != null ? owner.Handle : IntPtr.Zero,
				ref bitmap,
				ref parameters,
				options,
				CommonDialog.HelpCallback,
				new IntPtr(0));
			CommonDialog.CurrentDialog = null;

			// Read the results.
			if(result==1)
			{
				// Get the results and put back them in objects.
				m_minLevel = parameters.nLow;
				m_maxLevel = parameters.nHigh;
				m_startColor = Color.FromArgb((int)RALNEZO.Wrapper.Win32.GetRValue(parameters.crStart),
					(int)RALNEZO.Wrapper.Win32.GetGValue(parameters.crStart),
					(int)RALNEZO.Wrapper.Win32.GetBValue(parameters.crStart));
				m_endColor = Color.FromArgb((int)RALNEZO.Wrapper.Win32.GetRValue(parameters.crEnd),
					(int)RALNEZO.Wrapper.Win32.GetGValue(parameters.crEnd),
					(int)RALNEZO.Wrapper.Win32.GetBValue(parameters.crEnd));

				unsafe
				{
					byte* p_bytes = (byte*)p_LUT.ToPointer();

					for(int i=0; i<length; i++)
					{
						// BGR
						byte b = (byte)(*p_bytes); p_bytes++;
						byte g = (byte)(*p_bytes); p_bytes++;
						byte r = (byte)(*p_bytes); p_bytes++;
						/*reserved*/ p_bytes++;

						m_lookupTable[i] = Color.FromArgb(r, g, b);
					}
				}

				// Apply the results if the user check the 'Auto process' check box.
				if(AutoProcess && Image!=null)
				{
					UpdateImage(ref bitmap);
					FireEvent(ImageChangeEventArgs.ChangeFlagsConstants.WindowLevel);
				}
			}

			return CommonDialog.GetDialogResult(result);
		}
		finally
		{
			if(p_LUT != IntPtr.Zero)
			{
				RALNEZO.Wrapper.Win32.Free(((IntPtr.Size == 8) ? (int) p_LUT : p_LUT.ToInt32()));
			}
		}
	}

	#endregion
} // WindowLevelDialog
#endregion
} // namespace RALNEZO.Windows.Forms.CommonDialogs
#endregion
