/*
 * Drives the library's common dialogs against a shared owner form and an 8x6 image. The image's
 * OnChange handler records both the combined change flags and the number of changes. Parameter
 * dialogs run with AutoProcess, so each ShowDialog applies its operation to the image, while the
 * file dialogs open and save temporary PNGs. The tests check that ShowDialog returns OK with the
 * preset values kept, that cancel and failure are told apart, and that the static help, string and
 * font settings work.
 */
using System;
using System.Drawing;
using System.IO;
using DialogResult = System.Windows.Forms.DialogResult;
using Form = System.Windows.Forms.Form;
using Xunit;
using RALNEZO.Windows.Forms.CommonDialogs;
using RBitmap = RALNEZO.Drawing.Bitmap;
using RPixelFormat = RALNEZO.Drawing.Imaging.PixelFormat;
using RImageFormat = RALNEZO.Drawing.Imaging.ImageFormat;
using ChangeFlags = RALNEZO.Drawing.ImageChangeEventArgs.ChangeFlagsConstants;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace WindowsForms.Tests
{
	public class DialogTests : IDisposable
	{
		/// <summary>
		/// CreateControl in the constructor gives the owner a handle without showing it.
		/// </summary>
		readonly Form _owner = new Form();
		readonly RBitmap _image = new RBitmap(8, 6, RPixelFormat.Format24bppBgr);
		/// <summary>
		/// Gathers the flags of every change in a test, while _changeCount counts the events, so
		/// one change per dialog can be checked.
		/// </summary>
		ChangeFlags _changes = ChangeFlags.None;
		int _changeCount;

		public DialogTests()
		{
			_owner.CreateControl();
			_image.OnChange += (s, e) => { _changes |= e.Change; _changeCount++; };
		}

		public void Dispose()
		{
			_image.Dispose();
			_owner.Dispose();
		}

		static string TempFile(string extension)
		{
			return Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + extension);
		}

		static string PngFile(int width, int height)
		{
			string file = TempFile(".png");
			// A default System.Drawing bitmap of the given size, saved as a real PNG for the open
			// dialog to load.
			using (var b = new System.Drawing.Bitmap(width, height)) b.Save(file, System.Drawing.Imaging.ImageFormat.Png);
			return file;
		}

		[Fact]
		public void ParameterDialogsTakeAndReturnTheirValuesAndUpdateTheImage()
		{
			var angle = new AngleDialog { Angle = 30, BackColor = Color.Lime };
			var colorRes = new ColorResDialog { PixelFormat = RPixelFormat.Format8bppIndexed };
			var gamma = new GammaDialog { RedValue = 150, AllChannels = false };
			var size = new SizeDialog { Size = new Size(4, 3) };
			// The common base type PreviewCommonDialog lets all eleven dialogs be set up and shown
			// in one loop.
			PreviewCommonDialog[] dialogs = { angle, colorRes, gamma, size, new NoiseDialog { Range = 40 }, new ChangeDialog { Change = 20 },
				new ContourDialog { Threshold = 9 }, new EmbossDialog { Depth = 7 }, new FilterDialog(),
				new HalfToneDialog { Angle = 15 }, new RangeDialog { Low = 10 } };
			foreach (PreviewCommonDialog dialog in dialogs)
			{
				dialog.Image = _image;
				dialog.AutoProcess = true;
				Assert.Equal(DialogResult.OK, dialog.ShowDialog(_owner));
			}
			// Exactly one change event is expected for each dialog run with AutoProcess.
			Assert.Equal(dialogs.Length, _changeCount);
			Assert.Equal(30, angle.Angle);
			Assert.Equal(Color.Lime.ToArgb(), angle.BackColor.ToArgb());
			Assert.Equal(RPixelFormat.Format8bppIndexed, colorRes.PixelFormat);
			Assert.Equal(150, gamma.RedValue);
			Assert.False(gamma.AllChannels);
			Assert.Equal(new Size(4, 3), size.Size);
			// Shown without an owner window, each opens all the same.
			foreach (PreviewCommonDialog dialog in dialogs)
				Assert.Equal(DialogResult.OK, dialog.ShowDialog(null));
		}

		[Fact]
		public void WindowLevelDialogReturnsItsLookupTable()
		{
			using (var image = new RBitmap(4, 4, RPixelFormat.Format16bppGrayScale))
			{
				Color[] lut = { Color.Red, Color.Blue };
				// A 16bpp grayscale image is used, and the lookup table and levels set before
				// showing must come back unchanged.
				var dialog = new WindowLevelDialog { Image = image, LookupTable = lut, MinLevel = 3, MaxLevel = 900 };
				Assert.Equal(DialogResult.OK, dialog.ShowDialog(_owner));
				Assert.Equal(900, dialog.MaxLevel);
				Assert.Equal(Color.Blue.ToArgb(), dialog.LookupTable[1].ToArgb());
			}
		}

		[Fact]
		public void OpenFileDialogLoadsTheChosenFile()
		{
			string file = PngFile(3, 2);
			try
			{
				var dialog = new OpenFileDialog { FileName = file, Image = _image, AutoProcess = true };
				Assert.Equal(DialogResult.OK, dialog.ShowDialog(_owner));
				// FileNames holds the single chosen path and FileTitle only its file name. With
				// AutoProcess, the shared image takes the 3x2 size and the Open flag.
				Assert.Equal(new[] { file }, dialog.FileNames);
				Assert.Equal(Path.GetFileName(file), dialog.FileTitle);
				Assert.Equal(new Size(3, 2), _image.Size);
				Assert.Equal(ChangeFlags.Open, _changes & ChangeFlags.Open);
				Assert.Equal(new Size(3, 2), dialog.Thumbnail.Size);
			}
			finally
			{
				File.Delete(file);
			}
		}

		[Fact]
		public void SaveFileDialogSavesTheImage()
		{
			string file = TempFile(".png");
			try
			{
				// Loading the saved PNG back shows that the whole 8x6 image was written.
				var dialog = new SaveFileDialog { FileName = file, Image = _image, AutoProcess = true,
					ImageFormat = RImageFormat.Png, BitsPerPixel = 24 };
				Assert.Equal(DialogResult.OK, dialog.ShowDialog(_owner));
				Assert.Equal(file, dialog.FileName);
				using (var saved = new RBitmap(file))
					Assert.Equal(new Size(8, 6), saved.Size);
			}
			finally
			{
				File.Delete(file);
			}
		}

		[Fact]
		public void CancelAndErrorResultsAreToldApart()
		{
			// With no FileName, ShowDialog returns Cancel instead of throwing.
			Assert.Equal(DialogResult.Cancel, new OpenFileDialog { Image = _image, AutoProcess = true }.ShowDialog(_owner));
			string notAnImage = TempFile(".png");
			File.WriteAllText(notAnImage, "not an image");
			try
			{
				var dialog = new OpenFileDialog { FileName = notAnImage, Image = _image, AutoProcess = true };
				// A file that is not an image makes ShowDialog throw the library exception instead
				// of returning a result. The image keeps its 8x6 size, and no change event is
				// raised.
				Assert.Throws<RALNEZO.Exception>(() => { dialog.ShowDialog(_owner); });
				Assert.Equal(new Size(8, 6), _image.Size);
				Assert.Equal(0, _changeCount);
			}
			finally
			{
				File.Delete(notAnImage);
			}
		}

		[Fact]
		public void HelpEventAndDialogStrings()
		{
			object sender = null;
			HelpEventArgs args = null;
			CommonDialog.HelpDelegate handler = (s, e) => { sender = s; args = e; };
			// The help handler and the button flag are static, so the finally block resets both to
			// keep them out of later tests.
			CommonDialog.OnHelp += handler;
			CommonDialog.ShowHelpButton = true;
			var gamma = new GammaDialog { Image = _image };
			try
			{
				Assert.Equal(DialogResult.OK, gamma.ShowDialog(_owner));
			}
			finally
			{
				CommonDialog.ShowHelpButton = false;
				CommonDialog.OnHelp -= handler;
			}
			Assert.Same(gamma, sender);
			// The event arguments name the dialog kind and the control that asked for help.
			Assert.Equal(DialogConstants.Gamma, args.Dialog);
			Assert.Equal(ControlIdConstants.HelpButton, args.CtlId);

			// SetString replaces a dialog caption in static storage, and GetString returns the new
			// text.
			CommonDialog.SetString(CommonDialog.StringConstants.SizeDialogWidth, "Breite");
			Assert.Equal("Breite", CommonDialog.GetString(CommonDialog.StringConstants.SizeDialogWidth));
		}

		[Fact]
		public void DialogFontIsKeptForLaterDialogs()
		{
			Font font = new Font(FontFamily.GenericSansSerif, 10);
			CommonDialog.Font = font;
			// Creating a dialog must leave the static font as it was set.
			new GammaDialog();
			Assert.Same(font, CommonDialog.Font);
		}
	}
}
