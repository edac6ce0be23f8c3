// Stand-in for the native imaging engine: the pixel store behind a BITMAPHANDLE, shared by every
// part of the stand-in (kernel, files, display, image processing).
// A bitmap's rows live in one low-memory block (hData, pData = first stored row, BytesPerLine
// rounded to 4 bytes, rows top to bottom as stored; the view perspective says how stored rows map
// to what is seen). Bytes per pixel: 1/2/4/8 bits index the palette (pPalette, 256 RGBQUADs in low
// memory, nColors used); 12/16 bits with Gray order are one little-endian 16-bit grey value;
// 16 bits otherwise are 5-5-5 RGB; 24/32 bits are R,G,B(,A) in memory for Rgb order (0) and
// B,G,R(,A) for Bgr order (1), the fourth byte of 32 bits being alpha; 48/64 bits are the same
// with 16-bit channels. A bitmap whose Flags lack 1 uses memory that belongs to someone else.
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Runtime.InteropServices;

namespace RALNEZO.Wrapper
{
	internal static unsafe class Pixels
	{
		public const int Allocated = 1;
		public const int OrderRgb = 0;
		public const int OrderBgr = 1;
		public const int OrderGray = 2;
		public const int PaletteEntries = 256;

		public static int BytesPerLine(int width, int bitsPerPixel)
		{
			int bits = bitsPerPixel == 12 ? 16 : bitsPerPixel;
			return (int)(((long)width * bits + 31) / 32 * 4);
		}

		public static bool ValidBitsPerPixel(int bitsPerPixel)
		{
			switch (bitsPerPixel)
			{
				case 1: case 2: case 4: case 8: case 12: case 16: case 24: case 32: case 48: case 64:
					return true;
			}
			return false;
		}

		/// <summary>Fills in a new bitmap of the given shape with zeroed pixels in low memory.</summary>
		public static int Create(ref Ltkrn.BITMAPHANDLE b, int width, int height, int bitsPerPixel, int order,
			Win32.RGBQUAD[] palette, int viewPerspective)
		{
			if (width <= 0 || height <= 0)
				return (int)Codes.InvRange;
			if (!ValidBitsPerPixel(bitsPerPixel))
				return (int)Codes.BitPerPixel;
			b = new Ltkrn.BITMAPHANDLE(0);
			b.Width = width;
			b.Height = height;
			b.BitsPerPixel = bitsPerPixel;
			b.Order = order;
			b.ViewPerspective = viewPerspective;
			b.BytesPerLine = BytesPerLine(width, bitsPerPixel);
			b.Size = b.BytesPerLine * height;
			b.XResolution = 96;
			b.YResolution = 96;
			b.LowBit = 0;
			b.HighBit = bitsPerPixel - 1;
			b.PaintLowBit = -1;
			b.PaintHighBit = -1;
			b.PaintGamma = 100;
			if ((long)b.BytesPerLine * height > int.MaxValue)
				return (int)Codes.NoMemory;
			b.hData = LowMemory.Alloc(b.Size);
			if (b.hData == 0)
				return (int)Codes.NoMemory;
			b.pData = b.hData;
			b.Flags = Allocated;
			if (bitsPerPixel <= 8)
			{
				b.nColors = 1 << bitsPerPixel;
				SetPalette(ref b, palette ?? DefaultPalette(bitsPerPixel));
			}
			else if (bitsPerPixel == 12 || (bitsPerPixel == 16 && order == OrderGray))
			{
				b.Order = OrderGray;
				b.MaxVal = (1 << bitsPerPixel) - 1;
			}
			return 1;
		}

		public static void SetPalette(ref Ltkrn.BITMAPHANDLE b, Win32.RGBQUAD[] palette)
		{
			if (b.pPalette == 0)
				b.pPalette = LowMemory.Alloc(PaletteEntries * 4);
			Win32.RGBQUAD* p = (Win32.RGBQUAD*)b.pPalette;
			for (int i = 0; i < PaletteEntries; i++)
				p[i] = i < palette.Length ? palette[i] : new Win32.RGBQUAD(0);
		}

