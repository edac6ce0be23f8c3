/*
 * A collapsible panel with a header button docked at the top and an auto-scrolling inner panel
 * filling the rest, where added project widgets are stacked top-docked. Clicking the header first
 * asks the owning control panel to collapse its project panels, then toggles this panel between
 * header height and fullHeight and raises PlanroomChosen. Clicks on added widgets are passed on as
 * ProjectChosen with the widget as sender. The header setters copy their value onto the header
 * button, so DoInit must have run before any of them.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using System.Drawing;
using Microsoft.Win32;

namespace ZallaTix
{
	/// <summary>
	/// Summary description for BXProjectPanel.
	/// </summary>	
	public class BXProjectPanel : System.Windows.Forms.UserControl
	{
		private BXSliderButton ControlButton;
		private System.Drawing.Color headerColor1;
		private System.Drawing.Color headerColor2;
		private System.Drawing.Color panelBackColor;
		private System.Drawing.Color headerHiliteColor;
		private System.Drawing.Font headerFont;
		private System.Drawing.Color headerTextColor;
		private int fullHeight;		
		private System.String headerText;
		private System.Windows.Forms.Panel panel1;

		public delegate void ProjectButtonClicked(object sender, System.EventArgs ea);
		public delegate void PlanroomClicked(object sender, System.EventArgs ea);
		private int headerHeight;	
		private System.Collections.ArrayList project;			
		private BXProjectControlPanel Controller;			
		private ProjectButtonClicked projectChosenHandler;
		private PlanroomClicked planroomChosenHandler;
		
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public BXProjectPanel(BXProjectControlPanel controller)
		{
			// DoInit clears Controller, so the controller has to be assigned after it, not before.
			DoInit();
			this.Controller = controller;
		}

		public BXProjectPanel()
		{
			this.DoInit();
		}

		public void DoInit()
		{
			InitializeComponent();
			Controller = null;
			SetStyle(ControlStyles.SupportsTransparentBackColor, true);
			SetStyle(ControlStyles.UserPaint, true);
			SetStyle(ControlStyles.AllPaintingInWmPaint, true);
			this.BackColor = Color.Transparent;
			headerColor1 = System.Drawing.Color.Orange;
			headerColor2 = System.Drawing.Color.Red;				
			panelBackColor = System.Drawing.Color.LightSteelBlue;
			this.headerHiliteColor = System.Drawing.Color.BlueViolet;
			this.headerFont = this.Font;				
			this.headerTextColor = System.Drawing.Color.Black;
			// Read after InitializeComponent has set Size to 232x184, so the default fullHeight is
			// 184.
			this.fullHeight = this.Height;
			// Stored only; the header button keeps its designer height of 40 until HeaderHeight is
			// set.
			headerHeight = 24;
			project = new ArrayList();
		}

		public void AddProject(BXProjectWidget Project)
		{
			// The widget is kept in this list as well as in panel1's Controls; adding the same
			// widget twice puts it in the list twice.
			project.Add(Project);
			addProject(Project);
		}

		private void addProject(BXProjectWidget Project)
		{
			BXProjectWidget projectWidget = Project;
			projectWidget.Dock = System.Windows.Forms.DockStyle.Top;									
			// Each call adds another handler, so a widget added twice raises ProjectChosen twice
			// per click.
			projectWidget.Click += new EventHandler(widget_Click);
			panel1.Controls.Add(projectWidget);	
			this.Refresh();
		}

		public event ProjectButtonClicked ProjectChosen
		{	
			// Synchronized makes add and remove lock on this instance, so concurrent subscriptions
			// do not lose handlers.
			[MethodImpl(MethodImplOptions.Synchronized)]
			add	
			{
				projectChosenHandler += value;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove 
			{
				projectChosenHandler -= value;
			}
		}
		protected virtual void OnProjectChosen(object sender, EventArgs ea)
		{
			// Copying to a local means a handler removed on another thread between the null test
			// and the call cannot cause a null invocation.
			ProjectButtonClicked handler = projectChosenHandler;
			if (handler != null)
			{
				handler(sender, ea);
			}
		}
		public event PlanroomClicked PlanroomChosen
		{	
			[MethodImpl(MethodImplOptions.Synchronized)]
			add	
			{
				planroomChosenHandler += value;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove 
			{
				planroomChosenHandler -= value;
			}
		}
		protected virtual void OnPlanroomChosen(object sender, EventArgs ea)
		{
			PlanroomClicked handler = planroomChosenHandler;
			if (handler != null)
			{
				handler(sender, ea);
			}
		}
		public BXProjectControlPanel ControlPanel
		{
			get{
				return this.Controller;
			}
			set{
				Controller = value;
			}
		}
		
		public int HeaderHeight
		{
			get{
				return this.headerHeight;
			}
			set
			{
				this.headerHeight = value;
				ControlButton.Height = value;
				this.Refresh();
			}
		}

		public String HeaderText
		{
			get{
				return this.headerText;
			}
			set
			{
				this.headerText = value;
				ControlButton.DisplayText = value;
				this.Refresh();
			}
		}

		public Color PanelBackColor
		{
			get{
				return this.panelBackColor;
			}
			set{
				this.panelBackColor = value;
				this.Refresh();
			}
		}
		
		public Color HeaderTextColor
		{
			get{
				return this.headerTextColor;
			}
			set
			{
				this.headerTextColor = value;
				ControlButton.TextColor = value;
				this.Refresh();
			}
		}

		public Font HeaderFont
		{
			get{
				return this.headerFont;
			}
			set
			{
				this.headerFont = value;
				ControlButton.Font = headerFont;
				this.Refresh();
			}
		}

		public Color HeaderHiliteColor
		{
			get{
				return this.headerHiliteColor;
			}
			set
			{
				this.headerHiliteColor = value;
				ControlButton.HiliteColor = value;					
				this.Refresh();
			}
		}

		public Color HeaderColor2
		{
			get{
				return headerColor2;
			}
			set
			{
				this.headerColor2 = value;
				ControlButton.Color2 = value;				
				this.Refresh();
			}
		}
		public Color HeaderColor1
		{
			get{
				return headerColor1;
			}
			set
			{
				this.headerColor1 = value;
				ControlButton.Color1 = value;				
				this.Refresh();
			}
		}
		public int FullHeight
		{
			get{
				return this.fullHeight;
			}
			set
			{
				this.fullHeight = value;
				this.Refresh();
			}
		}	
		#region OnPaint
		protected override void OnPaint(PaintEventArgs e)
		{
			e.Graphics.FillRectangle(Brushes.Transparent, 0, 0, this.Width, this.Height);
			using (SolidBrush backBrush = new SolidBrush(panelBackColor))
			{
				// The fill starts at half the header height, so the panel colour shows behind the
				// lower half of the header. With a 40-pixel header and Height 184 it covers y = 20
				// with height 184 - 20 + 1 = 165.
				e.Graphics.FillRectangle(backBrush, 1, this.ControlButton.Height / 2, this.Width - 1, this.Height - this.ControlButton.Height / 2 + 1);
			}
		}

		/// <summary>
		/// Empty and without a base call, so the base handling of a BackColor change, including
		/// raising BackColorChanged, does not happen.
		/// </summary>
		protected override void OnBackColorChanged(EventArgs e)
		{
		}
		#endregion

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
			this.ControlButton = new BXSliderButton();
			this.panel1 = new System.Windows.Forms.Panel();
			this.SuspendLayout();
			// 
			// ControlButton
			// 
			this.ControlButton.BackColor = System.Drawing.Color.Transparent;
			this.ControlButton.BorderColor = System.Drawing.Color.Black;
			this.ControlButton.Color1 = System.Drawing.Color.DarkSlateBlue;
			this.ControlButton.Color2 = System.Drawing.Color.LightSteelBlue;
			this.ControlButton.CurveRadius = 5;
			this.ControlButton.DisplayText = "";
			this.ControlButton.Dock = System.Windows.Forms.DockStyle.Top;
			this.ControlButton.DrawGrad = true;
			this.ControlButton.HiliteColor = System.Drawing.Color.LightSalmon;
			this.ControlButton.Location = new System.Drawing.Point(0, 0);
			this.ControlButton.Name = "ControlButton";
			this.ControlButton.Size = new System.Drawing.Size(232, 40);
			this.ControlButton.TabIndex = 0;
			this.ControlButton.TextColor = System.Drawing.Color.Black;
			this.ControlButton.Click += new EventHandler(this.ControlButton_Click);	
			// 
			// panel1
			// 
			this.panel1.AutoScroll = true;
			this.panel1.BackColor = System.Drawing.Color.Transparent;
			this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panel1.Location = new System.Drawing.Point(0, 40);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(232, 144); 
			this.panel1.TabIndex = 1;
			// 
			// BXProjectPanel
			// 
			this.Controls.Add(this.panel1);
			this.Controls.Add(this.ControlButton);
			this.Name = "BXProjectPanel";
			this.Size = new System.Drawing.Size(232, 184);
			this.Load += new System.EventHandler(this.BXProjectPanel_Load);
			this.ResumeLayout(false);
		}
		#endregion

		#region OnClick
		private void BXProjectPanel_Load(object sender, System.EventArgs e)
		{
		
		}

		private void ControlButton_Click(object sender, System.EventArgs e)
		{	
			// If this panel is one of the controller's child controls it is collapsed here as
			// well, so the test below then sees header height and takes the expand branch.
			if(Controller!=null){Controller.CollapseAll();}
			// Only an exact match with fullHeight counts as open. A height set by Expand(int) to
			// any other value counts as collapsed, so the next click resizes to fullHeight.
			if (this.Height==fullHeight)
			{					
				this.Height = this.ControlButton.Height;					
			}
			else
			{					
				this.Height = fullHeight;					
			}
			this.Refresh();
			// Raised after the resize and repaint, with this panel as sender.
			OnPlanroomChosen(this, e);
		}
		#endregion

		public void PlanClicked(BXProjectWidget widget)
		{}

		public void Collpase()
		{
			// fullHeight is left unchanged, so Expand() can restore the open height.
			this.Height = ControlButton.Height;
		}	
		public void Expand(int height)
		{
			// fullHeight is not updated, so a later header click compares against the old value.
			this.Height=height;
		}
		public void Expand()
		{
			this.Height = fullHeight;
		}

		private void widget_Click(object sender, EventArgs e)
		{
			// The sender is the clicked widget, not this panel.
			OnProjectChosen(sender, e);
		}
	}
}
