/*
 * Provides the shared base for dialogs driven through the Ltdlg native library, and keeps all of
 * its state in static fields shared by every instance: the dialog font, the help-button flag, the
 * help callback delegate and the object reported as the sender of help events. Setting
 * ShowHelpButton to true creates a COMMDLGHELPCB bound to HelpEventCallback, and internal code
 * reads it through HelpCallback. When that callback is invoked, it raises OnHelp with whatever
 * CurrentDialog was last set to as the sender. The remaining helpers convert colors between Color
 * and packed RGB ints, copy ASCII strings into and out of unmanaged buffers from Win32.Alloc, turn
 * native return codes into DialogResult values or exceptions, and read or replace dialog strings
 * by StringConstants id.
 */
using System;
using System.Text;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.Drawing;
using RALNEZO.Wrapper;

namespace RALNEZO.Windows.Forms.CommonDialogs
{
	/// <summary>
	/// The class is abstract but declares no abstract members. Because every field is static,
	/// changing the font or the help setting through any dialog changes it for all of them.
	/// </summary>
	public abstract class CommonDialog
	{
		/// <summary>
		/// This 4096-byte limit is shared with code elsewhere in the assembly.
		/// </summary>
		internal const int MaxPath = 4096;

		/// <summary>
		/// Holds the delegate handed to native code. It is non-null only while ShowHelpButton is
		/// true, and storing it in a static field keeps the delegate reachable for as long as the
		/// field refers to it.
		/// </summary>
		private static Ltdlg.COMMDLGHELPCB m_helpCallback = null;
		/// <summary>
		/// The font shared by all dialogs. It is created lazily by the first constructor call and
		/// disposed whenever the Font setter replaces it.
		/// </summary>
		private static Font m_dlgFont = null;
		/// <summary>
		/// Controls whether m_helpCallback exists. It is changed only through the ShowHelpButton
		/// setter, which keeps the two in step.
		/// </summary>
		private static Boolean m_showHelpButton = false;
		/// <summary>
		/// Passed as the sender to OnHelp handlers. It is set through the write-only CurrentDialog
		/// property, and help events report null until it has been assigned.
		/// </summary>
		private static object m_currentDialog = null;

		/// <summary>
		/// These ids are cast to int and passed to L_DlgGetStringLen, L_DlgGetString and
		/// L_DlgSetString. The values run consecutively from 0 to 131, resume at 166 and run to
		/// 643, then continue from 2867 to 2927. No members are declared in the gaps, although C#
		/// still allows any int to be cast to this enum.
		/// </summary>
		public enum StringConstants
		{
			OkButton = 0,
			CancelButton = 1,
			HelpButton = 2,

			ColorResDialog1Bit = 3,
			ColorResDialog2Bit = 4,
			ColorResDialog3Bit = 5,
			ColorResDialog4Bit = 6,
			ColorResDialog5Bit = 7,
			ColorResDialog6Bit = 8,
			ColorResDialog7Bit = 9,
			ColorResDialog8Bit = 10,
			ColorResDialog12Bit = 11,
			ColorResDialog16Bit = 12,
			ColorResDialog24Bit = 13,
			ColorResDialog32Bit = 14,
			ColorResDialogNone = 15,
			ColorResDialogFloyd = 16,
			ColorResDialogStucki = 17,
			ColorResDialogBurkes = 18,
			ColorResDialogSierra = 19,
			ColorResDialogSteven = 20,
			ColorResDialogJarvis = 21,
			ColorResDialogCluster = 22,
			ColorResDialogOrdered = 23,
			ColorResDialogFixed = 24,
			ColorResDialogOptimized = 25,
			ColorResDialogIdentity = 26,
			ColorResDialogNetscape = 27,
			ColorResDialogRgb = 28,
			ColorResDialogBgr = 29,
			ColorResDialogGray = 30,
			ColorResDialog = 31,
			ColorResDialogBpp = 32,
			ColorResDialogDither = 33,
			ColorResDialogPalette = 34,
			ColorResDialogOrder = 35,

			WindowLevelDialog = 36,
			WindowLevelDialogLabel = 37,
			WindowLevelDialogRangeLabel = 38,
			WindowLevelDialogInside = 39,
			WindowLevelDialogOutside = 40,
			WindowLevelDialogColorsLabel = 41,
			WindowLevelDialogEndColors = 42,
			WindowLevelDialogStartColors = 43,

			FilterDialogN = 44,
			FilterDialogNE = 45,
			FilterDialogE = 46,
			FilterDialogSE = 47,
			FilterDialogS = 48,
			FilterDialogSW = 49,
			FilterDialogW = 50,
			FilterDialogNW = 51,
			FilterDialogDiagonal = 52,
			FilterDialogHorizontal = 53,
			FilterDialogVertical = 54,
			FilterDialogLeftToRight = 55,
			FilterDialogRightToLeft = 56,
			FilterDialog1 = 57,
			FilterDialog2 = 58,
			FilterDialog3 = 59,
			FilterDialogOmniDirection = 60,

			SizeDialogReSizeDialog = 61,
			SizeDialogResample = 62,
			SizeDialogBiCubic = 63,

			AddNoiseDialogMasterChannel = 64,
			AddNoiseDialogRedChannel = 65,
			AddNoiseDialogGreenChannel = 66,
			AddNoiseDialogBlueChannel = 67,

			ChangeDialogProcessImage = 68,
			ChangeDialogProcess = 69,
			ChangeDialogSharpen = 70,
			ChangeDialogBrightness = 71,
			ChangeDialogContrast = 72,
			ChangeDialogSaturation = 73,
			ChangeDialogHistoContrast = 74,
			ChangeDialogHue = 75,
			ChangeDialogHalftone = 76,
			ChangeDialogPosterize = 77,
			ChangeDialogMosaic = 78,
			ChangeDialogAverage = 79,
			ChangeDialogMedian = 80,
			ChangeDialogOilify = 81,
			ChangeDialogMin = 82,
			ChangeDialogMax = 83,
			ChangeDialogSolarize = 84,
			ChangeDialogPercentage = 85,
			ChangeDialogAngleDegrees = 86,
			ChangeDialogLevel = 87,
			ChangeDialogTileSize = 88,
			ChangeDialogSampleSize = 89,
			ChangeDialogThreshold = 90,

