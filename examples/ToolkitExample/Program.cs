// The toolkit's example: loads the image file named first on the command line into a
// RALNEZO.Drawing.Bitmap, inverts it with an ImageProcessing command, runs the gamma dialog on it
// (AutoProcess), saves it to the file named second, and shows it in the PictureBox, where a drag
// with either mouse button zooms to the dragged rectangle.
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using RALNEZO.Drawing.Imaging;
using RALNEZO.Drawing.Imaging.ImageProcessing;
using RALNEZO.Windows.Forms;
using RALNEZO.Windows.Forms.CommonDialogs;

namespace ToolkitExample
{
	static class Program
	{
		[STAThread]
		static int Main(string[] args)
		{
			if (args.Length != 2)
			{
				Console.Error.WriteLine("usage: ToolkitExample <input image> <output image>");
				return 1;
			}

			RALNEZO.Drawing.Bitmap image = new RALNEZO.Drawing.Bitmap(args[0]);
			Form form = new Form();
			form.Text = "ToolkitExample - drag to zoom";
			form.ClientSize = new Size(640, 480);

			new ImageProcessing().Invert(image);

			GammaDialog gamma = new GammaDialog();
			gamma.Image = image;
			gamma.AutoProcess = true;
			if (gamma.ShowDialog(form) != DialogResult.OK)
				return 1;

			image.Save(args[1], FormatOf(args[1]));

			RALNEZO.Windows.Forms.PictureBox box = new RALNEZO.Windows.Forms.PictureBox();
			box.Dock = DockStyle.Fill;
			box.LeftButtonInteractiveMode = RALNEZO.Windows.Forms.PictureBox.InteractiveMode.ZoomToRect;
			box.RALNEZOImage = image;
			form.Controls.Add(box);
			Application.Run(form);
			return 0;
		}

		static ImageFormat FormatOf(string fileName)
		{
			switch (Path.GetExtension(fileName).ToLowerInvariant())
			{
				case ".bmp": return ImageFormat.Bmp;
				case ".jpg": case ".jpeg": return ImageFormat.Jpeg;
				case ".tif": case ".tiff": return ImageFormat.Tif;
				default: return ImageFormat.Png;
			}
		}
	}
}
