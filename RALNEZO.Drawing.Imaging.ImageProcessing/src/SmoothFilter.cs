/*
 * Holds smoothing settings: SmoothProcessFilter copies Length into the native nLength field and
 * Flags, cast to int, into uFlags.
 */
using System;

namespace RALNEZO.Drawing.Imaging.ImageProcessing
{
	public class SmoothFilter : DocCleanFilter
	{
		#region Nested types

		[Flags]
		public enum FlagsConstants
		{
			None							= 0x00000000,

			SingleRegion					= 0x00000002,

			RALNEZORegion						= 0x00000004,

			ImageUnchanged					= 0x00000010,

			FavorLong						= 0x00000100,

			/// <summary>
			/// 0x116 is the OR of every other member: 0x2 | 0x4 | 0x10 | 0x100.
			/// </summary>
			All								= 0x00000116,
		}
		#endregion

		#region Fields

		private FlagsConstants	m_flags			= FlagsConstants.None;
		private int				m_length		= 0;
		#endregion

		#region Constructors
		public SmoothFilter() {}
		#endregion

		#region Properties

		public FlagsConstants Flags
		{
			get { return m_flags; }
			set { m_flags = value; }
		}

		public int Length
		{
			get { return m_length; }
			set { m_length = value; }
		}
		#endregion
	}
}
