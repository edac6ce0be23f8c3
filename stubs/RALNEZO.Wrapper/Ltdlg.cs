// Stand-in for the native imaging engine's dialog windows (Ltdlg). No window is shown: each
// dialog acts as a user who presses OK on what it was given, so every parameter structure comes
// back unchanged and the result is 1. When a help callback is given (the help button is shown),
// the user presses Help once before OK. The open and save dialogs return the file name they were
// given (an empty name is the user pressing Cancel, -150); with the auto-process option the open
// dialog loads that file's page into the bitmap and the save dialog saves the bitmap to it, and
// the open dialog's preview bitmap is loaded from the file. No image processing is done here.
// The dialog strings come from the table below; L_DlgSetString replaces an entry.
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.InteropServices;
using System.Text;

namespace RALNEZO.Wrapper
{
	public static partial class Ltdlg
	{
		public delegate void COMMDLGHELPCB(int uDlgFrom, int nCtlID, IntPtr pUserData);

		public enum DlgCommon
		{
			WIN95_CONTEXT_HELP = 0x10000000,
		}

		public enum DlgGetSizeConstants
		{
			TDGS_SHOWPERCENTAGE = 0x0001,
			TDGS_SHOWIDENTICALVALUE = 0x0002,
			TDGS_SHOWMAINTAINASPECT = 0x0004,
			TDGS_SHOWRESOLUTIONGROUP = 0x0008,
			TDGS_SHOWTOOLBAR = 0x02000000,
			TDGS_AUTOPROCESS = unchecked((int) 0x80000000),
		}

		public enum DlgWindowLevelConstants
		{
			TDWL_SHOWPREVIEW = 0x0001,
			TDWL_AUTOPROCESS = 0x0002,
			TDWL_USESYSDLG = 0x0008,
		}

		[StructLayout(LayoutKind.Sequential)]
		public struct FILEOPENPARM
		{
			public int nSize;
			public IntPtr pBitmap;
			public IntPtr pThumbnail;
			public int nPageNumber;
			public int bLoadCompressed;
			public int bLoadRotated;
			public int bPreviewEnabled;
			public int nPasses;
			public FILEOPENPARM(int dummy) { this = default(FILEOPENPARM); }
		}

		[StructLayout(LayoutKind.Sequential)]
		public struct FILESAVEPARM
		{
			public int nSize;
			public string szFileName;
			public IntPtr pBitmap;
			public int nBitsPerPixel;
			public int nFormat;
			public int nQFactor;
			public int uSaveMulti;
			public int bSaveInterlaced;
			public int bSaveProgressive;
			public int nPasses;
			public int bSaveWithStamp;
			public int nStampBits;
			public int nStampWidth;
			public int nStampHeight;
			public int nPageNumber;
			public int nSubTypeIndex;
			public FILESAVEPARM(int dummy) { this = default(FILESAVEPARM); }
		}

		[StructLayout(LayoutKind.Sequential)]
		public struct FILESAVEFORMAT
		{
			public int nFormat;
			public int uSubFormats;
		}

		[StructLayout(LayoutKind.Sequential)]
		public struct GETANGLEDLGPARM
		{
			public int nSize, nAngle, bFlag, uResize, crBack;
			public GETANGLEDLGPARM(int dummy) { this = default(GETANGLEDLGPARM); }
		}

		[StructLayout(LayoutKind.Sequential)]
		public struct GETCHANGEDLGPARM
		{
			public int nSize, uProcess, nChange;
			public GETCHANGEDLGPARM(int dummy) { this = default(GETCHANGEDLGPARM); }
		}

		[StructLayout(LayoutKind.Sequential)]
		public struct COLORRESDLGPARM
		{
			public int nSize, nBitsPerPixel, uColorResFlags;
			public IntPtr hpalCustom;
			public COLORRESDLGPARM(int dummy) { this = default(COLORRESDLGPARM); }
		}

		[StructLayout(LayoutKind.Sequential, Pack = 1)]
		public struct CONTOURFILTERDLGPARM
		{
			public int nSize;
			public short nThreshold, nDeltaDirection, nMaxError;
			public int nOption, uOptionFlags;
		}

