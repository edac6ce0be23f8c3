/*
 * Calls the native L_SwapColors on the active bitmap with the SwapColorsConstants flags cast to
 * int. A nonzero result is thrown as a RALNEZO.Exception. On success, DefaultEnd reports a filter
 * applied with byte values modified; on any exception, DefaultCleanUp runs before the rethrow.
 */
using System;
using System.Drawing;
using RALNEZO.Wrapper;

namespace RALNEZO.Drawing.Imaging.ImageProcessing
{
	internal class SwapColorsFilter : Filter
	{
		#region Constructor

		public SwapColorsFilter(object owner, ImageProcessing.ProgressDelegate onProgress) : base(owner, onProgress) {}
		#endregion

		#region Methods

		// Public //

		public void Process(Image image, ImageProcessing.SwapColorsConstants flags)
		{
			DefaultStart(image);
			try
			{
				int result = Ltimg.L_SwapColors(ref m_bitmapHandle, (int) flags);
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
