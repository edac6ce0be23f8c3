using System;
using System.Drawing;
using System.Windows.Forms;

namespace RALNEZO.Windows.Forms
{
	public partial class PictureBox
	{
		/// <summary>
		/// Zooms so that the dragged client rectangle fills the client area (its longer side,
		/// relative to the view, fits) and scrolls its top left corner to the view's top left.
		/// </summary>
		void ZoomToRect (Rectangle clientRect)
		{
			Rectangle srcRect = RealSourceRectangle;
			Rectangle maxRect = MaximumDestinationRectangle(false);
			if (srcRect.Width <= 0 || srcRect.Height <= 0 || maxRect.Width <= 0 || maxRect.Height <= 0 ||
				clientRect.Width <= 0 || clientRect.Height <= 0) return;

			// The scale factor as the fraction num / den, taken from the side that limits the fit.
			int num = maxRect.Width, den = clientRect.Width;
			if ((long)maxRect.Height * clientRect.Width < (long)maxRect.Width * clientRect.Height)
			{
				num = maxRect.Height;
				den = clientRect.Height;
			}

			// Offset of the rectangle inside the zoomed image; AutoScrollPosition is zero or negative.
			Point scroll = AutoScroll ? AutoScrollPosition : Point.Empty;
			int left = clientRect.Left - BorderLeft - scroll.X;
			int top = clientRect.Top - BorderTop - scroll.Y;

			AutoRepaint = false;
			Zoom = Zoom * num / den;
			if (AutoScroll) AutoScrollPosition = new Point(MulDiv(left, num, den), MulDiv(top, num, den));
			AutoRepaint = true;
			MustRepaint();
			FireTransformChanged();
		}
	}
}
