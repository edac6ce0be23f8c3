/*
 * Draws a header with an optional icon from an image list followed by a caption, all painted by
 * OnPaint. Setting the caption, image list or index, and any change of back color, size or
 * location, triggers an immediate Refresh. The icon is drawn only when the index falls inside the
 * list. Otherwise the caption alone is drawn at the left, vertically centered.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;

namespace ZallaTix
{
    /// <summary>
    /// Summary description for BXHeaderGraphic.
    /// </summary>
    public class BXHeaderGraphic : UserControl
    {
        #region Private Variables

        /// <summary>
        /// Starts as an empty list from the constructor; a null list set through ImageList makes
        /// OnPaint throw inside its try block, so nothing is painted.
        /// </summary>
        private ImageList list;
        private int index;
        private string displaytext;

        #endregion

        #region Constructors
        private System.ComponentModel.Container components = null;

        /// <summary>
        /// defaut constructor
        /// </summary>
        public BXHeaderGraphic()
        {
            InitializeComponent();
            list = new ImageList();
            // The ImageIndex getter returns this same field, so index keeps its default value of 0
            // here.
            index = ImageIndex;
            displaytext = "";

        }
        #endregion

        #region Overrided events
        protected override void OnBackColorChanged(EventArgs e)
        {
            base.OnBackColorChanged(e);
            // Size, location and back-color changes repaint right away, because the layout depends
            // on the control's height.
            this.Refresh();
        }

        protected override void OnSizeChanged(EventArgs e)
        {
            base.OnSizeChanged(e);
            this.Refresh();
        }

        protected override void OnLocationChanged(EventArgs e)
        {
            base.OnLocationChanged(e);
            this.Refresh();
        }
        #endregion
        #region Public properties

        /// <summary>
        /// defines the display text
        /// </summary>
        public string DisplayText
        {
            get { return displaytext; }
            set
            {
                displaytext = value;
                this.Refresh();
            }

        }

        /// <summary>
        /// Defines an imagelist that displays icons
        /// </summary>
        public ImageList ImageList
        {
            get
            {
                return list;
            }
            set
            {
                list = value;
                this.Refresh();
            }

        }

        /// <summary>
        /// defines teh index of the image from the image list that will be shown
        /// </summary>
        public int ImageIndex
        {
            get { return index; }
            set
            {
                index = value;
                this.Refresh();
            }



        }

        #endregion

        #region Counstructor and dispose code

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);

            int x = 0;
            int y = 0;


            try
            {
                // Draws the icon only for an index inside the list's bounds; a negative or
                // too-large index falls back to text only.
                if (list.Images.Count > 0 && index > -1 && index < list.Images.Count)
                {
                    //image rectangle and text position
                    int ix = 2;
                    SizeF size = e.Graphics.MeasureString(displaytext, this.Font);
                    // Centers the image vertically and places the text 5 px right of it, with its
                    // bottom aligned to the image's bottom. For Height 32, a 16×16 image and text
                    // 13 px high: iy = 8, x = 23, y = 16 + 8 − 13 = 11.
                    int iy = (int)((this.Height / 2.0) - (list.Images[index].Height / 2.0));
                    x = ix + 5 + list.Images[index].Width;
                    y = list.Images[index].Height + iy - (int)size.Height;
                    //draw image
                    e.Graphics.DrawImage(list.Images[index], new Rectangle(ix, iy, list.Images[index].Width, list.Images[index].Height),
                        0, 0, list.Images[index].Width, list.Images[index].Height, GraphicsUnit.Pixel);

                }
                else
                {
                    SizeF size = e.Graphics.MeasureString(displaytext, this.Font);
                    x = 2;
                    // Text-only layout centers the caption vertically; for Height 32 and text 13
                    // px high, y = 16 − 6.5 = 9.5, cut to 9.
                    y = (int)((this.Height / 2.0) - (size.Height / 2.0));
                }

                // Exceptions anywhere in the drawing are caught and ignored, leaving the control
                // showing only what base.OnPaint drew.
                using (SolidBrush brush = new SolidBrush(this.ForeColor))
                    e.Graphics.DrawString(displaytext, this.Font, brush, x, y);
            }
            catch
            {
            }


        }

        #region Component Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.Name = "BXHeaderGraphic";
            this.Size = new System.Drawing.Size(120, 32);
        }
        #endregion
        #endregion
    }
}
