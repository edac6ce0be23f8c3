// Stand-in for the native imaging engine: device contexts, palettes and GDI objects on top of
// System.Drawing. A device context is what Graphics.GetHdc gives (under Mono the Graphics object
// itself, which Graphics.FromHdc draws on again). A DC made on a bitmap is a 32-bit ARGB
// System.Drawing copy of it whose pixels go back into the bitmap when the DC is deleted. Palette
// handles are low-memory blocks (count, then RGBQUADs); HBITMAPs are the System.Drawing ones.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Runtime.InteropServices;

namespace RALNEZO.Wrapper
{
	internal static unsafe class DeviceContexts
	{
		private class BitmapDC
		{
			public System.Drawing.Bitmap Image;
			public Graphics Graphics;
			public Ltkrn.BITMAPHANDLE Bitmap;
		}

		private static readonly object s_lock = new object();
		private static readonly Dictionary<IntPtr, BitmapDC> s_dcs = new Dictionary<IntPtr, BitmapDC>();
		private static readonly HashSet<int> s_palettes = new HashSet<int>();
		private static readonly HashSet<IntPtr> s_hbitmaps = new HashSet<IntPtr>();
		private static IntPtr s_screen = IntPtr.Zero;

		[DllImport("gdiplus")]
		private static extern int GdipDisposeImage(IntPtr image);

		/// <summary>The "screen": there is none here, so a DC on a one-pixel bitmap.</summary>
		public static IntPtr ScreenDC()
		{
			lock (s_lock)
			{
				if (s_screen == IntPtr.Zero)
				{
					BitmapDC dc = new BitmapDC();
					dc.Image = new System.Drawing.Bitmap(1, 1);
					dc.Graphics = Graphics.FromImage(dc.Image);
					s_screen = dc.Graphics.GetHdc();
					// it stays in use for the whole process: a finalizer can't dispose of it while it is
					GC.SuppressFinalize(dc.Graphics);
					s_dcs[s_screen] = dc;
				}
				return s_screen;
			}
		}

		public static IntPtr CreateForBitmap(ref Ltkrn.BITMAPHANDLE bitmap)
		{
			if (bitmap.pData == 0)
				return IntPtr.Zero;
			BitmapDC dc = new BitmapDC();
			dc.Bitmap = bitmap;
			dc.Image = Pixels.ToSystemBitmap(ref bitmap, true);
			dc.Graphics = Graphics.FromImage(dc.Image);
			IntPtr hdc = dc.Graphics.GetHdc();
			lock (s_lock)
				s_dcs[hdc] = dc;
			return hdc;
		}

		public static bool DeleteForBitmap(IntPtr hdc)
		{
			BitmapDC dc;
			lock (s_lock)
			{
				if (hdc == s_screen || !s_dcs.TryGetValue(hdc, out dc))
					return false;
				s_dcs.Remove(hdc);
			}
			dc.Graphics.ReleaseHdc(hdc);
			dc.Graphics.Dispose();
			Ltkrn.BITMAPHANDLE b = dc.Bitmap;
			for (int y = 0; y < dc.Image.Height; y++)
				for (int x = 0; x < dc.Image.Width; x++)
				{
					int c, r;
					Pixels.ToStored(b.ViewPerspective, b.Width, b.Height, x, y, out c, out r);
					Pixels.SetArgb(ref b, c, r, dc.Image.GetPixel(x, y).ToArgb());
				}
			dc.Image.Dispose();
			return true;
		}

		public static bool BitBlt(IntPtr destination, int x, int y, int width, int height, IntPtr source, int xSource, int ySource)
		{
			BitmapDC from;
			lock (s_lock)
				if (!s_dcs.TryGetValue(source, out from))
					return true;    // nothing is known of that surface's pixels
			using (Graphics g = Graphics.FromHdc(destination))
				g.DrawImage(from.Image, new Rectangle(x, y, width, height), xSource, ySource, width, height, GraphicsUnit.Pixel);
			return true;
		}

		/// <summary>Paints the bitmap through System.Drawing onto the device context.</summary>
		public static int Paint(IntPtr hdc, ref Ltkrn.BITMAPHANDLE bitmap, Win32.RECT source, Win32.RECT destination,
			Win32.RECT clip, bool transparent)
		{
			if (bitmap.pData == 0)
				return (int) Codes.NoBitmap;
			if (hdc == IntPtr.Zero)
				return (int) Codes.InvParameter;
			using (System.Drawing.Bitmap image = Pixels.ToSystemBitmap(ref bitmap, false))
			using (Graphics g = Graphics.FromHdc(hdc))
			{
				if (transparent)
					image.MakeTransparent(Color.FromArgb(Win32.GetRValue(bitmap.Transparency),
						Win32.GetGValue(bitmap.Transparency), Win32.GetBValue(bitmap.Transparency)));
				// the display mode's resample (512) and bicubic (1024) flags ask for smooth scaling
				int mode = Ltdis.L_GetDisplayMode();
				g.InterpolationMode = (mode & 1024) != 0 ? System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic :
					(mode & 512) != 0 ? System.Drawing.Drawing2D.InterpolationMode.HighQualityBilinear :
					System.Drawing.Drawing2D.InterpolationMode.NearestNeighbor;
				g.PixelOffsetMode = System.Drawing.Drawing2D.PixelOffsetMode.Half;
				if (clip.right > clip.left && clip.bottom > clip.top)
					g.SetClip(Rectangle.FromLTRB(clip.left, clip.top, clip.right, clip.bottom));
				g.DrawImage(image, Rectangle.FromLTRB(destination.left, destination.top, destination.right, destination.bottom),
					source.left, source.top, source.right - source.left, source.bottom - source.top, GraphicsUnit.Pixel);
			}
			return 1;
		}

		public static IntPtr CreatePalette(Win32.RGBQUAD[] colors)
		{
			int block = LowMemory.Alloc(4 + colors.Length * 4);
			if (block == 0)
				return IntPtr.Zero;
			*(int*) block = colors.Length;
			Win32.RGBQUAD* p = (Win32.RGBQUAD*) (block + 4);
			for (int i = 0; i < colors.Length; i++)
				p[i] = colors[i];
			lock (s_lock)
				s_palettes.Add(block);
			return new IntPtr(block);
		}

		public static Win32.RGBQUAD[] PaletteColors(IntPtr hPalette)
		{
			int block = hPalette.ToInt32();
			lock (s_lock)
				if (!s_palettes.Contains(block))
					return null;
			Win32.RGBQUAD[] colors = new Win32.RGBQUAD[*(int*) block];
			Win32.RGBQUAD* p = (Win32.RGBQUAD*) (block + 4);
			for (int i = 0; i < colors.Length; i++)
				colors[i] = p[i];
			return colors;
		}

		public static IntPtr RegisterHbitmap(IntPtr hbitmap)
		{
			lock (s_lock)
				s_hbitmaps.Add(hbitmap);
			return hbitmap;
		}

		public static bool DeleteObject(IntPtr handle)
		{
			lock (s_lock)
			{
				if (handle.ToInt64() > 0 && handle.ToInt64() < int.MaxValue && s_palettes.Remove(handle.ToInt32()))
				{
					LowMemory.Free(handle.ToInt32());
					return true;
				}
				if (!s_hbitmaps.Remove(handle))
					return true;    // not one of ours: nothing to release here
			}
			GdipDisposeImage(handle);
			return true;
		}
	}
}
