/*
 * Exercises the library's Bitmap and Image types: creation, pixel access, file and stream round
 * trips, conversion to and from System.Drawing, drawing, locking, resizing, rotating, cloning,
 * linking, frames, palettes, events and error codes. Most tests build the same 4x3 picture through
 * MakeBitmap and check a few pixels whose colours follow from it. AssertColor compares colours
 * without alpha, so formats with and without an alpha channel compare alike. Temporary files get
 * unique names and are deleted in finally blocks.
 */
using System;
using System.Drawing;
using System.IO;
using Xunit;
using RBitmap = RALNEZO.Drawing.Bitmap;
using RImage = RALNEZO.Drawing.Image;
using RPixelFormat = RALNEZO.Drawing.Imaging.PixelFormat;
using RImageFormat = RALNEZO.Drawing.Imaging.ImageFormat;

namespace RALNEZO.Tests
{
	public class BitmapTests
	{
		// A 4x3 picture: red top-left, blue bottom-right, green elsewhere.
		private static RBitmap MakeBitmap(RPixelFormat format = RPixelFormat.Format24bppBgr)
		{
			// The format defaults to 24bpp, and callers pass another one to reach format-specific
			// paths such as ARGB conversion.
			RBitmap bitmap = new RBitmap(4, 3, format);
			for (int y = 0; y < 3; y++)
				for (int x = 0; x < 4; x++)
					bitmap.SetPixel(x, y, Color.Lime);
			// The corners are set after the fill, so red at (0,0) and blue at (3,2) are the only
			// non-lime pixels. Many tests rely on these two markers to detect offsets, flips and
			// scaling.
			bitmap.SetPixel(0, 0, Color.Red);
			bitmap.SetPixel(3, 2, Color.Blue);
			return bitmap;
		}

		private static string TempFile(string extension)
		{
			// A GUID in "N" form gives a name no other run uses; the file itself is not created
			// here.
			return Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + extension);
		}

		private static void AssertColor(Color expected, Color actual)
		{
			// Masking with 0xFFFFFF drops the alpha byte, so red read back as 0xFFFF0000 or with
			// another alpha both compare as 0xFF0000.
			Assert.Equal(expected.ToArgb() & 0xFFFFFF, actual.ToArgb() & 0xFFFFFF);
		}

		[Fact]
		public void CreateHasSizeAndPixelFormat()
		{
			using (RBitmap bitmap = new RBitmap(5, 7, RPixelFormat.Format8bppIndexed))
			{
				Assert.Equal(new Size(5, 7), bitmap.Size);
				Assert.Equal(RPixelFormat.Format8bppIndexed, bitmap.PixelFormat);
				// A newly created bitmap has a single frame.
				Assert.Equal(1, bitmap.FrameCount);
			}
		}

		[Fact]
		public void GetAndSetPixels()
		{
			using (RBitmap bitmap = MakeBitmap())
			{
				AssertColor(Color.Red, bitmap.GetPixel(0, 0));
				AssertColor(Color.Lime, bitmap.GetPixel(1, 0));
				AssertColor(Color.Blue, bitmap.GetPixel(3, 2));
			}
		}

		[Fact]
		public void SaveToFileAndLoadBack()
		{
			string file = TempFile(".tif");
			try
			{
				using (RBitmap bitmap = MakeBitmap())
					bitmap.Save(file, RImageFormat.Tif);
				using (RBitmap loaded = (RBitmap) RImage.FromFile(file))
				{
					// RawFormat reports the format the file was decoded from.
					Assert.Equal(RImageFormat.Tif, loaded.RawFormat);
					Assert.Equal(new Size(4, 3), loaded.Size);
					AssertColor(Color.Red, loaded.GetPixel(0, 0));
					AssertColor(Color.Blue, loaded.GetPixel(3, 2));
				}
			}
			finally
			{
				File.Delete(file);
			}
		}

