// Stand-in for the native imaging engine's file part (Ltfil): file information, load and save of
// files and memory, and feed loading, done for real by handing the data to System.Drawing for the
// formats it reads and writes (BMP, PNG, JPEG, TIFF, GIF). The format numbers are the engine's
// (FILE_PCX 1, GIF 2, TIF 3, CMP 5, BMP 6, JPEG 10, CCITT group 4 TIFF 29, PNG 75). A format or a
// depth that can't be written answers with the engine's error code for it.
using System;
using System.Collections.Generic;
using System.Drawing.Imaging;
using System.IO;
using System.Runtime.InteropServices;

namespace RALNEZO.Wrapper
{
	public static partial class Ltfil
	{
		[StructLayout(LayoutKind.Sequential)]
		public struct FILEINFO
		{
			public int Format;
			public int SizeDisk;

			public FILEINFO(int dummy)
			{
				this = default(FILEINFO);
			}
		}

		[StructLayout(LayoutKind.Sequential)]
		public struct SAVEFILEOPTION
		{
			public int Flags;
			public int PageNumber;

			public SAVEFILEOPTION(int dummy)
			{
				this = default(SAVEFILEOPTION);
			}
		}

		/// <summary>Called as data is loaded; flags: 1 first pass, 2 first row, 4 last pass, 8 last row.</summary>
		public delegate int FILEREADCALLBACK(ref FILEINFO fileInfo, ref Ltkrn.BITMAPHANDLE bitmap, byte[] buffer,
			int flags, int row, int lines, IntPtr userData);

		private const int FormatPcx = 1, FormatGif = 2, FormatTif = 3, FormatBmp = 6, FormatJpeg = 10,
			FormatCcittGroup4 = 29, FormatPng = 75;

		// ---- reading ----

		private static int Detect(byte[] data)
		{
			if (data.Length >= 2 && data[0] == 'B' && data[1] == 'M') return FormatBmp;
			if (data.Length >= 4 && data[0] == 0x89 && data[1] == 'P' && data[2] == 'N' && data[3] == 'G') return FormatPng;
			if (data.Length >= 3 && data[0] == 0xFF && data[1] == 0xD8 && data[2] == 0xFF) return FormatJpeg;
			if (data.Length >= 4 && ((data[0] == 'I' && data[1] == 'I' && data[2] == 42 && data[3] == 0) ||
				(data[0] == 'M' && data[1] == 'M' && data[2] == 0 && data[3] == 42))) return FormatTif;
			if (data.Length >= 4 && data[0] == 'G' && data[1] == 'I' && data[2] == 'F' && data[3] == '8') return FormatGif;
			return 0;
		}

		private static int ReadFile(string fileName, out byte[] data)
		{
			data = null;
			if (string.IsNullOrEmpty(fileName))
				return (int) Codes.InvFileName;
			if (!File.Exists(fileName))
				return (int) Codes.FileNotFound;
			try
			{
				data = File.ReadAllBytes(fileName);
				return 1;
			}
			catch (IOException)
			{
				return (int) Codes.FileRead;
			}
			catch (UnauthorizedAccessException)
			{
				return (int) Codes.FileOpen;
			}
		}

		private static int Decode(byte[] data, out System.Drawing.Image image, out int format)
		{
			image = null;
			format = Detect(data);
			if (format == 0)
				return (int) Codes.FileFormat;
			try
			{
				image = System.Drawing.Image.FromStream(new MemoryStream(data));
				return 1;
			}
			catch (ArgumentException)
			{
				return (int) Codes.FileFormat;
			}
			catch (OutOfMemoryException)
			{
				return (int) Codes.FileFormat;
			}
		}

		private static int PageCount(System.Drawing.Image image, out FrameDimension dimension)
		{
			dimension = image.FrameDimensionsList.Length > 0 ? new FrameDimension(image.FrameDimensionsList[0]) : FrameDimension.Page;
			try
			{
				return Math.Max(1, image.GetFrameCount(dimension));
			}
			catch (Exception)
			{
				return 1;
			}
		}

		/// <summary>
		/// The flags and page number are ignored, and only Format and SizeDisk are filled in. The
		/// engine's file information also reports the page's width, height and depth.
		/// </summary>
		public static int L_FileInfo(string fileName, ref FILEINFO fileInfo, int flags, int pageNumber)
		{
			byte[] data;
			int ret = ReadFile(fileName, out data);
			if (ret != 1)
				return ret;
			System.Drawing.Image image;
			int format;
			ret = Decode(data, out image, out format);
			if (ret != 1)
				return ret;
			image.Dispose();
			fileInfo.Format = format;
			fileInfo.SizeDisk = data.Length;
			return 1;
		}

