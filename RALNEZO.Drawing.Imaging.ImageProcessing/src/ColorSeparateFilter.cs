using System;
using System.Drawing;
using RALNEZO;
using RALNEZO.Wrapper;
using RALNEZO.Drawing;

namespace RALNEZO.Drawing.Imaging.ImageProcessing
{
	/// <summary>
	/// This filter is used to separate a color image into 3 or 4
	/// color space planes.
	/// </summary>
	class ColorSeparateFilter:Filter 
	{
		public ColorSeparateFilter(object owner, ImageProcessing.ProgressDelegate onProgress):base(owner, onProgress){}

		/// <summary>
		/// Separates a color image into 3 or 4 color space planes.
		/// </summary>
		/// <param name="image">The image whose processing has generated a ChangeEvent.
		/// This parameter may be null if the processing function does not send progress notification.</param>
		/// <param name="flags">Color separation conversion flag.</param>
		public Image[] Process (Image image, ImageProcessing.ColorSeparationConstants flags)
		{
			int PlanesCount = 3;
			if (flags == ImageProcessing.ColorSeparationConstants.CMYK)
				PlanesCount = 4;

			int[] bitmapHandles = new int[PlanesCount];

			for (int i = 0; i < PlanesCount; i++)
			{
				bitmapHandles[i] = Win32.Alloc ( 156 );
				if (bitmapHandles[i] == 0)
				{
					for (int j = 0; j < i; j++)
						Win32.Free ( bitmapHandles[j] );
					throw new RALNEZO.Exception(RALNEZO.Exception.CodeConstants.NoMemory);
				}
			}//for

			int result;

			DefaultStart(image);
			try
			{
				result = RALNEZO.Wrapper.Ltimg.L_ColorSeparateBitmap(ref m_bitmapHandle, bitmapHandles, (int)flags);
				if (result != 1)
					throw new RALNEZO.Exception((RALNEZO.Exception.CodeConstants)result);

				DefaultEnd(image, ImageChangeEventArgs.ChangeFlagsConstants.None, 0, 0, false);

				//convert the handles to Images
				Image[] imageArray = new Image[PlanesCount] ;

				for (int i = 0; i < PlanesCount; i++)
				{
					imageArray[i] = Image.FromRALNEZOBitmapHandle(new IntPtr(bitmapHandles[i])); 
					Win32.Free ( bitmapHandles[i] );
					bitmapHandles[i] = 0;
				}
				return imageArray ;
			}
			catch(RALNEZO.Exception exc) 
			{
				for (int i = 0; i < PlanesCount; i++)
				{
					if ( bitmapHandles[i] != 0 )
					{
						Ltkrn.BITMAPHANDLE bitmapHandle = new Ltkrn.BITMAPHANDLE(0);
						Ltkrn.FillFromIntPtr(ref bitmapHandle, new IntPtr(bitmapHandles[i]));
						FreeBitmap(ref bitmapHandle);
						Win32.Free ( bitmapHandles[i] );
					}
				}
				DefaultCleanUp(image);
				throw exc;
			}
		}
	}
}
