/*
 * Resizes the active bitmap of an image through the native L_SizeBitmap call, placed between
 * DefaultStart and DefaultEnd from the Filter base. A zero width or height is filled in from the
 * other so the aspect ratio is kept. The old and new sizes are recorded with SetChangeInfo before
 * DefaultEnd reports the size change; on a RALNEZO.Exception, DefaultCleanUp runs before the
 * rethrow.
 */
using System;
using System.Drawing;
using RALNEZO.Wrapper;

namespace RALNEZO.Drawing.Imaging.ImageProcessing
{
	internal class SizeFilter : Filter
	{
		#region Constructor

		public SizeFilter(object owner, ImageProcessing.ProgressDelegate onProgress) : base(owner, onProgress) {}
		#endregion

		#region Methods

		// Public //

		public void Process(Image image, Size newSize, ImageProcessing.ResizeConstants flags)
		{
			DefaultStart(image);
			try
			{
				int newWidth = newSize.Width;
				int newHeight = newSize.Height;
				int oldWidth = Ltkrn.BitmapWidth(ref m_bitmapHandle);
				int oldHeight = Ltkrn.BitmapHeight(ref m_bitmapHandle);

				// Example: an 800x600 bitmap with a new size of 0x300 gets width MulDiv(300, 800,
				// 600) = 400; if both are zero, both stay zero.
				if(newWidth == 0)
				{
					newWidth = Win32.MulDiv(newHeight, oldWidth, oldHeight);
				}
				if(newHeight == 0)
				{
					newHeight = Win32.MulDiv(newWidth, oldHeight, oldWidth);
				}

				int result = Ltkrn.L_SizeBitmap(ref m_bitmapHandle, newWidth, newHeight, (int) flags);
				if(result != Ltkrn.SUCCESS)
				{
					throw new RALNEZO.Exception((Exception.CodeConstants) result);
				}
				Ltr.CHANGEINFO changeInfo = new Ltr.CHANGEINFO(0);
				changeInfo.nOldWidth = oldWidth;
				changeInfo.nOldHeight = oldHeight;
				changeInfo.nNewWidth = newWidth;
				changeInfo.nNewHeight = newHeight;
				SetChangeInfo(image, 2, ref changeInfo);
				DefaultEnd(image, ImageChangeEventArgs.ChangeFlagsConstants.SizeModified | ImageChangeEventArgs.ChangeFlagsConstants.AdjustViewPhysicalSize, 2);
			}
			catch(RALNEZO.Exception ex)
			{
				DefaultCleanUp(image);
				throw ex;
			}
		}
		#endregion
	}
}
