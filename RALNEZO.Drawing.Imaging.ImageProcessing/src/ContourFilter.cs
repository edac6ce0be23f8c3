using System;
using System.Drawing;
using RALNEZO;
using RALNEZO.Wrapper;
using RALNEZO.Drawing;

namespace RALNEZO.Drawing.Imaging.ImageProcessing
{
	/// <summary>
	/// This filter is used to apply a contour filter to an image.
	/// </summary>
	class ContourFilter:Filter 
	{
		public ContourFilter(object owner, ImageProcessing.ProgressDelegate onProgress):base(owner, onProgress){}

		/// <param name="image">The image whose processing has generated a ChangeEvent.
		/// This parameter may be null if the processing function does not send progress notification.</param>
		public void Process(Image image, int threshold, int deltaDirection, int maximumError, ImageProcessing.ContourConstants flags)
		{
			DefaultStart(image);
			try 
			{
				int result = Ltimg.L_ContourFilterBitmap(ref m_bitmapHandle, (short)threshold, (short)deltaDirection, (short)maximumError, (int)flags);
				if (result != 1)
					throw new RALNEZO.Exception((RALNEZO.Exception.CodeConstants)result);

				DefaultEnd(image, ImageChangeEventArgs.ChangeFlagsConstants.PixelsChanged | ImageChangeEventArgs.ChangeFlagsConstants.PropertiesChanged);
			} 
			catch (System.Exception exc)
			{
				DefaultCleanUp(image);
				throw exc;
			}
		}
	}
}
