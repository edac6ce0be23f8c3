using System;
using System.Drawing;
using RALNEZO;
using RALNEZO.Wrapper;
using RALNEZO.Drawing;

namespace RALNEZO.Drawing.Imaging.ImageProcessing
{
	/// <summary>
	/// This filter is used to convert a color image into a gray scale image.
	/// </summary>
	class GrayScaleFilter:Filter 
	{
		public GrayScaleFilter(object owner, ImageProcessing.ProgressDelegate onProgress):base(owner, onProgress){}

		/// <summary>
		/// Convert an image to grayscale based on red, green, and blue factors used to assign
		/// color intensity.
		/// </summary>
		/// <param name="image">The image whose processing has generated a ChangeEvent.
		/// This parameter may not be null.</param>
		/// <param name="pixelFormat">The color depth of the new image.</param>
		public void Process(Image image, PixelFormat pixelFormat)
		{ 
			DefaultStart(image);
			
			try 
			{
				int depth  = Image.GetPixelFormatSize(pixelFormat);
				int result = Ltkrn.L_GrayScaleBitmap(ref m_bitmapHandle, depth);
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

		/// <summary>
		/// Convert an image to grayscale based on red, green, and blue factors used to assign
		/// color intensity.
		/// </summary>
		/// <param name="image">The image whose processing has generated a ChangeEvent.
		/// This parameter may not be null.</param>
		/// <param name="redFact">Red color factor used when computing the gray value 
		/// for a source pixel.</param>
		/// <param name="greenFact">Green color factor used when computing the gray value 
		/// for a source pixel.</param>
		/// <param name="blueFact">Blue color factor used when computing the gray value 
		/// for a source pixel.</param>
		public void Process(Image image, int redFact, int greenFact, int blueFact)
		{
			DefaultStart(image);
			
			try 
			{
				int result = RALNEZO.Wrapper.Ltimg.L_GrayScaleBitmapExt(ref m_bitmapHandle, redFact, greenFact, blueFact);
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
	}
}
