using System;
using System.Drawing;
using RALNEZO;
using RALNEZO.Wrapper;
using RALNEZO.Drawing;

namespace RALNEZO.Drawing.Imaging.ImageProcessing
{
	/// <summary>
	/// This filter is used to create an embossed effect on a bitmap.
	/// </summary>
	class EmbossFilter:Filter 
	{
		public EmbossFilter(object owner, ImageProcessing.ProgressDelegate onProgress):base(owner, onProgress){}

		/// <param name="image">The image whose processing has generated a ChangeEvent.
		/// This parameter may be null if the processing function does not send progress notification.</param>
		public void Process (Image image, ImageProcessing.DirectionConstants direction, int depth)
		{ 
			DefaultStart(image);
			try 
			{
				int result = Ltimg.L_EmbossBitmap (ref m_bitmapHandle, (int)(direction), depth);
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