		public static Win32.RGBQUAD[] GetPalette(ref Ltkrn.BITMAPHANDLE b)
		{
			Win32.RGBQUAD[] result = new Win32.RGBQUAD[b.nColors];
			Win32.RGBQUAD* p = (Win32.RGBQUAD*)b.pPalette;
			for (int i = 0; i < result.Length && p != null; i++)
				result[i] = p[i];
			return result;
		}

		public static Win32.RGBQUAD[] DefaultPalette(int bitsPerPixel)
		{
			int n = 1 << bitsPerPixel;
			Win32.RGBQUAD[] result = new Win32.RGBQUAD[n];
			if (bitsPerPixel == 8)
			{
				// 6x6x6 colour cube followed by a grey ramp
				int i = 0;
				for (int r = 0; r < 6; r++)
					for (int g = 0; g < 6; g++)
						for (int bl = 0; bl < 6; bl++, i++)
							result[i] = Quad(r * 51, g * 51, bl * 51);
				for (int k = 0; i < n; i++, k++)
					result[i] = Quad(k * 255 / 39, k * 255 / 39, k * 255 / 39);
			}
			else
			{
				for (int i = 0; i < n; i++)
				{
					int v = i * 255 / (n - 1);
					result[i] = Quad(v, v, v);
				}
			}
			return result;
		}

		public static Win32.RGBQUAD Quad(int r, int g, int b)
		{
			Win32.RGBQUAD q = new Win32.RGBQUAD(0);
			q.rgbRed = (byte)r;
			q.rgbGreen = (byte)g;
			q.rgbBlue = (byte)b;
			return q;
		}

		/// <summary>Releases what an allocated bitmap owns and clears the handle.</summary>
		public static void Free(ref Ltkrn.BITMAPHANDLE b)
		{
			if ((b.Flags & Allocated) != 0 && b.hData != 0)
				LowMemory.Free(b.hData);
			if (b.pPalette != 0)
				LowMemory.Free(b.pPalette);
			if (b.pLUT != 0)
				LowMemory.Free(b.pLUT);
			b = new Ltkrn.BITMAPHANDLE(0);
		}

		/// <summary>Deep copy: own pixels, palette and LUT.</summary>
		public static int Copy(ref Ltkrn.BITMAPHANDLE destination, ref Ltkrn.BITMAPHANDLE source)
		{
			if (source.pData == 0)
				return (int)Codes.NoBitmap;
			Ltkrn.BITMAPHANDLE d = source;
			d.pPalette = 0;
			d.pLUT = 0;
			d.hData = LowMemory.Alloc(source.Size);
			if (d.hData == 0)
				return (int)Codes.NoMemory;
			d.pData = d.hData;
			d.Flags |= Allocated;
			LowMemory.Copy(new IntPtr(source.pData), new IntPtr(d.pData), source.Size);
			if (source.pPalette != 0)
				SetPalette(ref d, GetPalette(ref source));
			if (source.pLUT != 0 && source.LUTLength > 0)
			{
				d.pLUT = LowMemory.Alloc(source.LUTLength * 4);
				LowMemory.Copy(new IntPtr(source.pLUT), new IntPtr(d.pLUT), source.LUTLength * 4);
			}
			destination = d;
			return 1;
		}

		/// <summary>Puts a new bitmap in the place of an old one, freeing the old one's memory.</summary>
		public static void Replace(ref Ltkrn.BITMAPHANDLE b, ref Ltkrn.BITMAPHANDLE replacement)
		{
			Ltkrn.BITMAPHANDLE old = b;
			// settings that belong to the image rather than to its pixels stay
			replacement.XResolution = old.XResolution;
			replacement.YResolution = old.YResolution;
			replacement.Transparency = old.Transparency;
			replacement.Flags |= old.Flags & ~Allocated & ~0x100 & ~0x8000;
			Free(ref old);
			b = replacement;
		}

		// ---- geometry ----

		public static bool Transposed(int viewPerspective)
		{
			return viewPerspective == 4 || viewPerspective == 5 || viewPerspective == 7 || viewPerspective == 8;
		}

		public static int ViewWidth(ref Ltkrn.BITMAPHANDLE b)
		{
			return Transposed(b.ViewPerspective) ? b.Height : b.Width;
		}

