// Stand-in for the native imaging engine's Win32 helpers used by the common dialogs: the open and
// save file-name block (OPENFILENAME, as the 32-bit Windows API lays it out, 76 bytes), its flags,
// and lstrcpy, which here hands the destination a copy of the source string.
using System;
using System.Runtime.InteropServices;

namespace RALNEZO.Wrapper
{
	public static partial class Win32
	{
		public const int OFN_OVERWRITEPROMPT = 0x00000002;
		public const int OFN_NOCHANGEDIR = 0x00000008;
		public const int OFN_ALLOWMULTISELECT = 0x00000200;

		[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi)]
		public struct OPENFILENAME
		{
			public int lStructSize;
			public int hwndOwner;
			public int hInstance;
			public int lpstrFilter;
			public int lpstrCustomFilter;
			public int nMaxCustFilter;
			public int nFilterIndex;
			public IntPtr lpstrFile;
			public int nMaxFile;
			public string lpstrFileTitle;
			public int nMaxFileTitle;
			public string lpstrInitialDir;
			public string lpstrTitle;
			public int Flags;
			public short nFileOffset;
			public short nFileExtension;
			public string lpstrDefExt;
			public int lCustData;
			public int lpfnHook;
			public int lpTemplateName;

			public OPENFILENAME(int dummy)
			{
				this = default(OPENFILENAME);
			}
		}

		public static void lstrcpy(ref string destination, string source)
		{
			destination = source == null ? "" : string.Copy(source);
		}
	}
}
