/*
 * Wraps three native color operations around the same sequence of DefaultStart, the native call,
 * then DefaultEnd reporting data and palette changes. The three operations are a table remap of
 * hue, saturation and value, a hue rotation by an angle, and a saturation change.
 */
namespace RALNEZO.Drawing.Imaging.ImageProcessing
{
  using System;
  using System.Drawing;
  using System.Diagnostics;

  using Wrapper;

  internal class HueSaturationFilter : Filter
  {
    public HueSaturationFilter (object owner , ImageProcessing.ProgressDelegate onProgress) : base (owner, onProgress){}

    public void Process (RALNEZO.Drawing.Image image, byte [] maskTable, byte [] hueTable, byte [] saturationTable, byte [] valueTable)
    {
      DefaultStart (image);

      try
      {
				int nRet = Ltimg.L_RemapBitmapHue (ref m_bitmapHandle, maskTable, hueTable, saturationTable, valueTable);

				// The native call returns 1 on success; any other value is cast to an error code
				// and thrown, so it reaches the catch below.
				if(nRet != 1)
				{
					throw new RALNEZO.Exception((RALNEZO.Exception.CodeConstants)nRet);
				}

				DefaultEnd(image, ImageChangeEventArgs.ChangeFlagsConstants.Data 
					| ImageChangeEventArgs.ChangeFlagsConstants.Palette);
      }
      catch (System.Exception ex)
      {
        // Any exception, including one thrown for a failed return value, skips DefaultEnd and runs
        // DefaultCleanUp before being rethrown.
        DefaultCleanUp (image);
        throw ex;
      }
    }

    public void Hue (RALNEZO.Drawing.Image image, int angle)
    {
      DefaultStart (image);

      try
      {
				int nRet = Ltimg.L_ChangeBitmapHue (ref m_bitmapHandle, angle);

				if(nRet != 1)
				{
					throw new RALNEZO.Exception((RALNEZO.Exception.CodeConstants)nRet);
				}
				
				DefaultEnd(image, ImageChangeEventArgs.ChangeFlagsConstants.Data 
					| ImageChangeEventArgs.ChangeFlagsConstants.Palette);
      }
      catch (System.Exception ex)
      {
        DefaultCleanUp (image);
        throw ex;
      }
    }

    public void Saturation (RALNEZO.Drawing.Image image, int change)
    {
      DefaultStart (image);

      try
      {
				// Follows the same return check and cleanup as Process and Hue.
				int nRet = Ltimg.L_ChangeBitmapSaturation (ref m_bitmapHandle, change);

				if(nRet != 1)
				{
					throw new RALNEZO.Exception((RALNEZO.Exception.CodeConstants)nRet);
				}
				
				DefaultEnd(image, ImageChangeEventArgs.ChangeFlagsConstants.Data 
					| ImageChangeEventArgs.ChangeFlagsConstants.Palette);
      }
      catch (System.Exception ex)
      {
        DefaultCleanUp (image);
        throw ex;
      }
    }
  }
}
