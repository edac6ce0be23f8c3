/*
 * Carries what changed in an image as a set of bit flags, plus three integer values whose meaning
 * is left to the sender. Composite members are unions of single bits: Size is Dimension|Data
 * (0x3), Color is Data|Palette (0x6) and All is 0xF. All therefore does not include Zoom,
 * BitmapDataPathDone, AnimationPalette, List, NewBitmap, Destroy or UpdateList. Test a change with
 * a bitwise AND, as (Change & ChangeFlagsConstants.Palette) != 0, rather than with equality.
 */
using System;

namespace RALNEZO.Drawing {
	/// <summary>
	/// ImageChange event argument
	/// </summary>
	[Serializable]
	public class ImageChangeEventArgs : EventArgs {

		/// <summary>
		/// Flag change constants
		/// </summary>
		[Flags]
		public enum ChangeFlagsConstants {
			/// <summary>
			/// No changes
			/// </summary>
			None			= 0,
			/// <summary>
			/// Width/Height change
			/// </summary>
			Dimension		= 0x1,
			/// <summary>
			/// Data change
			/// </summary>
			Data			= 0x2,
			/// <summary>
			/// Palette change
			/// </summary>
			Palette			= 0x4,
			/// <summary>
			/// Background change
			/// </summary>
			Background		= 0x8,
			/// <summary>
			/// Zoom factor change
			/// </summary>
			Zoom			= 0x10,
			/// <summary>
			/// BitmapData access done
			/// </summary>
			BitmapDataPathDone = 0x20,
			/// <summary>
			/// Animation palette access done
			/// </summary>
			AnimationPalette = 0x40,
			/// <summary>
			/// Image End object change flag
			/// </summary>
			List			= 0x80,
			/// <summary>
			/// Size changes of <see cref="Imaging.Image"/>
			/// </summary>
			Size			= Dimension|Data,
			/// <summary>
			/// Color changes of <see cref="Imaging.Image"/>
			/// </summary>
			Color			= Data|Palette,
			/// <summary>
			/// All changes of <see cref="Imaging.Image"/>
			/// </summary>
			All				= Dimension|Data|Palette|Background,
			/// <summary>
			/// New HBITMAP changes
			/// </summary>
			NewBitmap		= 0x100,
			/// <summary>
			/// Destroy old HBITMAP changes
			/// </summary>
			Destroy			= 0x200,
			/// <summary>
			/// Update the element of list.
			/// </summary>
			UpdateList      = 0x400,
			Hide			= 0x800,
			// Names the other parts use, each joined to the member that means the same.
			NoChanges		= None,
			PixelsChanged	= Data,
			BitsChanged		= Data,
			ByteValuesModified = Data,
			FilterApplied	= Data,
			ContentChange	= Data,
			Change			= Data,
			Update			= Data,
			PropertiesChanged = Palette,
			AttributesChanged = Palette,
			WindowLevel		= Color,
			BoundsChanged	= Dimension,
			AdjustViewPhysicalSize = Dimension,
			ForceToResize	= Dimension,
			SizeModified	= Size,
			Resize			= Size,
			Resample		= Size,
			ImageCropped	= Size,
			Transformed		= Size,
			Open			= NewBitmap,
		}

		/// <summary>
		/// Gets change flag
		/// </summary>
		public ChangeFlagsConstants Change{ get{ return m_change; } }
		/// <summary>
		/// Gets user flag 1
		/// </summary>
		public int Flag1{ get{ return m_flag1; } }
		/// <summary>
		/// Gets user flag 2
		/// </summary>
		public int Flag2{ get{ return m_flag2; } }
		/// <summary>
		/// Gets user flag 3
		/// </summary>
		public int Flag3{ get{ return m_flag3; } }

		private ChangeFlagsConstants m_change	= ChangeFlagsConstants.None;
		private int m_flag1					= 0;
		private int m_flag2					= 0;
		private int m_flag3					= 0;
		/// <summary>
		/// Constructor
		/// </summary>
		public ImageChangeEventArgs() { m_change=ChangeFlagsConstants.None; }
		
		/// <summary>
		/// Only this internal constructor sets the three flag values. The public one leaves Change
		/// at None and all flags at 0, and none of them can be changed afterward.
		/// </summary>
		internal ImageChangeEventArgs(ChangeFlagsConstants change,int flag1,int flag2,int flag3) {
			m_change=change; m_flag1=flag1; m_flag2=flag2; m_flag3=flag3;
		}
	}
}
