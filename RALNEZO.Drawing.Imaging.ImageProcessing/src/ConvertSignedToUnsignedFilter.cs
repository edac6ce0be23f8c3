using System;
using System.Drawing;
using RALNEZO;
using RALNEZO.Wrapper;
using RALNEZO.Drawing;

namespace RALNEZO.Drawing.Imaging.ImageProcessing
{
	/// <summary>
	/// This filter is used to convert the bitmap from signed format to unsigned format.
	/// </summary>
	class ConvertSignedToUnsignedFilter:Filter
	{
		public ConvertSignedToUnsignedFilter(object owner, ImageProcessing.ProgressDelegate onProgress):base(owner, onProgress){}

		/// <param name="image">The image whose processing has generated a ChangeEvent.
		/// This parameter may be null if the processing function does not send progress notification.</param>
		public void Process (Image image,ImageProcessing.ConvertSignedToUnsignedConstants shift)
		{
			DefaultStart(image);
			try
			{
				int ret = RALNEZO.Wrapper.Ltimg.L_ConvertBitmapSignedToUnsigned (ref m_bitmapHandle, (int)shift);
				if (ret != 1)
					throw new RALNEZO.Exception((RALNEZO.Exception.CodeConstants)ret);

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
