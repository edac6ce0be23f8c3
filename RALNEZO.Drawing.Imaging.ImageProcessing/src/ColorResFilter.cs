using System;
using System.Drawing;
using RALNEZO;
using RALNEZO.Wrapper;
using RALNEZO.Drawing;

namespace RALNEZO.Drawing.Imaging.ImageProcessing
{
	/// <summary>
	/// This filter is used to reduce colors in an image.
	/// </summary>
	class ColorResFilter : Filter 
	{
		int  m_lastPercent = 0;
		int  m_rowCount    = 0;
		public ColorResFilter(object owner, ImageProcessing.ProgressDelegate onProgress):base(owner, onProgress){}

		/// <summary>
		/// Reduces the number of colors in the specified image to the specified color depth.
		/// </summary>
		/// <param name="image">The image whose processing has generated a ChangeEvent.
		/// This parameter may not be null unless the processing function does not produce a ChangeEvent.</param>
		/// <param name="pixelFormat">The new color depth.</param>
		/// <param name="paletteFlags">Flag that determines the choice of palette.</param>
		/// <param name="ditherFlags">Flag that determines the dither to be used if any.</param>
		/// <param name="palette">The color palette table to use for color reduction. Pass null if you want the function to create a palette for you.</param>
		public void Process(Image image, PixelFormat pixelFormat, ImageProcessing.ColorResPaletteConstants paletteFlags, ImageProcessing.ColorResDitherConstants ditherFlags, ColorPalette palette)
		{
			DefaultStart(image);
			try
			{
				int pixelBits = Image.GetPixelFormatSize(pixelFormat);

				int flags = (ushort)paletteFlags | (((ushort)ditherFlags) << 16);

				m_rowCount = 0 ;
				m_lastPercent = -1;
				int result;
		
				// was the caller-defined palette specified?
				if(palette != null)
				{
					Color[] colors = palette.Entries;
					int numColorEntries = colors.Length ;
					Win32.RGBQUAD[] lpPalette = new Win32.RGBQUAD[numColorEntries];
					for(int loop = 0 ; loop < numColorEntries ; loop++)
					{
						lpPalette[loop].rgbRed = colors[loop].R;
						lpPalette[loop].rgbGreen = colors[loop].G;
						lpPalette[loop].rgbBlue = colors[loop].B;
						lpPalette[loop].rgbReserved = 0;
					}
					result = Ltkrn.L_ColorResBitmap(ref m_bitmapHandle, ref m_bitmapHandle, pixelBits, flags, ref lpPalette[0], 
						IntPtr.Zero, numColorEntries, new Ltkrn.COLORRESCALLBACK(ColorResCallback), IntPtr.Zero);
				}
				else
				{
					result = Ltkrn.L_ColorResBitmap(ref m_bitmapHandle, ref m_bitmapHandle, pixelBits, flags, IntPtr.Zero, 
						IntPtr.Zero, 0, new Ltkrn.COLORRESCALLBACK(ColorResCallback), IntPtr.Zero);
				}
				if (result != 1)
					throw new RALNEZO.Exception((RALNEZO.Exception.CodeConstants)result);
				DefaultEnd(image, ImageChangeEventArgs.ChangeFlagsConstants.PixelsChanged | ImageChangeEventArgs.ChangeFlagsConstants.PropertiesChanged);
			}
			catch(System.Exception exc) 
			{
				DefaultCleanUp(image);
				throw exc;
			}
		}

		public void ColorResList(Image image, PixelFormat pixelFormat, ImageProcessing.ColorResPaletteConstants paletteFlags, ImageProcessing.ColorResDitherConstants ditherFlags, ColorPalette palette)
		{
			DefaultStart(image);
			try
			{
				int pixelBits = Image.GetPixelFormatSize(pixelFormat);

				int flags = (ushort)paletteFlags | (((ushort)ditherFlags) << 16);

				m_rowCount = 0 ;
				m_lastPercent = -1;

				int ret = 1;
		
				IntPtr hBitmapList = ((Bitmap)image).GetRALNEZOBitmapList();

				// was the caller-defined palette specified?
				if(palette != null)
				{
					Color[] colors = palette.Entries;
					int numColorEntries = colors.Length ;
					Win32.RGBQUAD[] lpPalette = new Win32.RGBQUAD[numColorEntries];
					for(int loop = 0 ; loop < numColorEntries ; loop++)
					{
						lpPalette[loop].rgbRed = colors[loop].R;
						lpPalette[loop].rgbGreen = colors[loop].G;
						lpPalette[loop].rgbBlue = colors[loop].B;
						lpPalette[loop].rgbReserved = 0;
					}
					ret = Ltkrn.L_ColorResBitmapList(hBitmapList, pixelBits, flags, ref lpPalette[0], 
						IntPtr.Zero, numColorEntries);
				}
				else
				{
					ret = Ltkrn.L_ColorResBitmapList(hBitmapList, pixelBits, flags, 
						IntPtr.Zero, IntPtr.Zero, 0);
				}

				if (ret != 1)
					throw new RALNEZO.Exception((RALNEZO.Exception.CodeConstants)ret);

				DefaultEnd(image, ImageChangeEventArgs.ChangeFlagsConstants.PixelsChanged | ImageChangeEventArgs.ChangeFlagsConstants.PropertiesChanged, 0, 0, false);
			}
			catch(System.Exception exc) 
			{
				DefaultCleanUp(image);
				throw exc;
			}
		}

		private int ColorResCallback(ref Ltkrn.BITMAPHANDLE bitmapHandle, IntPtr buffer, int lines, IntPtr userData)
		{
			bool bReturn = true; // return value of Progress() indicating whether processing should continue.
	
			m_rowCount += lines;

			int currentPercent = Win32.MulDiv (m_rowCount, 100, Ltkrn.BitmapHeight(ref bitmapHandle));
			if (currentPercent != m_lastPercent)
			{
				m_lastPercent = currentPercent;
				bReturn = Progress(currentPercent);  //report progress
			}

			if (!bReturn) //if we want to cancel the process
				return -100; //AbortLeadtools;
			return 1;
		}
		
	}
}