			AngleDialog = 91,
			AngleDialogResize = 92,
			AngleDialogShear = 93,
			AngleDialogShearHorizontal = 94,

			FilterDialogValue = 95,
			FilterDialogImage = 96,
			FilterDialogType = 97,
			FilterDialogGradient = 98,
			FilterDialogLaplacian = 99,
			FilterDialogSobel = 100,
			FilterDialogPrewitt = 101,
			FilterDialogShiftDiff = 102,
			FilterDialogLineSeg = 103,
			FilterDialogErosion = 104,
			FilterDialogDilation = 105,

			SizeDialogAspect = 106,
			SizeDialogWidth = 107,
			SizeDialogHeight = 108,
			AngleDialogAngle = 109,
			AngleDialogColor = 110,

			EmbossDialog = 111,
			EmbossDialogDirection = 112,
			EmbossDialogDepth = 113,

			RangeDialogIntensityDetect = 114,
			RangeDialogLow = 115,
			RangeDialogHigh = 116,

			AddNoiseDialog = 117,
			AddNoiseDialogLevel = 118,
			AddNoiseDialogChannel = 119,

			GammaDialog = 120,
			GammaDialogValue = 121,
			
			ContourDialog = 122,
			ContourDialogOption = 123,
			ContourDialogThreshold = 124,
			ContourDialogDeltaDirection = 125,
			ContourDialogMaximumError = 126,
			ContourDialogThin = 127,
			ContourDialogLinkBlackWhite = 128,
			ContourDialogLinkGrayScale = 129,
			ContourDialogLinkColor = 130,
			ContourDialogApproxColor = 131,

			/// <summary>
			/// Numbering jumps from 131 to 166 at this point, so ids 132 to 165 have no member in
			/// this enum.
			/// </summary>
			OpenFileDialogWMFResolution = 166,
			OpenFileDialogWMFResolutionLabel = 167,
			OpenFileDialogPCDResolution = 168,
			OpenFileDialogPCDResolutionLabel = 169,
			OpenFileDialogFPXResolution = 170,
			OpenFileDialogFPXResolutionLabel = 171,
			OpenFileDialogJBIGResolution = 172,
			OpenFileDialogJBIGResolutionLabel = 173,

			OpenFileDialogResolutionWidth = 174,
			OpenFileDialogResolutionHeight = 175,

			DirectoryDialogSelect = 176,
			DirectoryDialogWin31Style = 177,
			DirectoryDialogWin95Style = 178,
			DirectoryDialogWin32FileType = 179,
			DirectoryDialogWin95FileType = 180,
			DirectoryDialogDrive = 181,
			DirectoryDialogOk = 182,

			FileDialogProgressive = 183,
			FileDialogProgressiveAll = 184,
			FileDialogProgressive1 = 185,
			FileDialogProgressive2 = 186,
			FileDialogProgressive3 = 187,
			FileDialogProgressive4 = 188,
			FileDialogProgressive5 = 189,
			FileDialogProgressive6 = 190,
			FileDialogProgressive7 = 191,
			FileDialogProgressive8 = 192,
			FileDialogProgressive9 = 193,
			FileDialogProgressive10 = 194,

			OpenFileDialogFileInfoErrorPrompt = 195,
			OpenFileDialogFileInfoError = 196,
			OpenFileDialogFileInfo = 197,
			OpenFileDialogFileInfoFormat = 198,
			OpenFileDialogFileInfoFileName = 199,
			OpenFileDialogFileInfoWidth = 200,
			OpenFileDialogFileInfoHeight = 201,
			OpenFileDialogFileInfoBpp = 202,
			OpenFileDialogFileInfoSizeDisk = 203,
			OpenFileDialogFileInfoSizeMem = 204,
			OpenFileDialogFileInfoCompression = 205,
			OpenFileDialogFileInfoPage = 206,
			OpenFileDialogFileInfoArtist = 207,
			OpenFileDialogFileInfoCopyright = 208,
			OpenFileDialogFileInfoDateTime = 209,
			OpenFileDialogFileInfoDescription = 210,
			OpenFileDialogFileInfoHostComputer = 211,
			OpenFileDialogFileInfoMake = 212,
			OpenFileDialogFileInfoModel = 213,
			OpenFileDialogFileInfoDocName = 214,
			OpenFileDialogFileInfoPageName = 215,
			OpenFileDialogFileInfoSoftware = 216,
			OpenFileDialogFileInfoXResolution = 217,
			OpenFileDialogFileInfoYResolution = 218,

			OpenFileDialogFileInfoPatientName = 219,
			OpenFileDialogFileInfoPatientId = 220,
			OpenFileDialogFileInfoPatientBirthDate = 221,
			OpenFileDialogFileInfoPatientSex = 222,
			OpenFileDialogFileInfoStudyInstance = 223,
			OpenFileDialogFileInfoStudyDate = 224,
			OpenFileDialogFileInfoStudyTime = 225,
			OpenFileDialogFileInfoStudyRefPhysician = 226,
			OpenFileDialogFileInfoSeriesModality = 227,
			OpenFileDialogFileInfoSeriesId = 228,
			OpenFileDialogFileInfoSeriesNumber = 229,

			OpenFileDialogFileInfoLosslessJPeg = 230,
			OpenFileDialogFileInfoLosslessJTif = 231,

			OpenFileDialogFileInfoWarning = 232,
			OpenFileDialogFileInfoDisclaimer = 233,

			SaveFileDialogOverwrite = 234,
			SaveFileDialogAppend = 235,
			SaveFileDialogReplace = 236,
			SaveFileDialogInsert = 237,

			OpenFileDialogDeletePage = 238,
			OpenFileDialogDeletePageTitle = 239,
			OpenFileDialogDeletePageError = 240,