		// Depth 0 keeps the file's; order 3/4 mean RGB/BGR or grey.
		private static int Adjust(ref Ltkrn.BITMAPHANDLE bitmap, int bitsPerPixel, int order)
		{
			if (order == 3) order = Pixels.OrderRgb;
			if (order == 4) order = Pixels.OrderBgr;
			bool depth = bitsPerPixel != 0 && bitsPerPixel != bitmap.BitsPerPixel;
			bool bytes = bitmap.BitsPerPixel > 16 && (order == Pixels.OrderRgb || order == Pixels.OrderBgr) && order != bitmap.Order;
			if (!depth && !bytes)
				return 1;
			Ltkrn.BITMAPHANDLE converted;
			int ret = Pixels.Convert(ref bitmap, out converted, bitsPerPixel != 0 ? bitsPerPixel : bitmap.BitsPerPixel,
				order, null);
			if (ret == 1)
				Pixels.Replace(ref bitmap, ref converted);
			return ret;
		}

		private static int LoadPages(byte[] data, int bitsPerPixel, int order, List<Ltkrn.BITMAPHANDLE> pages, out FILEINFO info)
		{
			info = new FILEINFO(0);
			System.Drawing.Image image;
			int format;
			int ret = Decode(data, out image, out format);
			if (ret != 1)
				return ret;
			using (image)
			{
				FrameDimension dimension;
				int count = PageCount(image, out dimension);
				info.Format = format;
				info.SizeDisk = data.Length;
				for (int i = 0; i < count && ret == 1; i++)
				{
					if (i > 0)
						image.SelectActiveFrame(dimension, i);
					Ltkrn.BITMAPHANDLE bitmap;
					ret = Pixels.FromSystemBitmap(image, out bitmap);
					if (ret == 1)
						ret = Adjust(ref bitmap, bitsPerPixel, order);
					if (ret == 1)
						pages.Add(bitmap);
				}
			}
			if (ret != 1)
				foreach (Ltkrn.BITMAPHANDLE page in pages)
				{
					Ltkrn.BITMAPHANDLE b = page;
					Pixels.Free(ref b);
				}
			return ret;
		}

		/// <summary>
		/// The load options and file information arguments are never read, so nothing is written
		/// back through fileInfo as the engine would do.
		/// </summary>
		public static int L_LoadBitmapList(string fileName, ref IntPtr hList, int bitsPerPixel, int order, int loadOptions, int fileInfo)
		{
			byte[] data;
			int ret = ReadFile(fileName, out data);
			if (ret != 1)
				return ret;
			List<Ltkrn.BITMAPHANDLE> pages = new List<Ltkrn.BITMAPHANDLE>();
			FILEINFO info;
			ret = LoadPages(data, bitsPerPixel, order, pages, out info);
			if (ret != 1)
				return ret;
			IntPtr list = IntPtr.Zero;
			ret = Ltkrn.L_CreateBitmapList(ref list);
			for (int i = 0; i < pages.Count && ret == 1; i++)
			{
				Ltkrn.BITMAPHANDLE page = pages[i];
				ret = Ltkrn.L_InsertBitmapListItem(list, -1, ref page);
			}
			if (ret != 1)
				return ret;
			hList = list;
			return 1;
		}

		// ---- feed loading: the data is gathered, then decoded when the feed stops ----

		private class FeedLoad
		{
			public MemoryStream Data = new MemoryStream();
			public int BitsPerPixel, Order;
			public FILEREADCALLBACK Callback;
			public IntPtr UserData;
		}

		private static readonly Dictionary<int, FeedLoad> s_feeds = new Dictionary<int, FeedLoad>();

		public static int L_StartFeedLoad(ref Ltkrn.BITMAPHANDLE bitmap, int bitsPerPixel, int order, int flags,
			FILEREADCALLBACK callback, IntPtr userData, ref IntPtr hLoad, int loadOptions, int fileInfo)
		{
			int handle = LowMemory.Alloc(4);
			if (handle == 0)
				return (int) Codes.NoMemory;
			FeedLoad feed = new FeedLoad();
			feed.BitsPerPixel = bitsPerPixel;
			feed.Order = order;
			feed.Callback = callback;
			feed.UserData = userData;
			lock (s_feeds)
				s_feeds[handle] = feed;
			hLoad = new IntPtr(handle);
			return 1;
		}

