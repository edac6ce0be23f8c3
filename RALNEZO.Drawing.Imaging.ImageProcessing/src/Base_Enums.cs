/*
 * Shared value types: DocCleanStatus is the reply a doc-clean handler sets, BorderRemove is a flag
 * set of edges whose All is 0x0F, and ColorFactor holds one int per color channel.
 */
using System;

namespace RALNEZO.Drawing.Imaging.ImageProcessing
{
	#region Enum - DocCleanStatus

	public enum DocCleanStatus
	{
		Continue					= 0,
		
		Ignore						= 1,

		Cancel						= 2,
	}
	#endregion

	#region Enum - BorderRemove

	[Flags]
	public enum BorderRemove
	{
		None						= 0,

		Left						= 0x00000001,

		Right						= 0x00000002,

		Top							= 0x00000004,

		Bottom						= 0x00000008,

		All							= 0x0000000F,
	}
	#endregion

	#region Struct - ColorFactor

	public struct ColorFactor
	{
		public int		Red;

		public int		Green;

		public int		Blue;
	}
	#endregion
}
