/*
 * A list-row control for one plan file that shows the plan's title beside a check box and a strip
 * of six 16-pixel icon buttons, and reports clicks through ProjectChosen as "Button:path". Setting
 * PlanPath reads the file's creation date and checks for a matching .iva file beside it. OnResize
 * sets the column edge col4 and the row height, then calls SetButtons to lay out the hit
 * rectangles that OnPaint, the mouse-up handler and the tooltip lookup all read. A resize must
 * therefore happen before painting or mouse input. Mouse-up resolves the hit through WhatButton,
 * and mouse-move resolves it through GetButton to pick a tooltip.
 */
using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.IO;
using System.Windows.Forms;

namespace ZallaTix
{
	public enum LineStyle { NoLine, DotLine, SolidLine };
	/// <summary>
	/// These names are sent as text in ProjectChosen messages; the first six match the icon order
	/// in planIcons and the order of buttons[0..5].
	/// </summary>
	public enum PlanButtons { View, Notes, Annotations, Delete, Export, Email, None };

	public class BXPlanWidget : System.Windows.Forms.UserControl
	{
		private System.Windows.Forms.ImageList planIcons;
		private System.ComponentModel.IContainer components;
		public delegate void ProjectButtonClicked(object sender, System.EventArgs ea, string whichButton);
		public event ProjectButtonClicked ProjectChosen;

		/// <summary>
		/// The message is the button name, a colon and the plan path, such as "Delete:" followed by
		/// the path; the sender and event args are dropped and null is passed instead. With no
		/// subscriber the delegate is null, so the call throws, and the empty catch swallows that
		/// and any exception a handler throws.
		/// </summary>
		protected virtual void OnProjectChosen(object sender, System.EventArgs ea, string whatToDo)
		{
			try
			{
				ProjectChosen(null, null, whatToDo + ":" + planPath);
			}
			catch( System.Exception )
			{
			}
		}
	
		private bool isSelected;
		private LineStyle seperatorLineStyle;

		private Color hiliteColor;
		public LineStyle SeperatorLineStyle
		{
			get{ return seperatorLineStyle; }
			set{ seperatorLineStyle = value; this.Refresh(); }
		}

		public Color HiliteColor
		{
			get{ return hiliteColor; }
			set{ hiliteColor = value; this.Refresh(); }
		}

		private Color hiliteBorderColor;
		public  Color HiliteBorderColor
		{
			get{ return hiliteBorderColor; }
			set{ hiliteBorderColor = value; this.Refresh(); }
		}

		private string				planTitle;
		public  string				PlanTitle
		{
			get{ return planTitle; }
			set{ planTitle = value; this.Refresh();}
		}

		private string				planPath;
		public  string				PlanPath
		{
			get{ return planPath; }
			// Assigning a path at once validates it and refreshes the date and annotation flag
			// through SetPlan.
			set{ planPath = value; SetPlan(); }
		}

		/// <summary>
		/// For a missing file the title is overwritten with a notice and the row repaints; for an
		/// existing file only the date and annotation flag change, with no repaint here.
		/// </summary>
		private void SetPlan()
		{
			if( System.IO.File.Exists(planPath) == true )
			{
				// The annotation check looks for a file with the same name and an .iva extension
				// in the same folder.
				System.IO.FileInfo fi = new System.IO.FileInfo( this.planPath );
				this.fileDate = fi.CreationTime.ToShortDateString();

				// Check for Annotations -------------------------
				if( System.IO.File.Exists(Path.ChangeExtension(planPath, ".iva")) == true )
					hasAnnotations = true;
				else
					hasAnnotations = false;								
			}
			else
			{
				planTitle = "Invalid Plan Path";
				hasAnnotations = false;	
				fileDate = "";
				this.Refresh();
			}			
		}

		private bool				hasAnnotations;

		private Color borderColor;
		private int col1,col2,col3,col4;
		private string fileDate;
		private bool isMultiLine;
		private SizeF sizeofText;
		private System.Windows.Forms.CheckBox checkBox1;
		private System.Windows.Forms.ToolTip tooltip;

		private Rectangle[] buttons;
		
		public BXPlanWidget()
		{
			// The title starts right of the check box; the buttons follow it (col4, set on resize).
			col3 = 44;
			InitializeComponent();
		}

		// buttons[0..5] are the View, Notes, Annotations, Delete, Export and Email buttons right of
		// the title, buttons[6] the title itself, which opens the plan too.
		private void SetButtons()
		{
			// Example at width 500: col4 is 350, so the icons start at x 356, 380, 404, 428, 452
			// and 476, each 16 pixels square at y 3 with 8-pixel gaps.
			buttons = new Rectangle[7];
			for( int i = 0; i < 6; i++ )
				buttons[i] = new Rectangle(col4 + 6 + i * 24, 3, 16, 16);
			buttons[6] = new Rectangle(col3, 0, col4 - col3, this.Height);
		}

