namespace ZallaTix
{
	#region Enums
    public enum FileConstants : int {
        FILE_PCX = 1,
        FILE_GIF = 2,
        FILE_TIF = 3,
        FILE_TGA = 4,
        FILE_CMP = 5,
        FILE_BMP = 6,
        FROM_BUFFER = 7,
        FILE_BITMAP = 9,
        FILE_JFIF = 10,
        FILE_JTIF = 11,
        FILE_BIN = 12,
        FILE_HANDLE = 13,
        FILE_OS2 = 14,
        FILE_WMF = 15,
        FILE_EPS = 16,
        FILE_TIFLZW = 17,
        FILE_RALNEZO = 20,
        FILE_RALNEZO1JFIF = 21,
        FILE_RALNEZO1JTIF = 22,
        FILE_RALNEZO2JFIF = 23,
        FILE_RALNEZO2JTIF = 24,
        FILE_CCITT = 25,
        FILE_RALNEZO1BIT = 26,
        FILE_CCITT_GROUP3_1DIM = 27,
        FILE_CCITT_GROUP3_2DIM = 28,
        FILE_CCITT_GROUP4 = 29,
        FILE_RALNEZO_NOLOSS = 30,
        FILE_CALS = 50,
        FILE_MAC = 51,
        FILE_IMG = 52,
        FILE_MSP = 53,
        FILE_WPG = 54,
        FILE_RAS = 55,
        FILE_PCT = 56,
        FILE_PCD = 57,
        FILE_DXF = 58,
        FILE_AVI = 59,
        FILE_WAV = 60,
        FILE_FLI = 61,
        FILE_CGM = 62,
        FILE_EPSTIFF = 63,
        FILE_EPSWMF = 64,
        FILE_CMPNOLOSS = 65,
        FILE_FAX_G3_1D = 66,
        FILE_FAX_G3_2D = 67,
        FILE_FAX_G4 = 68,
        FILE_WFX_G3_1D = 69,
        FILE_WFX_G4 = 70,
        FILE_ICA_G3_1D = 71,
        FILE_ICA_G3_2D = 72,
        FILE_ICA_G4 = 73,
        FILE_OS2_2 = 74,
        FILE_PNG = 75,
        FILE_PSD = 76,
        FILE_FPX = 80,
        FILE_RAWICA_G3_1D = 77,
        FILE_RAWICA_G3_2D = 78,
        FILE_RAWICA_G4 = 79,
        FILE_FPX_SINGLE_COLOR = 81,
        FILE_FPX_JPEG = 82,
        FILE_FPX_JPEG_QFACTOR = 83,
        FILE_BMP_RLE = 84,
        FILE_TIF_CMYK = 85,
        FILE_TIFLZW_CMYK = 86,
        FILE_TIF_PACKBITS = 87,
        FILE_TIF_PACKBITS_CMYK = 88,
        FILE_DICOM_GRAY = 89,
        FILE_DICOM_COLOR = 90,
        FILE_WIN_ICO = 91,
        FILE_WIN_CUR = 92,
        FILE_TIF_YCC = 93,
        FILE_TIFLZW_YCC = 94,
        FILE_TIF_PACKBITS_YCC = 95,
        FILE_EXIF = 96,
        FILE_EXIF_YCC = 97,
        FILE_EXIF_JPEG = 98,
        FILE_AWD = 99,
        FILE_FASTEST = 100,
        FILE_EXIF_JPEG_411 = 101,
        FILE_PBM_ASCII = 102,
        FILE_PBM_BINARY = 103,
        FILE_PGM_ASCII = 104,
        FILE_PGM_BINARY = 105,
        FILE_PPM_ASCII = 106,
        FILE_PPM_BINARY = 107,
        FILE_CUT = 108,
        FILE_XPM = 109,
        FILE_XBM = 110,
        FILE_IFF_ILBM = 111,
        FILE_IFF_CAT = 112,
        FILE_XWD = 113,
        FILE_CLP = 114,
        FILE_JBIG = 115,
        FILE_EMF = 116,
        FILE_ICA_IBM_MMR = 117,
        FILE_RAWICA_IBM_MMR = 118,
        FILE_ANI = 119,
        FILE_ANI_RLE = 120,
        FILE_LASERDATA = 121,
        FILE_INTERGRAPH_RLE = 122,
        FILE_INTERGRAPH_VECTOR = 123,
        FILE_DWG = 124,
        FILE_DICOM_RLE_GRAY = 125,
        FILE_DICOM_RLE_COLOR = 126,
        FILE_DICOM_JPEG_GRAY = 127,
        FILE_DICOM_JPEG_COLOR = 128,
        FILE_CALS4 = 129,
        FILE_CALS2 = 130,
        FILE_CALS3 = 131,
        FILE_XWD10 = 132,
        FILE_XWD11 = 133,
        FILE_FLC = 134,
        FILE_KDC = 135,
        FILE_DRW = 136,
        FILE_PLT = 137,
        FILE_TIF_CMP = 138,
        FILE_TIF_JBIG = 139,
        FILE_TIF_DXF = 140,
        FILE_TIF_UNKNOWN = 141,
        FILE_SGI = 142,
        FILE_SGI_RLE = 143,
        FILE_VECTOR_DUMP = 144,
        FILE_DWF = 145,
        FILE_RAS_PDF = 146,
        FILE_RAS_PDF_G3_1D = 147,
        FILE_RAS_PDF_G3_2D = 148,
        FILE_RAS_PDF_G4 = 149,
        FILE_RAS_PDF_JPEG = 150,
        FILE_RAS_PDF_JPEG_422 = 151,
        FILE_RAS_PDF_JPEG_411 = 152,
        FILE_RAW = 153,
        FILE_RASTER_DUMP = 154,
        FILE_TIFF_CUSTOM = 155,
        FILE_RAW_RGB = 156,
        FILE_RAW_RLE4 = 157,
        FILE_RAW_RLE8 = 158,
        FILE_RAW_BITFIELDS = 159,
        FILE_RAW_PACKBITS = 160,
        FILE_RAW_JPEG = 161,
        FILE_FAX_G3_1D_NOEOL = 162,
        FILE_RAW_CCITT = 162,
        FILE_JP2 = 163,
        FILE_J2K = 164,
        FILE_CMW = 165,
        FILE_TIF_J2K = 166,
        FILE_TIF_CMW = 167,
        FILE_MRC = 168,
        FILE_GERBER = 169,
        FILE_WBMP = 170,
        FILE_JFIF_LAB = 171,
        FILE_RALNEZO1JFIF_LAB = 172,
        FILE_RALNEZO2JFIF_LAB = 173,
        FILE_AMI_PRO_20 = 200,
        FILE_AMI_PRO_30 = 201,
        FILE_ASCII_SMART = 202,
        FILE_ASCII_STANDARD = 203,
        FILE_ASCII_STANDARD_DOS = 204,
        FILE_ASCII_STRIPPED = 205,
        FILE_DBASE_IV_10 = 206,
        FILE_DCA_RFT = 207,
        FILE_DCA_RFT_DW_5 = 208,
        FILE_EXCEL_MAC = 209,
        FILE_EXCEL_30 = 210,
        FILE_EXCEL_40 = 211,
        FILE_EXCEL_50 = 212,
        FILE_EXCEL_OFFICE97 = 213,
        FILE_FRAMEMAKER = 214,
        FILE_HTML_20 = 215,
        FILE_HTML_EDITOR_20 = 216,
        FILE_HTML_NETSCAPE_20 = 217,
        FILE_INTERLEAF = 218,
        FILE_LOTUS123 = 219,
        FILE_LOTUS_WORD_PRO = 220,
        FILE_MULTIMATE_ADV_II = 221,
        FILE_POSTSCRIPT = 222,
        FILE_PROFESSIONAL_WRITE_20 = 223,
        FILE_PROFESSIONAL_WRITE_22 = 224,
        FILE_QUATTRA_PRO = 225,
        FILE_RTF = 226,
        FILE_RTF_MAC = 227,
        FILE_RTF_WORD_60 = 228,
        FILE_WINDOWS_WRITE = 229,
        FILE_WORD_WINDOWS_2X = 230,
        FILE_WORD_WINDOWS_60 = 231,
        FILE_WORD_OFFICE97 = 232,
        FILE_WORDPERFECT_DOS_42 = 233,
        FILE_WORDPERFECT_WINDOWS = 234,
        FILE_WORDPERFECT_WINDOWS_60 = 235,
        FILE_WORDPERFECT_WINDOWS_61 = 236,
        FILE_WORDPERFECT_WINDOWS_7X = 237,
        FILE_WORDSTAR_WINDOWS_1X = 238,
        FILE_WORKS = 239,
        FILE_XDOC = 240,
        FILE_MOV = 241,
        FILE_MIDI = 242,
        FILE_MPEG1 = 243,
        FILE_AU = 244,
        FILE_AIFF = 245,
        FILE_MPEG2 = 246,
        FILE_SVG = 247,
        FILE_NITF = 248,
        FILE_PTOCA = 249,
        FILE_SCT = 250,
        FILE_PCL = 251,
        FILE_AFP = 252,
        FILE_ICA_UNCOMPRESSED = 253,
        FILE_RAWICA_UNCOMPRESSED = 254,
        FILE_SHP = 255,
        FILE_SMP = 256,
        FILE_SMP_G3_1D = 257,
        FILE_SMP_G3_2D = 258,
        FILE_SMP_G4 = 259,
        FILE_VWPG = 260,
        FILE_CMX = 261,
        FILE_TGA_RLE = 262,
        FILE_KDC_120 = 263,
        FILE_KDC_40 = 264,
        FILE_KDC_50 = 265,
        FILE_DCS = 266,
        FILE_PSP = 267,
        FILE_PSP_RLE = 268,
        FILE_TIFX_JBIG = 269,
        FILE_TIFX_JBIG_T43 = 270,
        FILE_TIFX_JBIG_T43_ITULAB = 271,
        FILE_TIFX_JBIG_T43_GS = 272,
        FILE_TIFX_FAX_G4 = 273,
        FILE_TIFX_FAX_G3_1D = 274,
        FILE_TIFX_FAX_G3_2D = 275,
        FILE_TIFX_JPEG = 276,
    }
	public enum SubFormatConstants
	{	
		CmpNonProgressive = 1,
		
