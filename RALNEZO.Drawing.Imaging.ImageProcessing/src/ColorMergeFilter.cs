using System;
using System.Drawing;
using RALNEZO;
using RALNEZO.Wrapper;
using RALNEZO.Drawing;

namespace RALNEZO.Drawing.Imaging.ImageProcessing
{
	/// <summary>
	/// This filter is used to merge 3 or 4 planes together to form a single color bitmap.
	/// </summary>
	class ColorMergeFilter:Filter 
	{
		public ColorMergeFilter(object owner, ImageProcessing.ProgressDelegate onProgress):base(owner, onProgress){}

		/// <summary>
		/// Merges 3 or 4 planes together into one color bitmap image.
		/// </summary>
		/// <param name="image">The image whose processing has generated a ChangeEvent.
		/// This parameter may be null if the processing function does not send progress notification.</param>
		/// <param name="flags">Color separation conversion flag specifying which color space to use.</param>
		/// <param name="planeImages">Array of planes to be merged.</param>
		public void Process (Image image, ImageProcessing.ColorSeparationConstants flags, Image[] planeImages)
		{
			int PlanesCount = 3;
			if (flags == ImageProcessing.ColorSeparationConstants.CMYK)
				PlanesCount = 4;

			if (PlanesCount != planeImages.Length)
			{
				throw new RALNEZO.Exception(Exception.CodeConstants.InvalidParameter);
			}

			int[] bitmapHandles = new int[PlanesCount];

			//Create temporary handles from the HBitmaps and use those
			//in the function
			try
			{
			for (int i = 0; i < PlanesCount; i++)
			{
				bitmapHandles[i] = Win32.Alloc ( 156 );
				if (bitmapHandles[i] == 0)
					throw new RALNEZO.Exception(RALNEZO.Exception.CodeConstants.NoMemory);

				Ltkrn.BITMAPHANDLE tempHandle = ((Bitmap)(planeImages[i])).GetRalnezoBitmap(0);
				IntPtr dst = new IntPtr(bitmapHandles[i]);
				Ltkrn.FillToIntPtr (ref dst, ref tempHandle);
			}//for
			}
			catch
			{
				for (int i = 0; i < PlanesCount; i++)
				{
					if ( bitmapHandles[i] != 0 ) Win32.Free ( bitmapHandles[i] );
				}
				throw;
			}

			int result;

			DefaultStart(image);
			try
			{
				result = Ltimg.L_ColorMergeBitmap(ref m_bitmapHandle, bitmapHandles, (int)flags);
				if (result != 1)
					throw new RALNEZO.Exception((RALNEZO.Exception.CodeConstants)result);

				for (int i = 0; i < PlanesCount; i++)
				{
					if ( bitmapHandles[i] != 0 ) Win32.Free ( bitmapHandles[i] );
				}

				DefaultEnd(image, ImageChangeEventArgs.ChangeFlagsConstants.PixelsChanged | ImageChangeEventArgs.ChangeFlagsConstants.PropertiesChanged);
			}
			catch(RALNEZO.Exception exc) 
			{
				for (int i = 0; i < PlanesCount; i++)
				{
					if ( bitmapHandles[i] != 0 ) Win32.Free ( bitmapHandles[i] );
				}
				DefaultCleanUp(image);
				throw exc;
			}
		}
	}
}
