/*
 * Paints a flat button: the first image of its ImageList, then Text beside it, plus a thin outline
 * while the mouse is over the control. MouseEnter and MouseLeave switch buttonState and repaint at
 * once, and OnPaint draws the border only in the Over state.
 */
using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;

namespace ZallaTix
{
	public enum ButtonStates : int{Off = 0, Over = 1, On = 2, Hit = 3}
	public class BXFlatButton : System.Windows.Forms.UserControl
	{
		private ButtonStates buttonState;
		private System.Windows.Forms.ImageList images;
		private System.ComponentModel.Container components = null;
		public BXFlatButton()
		{
			InitializeComponent();
			// The list is created after InitializeComponent, so it starts empty and OnPaint draws
			// only the text until IList is assigned.
			this.images = new ImageList();
		}
		public ImageList IList
		{
			get{ return images;}
			set{this.images= value; this.Refresh();}	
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
		protected override void OnPaint(PaintEventArgs pe)
		{
			
			pe.Graphics.FillRectangle(Brushes.Transparent,new Rectangle(0,0,Width,Height));
			// With an image, the text starts 5 pixels past the image's width; without one, it
			// starts 5 pixels from the left edge, always 7 pixels down.
			if(! images.Images.Empty)
			{
				pe.Graphics.DrawImage(images.Images[0],0,0,images.ImageSize.Width,images.ImageSize.Height);
				using(SolidBrush foreBrush = new SolidBrush(ForeColor)) pe.Graphics.DrawString(this.Text,Font,foreBrush,images.Images[0].Width + 5,7);
			}
			else
				using(SolidBrush foreBrush = new SolidBrush(ForeColor)) pe.Graphics.DrawString(this.Text,Font,foreBrush,5,7);
			switch(this.buttonState)
			{
				case ButtonStates.Off:
					break;
				case ButtonStates.Over:
					// Width-1 and Height-1 keep the 1-pixel border inside the control's bounds.
					pe.Graphics.DrawRectangle(Pens.Black,0,0,this.Width-1,this.Height-1);
					break;
				default:
					break;
			}
		}
		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			
			this.MouseEnter += new System.EventHandler(this.BXFlatButton_MouseEnter);
			this.MouseLeave += new System.EventHandler(this.BXFlatButton_MouseLeave);
		}
		#endregion

		private void BXFlatButton_MouseEnter(object sender, System.EventArgs e)
		{
			this.buttonState = ButtonStates.Over;
			this.Refresh();
		}

		private void BXFlatButton_MouseLeave(object sender, System.EventArgs e)
		{
			this.buttonState = ButtonStates.Off;
			this.Refresh();
		}
	}
}
