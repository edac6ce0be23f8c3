// Stand-in for the native imaging engine's Win32 helpers, the two the image-processing library
// calls: MulDiv (rounded) and ZeroMemory.
using System;

namespace RALNEZO.Wrapper
{
	public static partial class Win32
	{
		public static int MulDiv(int number, int numerator, int denominator)
		{
			if (denominator == 0)
				return -1;
			return (int) Math.Round((double) ((long) number * numerator) / denominator, MidpointRounding.AwayFromZero);
		}

		public static unsafe void ZeroMemory(IntPtr destination, int length)
		{
			byte* p = (byte*) destination;
			for (int i = 0; i < length; i++)
				p[i] = 0;
		}
	}
}
