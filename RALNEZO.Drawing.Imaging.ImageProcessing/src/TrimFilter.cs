/*
 * Crops the active bitmap in one of three ways: to a caller's rectangle, automatically with a
 * threshold through the native L_AutoTrimBitmap, or by asking L_GetAutoTrimRect for the rectangle
 * without changing the image. The rectangle crop copies the clamped region into a new native
 * bitmap and swaps it into the image's active frame itself, instead of going through DefaultEnd.
 * Each method starts with DefaultStart and calls DefaultCleanUp before rethrowing a
 * RALNEZO.Exception.
 */
using System;
using System.Drawing;
using RALNEZO.Wrapper;

namespace RALNEZO.Drawing.Imaging.ImageProcessing
{
	internal class TrimFilter : Filter
	{
		#region Constructor

		public TrimFilter(object owner, ImageProcessing.ProgressDelegate onProgress) : base(owner, onProgress) {}
		#endregion
		
		#region Methods

		// Public //
		
		public void Process(Image image, Rectangle rect)
		{
			DefaultStart(image);
			try
			{					
				// Rectangle holds position and size while RECT holds edges, so Right and Bottom
				// already include Width and Height.
				Win32.RECT bitmapRect = new Win32.RECT(0);
				bitmapRect.left = rect.Left;
				bitmapRect.top = rect.Top;
				bitmapRect.right = rect.Right;
				bitmapRect.bottom = rect.Bottom;
        
				Ltkrn.L_RectToBitmap(ref m_bitmapHandle, 0, ref bitmapRect);
				// Clamps the region to the bitmap: with width 640, left -10 and right 700 become 0
				// and 640; an empty or inverted span throws InvalidParameter.
				bitmapRect.right = Math.Min(bitmapRect.right, Ltkrn.BitmapWidth(ref m_bitmapHandle));
				bitmapRect.left = Math.Max(bitmapRect.left, 0);
				if(bitmapRect.left >= bitmapRect.right)
				{
					throw new RALNEZO.Exception(Exception.CodeConstants.InvalidParameter);
				}
				bitmapRect.bottom = Math.Min(bitmapRect.bottom, Ltkrn.BitmapHeight(ref m_bitmapHandle));
				bitmapRect.top = Math.Max(bitmapRect.top, 0);
				if(bitmapRect.top >= bitmapRect.bottom)
				{
					throw new RALNEZO.Exception(Exception.CodeConstants.InvalidParameter);
				}
				
				Ltkrn.BITMAPHANDLE copiedBitmap = new Ltkrn.BITMAPHANDLE(0);
				int result = Ltkrn.L_CopyBitmapRect(ref copiedBitmap, ref m_bitmapHandle, bitmapRect.left, bitmapRect.top, bitmapRect.right - bitmapRect.left, bitmapRect.bottom - bitmapRect.top);
				if(result != Ltkrn.SUCCESS)
				{
					throw new RALNEZO.Exception((Exception.CodeConstants) result);
				}

				Bitmap bitmapCopy = (Bitmap) image;
				// Events are off during ReplaceFrame, so only the ImageCropped notification below
				// is raised.
				bitmapCopy.EnableEvents = false;
				bitmapCopy.ReplaceFrame(ref copiedBitmap, bitmapCopy.ActiveFrameIndex, false);
				bitmapCopy.EnableEvents = true;

				ResetRalnezoCallback();
                
				NotifyRalnezoBitmapChanged(image, ImageChangeEventArgs.ChangeFlagsConstants.ImageCropped, 0, 0);
			}
			catch(RALNEZO.Exception ex)
			{
				DefaultCleanUp(image);
				throw ex;
			}
		}

		public void Process(Image image, int threshold)
		{
			DefaultStart(image);
			try
			{
				int result = Ltimg.L_AutoTrimBitmap(ref m_bitmapHandle, threshold);
				if(result != Ltkrn.SUCCESS)
				{
					throw new RALNEZO.Exception((Exception.CodeConstants) result);
				}
				DefaultEnd(image, ImageChangeEventArgs.ChangeFlagsConstants.ImageCropped);
			}
			catch(RALNEZO.Exception ex)
			{
				DefaultCleanUp(image);
				throw ex;
			}
		}

		public Rectangle GetAutoTrimRectangle(Image image, int threshold)
		{
			DefaultStart(image);
			try
			{					
				Win32.RECT trimRectangle = new Win32.RECT(0);
				int result = Ltimg.L_GetAutoTrimRect(ref m_bitmapHandle,(int)threshold, ref trimRectangle);
				if(result != Ltkrn.SUCCESS)
				{
					throw new RALNEZO.Exception((Exception.CodeConstants) result);
				}
				// Nothing changed, so DefaultEnd reports None; the returned Rectangle turns the
				// RECT edges back into width and height.
				DefaultEnd(image, ImageChangeEventArgs.ChangeFlagsConstants.None);
				return new Rectangle(trimRectangle.left, trimRectangle.top, trimRectangle.right - trimRectangle.left, trimRectangle.bottom - trimRectangle.top);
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