		public static int ViewHeight(ref Ltkrn.BITMAPHANDLE b)
		{
			return Transposed(b.ViewPerspective) ? b.Width : b.Height;
		}

		/// <summary>Maps a point as seen in a view perspective to the stored column and row.</summary>
		public static void ToStored(int viewPerspective, int width, int height, int x, int y, out int col, out int row)
		{
			switch (viewPerspective)
			{
				case 1: col = width - 1 - x; row = y; break;
				case 2: col = x; row = height - 1 - y; break;
				case 3: col = width - 1 - x; row = height - 1 - y; break;
				case 4: col = y; row = height - 1 - x; break;
				case 5: col = y; row = x; break;
				case 7: col = width - 1 - y; row = height - 1 - x; break;
				case 8: col = width - 1 - y; row = x; break;
				default: col = x; row = y; break;
			}
		}

		public static void FromStored(int viewPerspective, int width, int height, int col, int row, out int x, out int y)
		{
			switch (viewPerspective)
			{
				case 1: x = width - 1 - col; y = row; break;
				case 2: x = col; y = height - 1 - row; break;
				case 3: x = width - 1 - col; y = height - 1 - row; break;
				case 4: y = col; x = height - 1 - row; break;
				case 5: y = col; x = row; break;
				case 7: y = width - 1 - col; x = height - 1 - row; break;
				case 8: y = width - 1 - col; x = row; break;
				default: x = col; y = row; break;
			}
		}

		/// <summary>The stored row shown as row <paramref name="row"/> for the top/bottom perspectives.</summary>
		public static int StoredRow(ref Ltkrn.BITMAPHANDLE b, int row)
		{
			return (b.ViewPerspective == 2 || b.ViewPerspective == 3) ? b.Height - 1 - row : row;
		}

		public static byte* RowPointer(ref Ltkrn.BITMAPHANDLE b, int storedRow)
		{
			return (byte*)b.pData + (long)storedRow * b.BytesPerLine;
		}

		// ---- raw pixels (stored coordinates) ----

		public static ulong GetRaw(ref Ltkrn.BITMAPHANDLE b, int col, int row)
		{
			byte* p = RowPointer(ref b, row);
			int bpp = b.BitsPerPixel;
			if (bpp < 8)
			{
				int bit = col * bpp;
				int shift = 8 - bpp - (bit & 7);
				return (ulong)((p[bit >> 3] >> shift) & ((1 << bpp) - 1));
			}
			int bytes = bpp == 12 ? 2 : bpp / 8;
			p += col * bytes;
			ulong v = 0;
			for (int i = bytes - 1; i >= 0; i--)
				v = (v << 8) | p[i];
			return v;
		}

		public static void PutRaw(ref Ltkrn.BITMAPHANDLE b, int col, int row, ulong value)
		{
			byte* p = RowPointer(ref b, row);
			int bpp = b.BitsPerPixel;
			if (bpp < 8)
			{
				int bit = col * bpp;
				int shift = 8 - bpp - (bit & 7);
				int mask = ((1 << bpp) - 1) << shift;
				p[bit >> 3] = (byte)((p[bit >> 3] & ~mask) | (((int)value << shift) & mask));
				return;
			}
			int bytes = bpp == 12 ? 2 : bpp / 8;
			p += col * bytes;
			for (int i = 0; i < bytes; i++, value >>= 8)
				p[i] = (byte)value;
		}

		// ---- colours (stored coordinates), as Color.ToArgb values ----

