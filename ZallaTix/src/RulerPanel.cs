using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.ComponentModel;
using System.Windows.Forms;

namespace ZallaTix {
	/// <summary>
	/// Ruler.
	/// </summary>
	public class RulerPanel : Panel {

		#region Variables

		// Starting, Ending, and Number of minor tic marks
		private double StartTic, EndTic;
		private int MinorTics;
		private string Orient;

		private int dheight;

		private int dwidth;

		private int startX, startY;
		private int Off;

		public enum ReflectionDirection {OneWay, ReflectOut};

		// Border variables
		private int BSize;
		private int TWidth; //tic width

		// color of the border
		private Color bcolor;
		private Color fcolor; //fore color

		private ReflectionDirection reflection;

		// New Background Image functionality

		// The image to be displayed in the background
		private Bitmap backImage;

		// Use the custom BackImage instead of the default gradient fill
		private bool useGraphic;

		#endregion

		#region Constructors

		// Empty Constructor function
		// Default 1-100, no minor tics, Horizontal 
		public RulerPanel() {
			dheight=0;
			dwidth=0;
			this.StartTic = 1;
			this.EndTic = 100;
			this.MinorTics = 1;
			this.Orient = "Horizontal";
			this.Off = 0;
			this.BSize = 1;
			this.BColor= Color.Black;
			this.TWidth = 1;
			startX=0;startY=0;

			// This turns on double buffering in order to 
			// prevent any flicker problems in drawing the gradient
			base.SetStyle(ControlStyles.UserPaint,true);
			base.SetStyle(ControlStyles.DoubleBuffer,true);
			base.SetStyle(ControlStyles.AllPaintingInWmPaint,true);

			this.fcolor = Color.Black;
			this.bcolor = Color.DarkGray;

			this.Reflection = ReflectionDirection.OneWay;
		
			backImage = new System.Drawing.Bitmap(1,30);
			useGraphic = false;
		}

		public ReflectionDirection Reflection {
			get {return this.reflection;}
			set {
				this.reflection = value;
				this.Refresh();
			}
		}

		public Color BorderColor {
			get {return this.BColor;}
			set { 
				this.BColor = value; 
				OnValueChanged(new EventArgs());
			}
		}
		public int BorderSize {
			get { return this.BSize;}
			set {
				this.BSize = value;
				OnValueChanged(new EventArgs());
			}
		}

		public int TicWidth {
			get { return this.TWidth;}
			set {
				this.TWidth = value;
				OnValueChanged(new EventArgs());
			}
		}

		// Overload function that takes a min, max and # of minor tics
		public RulerPanel(int Min, int Max, int Num) {
			this.StartTic = Min;
			this.EndTic = Max;
			this.MinorTics = Num;
			this.Orient = "Horizontal";
			this.Off = 0;

			this.BSize = 1;
			this.BColor= Color.Black;
			this.TWidth = 1;
		}

		#endregion
		
		#region Properties
		/// <summary>
		/// Use the custom background color or image
		/// </summary>
		public bool UseGraphic {
			get {
				return this.useGraphic;
			}
			set {
				this.useGraphic = value;
				this.Refresh();
			}
		}

		/// <summary>
		/// The image to display as the background image
		/// </summary>
		public Bitmap BackImage {
			get {
				return (this.backImage);
			}
			set {
				this.backImage = new Bitmap(value);
				SetImage();
				this.Refresh();
			}
		}

		/// <summary>
		/// Starting Color of the gradient fill
		/// </summary>
		public Color FColor {
			get { return this.fcolor;}
			set { 
				this.fcolor = value; 
				this.Refresh();
			}
		}
        
		/// <summary>
		/// Ending Color of the gradient fill
		/// </summary>
		public Color BColor {
			get { return this.bcolor;}
			set { 
				this.bcolor = value; 
				this.Refresh();
			}
		}

		/// <summary>
		/// Offset pixels before drawing tics
		/// </summary>
		public int Offset {
			get { return this.Off;}
			set { 
				this.Off = value; 
				OnValueChanged(new EventArgs());
			}
		}
		
		/// <summary>
		/// First Tic
		/// </summary>
		public double Start {
			get { return this.StartTic;}
			set { 
				this.StartTic = value; 
				OnValueChanged(new EventArgs());
			}
		}

		/// <summary>
		/// Last Major Tic
		/// </summary>
		public double End {
			get { return this.EndTic;}
			set { 
				this.EndTic = value; 
				OnValueChanged(new EventArgs());
			}
		}

		/// <summary>
		/// Minor Tics between Major Tics
		/// </summary>
		public int Minor {
			get { return this.MinorTics;}
			set { 
				this.MinorTics = value; 
				OnValueChanged(new EventArgs());
			}
		}