		CmpProgressive	= 2,

		Jpeg24Yuv444 = 0x1,

		Jpeg24Yuv422 = 0x2,

		Jpeg24Yuv411 = 0x4,

		Jpeg24Prog444 = 0x8,

		Jpeg24Prog422 = 0x10,

		Jpeg24Prog411 = 0x20,

		Jpeg24Lossless = 0x40,

		Jpeg12Yuv400 = 0x1,

		Jpeg12Lossless = 0x2,

		Jpeg8Yuv400 = 0x1,

		Jpeg8Prog400 = 0x2,

		Jpeg8Lossless = 0x4,

		J2kStream = 0x1,
		
		J2kJp2 = 0x2,
		
		Dicom8Gray = 0x1,

		Dicom8Color = 0x2,

		DicomRleGray = 0x1,

		DicomRleColor = 0x2,

		DicomJpegGray = 0x4,

		DicomLosslessJpegGray = 0x8,

		DicomJpegColor = 0x10,

		DicomLosslessjpegColor = 0x20,

		FaxG3_1d  = 0x1,

		FaxG3_2d  = 0x2,

		FaxG4     = 0x4,

		ExifUncompressedRgb = 0x1,

		ExifUncompressedYcc = 0x2,

		ExifJpeg_411      = 0x4,

