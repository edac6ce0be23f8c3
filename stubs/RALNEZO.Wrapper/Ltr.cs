// Stand-in for the native imaging engine's raster-object notification part (Ltr): a plain
// stand-in. There is no raster object host here, so every call accepts and succeeds.
using System;
using System.Runtime.InteropServices;

namespace RALNEZO.Wrapper
{
	public static partial class Ltr
	{
		public delegate void ADVISECALLBACK(int change, int reserved1, int reserved2);

		[StructLayout(LayoutKind.Sequential)]
		public struct CHANGEINFO
		{
			public double xCenter;
			public double yCenter;
			public int nAngle;
			public int nOldWidth;
			public int nOldHeight;
			public int nNewWidth;
			public int nNewHeight;

			public CHANGEINFO(int dummy)
			{
				this = default(CHANGEINFO);
			}
		}

		public static int Advise(int rasterObject, ADVISECALLBACK callback, int hList)
		{
			return 1;
		}

		public static int UnAdvise(int rasterObject, int keepCopy)
		{
			return 1;
		}

		public static int UpdateList(int rasterObject)
		{
			return 1;
		}

		public static int AdviseChanged(int rasterObject, int flag1, int change, int flag2, int flag3)
		{
			return 1;
		}

		public static int SetChangeInfo(int rasterObject, int process, ref CHANGEINFO changeInfo)
		{
			return 1;
		}
	}
}
