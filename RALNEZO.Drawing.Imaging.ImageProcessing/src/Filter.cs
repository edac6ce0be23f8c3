using System;
using System.Drawing;
using System.Runtime.InteropServices;
using RALNEZO.Wrapper;

namespace RALNEZO.Drawing.Imaging.ImageProcessing
{
	/// <summary>
	/// The start of every filter: who owns it, where its progress goes, and the engine handle of the image it works on.
	/// </summary>
	internal abstract partial class Filter
	{
		protected Filter(object owner, ImageProcessing.ProgressDelegate onProgress)
		{
			m_owner = owner;
			m_onProgress = onProgress;
			m_progressEventArgs = new ProgressEventArgs();
		}

		// Fetches the image's engine bitmap and, unless told not to, reports the engine's progress through OnProgress.
		public void DefaultStart(RALNEZO.Drawing.Image image, bool noProgress)
		{
			m_bitmapHandle = GetRalnezoBitmapHandle(image);
			if (!noProgress)
			{
				EnableProgress = true;
				InitRalnezoCallback();
			}
		}
	
		// A document cleanup gets room for the mask image the engine may hand back.
		protected Ltimg.DOCCLEANRESULT StartDocClean()
		{
			Ltimg.DOCCLEANRESULT found = new Ltimg.DOCCLEANRESULT();
			Ltkrn.BITMAPHANDLE empty = new Ltkrn.BITMAPHANDLE(0);
			found.pBitmapRegion = Marshal.AllocHGlobal(Marshal.SizeOf(typeof(Ltkrn.BITMAPHANDLE)));
			Marshal.StructureToPtr(empty, found.pBitmapRegion, false);
			return found;
		}

		// Checks the engine's answer, hands the found region to the filter's Region and RALNEZORegion, and ends the run.
		protected void EndDocClean(RALNEZO.Drawing.Image image, DocCleanFilter filter, ref Ltimg.DOCCLEANRESULT found, int result)
		{
			try
			{
				if (result != Ltkrn.SUCCESS)
					throw new RALNEZO.Exception((RALNEZO.Exception.CodeConstants) result);
				filter.SetRegion(found.hRgn != IntPtr.Zero ? Region.FromHrgn(found.hRgn) : null);
				Ltkrn.BITMAPHANDLE mask = new Ltkrn.BITMAPHANDLE(found.pBitmapRegion);
				RALNEZO.Drawing.Bitmap regionImage = null;
				if (mask.pData != 0)
				{
					regionImage = new RALNEZO.Drawing.Bitmap();
					regionImage.Load(ref mask);
				}
				filter.SetRALNEZORegion(regionImage);
			}
			finally
			{
				if (found.hRgn != IntPtr.Zero)
					Win32.DeleteObject(found.hRgn);
				Marshal.FreeHGlobal(found.pBitmapRegion);
			}
			DefaultEnd(image, ImageChangeEventArgs.ChangeFlagsConstants.PixelsChanged);
		}
	}
}