		ExifJpeg_422      = 0x8,

		FpxUncompressed = 0x1,

		FpxSingleColor = 0x2,

		FpxDefQFactor = 0x4,

		FpxSpecQFactor = 0x8,

		GifInterlaced89a = 0x1,

		GifNonInterlaced89a = 0x2,

		Os2Ver1 = 0x1,

		Os2Ver2 = 0x2,

		Tiff1Ccitt = 0x1,

		Tiff1Ccitt_g3_1d = 0x2,

		Tiff1Ccitt_g3_2d = 0x4,

		Tiff1Ccitt_g4 = 0x8,

		Tiff1UncompressedRgb = 0x10,

		Tiff1RleRgb = 0x20,

		Tiff1LzwRgb = 0x40,

		TiffOtherUncompressed = 0x1,
        
		TiffOtherRle = 0x2,
        
		TiffOtherLzw = 0x4,
        
		Tiff8UncompressedRgb = 0x1,

		Tiff8RleRgb = 0x2,

		Tiff8Jpeg_gray_ycc = 0x4,

		Tiff8LosslessJpeg = 0x8,

		Tiff8Lzwrgb = 0x10,

		Tiff8Jbig = 0x20,

		Tiff8Cmp = 0x40,

		Tiff8J2k = 0x80,

		Tiff8Cmw = 0x100,

		Tiff12Uncompressed = 0x1,
        
		Tiff12Rle = 0x2,
        
		Tiff12LosslessUpeg = 0x4,
        
		Tiff12jpegGrayYcc = 0x8,
        
		Tiff12Lzw = 0x10,
        
		Tiff12J2k = 0x20,
        
		Tiff12Cmw = 0x40,

		Tiff16Uncompressed = 0x1,
        
