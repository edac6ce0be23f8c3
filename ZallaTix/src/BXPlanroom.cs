/*
 * A user control that holds a planroom's display name, location, project count and file count;
 * every property setter stores its value and repaints, while OnPaint draws nothing of its own.
 */
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace ZallaTix
{
	public class BXPlanroom : System.Windows.Forms.UserControl
	{

		private string displayName;
		private string location;
		private int projectCount;
		private int fileCount;
		private System.Windows.Forms.Button button1;
		
		public BXPlanroom()
		{
			displayName = "";
			location = "";
			projectCount = 0;
			fileCount = 0;
		}

		/// <summary>
		/// Lays out a single 184-by-23 button at the top of a 200-by-168 control.
		/// </summary>
		private void InitializeComponent()
		{
			this.button1 = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// button1
			// 
			this.button1.Location = new System.Drawing.Point(0, 8);
			this.button1.Name = "button1";
			this.button1.Size = new System.Drawing.Size(184, 23);
			this.button1.TabIndex = 0;
			this.button1.Text = "button1";
			// 
			// BXPlanroom
			// 
			this.Controls.Add(this.button1);
			this.Name = "BXPlanroom";
			this.Size = new System.Drawing.Size(200, 168);
			this.ResumeLayout(false);

		}

		public string DisplayName
		{
			get{ return displayName; }
			set{ displayName = value; this.Refresh(); }
		}
		
		public string Location
		{
			get{ return location; }
			set{ location = value; this.Refresh(); }
		}

		public int ProjectCount
		{			
			get{ return projectCount; }
			set{ projectCount = value; this.Refresh(); }
		}

		public int FileCount
		{			
			get{ return fileCount; }
			set{ fileCount = value; this.Refresh(); }
		}
		
		protected override void OnPaint(PaintEventArgs e)
		{
		}
		
	}
}
