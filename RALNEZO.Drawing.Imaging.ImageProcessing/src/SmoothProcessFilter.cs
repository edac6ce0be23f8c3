/*
 * Runs native bitmap smoothing and relays each reported segment to a managed SmoothDelegate.
 * Process stores the delegate in a field and brackets the native L_SmoothBitmap call with
 * StartDocClean and EndDocClean. The instance method SmoothCallback turns each native report into
 * SmoothEventArgs and maps the handler's Status back to a native return code.
 */
using System;
using RALNEZO.Wrapper;

namespace RALNEZO.Drawing.Imaging.ImageProcessing
{
	internal class SmoothProcessFilter : Filter
    {
		#region Fields

		private ImageProcessing.SmoothDelegate m_callback			= null;
		#endregion

		#region Constructors

		public SmoothProcessFilter(object owner, ImageProcessing.ProgressDelegate onProgress) : base(owner, onProgress) {}
		#endregion

		#region Methods

		public void Process(Image image, SmoothFilter smooth, ImageProcessing.SmoothDelegate callback)
		{
			DefaultStart(image);
			try
			{
				// Set before the native call, because SmoothCallback reads this field while
				// L_SmoothBitmap runs.
				m_callback = callback;
				Ltimg.SMOOTH options = new Ltimg.SMOOTH();
				options.nLength = smooth.Length;
				options.uFlags = (int) smooth.Flags;
				Ltimg.DOCCLEANRESULT found = StartDocClean();
				int result = Ltimg.L_SmoothBitmap(ref m_bitmapHandle, ref options, new Ltimg.SMOOTHCALLBACK(SmoothCallback), IntPtr.Zero, ref found);
				EndDocClean(image, smooth, ref found, result);
			}
			catch(RALNEZO.Exception ex)
			{
				DefaultCleanUp(image);
				throw ex;
			}
		}

		// Private //

		private int SmoothCallback(int uBumpOrNick, int iStartRow, int iStartCol, int iLength, int uHorV, IntPtr pUserData)
		{
			int ret;

			if(m_callback != null)
			{
				SmoothEventArgs eventArgs = new SmoothEventArgs((SmoothEventArgs.BumpOrNickConstants) uBumpOrNick, iStartRow, iStartCol, iLength, (SmoothEventArgs.ElementConstants) uHorV);
				m_callback(Owner, eventArgs);

				// Continue maps to SUCCESS, Ignore to 2, and Cancel or any other value to -100;
				// with no handler, every segment gets SUCCESS.
				switch(eventArgs.Status)
				{
					case DocCleanStatus.Continue:
						ret = Ltkrn.SUCCESS;
						break;
					case DocCleanStatus.Ignore:
						ret = 2;
						break;
					case DocCleanStatus.Cancel:
					default:
						ret = -100;
						break;
				}
			}
			else
			{
				ret = Ltkrn.SUCCESS;
			}
			return ret;
		}
		#endregion
	}
}
