/*
 * Runs native dot removal on an image. Process copies the DotRemoveFilter settings into a
 * DOTREMOVE struct and wraps the native call between StartDocClean and EndDocClean. The native
 * code calls DotRemoveCallback for each dot it finds. The callback passes each dot to the caller's
 * delegate, which is stored in m_callback, and turns the status the delegate chooses into a native
 * return code.
 */
using System;
using System.Drawing;
using RALNEZO;
using RALNEZO.Wrapper;
using RALNEZO.Drawing;

namespace RALNEZO.Drawing.Imaging.ImageProcessing
{
	/// <summary>
	/// This filter is used to remove dot-noise from a document.
	/// </summary>
	class DotRemoveProcessFilter:Filter 
	{
		ImageProcessing.DotRemoveDelegate m_callback = null;
		public DotRemoveProcessFilter(object owner, ImageProcessing.ProgressDelegate onProgress):base(owner, onProgress){}

		public void Process(Image image, DotRemoveFilter dotRemove, ImageProcessing.DotRemoveDelegate callback)
		{
			DefaultStart(image);
			try
			{
				// Stored before the native call because DotRemoveCallback reads it while that call
				// runs, and it stays set after Process returns.
				m_callback = callback;
				Ltimg.DOTREMOVE options = new Ltimg.DOTREMOVE();
				options.uFlags = (int) dotRemove.Flags;
				options.iMinDotWidth = dotRemove.Minimum.Width;
				options.iMinDotHeight = dotRemove.Minimum.Height;
				options.iMaxDotWidth = dotRemove.Maximum.Width;
				options.iMaxDotHeight = dotRemove.Maximum.Height;
				Ltimg.DOCCLEANRESULT found = StartDocClean();
				int result = Ltimg.L_DotRemoveBitmap(ref m_bitmapHandle, ref options, new Ltimg.DOTREMOVECALLBACK(DotRemoveCallback), IntPtr.Zero, ref found);
				EndDocClean(image, dotRemove, ref found, result);
			}
			catch(RALNEZO.Exception ex)
			{
				DefaultCleanUp(image);
				throw ex;
			}
		}

		private int DotRemoveCallback(IntPtr hRgn, ref Win32.RECT pBoundingRect, int iWhiteCount, int iBlackCount, IntPtr pUserData)
		{
			int iReturn;
			if(m_callback != null)
			{
				Rectangle rect      = new Rectangle(pBoundingRect.left, pBoundingRect.top, 
					pBoundingRect.right-pBoundingRect.left, pBoundingRect.bottom-pBoundingRect.top);
				DotRemoveEventArgs e = new DotRemoveEventArgs(hRgn, rect, iWhiteCount, iBlackCount);
				m_callback(Owner, e);
				// Continue becomes 1 and Ignore becomes 2; Cancel and any other status become
				// -100.
				switch(e.Status)
				{
					case DocCleanStatus.Continue: iReturn = 1; break;
					case DocCleanStatus.Ignore:   iReturn = 2;  break;
					case DocCleanStatus.Cancel:   
					default: iReturn = -100;   break;
				}
			}
			else
				iReturn = 1;

			// The native region is deleted here on every path, whether or not a delegate is set.
			if(hRgn != IntPtr.Zero)
				Win32.DeleteObject (hRgn);

			return iReturn;
		}
	}
}
