/*
 * Applies the native L_UnsharpMaskBitmap to the active bitmap, passing amount, radius, threshold
 * and color space straight through, and reports a filter applied with byte values modified.
 */
using System;
using System.Drawing;
using RALNEZO.Wrapper;

namespace RALNEZO.Drawing.Imaging.ImageProcessing
{
	internal class UnsharpMaskFilter : Filter
	{
		#region Constructor

		public UnsharpMaskFilter(object owner, ImageProcessing.ProgressDelegate onProgress) : base(owner, onProgress) {}
		#endregion
		
		#region Methods

		// Public //
		
		public void Process(Image image, int amount, int radius, int threshold, ImageProcessing.ColorSpaceConstants colorSpace)
		{
			// Gray is rejected before DefaultStart, so this throw needs no DefaultCleanUp; any
			// other color space goes to the native call as an int.
			if(colorSpace == ImageProcessing.ColorSpaceConstants.Gray)
			{
				throw new RALNEZO.Exception(Exception.CodeConstants.InvalidParameter);
			}
			DefaultStart(image);
			try
			{
				int result = Ltimg.L_UnsharpMaskBitmap(ref m_bitmapHandle, amount, radius, threshold, (int) colorSpace);
				if(result != Ltkrn.SUCCESS)
				{
					throw new RALNEZO.Exception((Exception.CodeConstants) result);
				}
				DefaultEnd(image, ImageChangeEventArgs.ChangeFlagsConstants.FilterApplied | ImageChangeEventArgs.ChangeFlagsConstants.ByteValuesModified);
			}
			catch(System.Exception ex)
			{
				DefaultCleanUp(image);
				throw ex;
			}
		}
		#endregion
	}
}
