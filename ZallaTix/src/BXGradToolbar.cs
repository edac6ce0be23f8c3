/*
 * Paints a flat Windows Forms toolbar entirely by hand, with a gradient background, highlighted
 * hot and pushed buttons, drop-down arrows and separators. OnPaint fills the whole client area
 * with the gradient. It then hands each button to DrawButton or DrawSeparator. DrawButton works
 * out hot and pressed state from the current mouse position and button state, not from stored
 * flags. It lays out the image and text rectangles and calls the smaller Draw helpers. Property
 * setters, clicks, mouse-up and right-to-left changes all trigger a repaint, so the hand-drawn
 * state keeps up with the mouse.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;

namespace ZallaTix
{
	/// <summary>
	/// Summary description for BXGradToolbar.
	/// </summary>
	public class BXGradToolbar : ToolBar
	{
		/// <summary>
		/// Designer container, created in InitializeComponent and disposed in Dispose.
		/// </summary>
		private System.ComponentModel.Container components = null;
		
		/// <summary>
		/// BGColor is the gradient's end color and FGColor its start color; FGColor also fills
		/// disabled drop-down arrows.
		/// </summary>
		private Color BGColor;
		private Color FGColor;
		/// <summary>
		/// Gradient direction in degrees, passed straight to LinearGradientBrush; 0 runs left to
		/// right from FGColor to BGColor.
		/// </summary>
		private float angle;
		private Color selectColor;
		private Color hiliteColor;
		/// <summary>
		/// Cached right-to-left text flag read by DrawText; recomputed by getrtl when RightToLeft
		/// changes.
		/// </summary>
		private bool rtl = false;

		public BXGradToolbar()
		{
			InitializeComponent();
			angle = 0;
			rtl = getrtl();
			// UserPaint with double buffering and AllPaintingInWmPaint lets OnPaint draw
			// everything without the native toolbar's look showing through or flickering.
			SetStyle(ControlStyles.UserPaint, true);
			SetStyle(ControlStyles.DoubleBuffer, true);
			SetStyle(ControlStyles.AllPaintingInWmPaint, true);
			Appearance = ToolBarAppearance.Flat;
			BorderStyle = BorderStyle.None;
			Divider = false;
			BGColor = Color.FromArgb(223, 237, 254);
			FGColor = Color.FromArgb(149, 184, 233);
			selectColor = Color.Orange;
			hiliteColor = Color.PaleGoldenrod;
				}
	
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		public float Angle
		{
			get {return angle;}
			set
			{
				angle = value;
				// Refresh repaints at once so the new gradient angle shows immediately; the color
				// setters below do the same.
				this.Refresh();
			}
		}

		public Color backColor
		{
			get{return BGColor;}
			set
			{
				BGColor = value;
				this.Refresh();
			}
		}

		public Color foreColor
		{
			get{return FGColor;}
			set
			{
				FGColor = value;
				this.Refresh();
			}
		}

		public Color SelectColor
		{
			get{return selectColor;}
			set
			{
				selectColor = value;
				this.Refresh();
			}
		}

		public Color HiliteColor
		{
			get{return hiliteColor;}
			set
			{
				hiliteColor = value;
				this.Refresh();
			}
		}

		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			components = new System.ComponentModel.Container();
		}
		#endregion

		protected override void OnButtonClick(ToolBarButtonClickEventArgs e)
		{
			base.OnButtonClick (e);
			// Hot and pressed looks are worked out from the live mouse state during painting, so
			// the toolbar is invalidated after a click or mouse-up to drop the pressed look.
			this.Invalidate();
		}

		protected override void OnMouseUp(MouseEventArgs e)
		{
			base.OnMouseUp (e);
			this.Invalidate();

		}

		

		protected override void OnPaint(PaintEventArgs e)
		{
			base.OnPaint (e);

			// Mouse position in client coordinates, used to mark the button under the cursor as
			// hot.
			Point pt = this.PointToClient(Control.MousePosition);
			DrawBackground(e.Graphics, Color.Transparent, false, new Rectangle(0, 0, this.Width, this.Height));
			foreach (ToolBarButton btn in this.Buttons)
			{
				bool hot = btn.Rectangle.Contains(pt);
				if (btn.Style == ToolBarButtonStyle.Separator)
					DrawSeparator(e.Graphics, btn);
				else
					DrawButton(e.Graphics, hot, btn.Rectangle, btn);

			}

		
		
		}


		protected override void OnRightToLeftChanged(EventArgs e)
		{
			base.OnRightToLeftChanged (e);
			rtl = this.getrtl();
			this.Invalidate();
		}

		private void DrawButton(Graphics g, bool hot, Rectangle buttonRect, ToolBarButton btn)
		{
			// Shrinks width and height by one so the one-pixel border drawn by
			// DrawButtonBackground stays inside the button bounds.
			buttonRect = new Rectangle(buttonRect.X, buttonRect.Y, buttonRect.Width - 1, buttonRect.Height - 1);
			Point pt = this.PointToClient(Control.MousePosition);
			bool hotArrow = false;
			bool pressed = (Control.MouseButtons == MouseButtons.Left) && (btn.Rectangle.Contains(pt));
			Rectangle arrowRect;
			if (btn.Style == ToolBarButtonStyle.DropDownButton)
			{
				// The drop-down arrow takes the rightmost 12 pixels of the button; hotArrow tells
				// whether the cursor is over that part.
				arrowRect = new Rectangle(buttonRect.X + buttonRect.Width - 12, buttonRect.Y, 12, buttonRect.Height);
				hotArrow = arrowRect.Contains(pt);
			}
			if (hot && btn.Enabled)
			{
								DrawButtonBackground(g, true, buttonRect);
				if (pressed)
				{
					if (hotArrow)
					{
						DrawButtonBackground(g,true, buttonRect);
					}
					else
					{
										
						DrawButtonBackground(g,true, buttonRect);
					}

				}

				// Draws a dividing line between the button body and its arrow area, 13 pixels in
				// from the right edge.
				if ((btn.Style == ToolBarButtonStyle.DropDownButton) && (!hotArrow || ! pressed))
				{
					using (Pen pen = new Pen(Color.DarkBlue))
						g.DrawLine(pen, buttonRect.Right - 13, buttonRect.Top, buttonRect.Right - 13, buttonRect.Bottom);
				}

			}
			else
			{
				// With border false, DrawButtonBackground draws nothing, so an idle button shows
				// the toolbar gradient; pushed or partly pushed toggle buttons get the highlight
				// instead.
				DrawButtonBackground(g, false, buttonRect);
				if (btn.Style == ToolBarButtonStyle.ToggleButton)
				{
					if (btn.Pushed)
					{
											DrawButtonBackground(g,true, buttonRect);
					}
					if (btn.PartialPush)
					{
						DrawButtonBackground(g,true, buttonRect);
					}
				}
			}
		
			Rectangle imgRect , textRect;
			// With text on the right, the image sits 3 px from the left and is vertically
			// centered, and the text starts 6 px past the image. Otherwise the image is
			// horizontally centered 3 px from the top, with the text below it; for example, a
			// 39-px-wide rect with 16-px images puts the image at X+11.
			if (this.TextAlign == ToolBarTextAlign.Right)
			{
				imgRect = new Rectangle(buttonRect.X + 3, buttonRect.Y + (buttonRect.Height - this.ImageSize.Height) / 2, 
					ImageSize.Width, ImageSize.Height);
				textRect = new Rectangle(buttonRect.X + ImageSize.Width + 6, buttonRect.Y, 
					buttonRect.Width - ImageSize.Width - 6, buttonRect.Height);
			}
			else 
			{
				imgRect = new Rectangle(buttonRect.X + (buttonRect.Width - ImageSize.Width) / 2, buttonRect.Y + 3, 
					ImageSize.Width, ImageSize.Height);
				textRect = new Rectangle(buttonRect.X, buttonRect.Y + ImageSize.Height + 6, 
					buttonRect.Width, buttonRect.Height - ImageSize.Height - 6);
			}

			if (btn.Style == ToolBarButtonStyle.DropDownButton)
			{
				if (this.TextAlign == ToolBarTextAlign.Right)
				{
					textRect.Width -= 12;
				}
				else
				{
					// For text under the image, the content shifts left by 6 px, half the 12-px
					// arrow area, so it stays centered in the space left of the arrow.
					imgRect.X -= 6;
					textRect.X -= 6;
				}
				Rectangle arrrowRect = new Rectangle(buttonRect.X + buttonRect.Width - 12, buttonRect.Y, 12, buttonRect.Height);
				DrawArrow(g, btn, arrrowRect);

			}

			// Pressed buttons have their image and text nudged by one pixel in DrawImage and
			// DrawText to look sunken.
			DrawImage(g, btn.ImageIndex, pressed, btn.Enabled, imgRect);

			if (btn.Text.Length != 0)
			{
				DrawText(g, btn.Text, pressed, btn.Enabled, textRect);
			}


		
		}

		/// <summary>
		/// Highlight fill plus a selectColor outline, drawn only when border is true.
		/// </summary>
		private void DrawButtonBackground(Graphics g, bool border, Rectangle rect)
		{
			if (border)
			{
				using (SolidBrush fill = new SolidBrush(hiliteColor))
					g.FillRectangle(fill,rect);
				
				using (Pen pen = new Pen(selectColor, 1))
					g.DrawRectangle(pen, rect);
				}

		}

		private void DrawBackground(Graphics g, Color color, bool border, Rectangle rect)
		{
			
			using (LinearGradientBrush brush = new LinearGradientBrush(rect, FGColor, BGColor, angle, true))
				g.FillRectangle(brush, rect);
			if (border)
			{
				using (Pen pen = new Pen(Color.DarkBlue))
					g.DrawRectangle(pen, rect);
			}

		}

		private void DrawImage(Graphics g, int index, bool pressed, bool enabled, Rectangle rect)
		{
			// Skips drawing when there is no image list or the index is negative or out of range.
			if ((index > -1) && (ImageList != null) && (ImageList.Images.Count > index))
			{
				Image img = ImageList.Images[index];
				if (pressed)
				{
					rect = new Rectangle(rect.X + 1, rect.Y + 1, rect.Width, rect.Height);
				}
				if (enabled)
				{
					// DrawImageUnscaled draws at the image's own size from the rectangle's
					// top-left corner.
					g.DrawImageUnscaled(img, rect);
				}
				else
				{
					ControlPaint.DrawImageDisabled(g, img, rect.X, rect.Y, Color.Transparent);
				}

			}


		}

		private void DrawText(Graphics g, string text, bool pressed, bool enabled, Rectangle rect)
		{
			if (pressed)
			{
				rect = new Rectangle(rect.X + 1, rect.Y + 1, rect.Width, rect.Height);
			}
			StringFormat sf = new StringFormat();
			if (TextAlign == ToolBarTextAlign.Right)
			{
				// Text beside the image is left-aligned and vertically centered; text under the
				// image is horizontally centered and bottom-aligned.
				sf.Alignment = StringAlignment.Near;
				sf.LineAlignment = StringAlignment.Center;
			}
			else
			{
				sf.Alignment = StringAlignment.Center;
				sf.LineAlignment = StringAlignment.Far;
			}

			if (rtl)
			{
				sf.FormatFlags = StringFormatFlags.DirectionRightToLeft;
			}
			using (sf)
			if (enabled)
			{
				g.DrawString(text, this.Font, SystemBrushes.ControlText, rect, sf);
			}
			else
			{
				ControlPaint.DrawStringDisabled(g, text, this.Font, SystemColors.GrayText, rect, sf);
			}

		}

		private void DrawArrow(Graphics g, ToolBarButton btn, Rectangle rect)
		{
			// Down-pointing triangle inset 3 px on each side; for a 12×24 rect at the origin the
			// points are (3,10), (9,10) and (6,14).
			Point left = new Point(rect.X + 3, rect.Y + rect.Height / 2 - 2);
			Point right = new Point(rect.X + rect.Width - 3, rect.Y + rect.Height / 2 - 2);
			Point center = new Point(rect.X + rect.Width / 2, rect.Y + rect.Height / 2 + 2);

			if (btn.Enabled)
				using (SolidBrush arrowBrush = new SolidBrush(SystemColors.ControlText))
					g.FillPolygon(arrowBrush, new Point[3] {left, right, center});
			else
				using (SolidBrush arrowBrush = new SolidBrush(FGColor))
					g.FillPolygon(arrowBrush, new Point[3] {left, right, center});


		}

		private void DrawSeparator(Graphics g, ToolBarButton btn)
		{
			// Vertical line one pixel in from the separator's left edge, running from 2 px below
			// its top to 4 px above its bottom.
			using (Pen pen = new Pen(SystemColors.ControlDarkDark))
				g.DrawLine(pen, btn.Rectangle.X + 1, btn.Rectangle.Y + 2,
					btn.Rectangle.X + 1, btn.Rectangle.Bottom - 4);

		}


		private bool getrtl()
		{
			// Starts from the system's right-aligned-menus setting; an explicit RightToLeft of Yes
			// or No overrides it, and Inherit keeps the system value.
			bool b = SystemInformation.RightAlignedMenus;
			if (this.RightToLeft == RightToLeft.Yes)
			{
				b = true;
			}
			if (this.RightToLeft == RightToLeft.No)
			{
				b = false;
			}
			return b;
		}
	}
}