			OpenFileDialogFormatPcx = 241,
			OpenFileDialogFormatGif = 242,
			OpenFileDialogFormatTif = 243,
			OpenFileDialogFormatTga = 244,
			OpenFileDialogFormatCmp = 245,
			OpenFileDialogFormatBmp = 246,
			OpenFileDialogFormatJFif = 247,
			OpenFileDialogFormatJTif = 248,
			OpenFileDialogFormatRalnezo1JFif = 249,
			OpenFileDialogFormatRalnezo2JFif = 250,
			OpenFileDialogFormatRalnezo1JTif = 251,
			OpenFileDialogFormatRalnezo2JTif = 252,
			OpenFileDialogFormatOs2 = 253,
			OpenFileDialogFormatWmf = 254,
			OpenFileDialogFormatEps = 255,
			OpenFileDialogFormatTifLzw = 256,
			OpenFileDialogFormatCcitt = 257,
			OpenFileDialogFormatCcittGroup31Dim = 258,
			OpenFileDialogFormatCcittGroup32Dim = 259,
			OpenFileDialogFormatCcittGroup4 = 260,
			OpenFileDialogFormatRalnezo1Bit = 261,
			OpenFileDialogFormatCals = 262,
			OpenFileDialogFormatCals2 = 263,
			OpenFileDialogFormatCals3 = 264,
			OpenFileDialogFormatCals4 = 265,
			OpenFileDialogFormatMac = 266,
			OpenFileDialogFormatImg = 267,
			OpenFileDialogFormatMsp = 268,
			OpenFileDialogFormatWpg = 269,
			OpenFileDialogFormatRas = 270,
			OpenFileDialogFormatPct = 271,
			OpenFileDialogFormatPcd = 272,
			OpenFileDialogFormatAvi = 273,
			OpenFileDialogFormatEpsTiff = 274,
			OpenFileDialogFormatEpsWmf = 275,
			OpenFileDialogFormatFaxG31D = 276,
			OpenFileDialogFormatFaxG32D = 277,
			OpenFileDialogFormatFaxG4 = 278,
			OpenFileDialogFormatWfxG31D = 279,
			OpenFileDialogFormatWfxG4 = 280,
			OpenFileDialogFormatIcaG31D = 281,
			OpenFileDialogFormatIcaG32D = 282,
			OpenFileDialogFormatIcaG4 = 283,
			OpenFileDialogFormatOs22 = 284,
			OpenFileDialogFormatPng = 285,
			OpenFileDialogFormatPsd = 286,
			OpenFileDialogFormatRawIcaG31D = 287,
			OpenFileDialogFormatRawIcaG32D = 288,
			OpenFileDialogFormatRawIcaG4 = 289,
			OpenFileDialogFormatFpx = 290,
			OpenFileDialogFormatFpxSingleColor = 291,
			OpenFileDialogFormatFpxJPeg = 292,
			OpenFileDialogFormatFpxJPegQFactor = 293,
			OpenFileDialogFormatBmpRle = 294,
			OpenFileDialogFormatTifCmyk = 295,
			OpenFileDialogFormatTifLzwCmyk = 296,
			OpenFileDialogFormatTifPackBits = 297,
			OpenFileDialogFormatTifPackBitsCmyk = 298,
			OpenFileDialogFormatDicomGray = 299,
			OpenFileDialogFormatDicomColor = 300,
			OpenFileDialogFormatDicomRleGray = 301,
			OpenFileDialogFormatDicomRleColor = 302,
			OpenFileDialogFormatDicomJPegGray = 303,
			OpenFileDialogFormatDicomJPegColor = 304,
			OpenFileDialogFormatWinIco = 305,
			OpenFileDialogFormatWinCur = 306,
			OpenFileDialogFormatTifYcc = 307,
			OpenFileDialogFormatTifLzwYcc = 308,
			OpenFileDialogFormatTifPackBitsYcc = 309,
			OpenFileDialogFormatExif = 310,
			OpenFileDialogFormatExifYcc = 311,
			OpenFileDialogFormatExifJPeg = 312,
			OpenFileDialogFormatAwd = 313,
			OpenFileDialogFormatExifJPeg411 = 314,
			OpenFileDialogFormatEmf = 315,
			OpenFileDialogFormatJbig = 316,
			OpenFileDialogFormatIcaIbmMmr = 317,
			OpenFileDialogFormatRawIcaIbmMmr = 318,
			OpenFileDialogFormatAni = 319,
			OpenFileDialogFormatAniRle = 320,
			OpenFileDialogFormatLaserData = 321,
			OpenFileDialogFormatIntergraphRle = 322,
			OpenFileDialogFormatIntergraphVector = 323,
			OpenFileDialogFormatDwg = 324,
			OpenFileDialogFormatCut = 325,
			OpenFileDialogFormatPpmAscii = 326,
			OpenFileDialogFormatPpmBinary = 327,
			OpenFileDialogFormatPgmAscii = 328,
			OpenFileDialogFormatPgmBinary = 329,
			OpenFileDialogFormatPbmAscii = 330,
			OpenFileDialogFormatPbmBinary = 331,
			OpenFileDialogFormatIffIlbm = 332,
			OpenFileDialogFormatIffCat = 333,
			OpenFileDialogFormatXbm = 334,
			OpenFileDialogFormatXpm = 335,
			OpenFileDialogFormatDxf = 336,
			OpenFileDialogFormatDummy = 337,
			OpenFileDialogFormatMpeg1 = 338,
			OpenFileDialogFormatMpeg2 = 339,
			OpenFileDialogOk = 340,

			OpenFileDialogWin95FileInfo = 341,
			OpenFileDialogWin95LoadRotated = 342,
			OpenFileDialogWin95LoadCompressed = 343,
			OpenFileDialogWin95ProgPasses = 344,
			OpenFileDialogWin95PageNumber = 345,
			OpenFileDialogWin95DeletePage = 346,
			OpenFileDialogWin95EnablePreview = 347,
			OpenFileDialogWin95FileType = 348,
			OpenFileDialogWin95Dir = 349,
			OpenFileDialogWin95FileName = 350,

			OpenFileDialogWin31FileInfo = 351,
			OpenFileDialogWin31LoadRotated = 352,
			OpenFileDialogWin31LoadCompressed = 353,
			OpenFileDialogWin31ProgPasses = 354,
			OpenFileDialogWin31PageNumber = 355,
			OpenFileDialogWin31DeletePage = 356,
			OpenFileDialogWin31EnablePreview = 357,
			OpenFileDialogWin31Drives = 358,
			OpenFileDialogWin31FileType = 359,
			OpenFileDialogWin31Dir = 360,
			OpenFileDialogWin31FileName = 361,