		[StructLayout(LayoutKind.Sequential)]
		public struct GETEMBOSSDLGPARM
		{
			public int nSize, uDirection, uDepth;
			public GETEMBOSSDLGPARM(int dummy) { this = default(GETEMBOSSDLGPARM); }
		}

		[StructLayout(LayoutKind.Sequential)]
		public struct GETFILTERDLGPARM
		{
			public int nSize, pSpatialFlt, pBinaryFlt, bSpatialFilter;
			public GETFILTERDLGPARM(int dummy) { this = default(GETFILTERDLGPARM); }
		}

		[StructLayout(LayoutKind.Sequential)]
		public struct GETGAMMADLGPARM
		{
			public int nSize, nRedValue, nGreenValue, nBlueValue, bAllChannels;
			public GETGAMMADLGPARM(int dummy) { this = default(GETGAMMADLGPARM); }
		}

		[StructLayout(LayoutKind.Sequential)]
		public struct HALFTONEDLGPARM
		{
			public int nSize, nAngle, uType;
			public HALFTONEDLGPARM(int dummy) { this = default(HALFTONEDLGPARM); }
		}

		[StructLayout(LayoutKind.Sequential)]
		public struct GETNOISEDLGPARM
		{
			public int nSize, uRange, uChannel;
			public GETNOISEDLGPARM(int dummy) { this = default(GETNOISEDLGPARM); }
		}

		[StructLayout(LayoutKind.Sequential)]
		public struct GETRANGEDLGPARM
		{
			public int nSize, uLow, uHigh;
			public GETRANGEDLGPARM(int dummy) { this = default(GETRANGEDLGPARM); }
		}

		[StructLayout(LayoutKind.Sequential)]
		public struct GETSIZEDLGPARM
		{
			public int nSize, nWidth, nHeight, uResize, nResolutionX, nResolutionY;
			public GETSIZEDLGPARM(int dummy) { this = default(GETSIZEDLGPARM); }
		}

		[StructLayout(LayoutKind.Sequential)]
		public struct WINDOWLEVELDLGPARM
		{
			public int nSize;
			public IntPtr pLUT;
			public int uLUTLength, nLowBit, nHighBit, nLow, nHigh, crStart, crEnd;
			public WINDOWLEVELDLGPARM(int dummy) { this = default(WINDOWLEVELDLGPARM); }
		}

		private const int Ok = 1, Cancel = -150, HelpButton = -1, AutoProcessFile = 0x0001;
		// Dialog numbers handed to the help callback.
		private const int OpenFile = 1, SaveFile = 2, ColorRes = 3, Angle = 4, Size = 5, Filter = 6, Change = 7,
			Range = 8, Gamma = 9, Noise = 10, Emboss = 11, WindowLevel = 12, Contour = 20, Halftone = 21;

		private static readonly object s_lock = new object();
		private static IntPtr s_font = IntPtr.Zero;
		private static readonly Dictionary<int, string> s_strings = new Dictionary<int, string>
		{
			{ 0, "OK" }, { 1, "Cancel" }, { 2, "Help" }, { 31, "Color Resolution" }, { 36, "Window Level" },
			{ 61, "Resize" }, { 91, "Rotate" }, { 111, "Emboss" }, { 117, "Add Noise" }, { 120, "Gamma" },
			{ 122, "Contour Filter" }, { 340, "Open" }, { 362, "Save" },
		};

		// ---- strings and font ----

		public static int L_DlgSetFont(IntPtr hFont)
		{
			// The font is only stored: no window is ever drawn, so it changes nothing here, unlike
			// the engine, where it sets the font the dialogs show their text in.
			s_font = hFont;
			return 1;
		}

		// An id the table does not hold reads as an empty string until it is set.
		private static string String(int id)
		{
			string value;
			lock (s_lock)
				return s_strings.TryGetValue(id, out value) ? value : "";
		}

		public static int L_DlgGetStringLen(int id, ref int length)
		{
			if (id < 0)
				return (int) Codes.InvParameter;
			length = Encoding.Default.GetByteCount(String(id));
			return 1;
		}

