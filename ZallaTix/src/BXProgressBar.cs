using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace ZallaTix
{
	/// <summary>
	/// Summary description for BXProgressBar.
	/// </summary>
	public class BXProgressBar : System.Windows.Forms.UserControl
	{
		private int stepSize;
		private int displayValue;
		private int max;

		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public BXProgressBar()
		{
			stepSize = 1;
			displayValue = 1;
			max = 100;
			SetStyle(ControlStyles.DoubleBuffer, true);
			SetStyle(ControlStyles.AllPaintingInWmPaint, true);
			SetStyle(ControlStyles.UserPaint, true);
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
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

		// The bar fills the share of the width that the current value is of Max.
		protected override void OnPaint(PaintEventArgs e)
		{
			e.Graphics.FillRectangle(Brushes.White, 0, 0, Width, Height);
			if (max > 0)
				e.Graphics.FillRectangle(SystemBrushes.Highlight, 1, 1, (int)((long)(Width - 2) * displayValue / max), Height - 2);
			using (Pen pen = new Pen(ForeColor))
				e.Graphics.DrawRectangle(pen, 0, 0, Width - 1, Height - 1);
		}

		protected override void OnSizeChanged(EventArgs e)
		{
			base.OnSizeChanged(e);
			this.Refresh();
		}

		#region Component Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.Name = "BXProgressBar";
			this.Size = new System.Drawing.Size(376, 16);
		}
		#endregion

		#region Custom Functions
		// User defined maximum value
		public int Max
		{
			get 
			{
				return max;
			} 
			set 
			{
				max = value;
				this.Refresh();
			}
		}

		// User defined step size.  
		public int StepSize
		{
			get 
			{
				return stepSize;
			} 
			set 
			{
				if(value <= max)
				{
					stepSize = value;
				}
				else
				{
					stepSize = max;
				}
				this.Refresh();
			}
		}

		// Current value of the progress bar.
		public int CurrentValue
		{
			get 
			{
				return displayValue;
			} 
			set 
			{
				try
				{
					displayValue = value;
					if (displayValue > max)
					{
						displayValue = max;
					}
					else
					{
						displayValue = CurrentValue;
					}
				}
				catch(Exception ex)
				{
					MessageBox.Show(ex.Message + " is the message I'm sending to you");
				}
				this.Refresh();
			}
		}

		// Increment the display data.
		public void Step()
		{
			displayValue += stepSize;
			if(displayValue > max)
			{
				displayValue = max;
			}
			this.Refresh();
		}
		#endregion
	}
}