			SaveFileDialogOk = 362,
			
			SaveFileDialogWin95FileType = 363,
			SaveFileDialogWin95Dir = 364,
			SaveFileDialogWin95FileName = 365,
			SaveFileDialogWin95StampOptions = 366,
			SaveFileDialogWin95SaveStamp = 367,
			SaveFileDialogWin95Stamp8 = 368,
			SaveFileDialogWin95Stamp24 = 369,
			SaveFileDialogWin95StampWidth = 370,
			SaveFileDialogWin95StampHeight = 371,
			SaveFileDialogWin95SubType = 372,
			SaveFileDialogWin95QFactor = 373,
			SaveFileDialogWin95ProgressiveOptions = 374,
			SaveFileDialogWin95MultiPage = 375,
			SaveFileDialogWin95PageNumber = 376,

			SaveFileDialogWin31FileName = 377,
			SaveFileDialogWin31Dir = 378,
			SaveFileDialogWin31FileType = 379,
			SaveFileDialogWin31Drives = 380,
			SaveFileDialogWin31MultiPage = 381,
			SaveFileDialogWin31PageNumber = 382,
			SaveFileDialogWin31QFactor = 383,
			SaveFileDialogWin31SubType = 384,
			SaveFileDialogWin31StampOptions = 385,
			SaveFileDialogWin31SaveStamp = 386,
			SaveFileDialogWin31Stamp8 = 387,
			SaveFileDialogWin31Stamp24 = 388,
			SaveFileDialogWin31StampWidth = 389,
			SaveFileDialogWin31StampHeight = 390,
			SaveFileDialogWin31ProgressibeOptions = 391,

