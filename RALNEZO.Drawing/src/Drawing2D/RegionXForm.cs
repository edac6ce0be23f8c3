/*
 * Describes how a region is mapped: a view perspective, separate X and Y scale factors given as
 * numerator over denominator, and an X and Y offset. Several ViewPerspective names share a value:
 * TopRight and BottomLeft180 are 1, BottomRight and TopLeft180 are 3, RightTop and TopLeft90 are
 * 4, LeftTop and BottomLeft90 are 5, RightBottom and BottomLeft270 are 7, and LeftBottom and
 * TopLeft270 are 8. Each pair is therefore the same perspective and cannot appear as separate
 * switch cases.
 */
using System;

namespace RALNEZO.Drawing.Drawing2D {
	#region enum
	/// <summary>
	/// Enumerated viewing perspective of an image
	/// </summary>
	public enum ViewPerspective {
		/// <summary>
		/// TopLeft perspective
		/// </summary>
		TopLeft				= 0,

		/// <summary>
		/// BottomLeft perspective
		/// </summary>
		BottomLeft          = 2,

		/// <summary>
		/// TopRight perspective
		/// </summary>
		TopRight				= 1,

		/// <summary>
		/// BottomLeft180 perspective
		/// </summary>
		BottomLeft180          = 1,

		/// <summary>
		/// BottomRight perspective
		/// </summary>
		BottomRight				= 3,

		/// <summary>
		/// TopLeft180 perspective
		/// </summary>
		TopLeft180          = 3,

		/// <summary>
		/// RightTop perspective
		/// </summary>
		RightTop				= 4,

		/// <summary>
		/// TopLeft90 perspective
		/// </summary>
		TopLeft90			= 4,

		/// <summary>
		/// LeftBottom perspective
		/// </summary>
		LeftBottom				= 8,

		/// <summary>
		/// TopLeft270 perspective
		/// </summary>
		TopLeft270			= 8,

		/// <summary>
		/// LeftTop perspective
		/// </summary>
		LeftTop				= 5,

		/// <summary>
		/// BottomLeft90 perspective
		/// </summary>
		BottomLeft90			= 5,

		/// <summary>
		/// RightBottom perspective
		/// </summary>
		RightBottom				= 7,

		/// <summary>
		/// BottomLeft270 perspective
		/// </summary>
		BottomLeft270			= 7,
	}
	#endregion

	/// <summary>
	/// RegionXForm structure
	/// </summary>
	[Serializable]
	public class RegionXForm {
		/// <summary>
		/// Transformation type
		/// </summary>
		public ViewPerspective ViewPerspective;
		/// <summary>
		/// Numerator that specifies the Xscalar. Bound=[ 1 , 32767 ]
		/// </summary>
		public int XScalarNumerator;
		/// <summary>
		/// Denominator that specifies the Xscalar. Bound=[ 1 , 32767 ]
		/// </summary>
		public int XScalarDenominator;
		/// <summary>
		/// Numerator that specifies the Yscalar. Bound=[ 1 , 32767 ]
		/// </summary>
		public int YScalarNumerator;
		/// <summary>
		/// Denominator that specifies the Yscalar. Bound=[ 1 , 32767 ]
		/// Y scalar value =YScalarNumerator/YScalarDenominator
		/// </summary>
		public int YScalarDenominator;

		/// <summary>
		/// X-offset
		/// </summary>
		public int XOffset;
		/// <summary>
		/// Y-offset
		/// </summary>
		public int YOffset;

		/// <summary>
		/// Creates a default <see cref="RegionXForm"/>
		/// </summary>
		/// <param name="viewPerspective">View Perspective</param>
		public static RegionXForm Default(ViewPerspective viewPerspective) {
			// Gives the same result as calling the constructor directly.
			RegionXForm val=new RegionXForm(viewPerspective);
			return val;
		}

		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="viewPerspective">View Perspective</param>
		public RegionXForm(ViewPerspective viewPerspective) {
			SetDefault(viewPerspective);
		}

		/// <summary>
		/// Sets the identity transform: both scales 1/1 and no offset. The fields are public and
		/// unchecked, so the documented bounds of 1 to 32767 are not enforced. For example,
		/// XScalarNumerator 3 over XScalarDenominator 2 means an X scale of 1.5.
		/// </summary>
		private void SetDefault(ViewPerspective viewPerspective ){
			ViewPerspective=viewPerspective;
			XScalarNumerator=1;
			XScalarDenominator=1;
			YScalarNumerator=1;
			YScalarDenominator=1;
			XOffset=0;
			YOffset=0;
		}
	}
}