		public static int GetArgb(ref Ltkrn.BITMAPHANDLE b, int col, int row)
		{
			ulong v = GetRaw(ref b, col, row);
			int bpp = b.BitsPerPixel;
			int r, g, bl, a = 255;
			if (bpp <= 8)
			{
				Win32.RGBQUAD q = b.pPalette != 0 ? ((Win32.RGBQUAD*)b.pPalette)[(int)v] : Quad((int)v, (int)v, (int)v);
				r = q.rgbRed; g = q.rgbGreen; bl = q.rgbBlue;
			}
			else if (bpp == 12 || (bpp == 16 && b.Order == OrderGray))
			{
				int max = bpp == 12 ? 4095 : 65535;
				r = g = bl = (int)((long)Math.Min((int)v, max) * 255 / max);
			}
			else if (bpp == 16)
			{
				r = (int)((v >> 10) & 31) * 255 / 31; g = (int)((v >> 5) & 31) * 255 / 31; bl = (int)(v & 31) * 255 / 31;
			}
			else
			{
				int size = bpp <= 32 ? 8 : 16;
				int c0 = (int)(v >> (size - 8)) & 0xFF, c1 = (int)(v >> (2 * size - 8)) & 0xFF, c2 = (int)(v >> (3 * size - 8)) & 0xFF;
				if (bpp == 32 || bpp == 64)
					a = (int)(v >> (4 * size - 8)) & 0xFF;
				if (b.Order == OrderRgb) { r = c0; g = c1; bl = c2; } else { bl = c0; g = c1; r = c2; }
			}
			return (a << 24) | (r << 16) | (g << 8) | bl;
		}

		public static void SetArgb(ref Ltkrn.BITMAPHANDLE b, int col, int row, int argb)
		{
			int a = (argb >> 24) & 0xFF, r = (argb >> 16) & 0xFF, g = (argb >> 8) & 0xFF, bl = argb & 0xFF;
			int bpp = b.BitsPerPixel;
			ulong v;
			if (bpp <= 8)
				v = (ulong)NearestIndex(ref b, r, g, bl);
			else if (bpp == 12 || (bpp == 16 && b.Order == OrderGray))
			{
				int max = bpp == 12 ? 4095 : 65535;
				v = (ulong)((r * 299 + g * 587 + bl * 114) / 1000 * max / 255);
			}
			else if (bpp == 16)
				v = (ulong)(((r >> 3) << 10) | ((g >> 3) << 5) | (bl >> 3));
			else
			{
				int size = bpp <= 32 ? 8 : 16;
				int c0 = b.Order == OrderRgb ? r : bl, c2 = b.Order == OrderRgb ? bl : r;
				ulong unit = size == 8 ? 1UL : 0x101UL;
				v = (ulong)c0 * unit | ((ulong)g * unit << size) | ((ulong)c2 * unit << (2 * size));
				if (bpp == 32 || bpp == 64)
					v |= (ulong)a * unit << (3 * size);
			}
			PutRaw(ref b, col, row, v);
		}

		public static int NearestIndex(ref Ltkrn.BITMAPHANDLE b, int r, int g, int bl)
		{
			Win32.RGBQUAD* p = (Win32.RGBQUAD*)b.pPalette;
			int n = Math.Max(1, b.nColors), best = 0, bestDistance = int.MaxValue;
			if (p == null)
				return Math.Min(n - 1, (r * 299 + g * 587 + bl * 114) / 1000 * n / 256);
			for (int i = 0; i < n && bestDistance > 0; i++)
			{
				int dr = p[i].rgbRed - r, dg = p[i].rgbGreen - g, db = p[i].rgbBlue - bl;
				int d = dr * dr + dg * dg + db * db;
				if (d < bestDistance) { bestDistance = d; best = i; }
			}
			return best;
		}

		public static bool IsGray(ref Ltkrn.BITMAPHANDLE b)
		{
			if (b.BitsPerPixel == 12 || (b.BitsPerPixel == 16 && b.Order == OrderGray))
				return true;
			if (b.BitsPerPixel > 8 || b.pPalette == 0)
				return false;
			Win32.RGBQUAD* p = (Win32.RGBQUAD*)b.pPalette;
			int n = b.nColors;
			for (int i = 0; i < n; i++)
			{
				int v = i * 255 / (n - 1);
				if (p[i].rgbRed != v || p[i].rgbGreen != v || p[i].rgbBlue != v)
					return false;
			}
			return true;
		}

		// ---- whole-bitmap conversions ----