		/// <summary>
		/// Orientation of Ruler
		/// </summary>
		public string Orientation {
			get { return this.Orient;}
			set { 
				if ((value == "Vertical") || (value == "vertical")) {
					this.Orient = "Vertical";
				}
				else {
					this.Orient = "Horizontal";
				}
				SetImage();
				OnValueChanged(new EventArgs());
			}
		}

		private void SetImage() {
		}

		#endregion

		#region Methods

		/// <summary>
		/// Update the background and redraw
		/// </summary>
		public void Set() {
			this.Refresh();
		}

		/// <summary>
		/// Set the range of ints
		/// </summary>
		/// <param name="Min">Minimum Start Value</param>
		/// <param name="Max">Maximum Ending Value</param>
		/// <param name="Num">Minor Tics in between</param>
		public void Set(int Min, int Max, int Num) {
			this.StartTic = Min;
			this.EndTic = Max;
			this.MinorTics = Num;
			this.Refresh();
		}

		/// <summary>
		/// Set the range of doubles
		/// </summary>
		/// <param name="Min">Minimum Start Value</param>
		/// <param name="Max">Maximum Ending Value</param>
		/// <param name="Num">Minor Tics in between</param>
		public void Set(double Min, double Max, int Num) {
			this.StartTic = Min;
			this.EndTic = Max;
			this.MinorTics = Num;
			this.Refresh();
		}

		/// <summary>
		/// Width of the control. <p/>
		/// This is useful if you want to draw on an image a wider version of the control,
		/// so that when you cut it down to its actual width, the ruler is still you know, sharp
		/// </summary>
		public int dWidth {
			get {
				return this.dwidth;
			}
			set {
				this.dwidth = value;
			}
		}

		/// <summary>
		/// Height of the control, useful for the same reasons as stated above
		/// </summary>
		public int dHeight {
			get { return this.dheight; }
			set { this.dheight = value; }
		}

