using System;
using System.Drawing;
using RALNEZO;
using RALNEZO.Wrapper;
using RALNEZO.Drawing;

namespace RALNEZO.Drawing.Imaging.ImageProcessing
{
	/// <summary>
	/// This filter is used to create a faded mask from an image.
	/// </summary>
	class CreateFadedMaskFilter:Filter 
	{
		public CreateFadedMaskFilter(object owner, ImageProcessing.ProgressDelegate onProgress):base(owner, onProgress){}

		/// <param name="image">The image whose processing has generated a ChangeEvent.
		/// This parameter may be null if the processing function does not send progress notification.</param>
		public Image Process(Image image, int length, int fadeRate, int stepSize, int inflate, ImageProcessing.CreateFadedMaskConstants flags, int maxGray, Color transparent)
		{
			Ltkrn.BITMAPHANDLE bmpHandle = new Ltkrn.BITMAPHANDLE(0);

			DefaultStart(image);
			try 
			{
				int result = Ltimg.L_CreateFadedMask(ref m_bitmapHandle, ref bmpHandle, length, fadeRate, stepSize, inflate, (int)flags, maxGray, Win32.RGB((int)transparent.R, (int)transparent.G, (int)transparent.B));
				if (result != 1)
					throw new RALNEZO.Exception((RALNEZO.Exception.CodeConstants)result);

				DefaultEnd(image, ImageChangeEventArgs.ChangeFlagsConstants.PixelsChanged | ImageChangeEventArgs.ChangeFlagsConstants.PropertiesChanged, 0, 0, false);

				Bitmap bmp = new Bitmap();
				bmp.Load(ref bmpHandle);
				return bmp;
			} 
			catch(System.Exception exc) 
			{
				FreeBitmap(ref bmpHandle);
				DefaultCleanUp(image);
				throw exc;
			}
		}
	}
}
