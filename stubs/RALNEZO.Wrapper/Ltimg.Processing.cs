// Stand-in for the native imaging engine's image-processing part (Ltimg), the functions the
// image-processing library calls. A plain stand-in for the filters and effects: each accepts the
// call, reports its progress through the status callback and leaves the pixels alone. What a
// caller reads back is computed from the bitmap: colour count, histogram, auto-trim rectangle
// (and auto-trim itself), deskew angle (the picture is turned by it), lookup tables, line
// profile. Inversion, grey scale with factors and channel swaps are done for real.
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace RALNEZO.Wrapper
{
	public static unsafe partial class Ltimg
	{
		[StructLayout(LayoutKind.Sequential)]
		public struct ADDBORDERINFO
		{
			public int nLeftThickness, nTopThickness, nRightThickness, nBottomThickness;
			public int nLocation, nStyle, nEffectStyle;
			public IntPtr pTileBitmap;
			public int nGradientStyle, crGradientStart, crGradientEnd, nCurveIntensity, bSoftCurve;
			public int bShadow, nShadowSize, nShadowDirection, bBumpyShadow;
		}

		[StructLayout(LayoutKind.Sequential)]
		public struct ADDFRAMEINFO
		{
			public IntPtr pBitmapFrame;
			public int bKeepFrameState, bUseMask, crMask;
			public byte SmoothEdge;
			public int nLocation, nQuality;
		}

		[StructLayout(LayoutKind.Sequential)]
		public struct BALANCING
		{
			public double toRed, toGreen, toBlue;
		}

		public delegate int PICTURIZECALLBACK(IntPtr bitmap, int x, int y, IntPtr userData);

		// The plain stand-in's whole run: a bitmap is needed, and the status callback may cancel.
		private static int Plain(ref Ltkrn.BITMAPHANDLE bitmap)
		{
			if (bitmap.pData == 0)
				return (int) Codes.NoBitmap;
			return Ltkrn.Status(100);
		}

		private static int Plain(ref Ltkrn.BITMAPHANDLE bitmap, bool valid)
		{
			return valid ? Plain(ref bitmap) : (int) Codes.InvParameter;
		}

		public static int L_AddBorder(ref Ltkrn.BITMAPHANDLE bitmap, ref ADDBORDERINFO info) { return Plain(ref bitmap); }
		public static int L_AddFrame(ref Ltkrn.BITMAPHANDLE bitmap, ref ADDFRAMEINFO info) { return Plain(ref bitmap); }
		public static int L_AddBitmapNoise(ref Ltkrn.BITMAPHANDLE bitmap, int range, int channel) { return Plain(ref bitmap, range >= 0 && range <= 1000); }
		public static int L_AntiAliasBitmap(ref Ltkrn.BITMAPHANDLE bitmap, int threshold, int dim, int filter) { return Plain(ref bitmap, dim >= 1); }
		public static int L_AverageFilterBitmap(ref Ltkrn.BITMAPHANDLE bitmap, int dim) { return Plain(ref bitmap, dim >= 1); }
		public static int L_BinaryFilterBitmap(ref Ltkrn.BITMAPHANDLE bitmap, IntPtr filter) { return Plain(ref bitmap, filter != IntPtr.Zero); }
		public static int L_SpatialFilterBitmap(ref Ltkrn.BITMAPHANDLE bitmap, IntPtr filter) { return Plain(ref bitmap, filter != IntPtr.Zero); }
		public static int L_SolarizeBitmap(ref Ltkrn.BITMAPHANDLE bitmap, int threshold) { return Plain(ref bitmap); }
		public static int L_ChangeBitmapContrast(ref Ltkrn.BITMAPHANDLE bitmap, int change) { return Plain(ref bitmap, change >= -1000 && change <= 1000); }
		public static int L_ChangeBitmapIntensity(ref Ltkrn.BITMAPHANDLE bitmap, int change) { return Plain(ref bitmap, change >= -1000 && change <= 1000); }
		public static int L_GammaCorrectBitmap(ref Ltkrn.BITMAPHANDLE bitmap, int gamma) { return Plain(ref bitmap, gamma >= 1); }
		public static int L_HistoContrastBitmap(ref Ltkrn.BITMAPHANDLE bitmap, int change) { return Plain(ref bitmap); }
		public static int L_HistoEqualizeBitmap(ref Ltkrn.BITMAPHANDLE bitmap, int flags) { return Plain(ref bitmap); }
		public static int L_IntensityDetectBitmap(ref Ltkrn.BITMAPHANDLE bitmap, int low, int high) { return Plain(ref bitmap, low <= high); }
		public static int L_StretchBitmapIntensity(ref Ltkrn.BITMAPHANDLE bitmap) { return Plain(ref bitmap); }
		public static int L_DespeckleBitmap(ref Ltkrn.BITMAPHANDLE bitmap) { return Plain(ref bitmap); }
		public static int L_MedianFilterBitmap(ref Ltkrn.BITMAPHANDLE bitmap, int dim) { return Plain(ref bitmap, dim >= 1); }
		public static int L_MaxFilterBitmap(ref Ltkrn.BITMAPHANDLE bitmap, int dim) { return Plain(ref bitmap, dim >= 1); }
		public static int L_MinFilterBitmap(ref Ltkrn.BITMAPHANDLE bitmap, int dim) { return Plain(ref bitmap, dim >= 1); }
		public static int L_MosaicBitmap(ref Ltkrn.BITMAPHANDLE bitmap, int dim) { return Plain(ref bitmap, dim >= 1); }
		public static int L_OilifyBitmap(ref Ltkrn.BITMAPHANDLE bitmap, int dim) { return Plain(ref bitmap, dim >= 1); }
		public static int L_PosterizeBitmap(ref Ltkrn.BITMAPHANDLE bitmap, int levels) { return Plain(ref bitmap, levels >= 2 && levels <= 64); }
		public static int L_SharpenBitmap(ref Ltkrn.BITMAPHANDLE bitmap, int sharpness) { return Plain(ref bitmap, sharpness >= -1000 && sharpness <= 1000); }
		public static int L_GaussianFilterBitmap(ref Ltkrn.BITMAPHANDLE bitmap, int radius) { return Plain(ref bitmap, radius >= 1); }
		public static int L_ChangeBitmapHue(ref Ltkrn.BITMAPHANDLE bitmap, int angle) { return Plain(ref bitmap); }
		public static int L_ChangeBitmapSaturation(ref Ltkrn.BITMAPHANDLE bitmap, int change) { return Plain(ref bitmap, change >= -1000 && change <= 1000); }
		public static int L_ConvertBitmapSignedToUnsigned(ref Ltkrn.BITMAPHANDLE bitmap, int shift) { return Plain(ref bitmap); }
		public static int L_MotionBlurBitmap(ref Ltkrn.BITMAPHANDLE bitmap, int dim, int angle, int uniDirectional) { return Plain(ref bitmap, dim >= 1); }
		public static int L_ResizeBitmapRgn(ref Ltkrn.BITMAPHANDLE bitmap, int dim, int flags, int asFrame) { return Plain(ref bitmap); }
		public static int L_RemoveRedeyeBitmap(ref Ltkrn.BITMAPHANDLE bitmap, int color, int threshold, int lightness) { return Plain(ref bitmap); }
		public static int L_HalfToneBitmap(ref Ltkrn.BITMAPHANDLE bitmap, int type, int angle, int dim) { return Plain(ref bitmap); }
		public static int L_EmbossBitmap(ref Ltkrn.BITMAPHANDLE bitmap, int direction, int depth) { return Plain(ref bitmap); }
		public static int L_EdgeDetectorBitmap(ref Ltkrn.BITMAPHANDLE bitmap, int threshold, int filter) { return Plain(ref bitmap); }
		public static int L_ContourFilterBitmap(ref Ltkrn.BITMAPHANDLE bitmap, short threshold, short deltaDirection, short maximumError, int flags) { return Plain(ref bitmap); }
		public static int L_ConvertToColoredGray(ref Ltkrn.BITMAPHANDLE bitmap, int red, int green, int blue, int redGray, int greenGray, int blueGray) { return Plain(ref bitmap); }
		public static int L_RemapBitmapHue(ref Ltkrn.BITMAPHANDLE bitmap, byte[] mask, byte[] hue, byte[] saturation, byte[] value) { return Plain(ref bitmap); }
		public static int L_UnsharpMaskBitmap(ref Ltkrn.BITMAPHANDLE bitmap, int amount, int radius, int threshold, int colorSpace) { return Plain(ref bitmap); }
		public static int L_BalanceColors(ref Ltkrn.BITMAPHANDLE bitmap, ref BALANCING red, ref BALANCING green, ref BALANCING blue) { return Plain(ref bitmap); }
		public static int L_WindowLevelBitmap(ref Ltkrn.BITMAPHANDLE bitmap, int lowBit, int highBit, IntPtr lut, int lutLength, int order) { return Plain(ref bitmap); }

		public static int L_RemapBitmapIntensity(ref Ltkrn.BITMAPHANDLE bitmap, IntPtr lut, int count, int channel)
		{
			return Plain(ref bitmap, lut != IntPtr.Zero && count > 0);
		}

		public static int L_AlphaBlendBitmap(ref Ltkrn.BITMAPHANDLE destination, int x, int y, int width, int height,
			ref Ltkrn.BITMAPHANDLE source, int xSource, int ySource, int opacity)
		{
			return source.pData == 0 ? (int) Codes.NoBitmap : Plain(ref destination, opacity >= 0 && opacity <= 255);
		}

		public static int L_CombineBitmapExt(ref Ltkrn.BITMAPHANDLE destination, int x, int y, int width, int height,
			ref Ltkrn.BITMAPHANDLE source, int xSource, int ySource, int flags)
		{
			return source.pData == 0 ? (int) Codes.NoBitmap : Plain(ref destination);
		}

		public static int L_FeatherAlphaBlendBitmap(ref Ltkrn.BITMAPHANDLE destination, int x, int y, int width, int height,
			ref Ltkrn.BITMAPHANDLE source, int xSource, int ySource, ref Ltkrn.BITMAPHANDLE mask)
		{
			return source.pData == 0 || mask.pData == 0 ? (int) Codes.NoBitmap : Plain(ref destination);
		}

		/// <summary>The faded mask is an 8-bit grey bitmap of the source's size.</summary>
		public static int L_CreateFadedMask(ref Ltkrn.BITMAPHANDLE source, ref Ltkrn.BITMAPHANDLE mask, int length, int fadeRate,
			int stepSize, int inflate, int flags, int maxGray, int transparentColor)
		{
			if (source.pData == 0)
				return (int) Codes.NoBitmap;
			return Pixels.Create(ref mask, source.Width, source.Height, 8, 0, Pixels.GrayPalette(256), source.ViewPerspective);
		}

		/// <summary>Plain stand-in: checks the list holds a bitmap.</summary>
		public static int L_AddBitmaps(IntPtr hList, int flags)
		{
			int count = 0;
			int ret = Ltkrn.L_GetBitmapListCount(hList, ref count);
			if (ret != 1)
				return ret;
			return count == 0 ? (int) Codes.InvParameter : 1;
		}

		public static int L_PicturizeBitmap(ref Ltkrn.BITMAPHANDLE bitmap, string directory, int flags, int cellWidth, int cellHeight,
			PICTURIZECALLBACK callback, IntPtr userData)
		{
			if (bitmap.pData == 0)
				return (int) Codes.NoBitmap;
			if (cellWidth < 1 || cellHeight < 1)
				return (int) Codes.InvParameter;
			if (directory == null || !System.IO.Directory.Exists(directory))
				return (int) Codes.FileNotFound;
			return Cells(ref bitmap, cellWidth, cellHeight, callback, userData);
		}

		/// <summary>Picturize from the bitmaps of a list instead of a folder's files.</summary>
		public static int L_PicturizeBitmapList(ref Ltkrn.BITMAPHANDLE bitmap, int cellWidth, int cellHeight, int lightness, IntPtr hList)
		{
			if (bitmap.pData == 0)
				return (int) Codes.NoBitmap;
			int count = 0;
			int ret = Ltkrn.L_GetBitmapListCount(hList, ref count);
			if (ret != 1)
				return ret;
			if (count == 0 || cellWidth < 1 || cellHeight < 1)
				return (int) Codes.InvParameter;
			return Cells(ref bitmap, cellWidth, cellHeight, null, IntPtr.Zero);
		}

		// Visits each cell (top left corner) the picture is cut into, telling the callback.
		private static int Cells(ref Ltkrn.BITMAPHANDLE bitmap, int cellWidth, int cellHeight, PICTURIZECALLBACK callback, IntPtr userData)
		{
			int width = Ltkrn.BitmapWidth(ref bitmap), height = Ltkrn.BitmapHeight(ref bitmap);
			for (int y = 0; y < height; y += cellHeight)
				for (int x = 0; x < width; x += cellWidth)
				{
					int ret = callback == null ? 1 : callback(IntPtr.Zero, x, y, userData);
					if (ret != 1)
						return ret;
				}
			return Ltkrn.Status(100);
		}

		// ---- done for real ----

		public static int L_InvertBitmap(ref Ltkrn.BITMAPHANDLE bitmap)
		{
			if (bitmap.pData == 0)
				return (int) Codes.NoBitmap;
			for (int r = 0; r < bitmap.Height; r++)
				for (int c = 0; c < bitmap.Width; c++)
				{
					int argb = Pixels.GetArgb(ref bitmap, c, r);
					Pixels.SetArgb(ref bitmap, c, r, argb ^ 0xFFFFFF);
				}
			return Ltkrn.Status(100);
		}

		/// <summary>Grey with the given factors (parts of 1000); the bitmap keeps its depth.</summary>
		public static int L_GrayScaleBitmapExt(ref Ltkrn.BITMAPHANDLE bitmap, int red, int green, int blue)
		{
			if (bitmap.pData == 0)
				return (int) Codes.NoBitmap;
			if (red < 0 || green < 0 || blue < 0 || red + green + blue != 1000)
				return (int) Codes.InvParameter;
			for (int r = 0; r < bitmap.Height; r++)
				for (int c = 0; c < bitmap.Width; c++)
				{
					int argb = Pixels.GetArgb(ref bitmap, c, r);
					int v = (((argb >> 16) & 0xFF) * red + ((argb >> 8) & 0xFF) * green + (argb & 0xFF) * blue) / 1000;
					Pixels.SetArgb(ref bitmap, c, r, (argb & unchecked((int) 0xFF000000)) | (v << 16) | (v << 8) | v);
				}
			return Ltkrn.Status(100);
		}

		public static int L_SwapColors(ref Ltkrn.BITMAPHANDLE bitmap, int flags)
		{
			if (bitmap.pData == 0)
				return (int) Codes.NoBitmap;
			for (int r = 0; r < bitmap.Height; r++)
				for (int c = 0; c < bitmap.Width; c++)
				{
					int argb = Pixels.GetArgb(ref bitmap, c, r);
					int red = (argb >> 16) & 0xFF, green = (argb >> 8) & 0xFF, blue = argb & 0xFF, t;
					switch (flags)
					{
						case 1: t = red; red = green; green = t; break;
						case 2: t = red; red = blue; blue = t; break;
						case 4: t = green; green = blue; blue = t; break;
						case 8: t = red; red = blue; blue = green; green = t; break;    // red->green->blue->red
						case 16: t = red; red = green; green = blue; blue = t; break;   // red->blue->green->red
						default: return (int) Codes.InvParameter;
					}
					Pixels.SetArgb(ref bitmap, c, r, (argb & unchecked((int) 0xFF000000)) | (red << 16) | (green << 8) | blue);
				}
			return Ltkrn.Status(100);
		}

		// ---- measurements ----

		public static int L_GetBitmapColorCount(ref Ltkrn.BITMAPHANDLE bitmap, ref int count)
		{
			if (bitmap.pData == 0)
				return (int) Codes.NoBitmap;
			HashSet<int> colors = new HashSet<int>();
			for (int r = 0; r < bitmap.Height; r++)
				for (int c = 0; c < bitmap.Width; c++)
					colors.Add(Pixels.GetArgb(ref bitmap, c, r) & 0xFFFFFF);
			count = colors.Count;
			return 1;
		}

		// The value of a pixel in a channel (0 master: the grey level, 1 red, 2 green, 3 blue).
		private static int ChannelValue(int argb, int channel)
		{
			switch (channel)
			{
				case 1: return (argb >> 16) & 0xFF;
				case 2: return (argb >> 8) & 0xFF;
				case 3: return argb & 0xFF;
				default: return (((argb >> 16) & 0xFF) * 299 + ((argb >> 8) & 0xFF) * 587 + (argb & 0xFF) * 114) / 1000;
			}
		}

		/// <summary>Counts the pixels at each level of a channel into <paramref name="count"/> 32-bit entries.</summary>
		public static int L_GetBitmapHistogram(ref Ltkrn.BITMAPHANDLE bitmap, IntPtr histogram, int count, int channel)
		{
			if (bitmap.pData == 0)
				return (int) Codes.NoBitmap;
			// a grey bitmap counts its own levels, a coloured one 256 levels of a channel
			bool gray = Pixels.IsGray(ref bitmap);
			int levels = gray ? 1 << (bitmap.HighBit - bitmap.LowBit + 1) : 256;
			if (histogram == IntPtr.Zero || count < levels || channel < 0 || channel > 3)
				return (int) Codes.InvParameter;
			int* h = (int*) histogram;
			for (int i = 0; i < count; i++)
				h[i] = 0;
			for (int r = 0; r < bitmap.Height; r++)
				for (int c = 0; c < bitmap.Width; c++)
				{
					int v = gray ? (int) Pixels.GetRaw(ref bitmap, c, r) : ChannelValue(Pixels.GetArgb(ref bitmap, c, r), channel);
					h[Math.Min(v, count - 1)]++;
				}
			return 1;
		}

		// Whether a pixel differs from the corner colour by more than the threshold in any channel.
		private static bool Differs(int argb, int corner, int threshold)
		{
			for (int shift = 0; shift < 24; shift += 8)
				if (Math.Abs(((argb >> shift) & 0xFF) - ((corner >> shift) & 0xFF)) > threshold)
					return true;
			return false;
		}

		/// <summary>The smallest rectangle (as seen) holding every pixel that differs from the top-left one.</summary>
		public static int L_GetAutoTrimRect(ref Ltkrn.BITMAPHANDLE bitmap, int threshold, ref Win32.RECT rect)
		{
			if (bitmap.pData == 0)
				return (int) Codes.NoBitmap;
			int width = Ltkrn.BitmapWidth(ref bitmap), height = Ltkrn.BitmapHeight(ref bitmap);
			int left = width, top = height, right = 0, bottom = 0;
			int corner = 0;
			for (int y = 0; y < height; y++)
				for (int x = 0; x < width; x++)
				{
					int c, r;
					Pixels.ToStored(bitmap.ViewPerspective, bitmap.Width, bitmap.Height, x, y, out c, out r);
					int argb = Pixels.GetArgb(ref bitmap, c, r);
					if (x == 0 && y == 0)
						corner = argb;
					if (Differs(argb, corner, threshold))
					{
						left = Math.Min(left, x); top = Math.Min(top, y);
						right = Math.Max(right, x + 1); bottom = Math.Max(bottom, y + 1);
					}
				}
			if (left >= right)
				return (int) Codes.ImageEmpty;
			rect.left = left; rect.top = top; rect.right = right; rect.bottom = bottom;
			return 1;
		}

		public static int L_AutoTrimBitmap(ref Ltkrn.BITMAPHANDLE bitmap, int threshold)
		{
			Win32.RECT rect = new Win32.RECT(0);
			int ret = L_GetAutoTrimRect(ref bitmap, threshold, ref rect);
			if (ret != 1)
				return ret;
			Ltkrn.BITMAPHANDLE trimmed = new Ltkrn.BITMAPHANDLE(0);
			ret = Ltkrn.L_CopyBitmapRect(ref trimmed, ref bitmap, rect.left, rect.top, rect.right - rect.left, rect.bottom - rect.top);
			if (ret != 1)
				return ret;
			Pixels.Replace(ref bitmap, ref trimmed);
			return Ltkrn.Status(100);
		}

		/// <summary>The skew of the dark pixels' rows (within ten degrees, in quarter degrees): the angle
		/// (hundredths of a degree, clockwise) that lines them up best, by which the picture is then turned.</summary>
		public static int L_DeskewBitmap2(ref Ltkrn.BITMAPHANDLE bitmap, ref int angle, int fillColor)
		{
			if (bitmap.pData == 0)
				return (int) Codes.NoBitmap;
			List<int> dark = new List<int>();
			for (int r = 0; r < bitmap.Height; r++)
				for (int c = 0; c < bitmap.Width; c++)
					if (ChannelValue(Pixels.GetArgb(ref bitmap, c, r), 0) < 128)
					{
						dark.Add(c);
						dark.Add(r);
					}
			int best = 0;
			long bestScore = -1;
			// 0, 25, -25, 50, -50 ...: on a tie the smaller turn wins
			for (int step = 0; step <= 80; step++)
			{
				int candidate = (step + 1) / 2 * 25 * (step % 2 == 0 ? -1 : 1);
				double radians = candidate / 100.0 * Math.PI / 180.0;
				double sin = Math.Sin(radians), cos = Math.Cos(radians);
				// the rows the dark pixels fall on once turned: the more they crowd, the straighter
				Dictionary<int, int> rows = new Dictionary<int, int>();
				for (int i = 0; i < dark.Count; i += 2)
				{
					int row = (int) Math.Round(dark[i] * sin + dark[i + 1] * cos), n;
					rows.TryGetValue(row, out n);
					rows[row] = n + 1;
				}
				long score = 0;
				foreach (int n in rows.Values)
					score += (long) n * n;
				if (score > bestScore)
				{
					bestScore = score;
					best = candidate;
				}
			}
			if (best != 0)
			{
				int ret = Ltkrn.L_RotateBitmap(ref bitmap, best, 0, fillColor);
				if (ret != 1)
					return ret;
			}
			angle = best;
			return Ltkrn.Status(100);
		}

		/// <summary>A table rising from start to end over its length: linear, exponential or logarithmic (flags 0..2: exp, ln, linear).</summary>
		public static int L_GetFunctionalLookupTable(IntPtr lut, int length, int start, int end, int factor, int flags)
		{
			if (lut == IntPtr.Zero || length < 2 || start < 0 || end >= length || start >= end)
				return (int) Codes.InvParameter;
			int* table = (int*) lut;
			int first = table[start], last = table[end];
			for (int i = start; i <= end; i++)
			{
				double t = (double) (i - start) / (end - start);
				double k = factor == 0 ? 1 : Math.Abs(factor);
				double f;
				switch (flags)
				{
					case 0: f = (Math.Exp(k * t) - 1) / (Math.Exp(k) - 1); break;
					case 1: f = Math.Log(1 + k * t) / Math.Log(1 + k); break;
					default: f = t; break;
				}
				table[i] = (int) Math.Round(first + (last - first) * f);
			}
			return 1;
		}

		/// <summary>A table joining the user's points (x ascending) with straight lines.</summary>
		public static int L_GetUserLookUpTable(IntPtr lut, int length, IntPtr points, int count, ref int used)
		{
			if (lut == IntPtr.Zero || points == IntPtr.Zero || count < 1 || length < 1)
				return (int) Codes.InvParameter;
			Win32.POINT[] p = new Win32.POINT[count];
			for (int i = 0; i < count; i++)
				p[i] = ((Win32.POINT*) points)[i];
			Array.Sort(p, (a, b) => a.x.CompareTo(b.x));
			int* table = (int*) lut;
			for (int x = 0; x < length; x++)
			{
				int k = 0;
				while (k + 1 < count && p[k + 1].x <= x)
					k++;
				if (x <= p[0].x)
					table[x] = p[0].y;
				else if (k + 1 >= count)
					table[x] = p[count - 1].y;
				else
					table[x] = p[k].y + (int) Math.Round((double) (p[k + 1].y - p[k].y) * (x - p[k].x) / (p[k + 1].x - p[k].x));
			}
			used = count;
			return 1;
		}

		/// <summary>The red, green and blue values along a line (one entry per step of the longer axis), in blocks the caller frees.</summary>
		public static int L_LineProfile(ref Ltkrn.BITMAPHANDLE bitmap, Win32.POINT start, Win32.POINT end, ref int red, ref int green, ref int blue)
		{
			if (bitmap.pData == 0)
				return (int) Codes.NoBitmap;
			int width = Ltkrn.BitmapWidth(ref bitmap), height = Ltkrn.BitmapHeight(ref bitmap);
			if (start.x < 0 || start.y < 0 || end.x < 0 || end.y < 0 || start.x >= width || end.x >= width || start.y >= height || end.y >= height)
				return (int) Codes.InvParameter;
			int steps = Math.Max(Math.Abs(end.x - start.x), Math.Abs(end.y - start.y));
			int size = steps + 1;
			int pr = LowMemory.Alloc(size * 4), pg = LowMemory.Alloc(size * 4), pb = LowMemory.Alloc(size * 4);
			for (int i = 0; i < size; i++)
			{
				int x = steps == 0 ? start.x : start.x + (int) Math.Round((double) (end.x - start.x) * i / steps);
				int y = steps == 0 ? start.y : start.y + (int) Math.Round((double) (end.y - start.y) * i / steps);
				int c, r;
				Pixels.ToStored(bitmap.ViewPerspective, bitmap.Width, bitmap.Height, x, y, out c, out r);
				int argb = Pixels.GetArgb(ref bitmap, c, r);
				((int*) pr)[i] = (argb >> 16) & 0xFF;
				((int*) pg)[i] = (argb >> 8) & 0xFF;
				((int*) pb)[i] = argb & 0xFF;
			}
			red = pr; green = pg; blue = pb;
			return 1;
		}

		// ---- colour planes ----

		private static readonly int[] s_shifts = { 16, 8, 0 };

		/// <summary>RGB separation into three 8-bit grey planes (other spaces: plain grey planes of the same kind).</summary>
		public static int L_ColorSeparateBitmap(ref Ltkrn.BITMAPHANDLE bitmap, int[] planes, int flags)
		{
			if (bitmap.pData == 0)
				return (int) Codes.NoBitmap;
			for (int i = 0; i < planes.Length; i++)
			{
				Ltkrn.BITMAPHANDLE plane = new Ltkrn.BITMAPHANDLE(0);
				int ret = Pixels.Create(ref plane, bitmap.Width, bitmap.Height, 8, 0, Pixels.GrayPalette(256), bitmap.ViewPerspective);
				if (ret != 1)
					return ret;
				for (int r = 0; r < bitmap.Height; r++)
					for (int c = 0; c < bitmap.Width; c++)
					{
						int argb = Pixels.GetArgb(ref bitmap, c, r);
						Pixels.PutRaw(ref plane, c, r, (ulong) (i < 3 ? (argb >> s_shifts[i]) & 0xFF : 0));
					}
				Marshal.StructureToPtr(plane, new IntPtr(planes[i]), false);
			}
			return 1;
		}

		/// <summary>Merges RGB planes (grey values) back into the bitmap.</summary>
		public static int L_ColorMergeBitmap(ref Ltkrn.BITMAPHANDLE bitmap, int[] planes, int flags)
		{
			Ltkrn.BITMAPHANDLE[] p = new Ltkrn.BITMAPHANDLE[planes.Length];
			for (int i = 0; i < planes.Length; i++)
			{
				p[i] = new Ltkrn.BITMAPHANDLE(new IntPtr(planes[i]));
				if (p[i].pData == 0)
					return (int) Codes.NoBitmap;
				if (p[i].Width != p[0].Width || p[i].Height != p[0].Height)
					return (int) Codes.InvParameter;
			}
			Ltkrn.BITMAPHANDLE result = new Ltkrn.BITMAPHANDLE(0);
			int ret = Pixels.Create(ref result, p[0].Width, p[0].Height, 24, Pixels.OrderBgr, null, p[0].ViewPerspective);
			if (ret != 1)
				return ret;
			for (int r = 0; r < result.Height; r++)
				for (int c = 0; c < result.Width; c++)
				{
					int argb = unchecked((int) 0xFF000000);
					for (int i = 0; i < 3 && i < p.Length; i++)
						argb |= ((Pixels.GetArgb(ref p[i], c, r) >> 16) & 0xFF) << s_shifts[i];
					Pixels.SetArgb(ref result, c, r, argb);
				}
			if (bitmap.pData != 0)
				Pixels.Replace(ref bitmap, ref result);
			else
				bitmap = result;
			return 1;
		}
	}
}
