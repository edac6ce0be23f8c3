// Stand-in for the native imaging engine's display part (Ltdis). Painting is real: the bitmap is
// drawn through System.Drawing onto the device context it is given, and DDB conversion goes
// through System.Drawing HBITMAPs. The rest is a plain stand-in: regions are not kept (a bitmap
// never has one, so the region calls accept and succeed and the queries answer "no region"), the
// clipboard is one copy held in this process, screen capture gives a black bitmap of the size
// asked, and the window-level LUT fill, paint palette and display mode calls keep their values only.
using System;
using System.Runtime.InteropServices;

namespace RALNEZO.Wrapper
{
	public static partial class Ltdis
	{
		[StructLayout(LayoutKind.Sequential)]
		public struct RGNXFORM
		{
			public int uViewPerspective;
			public int nXScalarNum;
			public int nXScalarDen;
			public int nYScalarNum;
			public int nYScalarDen;
			public int nXOffset;
			public int nYOffset;

			public RGNXFORM(int dummy)
			{
				this = default(RGNXFORM);
			}
		}

		[StructLayout(LayoutKind.Sequential)]
		public struct CURVE
		{
			public int nSize;
			public int nType;
			public int nPointCount;
			public IntPtr pPoints;
			public int uFillMode;
			public double dTension;
			public int uClose;

			public CURVE(int dummy)
			{
				this = default(CURVE);
			}
		}

		[StructLayout(LayoutKind.Sequential)]
		public struct HSVREF
		{
			public byte uH;
			public byte uS;
			public byte uV;

			public HSVREF(int dummy)
			{
				uH = uS = uV = 0;
			}
		}

		private static int s_displayMode = 2;
		private static Ltkrn.BITMAPHANDLE s_clipboard = new Ltkrn.BITMAPHANDLE(0);

		// ---- painting ----

		public static int L_PaintDC(IntPtr hdc, ref Ltkrn.BITMAPHANDLE bitmap, ref Win32.RECT source, ref Win32.RECT sourceClip,
			ref Win32.RECT destination, ref Win32.RECT destinationClip, int rop)
		{
			return DeviceContexts.Paint(hdc, ref bitmap, source, destination, destinationClip, false);
		}

		// Without regions, the painted "region" of a transparent bitmap is the part not in its transparent colour.
		public static int L_PaintRgnDC(IntPtr hdc, ref Ltkrn.BITMAPHANDLE bitmap, ref Win32.RECT source, ref Win32.RECT sourceClip,
			ref Win32.RECT destination, ref Win32.RECT destinationClip, int rop)
		{
			if ((bitmap.Flags & 0x80) == 0)
				return 1;
			return DeviceContexts.Paint(hdc, ref bitmap, source, destination, destinationClip, true);
		}

		public static IntPtr L_ConvertToDDB(IntPtr hdc, ref Ltkrn.BITMAPHANDLE bitmap)
		{
			if (bitmap.pData == 0)
				return IntPtr.Zero;
			using (System.Drawing.Bitmap image = Pixels.ToSystemBitmap(ref bitmap, false))
				return DeviceContexts.RegisterHbitmap(image.GetHbitmap());
		}

		public static int L_ConvertFromDDB(IntPtr hdc, ref Ltkrn.BITMAPHANDLE bitmap, IntPtr hBitmap, IntPtr hPalette)
		{
			if (hBitmap == IntPtr.Zero)
				return (int) Codes.InvParameter;
			using (System.Drawing.Bitmap image = System.Drawing.Image.FromHbitmap(hBitmap))
				return Pixels.FromSystemBitmap(image, out bitmap);
		}

		public static int L_GetDisplayMode()
		{
			return s_displayMode;
		}

		public static int L_SetDisplayMode(int mask, int values)
		{
			int old = s_displayMode;
			s_displayMode = (s_displayMode & ~mask) | (values & mask);
			return old;
		}

		public static IntPtr L_CreatePaintPalette(IntPtr hdc, ref Ltkrn.BITMAPHANDLE bitmap)
		{
			return IntPtr.Zero;     // the display is true colour
		}

		public static int L_GetPaintContrast(ref Ltkrn.BITMAPHANDLE bitmap)
		{
			return bitmap.PaintContrast;
		}

		public static int L_SetPaintContrast(ref Ltkrn.BITMAPHANDLE bitmap, int value)
		{
			bitmap.PaintContrast = value;
			return 1;
		}

		public static int L_GetPaintGamma(ref Ltkrn.BITMAPHANDLE bitmap)
		{
			return bitmap.PaintGamma;
		}

		public static int L_SetPaintGamma(ref Ltkrn.BITMAPHANDLE bitmap, int value)
		{
			bitmap.PaintGamma = value;
			return 1;
		}

