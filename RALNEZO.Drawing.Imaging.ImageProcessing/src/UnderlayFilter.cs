/*
 * Passes the target's active bitmap, the source image's native handle and the UnderlayConstants
 * flags cast to int to the native L_UnderlayBitmap. Only the target goes through DefaultStart and
 * DefaultEnd. The source handle is fetched with the static Filter.GetRalnezoBitmapHandle inside
 * the try block, so a failure there still runs DefaultCleanUp.
 */
using System;
using System.Drawing;
using RALNEZO.Wrapper;

namespace RALNEZO.Drawing.Imaging.ImageProcessing
{
	internal class UnderlayFilter : Filter
	{
		#region Constructor

		public UnderlayFilter(object owner, ImageProcessing.ProgressDelegate onProgress) : base(owner, onProgress) {}
		#endregion

		#region Methods

		// Public //

		public void Process(Image image, Image imageSrc, ImageProcessing.UnderlayConstants flags)
		{
			Ltkrn.BITMAPHANDLE underlayBitmap = new Ltkrn.BITMAPHANDLE(0);
			DefaultStart(image);
			try
			{
				underlayBitmap = Filter.GetRalnezoBitmapHandle(imageSrc);

				int result = Ltdis.L_UnderlayBitmap(ref m_bitmapHandle, ref underlayBitmap, (int) flags);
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