		[Fact]
		public void JpegSavesThroughAStreamAndLoadsFromIt()
		{
			MemoryStream stream = new MemoryStream();
			// A uniform 16x16 block of one colour is used, so the centre pixel checked after the
			// lossy round trip has only that colour around it.
			using (RBitmap bitmap = new RBitmap(16, 16, RPixelFormat.Format24bppBgr))
			{
				for (int y = 0; y < 16; y++)
					for (int x = 0; x < 16; x++)
						bitmap.SetPixel(x, y, Color.FromArgb(200, 40, 40));
				bitmap.Save(stream, RImageFormat.Jpeg);
			}
			stream.Position = 0;
			using (RBitmap loaded = (RBitmap) RImage.FromStream(stream))
			{
				Assert.Equal(RImageFormat.Jpeg, loaded.RawFormat);
				Color c = loaded.GetPixel(8, 8);
				// JPEG shifts the colour, so each channel is checked within 20 of what was
				// written: R 200 must land in 180..220 and G 40 in 20..60.
				Assert.InRange(c.R, 180, 220);
				Assert.InRange(c.G, 20, 60);
			}
		}

		[Fact]
		public void ConvertsToAndFromSystemDrawing()
		{
			using (RBitmap bitmap = MakeBitmap(RPixelFormat.Format32bppArgb))
			using (System.Drawing.Bitmap image = (System.Drawing.Bitmap) bitmap.ToImage())
			{
				// Full ARGB values are compared here, so the conversion from a 32bpp ARGB source
				// must also keep alpha at 255.
				Assert.Equal(Color.Red.ToArgb(), image.GetPixel(0, 0).ToArgb());
				Assert.Equal(Color.Blue.ToArgb(), image.GetPixel(3, 2).ToArgb());
				using (RBitmap back = (RBitmap) RImage.FromImage(image))
				{
					AssertColor(Color.Red, back.GetPixel(0, 0));
					AssertColor(Color.Blue, back.GetPixel(3, 2));
				}
			}
		}

		/// <summary>
		/// The same drawing check runs for both draw methods, so the unmanaged and managed paths
		/// must place the pixels identically.
		/// </summary>
		[Theory]
		[InlineData(RALNEZO.Drawing.Image.DrawMethodConstants.Unmanaged)]
		[InlineData(RALNEZO.Drawing.Image.DrawMethodConstants.Managed)]
		public void DrawsOntoGraphics(RALNEZO.Drawing.Image.DrawMethodConstants method)
		{
			using (RBitmap bitmap = MakeBitmap())
			using (System.Drawing.Bitmap target = new System.Drawing.Bitmap(20, 20))
			{
				bitmap.DrawMethod = method;
				using (Graphics g = Graphics.FromImage(target))
				{
					g.Clear(Color.White);
					// The destination rectangle matches the 4x3 source size at (2,2), so image
					// pixel (x,y) lands at (x+2,y+2): red at (2,2), blue at (5,4), and (15,15)
					// stays white.
					bitmap.Draw(g, new Rectangle(2, 2, 4, 3));
				}
				AssertColor(Color.Red, target.GetPixel(2, 2));
				AssertColor(Color.Lime, target.GetPixel(3, 2));
				AssertColor(Color.Blue, target.GetPixel(5, 4));
				AssertColor(Color.White, target.GetPixel(15, 15));
			}
		}

		[Fact]
		public void DrawWithSourceRectangleKeepsItsSize()
		{
			using (RBitmap bitmap = MakeBitmap())
			using (System.Drawing.Bitmap target = new System.Drawing.Bitmap(20, 20))
			{
				bitmap.DrawMethod = RALNEZO.Drawing.Image.DrawMethodConstants.Managed;
				using (Graphics g = Graphics.FromImage(target))
				{
					g.Clear(Color.White);
					// Source rectangle (2,1,2,2) in pixels covers image pixels x 2..3 and y 1..2.
					// Drawn unscaled at (5,5), the blue image pixel (3,2) lands at (6,6), and
					// (8,8) lies outside the 2x2 result.
					bitmap.Draw(g, 5, 5, new Rectangle(2, 1, 2, 2), GraphicsUnit.Pixel);
				}
				AssertColor(Color.Blue, target.GetPixel(6, 6));
				AssertColor(Color.White, target.GetPixel(8, 8));
			}
		}