			SaveFileDialogFormatRalnezo24 = 392,
			SaveFileDialogFormatRalnezo8 = 393,
			SaveFileDialogFormatRalnezo1 = 394,
			SaveFileDialogFormatJFif24 = 395,
			SaveFileDialogFormatJFif16 = 396,
			SaveFileDialogFormatJFif12 = 397,
			SaveFileDialogFormatJFif8 = 398,
			SaveFileDialogFormatCals = 399,
			SaveFileDialogFormatPng1 = 400,
			SaveFileDialogFormatPng4 = 401,
			SaveFileDialogFormatPng8 = 402,
			SaveFileDialogFormatPng24 = 403,
			SaveFileDialogFormatPng32 = 404,
			SaveFileDialogFormatDicom8 = 405,
			SaveFileDialogFormatDicom16 = 406,
			SaveFileDialogFormatDicom24 = 407,
			SaveFileDialogFormatFax = 408,
			SaveFileDialogFormatEps = 409,
			SaveFileDialogFormatExif = 410,
			SaveFileDialogFormatFpx24 = 411,
			SaveFileDialogFormatFpx8 = 412,
			SaveFileDialogFormatImg = 413,
			SaveFileDialogFormatGif1 = 414,
			SaveFileDialogFormatGif2 = 415,
			SaveFileDialogFormatGif3 = 416,
			SaveFileDialogFormatGif4 = 417,
			SaveFileDialogFormatGif5 = 418,
			SaveFileDialogFormatGif6 = 419,
			SaveFileDialogFormatGif7 = 420,
			SaveFileDialogFormatGif8 = 421,
			SaveFileDialogFormatIoca = 422,
			SaveFileDialogFormatModca = 423,
			SaveFileDialogFormatPct1 = 424,
			SaveFileDialogFormatPct4 = 425,
			SaveFileDialogFormatPct8 = 426,
			SaveFileDialogFormatPct24 = 427,
			SaveFileDialogFormatMac = 428,
			SaveFileDialogFormatAwd = 429,
			SaveFileDialogFormatMsp = 430,
			SaveFileDialogFormatOs2Bmp1 = 431,
			SaveFileDialogFormatOs2Bmp4 = 432,
			SaveFileDialogFormatOs2Bmp8 = 433,
			SaveFileDialogFormatOs2Bmp24 = 434,
			SaveFileDialogFormatPcx1 = 435,
			SaveFileDialogFormatPcx4 = 436,
			SaveFileDialogFormatPcx8 = 437,
			SaveFileDialogFormatPcx24 = 438,
			SaveFileDialogFormatPsd1 = 439,
			SaveFileDialogFormatPsd8 = 440,
			SaveFileDialogFormatPsd24 = 441,
			SaveFileDialogFormatRas1 = 442,
			SaveFileDialogFormatRas4 = 443,
			SaveFileDialogFormatRas8 = 444,
			SaveFileDialogFormatRas24 = 445,
			SaveFileDialogFormatRas32 = 446,
			SaveFileDialogFormatTga8 = 447,
			SaveFileDialogFormatTga16 = 448,
			SaveFileDialogFormatTga24 = 449,
			SaveFileDialogFormatTga32 = 450,
			SaveFileDialogFormatTiff1 = 451,
			SaveFileDialogFormatTiff2 = 452,
			SaveFileDialogFormatTiff3 = 453,
			SaveFileDialogFormatTiff4 = 454,
			SaveFileDialogFormatTiff5 = 455,
			SaveFileDialogFormatTiff6 = 456,
			SaveFileDialogFormatTiff7 = 457,
			SaveFileDialogFormatTiff8 = 458,
			SaveFileDialogFormatTiff12 = 459,
			SaveFileDialogFormatTiff16 = 460,
			SaveFileDialogFormatTiff24 = 461,
			SaveFileDialogFormatTiff32 = 462,
			SaveFileDialogFormatBmp1 = 463,
			SaveFileDialogFormatBmp4 = 464,
			SaveFileDialogFormatBmp8 = 465,
			SaveFileDialogFormatBmp16 = 466,
			SaveFileDialogFormatBmp24 = 467,
			SaveFileDialogFormatBmp32 = 468,
			SaveFileDialogFormatWfx = 469,
			SaveFileDialogFormatWmf8 = 470,
			SaveFileDialogFormatWmf24 = 471,
			SaveFileDialogFormatEmf8 = 472,
			SaveFileDialogFormatEmf24 = 473,
			SaveFileDialogFormatWpg1 = 474,
			SaveFileDialogFormatWpg4 = 475,
			SaveFileDialogFormatWpg8 = 476,
			SaveFileDialogFormatIco1 = 477,
			SaveFileDialogFormatIco4 = 478,
			SaveFileDialogFormatIco8 = 479,
			SaveFileDialogFormatIco24 = 480,
			SaveFileDialogFormatCur1 = 481,
			SaveFileDialogFormatCur4 = 482,
			SaveFileDialogFormatCur8 = 483,
			SaveFileDialogFormatCur24 = 484,
			SaveFileDialogFormatJBig1 = 485,
			SaveFileDialogFormatJBig2 = 486,
			SaveFileDialogFormatJBig3 = 487,
			SaveFileDialogFormatJBig4 = 488,
			SaveFileDialogFormatJBig5 = 489,
			SaveFileDialogFormatJBig6 = 490,
			SaveFileDialogFormatJBig7 = 491,
			SaveFileDialogFormatJBig8 = 492,
			SaveFileDialogFormatCut = 493,
			SaveFileDialogFormatPpm = 494,
			SaveFileDialogFormatPgm = 495,
			SaveFileDialogFormatPbm = 496,
			SaveFileDialogFormatIff1 = 497,
			SaveFileDialogFormatIff2 = 498,
			SaveFileDialogFormatIff3 = 499,
			SaveFileDialogFormatIff4 = 500,
			SaveFileDialogFormatIff5 = 501,
			SaveFileDialogFormatIff6 = 502,
			SaveFileDialogFormatIff7 = 503,
			SaveFileDialogFormatIff8 = 504,
			SaveFileDialogFormatIff24 = 505,
			SaveFileDialogFormatXbm = 506,
			SaveFileDialogFormatXpm8 = 507,
			SaveFileDialogFormatXpm16 = 508,
			SaveFileDialogFormatXpm24 = 509,
			SaveFileDialogFormatXpm32 = 510,
			SaveFileDialogFormatItg = 511,
			SaveFileDialogSubFormatCmpNonProgressive = 512,
			SaveFileDialogSubFormatCmpProgressive = 513,
			SaveFileDialogSubFormatJPeg24Yuv444 = 514,
			SaveFileDialogSubFormatJPeg24Yuv422 = 515,
			SaveFileDialogSubFormatJPeg24Yuv411 = 516,
			SaveFileDialogSubFormatJPeg24Prog444 = 517,
			SaveFileDialogSubFormatJPeg24Prog422 = 518,
			SaveFileDialogSubFormatJPeg24Prog411 = 519,
			SaveFileDialogSubFormatJPeg24LossLess = 520,
			SaveFileDialogSubFormatJpeg12Yuv400 = 521,
			SaveFileDialogSubFormatJpeg12LossLess = 522,
			SaveFileDialogSubFormatJpeg8Yuv400 = 523,
			SaveFileDialogSubFormatJpeg8Prog400 = 524,
			SaveFileDialogSubFormatJpeg8LossLess = 525,
			SaveFileDialogSubFormatCals = 526,
			SaveFileDialogSubFormatCals2 = 527,
			SaveFileDialogSubFormatCals3 = 528,
			SaveFileDialogSubFormatCals4 = 529,
			SaveFileDialogSubFormatDicom8Gray = 530,
			SaveFileDialogSubFormatDicom8Color = 531,
			SaveFileDialogSubFormatDicomRLEGray = 532,
			SaveFileDialogSubFormatDicomRLEColor = 533,
			SaveFileDialogSubFormatDicomJpegGray = 534,
			SaveFileDialogSubFormatDicomLossLessJpegGray = 535,
			SaveFileDialogSubFormatDicomJpegColor = 536,
			SaveFileDialogSubFormatDicomLossLessJpegColor = 537,
			SaveFileDialogSubFormatFaxG31D = 538,
			SaveFileDialogSubFormatFaxG32D = 539,
			SaveFileDialogSubFormatFaxG4 = 540,
			SaveFileDialogSubFormatExifUnCompressedRgb = 541,
			SaveFileDialogSubFormatExifUnCompressedYcc = 542,
			SaveFileDialogSubFormatExifJpeg411 = 543,
			SaveFileDialogSubFormatExifJpeg422 = 544,
			SaveFileDialogSubFormatFPXUnCompressed = 545,
			SaveFileDialogSubFormatFPXSingleColor = 546,
			SaveFileDialogSubFormatFPXDefQFactor = 547,
			SaveFileDialogSubFormatFPXSpecQFactor = 548,
			SaveFileDialogSubFormatGIFInterlaced89A = 549,
			SaveFileDialogSubFormatGIFNonInterlaced89A = 550,
			SaveFileDialogSubFormatOS2VER1 = 551,
			SaveFileDialogSubFormatOS2VER2 = 552,
			SaveFileDialogSubFormatTiff1Ccitt = 553,
			SaveFileDialogSubFormatTiff1CcittG31D = 554,
			SaveFileDialogSubFormatTiff1CcittG32D = 555,
			SaveFileDialogSubFormatTiff1CcittG4 = 556,
			SaveFileDialogSubFormatTiff1UnCompressedRgb = 557,
			SaveFileDialogSubFormatTiff1RleRgb = 558,
			SaveFileDialogSubFormatTiff1LzwRgb = 559,
			SaveFileDialogSubFormatTiffOtherUnCompressed = 560,
			SaveFileDialogSubFormatTiffOtherRle = 561,
			SaveFileDialogSubFormatTiffOtherLzw = 562,
			SaveFileDialogSubFormatTiff8UnCompressedRgb = 563,
			SaveFileDialogSubFormatTiff8RleRgb = 564,
			SaveFileDialogSubFormatTiff8JPegGrayYcc = 565,
			SaveFileDialogSubFormatTiff8LossLessJPeg = 566,
			SaveFileDialogSubFormatTiff8LzwRgb = 567,
			SaveFileDialogSubFormatTiff12UnCompressed = 568,
			SaveFileDialogSubFormatTiff12LossLessJPeg = 569,
			SaveFileDialogSubFormatTiff16UnCompressed = 570,
			SaveFileDialogSubFormatTiff16Rle = 571,
			SaveFileDialogSubFormatTiff16LossLessJPeg = 572,
			SaveFileDialogSubFormatTiff16Lzw = 573,
			SaveFileDialogSubFormatTiff24UnCompressedRgb = 574,
			SaveFileDialogSubFormatTiff24UnCompressedCmyk = 575,
			SaveFileDialogSubFormatTiff24UnCompressedYcc = 576,
			SaveFileDialogSubFormatTiff24RleRgb = 577,
			SaveFileDialogSubFormatTiff24RleCmyk = 578,
			SaveFileDialogSubFormatTiff24RleYcc = 579,
			SaveFileDialogSubFormatTiff24JPegYcc444 = 580,
			SaveFileDialogSubFormatTiff24JPegYcc422 = 581,
			SaveFileDialogSubFormatTiff24JPegYcc411 = 582,
			SaveFileDialogSubFormatTiff24LossLessJPeg = 583,
			SaveFileDialogSubFormatTiff24LzwRgb = 584,
			SaveFileDialogSubFormatTiff24LzwCmyk = 585,
			SaveFileDialogSubFormatTiff24LzwYcc = 586,
			SaveFileDialogSubFormatTiff32UnCompressedRgb = 587,
			SaveFileDialogSubFormatTiff32UnCompressedCmyk = 588,
			SaveFileDialogSubFormatTiff32RleRgb = 589,
			SaveFileDialogSubFormatTiff32RleCmyk = 590,
			SaveFileDialogSubFormatTiff32LzwRgb = 591,
			SaveFileDialogSubFormatTiff32LzwCmyk = 592,
			SaveFileDialogSubFormatBmpUnCompressed = 593,
			SaveFileDialogSubFormatBmpRleCompressed = 594,
			SaveFileDialogSubFormatWfxCcittG31D = 595,
			SaveFileDialogSubFormatWfxCcittG4 = 596,
			SaveFileDialogSubFormatPpmAscii = 597,
			SaveFileDialogSubFormatPpmBinary = 598,
			SaveFileDialogSubFormatPgmAscii = 599,
			SaveFileDialogSubFormatPgmBinary = 600,
			SaveFileDialogSubFormatPbmAscii = 601,
			SaveFileDialogSubFormatPbmBinary = 602,
			SaveFileDialogSubFormatIffIlbmRle = 603,
			SaveFileDialogSubFormatIffCatRle = 604,

