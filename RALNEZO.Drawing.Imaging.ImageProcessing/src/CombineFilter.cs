using System;
using System.Drawing;
using RALNEZO;
using RALNEZO.Wrapper;
using RALNEZO.Drawing;

namespace RALNEZO.Drawing.Imaging.ImageProcessing
{
	/// <summary>
	/// This filter is used to combine two images together.
	/// </summary>
	class CombineFilter:Filter 
	{
		public CombineFilter(object owner, ImageProcessing.ProgressDelegate onProgress):base(owner, onProgress){}

		/// <param name="image">The image whose processing has generated a ChangeEvent.
		/// This parameter may be null if the processing function does not send progress notification.</param>
		public void Process(Image image,Rectangle dstRect, Image imageSrc, Point srcPoint, ImageProcessing.CombineConstants flags)
		{
			Ltkrn.BITMAPHANDLE hBitmap = new Ltkrn.BITMAPHANDLE(0);

			DefaultStart(image);
			try 
			{
				hBitmap = GetRalnezoBitmapHandle(imageSrc);

				int result = RALNEZO.Wrapper.Ltimg.L_CombineBitmapExt(ref m_bitmapHandle, dstRect.Left, dstRect.Top, dstRect.Width, dstRect.Height, ref hBitmap, srcPoint.X, srcPoint.Y, (int)flags);
				if (result != 1)
					throw new RALNEZO.Exception((RALNEZO.Exception.CodeConstants)result);

				DefaultEnd(image, ImageChangeEventArgs.ChangeFlagsConstants.PixelsChanged);

			} 
			catch(System.Exception exc) 
			{
				DefaultCleanUp(image);
				throw exc;
			}
		}
	}
}
