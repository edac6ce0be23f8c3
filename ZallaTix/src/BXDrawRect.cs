/*
 * Draws a movable, resizable rectangle or ellipse over a RALNEZO PictureBox and keeps its place in
 * image coordinates, so it can follow zoom and scroll. When a drag ends, mouse-up stores the
 * position as AnchorX/AnchorY divided by the zoom. When a resize ends, it stores the size as
 * WidthRatio and AreaRatio of the parent's display rectangle. TranslateLocation, or Reconstruct
 * followed by TranslateLocation, turns those stored values back into Location and Size at the
 * current zoom. The context menu sets the fill and border colors from a ColorDialog and picks an
 * alpha level, which the BackColorChanged handler applies to every new fill color.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace ZallaTix
{
	public class BXDrawRect : System.Windows.Forms.Control
	{
		/// <summary>
		/// When true, the parent is cast to RALNEZO.Windows.Forms.PictureBox to read its Zoom; when
		/// false, TranslateToAbsolute returns 0 and Reconstruct does nothing.
		/// </summary>
		public bool PictureBoxParent;
		/// <summary>
		/// True only while TranslateLocation is moving and resizing the control.
		/// </summary>
		private bool SelfChanging;
		private bool Dragging;
		private System.Drawing.Drawing2D.HatchBrush brushon;
		private System.Drawing.SolidBrush brushoff;
		private ColorDialog cd;
		private System.Drawing.Rectangle shape; 
		/// <summary>
		/// Point inside the control where a drag began; each move shifts the control by the
		/// pointer's offset from this point.
		/// </summary>
		private System.Drawing.Point origin; 
		/// <summary>
		/// Pointer position at the previous resize step; the size changes by the difference from
		/// this point.
		/// </summary>
		private System.Drawing.Point pointLast;
		private System.Windows.Forms.ContextMenu contextMenu1;
		private System.Windows.Forms.MenuItem fontMenu;
		private System.Windows.Forms.MenuItem menuItem2;
		private System.Windows.Forms.MenuItem menuItem1;
		private System.Windows.Forms.MenuItem menuItem3;
		private bool Resizing;
		/// <summary>
		/// Position in unzoomed image coordinates, set when a drag ends or through RelativePostion
		/// or Reconstruct, and turned back into Location by TranslateLocation.
		/// </summary>
		private int AnchorX, AnchorY;
		/// <summary>
		/// Control width over the parent display width, and control area over the parent display
		/// area, both recorded when a resize ends; together they fix the height in
		/// TranslateLocation.
		/// </summary>
		private double areaRatio,widthRatio;
		private System.Windows.Forms.MenuItem menuItem4;
		private System.Windows.Forms.MenuItem menuItem5;
		private System.Windows.Forms.MenuItem menuItem6;
		private System.Windows.Forms.MenuItem menuItem7;
		private System.Windows.Forms.MenuItem menuItem8;
		private System.Windows.Forms.MenuItem menuItem9;
		private System.Windows.Forms.MenuItem menuItem10;
		private System.Windows.Forms.MenuItem menuItem11;
		private System.Windows.Forms.MenuItem menuItem12;
		private System.Windows.Forms.MenuItem menuItem13;
		private System.Windows.Forms.MenuItem menuItem14;
		/// <summary>
		/// Alpha value from 0 to 255 applied to every non-transparent BackColor; 200 after
		/// construction.
		/// </summary>
		private int Opacity;
		public double CurrentZoom;
		private bool Filled;
		private bool isRect;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public BXDrawRect(double zoom)
		{
			// WinForms accepts a BackColor with alpha below 255 only when this style is set, so it
			// must come before the semi-transparent BackColor assignment at the end of the
			// constructor.
			this.SetStyle(ControlStyles.SupportsTransparentBackColor,true);
			Filled = true;
			isRect = true;
			CurrentZoom = zoom;
			this.PictureBoxParent = true;
			InitializeComponent();
			this. SelfChanging = false;
			Refresh();
			Dragging = false;
			Resizing = false;
			origin = System.Drawing.Point.Empty;
			pointLast = System.Drawing.Point.Empty;
			AnchorX = 0;
			AnchorY = 0;
			Opacity = 200;
			BackColor = Color.FromArgb(Opacity,Color.SteelBlue);
		}
		public Point RelativePostion
		{
			get
			{
				return new Point(AnchorX,AnchorY);
			}
			set
			{
				try
				{
					this.AnchorX = value.X;
					this.AnchorY = value.Y;
				}
				catch (Exception)
				{
					AnchorX = 0;
					AnchorY = 0;
				}
			}
		}
		public  void TranslateLocation(double zoom)
		{
			this.SelfChanging = true;
			System.Drawing.Rectangle rec = Parent.DisplayRectangle;
			// Inverse of TranslateToAbsolute: the image coordinate times the zoom, plus the
			// display offset, which is negative when scrolled; anchor 175, zoom 2 and offset -300
			// give 50.
			double X = Convert.ToDouble(this.AnchorX) * zoom + Convert.ToDouble(rec.X);
			double Y = Convert.ToDouble(this.AnchorY) * zoom + Convert.ToDouble(rec.Y);
			Location = new Point(Convert.ToInt32(X),Convert.ToInt32(Y));
			double width,height;
			width= widthRatio != 0 ? Convert.ToDouble(widthRatio) * Convert.ToDouble(Parent.DisplayRectangle.Width) : Width;
			// Height is the stored area (areaRatio times the display area) divided by the new
			// width; a 1000×800 display with widthRatio 0.2 and areaRatio 0.025 gives width 200
			// and height 100. Until a resize has stored the ratios (widthRatio 0), the size stays.
			height = widthRatio != 0 ? (Convert.ToDouble(Parent.DisplayRectangle.Height) * Convert.ToDouble(Parent.DisplayRectangle.Width) * areaRatio)/width : Height;
			height = Convert.ToInt32(height);
			width = Convert.ToInt32(width);
			this.Height = System.Convert.ToInt32(height);
			this.Width = System.Convert.ToInt32(width);
			Refresh();
			CurrentZoom = zoom;
			this.SelfChanging = false;
		}
		public bool Fill
		{
			get
			{
				return Filled;
			}
			set
			{
				Filled = value;
			}
		}
		public int Opaque
		{
			get
			{
				return Opacity;
			}
			
		}
		/// <summary>
		/// Converts a client coordinate in the parent into unzoomed image coordinates by adding the
		/// size of the display offset and dividing by the zoom; location 50, offset -300 and zoom 2
		/// give 175. It also refreshes CurrentZoom from the parent.
		/// </summary>
		private int TranslateToAbsolute(int Oldvalue,bool isX)
		{
			if(PictureBoxParent)
			{
				RALNEZO.Windows.Forms.PictureBox p2 = (RALNEZO.Windows.Forms.PictureBox)this.Parent;
				this.CurrentZoom = p2.Zoom;
				
				if (isX)
					return Convert.ToInt32((Math.Abs(p2.DisplayRectangle.X) + Oldvalue) / p2.Zoom);
				else
					return Convert.ToInt32((Math.Abs(p2.DisplayRectangle.Y) + Oldvalue) / p2.Zoom);
			}
			else
				return 0;
		}
		public double WidthRatio
		{
			get{return widthRatio;}
			set{widthRatio = value;}
		}
		public double AreaRatio
		{
			get{return areaRatio;}
			set{areaRatio = value;}
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{			
			
			this.cd = new System.Windows.Forms.ColorDialog();
			this.contextMenu1 = new System.Windows.Forms.ContextMenu();
			this.fontMenu = new System.Windows.Forms.MenuItem();
			this.menuItem2 = new System.Windows.Forms.MenuItem();
			this.menuItem4 = new System.Windows.Forms.MenuItem();
			this.menuItem5 = new System.Windows.Forms.MenuItem();
			this.menuItem6 = new System.Windows.Forms.MenuItem();
			this.menuItem7 = new System.Windows.Forms.MenuItem();
			this.menuItem8 = new System.Windows.Forms.MenuItem();
			this.menuItem9 = new System.Windows.Forms.MenuItem();
			this.menuItem10 = new System.Windows.Forms.MenuItem();
			this.menuItem11 = new System.Windows.Forms.MenuItem();
			this.menuItem12 = new System.Windows.Forms.MenuItem();
			this.menuItem13 = new System.Windows.Forms.MenuItem();
			this.menuItem14 = new System.Windows.Forms.MenuItem();
			this.menuItem1 = new System.Windows.Forms.MenuItem();
			this.menuItem3 = new System.Windows.Forms.MenuItem();
			// 
			// cd
			// 
			this.cd.AnyColor = true;
			this.cd.FullOpen = true;
			// 
			// contextMenu1
			// 
			this.contextMenu1.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																						  this.fontMenu,
																						  this.menuItem2,
																						  this.menuItem4});
			// 
			// fontMenu
			// 
			this.fontMenu.Index = 0;
			this.fontMenu.Text = "Background Color . . . ";
			this.fontMenu.Click += new System.EventHandler(this.fontMenu_Click);
			// 
			// menuItem2
			// 
			this.menuItem2.Index = 1;
			this.menuItem2.Text = "Border Color . . .";
			this.menuItem2.Click += new System.EventHandler(this.menuItem2_Click);
			// 
			// menuItem4
			// 
			this.menuItem4.Index = 2;
			this.menuItem4.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																					  this.menuItem5,
																					  this.menuItem6,
																					  this.menuItem7,
																					  this.menuItem8,
																					  this.menuItem9,
																					  this.menuItem10,
																					  this.menuItem11,
																					  this.menuItem12,
																					  this.menuItem13,
																					  this.menuItem14});
			this.menuItem4.Text = "Opacity";
			// 
			// menuItem5
			// 
			this.menuItem5.Index = 0;
			this.menuItem5.Text = "10";
			this.menuItem5.Click += new System.EventHandler(this.menuItem5_Click);
			// 
			// menuItem6
			// 
			this.menuItem6.Index = 1;
			this.menuItem6.Text = "20";
			this.menuItem6.Click += new System.EventHandler(this.menuItem6_Click);
			// 
			// menuItem7
			// 
			this.menuItem7.Index = 2;
			this.menuItem7.Text = "30";
			this.menuItem7.Click += new System.EventHandler(this.menuItem7_Click);
			// 
			// menuItem8
			// 
			this.menuItem8.Index = 3;
			this.menuItem8.Text = "40";
			this.menuItem8.Click += new System.EventHandler(this.menuItem8_Click);
			// 
			// menuItem9
			// 
			this.menuItem9.Index = 4;
			this.menuItem9.Text = "50";
			this.menuItem9.Click += new System.EventHandler(this.menuItem9_Click);
			// 
			// menuItem10
			// 
			this.menuItem10.Index = 5;
			this.menuItem10.Text = "60";
			this.menuItem10.Click += new System.EventHandler(this.menuItem10_Click);
			// 
			// menuItem11
			// 
			this.menuItem11.Index = 6;
			this.menuItem11.Text = "70";
			this.menuItem11.Click += new System.EventHandler(this.menuItem11_Click);
			// 
			// menuItem12
			// 
			this.menuItem12.Index = 7;
			this.menuItem12.Text = "80";
			this.menuItem12.Click += new System.EventHandler(this.menuItem12_Click);
			// 
			// menuItem13
			// 
			this.menuItem13.Index = 8;
			this.menuItem13.Text = "90";
			this.menuItem13.Click += new System.EventHandler(this.menuItem13_Click);
			// 
			// menuItem14
			// 
			this.menuItem14.Index = 9;
			this.menuItem14.Text = "Solid";
			this.menuItem14.Click += new System.EventHandler(this.menuItem14_Click);
			// 
			// menuItem1
			// 
			this.menuItem1.Index = -1;
			this.menuItem1.Text = "";
			// 
			// menuItem3
			// 
			this.menuItem3.Index = -1;
			this.menuItem3.Text = "";
			// 
			// BXDrawRect
			// 
			this.BackColor = System.Drawing.Color.DimGray;
			this.Size = new System.Drawing.Size(280, 192);
			this.SizeChanged += new System.EventHandler(this.BXDrawRect_SizeChanged);
			this.MouseUp += new System.Windows.Forms.MouseEventHandler(this.BXDrawRect_MouseUp);
			this.BackColorChanged += new System.EventHandler(this.BXDrawRect_BackColorChanged);
			this.LocationChanged += new System.EventHandler(this.BXDrawRect_LocationChanged);
			this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.BXDrawRect_MouseDown);

		}
		#endregion
		private void ShowMessage(string obj, string message)
		{
			MessageBox.Show(this, obj + " said:  " + message);
		}

		protected override void OnPaint(PaintEventArgs e)
		{
			
			Graphics gr = e.Graphics;
			Rectangle rc = new Rectangle(0, 0, Width, Height);
			SolidBrush brush = new SolidBrush(this.BackColor);
			// A filled shape paints BackColor as its body; an unfilled one sets BackColor to
			// Transparent, which the BackColorChanged handler leaves alone, and draws only a
			// ForeColor outline 4 pixels short on the right and bottom.
			if(Filled)
			{
				if(isRect)
					gr.FillRectangle(brush, rc);
				else
					gr.FillEllipse(brush, rc);

				ControlPaint.DrawSelectionFrame(gr, true,new Rectangle(0,0,Width,Height),new Rectangle(2,2,Width-4,Height-4),BackColor);
			}
			else
			{
				BackColor = System.Drawing.Color.Transparent;
				using (Pen pen = new Pen(ForeColor,1))
				if (isRect)
					gr.DrawRectangle(pen,new Rectangle(0,0,Width-4,Height-4));
				else
					gr.DrawEllipse(pen,new Rectangle(0,0,Width-4,Height-4));
			}
			// Both modes draw a resize grip at bottom-right, a move grip in the top-left 15×15
			// corner and a close glyph at top-right.
			ControlPaint.DrawGrabHandle(gr,new Rectangle(Width-5,Height-5,5,5),true,true);
			ControlPaint.DrawContainerGrabHandle(gr, new Rectangle(0,0,15,15)); 
			ControlPaint.DrawCaptionButton (gr, new Rectangle(Width-12, 0, 12, 12),CaptionButton.Close, ButtonState.Flat); 
			brush.Dispose();
			base.OnPaint(e);

		}
		public bool IsRectangle
		{
			get
			{
				return isRect;
			}
			set
			{
				isRect = value;
			}
		}
		
		protected override void OnMouseUp(MouseEventArgs e)
		{
			// When a drag ends, the new position is stored in image coordinates so that later zoom
			// changes can reposition the control.
			if (Dragging)
			{
				Dragging = false;
				Cursor = Cursors.Default;
				AnchorX = TranslateToAbsolute(Location.X,true);
				AnchorY = TranslateToAbsolute(Location.Y,false);
				return;
			}
			// When a resize ends, the size is recorded relative to the parent's display rectangle;
			// 200×100 over 1000×800 gives widthRatio 0.2 and areaRatio 0.025.
			if (Resizing)
			{
				Resizing = false;
				Cursor = Cursors.Default;
				widthRatio = System.Convert.ToDouble(this.Width) /System.Convert.ToDouble( this.Parent.DisplayRectangle.Width);
				areaRatio = System.Convert.ToDouble(this.Width * this.Height) /System.Convert.ToDouble( this.Parent.DisplayRectangle.Width * this.Parent.DisplayRectangle.Height);
				return;
			}
			// The menu opens only on a right-button release that did not end a drag or resize.
			if ((e.Button == MouseButtons.Right) )
			{
				//context menu anchored to control rather than picture box
				contextMenu1.Show (this,new Point (e.X,e.Y)); 
			}
		}

		protected override void OnMouseMove(MouseEventArgs e)
		{
			// The control moves by the pointer's offset from origin; because Location follows the
			// pointer, the grabbed point stays under the cursor.
			if (Dragging)
			{
				// Calculate new relative location of DrawingObject:
				int offset_x = e.X - origin.X;
				int offset_y = e.Y - origin.Y;
				Location = new Point(Left + offset_x, Top + offset_y);
				Refresh();
				return;
			}
			if (Resizing)
			{
				Point newPoint = new Point(e.X,e.Y);
				// Repeated events at the same point are skipped; otherwise the size changes by the
				// pointer's movement, and this point becomes the new reference.
				if(newPoint != pointLast)
				{
					int width_offset = newPoint.X - pointLast.X;
					int height_offset = newPoint.Y - pointLast.Y;
					Size = new Size(Width + width_offset, Height + height_offset); 
					pointLast = newPoint;
					Refresh();
				}
			}
		}

		private void BXDrawRect_MouseEnter(object sender, System.EventArgs e)
		{
		}

		/// <summary>
		/// Only OK takes the dialog's color; Cancel leaves the color as it was.
		/// </summary>
		private void fontMenu_Click(object sender, System.EventArgs e)
		{
			this.cd.AllowFullOpen = true;
			this.cd.AnyColor = true;
			this.cd.FullOpen = true;
			if (cd.ShowDialog() == DialogResult.OK)
				BackColor = cd.Color;
		}

		private void menuItem2_Click(object sender, System.EventArgs e)
		{
			this.cd.AllowFullOpen = true;
			this.cd.AnyColor = true;
			this.cd.FullOpen = true;
			if (cd.ShowDialog() == DialogResult.OK)
				ForeColor = cd.Color;
		}

		/// <summary>
		/// A left press on the move grip (the top-left 15×15 corner) starts a drag, one on the resize
		/// grip (the bottom-right 5×5 corner) starts a resize; OnMouseMove follows, OnMouseUp ends.
		/// </summary>
		private void BXDrawRect_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			if (e.Button != MouseButtons.Left)
				return;
			if (e.X < 15 && e.Y < 15)
			{
				Dragging = true;
				origin = new Point(e.X, e.Y);
				Cursor = Cursors.SizeAll;
			}
			else if (e.X >= Width - 5 && e.Y >= Height - 5)
			{
				Resizing = true;
				pointLast = new Point(e.X, e.Y);
				Cursor = Cursors.SizeNWSE;
			}
		}

		private void BXDrawRect_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
		{

		}

		private void menuItem5_Click(object sender, System.EventArgs e)
		{
			ChangeOpacity(10);
		}

		private void menuItem6_Click(object sender, System.EventArgs e)
		{
			ChangeOpacity(20);
		}

		private void menuItem7_Click(object sender, System.EventArgs e)
		{
			ChangeOpacity(30);
		}

		private void menuItem8_Click(object sender, System.EventArgs e)
		{
			ChangeOpacity(40);
		}

		private void menuItem9_Click(object sender, System.EventArgs e)
		{
			ChangeOpacity(50);
		}

		private void menuItem10_Click(object sender, System.EventArgs e)
		{
			ChangeOpacity(60);
		}

		private void menuItem11_Click(object sender, System.EventArgs e)
		{
			ChangeOpacity(70);
		}

		private void menuItem12_Click(object sender, System.EventArgs e)
		{
			ChangeOpacity(80);
		}

		private void menuItem13_Click(object sender, System.EventArgs e)
		{
			ChangeOpacity(90);
		}

		private void menuItem14_Click(object sender, System.EventArgs e)
		{
			ChangeOpacity(100);
		}
		/// <summary>
		/// Maps a percentage to an alpha value: 30 gives 0.3 × 255 = 76.5, which Convert.ToInt32
		/// rounds to the even 76, and 100 gives 255.
		/// </summary>
		private void ChangeOpacity(int x)
		{
			this.Opacity = Convert.ToInt32(Convert.ToDouble(x)/100 * 255);
			this.BackColor = Color.FromArgb(Opacity,this.BackColor);
			
		}

		/// <summary>
		/// Applies Opacity to every newly assigned color, so a color from the dialog keeps the
		/// chosen transparency; Transparent is skipped so that unfilled shapes stay see-through.
		/// </summary>
		private void BXDrawRect_BackColorChanged(object sender, System.EventArgs e)
		{
			if (BackColor != Color.Transparent)
			{
				BackColor = Color.FromArgb(Opacity,BackColor);
			}
		}

		private void BXDrawRect_LocationChanged(object sender, System.EventArgs e)
		{

		}

		private void BXDrawRect_SizeChanged(object sender, System.EventArgs e)
		{
		}

		/// <summary>
		/// Restores a saved anchor and saved ratios without moving the control; TranslateLocation
		/// must run afterwards to apply them at the parent's zoom.
		/// </summary>
		public void Reconstruct(int l_X, int l_Y, double l_AreaRatio, double l_WidthRatio)
		{
			if(PictureBoxParent)
			{
				widthRatio = l_WidthRatio;
				areaRatio = l_AreaRatio;
				AnchorX = l_X;
				AnchorY = l_Y;
				RALNEZO.Windows.Forms.PictureBox p2 = (RALNEZO.Windows.Forms.PictureBox)this.Parent;
				this.CurrentZoom = p2.Zoom;
			}
		}

	}
}
