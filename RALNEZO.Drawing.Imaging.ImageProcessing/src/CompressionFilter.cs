using System;
using System.Drawing;
using RALNEZO;
using RALNEZO.Wrapper;
using RALNEZO.Drawing;

namespace RALNEZO.Drawing.Imaging.ImageProcessing
{
	/// <summary>
	/// This filter is used to change a bitmap's Compression format to either
	/// uncompressed or compressed.
	/// </summary>
	class CompressionFilter:Filter
	{
		public CompressionFilter(object owner, ImageProcessing.ProgressDelegate onProgress):base(owner, onProgress){}

		/// <param name="image">The image whose processing has generated a ChangeEvent.
		/// This parameter may be null if the processing function does not send progress notification.</param>
		/// <param name="compression">New compression type.</param>
		public void Process (Image image,Compression compression)
		{
			DefaultStart(image);
			try
			{
				int ret = Ltkrn.L_ChangeBitmapCompression (ref m_bitmapHandle, (int)compression);
				if (ret != 1)
					throw new RALNEZO.Exception((RALNEZO.Exception.CodeConstants)ret);

				DefaultEnd(image, ImageChangeEventArgs.ChangeFlagsConstants.PixelsChanged | ImageChangeEventArgs.ChangeFlagsConstants.PropertiesChanged);
			}
			catch(System.Exception exc) 
			{
				DefaultCleanUp(image);
				throw exc;
			}
		}
	}
}