		public static int L_DlgGetString(int id, IntPtr buffer)
		{
			if (id < 0 || buffer == IntPtr.Zero)
				return (int) Codes.InvParameter;
			byte[] bytes = Encoding.Default.GetBytes(String(id) + "\0");
			Marshal.Copy(bytes, 0, buffer, bytes.Length);
			return 1;
		}

		public static int L_DlgSetString(int id, string value)
		{
			if (id < 0 || value == null)
				return (int) Codes.InvParameter;
			lock (s_lock)
				s_strings[id] = value;
			return 1;
		}

		// ---- the user at the dialog ----

		private static int Press(int dialog, COMMDLGHELPCB help, IntPtr user)
		{
			if (help != null)
				help(dialog, HelpButton, user);
			return Ok;
		}

		public static int L_DlgGetAngle(IntPtr hWnd, ref Ltkrn.BITMAPHANDLE bitmap, ref GETANGLEDLGPARM parm, int flags, COMMDLGHELPCB help, IntPtr user)
		{
			return Press(Angle, help, user);
		}

		public static int L_DlgGetChange(IntPtr hWnd, ref Ltkrn.BITMAPHANDLE bitmap, ref GETCHANGEDLGPARM parm, int flags, COMMDLGHELPCB help, IntPtr user)
		{
			return Press(Change, help, user);
		}

		public static int L_DlgColorRes(IntPtr hWnd, ref Ltkrn.BITMAPHANDLE bitmap, ref COLORRESDLGPARM parm, int flags, int showFlags, COMMDLGHELPCB help, IntPtr user)
		{
			return Press(ColorRes, help, user);
		}

		public static int L_DlgContourFilter(IntPtr hWnd, ref Ltkrn.BITMAPHANDLE bitmap, ref CONTOURFILTERDLGPARM parm, int flags, COMMDLGHELPCB help, IntPtr user)
		{
			return Press(Contour, help, user);
		}

		public static int L_DlgGetEmboss(IntPtr hWnd, ref Ltkrn.BITMAPHANDLE bitmap, ref GETEMBOSSDLGPARM parm, int flags, COMMDLGHELPCB help, IntPtr user)
		{
			return Press(Emboss, help, user);
		}

		public static int L_DlgGetFilter(IntPtr hWnd, ref Ltkrn.BITMAPHANDLE bitmap, ref GETFILTERDLGPARM parm, int flags, COMMDLGHELPCB help, IntPtr user)
		{
			return Press(Filter, help, user);
		}

		public static int L_DlgGetGamma(IntPtr hWnd, ref Ltkrn.BITMAPHANDLE bitmap, ref GETGAMMADLGPARM parm, int flags, COMMDLGHELPCB help, IntPtr user)
		{
			return Press(Gamma, help, user);
		}

		public static int L_DlgHalftone(IntPtr hWnd, ref Ltkrn.BITMAPHANDLE bitmap, ref HALFTONEDLGPARM parm, int flags, COMMDLGHELPCB help, IntPtr user)
		{
			return Press(Halftone, help, user);
		}

		public static int L_DlgGetNoise(IntPtr hWnd, ref Ltkrn.BITMAPHANDLE bitmap, ref GETNOISEDLGPARM parm, int flags, COMMDLGHELPCB help, IntPtr user)
		{
			return Press(Noise, help, user);
		}

		public static int L_DlgGetRange(IntPtr hWnd, ref Ltkrn.BITMAPHANDLE bitmap, ref GETRANGEDLGPARM parm, int flags, COMMDLGHELPCB help, IntPtr user)
		{
			return Press(Range, help, user);
		}

		public static int L_DlgGetSize(IntPtr hWnd, ref Ltkrn.BITMAPHANDLE bitmap, ref GETSIZEDLGPARM parm, int flags, COMMDLGHELPCB help, IntPtr user)
		{
			return Press(Size, help, user);
		}

		public static int L_DlgWindowLevel(IntPtr hWnd, ref Ltkrn.BITMAPHANDLE bitmap, ref WINDOWLEVELDLGPARM parm, int flags, COMMDLGHELPCB help, IntPtr user)
		{
			return Press(WindowLevel, help, user);
		}

		// ---- open and save ----

