/*
 * Keeps style settings in its own fields and reads its geometry from the inherited internal array,
 * taken as a PointF array. X and Y come from the first point. Width and Height subtract the second
 * point from the first. The geometry getters need at least two points, and they throw when no
 * unknown is set.
 */
using System.Drawing;

namespace ZallaTix {
	public class WebEditArea : BinaryCompatible {
		#region Member Variables
		private string borderColor;
		private Shapes shape;
		private FillState fState;
		private double lineWidth;
		private bool dashedLine;
		#endregion


		#region Properties
		public string BorderColor {
			get {
				return borderColor;
			}
			set {
				borderColor = value;
			}
		}

		public Shapes Shape {
			get {
				return shape;
			}
			set {
				shape = value;
			}
		}

		public FillState State {
			get {
				return fState;
			}
			set {
				fState = value;
			}
		}

		public double LineWidth {
			get {
				return lineWidth;
			}
			set {
				lineWidth = value;
			}
		}

		public double X {
			get {
				PointF [] points = (PointF [])BinaryCompatibleInternalArray;
				
				return (double) points[0].X;
			}
		}
		
		public double Y {
			get {
				PointF [] points = (PointF [])BinaryCompatibleInternalArray;

                return (double)points[0].Y;
			}
		}

		/// <summary>
		/// Example: points (10,20) and (4,5) give Width 6, Height 15; a second point to the right
		/// gives a negative width.
		/// </summary>
		public double Width {
			get {
				PointF [] points = (PointF [])BinaryCompatibleInternalArray;

                return (double)(points[0].X-points[1].X);
			}
		}

		public double Height {
			get {
				PointF [] points = (PointF [])BinaryCompatibleInternalArray;
				
                return (double)(points[0].Y-points[1].Y);
			}
		}

		public bool DashedLine {
			get {
				return dashedLine;
			}

			set {
				dashedLine = value;
			}
		}
		#endregion
	}
}