			SaveFileDialogDefaultExtensionRalnezo = 605,
			SaveFileDialogDefaultExtensionJFif = 606,
			SaveFileDialogDefaultExtensionCals = 607,
			SaveFileDialogDefaultExtensionPng = 608,
			SaveFileDialogDefaultExtensionDicom = 609,
			SaveFileDialogDefaultExtensionFax = 610,
			SaveFileDialogDefaultExtensionEps = 611,
			SaveFileDialogDefaultExtensionExif = 612,
			SaveFileDialogDefaultExtensionFpx = 613,
			SaveFileDialogDefaultExtensionImg = 614,
			SaveFileDialogDefaultExtensionGif = 615,
			SaveFileDialogDefaultExtensionIoca = 616,
			SaveFileDialogDefaultExtensionModca = 617,
			SaveFileDialogDefaultExtensionPct = 618,
			SaveFileDialogDefaultExtensionMac = 619,
			SaveFileDialogDefaultExtensionAwd = 620,
			SaveFileDialogDefaultExtensionMsp = 621,
			SaveFileDialogDefaultExtensionOs2Bmp = 622,
			SaveFileDialogDefaultExtensionPcx = 623,
			SaveFileDialogDefaultExtensionPsd = 624,
			SaveFileDialogDefaultExtensionRas = 625,
			SaveFileDialogDefaultExtensionTga = 626,
			SaveFileDialogDefaultExtensionTiff = 627,
			SaveFileDialogDefaultExtensionBmp = 628,
			SaveFileDialogDefaultExtensionWfx = 629,
			SaveFileDialogDefaultExtensionWmf = 630,
			SaveFileDialogDefaultExtensionEmf = 631,
			SaveFileDialogDefaultExtensionWpg = 632,
			SaveFileDialogDefaultExtensionIco = 633,
			SaveFileDialogDefaultExtensionCur = 634,
			SaveFileDialogDefaultExtensionJBig = 635,
			SaveFileDialogDefaultExtensionCut = 636,
			SaveFileDialogDefaultExtensionPpm = 637,
			SaveFileDialogDefaultExtensionPgm = 638,
			SaveFileDialogDefaultExtensionPbm = 639,
			SaveFileDialogDefaultExtensionIff = 640,
			SaveFileDialogDefaultExtensionXbm = 641,
			SaveFileDialogDefaultExtensionXpm = 642,
			SaveFileDialogDefaultExtensionItg = 643,

			/// <summary>
			/// Numbering jumps from 643 to 2867 at this point, and the members from here to the end
			/// are numbered consecutively.
			/// </summary>
			SaveFileDialogFormatCr48Bit = 2867,
			SaveFileDialogFormatCr64Bit = 2868,
			SaveFileDialogFormatTiff48 = 2869,
			SaveFileDialogFormatTiff64 = 2870,
			SaveFileDialogSubFormatTiff48UnCompressedRgb = 2871,
			SaveFileDialogSubFormatTiff48LzwRgb = 2872,
			SaveFileDialogSubFormatTiff64UnCompressedRgb = 2873,
			SaveFileDialogSubFormatTiff64LzwRgb = 2874,
			SaveFileDialogSubFormatTiff12JPegGrayYcc = 2875,
			SaveFileDialogSubFormatTiff12Lzw = 2876,

