/*
 * Fills a caller-supplied lookup table from user points. It pins both arrays, passes their
 * addresses to the native L_GetUserLookUpTable, and then returns the point count the native code
 * reports. The table must have 256, 4096 or 65536 entries, and at least one point is required;
 * otherwise InvalidParameter is thrown before any native call.
 */
using System;
using System.Drawing;
using RALNEZO;
using RALNEZO.Wrapper;
using RALNEZO.Drawing;

namespace RALNEZO.Drawing.Imaging.ImageProcessing
{
	/// <summary>
	/// This filter is used to obtain the user-defined look up table for the first 256 entries.
	/// </summary>
	class GetUserLookupTableFilter:Filter 
	{
		public GetUserLookupTableFilter(object owner, ImageProcessing.ProgressDelegate onProgress):base(owner, onProgress){}

		public unsafe void Process(ref int[] lookupTable, Point[] userPoint, out int pointCount)
		{ 
			int LookupTableSize = lookupTable.Length;
			if (LookupTableSize != 0x10000 
				&& LookupTableSize != 0x1000 
				&& LookupTableSize != 0x100)
				throw new RALNEZO.Exception(RALNEZO.Exception.CodeConstants.InvalidParameter);

			if (userPoint.Length == 0)
				throw new RALNEZO.Exception(RALNEZO.Exception.CodeConstants.InvalidParameter);

			int pointCountValue = 0;

			int result = 1;

			// The points are copied into a Win32.POINT array so they can be pinned and passed as
			// one contiguous native buffer.
			Win32.POINT[] pointArray = new Win32.POINT[userPoint.Length];
			for (int i = 0; i < userPoint.Length; i++)
			{
				pointArray[i].x = userPoint[i].X;
				pointArray[i].y = userPoint[i].Y;
			}

			fixed(int* lookupTableAddr = &lookupTable[0])
			{
				System.IntPtr lookupTableIntPtr = new System.IntPtr(lookupTableAddr);
				
				fixed(Win32.POINT* userPointAddr = &pointArray[0])
				{
					System.IntPtr pointIntPtr = new System.IntPtr(userPointAddr);

					result = RALNEZO.Wrapper.Ltimg.L_GetUserLookUpTable(lookupTableIntPtr, LookupTableSize, pointIntPtr, userPoint.Length, ref pointCountValue);
				}
			}
			if (result != 1)
				throw new RALNEZO.Exception((RALNEZO.Exception.CodeConstants)result);

			pointCount = pointCountValue;
		}
	}
}
