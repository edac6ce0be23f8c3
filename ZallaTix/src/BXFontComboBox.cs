/*
 * Fills a drop-down list with the names of installed font families that offer a regular style.
 * Because the list is owner-drawn, each entry is painted in its own typeface at 8.25 points, with
 * a blue highlight on the selected row. The constructor runs InitializeComponent before Populate,
 * so the owner-draw mode is set before any item exists.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Imaging;
using System.Drawing.Text;
namespace ZallaTix
{
	/// <summary>
	/// Summary description for BXFontComboBox.
	/// </summary>
	public class BXFontComboBox : ComboBox
	{
		private System.ComponentModel.Container components = null;

		public BXFontComboBox()
		{
			
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
            Populate();
			
		}

		private void Populate()
		{
			FontFamily[] ffs;
			InstalledFontCollection ifc = new InstalledFontCollection();
			ffs = ifc.Families;
			foreach (FontFamily ff in ffs)
			{
				// Families without a Regular style are skipped because OnDrawItem builds each
				// item's font with the default Regular style, and the Font constructor rejects
				// such a family with an ArgumentException.
				if (ff.IsStyleAvailable(FontStyle.Regular))
				{
					this.Items.Add(ff.Name.ToString());
				}
			}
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

		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.Name = "BXColorDropDown";
			this.Size = new System.Drawing.Size(208, 22);
			this.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
			this.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.ItemHeight = 16;

			
		}
		

		#endregion

		protected override void OnDrawItem(DrawItemEventArgs e)
		{
			// DrawItem can arrive with index -1 when there is no item to draw, so nothing is
			// painted in that case.
			if (e.Index > -1)
			{
			int xOffset = 2;
			string str = (string)this.Items[e.Index];
			// Text is shifted 2 pixels right and down from the item bounds, while the background
			// still fills the whole unshifted bounds.
			Rectangle rect = new Rectangle(e.Bounds.X + xOffset, e.Bounds.Y + xOffset,
				e.Bounds.Width, e.Bounds.Height);
			Rectangle rectback = e.Bounds;
			
			StringFormat format = new StringFormat();
			format.Alignment = StringAlignment.Near;

			using (format)
			using (Font font = new Font(str,8.25F))
			if ((e.State & DrawItemState.Selected) == DrawItemState.Selected)
			{
				e.Graphics.FillRectangle(Brushes.CornflowerBlue, rectback);
				e.Graphics.DrawString(str, font, Brushes.White, rect, format);
			}
			else
			{
				e.Graphics.FillRectangle(Brushes.White, rectback);
				e.Graphics.DrawString(str, font, Brushes.Black, rect, format);
			}
			}
		}
	}
}