		/// <summary>
		/// Handles Drawing the ruler on the panel
		/// 
		/// </summary>
		/// <param name="pe">Paint event</param>
		protected override void OnPaint(PaintEventArgs pe) {

			// Create an instance of Graphics for Drawing on the form
			Graphics g = pe.Graphics;

			int wOff;
			int hOff;
			if(dwidth > 0) {
				wOff = dwidth;
			}
			else {
				wOff = base.Width;
			}

			if(dheight > 0) {
				hOff = dheight;
			}
			else {
				hOff = base.Height;
			}


			// Must be 90 or 270 to work:
			int rotate=0;

			if (this.Orient == "Horizontal") {
				rotate=90;
			}

			// Pen to use to draw the Graduations and ruler
			Brush backBrushF = new SolidBrush(this.ForeColor);
			Brush backBrushB = new System.Drawing.Drawing2D.HatchBrush(System.Drawing.Drawing2D.HatchStyle.DashedVertical, 
				this.ForeColor, this.BackColor);
			Pen TicPen = new Pen(backBrushF,TWidth);
			Pen BPen = new Pen(backBrushB,1);

			try {
				if (this.Orient == "Horizontal") {

					System.Drawing.Rectangle rectDim = base.ClientRectangle;
					
					// Determine Total number of tics (Major Tics * Minor)
					int Total = (int)(this.EndTic - this.StartTic);
					int Num = this.MinorTics;
			
					// Graph Width is Rect Height since we are rotating horizontal
					float MajorWidth = (float)wOff / Total;
					float MinorWidth = (float)MajorWidth / (float)Num;

					LinearGradientBrush linearGradientBrush;

					if (this.useGraphic) {
						g.DrawImage(this.BackImage,
							new Rectangle(0,0,base.Width,base.Height),
							0,0,this.BackImage.Width,this.BackImage.Height, GraphicsUnit.Pixel);
					}
					else {
						// Color the background first
						linearGradientBrush = new LinearGradientBrush(base.ClientRectangle,  fcolor,
							bcolor, (float) rotate, true);
						g.FillRectangle(linearGradientBrush, rectDim);
						linearGradientBrush.Dispose();

						// Draw the border:
						using (Pen border = new Pen(BColor, BSize))
							g.DrawRectangle(border, base.ClientRectangle);	
					}

					// Draw the Major Tic Marks and numbers
					int i = 0, j = 0;

					bool write = true;
					for (i = 0; i < Total + 1; i++) {
						j = (int)this.StartTic + i;
					

						// Only draw the line if the size is 1024x768
						// else just draw the ruler
						if (dWidth>1020 ||write) {
							
							// "Shadable" piece:
							using (Pen dark = new Pen(Color.FromArgb(44,117,44), 1))
								g.DrawLine(dark, (float)(i * MajorWidth + Off  + startX),3,(float)(i * MajorWidth + Off + startX),
									hOff - 2);

							using (Pen light = new Pen(Color.FromArgb(109,199,109), 1))
								g.DrawLine(light, (float)(i * MajorWidth + Off + startX + 2),3,(float)(i * MajorWidth + Off + startX + 2),
									hOff - 2);					

							// Shadow on Print
							g.DrawString(j.ToString(),this.Font,
								System.Drawing.Brushes.Black, i* (float)MajorWidth+1 + Off + startX+2, 2);

							g.DrawString(j.ToString(),this.Font,
								System.Drawing.Brushes.White, i* (float)MajorWidth+1 +Off +startX, 0);

							write=false;
						}
						else {
							write=true;
						}
				
					} // End For

				} // End If 
				else {
					// Get the size and coordinates of the panel
					System.Drawing.Rectangle rectDim = base.ClientRectangle;
					
					// Determine Total number of tics (Major Tics * Minor)
					int Total = (int)(this.EndTic - this.StartTic);
					int Num = this.MinorTics;

					// Graph Width is Rect Height since we are rotating horizontal
					float MajorWidth = (float)hOff / Total;
					float MinorWidth = (float)MajorWidth / (float)Num;

					LinearGradientBrush linearGradientBrush;


					if (this.useGraphic) {
						g.DrawImage(this.BackImage,
							new Rectangle(0,0,base.Width,base.Height),
							0,0,this.BackImage.Width,this.BackImage.Height, GraphicsUnit.Pixel);
					}
					else {
						// Color the background first
						linearGradientBrush = new LinearGradientBrush(base.ClientRectangle,  fcolor,
							bcolor, (float) rotate, true);
						g.FillRectangle(linearGradientBrush, rectDim);
						linearGradientBrush.Dispose();

						// Draw the border:
						using (Pen border = new Pen(BColor, BSize))
							g.DrawRectangle(border, base.ClientRectangle);	
					}
					// Draw the Major Tic Marks and numbers
					int i = 0, j = 0;
					bool write =true;
					for (i = 0; i < Total + 1; i++) {
						j = (int)this.StartTic + i;

						// Only draw the line if the size is 1024x768
						// else just draw the ruler
						if (dHeight>760 || write) {

						// Get the lines and text
							// shades
							using (Pen light = new Pen(Color.FromArgb(109,199,109), 1))
								g.DrawLine(light, 0, (float)(i * MajorWidth + startY),
									(float)wOff, (float)(i * MajorWidth + startY));

							using (Pen dark = new Pen(Color.FromArgb(44,117,44), 1))
								g.DrawLine(dark, 0, (float)(i * MajorWidth + startY + 2),
									wOff, (float)(i * MajorWidth + startY + 2));

							// Shadow
							g.DrawString(j.ToString(), this.Font, System.Drawing.Brushes.Black, 2,
								i* (float)MajorWidth + 1+startY + 2);

							g.DrawString(j.ToString(), this.Font, System.Drawing.Brushes.White, 0,
								i* (float)MajorWidth + 1+startY);
							write=false;
						} // only if right size
						else {
							write=true;
						}

					} // End For

				} // End else

			} // End Try
			catch (Exception ) { 
				return;
			}
			finally {
				TicPen.Dispose();
				BPen.Dispose();
				backBrushF.Dispose();
				backBrushB.Dispose();
			}
		}
		
		#endregion

		#region Events

		/// <summary>
		/// Occurs whenever we change some values of the class
		/// </summary>
		private void OnValueChanged(EventArgs e) {
			this.Refresh();
		}

		/// <summary>
		/// The control has been resized so we need to update
		/// </summary>
		/// <param name="e"></param>
		protected override void OnResize(EventArgs e) {
			base.OnResize (e);
			this.Refresh();
		}

		/// <summary>
		/// Draw the ruler with an x,y offset
		/// used for making the thumbnail look good
		/// when cut-off
		/// </summary>
		/// <param name="x">x offset</param>
		/// <param name="y">y offset</param>
		public void DrawOffset(int x, int y) {
			this.startX=x; 
			this.startY=y;
			this.Refresh();
		}

		#endregion

		#region Designer
		// Designer Generated Code

		private void InitializeComponent()
		{
			this.Click += new System.EventHandler(this.RulerPanel_Click);
		}

		#endregion

		#region Testing

		private void RulerPanel_Click(object sender, System.EventArgs e)
		{
			string temp = Offset.ToString();
			MessageBox.Show(temp);
		} 
		#endregion
	}
}
