/*
 * The other part of Bitmap: cloning a part of the image into another pixel format, the engine
 * bitmap that a linked System.Drawing image is seen through, and the LUT that follows a change of
 * the painted bit range.
 */
using System;
using System.Drawing;

using RALNEZO.Wrapper;

namespace RALNEZO.Drawing
{
	public partial class Bitmap
	{
		public Bitmap Clone(Rectangle rect, Imaging.PixelFormat format)
		{
			CheckAccessBitmap();
			Ltkrn.BITMAPHANDLE sourceBitmapHandle = GetBitmap(this.ActiveFrameIndex);
			Ltkrn.BITMAPHANDLE destBitmapHandle = new Ltkrn.BITMAPHANDLE(0);
			int retValue = Ltkrn.L_CopyBitmapRect(ref destBitmapHandle, ref sourceBitmapHandle,
				rect.Left, rect.Top, rect.Width, rect.Height);
			if (retValue != (int) Wrapper.Ltwrpr2.CodeConstants.SUCCESS)
			{
				throw new Exception((Exception.CodeConstants) retValue);
			}
			int bitsPerPixel, flags, order;
			GetBitsPerPixel(format, out bitsPerPixel, out flags, out order);
			if (bitsPerPixel != 0 && (bitsPerPixel != destBitmapHandle.BitsPerPixel || order != destBitmapHandle.Order))
			{
				retValue = Ltkrn.L_ColorResBitmap(ref destBitmapHandle, ref destBitmapHandle, bitsPerPixel, flags,
					IntPtr.Zero, IntPtr.Zero, 0, IntPtr.Zero, IntPtr.Zero);
				if (retValue != (int) Wrapper.Ltwrpr2.CodeConstants.SUCCESS)
				{
					FreeBitmap(ref destBitmapHandle);
					throw new Exception((Exception.CodeConstants) retValue);
				}
			}
			Bitmap result = new Bitmap();
			try
			{
				result.Load(ref destBitmapHandle);
			}
			catch (Exception ex)
			{
				FreeBitmap(ref destBitmapHandle);
				throw ex;
			}
			result.m_rawFormat = m_rawFormat;
			GC.KeepAlive(this);
			return result;
		}

		// Locks the image's pixels and describes them to the engine; the
		// palette of an indexed image becomes a palette handle that the caller deletes.
		private static void PrepareSystemImage(System.Drawing.Image image, ref IntPtr hPalette,
			ref System.Drawing.Imaging.BitmapData imageData, ref Ltkrn.BITMAPHANDLE bitmapHandle)
		{
			System.Drawing.Bitmap bitmap = (System.Drawing.Bitmap) image;
			int bitsPerPixel = System.Drawing.Image.GetPixelFormatSize(bitmap.PixelFormat);
			int colors;
			hPalette = CreatePalette(image, out colors);
			Win32.RGBQUAD[] rgb = new Win32.RGBQUAD[Math.Max(colors, 1)];
			for (int i = 0; i < colors; i++)
			{
				rgb[i].rgbRed = image.Palette.Entries[i].R;
				rgb[i].rgbGreen = image.Palette.Entries[i].G;
				rgb[i].rgbBlue = image.Palette.Entries[i].B;
			}
			// the engine keeps addresses in 31 bits: the pixels are locked into a block of its own
			// memory, which goes back into the image and is freed when it is unlinked
			int stride = Ltkrn.RoundedBytesPerLine(bitmap.Width, bitsPerPixel);
			int block = Win32.Alloc(stride * bitmap.Height);
			if (block == 0)
			{
				throw new Exception(Exception.CodeConstants.NoMemory);
			}
			System.Drawing.Imaging.BitmapData data = new System.Drawing.Imaging.BitmapData();
			data.Width = bitmap.Width;
			data.Height = bitmap.Height;
			data.Stride = stride;
			data.PixelFormat = bitmap.PixelFormat;
			data.Scan0 = new IntPtr(block);
			imageData = bitmap.LockBits(new Rectangle(0, 0, bitmap.Width, bitmap.Height), System.Drawing.Imaging.ImageLockMode.ReadWrite |
				System.Drawing.Imaging.ImageLockMode.UserInputBuffer, bitmap.PixelFormat, data);
			// GDI+ keeps colour pixels as B, G, R(, A), rows from the top
			int retValue = Ltkrn.L_CreateBitmap(ref bitmapHandle, 2, bitmap.Width, bitmap.Height, bitsPerPixel,
				(int) Imaging.ByteOrder.Bgr, ref rgb[0], (int) Drawing2D.ViewPerspective.TopLeft,
				imageData.Scan0, imageData.Stride * bitmap.Height);
			if (retValue != (int) Wrapper.Ltwrpr2.CodeConstants.SUCCESS)
			{
				bitmap.UnlockBits(imageData);
				imageData = null;
				Win32.Free(block);
				throw new Exception((Exception.CodeConstants) retValue);
			}
		}

		// Makes the LUT for painting the bit range low..high (a negative bound means the bitmap's
		// own), keeping the colours of the current LUT; the caller frees it with Win32.Free.
		private unsafe bool ResizeLUT(ref Ltkrn.BITMAPHANDLE bitmap, int low, int high, ref IntPtr lut, ref int size)
		{
			if (Ltkrn.IsGray(ref bitmap) == 0)
			{
				throw new Exception(Exception.CodeConstants.FeatureNotSupported);
			}
			int lowBit = low < 0 ? 0 : low;
			int highBit = high < 0 ? bitmap.BitsPerPixel - 1 : high;
			if (highBit < lowBit || highBit >= bitmap.BitsPerPixel)
			{
				throw new Exception(Exception.CodeConstants.InvalidParameter);
			}
			size = 1 << (highBit - lowBit + 1);
			int block = Win32.Alloc(size * sizeof(Win32.RGBQUAD));
			if (block == 0)
			{
				throw new Exception(Exception.CodeConstants.NoMemory);
			}
			lut = new IntPtr(block);
			Win32.RGBQUAD* pNew = (Win32.RGBQUAD*) block;
			Win32.RGBQUAD* pOld = (Win32.RGBQUAD*) bitmap.pLUT;
			for (int i = 0; i < size; i++)
			{
				if (pOld != null && bitmap.LUTLength > 0)
				{
					pNew[i] = pOld[(int) ((long) i * bitmap.LUTLength / size)];
				}
				else
				{
					byte gray = (byte) Ltkrn.ConvertTo8(i, size - 1);
					pNew[i].rgbRed = gray;
					pNew[i].rgbGreen = gray;
					pNew[i].rgbBlue = gray;
				}
			}
			return true;
		}
	}
}
