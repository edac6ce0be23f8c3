// Stand-in for the native imaging engine's kernel (Ltkrn), the part the image-processing library
// calls: the status (progress) callback, fill, grey scale, colour resolution of a list, pixel runs
// inside a row, rotation of the view perspective, done for real on the pixel store of Pixels.cs.
// Shear and compression are a plain stand-in: they accept the call and leave the pixels alone.
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace RALNEZO.Wrapper
{
	public static unsafe partial class Ltkrn
	{
		public const int SUCCESS = 1;
		public const int CTL_SUCCESS = 1;

		public delegate int STATUSCALLBACK(int percentComplete, IntPtr userData);
		public delegate int COLORRESCALLBACK(ref BITMAPHANDLE bitmap, IntPtr buffer, int lines, IntPtr userData);

		// The callback in force, and the ones put aside, under the handles L_SetStatusCallBack gave out.
		private static STATUSCALLBACK s_status;
		private static IntPtr s_statusUser;
		private static readonly Dictionary<int, KeyValuePair<STATUSCALLBACK, IntPtr>> s_oldStatus = new Dictionary<int, KeyValuePair<STATUSCALLBACK, IntPtr>>();
		private static int s_nextStatus;

		/// <summary>Installs a status callback; returns a handle to the one it replaces (zero for none).</summary>
		public static IntPtr L_SetStatusCallBack(STATUSCALLBACK callback, IntPtr userData)
		{
			lock (s_lock)
			{
				IntPtr old = IntPtr.Zero;
				if (s_status != null)
				{
					old = new IntPtr(++s_nextStatus);
					s_oldStatus[s_nextStatus] = new KeyValuePair<STATUSCALLBACK, IntPtr>(s_status, s_statusUser);
				}
				s_status = callback;
				s_statusUser = userData;
				return old;
			}
		}

		/// <summary>Puts back the callback that a handle from the other overload stands for.</summary>
		public static IntPtr L_SetStatusCallBack(IntPtr oldCallback, IntPtr userData)
		{
			lock (s_lock)
			{
				KeyValuePair<STATUSCALLBACK, IntPtr> old;
				if (s_oldStatus.TryGetValue(oldCallback.ToInt32(), out old))
					s_oldStatus.Remove(oldCallback.ToInt32());
				s_status = old.Key;
				s_statusUser = old.Value;
				return IntPtr.Zero;
			}
		}

		/// <summary>Tells the status callback how far an operation is; anything but 1 back stops it.</summary>
		internal static int Status(int percent)
		{
			STATUSCALLBACK callback = s_status;
			return callback == null ? 1 : callback(percent, s_statusUser);
		}

		public static int L_FillBitmap(ref BITMAPHANDLE bitmap, int color)
		{
			if (bitmap.pData == 0)
				return (int) Codes.NoBitmap;
			for (int r = 0; r < bitmap.Height; r++)
				for (int c = 0; c < bitmap.Width; c++)
					if ((color & 0x01000000) != 0 && bitmap.BitsPerPixel <= 8)
						Pixels.PutRaw(ref bitmap, c, r, (ulong) (color & 0xFF));
					else
						Pixels.SetArgb(ref bitmap, c, r, ColorRefToArgb(color));
			return Status(100);
		}

		/// <summary>Grey scale at 8, 12 or 16 bits.</summary>
		public static int L_GrayScaleBitmap(ref BITMAPHANDLE bitmap, int bitsPerPixel)
		{
			if (bitmap.pData == 0)
				return (int) Codes.NoBitmap;
			if (bitsPerPixel != 8 && bitsPerPixel != 12 && bitsPerPixel != 16)
				return (int) Codes.BitPerPixel;
			BITMAPHANDLE result;
			int ret = Pixels.Convert(ref bitmap, out result, bitsPerPixel, Pixels.OrderGray,
				bitsPerPixel == 8 ? Pixels.GrayPalette(256) : null);
			if (ret != 1)
				return ret;
			if (bitsPerPixel == 8)
				result.Order = Pixels.OrderRgb;
			Pixels.Replace(ref bitmap, ref result);
			return Status(100);
		}

		public static int L_ColorResBitmapList(IntPtr hList, int bitsPerPixel, int flags, IntPtr pPalette, IntPtr hPalette, int colors)
		{
			List<BITMAPHANDLE> list = List(hList);
			if (list == null)
				return (int) Codes.InvHandle;
			for (int i = 0; i < list.Count; i++)
			{
				BITMAPHANDLE b = list[i];
				int ret = L_ColorResBitmap(ref b, ref b, bitsPerPixel, flags, pPalette, hPalette, colors, IntPtr.Zero, IntPtr.Zero);
				if (ret != 1)
					return ret;
				list[i] = b;
			}
			return 1;
		}

		public static int L_ColorResBitmapList(IntPtr hList, int bitsPerPixel, int flags, ref Win32.RGBQUAD palette, IntPtr hPalette, int colors)
		{
			fixed (Win32.RGBQUAD* p = &palette)
				return L_ColorResBitmapList(hList, bitsPerPixel, flags, new IntPtr(p), hPalette, colors);
		}

		public static int L_ColorResBitmap(ref BITMAPHANDLE source, ref BITMAPHANDLE destination, int bitsPerPixel,
			int flags, IntPtr pPalette, IntPtr hPalette, int colors, COLORRESCALLBACK callback, IntPtr userData)
		{
			int ret = L_ColorResBitmap(ref source, ref destination, bitsPerPixel, flags, pPalette, hPalette, colors, IntPtr.Zero, userData);
			// the converted rows, one at a time, to the callback
			for (int row = 0; ret == 1 && callback != null && row < destination.Height; row++)
				ret = callback(ref destination, new IntPtr(Pixels.RowPointer(ref destination, row)), 1, userData);
			return ret;
		}

		public static int L_ColorResBitmap(ref BITMAPHANDLE source, ref BITMAPHANDLE destination, int bitsPerPixel,
			int flags, ref Win32.RGBQUAD palette, IntPtr hPalette, int colors, COLORRESCALLBACK callback, IntPtr userData)
		{
			fixed (Win32.RGBQUAD* p = &palette)
				return L_ColorResBitmap(ref source, ref destination, bitsPerPixel, flags, new IntPtr(p), hPalette, colors, IntPtr.Zero, userData);
		}

		// A run of whole bytes from a row, starting at the byte of a column.
		private static int RowColBytes(ref BITMAPHANDLE bitmap, int row, int col, int bytes, out byte* start)
		{
			start = null;
			if (bitmap.pData == 0)
				return (int) Codes.NoBitmap;
			if (row < 0 || row >= bitmap.Height || col < 0 || col >= bitmap.Width || bytes < 0)
				return (int) Codes.InvParameter;
			int offset = (int) ((long) col * (bitmap.BitsPerPixel == 12 ? 16 : bitmap.BitsPerPixel) / 8);
			start = Pixels.RowPointer(ref bitmap, Pixels.StoredRow(ref bitmap, row)) + offset;
			return Math.Min(bytes, bitmap.BytesPerLine - offset);
		}

		public static int L_GetBitmapRowCol(ref BITMAPHANDLE bitmap, IntPtr buffer, int row, int col, int bytes)
		{
			byte* start;
			int count = RowColBytes(ref bitmap, row, col, bytes, out start);
			if (count > 0)
				LowMemory.Copy(new IntPtr(start), buffer, count);
			return count;
		}

		public static int L_PutBitmapRowCol(ref BITMAPHANDLE bitmap, IntPtr buffer, int row, int col, int bytes)
		{
			byte* start;
			int count = RowColBytes(ref bitmap, row, col, bytes, out start);
			if (count > 0)
				LowMemory.Copy(buffer, new IntPtr(start), count);
			return count;
		}

		/// <summary>Rotates by a multiple of 90 degrees (clockwise) by changing only the view perspective.</summary>
		public static int L_RotateBitmapViewPerspective(ref BITMAPHANDLE bitmap, int angle)
		{
			if (bitmap.pData == 0)
				return (int) Codes.NoBitmap;
			angle %= 360;
			if (angle < 0)
				angle += 360;
			if (angle % 90 != 0)
				return (int) Codes.InvParameter;
			int view = bitmap.ViewPerspective == 0 || bitmap.ViewPerspective == 6 ? 0 : bitmap.ViewPerspective;
			for (int i = 0; i < angle / 90; i++)
				view = Turn(view);
			bitmap.ViewPerspective = view;
			return 1;
		}

		// The view perspective that shows the picture of another one turned 90 degrees clockwise.
		private static int Turn(int view)
		{
			int width = 2, height = 3;
			// where the stored corner (0, 0) and (1, 0) are seen now
			int x0, y0, x1, y1;
			Pixels.FromStored(view, width, height, 0, 0, out x0, out y0);
			Pixels.FromStored(view, width, height, 1, 0, out x1, out y1);
			int seenHeight = Pixels.Transposed(view) ? width : height;
			// turning clockwise maps a seen point (x, y) to (seenHeight - 1 - y, x)
			int tx0 = seenHeight - 1 - y0, ty0 = x0, tx1 = seenHeight - 1 - y1, ty1 = x1;
			foreach (int candidate in new[] { 1, 2, 3, 4, 5, 7, 8, 0 })
			{
				int cx0, cy0, cx1, cy1;
				Pixels.FromStored(candidate, width, height, 0, 0, out cx0, out cy0);
				Pixels.FromStored(candidate, width, height, 1, 0, out cx1, out cy1);
				if (cx0 == tx0 && cy0 == ty0 && cx1 == tx1 && cy1 == ty1)
					return candidate;
			}
			return view;
		}

		public static int L_ShearBitmap(ref BITMAPHANDLE bitmap, int angle, int horizontal, int fill)
		{
			if (bitmap.pData == 0)
				return (int) Codes.NoBitmap;
			if (angle < -4500 || angle > 4500)
				return (int) Codes.InvParameter;
			return Status(100);
		}

		public static int L_ChangeBitmapCompression(ref BITMAPHANDLE bitmap, int compression)
		{
			if (bitmap.pData == 0)
				return (int) Codes.NoBitmap;
			return 1;
		}
	}
}