			AngleDialogRotateOn = 2877,
			AngleDialogRotateResample = 2878,
			AngleDialogRotateBiCubic = 2879,
			OpenFileDialogFormatFli = 2880,
			OpenFileDialogFormatFlc = 2881,
			SaveFileDialogFormatFlc8 = 2882,
			SaveFileDialogDefaultExtensionFlc = 2883,
			SaveFileDialogFormatAni1 = 2884,
			SaveFileDialogFormatAni4 = 2885,
			SaveFileDialogFormatAni8 = 2886,
			SaveFileDialogFormatAni24 = 2887,
			SaveFileDialogDefaultExtensionAni = 2888,
			OpenFileDialogFormatXwd10 = 2889,
			OpenFileDialogFormatXwd11 = 2890,
			SaveFileDialogFormatXwd101 = 2891,
			SaveFileDialogFormatXwd104 = 2892,
			SaveFileDialogFormatXwd108 = 2893,
			SaveFileDialogFormatXwd111 = 2894,
			SaveFileDialogFormatXwd114 = 2895,
			SaveFileDialogFormatXwd118 = 2896,
			SaveFileDialogFormatXwd1116 = 2897,
			SaveFileDialogFormatXwd1124 = 2898,
			SaveFileDialogFormatXwd1132 = 2899,
			SaveFileDialogDefaultExtensionXwd = 2900,
			OpenFileDialogFormatCgm = 2901,
			OpenFileDialogFormatDrw = 2902,
			OpenFileDialogFormatPlt = 2903,
			SaveFileDialogSubFormatTiff1JBig = 2904,
			SaveFileDialogSubFormatTiffOtherJBig = 2905,
			SaveFileDialogSubFormatTiff8JBig = 2906,
			SaveFileDialogSubFormatTiff8Cmp = 2907,
			SaveFileDialogSubFormatTiff24CmpNonProgressive = 2908,
			SaveFileDialogSubFormatTiff24CmpProgressive = 2909,
			OpenFileDialogFormatTifCmp = 2910,
			OpenFileDialogFormatTifJBig = 2911,
			OpenFileDialogFormatTifDxf = 2912,
			OpenFileDialogFormatTifUnknown = 2913,
			OpenFileDialogFormatSgi = 2914,
			SaveFileDialogFormatSgi8 = 2915,
			SaveFileDialogFormatSgi24 = 2916,
			SaveFileDialogFormatSgi32 = 2917,
			SaveFileDialogDefaultExtensionSgi = 2918,
			SaveFileDialogSubFormatSgiUnCompressed = 2919,
			SaveFileDialogSubFormatSgiRleCompressed = 2920,
			SaveFileDialogSubFormatTiff12_Rle = 2921,
			OpenFileDialogFormatClp = 2922,
			SaveFileDialogFormatClp1 = 2923,
			SaveFileDialogFormatClp4 = 2924,
			SaveFileDialogFormatClp8 = 2925,
			SaveFileDialogFormatClp24 = 2926,
			SaveFileDialogDefaultExtensionClp = 2927,
		}

		/// <summary>
		/// Signature for OnHelp handlers. The sender is the object last stored through
		/// CurrentDialog, and the HelpEventArgs carry the dialog and control ids from the native
		/// callback.
		/// </summary>
		public delegate void HelpDelegate(object sender, HelpEventArgs e);
		/// <summary>
		/// A multicast list of the subscribed handlers. It is null when nobody is subscribed, which
		/// HelpEventCallback checks before invoking it.
		/// </summary>
		private static HelpDelegate m_helpHandlers = null;
		/// <summary>
		/// The event is static, so a handler added here receives help requests from every dialog.
		/// Its accessors are custom so that they can carry the Synchronized attribute.
		/// </summary>
		public static event HelpDelegate OnHelp
		{
			// On a static accessor, MethodImplOptions.Synchronized locks on the type itself, so
			// concurrent add and remove calls are serialized.
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			add { m_helpHandlers += value; }
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			remove { m_helpHandlers -= value; }
		}

		/// <summary>
		/// Creates the shared default font only when none exists. If Font has been set to null, the
		/// next construction recreates an 8-point regular "Helv" font; otherwise a font set earlier
		/// is kept.
		/// </summary>
		public CommonDialog() {
			// The check means only the first dialog constructed, or the first one after Font is
			// set to null, allocates a font.
			if (m_dlgFont == null) m_dlgFont = new Font("Helv", 8, FontStyle.Regular);
		}

		/// <summary>
		/// Unpacks a packed RGB int into a Color using the Win32 wrapper's R, G and B extractors.
		/// The three-argument Color.FromArgb overload always produces an alpha of 255.
		/// </summary>
		internal static Color ConvertColor(int colorRef) {
			return Color.FromArgb(
				Win32.GetRValue(colorRef),
				Win32.GetGValue(colorRef),
				Win32.GetBValue(colorRef));
		}

		/// <summary>
		/// The reverse of the static overload, packing R, G and B through Win32.RGB. Alpha is
		/// dropped, so a half-transparent color comes back as opaque after a round trip.
		/// </summary>
		internal int ConvertColor(Color color) {
			return Win32.RGB(color.R, color.G, color.B);
		}
		
		/// <summary>
		/// The setter disposes the current font before storing the new one. Once assigned, a Font
		/// belongs to this class, and any reference to the previous font held elsewhere points at a
		/// disposed object. Assigning null disposes the old font and leaves the next constructor to
		/// create the default again.
		/// </summary>
		public static Font Font {
			get { return m_dlgFont; }
			set { 
				if(m_dlgFont != null) m_dlgFont.Dispose();
				m_dlgFont = value;
			}
		}

		/// <summary>
		/// Pushes the shared font to the native library as a GDI font handle obtained from
		/// Font.ToHfont. When no font is set, it passes IntPtr.Zero instead.
		/// </summary>
		internal void UpdateDlgFont()
		{
			if (m_dlgFont != null)
			{
				m_dlgFont.ToHfont();
				Ltdlg.L_DlgSetFont(m_dlgFont.ToHfont());
			} else {
				Ltdlg.L_DlgSetFont(IntPtr.Zero);
			}
		}
		
		/// <summary>
		/// The setter rebuilds the callback each time it runs. True creates a fresh COMMDLGHELPCB
		/// for HelpEventCallback, and false clears it to null, so HelpCallback mirrors this flag.
		/// </summary>
		public static Boolean ShowHelpButton {
			get { return m_showHelpButton; }
			set { 
				m_showHelpButton = value; 
				m_helpCallback = (m_showHelpButton == true) ? 
					new Ltdlg.COMMDLGHELPCB(HelpEventCallback) : null;
			}
		}

		/// <summary>
		/// Gives code in this assembly the delegate to hand to native calls. It is null while the
		/// help button is turned off.
		/// </summary>
		internal static Ltdlg.COMMDLGHELPCB HelpCallback {
			get { return m_helpCallback; }
		}
		/// <summary>
		/// Write-only: the value assigned here becomes the sender of the next OnHelp notifications.
		/// </summary>
		internal static object CurrentDialog {
			set { m_currentDialog = value; }
		}

