/*
 * A drop-down list of every KnownColor name that draws each row itself, as a filled colour swatch
 * beside the name. The constructor sets fixed owner-draw mode and the row height, then fills the
 * items. OnDrawItem turns each stored name back into a colour with Color.FromName.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;

namespace ZallaTix
{
    public class BXColorDropDown : ComboBox
    {
        private const int ITEM_HEIGHT = 16;

        private System.ComponentModel.Container components = null;  

        public BXColorDropDown() 
        {
            InitializeComponent();
            Populate();
        }

        private void Populate()
        {
            // Clearing first means calling this again does not add duplicate names.
            Items.Clear();
            string[] colorNames = Enum.GetNames(typeof(KnownColor));
            foreach (String sColorName in colorNames)
            {
                Items.Add(sColorName);
            } 
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if(components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        private void InitializeComponent()
        {
            this.Name = "BXColorDropDown";
            this.Size = new System.Drawing.Size(208, 22);
            this.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ItemHeight = ITEM_HEIGHT;
        }        
        #endregion

        protected override void OnDrawItem(System.Windows.Forms.DrawItemEventArgs e)
        {
            // An index of -1 means there is no item to draw, so nothing is painted.
            if (e.Index > -1)
            {
                const int PAD = 2;
                String colorName = (String)Items[e.Index]; 
                // The swatch is inset by PAD from the row's top-left corner. With ItemHeight 16
                // and PAD 2 it is 35 wide and 12 tall.
                Rectangle colorRect = new Rectangle(e.Bounds.X + PAD, e.Bounds.Y + PAD, 35, ItemHeight - PAD - PAD);
                // Text starts at a fixed x of 50, past the swatch, and is not offset by Bounds.X.
                Rectangle stringRect = new Rectangle(50, e.Bounds.Y + PAD, e.Bounds.Width - 50, ItemHeight); 
                Rectangle offsetBounds = e.Bounds; 
                using (StringFormat format = new StringFormat())
                using (Font font = new Font("Arial", 8.25F))
                using (SolidBrush colorBrush = new SolidBrush(Color.FromName(colorName)))
                {
                format.Alignment = StringAlignment.Near;                 

                // A selected row gets a CornflowerBlue background with white text. Other rows get
                // white with black text.
                if ((e.State & DrawItemState.Selected) == DrawItemState.Selected){
                        e.Graphics.FillRectangle(Brushes.CornflowerBlue, offsetBounds);
                        e.Graphics.DrawString(colorName, font, Brushes.White, stringRect, format);
                }
                else { 
                        e.Graphics.FillRectangle(Brushes.White, offsetBounds);
                        e.Graphics.DrawString(colorName, font, Brushes.Black, stringRect, format);
                }

                // The swatch is drawn after the background so it is not painted over. The black
                // outline keeps light colours such as White visible.
                e.Graphics.FillRectangle(colorBrush, colorRect); 
                e.Graphics.DrawRectangle(Pens.Black, colorRect);
                }
            }
        }
    }
}
