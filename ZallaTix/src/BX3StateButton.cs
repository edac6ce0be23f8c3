/*
 * A user control that stretches one of three images over its whole area, chosen by its current
 * state: off, hover or pressed. The mouse enter, down, up and leave handlers set that state and
 * call Refresh to repaint at once. The three image properties keep the image in a field and also
 * write it into slots 0, 1 and 2 of the image list. OnPaint draws from that list, so the list
 * holds the 56x47 size and 32-bit depth set in InitializeComponent.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ZallaTix
{
    public class BX3StateButton : System.Windows.Forms.UserControl
	{
        private System.Windows.Forms.ImageList images;
        private System.ComponentModel.IContainer components;
		
        /// <summary>
        /// Starts as Off, so the first paint uses slot 0 until the mouse enters.
        /// </summary>
        private ButtonStates buttonState=ButtonStates.Off;
		private ButtonStates threeState;
		private Image imageOff;
		private Image imageOver;
		private Image imageHit;
        private ButtonTypes buttonType;

        public ButtonTypes ButtonType
        {
            get { return buttonType; }
            set { buttonType = value; }
        }

		public ButtonStates ButtonState
		{
			get{return buttonState;}
			// This setter does not call Refresh, so a change shows only at the next paint.
			set{buttonState=value;}
		}

		public Image ImageOff
		{
			get{return imageOff;}
			set
			{
				imageOff=value;
				// OnPaint reads the image list, not this field, so each slot index must match its
				// state branch in OnPaint.
				images.Images[0]=imageOff;
				Refresh();
			}
		}
		
		public Image ImageOver
		{
			get{return imageOver;}
			set
			{
				imageOver=value;
				images.Images[1]=imageOver;
				Refresh();
			}
		}

		public Image ImageHit
		{
			get{return imageHit;}
			set
			{
				imageHit=value;
				images.Images[2]=imageHit;
				Refresh();
			}
		}

		public BX3StateButton()
		{
			InitializeComponent();
		}

        protected override void OnPaint(PaintEventArgs pe)
        {
            // There is no default branch, so any other state value paints nothing.
            switch (buttonState)
            {
                case ButtonStates.Off:
                    pe.Graphics.DrawImage(images.Images[0], 0, 0, this.Width, this.Height);
                    break;
                case ButtonStates.Over:
                    pe.Graphics.DrawImage(images.Images[1], 0, 0, this.Width, this.Height);
                    break;
                case ButtonStates.Hit:
                    pe.Graphics.DrawImage(images.Images[2], 0, 0, this.Width, this.Height);
                    break;
            }
        }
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
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(BX3StateButton));
            this.images = new System.Windows.Forms.ImageList(this.components);
            this.images.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.images.ImageSize = new System.Drawing.Size(56, 47);
            this.images.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("images.ImageStream")));
            this.images.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // BX3StateButton
            // 
            this.Name = "BX3StateButton";
            this.Size = new System.Drawing.Size(184, 40);
            this.Load += new System.EventHandler(this.BX3StateButton_Load);
            this.MouseUp += new System.Windows.Forms.MouseEventHandler(this.BX3StateButton_MouseUp);
            this.MouseEnter += new System.EventHandler(this.BX3StateButton_MouseEnter);
            this.MouseLeave += new System.EventHandler(this.BX3StateButton_MouseLeave);
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.BX3StateButton_MouseDown);

        }
        #endregion


        #region Events

        private void BX3StateButton_MouseEnter(object sender, System.EventArgs e)
        {
            buttonState = ButtonStates.Over;
            Refresh();
        }

        private void BX3StateButton_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            buttonState = ButtonStates.Hit;
            Refresh();
        }

        private void BX3StateButton_MouseLeave(object sender, System.EventArgs e)
        {
            buttonState = ButtonStates.Off;
            Refresh();
        }

        /// <summary>
        /// Releasing the button returns it to the hover image, not Off, and only MouseLeave sets
        /// Off.
        /// </summary>
        private void BX3StateButton_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            buttonState = ButtonStates.Over;
            Refresh();
        }
        private void BX3StateButton_Load(object sender, System.EventArgs e)
        {

        }

        #endregion
    }
}
