/*
 * Tests the library's PictureBox and RubberBand on a shown form. Pad and Box expose the protected
 * mouse and focus handlers, so clicks and drags can be simulated without real input. Shown hosts a
 * control in a 300x250 form at the screen origin and pumps messages once, so the control has a
 * handle and a size before tests read its geometry. The PictureBox tests check how the image
 * rectangle follows zoom, size mode, scrolling and the source rectangle, and how points convert
 * between client and picture. The RubberBand tests check the order of tracking events, clipping
 * and cancelling.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using Xunit;
using RALNEZO.Windows.Forms;
using RBitmap = RALNEZO.Drawing.Bitmap;
using SizeMode = RALNEZO.Windows.Forms.PictureBox.PictureBoxSizeMode;

namespace WindowsForms.Tests
{
	// Raises the mouse and focus events a user would.
	public class Pad : Control
	{
		/// <summary>
		/// Down and Up pass one click and Move none, with no wheel delta.
		/// </summary>
		public void Down(MouseButtons button, int x, int y) { OnMouseDown(new MouseEventArgs(button, 1, x, y, 0)); }
		public void Move(MouseButtons button, int x, int y) { OnMouseMove(new MouseEventArgs(button, 0, x, y, 0)); }
		public void Up(MouseButtons button, int x, int y) { OnMouseUp(new MouseEventArgs(button, 1, x, y, 0)); }
		/// <summary>
		/// Calling OnLostFocus directly stands in for the control losing focus in the middle of a
		/// drag.
		/// </summary>
		public void Leave() { OnLostFocus(EventArgs.Empty); }
	}

	public class Box : RALNEZO.Windows.Forms.PictureBox
	{
		/// <summary>
		/// One press, a single move straight to the end point, and a release there.
		/// </summary>
		public void Drag(MouseButtons button, Point from, Point to)
		{
			OnMouseDown(new MouseEventArgs(button, 1, from.X, from.Y, 0));
			OnMouseMove(new MouseEventArgs(button, 0, to.X, to.Y, 0));
			OnMouseUp(new MouseEventArgs(button, 1, to.X, to.Y, 0));
		}
	}

	public sealed class Shown : IDisposable
	{
		public readonly Form Form = new Form { StartPosition = FormStartPosition.Manual, Location = new Point(0, 0), ClientSize = new Size(300, 250) };

		public T Add<T>(T control, Size size) where T : Control
		{
			control.Size = size;
			Form.Controls.Add(control);
			// The form is shown only on the first Add. DoEvents then lets the control be created
			// and laid out before its geometry is read.
			if (!Form.Visible) Form.Show();
			Application.DoEvents();
			return control;
		}

		public void Dispose() { Form.Dispose(); }
	}

	public class PictureBoxTests : IDisposable
	{
		readonly Shown _shown = new Shown();
		readonly Box _box;

		public PictureBoxTests()
		{
			// With no border, the 200x150 control size is the area the image is placed in, and
			// image rectangles start at (0,0).
			_box = _shown.Add(new Box { BorderStyle = BorderStyle.None }, new Size(200, 150));
		}

		public void Dispose() { _shown.Dispose(); }

		static System.Drawing.Bitmap Filled(int w, int h, Color color)
		{
			var b = new System.Drawing.Bitmap(w, h);
			using (Graphics g = Graphics.FromImage(b)) g.Clear(color);
			return b;
		}

		static RBitmap RFilled(int w, int h, Color color)
		{
			var b = new RBitmap(w, h, RALNEZO.Drawing.Imaging.PixelFormat.Format24bppBgr);
			for (int y = 0; y < h; y++)
				for (int x = 0; x < w; x++)
					b.SetPixel(x, y, color);
			return b;
		}

		Color PaintedAt(int x, int y)
		{
			using (var shot = new System.Drawing.Bitmap(_box.Width, _box.Height))
			{
				// Renders the box into a bitmap of its own size, so the check reads what the box
				// actually paints.
				_box.DrawToBitmap(shot, new Rectangle(0, 0, _box.Width, _box.Height));
				return shot.GetPixel(x, y);
			}
		}

		[Fact]
		public void ShowsSystemAndRalnezoImagesZoomed()
		{
			_box.BackColor = Color.White;
			_box.SystemImage = Filled(40, 20, Color.Red);
			// At zoom 2, the 40x20 image covers (0,0,80,40), so (70,30) falls inside it and
			// (90,50) on the white background.
			_box.Zoom = 2;
			Assert.Equal(new Rectangle(0, 0, 80, 40), _box.ImageRectangle);
			Assert.Equal(Color.Red.ToArgb(), PaintedAt(70, 30).ToArgb());
			Assert.Equal(Color.White.ToArgb(), PaintedAt(90, 50).ToArgb());

			using (RBitmap image = RFilled(30, 30, Color.Blue))
			{
				// Setting RALNEZOImage clears SystemImage and resets the zoom to 1. The 30x30 blue
				// image then covers (20,20) but not (40,20).
				_box.RALNEZOImage = image;
				Assert.Null(_box.SystemImage);
				Assert.Equal(1.0, _box.Zoom);
				Assert.Equal(Color.Blue.ToArgb(), PaintedAt(20, 20).ToArgb());
				Assert.Equal(Color.White.ToArgb(), PaintedAt(40, 20).ToArgb());
			}
		}

		/// <summary>
		/// Expected rectangles for a 100x100 image in the 200x150 box. Normal and AutoSize keep
		/// 100x100 at the origin, and StretchImage fills the box. CenterImage offsets by
		/// ((200-100)/2, (150-100)/2) = (50,25). FitImage scales to the 150 height, and
		/// FitImageWidth scales to the 200 width even though this overflows the height.
		/// </summary>
		[Theory]
		[InlineData(SizeMode.Normal, 0, 0, 100, 100)]
		[InlineData(SizeMode.StretchImage, 0, 0, 200, 150)]
		[InlineData(SizeMode.AutoSize, 0, 0, 100, 100)]
		[InlineData(SizeMode.CenterImage, 50, 25, 100, 100)]
		[InlineData(SizeMode.FitImage, 0, 0, 150, 150)]
		[InlineData(SizeMode.FitImageWidth, 0, 0, 200, 200)]
		public void SizeModesPlaceTheImage(SizeMode mode, int x, int y, int w, int h)
		{
			// With auto-scroll off, the 200x200 result of FitImageWidth adds no scroll bar to the
			// area the modes fit into.
			_box.AutoScroll = false;
			_box.SystemImage = Filled(100, 100, Color.Red);
			_box.SizeMode = mode;
			Assert.Equal(new Rectangle(x, y, w, h), _box.ImageRectangle);
			// AutoSize also resizes the control to the image.
			if (mode == SizeMode.AutoSize) Assert.Equal(new Size(100, 100), _box.Size);
		}

		[Fact]
		public void ScrollsALargeImage()
		{
			_box.SystemImage = Filled(400, 300, Color.Red);
			// An image larger than the box sets AutoScrollMinSize to the image size. Scrolling to
			// (50,40) moves the image rectangle to (-50,-40), and the client origin then maps to
			// picture point (50,40).
			Assert.Equal(new Size(400, 300), _box.AutoScrollMinSize);
			_box.AutoScrollPosition = new Point(50, 40);
			Assert.Equal(new Point(-50, -40), _box.ImageRectangle.Location);
			Assert.Equal(new Point(50, 40), _box.ClientToPicture(Point.Empty));
		}

		[Fact]
		public void ConvertsBetweenClientAndImage()
		{
			_box.AutoScroll = false;
			_box.SystemImage = Filled(100, 100, Color.Red);
			// With source (10,5), left border 4 and zoom 2, client (24,10) maps as ((24-4)/2+10,
			// (10-0)/2+5) = (20,10), and PictureToClient reverses this.
			_box.SourceRectangle = new Rectangle(10, 5, 50, 50);
			_box.BorderLeft = 4;
			_box.Zoom = 2;
			Assert.Equal(new Point(20, 10), _box.ClientToPicture(new Point(24, 10)));
			Assert.Equal(new Point(24, 10), _box.PictureToClient(new Point(20, 10)));
			// The matrix built by CreateTransformMatrix(false, false) must map picture points to
			// client points exactly as PictureToClient does.
			using (Matrix toClient = _box.CreateTransformMatrix(false, false))
			{
				PointF[] p = { new PointF(20, 10) };
				toClient.TransformPoints(p);
				Assert.Equal(new PointF(24, 10), p[0]);
			}
		}

		[Fact]
		public void CentresOnAnImagePoint()
		{
			_box.SystemImage = Filled(400, 300, Color.Red);
			// Centring on (300,200) of the 400x300 image must scroll that point to the middle of
			// the client area. The middle is taken from ClientRectangle, which excludes any scroll
			// bars.
			_box.Center(new PointF(300, 200));
			Point centre = new Point(_box.ClientRectangle.Width / 2, _box.ClientRectangle.Height / 2);
			Assert.Equal(centre, _box.PictureToClient(new Point(300, 200)));
		}

		[Fact]
		public void RepaintsAndRefitsWhenTheImageChanges()
		{
			using (RBitmap image = RFilled(40, 20, Color.Red))
			{
				_box.RALNEZOImage = image;
				int invalidated = 0;
				_box.Invalidated += delegate { invalidated++; };
				// A pixel change in the attached image must invalidate the box. Setting Width must
				// reset the source rectangle to the whole new 60x20 image.
				image.SetPixel(1, 1, Color.Blue);
				Assert.True(invalidated > 0);
				image.Width = 60;
				Assert.Equal(new Rectangle(0, 0, 60, 20), _box.SourceRectangle);
			}
		}

		[Fact]
		public void DragZoomsToTheRectangle()
		{
			_box.SystemImage = Filled(100, 100, Color.Red);
			// A right-button drag from (10,10) to (60,35) selects 50x25. Filling the 200x150 box
			// gives factors 200/50 = 4 and 150/25 = 6, and the smaller one, 4, keeps the whole
			// selection visible. The selection's corner (10,10) becomes the client origin.
			_box.Drag(MouseButtons.Right, new Point(10, 10), new Point(60, 35));
			Assert.Equal(4.0, _box.Zoom);
			Assert.Equal(new Point(10, 10), _box.ClientToPicture(Point.Empty));
			// the left button does not zoom by default
			_box.Drag(MouseButtons.Left, new Point(10, 10), new Point(20, 20));
			Assert.Equal(4.0, _box.Zoom);
		}
	}

	public class RubberBandTests : IDisposable
	{
		readonly Shown _shown = new Shown();
		readonly Pad _pad;
		/// <summary>
		/// The band is not a control itself; it attaches to another control through Owner.
		/// </summary>
		readonly RubberBand _band = new RubberBand();
		readonly List<RubberBandEventArgs> _events = new List<RubberBandEventArgs>();

		public RubberBandTests()
		{
			_pad = _shown.Add(new Pad(), new Size(200, 150));
			_band.Owner = _pad;
			_band.ClipRectangle = new Rectangle(5, 5, 100, 80);
			// The options are read through the indexer, changed and assigned back, and only the
			// left button is enabled.
			RubberBandButtonOptions o = _band[MouseButtons.Left];
			o.Enabled = true;
			_band[MouseButtons.Left] = o;
			_band.OnTracking += (s, e) => _events.Add(e);
		}

		public void Dispose() { _shown.Dispose(); }

		/// <summary>
		/// Joins the statuses in event order, for example "Start,Tracking,End".
		/// </summary>
		string Statuses() { return string.Join(",", _events.ConvertAll(e => e.Status.ToString())); }

		[Fact]
		public void TracksADragOnAnyControl()
		{
			_pad.Down(MouseButtons.Left, 10, 10);
			_pad.Move(MouseButtons.Left, 50, 40);
			_pad.Up(MouseButtons.Left, 50, 40);
			Assert.Equal("Start,Tracking,End", Statuses());
			// Start reports an empty rectangle at the press point. End spans (10,10) to (50,40),
			// which is width 40 and height 30.
			Assert.Equal(new Rectangle(10, 10, 0, 0), _events[0].Rectangle);
			Assert.Equal(new Rectangle(10, 10, 40, 30), _events[2].Rectangle);
			Assert.Equal(MouseButtons.Left, _events[2].Button);
		}

		[Fact]
		public void StaysInsideTheClipRectangle()
		{
			// The press at (2,2) lies outside the clip rectangle (5,5,100,80), and the right
			// button is not enabled, so neither press starts tracking.
			_pad.Down(MouseButtons.Left, 2, 2);
			_pad.Down(MouseButtons.Right, 10, 10);
			Assert.Empty(_events);
			_pad.Down(MouseButtons.Left, 10, 10);
			_pad.Move(MouseButtons.Left, 190, 140);
			_pad.Up(MouseButtons.Left, 190, 140);
			// The release at (190,140) is clamped to the clip rectangle's far corner (105,85),
			// which gives 95x75 from (10,10).
			Assert.Equal(new Rectangle(10, 10, 95, 75), _events[2].Rectangle);
		}

		[Fact]
		public void CancelEndsTheDragWithoutAnEnd()
		{
			_pad.Down(MouseButtons.Left, 10, 10);
			_pad.Move(MouseButtons.Left, 30, 30);
			// Losing focus mid-drag ends the drag with Canceled and the last tracked rectangle,
			// and the later release adds no End.
			_pad.Leave();
			_pad.Up(MouseButtons.Left, 30, 30);
			Assert.Equal("Start,Tracking,Canceled", Statuses());
			Assert.Equal(new Rectangle(10, 10, 20, 20), _events[2].Rectangle);
			// Disabling the whole band stops a new press from being tracked, so the count stays at
			// 3.
			_band.Enabled = false;
			_pad.Down(MouseButtons.Left, 10, 10);
			Assert.Equal(3, _events.Count);
		}
	}
}
