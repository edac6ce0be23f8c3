/*
 * Calls the native L_WindowLevelBitmap on the active bitmap, using settings already stored in the
 * bitmap's own handle.
 */
using System;
using System.Drawing;
using RALNEZO.Wrapper;

namespace RALNEZO.Drawing.Imaging.ImageProcessing
{
	internal class WindowLevelFilter : Filter
	{
		#region Constructors

		public WindowLevelFilter(object owner, ImageProcessing.ProgressDelegate onProgress) : base(owner, onProgress) {}
		#endregion

		#region Methods

		// Public //

		public void Process(Image image)
		{
			DefaultStart(image);
			try
			{
				// The low bit, high bit, LUT pointer and LUT length all come from m_bitmapHandle;
				// pLUT is wrapped in an IntPtr for the call.
				int result = Ltimg.L_WindowLevelBitmap(ref m_bitmapHandle, m_bitmapHandle.PaintLowBit, m_bitmapHandle.PaintHighBit,
					new IntPtr(m_bitmapHandle.pLUT), m_bitmapHandle.LUTLength, 1);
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
