/*
 * The base of the drawing objects (BXDrawShape): a control that keeps an outline path, a pen width,
 * a fill state and colour, a layer and its last position and size (oX, oY, oWidth, oHeight), and paints
 * the path, filled with FillColor when Fill is Filled, outlined in ForeColor.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace ZallaTix
{
	public class BXDraw : System.Windows.Forms.UserControl
	{
		public GraphicsPath Path;
		public int PenWidth;
		public Color FillColor;
		public int Layer;
		public FillState Fill;
		public int oX, oY, oWidth, oHeight;

		protected void InitVars()
		{
			SetStyle(ControlStyles.SupportsTransparentBackColor | ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint, true);
			BackColor = Color.Transparent;
			ForeColor = Color.Black;
			FillColor = Color.SteelBlue;
			PenWidth = 1;
			Layer = 0;
			Fill = FillState.Unfilled;
			Path = new GraphicsPath();
		}

		protected void ClearPath()
		{
			Path.Reset();
		}

		protected override void OnLocationChanged(EventArgs e)
		{
			base.OnLocationChanged(e);
			oX = Left;
			oY = Top;
		}

		protected override void OnSizeChanged(EventArgs e)
		{
			oWidth = Width;
			oHeight = Height;
			base.OnSizeChanged(e);
		}

		protected override void OnPaint(PaintEventArgs e)
		{
			if (Fill == FillState.Filled)
				using (SolidBrush brush = new SolidBrush(FillColor))
					e.Graphics.FillPath(brush, Path);
			using (Pen pen = new Pen(ForeColor, PenWidth))
				e.Graphics.DrawPath(pen, Path);
			base.OnPaint(e);
		}
	}
}
