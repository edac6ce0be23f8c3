// Stand-in for the native imaging engine's display part (Ltdis), the underlay the image-processing
// library calls: a plain stand-in that checks both bitmaps and leaves the pixels alone.
namespace RALNEZO.Wrapper
{
	public static partial class Ltdis
	{
		public static int L_UnderlayBitmap(ref Ltkrn.BITMAPHANDLE bitmap, ref Ltkrn.BITMAPHANDLE underlay, int flags)
		{
			if (bitmap.pData == 0 || underlay.pData == 0)
				return (int) Codes.NoBitmap;
			if (flags != 0 && flags != 1)
				return (int) Codes.InvParameter;
			return Ltkrn.Status(100);
		}
	}
}
