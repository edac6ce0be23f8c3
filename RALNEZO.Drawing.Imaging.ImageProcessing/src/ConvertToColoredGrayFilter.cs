using System;
using System.Drawing;
using RALNEZO;
using RALNEZO.Wrapper;
using RALNEZO.Drawing;

namespace RALNEZO.Drawing.Imaging.ImageProcessing
{
	/// <summary>
	/// This filter is used to change the color channel factors for conversion from a color bitmap to a gray bitmap.
	/// </summary>
	class ConvertToColoredGrayFilter:Filter
	{
		public ConvertToColoredGrayFilter(object owner, ImageProcessing.ProgressDelegate onProgress):base(owner, onProgress){}

		/// <param name="image">The image whose processing has generated a ChangeEvent.
		/// This parameter may be null if the processing function does not send progress notification.</param>
		public void Process(Image image, ColorFactor factor, ColorFactor grayFactor)
		{
			DefaultStart(image);
			try
			{
				int ret = Ltimg.L_ConvertToColoredGray (ref m_bitmapHandle, 
							factor.Red,      factor.Green,      factor.Blue, 
							grayFactor.Red, grayFactor.Green, grayFactor.Blue);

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