		[Fact]
		public void LockBitsWritesBackInTheSourceFormat()
		{
			using (RBitmap bitmap = MakeBitmap(RPixelFormat.Format32bppArgb))
			{
				// Locks the 2x2 area at (1,1) of a 32bpp ARGB image as 24bpp BGR, so the buffer
				// uses the requested format and has to be converted back on unlock.
				RALNEZO.Drawing.Imaging.BitmapData data = bitmap.LockBits(new Rectangle(1, 1, 2, 2),
					System.Drawing.Imaging.ImageLockMode.ReadWrite, RPixelFormat.Format24bppBgr);
				// While the bitmap is locked, pixel access fails with the BitmapIsLocked code.
				Assert.Equal(RALNEZO.Exception.CodeConstants.BitmapIsLocked,
					Assert.Throws<RALNEZO.Exception>(() => bitmap.GetPixel(0, 0)).Code);
				// Writes B=0, G=255, R=255 into the first buffer pixel, which is image pixel
				// (1,1). Yellow there and lime at the neighbouring (2,1) show that the bytes went
				// back to the right place in the source format.
				System.Runtime.InteropServices.Marshal.Copy(new byte[] { 0, 255, 255 }, 0, data.Scan0, 3);
				bitmap.UnlockBits(data);
				AssertColor(Color.Yellow, bitmap.GetPixel(1, 1));
				AssertColor(Color.Lime, bitmap.GetPixel(2, 1));
			}
		}

		[Fact]
		public void UnlockWithoutLockFails()
		{
			using (RBitmap bitmap = MakeBitmap())
			{
				// A new, empty BitmapData that LockBits never returned.
				RALNEZO.Exception e = Assert.Throws<RALNEZO.Exception>(() => bitmap.UnlockBits(new RALNEZO.Drawing.Imaging.BitmapData()));
				Assert.Equal(RALNEZO.Exception.CodeConstants.BitmapIsNotLocked, e.Code);
				Assert.Equal("Bitmap is not locked", e.Message);
			}
		}

		[Fact]
		public void ResizeAndThumbnail()
		{
			using (RBitmap bitmap = MakeBitmap())
			{
				// At twice the size, the test expects each corner colour to fill a 2x2 area, and
				// it checks the inner pixels (1,1) for red and (7,5) for blue.
				using (RBitmap bigger = new RBitmap(bitmap, 8, 6))
				{
					Assert.Equal(new Size(8, 6), bigger.Size);
					AssertColor(Color.Red, bigger.GetPixel(1, 1));
					AssertColor(Color.Blue, bigger.GetPixel(7, 5));
				}
				// No abort callback and no callback data are passed.
				using (RImage thumbnail = bitmap.GetThumbnailImage(8, 6, null, IntPtr.Zero))
				{
					Assert.Equal(new Size(8, 6), thumbnail.Size);
					AssertColor(Color.Red, ((RBitmap) thumbnail).GetPixel(1, 1));
					AssertColor(Color.Lime, ((RBitmap) thumbnail).GetPixel(2, 4));
					AssertColor(Color.Blue, ((RBitmap) thumbnail).GetPixel(7, 5));
				}
			}
		}

		[Fact]
		public void RotateFlip()
		{
			using (RBitmap bitmap = MakeBitmap())
			{
				// A 90° clockwise turn makes the 4x3 image 3x4. The top-left pixel moves to the
				// top-right (2,0), and the bottom-right (3,2) moves to the bottom-left (0,3).
				bitmap.RotateFlip(RotateFlipType.Rotate90FlipNone);
				Assert.Equal(new Size(3, 4), bitmap.Size);
				AssertColor(Color.Red, bitmap.GetPixel(2, 0));
				AssertColor(Color.Blue, bitmap.GetPixel(0, 3));
				// Turning the 3x4 image by 270° brings red back to (0,0) of a 4x3 image, and the X
				// flip then mirrors it to (3,0).
				bitmap.RotateFlip(RotateFlipType.Rotate270FlipX);
				Assert.Equal(new Size(4, 3), bitmap.Size);
				AssertColor(Color.Red, bitmap.GetPixel(3, 0));
			}
		}

		[Fact]
		public void CloneWholeAndPart()
		{
			using (RBitmap bitmap = MakeBitmap())
			{
				using (RBitmap whole = (RBitmap) bitmap.Clone())
				{
					// Changing the source after cloning must not show in the clone, so the clone
					// must hold pixels of its own.
					bitmap.SetPixel(1, 1, Color.Black);
					AssertColor(Color.Lime, whole.GetPixel(1, 1));
					Assert.Equal(bitmap.Size, whole.Size);
				}
				// Part (2,1,2,2) covers image pixels x 2..3 and y 1..2, so source pixel (3,2)
				// becomes (1,1) of the part. Pure blue must survive the conversion to 8bpp
				// indexed.
				using (RBitmap part = bitmap.Clone(new RectangleF(2, 1, 2, 2), RPixelFormat.Format8bppIndexed))
				{
					Assert.Equal(new Size(2, 2), part.Size);
					Assert.Equal(RPixelFormat.Format8bppIndexed, part.PixelFormat);
					AssertColor(Color.Blue, part.GetPixel(1, 1));
				}
			}
		}

