using System;
using System.Drawing;
using RALNEZO;
using RALNEZO.Wrapper;
using RALNEZO.Drawing;

namespace RALNEZO.Drawing.Imaging.ImageProcessing
{
	/// <summary>
	/// This filter is used to combine two images and using a mask perform an alpha blend from 
	/// the first image to the second image (leaving a feathered edge to the inital mask).
	/// </summary>
	class FeatherAlphaBlendFilter:Filter 
	{
		public FeatherAlphaBlendFilter(object owner, ImageProcessing.ProgressDelegate onProgress):base(owner, onProgress){}
		/// <param name="image">The image whose processing has generated a ChangeEvent.
		/// This parameter may be null if the processing function does not send progress notification.</param>
		public void Process(Image image, Rectangle dstRect, Image imageSrc, Point srcPoint, Image imageMask) 
		{
			Ltkrn.BITMAPHANDLE bmpHandleSrc  = new Ltkrn.BITMAPHANDLE(0);
			Ltkrn.BITMAPHANDLE bmpHandleMask = new Ltkrn.BITMAPHANDLE(0);

			DefaultStart(image);
			try 
			{
				bmpHandleSrc  = GetRalnezoBitmapHandle(imageSrc);
				bmpHandleMask = GetRalnezoBitmapHandle(imageMask);

				int result = Ltimg.L_FeatherAlphaBlendBitmap (ref m_bitmapHandle, dstRect.Left, dstRect.Top, dstRect.Width, dstRect.Height, 
					ref bmpHandleSrc, srcPoint.X, srcPoint.Y, ref bmpHandleMask);

				if (result != 1)
					throw new RALNEZO.Exception((RALNEZO.Exception.CodeConstants)result);

				Progress(100);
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