		Tiff16Rle = 0x2,
        
		Tiff16LosslessJpeg = 0x4,
        
		Tiff16Lzw = 0x8,
        
		Tiff16J2k = 0x10,
        
		Tiff16Cmw = 0x20,

		Tiff24UncompressedRgb = 0x1,

		Tiff24UncompressedCmyk = 0x2,

		Tiff24UncompressedYcc = 0x4,

		Tiff24RleRgb = 0x8,

		Tiff24RleCmyk = 0x10,

		Tiff24RleYcc = 0x20,

		Tiff24Jpeg_ycc_444 = 0x40,

		Tiff24Jpeg_ycc_422 = 0x80,

		Tiff24Jpeg_ycc_411 = 0x100,

		Tiff24LosslessJpeg = 0x200,

		Tiff24LzwRgb = 0x400,

		Tiff24LzwCmyk = 0x800,

		Tiff24LzwYcc = 0x1000,

		Tiff24CmpNonProgressive = 0x2000,

		Tiff24Cmp_progressive = 0x4000,

		Tiff24J2k = 0x8000,

		Tiff24Cmw = 0x10000,

		Tiff32UncompressedRgb = 0x1,

		Tiff32UncompressedCmyk = 0x2,

		Tiff32RleRgb = 0x4,

		Tiff32RleCmyk = 0x8,

		Tiff32LzwRgb = 0x10,

		Tiff32LzwCmyk = 0x20,

		Tiff48UncompressedRgb = 0x1,

		Tiff48LzwRgb = 0x2,

		Tiff64UncompressedRgb = 0x1,
        
		Tiff64LzwRgb = 0x2,
        
		BmpUncompressed = 0x1,
        
		BmpRleCompressed = 0x2,

		WfxCcitt_g3_1d = 0x1,

		WfxCcitt_g4 = 0x2,

		PpmAscii = 0x1,

		PpmBinary = 0x2,

		PgmAscii = 0x1,

		PgmBinary = 0x2,

		PbmAscii = 0x1,

		PbmBinary = 0x2,

		IffIlbm_rle = 0x1,

		IffCat_rle = 0x2,

		SgiUncompressed = 0x1,

		SgiRleCompressed = 0x2,

		Pdf1Uncompressed = 0x1,

		Pdf1Ccitt_g3_1d = 0x2,

		Pdf1Ccitt_g3_2d = 0x4,

		Pdf1Ccitt_g4 = 0x8,

		Pdf8Uncompressed = 0x1,

		Pdf8LosslessJpeg = 0x2,

		Pdf24Uncompressed = 0x1,

		Pdf24Yuv_444 = 0x2,

		Pdf24Yuv_422 = 0x4,

		Pdf24Yuv_411 = 0x8,
	};

	public enum ShowHide {
		Show = 1,
		Hide = 2,
	};

	public enum QFactorConstants {
		QFACTOR_RALNEZO_0 = 0,        
		QFACTOR_RALNEZO_1 = 1,
		QFACTOR_PQ1 = -1,
		QFACTOR_PQ2 = -2,
		QFACTOR_QFS = -3,
		QFACTOR_QMS = -4,
		QFACTOR_QS = -5,
		QFACTOR_SQS = -6,
		QFACTOR_SQT = -7,
		QFACTOR_MCQ = -8,
		QFACTOR_MC = -9,
    }

