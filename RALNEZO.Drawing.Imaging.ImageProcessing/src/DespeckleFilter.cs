using System;
using System.Drawing;
using RALNEZO;
using RALNEZO.Wrapper;
using RALNEZO.Drawing;

namespace RALNEZO.Drawing.Imaging.ImageProcessing
{
	/// <summary>
	/// This filter is to used to remove speckles created by scanner while scanning dirty white areas on a document.
	/// </summary>
	class DespeckleFilter:Filter 
	{
		public DespeckleFilter(object owner, ImageProcessing.ProgressDelegate onProgress):base(owner, onProgress){}

		/// <param name="image">The image whose processing has generated a ChangeEvent.
		/// This parameter may be null if the processing function does not send progress notification.</param>
		public void Process(Image image)
		{
			DefaultStart(image);
			try 
			{
				int result = Ltimg.L_DespeckleBitmap(ref m_bitmapHandle);
				
				if (result != 1)
					throw new RALNEZO.Exception((RALNEZO.Exception.CodeConstants)result);

				DefaultEnd(image, ImageChangeEventArgs.ChangeFlagsConstants.PixelsChanged);
			} 
			catch (System.Exception exc)
			{
				DefaultCleanUp(image);
				throw exc;
			}
		}
	}
}
