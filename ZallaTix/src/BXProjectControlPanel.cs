using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace ZallaTix
{
	/// <summary>
	/// Summary description for BXProjectControlPanel.
	/// </summary>
	public class BXProjectControlPanel : System.Windows.Forms.UserControl
	{
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public BXProjectControlPanel()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
			SetStyle(ControlStyles.SupportsTransparentBackColor, true);
			SetStyle(ControlStyles.UserPaint, true);
			SetStyle(ControlStyles.AllPaintingInWmPaint, true);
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
			// 
			// BXProjectControlPanel
			// 
			this.Name = "BXProjectControlPanel";
			this.Size = new System.Drawing.Size(168, 296);

		}
		#endregion

		#region Custom Functions
		public void CollapseAll()
		{
			BXProjectPanel currentPanel;
			foreach(Control control in Controls)
			{
				if(control.GetType().Name == "BXProjectPanel")
				{
					currentPanel = (BXProjectPanel) control;
					currentPanel.Collpase();
				}
			}
		}
		#endregion
	}
}