    public enum FormatConstants : int {
        Ralnezo24 = 0,
        Ralnezo8 = 1,
        Ralnezo1Bit = 2,
        JFif24 = 3,
        JFif16 = 4,
        JFif12 = 5,
        JFif8 = 6,
        Cals = 7,
        Png1 = 8,
        Png4 = 9,
        Png8 = 10,
        Png24 = 11,
        Png32 = 12,
        Dicom8 = 13,
        Dicom16 = 14,
        Dicom24 = 15,
        Fax = 16,
        Eps = 17,
        Exif = 18,
        Fpx24 = 19,
        Fpx8 = 20,
        Img = 21,
        Gif1 = 22,
        Gif2 = 23,
        Gif3 = 24,
        Gif4 = 25,
        Gif5 = 26,
        Gif6 = 27,
        Gif7 = 28,
        Gif8 = 29,
        Ioca = 30,
        Modca = 31,
        Pct1 = 32,
        Pct4 = 33,
        Pct8 = 34,
        Pct24 = 35,
        Mac = 36,
        Awd = 37,
        Msp = 38,
        Os2BMP1 = 39,
        Os2BMP4 = 40,
        Os2BMP8 = 41,
        Os2BMP24 = 42,
        Pcx1 = 43,
        Pcx4 = 44,
        Pcx8 = 45,
        Pcx24 = 46,
        Psd1 = 47,
        Psd8 = 48,
        Psd24 = 49,
        Ras1 = 50,
        Ras4 = 51,
        Ras8 = 52,
        Ras24 = 53,
        Ras32 = 54,
        Tga8 = 55,
        Tga16 = 56,
        Tga24 = 57,
        Tga32 = 58,
        Tiff1 = 59,
        Tiff2 = 60,
        Tiff3 = 61,
        Tiff4 = 62,
        Tiff5 = 63,
        Tiff6 = 64,
        Tiff7 = 65,
        Tiff8 = 66,
        Tiff12 = 67,
        Tiff16 = 68,
        Tiff24 = 69,
        Tiff32 = 70,
        Bmp1 = 71,
        Bmp4 = 72,
        Bmp8 = 73,
        Bmp16 = 74,
        Bmp24 = 75,
        Bmp32 = 76,
        Wfx = 77,
        Wmf8 = 78,
        Wmf24 = 79,
        Emf8 = 80,
        Emf24 = 81,
        Wpg1 = 82,
        Wpg4 = 83,
        Wpg8 = 84,
        Ico1 = 85,
        Ico4 = 86,
        Ico8 = 87,
        Ico24 = 88,
        Cur1 = 89,
        Cur4 = 90,
        Cur8 = 91,
        Cur24 = 92,
        Jbig1 = 93,
        Jbig2 = 94,
        Jbig3 = 95,
        Jbig4 = 96,
        Jbig5 = 97,
        Jbig6 = 98,
        Jbig7 = 99,
        Jbig8 = 100,
        Cut = 101,
        Ppm = 102,
        Pgm = 103,
        Pbm = 104,
        Iff1 = 105,
        Iff2 = 106,
        Iff3 = 107,
        Iff4 = 108,
        Iff5 = 109,
        Iff6 = 110,
        Iff7 = 111,
        Iff8 = 112,
        Iff24 = 113,
        Xbm = 114,
        Xpm8 = 115,
        Xpm16 = 116,
        Xpm24 = 117,
        Xpm32 = 118,
        Itg = 119,
        Tiff48 = 120,
        Tiff64 = 121,
        Flc8 = 122,
        Ani1 = 123,
        Ani4 = 124,
        Ani8 = 125,
        Ani24 = 126,
        Xwd10_1 = 127,
        Xwd10_4 = 128,
        Xwd10_8 = 129,
        Xwd11_1 = 130,
        Xwd11_4 = 131,
        Xwd11_8 = 132,
        Xwd11_16 = 133,
        Xwd11_24 = 134,
        Xwd11_32 = 135,
        Sgi8 = 136,
        Sgi24 = 137,
        Sgi32 = 138,
        Clp1 = 139,
        Clp4 = 140,
        Clp8 = 141,
        Clp24 = 142,
        Raw = 143,
        Pdf1 = 144,
        Pdf2 = 145,
        Pdf4 = 146,
        Pdf8 = 147,
        Pdf24 = 148,
        J2k8 = 149,
        J2k24 = 150,
        Cmw8 = 151,
        Cmw24 = 152,
        J2k12 = 153,
        J2k16 = 154,
        Cmw12 = 155,
        Cmw16 = 156,
        Wbmp = 157,
        Sct24 = 158,
        Smp = 159,
        Max = 160,
    }

    public enum OverwriteOptions {
		Overwrite = 0,
		Rename = 1,
        Cancel = 2
	}

	// LineStyle and PlanButtons stand twice: the copies in BXPlanWidget.cs are built (their values are
	// the ones the widget, their only user, is written for), these stay out of the build.
#if ALIAS_DUPLICATES
	public enum LineStyle {
		Dashed = 0,
		Dotted = 1,
		Thin = 2,
		Thick = 3
	}
#endif

	public enum ParentQuery {
		LayerExists = 0,
		SendMessage = 1,
		InformWindow = 2
	}

#if ALIAS_DUPLICATES
	public enum PlanButtons {
		View = 0,
		Annotations = 1,
		Notes = 2,
		Email = 3,
		Delete = 4,
		Export = 5,
		None = 6
	}

#endif

	public enum SaveState {
		Success = 0,
		Failure = 1,
		Cancel = 2,
		CancelAll = 3,
		Working = 4
	}
	#endregion
}
