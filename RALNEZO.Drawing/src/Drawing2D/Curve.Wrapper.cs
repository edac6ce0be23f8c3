/*
 * The other part of Curve: moves the curve into the wrapper's CURVE structure, the points going
 * into a native buffer of X, Y integer pairs that FreeCurve releases.
 */
using System;

namespace RALNEZO.Drawing.Drawing2D {
	public partial class Curve {
		internal unsafe void ToWrapperCurve(ref RALNEZO.Wrapper.Ltdis.CURVE curve) {
			curve.nType = (m_type == TypeConstants.Bezier) ? 0 : 1;
			curve.uFillMode = (m_fillMode == System.Drawing.Drawing2D.FillMode.Winding) ? 0 : 1;
			curve.dTension = m_tension;
			curve.uClose = (int)m_close;
			curve.nPointCount = (m_points == null) ? 0 : m_points.Length;
			curve.pPoints = IntPtr.Zero;
			if(curve.nPointCount > 0) {
				curve.pPoints = new IntPtr(RALNEZO.Wrapper.Win32.Alloc(curve.nPointCount * 8));
				if(curve.pPoints == IntPtr.Zero) {
					throw new RALNEZO.Exception(Exception.CodeConstants.LI_ERR_NO_MEMORY);
				}
				int* piVal = (int*)curve.pPoints.ToInt32();
				for(int i = 0; i < curve.nPointCount; i++) {
					*piVal++ = m_points[i].X;
					*piVal++ = m_points[i].Y;
				}
			}
		}
	}
}