		/// <summary>A new bitmap with the same picture in another depth and byte order.</summary>
		public static int Convert(ref Ltkrn.BITMAPHANDLE source, out Ltkrn.BITMAPHANDLE result, int bitsPerPixel,
			int order, Win32.RGBQUAD[] palette)
		{
			result = new Ltkrn.BITMAPHANDLE(0);
			if (source.pData == 0)
				return (int)Codes.NoBitmap;
			if (bitsPerPixel <= 8 && palette == null && ValidBitsPerPixel(bitsPerPixel))
				palette = source.BitsPerPixel == bitsPerPixel && source.pPalette != 0 ? GetPalette(ref source) : MakePalette(ref source, bitsPerPixel);
			int ret = Create(ref result, source.Width, source.Height, bitsPerPixel, order, palette, source.ViewPerspective);
			if (ret != 1)
				return ret;
			for (int row = 0; row < source.Height; row++)
				for (int col = 0; col < source.Width; col++)
					SetArgb(ref result, col, row, GetArgb(ref source, col, row));
			result.XResolution = source.XResolution;
			result.YResolution = source.YResolution;
			return 1;
		}

		/// <summary>The bitmap's own colours when they fit, a grey ramp for grey bitmaps, else the default palette.</summary>
		public static Win32.RGBQUAD[] MakePalette(ref Ltkrn.BITMAPHANDLE source, int bitsPerPixel)
		{
			int n = 1 << bitsPerPixel;
			if (IsGray(ref source))
				return GrayPalette(n);
			System.Collections.Generic.List<int> colors = new System.Collections.Generic.List<int>();
			System.Collections.Generic.HashSet<int> seen = new System.Collections.Generic.HashSet<int>();
			for (int row = 0; row < source.Height && colors.Count <= n; row++)
				for (int col = 0; col < source.Width && colors.Count <= n; col++)
				{
					int c = GetArgb(ref source, col, row) & 0xFFFFFF;
					if (seen.Add(c))
						colors.Add(c);
				}
			if (colors.Count > n)
				return DefaultPalette(bitsPerPixel);
			Win32.RGBQUAD[] result = new Win32.RGBQUAD[n];
			for (int i = 0; i < colors.Count; i++)
				result[i] = Quad(colors[i] >> 16, (colors[i] >> 8) & 0xFF, colors[i] & 0xFF);
			return result;
		}

		public static Win32.RGBQUAD[] GrayPalette(int n)
		{
			Win32.RGBQUAD[] result = new Win32.RGBQUAD[n];
			for (int i = 0; i < n; i++)
				result[i] = Quad(i * 255 / (n - 1), i * 255 / (n - 1), i * 255 / (n - 1));
			return result;
		}

		/// <summary>The picture as seen (view perspective applied) in a 32-bit ARGB System.Drawing bitmap.</summary>
		public static System.Drawing.Bitmap ToSystemBitmap(ref Ltkrn.BITMAPHANDLE b, bool keepAlpha)
		{
			int width = ViewWidth(ref b), height = ViewHeight(ref b);
			System.Drawing.Bitmap image = new System.Drawing.Bitmap(width, height, PixelFormat.Format32bppArgb);
			BitmapData data = image.LockBits(new Rectangle(0, 0, width, height), ImageLockMode.WriteOnly, PixelFormat.Format32bppArgb);
			try
			{
				for (int y = 0; y < height; y++)
				{
					int* line = (int*)((byte*)data.Scan0 + (long)y * data.Stride);
					for (int x = 0; x < width; x++)
					{
						int col, row;
						ToStored(b.ViewPerspective, b.Width, b.Height, x, y, out col, out row);
						int argb = GetArgb(ref b, col, row);
						line[x] = keepAlpha ? argb : argb | unchecked((int)0xFF000000);
					}
				}
			}
			finally
			{
				image.UnlockBits(data);
			}
			image.SetResolution(b.XResolution > 0 ? b.XResolution : 96, b.YResolution > 0 ? b.YResolution : 96);
			return image;
		}