		public static int L_GetPaintIntensity(ref Ltkrn.BITMAPHANDLE bitmap)
		{
			return bitmap.PaintIntensity;
		}

		public static int L_SetPaintIntensity(ref Ltkrn.BITMAPHANDLE bitmap, int value)
		{
			bitmap.PaintIntensity = value;
			return 1;
		}

		public static int L_WindowLevelFillLUT(IntPtr lut, int length, int startColor, int endColor, int low, int high,
			int lowBit, int highBit, int minValue, int maxValue, int inside)
		{
			return 1;
		}

		public static int L_WindowLevel(ref Ltkrn.BITMAPHANDLE bitmap, int lowBit, int highBit, IntPtr lut, int length, int flags)
		{
			bitmap.PaintLowBit = lowBit;
			bitmap.PaintHighBit = highBit;
			if (lut != IntPtr.Zero && length > 0)
			{
				// the engine keeps its own copy of the table
				if (bitmap.pLUT != 0)
					LowMemory.Free(bitmap.pLUT);
				bitmap.pLUT = LowMemory.Alloc(length * 4);
				LowMemory.Copy(lut, new IntPtr(bitmap.pLUT), length * 4);
				bitmap.LUTLength = length;
			}
			return 1;
		}

		// ---- clipboard and screen ----

		public static int L_CopyToClipboardExt(IntPtr hWnd, ref Ltkrn.BITMAPHANDLE bitmap, int flags)
		{
			Ltkrn.BITMAPHANDLE copy = new Ltkrn.BITMAPHANDLE(0);
			int ret = Pixels.Copy(ref copy, ref bitmap);
			if (ret != 1)
				return ret;
			Pixels.Free(ref s_clipboard);
			s_clipboard = copy;
			return 1;
		}

		public static int L_ClipboardReady()
		{
			return s_clipboard.pData != 0 ? 1 : 0;
		}

		public static int L_CopyFromClipboard(IntPtr hWnd, ref Ltkrn.BITMAPHANDLE bitmap)
		{
			if (s_clipboard.pData == 0)
				return (int) Codes.ImageEmpty;
			return Pixels.Copy(ref bitmap, ref s_clipboard);
		}

		public static int L_ScreenCaptureBitmap(IntPtr hdc, ref Ltkrn.BITMAPHANDLE bitmap, ref Win32.RECT rect)
		{
			return Pixels.Create(ref bitmap, rect.right - rect.left, rect.bottom - rect.top, 24, Pixels.OrderBgr, null, 0);
		}

		// ---- regions: none are kept ----

		public static int L_BitmapHasRgn(ref Ltkrn.BITMAPHANDLE bitmap)
		{
			return 0;
		}

		public static int L_FreeBitmapRgn(ref Ltkrn.BITMAPHANDLE bitmap)
		{
			return 1;
		}

		public static int L_GetBitmapRgnHandle(ref Ltkrn.BITMAPHANDLE bitmap, int xForm, ref IntPtr hRgn)
		{
			hRgn = IntPtr.Zero;
			return 1;
		}

		public static int L_GetBitmapRgnHandle(ref Ltkrn.BITMAPHANDLE bitmap, ref RGNXFORM xForm, ref IntPtr hRgn)
		{
			hRgn = IntPtr.Zero;
			return 1;
		}

		public static int L_SetBitmapRgnHandle(ref Ltkrn.BITMAPHANDLE bitmap, int xForm, IntPtr hRgn, int combineMode)
		{
			return 1;
		}

		public static int L_SetBitmapRgnHandle(ref Ltkrn.BITMAPHANDLE bitmap, ref RGNXFORM xForm, IntPtr hRgn, int combineMode)
		{
			return 1;
		}

		public static int L_SetBitmapRgnColor(ref Ltkrn.BITMAPHANDLE bitmap, int color, int combineMode)
		{
			return 1;
		}

		public static int L_SetBitmapRgnEllipse(ref Ltkrn.BITMAPHANDLE bitmap, ref RGNXFORM xForm, ref Win32.RECT rect, int combineMode)
		{
			return 1;
		}

		public static int L_SetBitmapRgnRect(ref Ltkrn.BITMAPHANDLE bitmap, ref RGNXFORM xForm, ref Win32.RECT rect, int combineMode)
		{
			return 1;
		}

		public static int L_SetBitmapRgnRoundRect(ref Ltkrn.BITMAPHANDLE bitmap, ref RGNXFORM xForm, ref Win32.RECT rect,
			int width, int height, int combineMode)
		{
			return 1;
		}

		public static int L_SetBitmapRgnPolygon(ref Ltkrn.BITMAPHANDLE bitmap, ref RGNXFORM xForm, Win32.POINT[] points,
			int count, int fillMode, int combineMode)
		{
			return 1;
		}

