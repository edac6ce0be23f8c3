/*
 * Removes punched holes from an image by passing the HolePunchRemoveFilter settings to a native
 * routine and relaying each detected hole to a managed delegate. Process stores the delegate in a
 * field, fills the native options, and runs the routine between StartDocClean and EndDocClean. If
 * a library exception escapes, it cleans up the image and rethrows. The native routine calls
 * HolePunchRemoveCallback once per hole, and the delegate's Status tells it to continue, skip that
 * hole or abort.
 */
namespace RALNEZO.Drawing.Imaging.ImageProcessing
{
  using System;
  using System.Drawing;
  using RALNEZO.Wrapper;

  internal class HolePunchRemoveProcessFilter : Filter
  {
    /// <summary>
    /// Codes handed back to the native routine by HolePunchRemoveCallback; any Status other than
    /// Continue or Ignore becomes CallbackAbort.
    /// </summary>
    private const int CallbackContinue = 1;
    private const int CallbackIgnore = 2;
    private const int CallbackAbort = -100;

    public HolePunchRemoveProcessFilter (object owner, ImageProcessing.ProgressDelegate onProgress) : base (owner, onProgress){}

    public void Process (RALNEZO.Drawing.Image image, HolePunchRemoveFilter holePunchRemove, ImageProcessing.HolePunchRemoveDelegate callback)
    {
      DefaultStart (image);
      try
      {
        // Set before the native call because HolePunchRemoveCallback reads it while the routine is
        // running.
        m_callback = callback;
        Ltimg.HOLEPUNCHREMOVE options = new Ltimg.HOLEPUNCHREMOVE ();
        options.uFlags = (int) holePunchRemove.Flags;
        options.iMinHoleCount = holePunchRemove.MinCount;
        options.iMaxHoleCount = holePunchRemove.MaxCount;
        options.iMinHoleWidth = holePunchRemove.Minimum.Width;
        options.iMinHoleHeight = holePunchRemove.Minimum.Height;
        options.iMaxHoleWidth = holePunchRemove.Maximum.Width;
        options.iMaxHoleHeight = holePunchRemove.Maximum.Height;
        options.uLocation = (int) holePunchRemove.Location;
        Ltimg.DOCCLEANRESULT found = StartDocClean ();
        int result = Ltimg.L_HolePunchRemoveBitmap (ref m_bitmapHandle, ref options, new Ltimg.HOLEPUNCHREMOVECALLBACK (HolePunchRemoveCallback), IntPtr.Zero, ref found);
        EndDocClean (image, holePunchRemove, ref found, result);
      }
      catch (RALNEZO.Exception ex)
      {
        DefaultCleanUp (image);
        throw ex;
      }
    }

    private int HolePunchRemoveCallback (
      IntPtr hRgn, 
      ref Win32.RECT pBoundingRect,
      int iHoleIndex, int iHoleTotalCount,
      int iWhiteCount, int iBlackCount, 
      IntPtr pUserData)
    {
      int result;

      if (m_callback != null)
      {
				// Converts the edge coordinates to a size; for example left 10 and right 40 give a
				// width of 30.
				Rectangle rect = new Rectangle (
					pBoundingRect.left, 
					pBoundingRect.top, 
					pBoundingRect.right - pBoundingRect.left, 
					pBoundingRect.bottom - pBoundingRect.top);

				HolePunchRemoveEventArgs e = new HolePunchRemoveEventArgs (
          hRgn, rect,
          iHoleIndex, iHoleTotalCount,
          iWhiteCount, iBlackCount);
        
				m_callback (Owner, e);

        switch (e.Status)
        {
          case DocCleanStatus.Continue: result = CallbackContinue; break;
          case DocCleanStatus.Ignore: result = CallbackIgnore; break;
          case DocCleanStatus.Cancel: default: result = CallbackAbort; break;
        }
      }
      else
      {
        // With no delegate set, every detected hole is processed.
        result = CallbackContinue;
      }

      // The region handle is deleted after the delegate returns, whether or not a delegate is set.
      if (hRgn != IntPtr.Zero)
      {
        Win32.DeleteObject (hRgn);
      }

			return result;
    }

    private ImageProcessing.HolePunchRemoveDelegate m_callback = null;
  }
}