		public static int L_FeedLoad(IntPtr hLoad, byte[] buffer, int count)
		{
			FeedLoad feed;
			lock (s_feeds)
				if (!s_feeds.TryGetValue(hLoad.ToInt32(), out feed))
					return (int) Codes.InvHandle;
			feed.Data.Write(buffer, 0, count);
			return 1;
		}

		public static int L_StopFeedLoad(IntPtr hLoad)
		{
			FeedLoad feed;
			lock (s_feeds)
			{
				if (!s_feeds.TryGetValue(hLoad.ToInt32(), out feed))
					return (int) Codes.InvHandle;
				s_feeds.Remove(hLoad.ToInt32());
			}
			LowMemory.Free(hLoad.ToInt32());
			List<Ltkrn.BITMAPHANDLE> pages = new List<Ltkrn.BITMAPHANDLE>();
			FILEINFO info;
			int ret = LoadPages(feed.Data.ToArray(), feed.BitsPerPixel, feed.Order, pages, out info);
			for (int i = 0; i < pages.Count; i++)
			{
				Ltkrn.BITMAPHANDLE page = pages[i];
				if (ret == 1 && feed.Callback != null)
					ret = feed.Callback(ref info, ref page, null, 1 | 2 | 4 | 8, 0, page.Height, feed.UserData);
				// what the callback did not keep is the engine's to free
				if ((page.Flags & Pixels.Allocated) != 0)
					Pixels.Free(ref page);
			}
			return ret;
		}

		// ---- writing ----

		public static int L_GetDefaultSaveFileOption(ref SAVEFILEOPTION option, int size)
		{
			option = new SAVEFILEOPTION(0);
			return 1;
		}

		private static int[] Depths(int format)
		{
			switch (format)
			{
				case FormatBmp: case FormatPng: case FormatTif: return new int[] { 1, 4, 8, 24, 32 };
				case FormatJpeg: return new int[] { 8, 24 };
				case FormatGif: return new int[] { 8 };
				case FormatCcittGroup4: return new int[] { 1 };
			}
			return null;
		}

		private static int Encode(Stream stream, List<Ltkrn.BITMAPHANDLE> pages, int format, int bitsPerPixel, int qualityFactor)
		{
			int[] depths = Depths(format);
			if (depths == null)
				return (int) Codes.FileFormat;
			if (pages.Count == 0)
				return (int) Codes.NoBitmap;
			if (bitsPerPixel == 0)
				bitsPerPixel = Array.IndexOf(depths, pages[0].BitsPerPixel) >= 0 ? pages[0].BitsPerPixel :
					depths[depths.Length - 1];
			if (Array.IndexOf(depths, bitsPerPixel) < 0)
				return (int) Codes.BitPerPixel;
			ImageFormat imageFormat = format == FormatBmp ? ImageFormat.Bmp : format == FormatPng ? ImageFormat.Png :
				format == FormatJpeg ? ImageFormat.Jpeg : format == FormatGif ? ImageFormat.Gif : ImageFormat.Tiff;
			ImageCodecInfo codec = Array.Find(ImageCodecInfo.GetImageEncoders(), c => c.FormatID == imageFormat.Guid);
			bool multi = pages.Count > 1 && imageFormat.Guid == ImageFormat.Tiff.Guid;
			List<EncoderParameter> parameters = new List<EncoderParameter>();
			if (format == FormatJpeg)
				parameters.Add(new EncoderParameter(Encoder.Quality, (long) Math.Max(0, Math.Min(100, 100 - (qualityFactor - 2) * 100 / 253))));
			if (format == FormatCcittGroup4)
				parameters.Add(new EncoderParameter(Encoder.Compression, (long) EncoderValue.CompressionCCITT4));
			if (multi)
				parameters.Add(new EncoderParameter(Encoder.SaveFlag, (long) EncoderValue.MultiFrame));
			EncoderParameters list = new EncoderParameters(parameters.Count);
			for (int i = 0; i < parameters.Count; i++)
				list.Param[i] = parameters[i];
			System.Drawing.Bitmap first = null;
			try
			{
				for (int i = 0; i < (multi ? pages.Count : 1); i++)
				{
					Ltkrn.BITMAPHANDLE page = pages[i];
					Ltkrn.BITMAPHANDLE converted = page;
					int depth = format == FormatJpeg ? 24 : bitsPerPixel;
					bool own = depth != page.BitsPerPixel;
					if (own)
					{
						int ret = Pixels.Convert(ref page, out converted, depth, Pixels.OrderBgr,
							depth <= 8 && format == FormatJpeg ? Pixels.GrayPalette(256) : null);
						if (ret != 1)
							return ret;
					}
					System.Drawing.Bitmap image = Pixels.ToEncodable(ref converted);
					if (own)
						Pixels.Free(ref converted);
					if (i == 0)
					{
						first = image;
						first.Save(stream, codec, list);
					}
					else
					{
						EncoderParameters next = new EncoderParameters(1);
						next.Param[0] = new EncoderParameter(Encoder.SaveFlag, (long) EncoderValue.FrameDimensionPage);
						first.SaveAdd(image, next);
						image.Dispose();
					}
				}
				if (multi)
				{
					EncoderParameters flush = new EncoderParameters(1);
					flush.Param[0] = new EncoderParameter(Encoder.SaveFlag, (long) EncoderValue.Flush);
					first.SaveAdd(flush);
				}
			}
			catch (System.Runtime.InteropServices.ExternalException)
			{
				return (int) Codes.FileWrite;
			}
			catch (NotImplementedException)
			{
				// System.Drawing on this platform writes no multi-page files
				return (int) Codes.FeatureNotSupported;
			}
			finally
			{
				if (first != null)
					first.Dispose();
			}
			return 1;
		}

