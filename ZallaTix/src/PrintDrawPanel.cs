using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;

namespace ZallaTix
{
	/// <summary>
	/// Transparent panel for drawing lines on.
	/// </summary>
	public class PrintDrawPanel : System.Windows.Forms.UserControl
	{

		#region Variables
		private ArrayList lines;
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		#endregion

		#region Constructors
		/// <summary>
		/// Define a drawing panel for drawing lines on
		/// </summary>
		public PrintDrawPanel()
		{
			// This call is required by the Windows.Forms Form Designer.
			InitializeComponent();
			
			// Initialize our ArrayList
			lines = new ArrayList();

			// Allow a transparent background color
			SetStyle(System.Windows.Forms.ControlStyles.SupportsTransparentBackColor, true);

			// Set the panel's background color to transparent
			this.BackColor = System.Drawing.Color.Transparent;
		}
		#endregion

		#region Methods

		/// <summary>
		/// Adds a single line specified by the two points provided
		/// </summary>
		/// <param name="P1">The starting point of the line</param>
		/// <param name="P2">The ending point of the line</param>
		public void AddLine(Point P1, Point P2)
		{
			// Create a new line and store it in our collection
			Line NewLine = new Line(P1,P2);
			lines.Add(NewLine);

			// Call the Paint routine to re-draw the panel
			this.Refresh();
		}

		/// <summary>
		/// Clears all lines from the panel
		/// </summary>
		public void ClearLines()
		{
			// Clear the arraylist
			lines.Clear();
		}


		/// <summary>
		/// Handles drawing lines on the panel
		/// </summary>
		/// <param name="pe">Paint event</param>
		protected override void OnPaint(PaintEventArgs pe)
		{
			// Draw with the paint event's graphics
			Graphics g = pe.Graphics;
			Line L = new Line(Point.Empty,Point.Empty);

			// Create a new Pen
			Pen NewPen = new Pen(this.ForeColor,1);

			// Loop through each line and draw it on the panel
			for (int i=0; i<lines.Count; i++)
			{
				L = (Line)lines[i];
				g.DrawLine(NewPen,L.p1,L.p2);
			}

			NewPen.Dispose();
		}

		#endregion

		#region Dispose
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
		#endregion

		private void InitializeComponent()
		{
			this.Name = "PrintDrawPanel";
			this.Load += new System.EventHandler(this.PrintDrawPanel_Load);
		}

		private struct Line
		{
			public Point p1;
			public Point p2;

			public Line(Point x, Point y)
			{
				this.p1=x;
				this.p2=y;
			}

		}

		private void PrintDrawPanel_Load(object sender, System.EventArgs e)
		{
		
		}
	}
}
