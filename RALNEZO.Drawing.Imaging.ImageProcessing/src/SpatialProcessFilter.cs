/*
 * Runs a SpatialFilter kernel over the active bitmap by packing it into one int array, pinning the
 * array and handing its address to the native L_SpatialFilterBitmap. A nonzero result becomes a
 * RALNEZO.Exception, and any exception triggers DefaultCleanUp before it is rethrown.
 */
using System;
using System.Drawing;
using RALNEZO.Wrapper;

namespace RALNEZO.Drawing.Imaging.ImageProcessing
{
	internal class SpatialProcessFilter : Filter
	{
		#region Constructor

		public SpatialProcessFilter(object owner, ImageProcessing.ProgressDelegate onProgress) : base(owner, onProgress) {}
		#endregion

		#region Methods

		// Public //

		public unsafe void Process(Image image, SpatialFilter spatial)
		{
			DefaultStart(image);
			try
			{
				int nSize = spatial.Dimension * spatial.Dimension;

				// The layout is divisor, bias and dimension, then the row-major coefficients; a
				// 3x3 kernel gives 3 + 9 = 12 ints, and Dimension 0 still leaves the 3-int header.
				int[] filterCoef = new int[nSize + 3];	 // m_divisor, m_bias, m_dimension
				filterCoef[0] = spatial.Divisor;
				filterCoef[1] = spatial.Bias;
				filterCoef[2] = spatial.Dimension;
				for(int loop = 0; loop < nSize; loop++)
				{
					filterCoef[loop + 3] = spatial[loop];
				}

				int result = Ltkrn.SUCCESS;
				fixed(int* bytes = &filterCoef[0]) 
				{
					IntPtr coef = new IntPtr(bytes);
					result = Ltimg.L_SpatialFilterBitmap(ref m_bitmapHandle, coef);
				}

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