		[Fact]
		public void LinkedImageGetsTheChangesAndItsCloneIsItsOwn()
		{
			using (System.Drawing.Bitmap image = new System.Drawing.Bitmap(3, 2, System.Drawing.Imaging.PixelFormat.Format24bppRgb))
			{
				image.SetPixel(1, 1, Color.Red);
				// Link wraps the System.Drawing bitmap so that changes made through the linked
				// image reach it. A bitmap constructed from the linked one is a separate copy and
				// is not linked.
				RBitmap linked = (RBitmap) RImage.Link(image);
				Assert.True(linked.Linked);
				using (RBitmap clone = new RBitmap(linked))
				{
					Assert.False(clone.Linked);
					AssertColor(Color.Red, clone.GetPixel(1, 1));
				}
				linked.SetPixel(0, 0, Color.Blue);
				// Unlink is given the same image before Dispose. Afterwards the System.Drawing
				// bitmap holds both the blue written through the link and the red set before
				// linking.
				linked.Unlink(image);
				linked.Dispose();
				AssertColor(Color.Blue, image.GetPixel(0, 0));
				AssertColor(Color.Red, image.GetPixel(1, 1));
			}
			// A linked or a locked bitmap that is never disposed is finalized without a throw,
			// which would end the process (the test host swallows it, so the finalizer is called).
			System.Reflection.MethodInfo finalize = typeof(RBitmap).GetMethod("Finalize",
				System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);
			// Finalize is invoked directly, first on a linked bitmap that is never unlinked and
			// then on a bitmap left locked. Invoke would rethrow anything the finalizer threw, so
			// the test passes only if neither call throws.
			finalize.Invoke(RImage.Link(new System.Drawing.Bitmap(3, 2)), null);
			RBitmap locked = MakeBitmap();
			locked.LockBits(new Rectangle(0, 0, 2, 2), System.Drawing.Imaging.ImageLockMode.ReadOnly, RPixelFormat.Format24bppBgr);
			finalize.Invoke(locked, null);
		}

		[Fact]
		public void FramesCountSelectInsertDelete()
		{
			using (RBitmap bitmap = MakeBitmap())
			using (RBitmap other = new RBitmap(2, 2, RPixelFormat.Format24bppBgr))
			{
				System.Drawing.Imaging.FrameDimension page = System.Drawing.Imaging.FrameDimension.Page;
				// Index -1 places the 2x2 frame after the existing one, as selecting frame 1 below
				// shows.
				bitmap.InsertFrame(other, page, -1);
				Assert.Equal(2, bitmap.GetFrameCount(page));
				// Size follows the active frame: it is 2x2 after frame 1 is selected and 4x3 again
				// once that frame is deleted.
				bitmap.SelectActiveFrame(page, 1);
				Assert.Equal(new Size(2, 2), bitmap.Size);
				bitmap.DeleteFrame(page, 1);
				Assert.Equal(1, bitmap.FrameCount);
				Assert.Equal(new Size(4, 3), bitmap.Size);
			}
		}

		[Fact]
		public void PixelFormatAndPaletteChanges()
		{
			using (RBitmap bitmap = MakeBitmap())
			{
				// Setting PixelFormat converts the existing pixels, and red must survive the
				// reduction to a palette.
				bitmap.PixelFormat = RPixelFormat.Format8bppIndexed;
				Assert.Equal(RPixelFormat.Format8bppIndexed, bitmap.PixelFormat);
				AssertColor(Color.Red, bitmap.GetPixel(0, 0));
				RALNEZO.Drawing.Imaging.ColorPalette palette = bitmap.Palette;
				Color[] entries = palette.Entries;
				// Finds red's palette slot and replaces it with yellow. Entries and Palette are
				// both assigned back, and pixel (0,0), which keeps its index, then reads as
				// yellow.
				int red = Array.FindIndex(entries, c => c.ToArgb() == Color.Red.ToArgb());
				entries[red] = Color.Yellow;
				palette.Entries = entries;
				bitmap.Palette = palette;
				AssertColor(Color.Yellow, bitmap.GetPixel(0, 0));
				// Reading the palette of a 24bpp bitmap throws.
				Assert.Throws<RALNEZO.Exception>(() => new RBitmap(2, 2, RPixelFormat.Format24bppBgr).Palette);
			}
		}

