/*
 * Exercises the image-processing commands on small 24-bit pictures built by Make, checking pixels,
 * sizes and the change events each command raises on the image. Every test calls the commands
 * through one IP instance: Watch collects an image's change events, Rgb reads a pixel without its
 * alpha, and Fails returns the error code of the exception a call throws. The tests cover
 * geometry, raw row access, colour and tone commands, filters, combining, document cleanup with
 * callbacks, progress and cancelling, and both argument and engine errors.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using Xunit;
using RALNEZO.Drawing.Imaging.ImageProcessing;
using IP = RALNEZO.Drawing.Imaging.ImageProcessing.ImageProcessing;
using RBitmap = RALNEZO.Drawing.Bitmap;
using RImage = RALNEZO.Drawing.Image;
using RPixelFormat = RALNEZO.Drawing.Imaging.PixelFormat;
using Code = RALNEZO.Exception.CodeConstants;

namespace ImageProcessing.Tests
{
	public class ImageProcessingTests
	{
		/// <summary>
		/// xUnit builds a new test-class instance for each test, so each test gets its own IP, and
		/// OnProgress handlers added in one test never reach another.
		/// </summary>
		private readonly IP m_ip = new IP();

		// A white picture with a red pixel at the top left.
		private static RBitmap Make(int width = 6, int height = 4)
		{
			RBitmap bitmap = new RBitmap(width, height, RPixelFormat.Format24bppBgr);
			for (int y = 0; y < height; y++)
				for (int x = 0; x < width; x++)
					bitmap.SetPixel(x, y, Color.White);
			// The lone red pixel lets the geometry tests trace where the top-left corner ends up.
			bitmap.SetPixel(0, 0, Color.Red);
			return bitmap;
		}

		private static int Rgb(RBitmap bitmap, int x, int y)
		{
			// ToArgb puts alpha in the top byte; the mask leaves 0xRRGGBB, so red reads 0xFF0000
			// and blue reads 0x0000FF.
			return bitmap.GetPixel(x, y).ToArgb() & 0xFFFFFF;
		}

		private static List<RALNEZO.Drawing.ImageChangeEventArgs> Watch(RImage image)
		{
			List<RALNEZO.Drawing.ImageChangeEventArgs> changes = new List<RALNEZO.Drawing.ImageChangeEventArgs>();
			// The handler stays attached for the image's life, so the list keeps growing with
			// every later command on that image.
			image.OnChange += (s, e) => changes.Add(e);
			return changes;
		}

		private static Code Fails(Action action)
		{
			// Assert.Throws also fails the test when nothing is thrown or a different type is
			// thrown; Code tells which error the library reported.
			return Assert.Throws<RALNEZO.Exception>(action).Code;
		}

		[Fact]
		public void GeometryMovesAndResizesThePicture()
		{
			using (RBitmap b = Make())
			{
				List<RALNEZO.Drawing.ImageChangeEventArgs> changes = Watch(b);
				// Flip mirrors top to bottom, moving red from (0,0) to (0,3) of the 6x4 picture;
				// Reverse then mirrors left to right, moving it to (5,3).
				m_ip.Flip(b);
				Assert.Equal(0xFF0000, Rgb(b, 0, 3));
				m_ip.Reverse(b);
				Assert.Equal(0xFF0000, Rgb(b, 5, 3));
				// A zero height keeps the aspect ratio: 6x4 scaled to width 12 gives 12x8, and the
				// red pixel becomes the 2x2 block at x 10..11, y 6..7.
				m_ip.Size(b, new Size(12, 0), IP.ResizeConstants.Normal);
				Assert.Equal(new Size(12, 8), b.Size);
				// Cutting from (2,1) leaves 10x7 and shifts the red block to x 8..9, y 5..6, so
				// (9,6) is still red.
				m_ip.Trim(b, new Rectangle(2, 1, 10, 7));
				Assert.Equal(new Size(10, 7), b.Size);
				Assert.Equal(0xFF0000, Rgb(b, 9, 6));
				// 9000 acts as a quarter turn, so Resize swaps the sides to 7x10; FastRotate by 90
				// turns it again, and the two quarter turns carry red from (9,6) to (0,0).
				m_ip.Rotate(b, 9000, IP.RotateConstants.Resize, Color.Black);
				Assert.Equal(new Size(7, 10), b.Size);
				m_ip.FastRotate(b, 90);
				Assert.Equal(new Size(10, 7), b.Size);
				Assert.Equal(0xFF0000, Rgb(b, 0, 0));
				m_ip.Shear(b, 1000, true, Color.White);
				// Seven commands ran, so at least seven change events are expected.
				Assert.True(changes.Count >= 7);
			}
		}

		[Fact]
		public void DeskewFindsTheSlantAndTurnsItStraight()
		{
			using (RBitmap b = Make(40, 30))
			{
				// Clearing the red corner leaves the slanted black line as the only dark content.
				b.SetPixel(0, 0, Color.White);
				for (int x = 0; x < 40; x++)
					b.SetPixel(x, 10 + (x + 5) / 10, Color.Black);    // falls a row in ten: about 5.7 degrees
				int angle;
				// The angle comes back in hundredths of a degree and negative for this downward
				// slope, about -571, hence the -600..-550 range.
				m_ip.Deskew(b, out angle, Color.White);
				Assert.InRange(angle, -600, -550);
				// Once straightened, the dark pixels in columns 5..34 must lie in one or two rows;
				// the outer five columns on each side aren't checked.
				HashSet<int> rows = new HashSet<int>();
				for (int y = 0; y < 30; y++)
					for (int x = 5; x < 35; x++)
						if (Rgb(b, x, y) == 0)
							rows.Add(y);
				Assert.InRange(rows.Count, 1, 2);
			}
		}

		[Fact]
		public void AutoTrimCutsToWhatDiffersFromTheCorner()
		{
			using (RBitmap b = Make(8, 8))
			{
				for (int y = 0; y < 8; y++)
					for (int x = 0; x < 8; x++)
						b.SetPixel(x, y, (x >= 2 && x < 5 && y >= 3 && y < 7) ? Color.Black : Color.White);
				// The black block covers x 2..4 and y 3..6, so everything that differs from the
				// white corner by more than the tolerance of 10 fits in (2,3,3,4).
				Assert.Equal(new Rectangle(2, 3, 3, 4), m_ip.GetAutoTrimRectangle(b, 10));
				m_ip.AutoTrim(b, 10);
				Assert.Equal(new Size(3, 4), b.Size);
			}
		}

		[Fact]
		public void RawRowsRoundTrip()
		{
			using (RBitmap b = Make())
			{
				Assert.Equal(20, m_ip.GetRowSize(b));    // 18 bytes, rounded to 4
				byte[] row = m_ip.GetRow(b, 0);
				Assert.Equal(new byte[] { 0, 0, 255 }, new[] { row[0], row[1], row[2] });   // BGR
				// Writing row 0 back as row 2 copies the red pixel to (0,2).
				m_ip.PutRow(b, 2, row);
				Assert.Equal(0xFF0000, Rgb(b, 0, 2));
				// PutRowCol takes the row first and then the column: three bytes at row 3, column
				// 4 make that pixel blue 255, which Rgb reads as 0x0000FF; GetRowCol then reads
				// the same bytes back.
				m_ip.PutRowCol(b, 3, 4, new byte[] { 255, 0, 0 });
				Assert.Equal(0x0000FF, Rgb(b, 4, 3));
				byte[] part = new byte[3];
				m_ip.GetRowCol(b, 3, 4, part);
				Assert.Equal(255, part[0]);
			}
		}

		[Fact]
		public void ColourCommandsChangeColoursAndDepth()
		{
			using (RBitmap b = Make())
			{
				// Only red and white occur.
				Assert.Equal(2, m_ip.GetColorCount(b));
				m_ip.SwapColors(b, IP.SwapColorsConstants.RedBlue);
				Assert.Equal(0x0000FF, Rgb(b, 0, 0));
				RImage[] planes = m_ip.ColorSeparate(b, IP.ColorSeparationConstants.RGB);
				Assert.Equal(3, planes.Length);
				Assert.Equal(255, ((RBitmap) planes[2]).GetPixel(0, 0).R);    // the blue plane
				// Merging the planes onto a black-filled picture must rebuild the blue pixel,
				// which shows the three planes carry all of the colour.
				m_ip.Fill(b, Color.Black);
				m_ip.ColorMerge(b, IP.ColorSeparationConstants.RGB, planes);
				Assert.Equal(0x0000FF, Rgb(b, 0, 0));
				// Weights of 1000, 0 and 0 take the grey from red alone: the blue pixel has red 0
				// and turns black, while white stays white.
				m_ip.GrayScale(b, 1000, 0, 0);
				Assert.Equal(0x000000, Rgb(b, 0, 0));
				Assert.Equal(0xFFFFFF, Rgb(b, 1, 0));
				// After the reduction to an 8-bit palette, the remaining commands have no asserts;
				// they only have to run on an indexed picture without throwing.
				m_ip.ColorRes(b, RPixelFormat.Format8bppIndexed, IP.ColorResPaletteConstants.Optimized, IP.ColorResDitherConstants.None, null);
				Assert.Equal(RPixelFormat.Format8bppIndexed, b.PixelFormat);
				m_ip.GrayScale(b, RPixelFormat.Format8bppIndexed);
				m_ip.Hue(b, 10);
				m_ip.Saturation(b, 10);
				m_ip.BalanceColors(b, new ColorFactor(), new ColorFactor(), new ColorFactor());
				m_ip.RemoveRedEye(b, Color.Black, 0, 0);
				m_ip.ConvertToColoredGray(b, new ColorFactor(), new ColorFactor());
			}
		}

		[Fact]
		public void ToneCommandsAndLookupTables()
		{
			using (RBitmap b = Make())
			{
				List<RALNEZO.Drawing.ImageChangeEventArgs> changes = Watch(b);
				// All 24 pixels of the 6x4 picture have red 255 (the white ones and the red one),
				// while green 255 occurs in only 23; reading the histogram raises exactly one
				// change event, with no flags.
				int[] histogram = m_ip.GetHistogram(b, IP.ChannelConstants.Red);
				Assert.Equal(24, histogram[255]);
				Assert.Equal(RALNEZO.Drawing.ImageChangeEventArgs.ChangeFlagsConstants.None, Assert.Single(changes).Change);
				Assert.Equal(23, m_ip.GetHistogram(b, IP.ChannelConstants.Green)[255]);
				// Inverting turns red 0xFF0000 into cyan 0x00FFFF.
				m_ip.Invert(b);
				Assert.Equal(0x00FFFF, Rgb(b, 0, 0));
				m_ip.Contrast(b, 10);
				m_ip.RemapIntensity(b, new int[256], IP.ChannelConstants.Gray);
				int[] red, green, blue;
				// The profile runs from (5,0) to (0,0), so pixel (0,0) comes last; only that pixel
				// has blue 255, and no pixel on the row has any red.
				m_ip.LineProfile(b, new Point(5, 0), new Point(0, 0), out red, out green, out blue);
				Assert.Equal(new[] { 0, 0, 0, 0, 0, 0 }, red);
				Assert.Equal(new[] { 0, 0, 0, 0, 0, 255 }, blue);
			}
			// Only entry 255 is preset; the linear function over 0..255 fills the table, so entry
			// 128 is 128.
			int[] lut = new int[256];
			lut[255] = 255;
			m_ip.GetFunctionalLookupTable(ref lut, 0, 255, 0, IP.FunctionalLookupTableConstants.Linear);
			Assert.Equal(128, lut[128]);
			int count;
			// Two points from (0,255) to (255,0) give a falling line, so entry 0 is 255 and entry
			// 255 is 0, and count reports the two points.
			m_ip.GetUserLookupTable(ref lut, new[] { new Point(0, 255), new Point(255, 0) }, out count);
			Assert.Equal(2, count);
			Assert.Equal(255, lut[0]);
			Assert.Equal(0, lut[255]);
		}

		[Fact]
		public void TheSouthWestGradientSumsToZeroLikeTheOtherCompassKernels()
		{
			// The kernel is read as nine entries, 0..8; a sum of zero means flat areas filter to
			// zero, as they do for the other compass gradients.
			SpatialFilter kernel = new SpatialFilter(SpatialFilter.TypeConstants.GradientSW);
			int sum = 0;
			for (int i = 0; i < 9; i++)
				sum += kernel[i];
			Assert.Equal(0, sum);
		}

		[Fact]
		public void EffectFiltersRunAndSignalTheChange()
		{
			using (RBitmap b = Make())
			{
				List<RALNEZO.Drawing.ImageChangeEventArgs> changes = Watch(b);
				m_ip.Spatial(b, new SpatialFilter(SpatialFilter.TypeConstants.GradientSW));
				m_ip.Median(b, 3);
				m_ip.Sharpen(b, 100);
				m_ip.Emboss(b, IP.DirectionConstants.North, 100);
				m_ip.Gaussian(b, 2);
				m_ip.UnsharpMask(b, 100, 2, 0, IP.ColorSpaceConstants.RGB);
				m_ip.HalfTone(b, IP.HalfToneConstants.Offset, 0, 4);
				m_ip.Despeckle(b);
				// Eight commands ran, and each must raise exactly one change event.
				Assert.Equal(8, changes.Count);
			}
		}

		[Fact]
		public void CombiningCommandsTakeASecondImage()
		{
			using (RBitmap b = Make())
			using (RBitmap other = Make())
			{
				// These commands are only checked for running without error; the last assert
				// checks that the Dst and Res red flags differ, since flags are OR-ed together as
				// in this call.
				m_ip.Combine(b, new Rectangle(0, 0, 6, 4), other, Point.Empty, IP.CombineConstants.OpAdd | IP.CombineConstants.ResRed);
				m_ip.Underlay(b, other, IP.UnderlayConstants.Tile);
				m_ip.AlphaBlend(b, new Rectangle(0, 0, 6, 4), other, Point.Empty, 128);
				RImage mask = m_ip.CreateFadedMask(b, 2, 1, 1, 0, IP.CreateFadedMaskConstants.Outer, 255, Color.White);
				Assert.Equal(b.Size, ((RBitmap) mask).Size);
				m_ip.FeatherAlphaBlend(b, new Rectangle(0, 0, 6, 4), other, Point.Empty, mask);
				m_ip.Add(b, IP.AddConstants.Average);
				Assert.NotEqual(IP.CombineConstants.DstRed, IP.CombineConstants.ResRed);
			}
		}

		[Fact]
		public void PicturizeVisitsEveryCell()
		{
			using (RBitmap b = Make())
			using (RBitmap tile = Make(2, 2))
			{
				List<Point> cells = new List<Point>();
				// A 6x4 picture in 3x2 cells gives four cells, reported row by row from the top
				// left.
				m_ip.Picturize(b, System.IO.Path.GetTempPath(), IP.PicturizeConstants.None, new Size(3, 2), (s, e) => cells.Add(e.Position));
				Assert.Equal(new[] { new Point(0, 0), new Point(3, 0), new Point(0, 2), new Point(3, 2) }, cells);
				List<RALNEZO.Drawing.ImageChangeEventArgs> changes = Watch(b);
				m_ip.Picturize(b, new Size(3, 2), 50, new RImage[] { tile });
				Assert.Single(changes);
				Assert.Equal(new Size(2, 2), tile.Size);    // the tile stays its owner's
			}
		}

		[Fact]
		public void DotRemoveAsksAboutEachDotAndHandsBackTheRegion()
		{
			using (RBitmap b = Make(10, 10))
			{
				// Clearing the red pixel leaves two dots, one pixel at (2,2) and a 1x2 dot at
				// (7,6)-(7,7), and both fall within the 1x1..2x2 size range.
				b.SetPixel(0, 0, Color.White);
				b.SetPixel(2, 2, Color.Black);
				b.SetPixel(7, 6, Color.Black);
				b.SetPixel(7, 7, Color.Black);
				DotRemoveFilter filter = new DotRemoveFilter();
				filter.Flags = DotRemoveFilter.FlagsConstants.SingleRegion | DotRemoveFilter.FlagsConstants.RALNEZORegion;
				filter.Minimum = new Size(1, 1);
				filter.Maximum = new Size(2, 2);
				List<Rectangle> dots = new List<Rectangle>();
				m_ip.DotRemove(b, filter, (s, e) =>
				{
					dots.Add(e.BoundingRectangle);
					// The first dot found is removed and the second is kept, so only (2,2) turns
					// white and only it lies in the returned region.
					e.Status = dots.Count == 1 ? DocCleanStatus.Continue : DocCleanStatus.Ignore;
				});
				Assert.Equal(new[] { new Rectangle(2, 2, 1, 1), new Rectangle(7, 6, 1, 2) }, dots);
				Assert.Equal(0xFFFFFF, Rgb(b, 2, 2));
				Assert.Equal(0x000000, Rgb(b, 7, 7));
				Assert.True(filter.Region.IsVisible(2, 2));
				Assert.False(filter.Region.IsVisible(7, 7));
				// The second flag also hands back the region as an image of the picture's size.
				Assert.NotNull(filter.RALNEZORegion);
				Assert.Equal(new Size(10, 10), filter.RALNEZORegion.Size);
				// Cancelling from the callback makes the call throw code -100 and leaves the kept
				// dot at (7,7) black.
				filter.Flags = DotRemoveFilter.FlagsConstants.None;
				Assert.Equal(-100, (int) Fails(() => m_ip.DotRemove(b, filter, (s, e) => e.Status = DocCleanStatus.Cancel)));
				Assert.Equal(0x000000, Rgb(b, 7, 7));
			}
		}

		[Fact]
		public void OtherCleanupsFindTheirItems()
		{
			using (RBitmap b = Make(12, 12))
			{
				b.SetPixel(0, 0, Color.White);
				// A 10-pixel horizontal line on row 5 is longer than the MinLineLength of 8, so
				// one line is reported and erased.
				for (int x = 1; x < 11; x++)
					b.SetPixel(x, 5, Color.Black);
				LineRemoveFilter lines = new LineRemoveFilter();
				lines.MinLineLength = 8;
				lines.Remove = LineRemoveFilter.RemoveConstants.Horizontal;
				int found = 0;
				m_ip.LineRemove(b, lines, (s, e) => found++);
				Assert.Equal(1, found);
				Assert.Equal(0xFFFFFF, Rgb(b, 6, 5));

				// Column 0 is black on every row, which is more than the 90 percent needed, so one
				// left border is reported and erased.
				for (int y = 0; y < 12; y++)
					b.SetPixel(0, y, Color.Black);
				BorderRemoveFilter border = new BorderRemoveFilter();
				border.Border = BorderRemove.Left;
				border.Percent = 90;
				List<BorderRemove> borders = new List<BorderRemove>();
				m_ip.BorderRemove(b, border, (s, e) => borders.Add(e.Border));
				Assert.Equal(BorderRemove.Left, Assert.Single(borders));
				Assert.Equal(0xFFFFFF, Rgb(b, 0, 6));

				// Two single dots near the left edge fit the 1x1..2x2 size and the 2..3 count, and
				// each event reports the total of two.
				b.SetPixel(1, 3, Color.Black);
				b.SetPixel(1, 8, Color.Black);
				HolePunchRemoveFilter holes = new HolePunchRemoveFilter();
				holes.MinCount = 2;
				holes.MaxCount = 3;
				holes.Minimum = new Size(1, 1);
				holes.Maximum = new Size(2, 2);
				List<int> totals = new List<int>();
				m_ip.HolePunchRemove(b, holes, (s, e) => totals.Add(e.TotalCount));
				Assert.Equal(new[] { 2, 2 }, totals);

				// A 4x4 all-black block at x and y 6..9 meets the 3x3 minimum and the black range,
				// so it is inverted to white.
				for (int y = 6; y < 10; y++)
					for (int x = 6; x < 10; x++)
						b.SetPixel(x, y, Color.Black);
				InvertedTextFilter inverted = new InvertedTextFilter();
				inverted.MinInvert = new Size(3, 3);
				inverted.MinBlackPercent = 50;
				inverted.MaxBlackPercent = 100;
				m_ip.InvertedText(b, inverted, null);
				Assert.Equal(0xFFFFFF, Rgb(b, 7, 7));

				// A line on row 11 with one pixel standing above it at (5,10) gives a single bump
				// within Length 2, which is smoothed away.
				for (int x = 2; x < 11; x++)
					b.SetPixel(x, 11, Color.Black);
				b.SetPixel(5, 10, Color.Black);
				SmoothFilter smooth = new SmoothFilter();
				smooth.Length = 2;
				List<SmoothEventArgs.BumpOrNickConstants> kinds = new List<SmoothEventArgs.BumpOrNickConstants>();
				m_ip.Smooth(b, smooth, (s, e) => kinds.Add(e.BumpOrNick));
				Assert.Single(kinds);
				Assert.Equal(0xFFFFFF, Rgb(b, 5, 10));
			}
		}

		[Fact]
		public void ProgressIsReportedWhileAFilterRuns()
		{
			using (RBitmap b = Make())
			{
				List<int> percentages = new List<int>();
				// A finished Invert must report 100 among its percentages.
				m_ip.OnProgress += (s, e) => percentages.Add(e.Percentage);
				m_ip.Invert(b);
				Assert.Contains(100, percentages);
				// This second handler sets Canceled on every report, so the next filter stops with
				// code -100.
				m_ip.OnProgress += (s, e) => e.Canceled = true;
				Assert.Equal(-100, (int) Fails(() => m_ip.Median(b, 3)));
			}
		}

		[Fact]
		public void ArgumentsAreChecked()
		{
			using (RBitmap b = Make())
			{
				// CMYK takes four planes but gets three, the unsharp mask refuses the Gray colour
				// space with these values, the trim rectangle lies outside the 6x4 picture, and
				// the lookup table has 100 entries with a single point; each call is refused with
				// InvalidParameter.
				Assert.Equal(Code.InvalidParameter, Fails(() => m_ip.ColorMerge(b, IP.ColorSeparationConstants.CMYK, new RImage[3])));
				Assert.Equal(Code.InvalidParameter, Fails(() => m_ip.UnsharpMask(b, 1, 1, 1, IP.ColorSpaceConstants.Gray)));
				Assert.Equal(Code.InvalidParameter, Fails(() => m_ip.Trim(b, new Rectangle(10, 10, 2, 2))));
				int[] lut = new int[100];
				int count;
				Assert.Equal(Code.InvalidParameter, Fails(() => m_ip.GetUserLookupTable(ref lut, new[] { Point.Empty }, out count)));
			}
		}

		[Fact]
		public void AnEngineErrorBecomesAnExceptionAndLeavesTheImage()
		{
			using (RBitmap b = Make())
			{
				// These errors carry the engine's codes, InvParameter and BitPerPixel, rather than
				// InvalidParameter; the red pixel is untouched afterwards, and the picture still
				// accepts a later command.
				Assert.Equal(Code.InvParameter, Fails(() => m_ip.Mosaic(b, 0)));
				Assert.Equal(Code.BitPerPixel, Fails(() => m_ip.GrayScale(b, RPixelFormat.Format1bppIndexed)));
				Assert.Equal(0xFF0000, Rgb(b, 0, 0));
				m_ip.Invert(b);
				Assert.Equal(0x00FFFF, Rgb(b, 0, 0));
			}
		}
	}
}
