/*
 * Holds a curve as a type, a point array, a fill mode, a tension and a close mode, and can replace
 * it with an equivalent series of cubic Bezier segments. ToBezier moves this state into the
 * wrapper's CURVE structure and asks the native conversion for the point count. It then allocates
 * a buffer, converts again into that buffer and reads the result back through FromWrapperCurve.
 * Native point buffers are released through FreeCurve on both the normal and the failure path.
 */
using System;

namespace RALNEZO.Drawing.Drawing2D {
	/// <summary>
	/// Defines curve information.
	/// </summary>
	public partial class Curve : ICloneable {
		/// <summary>
		/// Specifies the curve type.
		/// </summary>
		public enum TypeConstants
		{
			/// <summary>
			/// Bezier Curve.
			/// </summary>
			Bezier		= 0,

			/// <summary>
			/// Standard curve.
			/// </summary>
			Standard	= 1,
		}

		/// <summary>
		/// Specifies how close the curve.
		/// </summary>
		public enum CloseConstants
		{
			/// <summary>
			/// No close.
			/// </summary>
			NoClose = 0,

			/// <summary>
			/// Closed.
			/// </summary>
			Close = 1,

			/// <summary>
			/// Partially closed.
			/// </summary>
			PartialClose = 2,
		}

		public Curve() {
		}

		/// <summary>
		/// Fields are copied one by one, and the new curve gets its own copy of the Points array.
		/// </summary>
		public virtual object Clone() {
			Curve countCurve = new Curve();
			countCurve.m_type = m_type;
			countCurve.m_points = m_points == null ? null : (System.Drawing.Point[]) m_points.Clone();
			countCurve.m_fillMode = m_fillMode;
			countCurve.m_tension = m_tension;
			countCurve.m_close = m_close;
			return countCurve;
		}
		/// <summary>
		/// Gets or sets the Type of the curve. Available values are:
		///     TYPE_BEZIER   - Cubic Bezier curve, with 3n+1 points.
		///     TYPE_STANDARD - Spline drawn through all the points
		/// </summary>
		public TypeConstants Type {
			get {
				return m_type;
			}
			set {
				m_type = value;
			}
		}
		/// <summary>
		/// Gets or sets array of points for this curve.
		/// </summary>
		public System.Drawing.Point[] Points {
			get {
				return m_points;
			}
			set {
				m_points = value;
			}
		}
		/// <summary>
		/// Gets or sets whether curve fill mode is winding or odd-even (alternate).
		/// Must be System.Drawing.Drawing2D.FillMode.Winding or System.Drawing.Drawing2D.FillMode.Alternate.
		/// </summary>
		public System.Drawing.Drawing2D.FillMode FillMode {
			get {
				return m_fillMode;
			}
			set {
				m_fillMode = value;
			}
		}
		/// <summary>
		/// Gets or sets which affects curvature, if the curve type is DIS_CURVE_STANDARD.
		/// Value range is between 0.0 and 1.0.
		/// </summary>
		public double Tension {
			get {
				return m_tension;
			}
			set {
				// Values outside 0 to 1 throw an invalid-data error and leave the old tension in
				// place.
				if(value < 0 || value > 1) {
					throw new RALNEZO.Exception(Exception.CodeConstants.LI_ERR_INVALID_DATA);
				}
				m_tension = value;
			}
		}
		/// <summary>
		/// Gets or sets whether curve will be closed. Available values are:
		///     CLOSE_NONE     - Curve will not be closed.
		///     CLOSE          - Curve will be closed.
		///     CLOSE_PARTIAL  - Curve will be closed, but a division will remain at the end point.
		/// </summary>
		public CloseConstants Close {
			get {
				return m_close;
			}
			set {
				m_close = value;
			}
		}