		// The title, on two lines (BreakString) where it is wider than its column, and the buttons.
		protected override void OnPaint(PaintEventArgs e)
		{
			Graphics g = e.Graphics;
			string title = planTitle == null ? "" : planTitle;
			sizeofText = g.MeasureString(title, this.Font);
			// Only a title wider than the column from col3 to col4 is split; otherwise the second
			// line is empty. sizeofText is kept so that OnResize can choose the row height.
			string[] lines = sizeofText.Width > (col4 - col3) ? BreakString(g, title) : new string[] { title, "" };
			using (Brush text = new SolidBrush(this.ForeColor))
			{
				g.DrawString(lines[0], this.Font, text, col3, 4);
				// Trim removes the leading space that BreakString leaves at the start of the
				// second line.
				g.DrawString(lines[1].Trim(), this.Font, text, col3, 4 + this.Font.Height);
			}
			for( int i = 0; i < 6; i++ )
				g.DrawImage(planIcons.Images[i], buttons[i]);
		}

		protected override void Dispose(bool disposing )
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

		protected override void OnMouseEnter(EventArgs e)
		{
			// The hover state is stored and the control repainted on entering and on leaving.
			isSelected = true;
			this.Refresh();
		}
		protected override void OnMouseLeave(EventArgs e)
		{
			isSelected = false;
			this.Refresh();
		}
		
		/// <summary>
		/// Splits at the last space whose preceding text fits the column. Example: for "North Wing
		/// Floor Plan", where "North Wing" fits but "North Wing Floor" does not, the lines are
		/// "North Wing" and " Floor Plan". With no space the whole text stays on line one; if no
		/// prefix fits, line one is empty and all the text goes to line two.
		/// </summary>
		protected string[] BreakString(System.Drawing.Graphics g, string text )
		{			
			string[] strings = new string[2]; strings[0] = ""; strings[1] = ""; 
			SizeF size = g.MeasureString(text,this.Font);

			ArrayList spaces = new ArrayList();
			int mIndex = 0;
			int spaceCount = 0;			
			char[] textC = text.ToCharArray();
			foreach ( char tc in textC )
			{
				if( tc == ' ' )
				{
					spaces.Add(mIndex);
					spaceCount++;
				}
				mIndex++;
			}

			if( spaceCount == 0 )
			{
				strings[0] = text;
				return strings;
			}
			// Try to get as close to width as is allowable
			// by going through the spaces
			else
			{
				int prev = 0;
				int prevprev = 0;
				for( int i = 0; i < spaces.Count; i++ )
				{					
					// Each prefix is measured up to, but not including, the space, and a later
					// fitting space overwrites an earlier one.
					size = g.MeasureString(text.Substring(0,(int)spaces[i]),this.Font);
					if( size.Width < (col4-col3) ) // OK
						prevprev = (int)spaces[i];
					prev = (int)spaces[i];					
				}

				strings[0] = text.Substring(0,prevprev);
				strings[1] = text.Substring(prevprev);
				return strings;
			}
		}


		/// <summary>
		/// Clicks act through the mouse-up handler instead of here.
		/// </summary>
		protected override void OnClick(EventArgs e)
		{

		}