		/// <summary>A new bitmap holding a System.Drawing image: indexed images keep their depth and
		/// palette, 24-bit ones become 24-bit BGR, all others 32-bit BGR with alpha.</summary>
		public static int FromSystemBitmap(System.Drawing.Image image, out Ltkrn.BITMAPHANDLE b)
		{
			b = new Ltkrn.BITMAPHANDLE(0);
			System.Drawing.Bitmap bitmap = image as System.Drawing.Bitmap;
			if (bitmap == null)
				bitmap = new System.Drawing.Bitmap(image);
			PixelFormat format = bitmap.PixelFormat;
			int bpp;
			switch (format)
			{
				case PixelFormat.Format1bppIndexed: bpp = 1; break;
				case PixelFormat.Format4bppIndexed: bpp = 4; break;
				case PixelFormat.Format8bppIndexed: bpp = 8; break;
				case PixelFormat.Format24bppRgb: bpp = 24; break;
				default: bpp = 32; format = PixelFormat.Format32bppArgb; break;
			}
			Win32.RGBQUAD[] palette = null;
			if (bpp <= 8)
			{
				Color[] entries = bitmap.Palette.Entries;
				palette = new Win32.RGBQUAD[1 << bpp];
				for (int i = 0; i < entries.Length && i < palette.Length; i++)
					palette[i] = Quad(entries[i].R, entries[i].G, entries[i].B);
			}
			int ret = Create(ref b, bitmap.Width, bitmap.Height, bpp, OrderBgr, palette, 0);
			if (ret != 1)
				return ret;
			BitmapData data = bitmap.LockBits(new Rectangle(0, 0, bitmap.Width, bitmap.Height), ImageLockMode.ReadOnly, format);
			try
			{
				int count = Math.Min(b.BytesPerLine, Math.Abs(data.Stride));
				for (int y = 0; y < b.Height; y++)
					LowMemory.Copy(new IntPtr((byte*)data.Scan0 + (long)y * data.Stride), new IntPtr(RowPointer(ref b, y)), count);
			}
			finally
			{
				bitmap.UnlockBits(data);
			}
			if (bitmap.HorizontalResolution >= 1)
			{
				b.XResolution = (int)Math.Round(bitmap.HorizontalResolution);
				b.YResolution = (int)Math.Round(bitmap.VerticalResolution);
			}
			if (!ReferenceEquals(bitmap, image))
				bitmap.Dispose();
			return 1;
		}

		/// <summary>A System.Drawing bitmap in the nearest format of the same depth, for encoders.</summary>
		public static System.Drawing.Bitmap ToEncodable(ref Ltkrn.BITMAPHANDLE b)
		{
			PixelFormat format;
			switch (b.BitsPerPixel)
			{
				case 1: format = PixelFormat.Format1bppIndexed; break;
				case 4: format = PixelFormat.Format4bppIndexed; break;
				case 8: format = PixelFormat.Format8bppIndexed; break;
				case 24: format = PixelFormat.Format24bppRgb; break;
				default: return ToSystemBitmap(ref b, b.BitsPerPixel == 32 || b.BitsPerPixel == 64);
			}
			Ltkrn.BITMAPHANDLE source = b;
			bool converted = false;
			if (b.BitsPerPixel == 24 && b.Order != OrderBgr || b.ViewPerspective != 0)
			{
				Ltkrn.BITMAPHANDLE temp;
				if (Convert(ref b, out temp, b.BitsPerPixel, OrderBgr, null) != 1)
					return ToSystemBitmap(ref b, false);
				Ltkrn.L_ChangeBitmapViewPerspective(0, ref temp, 0);
				source = temp;
				converted = true;
			}
			System.Drawing.Bitmap image = new System.Drawing.Bitmap(source.Width, source.Height, format);
			if (source.BitsPerPixel <= 8)
			{
				ColorPalette palette = image.Palette;
				Win32.RGBQUAD[] quads = GetPalette(ref source);
				for (int i = 0; i < palette.Entries.Length && i < quads.Length; i++)
					palette.Entries[i] = Color.FromArgb(quads[i].rgbRed, quads[i].rgbGreen, quads[i].rgbBlue);
				image.Palette = palette;
			}
			BitmapData data = image.LockBits(new Rectangle(0, 0, source.Width, source.Height), ImageLockMode.WriteOnly, format);
			try
			{
				int count = Math.Min(source.BytesPerLine, data.Stride);
				for (int y = 0; y < source.Height; y++)
					LowMemory.Copy(new IntPtr(RowPointer(ref source, y)), new IntPtr((byte*)data.Scan0 + (long)y * data.Stride), count);
			}
			finally
			{
				image.UnlockBits(data);
			}
			image.SetResolution(b.XResolution > 0 ? b.XResolution : 96, b.YResolution > 0 ? b.YResolution : 96);
			if (converted)
				Free(ref source);
			return image;
		}
	}
}
