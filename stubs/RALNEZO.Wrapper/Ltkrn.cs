// Stand-in for the native imaging engine's kernel (Ltkrn): bitmaps, bitmap lists, rows, pixels,
// palettes, copy, combine, size, rotate, flip, reverse, colour resolution and view perspective,
// done for real on the pixel store described in Pixels.cs. Bitmap lists are kept on the managed
// side under a low-memory handle; a list item is a BITMAPHANDLE held by value, and the list owns
// the pixels of the items put into it. The licence calls behave as a licence server that always
// refuses: nothing unlocks.
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace RALNEZO.Wrapper
{
	public static unsafe partial class Ltkrn
	{
		[StructLayout(LayoutKind.Sequential)]
		public struct BITMAPHANDLE
		{
			public int Width;
			public int Height;
			public int BitsPerPixel;
			public int BytesPerLine;
			public int Order;
			public int ViewPerspective;
			public int Flags;
			public int XResolution;
			public int YResolution;
			public int nColors;
			public int Size;
			public int Transparency;
			public int MinVal;
			public int MaxVal;
			public int PaintLowBit;
			public int PaintHighBit;
			public int LUTLength;
			public int HighBit;
			public int LowBit;
			public int pPalette;
			public int pData;
			public int hData;
			public int pLUT;
			public int PaintContrast;
			public int PaintGamma;
			public int PaintIntensity;
			public int pRgnInfo;

			public BITMAPHANDLE(int dummy)
			{
				this = default(BITMAPHANDLE);
			}

			public BITMAPHANDLE(IntPtr pBitmap)
			{
				this = (BITMAPHANDLE) Marshal.PtrToStructure(pBitmap, typeof(BITMAPHANDLE));
			}
		}

		public enum Rop3Constants
		{
			SRCCOPY = 0x00CC0020,
		}

		public enum RasterBufferTypeConstants
		{
			SRCCOPY = 0x00CC0020,
		}

		private static readonly object s_lock = new object();
		private static readonly Dictionary<int, List<BITMAPHANDLE>> s_lists = new Dictionary<int, List<BITMAPHANDLE>>();

		// ---- licence: always refused ----

		public static void L_UnlockSupport(int feature, string key)
		{
		}

		public static int L_IsSupportLocked(int feature)
		{
			return 1;
		}

		// ---- bitmap lists ----

		private static List<BITMAPHANDLE> List(IntPtr hList)
		{
			List<BITMAPHANDLE> list;
			lock (s_lock)
				return s_lists.TryGetValue(hList.ToInt32(), out list) ? list : null;
		}

		public static int L_CreateBitmapList(ref IntPtr hList)
		{
			int handle = LowMemory.Alloc(4);
			if (handle == 0)
				return (int) Codes.NoMemory;
			lock (s_lock)
				s_lists[handle] = new List<BITMAPHANDLE>();
			hList = new IntPtr(handle);
			return 1;
		}

		public static int L_DestroyBitmapList(IntPtr hList)
		{
			List<BITMAPHANDLE> list = List(hList);
			if (list == null)
				return hList == IntPtr.Zero ? 1 : (int) Codes.InvHandle;
			lock (s_lock)
			{
				for (int i = 0; i < list.Count; i++)
				{
					BITMAPHANDLE b = list[i];
					Pixels.Free(ref b);
				}
				s_lists.Remove(hList.ToInt32());
			}
			LowMemory.Free(hList.ToInt32());
			return 1;
		}

		public static int L_GetBitmapListCount(IntPtr hList, ref int count)
		{
			List<BITMAPHANDLE> list = List(hList);
			if (list == null)
				return (int) Codes.InvHandle;
			count = list.Count;
			return 1;
		}

		public static int L_GetBitmapListItem(IntPtr hList, int index, ref BITMAPHANDLE bitmap)
		{
			List<BITMAPHANDLE> list = List(hList);
			if (list == null)
				return (int) Codes.InvHandle;
			if (index < 0 || index >= list.Count)
				return (int) Codes.InvParameter;
			bitmap = list[index];
			return 1;
		}

		public static int L_SetBitmapListItem(IntPtr hList, int index, ref BITMAPHANDLE bitmap)
		{
			List<BITMAPHANDLE> list = List(hList);
			if (list == null)
				return (int) Codes.InvHandle;
			if (index < 0 || index >= list.Count)
				return (int) Codes.InvParameter;
			list[index] = bitmap;
			return 1;
		}

		public static int L_SetBitmapListItem(IntPtr hList, int index, IntPtr pBitmap)
		{
			BITMAPHANDLE bitmap = new BITMAPHANDLE(pBitmap);
			return L_SetBitmapListItem(hList, index, ref bitmap);
		}

		public static int L_InsertBitmapListItem(IntPtr hList, int index, ref BITMAPHANDLE bitmap)
		{
			List<BITMAPHANDLE> list = List(hList);
			if (list == null)
				return (int) Codes.InvHandle;
			if (index == -1)
				index = list.Count;
			if (index < 0 || index > list.Count)
				return (int) Codes.InvParameter;
			if (bitmap.pData == 0)
				return (int) Codes.NoBitmap;
			list.Insert(index, bitmap);
			return 1;
		}

		public static int L_RemoveBitmapListItem(IntPtr hList, int index, ref BITMAPHANDLE bitmap)
		{
			List<BITMAPHANDLE> list = List(hList);
			if (list == null)
				return (int) Codes.InvHandle;
			if (index < 0 || index >= list.Count)
				return (int) Codes.InvParameter;
			bitmap = list[index];
			list.RemoveAt(index);
			return 1;
		}

		public static int L_DeleteBitmapListItems(IntPtr hList, int index, int count)
		{
			List<BITMAPHANDLE> list = List(hList);
			if (list == null)
				return (int) Codes.InvHandle;
			if (index < 0 || count < 0 || index + count > list.Count)
				return (int) Codes.InvParameter;
			for (int i = index; i < index + count; i++)
			{
				BITMAPHANDLE b = list[i];
				Pixels.Free(ref b);
			}
			list.RemoveRange(index, count);
			return 1;
		}

		public static int L_CopyBitmapListItems(ref IntPtr hNewList, IntPtr hList, int index, int count)
		{
			List<BITMAPHANDLE> list = List(hList);
			if (list == null)
				return (int) Codes.InvHandle;
			if (index < 0 || count < 0 || index + count > list.Count)
				return (int) Codes.InvParameter;
			IntPtr hNew = IntPtr.Zero;
			int ret = L_CreateBitmapList(ref hNew);
			for (int i = index; i < index + count && ret == 1; i++)
			{
				BITMAPHANDLE source = list[i];
				BITMAPHANDLE copy = new BITMAPHANDLE(0);
				ret = Pixels.Copy(ref copy, ref source);
				if (ret == 1)
					List(hNew).Add(copy);
			}
			if (ret != 1)
			{
				L_DestroyBitmapList(hNew);
				return ret;
			}
			hNewList = hNew;
			return 1;
		}

		// ---- bitmaps ----

		public static int L_CreateBitmap(ref BITMAPHANDLE bitmap, int memory, int width, int height, int bitsPerPixel,
			int order, IntPtr palette, int viewPerspective, IntPtr data, int size)
		{
			Win32.RGBQUAD[] colors = null;
			if (palette != IntPtr.Zero && bitsPerPixel <= 8 && bitsPerPixel > 0)
			{
				colors = new Win32.RGBQUAD[1 << bitsPerPixel];
				Win32.RGBQUAD* p = (Win32.RGBQUAD*) palette;
				for (int i = 0; i < colors.Length; i++)
					colors[i] = p[i];
			}
			return CreateBitmap(ref bitmap, memory, width, height, bitsPerPixel, order, colors, viewPerspective, data, size);
		}

		public static int L_CreateBitmap(ref BITMAPHANDLE bitmap, int memory, int width, int height, int bitsPerPixel,
			int order, ref Win32.RGBQUAD palette, int viewPerspective, IntPtr data, int size)
		{
			fixed (Win32.RGBQUAD* p = &palette)
				return L_CreateBitmap(ref bitmap, memory, width, height, bitsPerPixel, order, new IntPtr(p), viewPerspective, data, size);
		}

		private static int CreateBitmap(ref BITMAPHANDLE bitmap, int memory, int width, int height, int bitsPerPixel,
			int order, Win32.RGBQUAD[] colors, int viewPerspective, IntPtr data, int size)
		{
			BITMAPHANDLE b = new BITMAPHANDLE(0);
			int ret = Pixels.Create(ref b, width, height, bitsPerPixel, order, colors, viewPerspective);
			if (ret != 1)
				return ret;
			if ((memory & 2) != 0 && data != IntPtr.Zero)
			{
				long address = data.ToInt64();
				if (address > 0 && address + b.Size < int.MaxValue)
				{
					// the caller's memory is used as it is and stays the caller's
					LowMemory.Free(b.hData);
					b.hData = 0;
					b.pData = (int) address;
					b.Flags &= ~Pixels.Allocated;
				}
				else
				{
					// memory above 2 GB can't be held in the handle: the engine keeps a copy
					LowMemory.Copy(data, new IntPtr(b.pData), Math.Min(b.Size, size > 0 ? size : b.Size));
				}
			}
			bitmap = b;
			return 1;
		}

		public static int L_FreeBitmap(ref BITMAPHANDLE bitmap)
		{
			Pixels.Free(ref bitmap);
			return 1;
		}

		public static int L_CopyBitmap(ref BITMAPHANDLE destination, ref BITMAPHANDLE source)
		{
			return Pixels.Copy(ref destination, ref source);
		}

		public static int L_CopyBitmapRect(ref BITMAPHANDLE destination, ref BITMAPHANDLE source,
			int col, int row, int width, int height)
		{
			if (source.pData == 0)
				return (int) Codes.NoBitmap;
			if (col < 0 || row < 0 || width <= 0 || height <= 0 ||
				col + width > BitmapWidth(ref source) || row + height > BitmapHeight(ref source))
				return (int) Codes.InvRange;
			BITMAPHANDLE d = new BITMAPHANDLE(0);
			int ret = Pixels.Create(ref d, width, height, source.BitsPerPixel, source.Order,
				source.pPalette != 0 ? Pixels.GetPalette(ref source) : null, 0);
			if (ret != 1)
				return ret;
			for (int y = 0; y < height; y++)
				for (int x = 0; x < width; x++)
				{
					int c, r;
					Pixels.ToStored(source.ViewPerspective, source.Width, source.Height, col + x, row + y, out c, out r);
					Pixels.PutRaw(ref d, x, y, Pixels.GetRaw(ref source, c, r));
				}
			d.XResolution = source.XResolution;
			d.YResolution = source.YResolution;
			d.Order = source.Order;
			destination = d;
			return 1;
		}

		/// <summary>
		/// The flags argument is ignored in this stub, so the source pixels simply replace the
		/// destination pixels. The native engine reads the combining operation from these flags.
		/// </summary>
		public static int L_CombineBitmap(ref BITMAPHANDLE destination, int x, int y, int width, int height,
			ref BITMAPHANDLE source, int xSource, int ySource, int flags)
		{
			if (destination.pData == 0 || source.pData == 0)
				return (int) Codes.NoBitmap;
			width = Math.Min(width, Math.Min(BitmapWidth(ref destination) - x, BitmapWidth(ref source) - xSource));
			height = Math.Min(height, Math.Min(BitmapHeight(ref destination) - y, BitmapHeight(ref source) - ySource));
			if (x < 0 || y < 0 || xSource < 0 || ySource < 0)
				return (int) Codes.InvParameter;
			bool raw = destination.BitsPerPixel == source.BitsPerPixel && destination.Order == source.Order &&
				(destination.BitsPerPixel > 8 || Pixels.GetPalette(ref destination).Length == Pixels.GetPalette(ref source).Length);
			for (int j = 0; j < height; j++)
				for (int i = 0; i < width; i++)
				{
					int cs, rs, cd, rd;
					Pixels.ToStored(source.ViewPerspective, source.Width, source.Height, xSource + i, ySource + j, out cs, out rs);
					Pixels.ToStored(destination.ViewPerspective, destination.Width, destination.Height, x + i, y + j, out cd, out rd);
					if (raw && destination.BitsPerPixel > 8)
						Pixels.PutRaw(ref destination, cd, rd, Pixels.GetRaw(ref source, cs, rs));
					else
						Pixels.SetArgb(ref destination, cd, rd, Pixels.GetArgb(ref source, cs, rs));
				}
			return 1;
		}

		public static int L_ColorResBitmap(ref BITMAPHANDLE source, ref BITMAPHANDLE destination, int bitsPerPixel,
			int flags, IntPtr pPalette, IntPtr hPalette, int colors, IntPtr callback, IntPtr userData)
		{
			if (source.pData == 0)
				return (int) Codes.NoBitmap;
			if (bitsPerPixel == 0)
				bitsPerPixel = source.BitsPerPixel;
			if (!Pixels.ValidBitsPerPixel(bitsPerPixel))
				return (int) Codes.BitPerPixel;
			int order = (flags & 128) != 0 ? Pixels.OrderGray : (flags & 4) != 0 ? Pixels.OrderBgr : Pixels.OrderRgb;
			Win32.RGBQUAD[] palette = null;
			if (bitsPerPixel <= 8 && pPalette != IntPtr.Zero)
			{
				palette = new Win32.RGBQUAD[Math.Min(colors > 0 ? colors : 1 << bitsPerPixel, 1 << bitsPerPixel)];
				for (int i = 0; i < palette.Length; i++)
					palette[i] = ((Win32.RGBQUAD*) pPalette)[i];
			}
			else if (bitsPerPixel <= 8 && hPalette != IntPtr.Zero)
				palette = DeviceContexts.PaletteColors(hPalette);
			BITMAPHANDLE old = source;
			bool inPlace = source.pData == destination.pData;
			BITMAPHANDLE result;
			int ret = Pixels.Convert(ref old, out result, bitsPerPixel, order, palette);
			if (ret != 1)
				return ret;
			if (inPlace)
				Pixels.Replace(ref old, ref result);
			destination = result;
			return 1;
		}

		private delegate bool PixelMap(int x, int y, out int col, out int row);

		// Builds a new bitmap of the same kind whose stored pixel (x, y) comes from map(x, y) of the old one.
		private static int Remap(ref BITMAPHANDLE bitmap, int width, int height, PixelMap map, int fill)
		{
			if (bitmap.pData == 0)
				return (int) Codes.NoBitmap;
			BITMAPHANDLE old = bitmap;
			BITMAPHANDLE d = new BITMAPHANDLE(0);
			int ret = Pixels.Create(ref d, width, height, old.BitsPerPixel, old.Order,
				old.pPalette != 0 ? Pixels.GetPalette(ref old) : null, old.ViewPerspective);
			if (ret != 1)
				return ret;
			for (int y = 0; y < height; y++)
				for (int x = 0; x < width; x++)
				{
					int c, r;
					if (map(x, y, out c, out r) && c >= 0 && r >= 0 && c < old.Width && r < old.Height)
						Pixels.PutRaw(ref d, x, y, Pixels.GetRaw(ref old, c, r));
					else
						Pixels.SetArgb(ref d, x, y, fill);
				}
			d.Order = old.Order;
			Pixels.Replace(ref bitmap, ref d);
			return 1;
		}

		private static int ColorRefToArgb(int color)
		{
			return unchecked((int) 0xFF000000) | (Win32.GetRValue(color) << 16) | (Win32.GetGValue(color) << 8) | Win32.GetBValue(color);
		}

		/// <summary>
		/// The flags argument is ignored in this stub, so every size change takes the nearest
		/// source pixel. The native engine uses these flags to choose between plain sizing and
		/// resampling methods.
		/// </summary>
		public static int L_SizeBitmap(ref BITMAPHANDLE bitmap, int width, int height, int flags)
		{
			if (width <= 0 || height <= 0)
				return (int) Codes.InvRange;
			if (Pixels.Transposed(bitmap.ViewPerspective))
			{
				int t = width; width = height; height = t;
			}
			int oldWidth = bitmap.Width, oldHeight = bitmap.Height;
			return Remap(ref bitmap, width, height, delegate(int x, int y, out int c, out int r)
			{
				c = (int) ((long) x * oldWidth / width);
				r = (int) ((long) y * oldHeight / height);
				return true;
			}, 0);
		}

		/// <summary>
		/// Only bit 1 of the flags is read here, and it enlarges the result so the whole rotated
		/// picture fits. Other flag bits have no effect, so every pixel is taken from the nearest
		/// source pixel. The native engine also reads resampling choices from these flags.
		/// </summary>
		public static int L_RotateBitmap(ref BITMAPHANDLE bitmap, int angle, int flags, int fill)
		{
			angle %= 36000;
			if (angle < 0)
				angle += 36000;
			double cos, sin;
			switch (angle)
			{
				case 0: cos = 1; sin = 0; break;
				case 9000: cos = 0; sin = 1; break;
				case 18000: cos = -1; sin = 0; break;
				case 27000: cos = 0; sin = -1; break;
				default:
					double radians = angle / 100.0 * Math.PI / 180.0;
					cos = Math.Cos(radians); sin = Math.Sin(radians);
					break;
			}
			int oldWidth = bitmap.Width, oldHeight = bitmap.Height;
			int width = oldWidth, height = oldHeight;
			if ((flags & 1) != 0)
			{
				// resize: the new bitmap holds the whole rotated picture
				width = (int) Math.Round(Math.Abs(oldWidth * cos) + Math.Abs(oldHeight * sin));
				height = (int) Math.Round(Math.Abs(oldWidth * sin) + Math.Abs(oldHeight * cos));
			}
			// clockwise for positive angles, about the centre
			return Remap(ref bitmap, width, height, delegate(int x, int y, out int c, out int r)
			{
				double dx = x - (width - 1) / 2.0, dy = y - (height - 1) / 2.0;
				c = (int) Math.Floor(dx * cos + dy * sin + (oldWidth - 1) / 2.0 + 0.5);
				r = (int) Math.Floor(-dx * sin + dy * cos + (oldHeight - 1) / 2.0 + 0.5);
				return true;
			}, ColorRefToArgb(fill));
		}

		public static int L_ReverseBitmap(ref BITMAPHANDLE bitmap)
		{
			int w = bitmap.Width;
			return Remap(ref bitmap, bitmap.Width, bitmap.Height, delegate(int x, int y, out int c, out int r)
			{
				c = w - 1 - x; r = y; return true;
			}, 0);
		}

		public static int L_FlipBitmap(ref BITMAPHANDLE bitmap)
		{
			int h = bitmap.Height;
			return Remap(ref bitmap, bitmap.Width, bitmap.Height, delegate(int x, int y, out int c, out int r)
			{
				c = x; r = h - 1 - y; return true;
			}, 0);
		}

		public static int L_ChangeBitmapViewPerspective(int pDestination, ref BITMAPHANDLE bitmap, int viewPerspective)
		{
			int oldView = bitmap.ViewPerspective, oldWidth = bitmap.Width, oldHeight = bitmap.Height;
			int seenWidth = Pixels.ViewWidth(ref bitmap), seenHeight = Pixels.ViewHeight(ref bitmap);
			int width = Pixels.Transposed(viewPerspective) ? seenHeight : seenWidth;
			int height = Pixels.Transposed(viewPerspective) ? seenWidth : seenHeight;
			BITMAPHANDLE target = bitmap;
			if (pDestination != 0)
			{
				int ret = Pixels.Copy(ref target, ref bitmap);
				if (ret != 1)
					return ret;
			}
			int result = Remap(ref target, width, height, delegate(int c, int r, out int oc, out int or)
			{
				int x, y;
				Pixels.FromStored(viewPerspective, width, height, c, r, out x, out y);
				Pixels.ToStored(oldView, oldWidth, oldHeight, x, y, out oc, out or);
				return true;
			}, 0);
			target.ViewPerspective = viewPerspective;
			if (pDestination != 0)
				Marshal.StructureToPtr(target, new IntPtr(pDestination), false);
			else
				bitmap = target;
			return result;
		}

		/// <summary>
		/// The stub does nothing here and returns 1. The native engine locks the bitmap's memory at
		/// this call so that rows and pixels can be read or written until the matching release.
		/// Here the pixel data is always reachable, so any caller works with or without the access
		/// and release pair.
		/// </summary>
		public static int L_AccessBitmap(ref BITMAPHANDLE bitmap)
		{
			return 1;
		}

		/// <summary>
		/// This does nothing and returns 1, matching the empty access call above. The native engine
		/// unlocks the memory that the access call locked.
		/// </summary>
		public static int L_ReleaseBitmap(ref BITMAPHANDLE bitmap)
		{
			return 1;
		}

		private static bool Inside(ref BITMAPHANDLE bitmap, int x, int y)
		{
			return bitmap.pData != 0 && x >= 0 && y >= 0 && x < BitmapWidth(ref bitmap) && y < BitmapHeight(ref bitmap);
		}

		public static int L_GetPixelColor(ref BITMAPHANDLE bitmap, int row, int col)
		{
			if (!Inside(ref bitmap, col, row))
				return 0;
			int c, r;
			Pixels.ToStored(bitmap.ViewPerspective, bitmap.Width, bitmap.Height, col, row, out c, out r);
			int argb = Pixels.GetArgb(ref bitmap, c, r);
			return Win32.RGB(argb >> 16, argb >> 8, argb);
		}

		public static int L_PutPixelColor(ref BITMAPHANDLE bitmap, int row, int col, int color)
		{
			if (!Inside(ref bitmap, col, row))
				return (int) Codes.InvParameter;
			int c, r;
			Pixels.ToStored(bitmap.ViewPerspective, bitmap.Width, bitmap.Height, col, row, out c, out r);
			if ((color & 0x01000000) != 0 && bitmap.BitsPerPixel <= 8)
				Pixels.PutRaw(ref bitmap, c, r, (ulong) (color & 0xFF));   // a palette index
			else
				Pixels.SetArgb(ref bitmap, c, r, ColorRefToArgb(color));
			return 1;
		}

		public static int L_GetPixelData(ref BITMAPHANDLE bitmap, IntPtr data, int row, int col, int bytes)
		{
			if (!Inside(ref bitmap, col, row))
				return (int) Codes.InvParameter;
			int c, r;
			Pixels.ToStored(bitmap.ViewPerspective, bitmap.Width, bitmap.Height, col, row, out c, out r);
			ulong value = Pixels.GetRaw(ref bitmap, c, r);
			for (int i = 0; i < bytes; i++, value >>= 8)
				((byte*) data)[i] = (byte) value;
			return bytes;
		}

		public static int L_PutPixelData(ref BITMAPHANDLE bitmap, IntPtr data, int row, int col, int bytes)
		{
			if (!Inside(ref bitmap, col, row))
				return (int) Codes.InvParameter;
			int c, r;
			Pixels.ToStored(bitmap.ViewPerspective, bitmap.Width, bitmap.Height, col, row, out c, out r);
			ulong value = 0;
			for (int i = Math.Min(bytes, 8) - 1; i >= 0; i--)
				value = (value << 8) | ((byte*) data)[i];
			Pixels.PutRaw(ref bitmap, c, r, value);
			return bytes;
		}

		public static int L_GetBitmapRow(ref BITMAPHANDLE bitmap, IntPtr buffer, int row, int bytes)
		{
			if (bitmap.pData == 0)
				return (int) Codes.NoBitmap;
			if (row < 0 || row >= bitmap.Height || bytes < 0)
				return (int) Codes.InvParameter;
			int count = Math.Min(bytes, bitmap.BytesPerLine);
			LowMemory.Copy(new IntPtr(Pixels.RowPointer(ref bitmap, Pixels.StoredRow(ref bitmap, row))), buffer, count);
			return count;
		}

		public static int L_PutBitmapRow(ref BITMAPHANDLE bitmap, IntPtr buffer, int row, int bytes)
		{
			if (bitmap.pData == 0)
				return (int) Codes.NoBitmap;
			if (row < 0 || row >= bitmap.Height || bytes < 0)
				return (int) Codes.InvParameter;
			int count = Math.Min(bytes, bitmap.BytesPerLine);
			LowMemory.Copy(buffer, new IntPtr(Pixels.RowPointer(ref bitmap, Pixels.StoredRow(ref bitmap, row))), count);
			return count;
		}

		public static int L_GetBitmapColors(ref BITMAPHANDLE bitmap, int first, int count, ref Win32.RGBQUAD colors)
		{
			if (bitmap.pPalette == 0)
				return (int) Codes.InvParameter;
			if (first < 0 || first + count > Pixels.PaletteEntries)
				return (int) Codes.InvParameter;
			fixed (Win32.RGBQUAD* p = &colors)
				for (int i = 0; i < count; i++)
					p[i] = ((Win32.RGBQUAD*) bitmap.pPalette)[first + i];
			return 1;
		}

		public static int L_PutBitmapColors(ref BITMAPHANDLE bitmap, int first, int count, ref Win32.RGBQUAD colors)
		{
			if (bitmap.BitsPerPixel > 8 || bitmap.pData == 0)
				return (int) Codes.InvParameter;
			if (first < 0 || first + count > Pixels.PaletteEntries)
				return (int) Codes.InvParameter;
			if (bitmap.pPalette == 0)
				Pixels.SetPalette(ref bitmap, Pixels.DefaultPalette(bitmap.BitsPerPixel));
			fixed (Win32.RGBQUAD* p = &colors)
				for (int i = 0; i < count; i++)
					((Win32.RGBQUAD*) bitmap.pPalette)[first + i] = p[i];
			return 1;
		}

		public static int L_CopyBitmapPalette(ref BITMAPHANDLE destination, ref BITMAPHANDLE source)
		{
			if (source.pPalette == 0)
				return (int) Codes.InvParameter;
			Pixels.SetPalette(ref destination, Pixels.GetPalette(ref source));
			destination.nColors = source.nColors;
			return 1;
		}

		public static IntPtr L_DupBitmapPalette(ref BITMAPHANDLE bitmap)
		{
			if (bitmap.pPalette == 0)
				return IntPtr.Zero;
			return DeviceContexts.CreatePalette(Pixels.GetPalette(ref bitmap));
		}

		public static IntPtr L_CreatePalette(ref Win32.RGBQUAD colors, int count)
		{
			Win32.RGBQUAD[] quads = new Win32.RGBQUAD[count];
			fixed (Win32.RGBQUAD* p = &colors)
				for (int i = 0; i < count; i++)
					quads[i] = p[i];
			return DeviceContexts.CreatePalette(quads);
		}

		public static int L_GetPaletteEntries(IntPtr hPalette, int first, int count, ref Win32.RGBQUAD colors)
		{
			Win32.RGBQUAD[] quads = DeviceContexts.PaletteColors(hPalette);
			if (quads == null)
				return 0;
			int copied = 0;
			fixed (Win32.RGBQUAD* p = &colors)
				for (int i = first; i < first + count && i < quads.Length; i++, copied++)
					p[i - first] = quads[i];
			return copied;
		}

		public static int L_IsGrayScaleBitmap(ref BITMAPHANDLE bitmap)
		{
			return Pixels.IsGray(ref bitmap) ? 1 : 0;
		}

		public static int IsGray(ref BITMAPHANDLE bitmap)
		{
			return Pixels.IsGray(ref bitmap) ? 1 : 0;
		}

		public static int IsBasic(ref BITMAPHANDLE bitmap)
		{
			return bitmap.ViewPerspective == 0 ? 1 : 0;
		}

		public static int ConvertTo8(int value, int maximum)
		{
			return maximum <= 0 ? 0 : (int) ((long) value * 255 / maximum);
		}

		public static int BitmapWidth(ref BITMAPHANDLE bitmap)
		{
			return Pixels.ViewWidth(ref bitmap);
		}

		public static int BitmapHeight(ref BITMAPHANDLE bitmap)
		{
			return Pixels.ViewHeight(ref bitmap);
		}

		public static int RoundedBytesPerLine(int width, int bitsPerPixel)
		{
			return Pixels.BytesPerLine(width, bitsPerPixel);
		}

		public static void FillFromIntPtr(ref BITMAPHANDLE bitmap, IntPtr pBitmap)
		{
			bitmap = new BITMAPHANDLE(pBitmap);
		}

		public static void FillToIntPtr(ref IntPtr pBitmap, ref BITMAPHANDLE bitmap)
		{
			Marshal.StructureToPtr(bitmap, pBitmap, false);
		}

		// ---- coordinates between view perspectives ----

		private static void PointBetween(int fromView, int toView, int width, int height, ref int x, ref int y)
		{
			int c, r;
			Pixels.ToStored(fromView, width, height, x, y, out c, out r);
			Pixels.FromStored(toView, width, height, c, r, out x, out y);
		}

		public static int L_PointToBitmap(ref BITMAPHANDLE bitmap, int viewPerspective, ref int x, ref int y)
		{
			PointBetween(viewPerspective, bitmap.ViewPerspective, bitmap.Width, bitmap.Height, ref x, ref y);
			return 1;
		}

		public static int L_PointFromBitmap(ref BITMAPHANDLE bitmap, int viewPerspective, ref int x, ref int y)
		{
			PointBetween(bitmap.ViewPerspective, viewPerspective, bitmap.Width, bitmap.Height, ref x, ref y);
			return 1;
		}

		private static void RectBetween(int fromView, int toView, int width, int height, ref Win32.RECT rect)
		{
			int x1 = rect.left, y1 = rect.top, x2 = rect.right - 1, y2 = rect.bottom - 1;
			PointBetween(fromView, toView, width, height, ref x1, ref y1);
			PointBetween(fromView, toView, width, height, ref x2, ref y2);
			rect.left = Math.Min(x1, x2);
			rect.top = Math.Min(y1, y2);
			rect.right = Math.Max(x1, x2) + 1;
			rect.bottom = Math.Max(y1, y2) + 1;
		}

		public static int L_RectToBitmap(ref BITMAPHANDLE bitmap, int viewPerspective, ref Win32.RECT rect)
		{
			RectBetween(viewPerspective, bitmap.ViewPerspective, bitmap.Width, bitmap.Height, ref rect);
			return 1;
		}

		public static int L_RectFromBitmap(ref BITMAPHANDLE bitmap, int viewPerspective, ref Win32.RECT rect)
		{
			RectBetween(bitmap.ViewPerspective, viewPerspective, bitmap.Width, bitmap.Height, ref rect);
			return 1;
		}

		// ---- alpha channel (the fourth byte of 32-bit pixels) ----

		public static int L_GetBitmapAlpha(ref BITMAPHANDLE bitmap, IntPtr pAlpha)
		{
			if (bitmap.pData == 0)
				return (int) Codes.NoBitmap;
			BITMAPHANDLE alpha = new BITMAPHANDLE(0);
			int ret = Pixels.Create(ref alpha, bitmap.Width, bitmap.Height, 8, 0, Pixels.GrayPalette(256), bitmap.ViewPerspective);
			if (ret != 1)
				return ret;
			for (int r = 0; r < bitmap.Height; r++)
				for (int c = 0; c < bitmap.Width; c++)
				{
					int a = (bitmap.BitsPerPixel == 32 || bitmap.BitsPerPixel == 64) ? (Pixels.GetArgb(ref bitmap, c, r) >> 24) & 0xFF : 255;
					Pixels.PutRaw(ref alpha, c, r, (ulong) a);
				}
			Marshal.StructureToPtr(alpha, pAlpha, false);
			return 1;
		}

		public static int L_SetBitmapAlpha(ref BITMAPHANDLE bitmap, ref BITMAPHANDLE alpha)
		{
			if (bitmap.pData == 0 || alpha.pData == 0)
				return (int) Codes.NoBitmap;
			if (bitmap.BitsPerPixel != 32 && bitmap.BitsPerPixel != 64)
				return (int) Codes.BitPerPixel;
			if (alpha.Width != bitmap.Width || alpha.Height != bitmap.Height)
				return (int) Codes.InvParameter;
			for (int r = 0; r < bitmap.Height; r++)
				for (int c = 0; c < bitmap.Width; c++)
				{
					int a = (Pixels.GetArgb(ref alpha, c, r) >> 16) & 0xFF;
					int argb = Pixels.GetArgb(ref bitmap, c, r);
					Pixels.SetArgb(ref bitmap, c, r, (argb & 0xFFFFFF) | (a << 24));
				}
			return 1;
		}

		// ---- row-by-row resizing ----

		private class ResizeState
		{
			public int SourceWidth, SourceHeight, Width, Height;
		}

		private static readonly Dictionary<int, ResizeState> s_resizes = new Dictionary<int, ResizeState>();

		public static int L_StartResize(int sourceWidth, int sourceHeight, int width, int height, ref IntPtr hResize)
		{
			if (sourceWidth <= 0 || sourceHeight <= 0 || width <= 0 || height <= 0)
				return (int) Codes.InvParameter;
			int handle = LowMemory.Alloc(4);
			if (handle == 0)
				return (int) Codes.NoMemory;
			ResizeState state = new ResizeState();
			state.SourceWidth = sourceWidth;
			state.SourceHeight = sourceHeight;
			state.Width = width;
			state.Height = height;
			lock (s_lock)
				s_resizes[handle] = state;
			hResize = new IntPtr(handle);
			return 1;
		}

		/// <summary>Resizes source row <paramref name="row"/> in place in <paramref name="buffer"/>;
		/// <paramref name="count"/> tells how many destination rows it makes, starting at <paramref name="first"/>.</summary>
		public static int L_Resize(IntPtr buffer, int row, int bitsPerPixel, ref int first, ref int count, IntPtr hResize)
		{
			ResizeState s;
			lock (s_lock)
				if (!s_resizes.TryGetValue(hResize.ToInt32(), out s))
					return (int) Codes.Failure;
			if (row < 0 || row >= s.SourceHeight || !Pixels.ValidBitsPerPixel(bitsPerPixel))
				return (int) Codes.Failure;
			// destination rows y with y * SourceHeight / Height == row
			int start = (int) (((long) row * s.Height + s.SourceHeight - 1) / s.SourceHeight);
			int end = (int) (((long) (row + 1) * s.Height + s.SourceHeight - 1) / s.SourceHeight);
			first = start;
			count = Math.Max(0, end - start);
			byte[] source = new byte[Pixels.BytesPerLine(s.SourceWidth, bitsPerPixel)];
			Marshal.Copy(buffer, source, 0, source.Length);
			fixed (byte* p = source)
			{
				ulong[] values = new ulong[s.Width];
				for (int x = 0; x < s.Width; x++)
				{
					int c = (int) ((long) x * s.SourceWidth / s.Width);
					values[x] = RawAt(p, c, bitsPerPixel);
				}
				for (int x = 0; x < s.Width; x++)
					RawPut((byte*) buffer, x, bitsPerPixel, values[x]);
			}
			return 1;
		}

		private static ulong RawAt(byte* p, int col, int bpp)
		{
			if (bpp < 8)
			{
				int bit = col * bpp;
				return (ulong) ((p[bit >> 3] >> (8 - bpp - (bit & 7))) & ((1 << bpp) - 1));
			}
			int bytes = bpp == 12 ? 2 : bpp / 8;
			ulong v = 0;
			for (int i = bytes - 1; i >= 0; i--)
				v = (v << 8) | p[col * bytes + i];
			return v;
		}

		private static void RawPut(byte* p, int col, int bpp, ulong value)
		{
			if (bpp < 8)
			{
				int bit = col * bpp, shift = 8 - bpp - (bit & 7), mask = ((1 << bpp) - 1) << shift;
				p[bit >> 3] = (byte) ((p[bit >> 3] & ~mask) | (((int) value << shift) & mask));
				return;
			}
			int bytes = bpp == 12 ? 2 : bpp / 8;
			for (int i = 0; i < bytes; i++, value >>= 8)
				p[col * bytes + i] = (byte) value;
		}

		public static int L_StopResize(IntPtr hResize)
		{
			lock (s_lock)
				if (!s_resizes.Remove(hResize.ToInt32()))
					return (int) Codes.InvHandle;
			LowMemory.Free(hResize.ToInt32());
			return 1;
		}

		// ---- a device context on a bitmap ----

		public static IntPtr L_CreateRalnezoDC(ref BITMAPHANDLE bitmap)
		{
			return DeviceContexts.CreateForBitmap(ref bitmap);
		}

		public static int L_DeleteRalnezoDC(IntPtr hdc)
		{
			return DeviceContexts.DeleteForBitmap(hdc) ? 1 : 0;
		}
	}
}
