/*
 * Holds dot-removal settings: a flag set plus minimum and maximum dot sizes.
 * DotRemoveProcessFilter copies them field by field into the native options before it removes
 * dots. Flags start at None and both sizes start at Size.Empty.
 */
using System;
using System.Drawing;
using RALNEZO;
using RALNEZO.Wrapper;
using RALNEZO.Drawing;

namespace RALNEZO.Drawing.Imaging.ImageProcessing
{
	/// <summary>
	/// Special case of document cleaning. This is used to remove dot-noise from a document.
	/// </summary>
	public class DotRemoveFilter:DocCleanFilter
	{
		[Flags()]
		public enum FlagsConstants
		{
			None              = 0x0000,
			SingleRegion      = 0x0002,
			RALNEZORegion        = 0x0004,
			CallbackRegion    = 0x0008,
			ImageUnchanged    = 0x0010,
			UseDpi            = 0x0001,
			UseSize           = 0x0020,
			UseDiagonals      = 0x1000,
			/// <summary>
			/// Bitwise OR of every other nonzero member, which gives 0x103F.
			/// </summary>
			All               = 0x0001 | 0x0002 | 0x0004 | 0x0008 | 0x0010 | 0x0020 | 0x1000,
		}

		FlagsConstants m_flags = FlagsConstants.None;
		Size           m_min = Size.Empty, m_max = Size.Empty;

		public DotRemoveFilter(){}
		/// <summary>
		/// Hides the base Flags with a property of a different type, so a caller holding a
		/// DocCleanFilter reference gets the base member, not this one.
		/// </summary>
		public new FlagsConstants Flags
		{
			get{return m_flags;}
			set{m_flags = value;}
		}
		public Size Minimum
		{
			get{return m_min;}
			set{m_min = value;}
		}
		public Size Maximum
		{
			get{return m_max;}
			set{m_max = value;}
		}
	}
}