		private static List<Ltkrn.BITMAPHANDLE> Pages(IntPtr hList)
		{
			List<Ltkrn.BITMAPHANDLE> pages = new List<Ltkrn.BITMAPHANDLE>();
			int count = 0;
			if (Ltkrn.L_GetBitmapListCount(hList, ref count) != 1)
				return null;
			for (int i = 0; i < count; i++)
			{
				Ltkrn.BITMAPHANDLE page = new Ltkrn.BITMAPHANDLE(0);
				Ltkrn.L_GetBitmapListItem(hList, i, ref page);
				pages.Add(page);
			}
			return pages;
		}

		/// <summary>
		/// The option is never read, so its PageNumber has no effect and the file is always
		/// rewritten with just the list's pages. In the engine, the page number and flags can place
		/// pages into an existing multi-page file.
		/// </summary>
		public static int L_SaveBitmapList(string fileName, IntPtr hList, int format, int bitsPerPixel, int qualityFactor,
			ref SAVEFILEOPTION option)
		{
			List<Ltkrn.BITMAPHANDLE> pages = Pages(hList);
			if (pages == null)
				return (int) Codes.InvHandle;
			if (Depths(format) == null)
				return (int) Codes.FileFormat;
			MemoryStream data = new MemoryStream();
			int ret = Encode(data, pages, format, bitsPerPixel, qualityFactor);
			if (ret != 1)
				return ret;
			try
			{
				File.WriteAllBytes(fileName, data.ToArray());
			}
			catch (Exception e) when (e is IOException || e is UnauthorizedAccessException || e is ArgumentException || e is NotSupportedException)
			{
				return (int) Codes.FileOpen;
			}
			return 1;
		}

		/// <summary>
		/// The flags, callback and option arguments are all ignored. The bitmap is encoded once and
		/// the whole result comes back in a single block.
		/// </summary>
		public static int L_SaveFileMemory(ref IntPtr hMemory, ref Ltkrn.BITMAPHANDLE bitmap, int format, int bitsPerPixel,
			int qualityFactor, int flags, int callback, IntPtr userData, ref int size, ref SAVEFILEOPTION option)
		{
			MemoryStream data = new MemoryStream();
			List<Ltkrn.BITMAPHANDLE> pages = new List<Ltkrn.BITMAPHANDLE>();
			pages.Add(bitmap);
			int ret = Encode(data, pages, format, bitsPerPixel, qualityFactor);
			if (ret != 1)
				return ret;
			int block = LowMemory.Alloc((int) data.Length);
			if (block == 0)
				return (int) Codes.NoMemory;
			Marshal.Copy(data.GetBuffer(), 0, new IntPtr(block), (int) data.Length);
			hMemory = new IntPtr(block);
			size = (int) data.Length;
			return 1;
		}
	}
}
