// Stand-in for the native imaging engine's Win32 helpers: memory blocks come from the low-memory
// allocator (addresses below 2^31), colours are packed as COLORREF (0x00BBGGRR), device contexts
// are System.Drawing ones (see DeviceContexts), and the palette and GDI object calls act on the
// handles this stand-in hands out.
using System;
using System.Runtime.InteropServices;

namespace RALNEZO.Wrapper
{
	public static partial class Win32
	{
		[StructLayout(LayoutKind.Sequential)]
		public struct RGBQUAD
		{
			public byte rgbBlue;
			public byte rgbGreen;
			public byte rgbRed;
			public byte rgbReserved;

			public RGBQUAD(int dummy)
			{
				rgbBlue = rgbGreen = rgbRed = rgbReserved = 0;
			}
		}

		[StructLayout(LayoutKind.Sequential)]
		public struct RECT
		{
			public int left;
			public int top;
			public int right;
			public int bottom;

			public RECT(int dummy)
			{
				left = top = right = bottom = 0;
			}
		}

		[StructLayout(LayoutKind.Sequential)]
		public struct POINT
		{
			public int x;
			public int y;

			public POINT(int dummy)
			{
				x = y = 0;
			}
		}

		public static int GetLastError()
		{
			return Marshal.GetLastWin32Error();
		}

		public static int Alloc(int size)
		{
			return LowMemory.Alloc(size);
		}

		public static void Free(int address)
		{
			LowMemory.Free(address);
		}

		// A global memory handle is the block's address; locking returns it unchanged.
		public static int GlobalLock(int hMem)
		{
			return LowMemory.IsBlock(hMem) ? hMem : 0;
		}

		public static int GlobalUnlock(int hMem)
		{
			return 1;
		}

		public static int GlobalFree(int hMem)
		{
			return LowMemory.Free(hMem) ? 0 : hMem;
		}

		public static void CopyMemory(byte[] destination, IntPtr source, int length)
		{
			Marshal.Copy(source, destination, 0, length);
		}

		public static void CopyMemory(IntPtr destination, byte[] source, int length)
		{
			Marshal.Copy(source, 0, destination, length);
		}

		public static void CopyMemory(IntPtr destination, IntPtr source, int length)
		{
			LowMemory.Copy(source, destination, length);
		}

		public static void CopyMemory(int[] destination, IntPtr source, int length)
		{
			Marshal.Copy(source, destination, 0, length / 4);
		}

		public static int RGB(int red, int green, int blue)
		{
			return (red & 0xFF) | ((green & 0xFF) << 8) | ((blue & 0xFF) << 16);
		}

		public static byte GetRValue(int color)
		{
			return (byte) color;
		}

		public static byte GetGValue(int color)
		{
			return (byte) (color >> 8);
		}

		public static byte GetBValue(int color)
		{
			return (byte) (color >> 16);
		}

		public static IntPtr GetDC(IntPtr hWnd)
		{
			return DeviceContexts.ScreenDC();
		}

		public static int ReleaseDC(IntPtr hWnd, IntPtr hDC)
		{
			return 1;
		}

		public static int BitBlt(IntPtr hdcDest, int x, int y, int width, int height,
			IntPtr hdcSource, int xSource, int ySource, int rop)
		{
			return DeviceContexts.BitBlt(hdcDest, x, y, width, height, hdcSource, xSource, ySource) ? 1 : 0;
		}

		public static int DeleteObject(IntPtr hObject)
		{
			return DeviceContexts.DeleteObject(hObject) ? 1 : 0;
		}

		// The display is true colour: selecting a palette changes nothing.
		public static IntPtr SelectPalette(IntPtr hdc, IntPtr hPalette, int forceBackground)
		{
			return IntPtr.Zero;
		}

		public static int RealizePalette(IntPtr hdc)
		{
			return 0;
		}
	}
}
