using System;
using RALNEZO;
using RALNEZO.Wrapper;
using RALNEZO.Drawing;

namespace RALNEZO.Drawing.Imaging.ImageProcessing
{
	/// <summary>
	/// This filter is used to obtain the functional look up table for the first 256 entries.
	/// </summary>
	class GetFunctionalLookupTableFilter
	{
		public GetFunctionalLookupTableFilter(){}

		/// <param name="lookupTable">Lookup table.</param>
		/// <param name="start">Start for functional look up table range.</param>
		/// <param name="end">End for functional look up table range.</param>
		/// <param name="factor">Gamma value for the function.</param>
		/// <param name="flags">Functional table options.</param>
		public unsafe void Process(ref int[] lookupTable, int start, int end, int factor, ImageProcessing.FunctionalLookupTableConstants flags)
		{ 
			int LookupTableSize = lookupTable.Length;
			if (LookupTableSize != 0x10000 
				&& LookupTableSize != 0x1000 
				&& LookupTableSize != 0x100)
				throw new RALNEZO.Exception(RALNEZO.Exception.CodeConstants.InvalidParameter);

			int result = 1;
			fixed(int* lookupTableAddr = &lookupTable[0])
			{
				System.IntPtr lookupTableIntPtr = new System.IntPtr(lookupTableAddr);

				result = RALNEZO.Wrapper.Ltimg.L_GetFunctionalLookupTable(lookupTableIntPtr, LookupTableSize, start, end, factor, (int)flags);
			}
			if (result != 1)
				throw new RALNEZO.Exception((RALNEZO.Exception.CodeConstants)result);
		}
	}
}