		protected override void OnResize(EventArgs e)
		{
			// Widths under 250 are forced up to 250; that assignment raises a new resize, so this
			// pass stops.
			if( this.Width < 250 )
			{
				this.Width = 250;
				return;
			}
			else
				base.OnResize (e);
				
			// Height grows by 22 pixels when the title needs two lines and by another 22 below
			// width 500, giving 22, 44 or 66. The check uses the text size from the last paint and
			// the col4 from before this resize.
			if( this.Width >= 500 )
			{
				if( sizeofText.Width > (col4 - col3) )
				{
					this.Height = 44;					
				}
				else
					this.Height = 22;
			}
			else
			{
				if( sizeofText.Width > (col4 - col3) )
				{
					this.Height = 66;					
				}
				else
					this.Height = 44;			
			}

			// The last 150 pixels hold the icon strip; col4 must be set before SetButtons builds
			// the rectangles from it.
			col4 = this.Width - 150;
			SetButtons();
			this.Refresh();
		}
	
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(BXPlanWidget));
			this.planIcons = new System.Windows.Forms.ImageList(this.components);
			this.checkBox1 = new System.Windows.Forms.CheckBox();
			this.tooltip = new System.Windows.Forms.ToolTip(this.components);
			this.SuspendLayout();
			// 
			// planIcons
			// 
			this.planIcons.ColorDepth = System.Windows.Forms.ColorDepth.Depth24Bit;
			this.planIcons.ImageSize = new System.Drawing.Size(16, 16);
			this.planIcons.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("planIcons.ImageStream")));
			this.planIcons.TransparentColor = System.Drawing.Color.Red;
			// 
			// checkBox1
			// 
			this.checkBox1.BackColor = System.Drawing.Color.Transparent;
			this.checkBox1.Location = new System.Drawing.Point(24, 3);
			this.checkBox1.Name = "checkBox1";
			this.checkBox1.Size = new System.Drawing.Size(15, 18);
			this.checkBox1.TabIndex = 0;
			this.checkBox1.CheckedChanged += new System.EventHandler(this.checkBox1_CheckedChanged);
			// 
			// tooltip
			// 
			this.tooltip.AutoPopDelay = 5000;
			this.tooltip.InitialDelay = 200;
			this.tooltip.ReshowDelay = 100;
			// 
			// BXPlanWidget
			// 
			this.Controls.Add(this.checkBox1);
			this.Name = "BXPlanWidget";
			this.Size = new System.Drawing.Size(536, 40);
			this.Click += new System.EventHandler(this.BXPlanWidget_Click);
			this.MouseUp += new System.Windows.Forms.MouseEventHandler(this.BXPlanWidget_MouseUp);
			this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.BXPlanWidget_MouseMove);
			this.ResumeLayout(false);
		}

		private void BXPlanWidget_Click(object sender, System.EventArgs e)
		{
		}

		private void BXPlanWidget_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			// Every mouse-up, with any mouse button and even outside all buttons, raises
			// ProjectChosen; a miss sends "None".
			OnProjectChosen(sender, e, WhatButton(e.X, e.Y) );
		}

		/// <summary>
		/// All seven rectangles are tested without else, so a later match replaces an earlier one;
		/// the title area in buttons[6] maps to View as well.
		/// </summary>
		private string WhatButton( int x, int y )
		{
			PlanButtons pb = PlanButtons.None;

			if( PointInRect(x,y,buttons[0]) == true )
				pb = PlanButtons.View;

			if( PointInRect(x,y,buttons[1]) == true )
				pb = PlanButtons.Notes;

			if( PointInRect(x,y,buttons[2]) == true )
				pb = PlanButtons.Annotations;

			if( PointInRect(x,y,buttons[3]) == true )
				pb = PlanButtons.Delete;
			
			if( PointInRect(x,y,buttons[4]) == true )
				pb = PlanButtons.Export;

			if( PointInRect(x,y,buttons[5]) == true )
				pb = PlanButtons.Email;

			if( PointInRect(x,y, buttons[6]) == true )
				pb = PlanButtons.View;

			return pb.ToString();
		}

		/// <summary>
		/// Uses the same mapping as WhatButton, but the first match wins and the enum value is
		/// returned for the tooltip lookup.
		/// </summary>
		private PlanButtons GetButton( int x, int y )
		{
			PlanButtons pb = PlanButtons.None;

			if( PointInRect(x,y,buttons[0]) == true )
				pb = PlanButtons.View;

			else if( PointInRect(x,y,buttons[1]) == true )
				pb = PlanButtons.Notes;

			else if( PointInRect(x,y,buttons[2]) == true )
				pb = PlanButtons.Annotations;

			else if( PointInRect(x,y,buttons[3]) == true )
				pb = PlanButtons.Delete;
			
			else if( PointInRect(x,y,buttons[4]) == true )
				pb = PlanButtons.Export;

			else if( PointInRect(x,y,buttons[5]) == true )
				pb = PlanButtons.Email;

			else if( PointInRect(x,y, buttons[6]) == true )
				pb = PlanButtons.View;
				
			return pb;
		}

		private bool PointInRect( int x, int y, Rectangle rect )
		{
			// Both edges are inclusive, and Rectangle.Right and Bottom lie one past the last
			// pixel, so a 16-pixel icon accepts a 17-pixel span.
			if( x >= rect.Left && x <= rect.Right &&
				y >= rect.Top  && y <= rect.Bottom )
			{
				return true;
			}

			return false;
		}

		public bool IsChecked
		{
			// Reports the state of the check box at x 24, left of the title.
			get{ return checkBox1.Checked; }
		}

		private void checkBox1_CheckedChanged(object sender, System.EventArgs e)
		{
		}

		private void BXPlanWidget_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			string thetext = "";
			PlanButtons pb = GetButton( e.X, e.Y );
			switch( pb )
			{
				case PlanButtons.Annotations:
					thetext = "This plan has markup";
					break;
				case PlanButtons.Delete:
					thetext = "Delete this plan";
					break;
				case PlanButtons.Email:
					thetext = "Email this plan";
					break;
				case PlanButtons.Export:
					thetext = "Export this plan to a different directory or file format";
					break;
				case PlanButtons.Notes:
					thetext = "Rename this plan";
					break;
				case PlanButtons.View:
					thetext = "Open this plan";
					break;
				case PlanButtons.None:
					thetext = "";
					break;
				default:
					break;
			}

			// An empty text from a miss turns the tooltip off instead of showing a blank one; any
			// other text is attached to the whole control.
			if( thetext != "" )
			{
				tooltip.SetToolTip( this, thetext );
				tooltip.Active = true;
			}
			else
				tooltip.Active = false;
		}
	}
}
