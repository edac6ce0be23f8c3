using System;
using System.Drawing;
using RALNEZO;
using RALNEZO.Wrapper;
using RALNEZO.Drawing;

namespace RALNEZO.Drawing.Imaging.ImageProcessing
{
	///<summary>
	///This filter is used to flip the image horizontally.
	///</summary>
	class FlipFilter:Filter 
	{
		public FlipFilter(object owner, ImageProcessing.ProgressDelegate onProgress):base(owner, onProgress){}

		/// <summary>
		/// Flips the image horizontally
		/// in relation to the X axis. Depending if the image is reversed or topdown, this function will 
		/// either perform a vertical or horizontal flip.
		/// </summary>
		/// <param name="image">The image whose processing has generated a ChangeEvent.
		/// This parameter may not be null.</param>
		public void Process(Image image)
		{
			DefaultStart(image);
			try 
			{
				int result = Ltkrn.L_FlipBitmap(ref m_bitmapHandle);
				if (result != 1)
					throw new RALNEZO.Exception((RALNEZO.Exception.CodeConstants)result);

				DefaultEnd(image, ImageChangeEventArgs.ChangeFlagsConstants.PixelsChanged, 3);
			} 
			catch(System.Exception exc) 
			{
				DefaultCleanUp(image);
				throw exc;
			}
		}
	}
}
