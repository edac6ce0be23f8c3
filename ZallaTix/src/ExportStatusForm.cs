/*
 * Builds a fixed-size progress window: a logo, a white file-name label and a progress bar on a
 * panel over a blue background. The form has no update methods, so other code sets the public
 * label and progress bar directly.
 */
namespace ZallaTix
{
	using System;
	using System.Drawing;
	using System.Windows.Forms;

	public class ExportStatusForm : System.Windows.Forms.Form
	{

		private System.Windows.Forms.Panel panel1;
		/// <summary>
		/// Public, so code outside the form can set the label text.
		/// </summary>
		public System.Windows.Forms.Label fileName;
		/// <summary>
		/// Starts at 1 of a maximum of 100.
		/// </summary>
		public BXProgressBar fileStatus;
		private System.Windows.Forms.PictureBox pictureBox1;

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public ExportStatusForm()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}


		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// The components container is disposed only on an explicit dispose, not from a
			// finalizer.
			if( disposing )
			{
				if( components != null )
					components.Dispose();
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(ExportStatusForm));
			panel1 = new System.Windows.Forms.Panel();
			pictureBox1 = new System.Windows.Forms.PictureBox();
			fileName = new System.Windows.Forms.Label();
			fileStatus = new BXProgressBar();
			panel1.SuspendLayout();
			SuspendLayout();
			panel1.Controls.Add(pictureBox1);
			panel1.Controls.Add(fileName);
			panel1.Controls.Add(fileStatus);
			panel1.Location = new System.Drawing.Point(16, 16);
			panel1.Name = "panel1";
			panel1.Size = new System.Drawing.Size(456, 152);
			panel1.TabIndex = 7;
			pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
			pictureBox1.Location = new System.Drawing.Point(112, 16);
			pictureBox1.Name = "pictureBox1";
			pictureBox1.Size = new System.Drawing.Size(200, 50);
			pictureBox1.TabIndex = 6;
			pictureBox1.TabStop = false;
			fileName.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			fileName.ForeColor = System.Drawing.Color.White;
			fileName.Location = new System.Drawing.Point(8, 80);
			fileName.Name = "fileName";
			fileName.Size = new System.Drawing.Size(424, 16);
			fileName.TabIndex = 5;
			fileName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			fileStatus.CurrentValue = 1;
			fileStatus.Location = new System.Drawing.Point(16, 112);
			fileStatus.Max = 100;
			fileStatus.Name = "fileStatus";
			fileStatus.Size = new System.Drawing.Size(424, 23);
			fileStatus.StepSize = 1;
			fileStatus.TabIndex = 3;
			AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			BackColor = System.Drawing.Color.FromArgb(((System.Byte)(58)), ((System.Byte)(132)), ((System.Byte)(244)));
			ClientSize = new System.Drawing.Size(496, 182);
			Controls.Add(panel1);
			Name = "ExportStatusForm";
			Text = "Exporting";
			panel1.ResumeLayout(false);
			ResumeLayout(false);
		}
		#endregion

	}
}