		// Loads a page (1-based; 0 is the first) of the file and puts it where pBitmap points,
		// freeing the bitmap that was there only once the load has succeeded.
		private static int LoadPage(string fileName, int pageNumber, IntPtr pBitmap)
		{
			IntPtr hList = IntPtr.Zero;
			int ret = Ltfil.L_LoadBitmapList(fileName, ref hList, 0, 0, 0, 0);
			if (ret != 1)
				return ret;
			int count = 0;
			Ltkrn.L_GetBitmapListCount(hList, ref count);
			Ltkrn.BITMAPHANDLE page = new Ltkrn.BITMAPHANDLE(0);
			ret = Ltkrn.L_RemoveBitmapListItem(hList, Math.Min(Math.Max(pageNumber - 1, 0), count - 1), ref page);
			Ltkrn.L_DestroyBitmapList(hList);
			if (ret != 1)
				return ret;
			Ltkrn.BITMAPHANDLE old = new Ltkrn.BITMAPHANDLE(pBitmap);
			if ((old.Flags & Pixels.Allocated) != 0)
				Pixels.Free(ref old);
			Marshal.StructureToPtr(page, pBitmap, false);
			return 1;
		}

		public static int L_DlgFileOpen(IntPtr hWnd, ref Win32.OPENFILENAME ofn, ref FILEOPENPARM parm, int flags, COMMDLGHELPCB help, IntPtr user)
		{
			string fileName = Marshal.PtrToStringAnsi(ofn.lpstrFile);
			if (string.IsNullOrEmpty(fileName))
				return Cancel;
			Press(OpenFile, help, user);
			ofn.lpstrFileTitle = Path.GetFileName(fileName);
			int ret = Ok;
			if ((flags & AutoProcessFile) != 0 && parm.pBitmap != IntPtr.Zero)
				ret = LoadPage(fileName, parm.nPageNumber, parm.pBitmap);
			if (ret == Ok && parm.bPreviewEnabled != 0 && parm.pThumbnail != IntPtr.Zero)
				ret = LoadPage(fileName, parm.nPageNumber, parm.pThumbnail);
			return ret;
		}

		public static int L_DlgFileSave(IntPtr hWnd, ref Win32.OPENFILENAME ofn, ref FILESAVEPARM parm, int flags,
			FILESAVEFORMAT[] formats, int count, COMMDLGHELPCB help, IntPtr user)
		{
			string fileName = Marshal.PtrToStringAnsi(ofn.lpstrFile);
			if (string.IsNullOrEmpty(fileName))
				return Cancel;
			Press(SaveFile, help, user);
			ofn.lpstrFileTitle = Path.GetFileName(fileName);
			if ((flags & AutoProcessFile) == 0 || parm.pBitmap == IntPtr.Zero)
				return Ok;
			Ltkrn.BITMAPHANDLE bitmap = new Ltkrn.BITMAPHANDLE(parm.pBitmap);
			IntPtr hList = IntPtr.Zero;
			int ret = Ltkrn.L_CreateBitmapList(ref hList);
			if (ret != 1)
				return ret;
			ret = Ltkrn.L_InsertBitmapListItem(hList, -1, ref bitmap);
			if (ret == 1)
			{
				Ltfil.SAVEFILEOPTION option = new Ltfil.SAVEFILEOPTION(0);
				option.PageNumber = parm.nPageNumber;
				ret = Ltfil.L_SaveBitmapList(fileName, hList, parm.nFormat, parm.nBitsPerPixel, parm.nQFactor, ref option);
				// the bitmap stays the caller's
				Ltkrn.L_RemoveBitmapListItem(hList, 0, ref bitmap);
			}
			Ltkrn.L_DestroyBitmapList(hList);
			return ret;
		}

		public static int L_DlgFileSave(IntPtr hWnd, ref Win32.OPENFILENAME ofn, ref FILESAVEPARM parm, int flags,
			IntPtr formats, int count, COMMDLGHELPCB help, IntPtr user)
		{
			// Neither overload reads the format list. The engine's save dialog offers those
			// formats for the user to pick from, but here the file is saved in parm.nFormat
			// exactly as it was passed.
			return L_DlgFileSave(hWnd, ref ofn, ref parm, flags, (FILESAVEFORMAT[]) null, count, help, user);
		}
	}
}