		/// <summary>
		/// Matches the COMMDLGHELPCB signature. The two ints are cast to DialogConstants and
		/// ControlIdConstants without a range check, because C# accepts any int in an enum cast.
		/// pUserData is not read. With no subscribers, the call returns without doing anything.
		/// </summary>
		private static void HelpEventCallback(int uDlgFrom, int nCtlID, 
			 IntPtr pUserData) {
			if (m_helpHandlers != null)
				m_helpHandlers(m_currentDialog, new HelpEventArgs(
					(DialogConstants) uDlgFrom,
					(ControlIdConstants) nCtlID));
		}

		/// <summary>
		/// Maps a native return code to a result. For example, 1 gives OK, -150 gives Cancel, and
		/// any other value such as 0 is thrown as an Exception carrying that value as its
		/// CodeConstants code.
		/// </summary>
		internal static DialogResult GetDialogResult(int ret) {
			if (ret == -150) return DialogResult.Cancel;
			if (ret == 1) return DialogResult.OK;
			// The unqualified Exception here is a type with a CodeConstants enum, not
			// System.Exception, which GetString names in full where it catches.
			throw new Exception((Exception.CodeConstants)ret);

		}


		/// <summary>
		/// Allocates maxSize + 1 unmanaged bytes and copies the ASCII encoding of str into them,
		/// truncated to maxSize bytes. For example, "abcdef" with maxSize 4 copies only "abcd". An
		/// empty string copies nothing. Encoding.ASCII turns characters above 127 into '?'. The
		/// returned pointer is owned by the caller, who releases it with FreeIntPtr.
		/// </summary>
		internal unsafe static IntPtr IntPtrFromString(string str, int maxSize) {
			IntPtr fileNamePtr = new IntPtr(Win32.Alloc(maxSize + 1));

			// Win32.Alloc signals failure by returning zero, which is reported here as a standard
			// OutOfMemoryException.
			if (fileNamePtr.ToPointer() == (void *)0) {
				throw(new OutOfMemoryException());
			}

			Byte[] cfileName = Encoding.ASCII.GetBytes(str);
			Int32 cfileNameSize = cfileName.Length;
			if (cfileNameSize > maxSize) {
				cfileNameSize = maxSize;
			}

			// Skipping the copy for an empty string avoids calling CopyMemory with a length of
			// zero.
			if (cfileNameSize > 0) {
				Win32.CopyMemory(fileNamePtr, cfileName, cfileNameSize);
			}
			return fileNamePtr;
		}

		/// <summary>
		/// Releases a buffer obtained from IntPtrFromString. Passing IntPtr.Zero does nothing, so a
		/// pointer that was never allocated can be handed in.
		/// </summary>
		internal unsafe static void FreeIntPtr(IntPtr fileNamePtr) {
			if (fileNamePtr.ToInt32()!=0) {
				Win32.Free(fileNamePtr.ToInt32());
			}
		}

		/// <summary>
		/// Reads exactly maxSize bytes from ptr, whatever their content, so ptr must point to at
		/// least that many readable bytes. The managed array is one byte longer and its last byte
		/// stays 0, so IndexOf always finds a terminator. For example, bytes "ab\0xyz" give "ab",
		/// and a buffer with no zero byte gives all maxSize characters.
		/// </summary>
		internal unsafe static String StringFromIntPtr(IntPtr ptr, int maxSize) {
			byte[] buffer = new byte[maxSize+1];
			Win32.CopyMemory(buffer, ptr, maxSize);
			// Encoding.ASCII maps bytes above 127 to '?', so non-ASCII text does not survive the
			// round trip.
			Char[] cstr = Encoding.ASCII.GetChars(buffer);
			return new String(cstr, 0, Array.IndexOf(cstr, '\0'));
		}

		/// <summary>
		/// This base version shows nothing and reports Cancel. Because the method is virtual,
		/// derived types can override it.
		/// </summary>
		public virtual DialogResult ShowDialog(IWin32Window owner) {
			return DialogResult.Cancel;
		}

		#region Member Functions - Message Localization
		/// <summary>
		/// Fetches a localized dialog string in two native calls. L_DlgGetStringLen first reports
		/// the length. The method then allocates len + 1 bytes, lets L_DlgGetString fill them, and
		/// marshals exactly len bytes as ANSI text. If the length query does not return 1, the
		/// allocation is skipped and its code is thrown below.
		/// </summary>
		public static string GetString(StringConstants stringId)
		{
			int ret;
			// Get string
			string str=null;
			int len=0;
			ret=Ltdlg.L_DlgGetStringLen((int)stringId, ref len);
			if(ret==1)
			{
				// The extra byte beyond the reported length gives L_DlgGetString room for a
				// terminator if it writes one.
				IntPtr ptr= new IntPtr(Win32.Alloc(len+1));
				if(ptr==IntPtr.Zero)
					throw(new Exception(Exception.CodeConstants.ERROR_NO_MEMORY));
				try 
				{
					ret=Ltdlg.L_DlgGetString((int)stringId, ptr);
					// Passing len means PtrToStringAnsi reads exactly that many bytes and does not
					// scan for a terminator. A zero length yields an empty string.
					str=Marshal.PtrToStringAnsi(ptr,len);
				} 
				catch(System.Exception e) 
				{
					throw(e);
				} 
				finally 
				{
					// Runs on both the success and the exception path, so the unmanaged buffer is
					// freed once in either case.
					Win32.Free(ptr.ToInt32());
				}
			}
			// This single check covers both native calls. A failure from L_DlgGetString still
			// throws, even though str was already built from the buffer.
			if(ret!=1)
				throw new Exception((Exception.CodeConstants)ret);
			return str;
		}

		/// <summary>
		/// Replaces the text for one id. The managed string goes straight to L_DlgSetString, and
		/// any return value other than 1 is thrown as an Exception carrying that code.
		/// </summary>
		public static void SetString(StringConstants stringId, string str)
		{
			int ret=Ltdlg.L_DlgSetString((int)stringId, str);
			if(ret!=1)
				throw new Exception((Exception.CodeConstants)ret);
		}

		#endregion

	}
}
