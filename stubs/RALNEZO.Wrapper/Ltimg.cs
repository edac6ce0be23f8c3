// Stand-in for the native imaging engine's image-processing part (Ltimg): the two measurements
// the toolkit core calls, computed from the bitmap's pixel values.
using System;

namespace RALNEZO.Wrapper
{
	public static partial class Ltimg
	{
		// Grey bitmaps are measured on their values, colour bitmaps on each channel's byte values.
		private static void Values(ref Ltkrn.BITMAPHANDLE bitmap, Action<int> each)
		{
			bool gray = bitmap.BitsPerPixel == 12 || (bitmap.BitsPerPixel == 16 && bitmap.Order == Pixels.OrderGray);
			for (int r = 0; r < bitmap.Height; r++)
				for (int c = 0; c < bitmap.Width; c++)
				{
					if (gray || bitmap.BitsPerPixel <= 8)
						each((int) Pixels.GetRaw(ref bitmap, c, r));
					else
					{
						int argb = Pixels.GetArgb(ref bitmap, c, r);
						each(argb & 0xFF);
						each((argb >> 8) & 0xFF);
						each((argb >> 16) & 0xFF);
					}
				}
		}

		public static int L_GetMinMaxBits(ref Ltkrn.BITMAPHANDLE bitmap, ref int lowBit, ref int highBit)
		{
			if (bitmap.pData == 0)
				return (int) Codes.NoBitmap;
			int used = 0;
			Values(ref bitmap, v => used |= v);
			lowBit = 0;
			highBit = 0;
			if (used != 0)
			{
				while ((used & (1 << lowBit)) == 0) lowBit++;
				for (highBit = 31; (used & (1 << highBit)) == 0; highBit--) { }
			}
			return 1;
		}

		public static int L_GetMinMaxVal(ref Ltkrn.BITMAPHANDLE bitmap, ref int minValue, ref int maxValue)
		{
			if (bitmap.pData == 0)
				return (int) Codes.NoBitmap;
			int min = int.MaxValue, max = int.MinValue;
			Values(ref bitmap, v => { if (v < min) min = v; if (v > max) max = v; });
			minValue = min;
			maxValue = max;
			return 1;
		}
	}
}
