using System;
using System.Drawing;
using RALNEZO;
using RALNEZO.Wrapper;
using RALNEZO.Drawing;

namespace RALNEZO.Drawing.Imaging.ImageProcessing
{
	/// <summary>
	/// FillFilter is used to fill a bitmap with a specified color.
	/// </summary>
	class FillFilter:Filter 
	{
		public FillFilter(object owner, ImageProcessing.ProgressDelegate onProgress):base(owner, onProgress){}

		/// <param name="image">The image whose processing has generated a ChangeEvent.
		/// This parameter may be null if the processing function does not send progress notification.</param>
		public void Process(Image image,Color fillColor)
		{
			DefaultStart(image);
			try
			{
				int pixelValue = Win32.RGB((int)fillColor.R, (int)fillColor.G, (int)fillColor.B);
				int result     = Ltkrn.L_FillBitmap(ref m_bitmapHandle, pixelValue);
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