		public static int L_SetBitmapRgnMagicWand(ref Ltkrn.BITMAPHANDLE bitmap, int x, int y, byte tolerance, int combineMode)
		{
			return 1;
		}

		public static int L_SetBitmapRgnColorRGBRange(ref Ltkrn.BITMAPHANDLE bitmap, int lower, int upper, int combineMode)
		{
			return 1;
		}

		public static int L_SetBitmapRgnColorHSVRange(ref Ltkrn.BITMAPHANDLE bitmap, ref HSVREF lower, ref HSVREF upper, int combineMode)
		{
			return 1;
		}

		public static int L_SetBitmapRgnCurve(ref Ltkrn.BITMAPHANDLE bitmap, ref RGNXFORM xForm, ref CURVE curve, int combineMode)
		{
			return 1;
		}

		public static int L_SetBitmapRgnFromMask(ref Ltkrn.BITMAPHANDLE bitmap, ref RGNXFORM xForm, ref Ltkrn.BITMAPHANDLE mask, int combineMode)
		{
			return 1;
		}

		public static int L_SetBitmapRgnData(ref Ltkrn.BITMAPHANDLE bitmap, ref RGNXFORM xForm, int size, byte[] data, int combineMode)
		{
			return 1;
		}

		public static int L_GetBitmapRgnData(ref Ltkrn.BITMAPHANDLE bitmap, ref RGNXFORM xForm, int size, IntPtr data)
		{
			return 0;
		}

		public static int L_GetBitmapRgnData(ref Ltkrn.BITMAPHANDLE bitmap, ref RGNXFORM xForm, int size, byte[] data)
		{
			return 0;
		}

		public static int L_GetBitmapRgnBounds(ref Ltkrn.BITMAPHANDLE bitmap, ref RGNXFORM xForm, ref Win32.RECT rect)
		{
			rect = new Win32.RECT(0);
			return 1;
		}

		public static int L_GetBitmapRgnArea(ref Ltkrn.BITMAPHANDLE bitmap, ref int area)
		{
			area = 0;
			return 1;
		}

		public static int L_GetBitmapClipSegmentsMax(ref Ltkrn.BITMAPHANDLE bitmap, ref int segments)
		{
			segments = 0;
			return 1;
		}

		public static int L_GetBitmapClipSegments(ref Ltkrn.BITMAPHANDLE bitmap, int row, IntPtr segments, ref int count)
		{
			count = 0;
			return 1;
		}

		public static int L_ColorBitmapRgn(IntPtr hdc, ref Ltkrn.BITMAPHANDLE bitmap, ref RGNXFORM xForm, int color)
		{
			return 1;
		}

		public static int L_FrameBitmapRgn(IntPtr hdc, ref Ltkrn.BITMAPHANDLE bitmap, ref RGNXFORM xForm, int frameType)
		{
			return 1;
		}

		/// <summary>Gives the Bezier form of a curve: a Bezier curve as it is, a standard (cardinal)
		/// curve as cubic segments through its points. Without a buffer only the count is given.</summary>
		public static unsafe int L_CurveToBezier(ref CURVE curve, ref int pointCount, IntPtr points)
		{
			int n = curve.nPointCount;
			int* source = (int*) curve.pPoints.ToInt32();
			bool closed = curve.uClose != 0 && curve.nType != 0;
			int count = curve.nType == 0 || n < 2 ? n : 3 * (closed ? n : n - 1) + 1;
			if (points == IntPtr.Zero)
			{
				pointCount = count;
				return 1;
			}
			if (pointCount < count)
				return (int) Codes.InvParameter;
			int* result = (int*) points.ToInt32();
			if (count == n)
			{
				for (int i = 0; i < 2 * n; i++)
					result[i] = source[i];
			}
			else
			{
				double t = curve.dTension / 3.0;
				int k = 0;
				int segments = closed ? n : n - 1;
				for (int i = 0; i < segments; i++)
				{
					int i0 = closed ? (i - 1 + n) % n : Math.Max(i - 1, 0), i1 = i;
					int i2 = (i + 1) % n, i3 = closed ? (i + 2) % n : Math.Min(i + 2, n - 1);
					if (i == 0)
					{
						result[k++] = source[2 * i1]; result[k++] = source[2 * i1 + 1];
					}
					for (int axis = 0; axis < 2; axis++)
						result[k + axis] = (int) Math.Round(source[2 * i1 + axis] + t * (source[2 * i2 + axis] - source[2 * i0 + axis]));
					k += 2;
					for (int axis = 0; axis < 2; axis++)
						result[k + axis] = (int) Math.Round(source[2 * i2 + axis] - t * (source[2 * i3 + axis] - source[2 * i1 + axis]));
					k += 2;
					result[k++] = source[2 * i2]; result[k++] = source[2 * i2 + 1];
				}
			}
			pointCount = count;
			curve.nType = 0;
			return 1;
		}
	}
}