		/// <summary>
		/// Converts this curve to a Bezier curve, composed of series of
		///     cubic Bezier curves.
		/// </summary>
		public void ToBezier() {
			RALNEZO.Wrapper.Ltdis.CURVE curve = new RALNEZO.Wrapper.Ltdis.CURVE(0);
			IntPtr ptr = IntPtr.Zero;
			try {
				ToWrapperCurve(ref curve);
				int pointsCount = 0;
				// The first call passes no buffer, so it only reports how many points the Bezier
				// form needs. Any return other than 1 is turned into an exception carrying that
				// code.
				int ret = (int)RALNEZO.Wrapper.Ltdis.L_CurveToBezier(ref curve, ref pointsCount, IntPtr.Zero);
				if(ret != 1) {
					throw new RALNEZO.Exception((RALNEZO.Exception.CodeConstants)ret);
				}

				if(pointsCount > 0) {
					// Each point is two 32-bit integers, so 7 points need 56 bytes, matching the
					// pairs FromWrapperCurve reads.
					ptr = new IntPtr(RALNEZO.Wrapper.Win32.Alloc(pointsCount*8));
	
					if(ptr == IntPtr.Zero) {
						throw new RALNEZO.Exception(Exception.CodeConstants.LI_ERR_NO_MEMORY);
					}
	
					ret = (int)RALNEZO.Wrapper.Ltdis.L_CurveToBezier(ref curve, ref pointsCount, ptr);
					if(ret != 1) {
						throw new RALNEZO.Exception((RALNEZO.Exception.CodeConstants)ret);
					}
				}

				// Whatever buffer ToWrapperCurve left in pPoints is freed before pPoints is
				// pointed at the new buffer, which FromWrapperCurve then reads and the second
				// FreeCurve releases.
				FreeCurve(ref curve);
				curve.nPointCount = pointsCount;
				curve.pPoints = ptr;
				ptr = IntPtr.Zero;

				// FromWrapperCurve overwrites the fill mode from the native structure, so the
				// current fill mode is saved and restored around it. Type, points and tension do
				// take the converted values, and Close is untouched.
				System.Drawing.Drawing2D.FillMode fillMode = m_fillMode;
				FromWrapperCurve(ref curve);
				m_fillMode = fillMode;

				FreeCurve(ref curve);
			} catch(System.Exception e) {
				FreeCurve(ref curve);
				if(ptr != IntPtr.Zero) {
					RALNEZO.Wrapper.Win32.Free(ptr.ToInt32());
				}
				throw e;
			}
		}

		internal unsafe void FromWrapperCurve(ref RALNEZO.Wrapper.Ltdis.CURVE curve) {
			// A native type of 0 maps to Bezier and any other value to Standard; likewise a native
			// fill mode of 0 maps to Winding and anything else to Alternate.
			m_type = (curve.nType==0)?TypeConstants.Bezier:TypeConstants.Standard;
			
			m_points = new System.Drawing.Point[curve.nPointCount];
			if(curve.nPointCount > 0) {
				// Points are read as consecutive X, Y integer pairs from the native buffer.
				int* piVal = (int*)curve.pPoints.ToInt32();
				for(int i = 0; i < curve.nPointCount; i++) {
					m_points[i].X = *piVal;
					piVal ++;
					m_points[i].Y = *piVal;
					piVal ++;
				}
			}

			m_fillMode = (curve.uFillMode == 0)
                ? System.Drawing.Drawing2D.FillMode.Winding
                : System.Drawing.Drawing2D.FillMode.Alternate;
			m_tension = curve.dTension;
		}

		internal static void FreeCurve(ref RALNEZO.Wrapper.Ltdis.CURVE curve) {
			if(curve.pPoints != IntPtr.Zero) {
				RALNEZO.Wrapper.Win32.Free(curve.pPoints.ToInt32());
				curve.pPoints = IntPtr.Zero;
			}
		}

		private TypeConstants m_type							= TypeConstants.Standard;
		private System.Drawing.Point[] m_points					= null;
		private System.Drawing.Drawing2D.FillMode m_fillMode	= System.Drawing.Drawing2D.FillMode.Winding;
		private double m_tension								= 0;
		private CloseConstants m_close							= CloseConstants.NoClose;
	}
}
