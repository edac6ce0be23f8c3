using System;
using System.Drawing;
using RALNEZO;
using RALNEZO.Wrapper;
using RALNEZO.Drawing;

namespace RALNEZO.Drawing.Imaging.ImageProcessing
{
	/// <summary>
	/// This filter to used to deskew a bitmap immediately after it is acquired from a scanner.
	/// This filter also allows you to specify the color of the fill area after bitmap is rotated.
	/// </summary>
	class DeskewFilter:Filter 
	{
		public DeskewFilter(object owner, ImageProcessing.ProgressDelegate onProgress):base(owner, onProgress){}

		/// <param name="image">The image whose processing has generated a ChangeEvent.
		/// This parameter may be null if the processing function does not send progress notification.</param>
		/// <param name="angle">The returned skew angle. The divide by 100 to get the rotation in degrees.</param>
		/// <param name="fillColor">The fill color to use for the area vacated by the rotation.</param>
		public void Process(Image image, out int angle, Color fillColor)
		{
			DefaultStart(image);
			try 
			{
				angle = 0;

				int result = Ltimg.L_DeskewBitmap2(ref m_bitmapHandle, ref angle, Win32.RGB((int)fillColor.R, (int)fillColor.G, (int)fillColor.B));
				if (result != 1)
					throw new RALNEZO.Exception((RALNEZO.Exception.CodeConstants)result);
		
				Ltr.CHANGEINFO StorageArea = new Ltr.CHANGEINFO(0);
				StorageArea.xCenter = Ltkrn.BitmapWidth ( ref m_bitmapHandle ) / 2.0;
				StorageArea.yCenter = Ltkrn.BitmapHeight ( ref m_bitmapHandle ) / 2.0;
				StorageArea.nAngle = angle;

				SetChangeInfo( image,5,ref StorageArea);

				DefaultEnd(image, ImageChangeEventArgs.ChangeFlagsConstants.PixelsChanged, 5);
			} 
			catch (RALNEZO.Exception exc)
			{
				DefaultCleanUp(image);
				throw exc;
			}
		}
	}
}