		[Fact]
		public void ResolutionAndTransparency()
		{
			using (RBitmap bitmap = MakeBitmap())
			{
				// Horizontal and vertical resolution are set to different values, so a mix-up
				// between them would show.
				bitmap.SetResolution(300, 150);
				Assert.Equal(300f, bitmap.HorizontalResolution);
				Assert.Equal(150f, bitmap.VerticalResolution);
				// Once lime is transparent, drawing at (0,0) onto white leaves only the red corner
				// visible, and lime (1,1) shows the white background.
				bitmap.MakeTransparent(Color.Lime);
				Assert.True(bitmap.Transparent);
				using (System.Drawing.Bitmap target = new System.Drawing.Bitmap(10, 10))
				{
					using (Graphics g = Graphics.FromImage(target))
					{
						g.Clear(Color.White);
						bitmap.Draw(g, 0, 0);
					}
					AssertColor(Color.Red, target.GetPixel(0, 0));
					AssertColor(Color.White, target.GetPixel(1, 1));
				}
			}
		}

		[Fact]
		public void ChangesRaiseEvents()
		{
			using (RBitmap bitmap = MakeBitmap())
			{
				RALNEZO.Drawing.ImageChangeEventArgs.ChangeFlagsConstants seen = 0;
				// The handler ORs the flags together, so every change raised during a step is
				// collected.
				bitmap.OnChange += (sender, e) => seen |= e.Change;
				bitmap.SetPixel(0, 0, Color.Black);
				Assert.Equal(RALNEZO.Drawing.ImageChangeEventArgs.ChangeFlagsConstants.Data, seen);
				seen = 0;
				// With EnableEvents false, the same change raises no event.
				bitmap.EnableEvents = false;
				bitmap.SetPixel(0, 0, Color.Black);
				Assert.Equal((RALNEZO.Drawing.ImageChangeEventArgs.ChangeFlagsConstants) 0, seen);
			}
		}

		[Fact]
		public void MissingFileBecomesFileNotFound()
		{
			// The unique name is never created, so no file exists. The library reports this with
			// its own exception, its FileNotFound code and its own message.
			RALNEZO.Exception e = Assert.Throws<RALNEZO.Exception>(() => RImage.FromFile(TempFile(".png")));
			Assert.Equal(RALNEZO.Exception.CodeConstants.FileNotFound, e.Code);
			Assert.Equal("File not found", e.Message);
		}

		[Fact]
		public void UnsupportedFormatsAreRefused()
		{
			// The same file first holds text that is not an image and then serves as the target of
			// a save in an unsupported format. Both cases fail with the FileFormat code, as does a
			// three-byte stream.
			string file = TempFile(".pcx");
			try
			{
				File.WriteAllText(file, "not an image");
				RALNEZO.Exception read = Assert.Throws<RALNEZO.Exception>(() => new RBitmap(file));
				Assert.Equal(RALNEZO.Exception.CodeConstants.FileFormat, read.Code);
				RALNEZO.Exception stream = Assert.Throws<RALNEZO.Exception>(() => RImage.FromStream(new MemoryStream(new byte[] { 1, 2, 3 })));
				Assert.Equal(RALNEZO.Exception.CodeConstants.FileFormat, stream.Code);
				using (RBitmap bitmap = MakeBitmap())
				{
					RALNEZO.Exception write = Assert.Throws<RALNEZO.Exception>(() => bitmap.Save(file, RImageFormat.Pcx));
					Assert.Equal(RALNEZO.Exception.CodeConstants.FileFormat, write.Code);
				}
			}
			finally
			{
				File.Delete(file);
			}
		}

		[Fact]
		public void LicenceStaysLocked()
		{
			// Unlocking with an arbitrary key leaves the feature locked.
			RALNEZO.Support.Unlock(RALNEZO.Support.FeatureConstants.Document, "any key");
			Assert.True(RALNEZO.Support.IsLocked(RALNEZO.Support.FeatureConstants.Document));
		}
	}
}
