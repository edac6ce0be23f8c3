/*
 * Displays either a GDI+ image or a RALNEZO image, scaled from a source rectangle into the client
 * area by a zoom factor that depends on the size mode, with optional margins and scrolling.
 * Property setters all funnel through ResetScrollbars, MustRepaint and FireTransformChanged, so
 * the scroll extent, the repaint and the rubber band's clip area stay in step with the current
 * transform. Repaints are batched by a suspend counter behind AutoRepaint, and guard flags stop
 * re-entry when setting Size or AutoScrollMinSize raises events that feed back into these setters.
 * CreateTransformMatrix is the single mapping between client and image coordinates that the point
 * conversions and Center rely on.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.ComponentModel;
using System.Windows.Forms;
using RALNEZO.Windows.Forms;

namespace RALNEZO.Windows.Forms
{
	[ToolboxBitmap(typeof(Bitmap))]
	public partial class PictureBox : System.Windows.Forms.ScrollableControl
	{
		#region Private Members (fields)
		BorderStyle _borderStyle;
		/// <summary>
		/// Suspend counter rather than a flag: 1 means repainting is on, and each false assignment
		/// lowers it, so nested suspend/resume pairs only resume at the outermost one.
		/// </summary>
		int _autoRepaint;
		PictureBoxSizeMode _sizeMode;
		/// <summary>
		/// At most one of _systemImage and _ralnezoImage is non-null, because each image setter clears
		/// the other.
		/// </summary>
		Image _systemImage;
		RALNEZO.Drawing.Image _ralnezoImage;
		double _zoom;
		bool _autoScroll;
		/// <summary>
		/// Region of the image, in image pixels, that is drawn and scaled; every zoom factor and
		/// destination rectangle is derived from its size.
		/// </summary>
		Rectangle _srcRect;
		bool _autoResetRects;
		bool _autoResetZoom;
		bool _autoResetScrollPosition;
		int _borderLeft;
		int _borderTop;
		int _borderRight;
		int _borderBottom;
		bool _perspectiveBorders;
		bool _backErase;
		InteractiveMode _leftButtonInteractiveMode;
		InteractiveMode _rightButtonInteractiveMode;
		RubberBand _rubberBand;
		/// <summary>
		/// Set when a repaint was requested while AutoRepaint was off, so that TryRepaint can
		/// invalidate once repainting resumes.
		/// </summary>
		bool _needRepaint;
		/// <summary>
		/// Control size saved on entering AutoSize, restored when SizeMode leaves AutoSize.
		/// </summary>
		Size _oldSize;
		/// <summary>
		/// While true, the AutoScroll override and ResetScrollbars do nothing, which keeps
		/// DisableScrollbars from re-entering them.
		/// </summary>
		bool _ignoreAutoScroll;
		/// <summary>
		/// While true, OnSizeChanged skips the AutoSize refit, so that setting Size from inside the
		/// refit does not recurse.
		/// </summary>
		bool _ignoreSizeChanged;
		/// <summary>
		/// Set by the Zoom setter so its forced OnSizeChanged call does not overwrite _oldSize.
		/// </summary>
		bool _ignoreOldSize;
		/// <summary>
		/// The same delegate instance is kept so it can be removed from the old image's OnChange
		/// before a new image is assigned.
		/// </summary>
		RALNEZO.Drawing.Image.ChangeDelegate _onRalnezoImageChanged;
		System.ComponentModel.Container components = null;
		#endregion

		#region Public Members
		// Events
		public event EventHandler TransformChanged;
		/// <summary>
		/// Raised after base handling of the scroll and wheel messages in WndProc, before
		/// TransformChanged.
		/// </summary>
		public event EventHandler Scroll;
		/// <summary>
		/// PrePaint and PostPaint are raised only while AutoRepaint is on, around the image
		/// drawing, on the same PaintEventArgs.
		/// </summary>
		public event PaintEventHandler PrePaint;
		public event PaintEventHandler PostPaint;
		#endregion

		#region Constructor and Destructor
		public PictureBox ()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();

			InitClass();
		}

		// Overrides dispose so it can clean up the container list.
		protected override void Dispose (bool disposing)
		{
			// Only the designer container is disposed here; assigned images are not disposed.
			if (disposing && components != null) components.Dispose();
			base.Dispose(disposing);
		}

		#region Initializations
		void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
		}

		void InitClass()
		{
			// UserPaint with AllPaintingInWmPaint and DoubleBuffer lets OnPaint and
			// OnPaintBackground draw everything into one buffer, which avoids flicker while
			// zooming and scrolling.
			SetStyle(ControlStyles.ResizeRedraw, true);
			SetStyle(ControlStyles.ContainerControl, true);
			SetStyle(ControlStyles.SupportsTransparentBackColor, true);
			SetStyle(ControlStyles.AllPaintingInWmPaint, true);
			SetStyle(ControlStyles.DoubleBuffer, true);
			SetStyle(ControlStyles.UserPaint, true);

			// Members
			TransformChanged = null;
			Scroll = null;
			PrePaint = null;
			PostPaint = null;
			_needRepaint = false;
			_oldSize = Size.Empty;
			_ignoreAutoScroll = false;
			_ignoreSizeChanged = false;
			_ignoreOldSize = false;
			_onRalnezoImageChanged = new RALNEZO.Drawing.Image.ChangeDelegate(OnRalnezoImageChanged);

			// Fields receive their defaults first so that the property assignments below, which
			// read other properties, see consistent values.
			_borderStyle = BorderStyle.Fixed3D;
			_autoRepaint = 1;
			_sizeMode = PictureBoxSizeMode.Normal;
			_systemImage = null;
			_ralnezoImage = null;
			_zoom = 1.0;
			_autoScroll = true;
			_srcRect = Rectangle.Empty;
			_autoResetRects = true;
			_autoResetZoom = true;
			_autoResetScrollPosition = true;
			_borderLeft = 0;
			_borderTop = 0;
			_borderRight = 0;
			_borderBottom = 0;
			_perspectiveBorders = false;
			_backErase = true;
			_leftButtonInteractiveMode = InteractiveMode.None;
			_rightButtonInteractiveMode = InteractiveMode.ZoomToRect;
			// By default only the right button drags a zoom rectangle, matching
			// _rightButtonInteractiveMode being ZoomToRect.
			_rubberBand = new RubberBand();
			_rubberBand.Owner = this;
			// Button options are read, changed and assigned back through the indexer; setting
			// o.Enabled alone would not reach the rubber band.
			RubberBandButtonOptions o = _rubberBand[MouseButtons.Left];
			o.Enabled = false;
			_rubberBand[MouseButtons.Left] = o;
			o = _rubberBand[MouseButtons.Right];
			o.Enabled = true;
			_rubberBand[MouseButtons.Right] = o;
			_rubberBand.OnTracking += new RubberBand.Tracking (OnRubberBandTracking);

			// Defaults are re-applied through the public setters so their side effects run once:
			// UpdateStyles for the border, scrollbar reset and the first TransformChanged.
			BorderStyle = _borderStyle;
			AutoResetRectangles = _autoResetRects;
			AutoResetZoom = _autoResetZoom;
			AutoResetScrollPosition = _autoResetScrollPosition;
			// _autoRepaint is already 1, so this increments it to 2, which is capped back to 1; it
			// leaves repainting on rather than nesting.
			AutoRepaint = true;
			BackErase = _backErase;
			SizeMode = _sizeMode;
			SystemImage = _systemImage;
			RALNEZOImage = _ralnezoImage;
			Zoom = _zoom;
			AutoScroll = _autoScroll;
			VScroll = false;
			HScroll = false;
			SourceRectangle = _srcRect;
			BorderLeft = _borderLeft;
			BorderTop = _borderTop;
			BorderRight = _borderRight;
			BorderBottom = _borderBottom;
			PerspectiveBorders = _perspectiveBorders;
			// Assigning Size raises OnSizeChanged, which recomputes scrollbars and the rubber band
			// clip for the initial 128 by 128 control.
			Size = new Size (128, 128);
		}
		#endregion
		#endregion

		#region Public Members (overall properties)
		// GetStyle: Simply calls the Control level GetStyle() function
		public new bool GetStyle (ControlStyles flag)
		{
			// Exposes the protected Control.GetStyle so callers can query styles such as
			// DoubleBuffer.
			return(base.GetStyle(flag));
		}

		public virtual BorderStyle BorderStyle
		{
			get
			{
				return _borderStyle;
			}
			set
			{
				_borderStyle = value;
				// UpdateStyles makes Windows re-read CreateParams, where the border style is
				// turned into window style bits.
				UpdateStyles();
				MustRepaint();
			}
		}

		protected override CreateParams CreateParams
		{
			get
			{
				CreateParams cp = base.CreateParams;

				// Each case sets the one style bit its border needs and clears the bit of the
				// other bordered style, so switching between styles never leaves both frames
				// applied.
				switch (BorderStyle)
				{
					case BorderStyle.None:
						cp.Style &= (~(int)(0x00800000L));
						cp.ExStyle &= (~(int)(0x00000200L));
						break;

					case BorderStyle.FixedSingle:
						cp.Style |= unchecked((int)0x00800000L);
						cp.ExStyle &= (~(int)(0x00000200L));
						break;

					case BorderStyle.Fixed3D:
						cp.Style &= (~(int)(0x00800000L));
						cp.ExStyle |= 0x00000200;
						break;
				}

				return (cp);
			}
		}

		void TryRepaint ()
		{
			// Invalidation is deferred while repainting is suspended; the pending request survives
			// in _needRepaint until AutoRepaint returns to true.
			if (AutoRepaint && _needRepaint)
			{
				_needRepaint = false;
				Invalidate();
			}
		}

		void MustRepaint ()
		{
			_needRepaint = true;
			TryRepaint();
		}

		public virtual bool AutoRepaint
		{
			get
			{
				// Example: two false assignments take the counter 1, 0, -1; one true gives 0,
				// still off, and a second true gives 1, on again.
				return _autoRepaint == 1;
			}
			set
			{
				if (value) _autoRepaint++;
				else _autoRepaint--;

				// The cap at 1 keeps an unmatched true from building credit that a later false
				// would silently absorb.
				if (_autoRepaint > 1) _autoRepaint = 1;
				TryRepaint();
			}
		}

		public bool BackErase
		{
			get
			{
				return _backErase;
			}
			set
			{
				_backErase = value;
				MustRepaint();
			}
		}

		public bool DoubleBuffer
		{
			get
			{
				return GetStyle(ControlStyles.DoubleBuffer);
			}
			set
			{
				SetStyle(ControlStyles.DoubleBuffer, value);
				MustRepaint();
			}
		}

		public virtual PictureBoxSizeMode SizeMode
		{
			get
			{
				return _sizeMode;
			}
			set
			{
				// Setting Size below raises OnSizeChanged, and this flag keeps that handler from
				// refitting the control in the middle of the mode change.
				_ignoreSizeChanged = true;
				// Leaving AutoSize restores the size recorded on entry; assigning the same mode
				// again restores and then refits, which the image setters use to recompute
				// AutoSize.
				if (_sizeMode == PictureBoxSizeMode.AutoSize) Size = _oldSize;
				_sizeMode = value;

				if (_sizeMode == PictureBoxSizeMode.AutoSize)
				{
					_oldSize = Size;
					if (WeHaveAnImage)
					{
						// AutoSize makes the control exactly as large as the zoomed image plus
						// margins plus the window frame, e.g. a 200 by 100 source at Zoom 2 with
						// no margins and a 2 pixel 3D border gives 404 by 204.
						Size size = ScrollDestinationRectangle().Size;
						AddFrameSize(ref size);
						Size = size;
					}
				}

				// Rubber band zooming is allowed only in Normal mode with an image, since other
				// modes derive the scale from the client size instead of Zoom.
				_rubberBand.Enabled = CanEnableRubberBand();
				ResetScrollbars();
				_ignoreSizeChanged = false;
				MustRepaint();
				FireTransformChanged();
			}
		}

		bool CanEnableRubberBand ()
		{
			return SizeMode == PictureBoxSizeMode.Normal && WeHaveAnImage;
		}

		void AddFrameSize (ref Size size)
		{
			Size frameSize = Size.Empty;
			switch (BorderStyle)
			{
				case BorderStyle.FixedSingle:
					// The frame is counted on both sides; BorderStyle.None keeps the size
					// unchanged.
					frameSize = SystemInformation.BorderSize;
					break;
				case BorderStyle.Fixed3D:
					frameSize = SystemInformation.Border3DSize;
					break;
			}

			size.Width += frameSize.Width * 2;
			size.Height += frameSize.Height * 2;
		}

		public bool AutoResetZoom
		{
			get
			{
				return _autoResetZoom;
			}
			set
			{
				_autoResetZoom = value;
			}
		}

		public bool AutoResetScrollPosition
		{
			get
			{
				return _autoResetScrollPosition;
			}
			set
			{
				_autoResetScrollPosition = value;
			}
		}

		bool WeHaveAnImage
		{
			get
			{
				return SystemImage != null || RALNEZOImage != null;
			}
		}

		[Browsable (false)]
		public virtual Image SystemImage
		{
			get
			{
				return _systemImage;
			}
			set
			{
				// Repainting is suspended while the many property assignments below each request a
				// repaint, so the result is drawn once at the end.
				AutoRepaint = false;
				// Assigning the RALNEZO image null runs its own suspend/resume pair, which the
				// counter nests inside this one.
				if (value != null && RALNEZOImage != null) RALNEZOImage = null;
				_systemImage = value;

				if (AutoResetZoom) Zoom = 1.0;
				if (AutoResetRectangles)
				{
					if (SystemImage != null)
						SourceRectangle = new Rectangle(0, 0, SystemImage.Width, SystemImage.Height);
					else SourceRectangle = Rectangle.Empty;
				}

				if (SizeMode == PictureBoxSizeMode.AutoSize && SystemImage != null)
					Size = PaintDestinationRectangle().Size;

				ResetScrollbars();
				// Scroll position is reset only while AutoScroll is on, so a new image starts at
				// its top left corner.
				if (AutoResetScrollPosition && AutoScroll) AutoScrollPosition = Point.Empty;
				// Re-assigning the current size mode refits AutoSize to the new image and
				// recomputes the rubber band and scrollbars.
				SizeMode = _sizeMode;

				_rubberBand.Enabled = CanEnableRubberBand();
				AutoRepaint = true;
				MustRepaint();
				FireTransformChanged();
			}
		}

		[Browsable (false)]
		public virtual RALNEZO.Drawing.Image RALNEZOImage
		{
			get
			{
				return _ralnezoImage;
			}
			set
			{
				AutoRepaint = false;
				if (value != null && SystemImage != null) SystemImage = null;
				// The handler is removed from the outgoing image before the field changes, so its
				// later changes no longer repaint this control.
				if (RALNEZOImage != null) RALNEZOImage.OnChange -= _onRalnezoImageChanged;
				_ralnezoImage = value;

				if (AutoResetZoom) Zoom = 1.0;
				if (AutoResetRectangles)
				{
					if (RALNEZOImage != null)
						SourceRectangle = new Rectangle(0, 0, RALNEZOImage.Width, RALNEZOImage.Height);
					else SourceRectangle = Rectangle.Empty;
				}

				if (SizeMode == PictureBoxSizeMode.AutoSize && RALNEZOImage != null)
					Size = PaintDestinationRectangle().Size;

				ResetScrollbars();
				if (AutoResetScrollPosition && AutoScroll) AutoScrollPosition = Point.Empty;
				SizeMode = _sizeMode;

				_rubberBand.Enabled = CanEnableRubberBand();
				// Subscription happens after the layout has been rebuilt, so a change event cannot
				// arrive while the state is half updated.
				if (RALNEZOImage != null) RALNEZOImage.OnChange += _onRalnezoImageChanged;
				AutoRepaint = true;
				MustRepaint();
				FireTransformChanged();
			}
		}

		[Browsable (false)]
		public virtual Rectangle SourceRectangle
		{
			get
			{
				return _srcRect;
			}
			set
			{
				// No clamping to the image bounds takes place; the rectangle is handed to
				// DrawImage as given.
				_srcRect = value;
				ResetScrollbars();
				MustRepaint();
				FireTransformChanged();
			}
		}

		Rectangle RealSourceRectangle
		{
			get
			{
				Rectangle r = SourceRectangle;
				if (RALNEZOImage != null) {}
				return r;
			}
		}

		public virtual bool AutoResetRectangles
		{
			get
			{
				return _autoResetRects;
			}
			set
			{
				_autoResetRects = value;
			}
		}

		public virtual int BorderLeft
		{
			get
			{
				return _borderLeft;
			}
			set
			{
				_borderLeft = value;
				ResetScrollbars();
				MustRepaint();
				FireTransformChanged();
			}
		}

		public virtual int BorderTop
		{
			get
			{
				return _borderTop;
			}
			set
			{
				_borderTop = value;
				ResetScrollbars();
				MustRepaint();
				FireTransformChanged();
			}
		}

		public virtual int BorderRight
		{
			get
			{
				return _borderRight;
			}
			set
			{
				_borderRight = value;
				ResetScrollbars();
				MustRepaint();
				FireTransformChanged();
			}
		}

		public virtual int BorderBottom
		{
			get
			{
				return _borderBottom;
			}
			set
			{
				_borderBottom = value;
				ResetScrollbars();
				MustRepaint();
				FireTransformChanged();
			}
		}

		bool PerspectiveBorders
		{
			get
			{
				return _perspectiveBorders;
			}
			set
			{
				_perspectiveBorders = value;
				ResetScrollbars();
				MustRepaint();
				FireTransformChanged();
			}
		}

		public override bool AutoScroll
		{
			get
			{
				return base.AutoScroll;
			}
			set
			{
				if (!_ignoreAutoScroll)
				{
					// Skipped while DisableScrollbars is setting AutoScrollMinSize, so any
					// AutoScroll assignment made during that change does not run this setter's
					// work.
					base.AutoScroll = value;
					ResetScrollbars();
					MustRepaint();
					FireTransformChanged();
				}
			}
		}

		public virtual double Zoom
		{
			get
			{
				return _zoom;
			}
			set
			{
				// Zoom is used directly only in Normal, AutoSize and CenterImage; in the stretch
				// and fit modes it scales the available client area instead (see
				// MaximumDestinationRectangle).
				_zoom = value;
				if (SizeMode == PictureBoxSizeMode.AutoSize)
				{
					// Calling OnSizeChanged refits an AutoSize control to the new zoom;
					// _ignoreOldSize keeps the size saved for leaving AutoSize intact.
					_ignoreOldSize = true;
					OnSizeChanged(EventArgs.Empty);
					_ignoreOldSize = false;
				}

				ResetScrollbars();
				MustRepaint();
				FireTransformChanged();
			}
		}

		public virtual double XZoomFactor
		{
			get
			{
				// Effective horizontal scale from image pixels to client pixels; only StretchImage
				// can give different X and Y factors.
				switch (SizeMode)
				{
					case PictureBoxSizeMode.StretchImage:
						return StretchImageZoomFactor(true);
					case PictureBoxSizeMode.FitImage:
						return FitImageZoomFactor();
					case PictureBoxSizeMode.FitImageWidth:
						return FitImageWidthZoomFactor();
					case PictureBoxSizeMode.CenterImage:
						return Zoom;
					default:
						return Zoom;
				}
			}
		}

		public virtual double YZoomFactor
		{
			get
			{
				switch (SizeMode)
				{
					case PictureBoxSizeMode.StretchImage:
						return StretchImageZoomFactor(false);
					case PictureBoxSizeMode.FitImage:
						return FitImageZoomFactor();
					case PictureBoxSizeMode.FitImageWidth:
						return FitImageWidthZoomFactor();
					case PictureBoxSizeMode.CenterImage:
						return Zoom;
					default:
						return Zoom;
				}
			}
		}

		double StretchImageZoomFactor (bool xZoomFactor)
		{
			if (xZoomFactor)
			{
				// Example: 400 pixels available at Zoom 1 and a 200 pixel wide source give 2.0; an
				// empty source gives 0 rather than dividing by zero.
				if (SourceRectangle.Width > 0)
					return (double)MaximumDestinationRectangle(true).Width / (double)SourceRectangle.Width;
				else return 0;
			}

			if (SourceRectangle.Height > 0)
				return (double)MaximumDestinationRectangle(true).Height / (double)SourceRectangle.Height;
			else return 0;
		}

		double FitImageZoomFactor()
		{
			double zoomFactor = 0;
			Rectangle maxRect = MaximumDestinationRectangle(true);
			if (maxRect.Width > 0 && maxRect.Height > 0)
			{
				if ((SourceRectangle.Width > 0) && (SourceRectangle.Height > 0))
				{
					// Starts from the ratio of the shorter client side and falls back to the other
					// ratio if that overflows, which yields the smaller of the two ratios.
					// Example: 300 by 400 available with a 600 by 200 source gives 0.5, and the
					// height of 100 fits.
					if (maxRect.Width < maxRect.Height)
					{
						zoomFactor = (double)maxRect.Width / (double)SourceRectangle.Width;
						double height = zoomFactor * SourceRectangle.Height;
						if (height > maxRect.Height) zoomFactor = (double)maxRect.Height / (double)SourceRectangle.Height;
					}
					else
					{
						zoomFactor = (double)maxRect.Height / (double)SourceRectangle.Height;
						double width = zoomFactor * SourceRectangle.Width;
						if (width > maxRect.Width) zoomFactor = (double)maxRect.Width / (double)SourceRectangle.Width;
					}
				}
			}

			return zoomFactor;
		}

		double FitImageWidthZoomFactor()
		{
			double zoomFactor = 0;
			Rectangle maxRect = MaximumDestinationRectangle(true);
			if (maxRect.Width > 0 && maxRect.Height > 0)
			{
				if ((SourceRectangle.Width > 0) && (SourceRectangle.Height > 0))
				{
					// Only the width ratio is used, so tall images overflow vertically and are
					// scrolled; the height checks merely avoid dividing by zero.
					zoomFactor = (double)maxRect.Width / (double)SourceRectangle.Width;
				}
			}
			return zoomFactor;
		}
		#endregion

		#region Private Members (painting related function)
		void FireTransformChanged ()
		{
			// Listeners run first, then the rubber band is disabled when the image is gone and its
			// clip is set to the visible part of the image.
			if (TransformChanged != null) TransformChanged(this, EventArgs.Empty);
			if (!WeHaveAnImage && _rubberBand.Enabled)
				_rubberBand.Enabled = false;

			if (_rubberBand.Enabled)
				_rubberBand.ClipRectangle = RubberBandRectangle();
		}

		void ResetScrollbars ()
		{
			if (!_ignoreAutoScroll)
			{
				// No image, AutoSize and CenterImage never scroll: AutoSize grows the control to
				// the content and CenterImage places the image in the client area.
				if (!WeHaveAnImage || SizeMode == PictureBoxSizeMode.AutoSize || SizeMode == PictureBoxSizeMode.CenterImage)
				{
					DisableScrollbars();
					return;
				}

				if (AutoScroll)
				{
					// The scrollable extent is the zoomed image plus margins, and
					// ScrollableControl shows bars when it exceeds the client area.
					Size size = ScrollDestinationRectangle().Size;
					AutoScrollMinSize = size;
				}
				else DisableScrollbars();
			}
		}

		void DisableScrollbars ()
		{
			// Guarded so that the AutoScroll override and ResetScrollbars ignore any reaction to
			// this change.
			_ignoreAutoScroll = true;
			AutoScrollMinSize = Size.Empty;
			_ignoreAutoScroll = false;
		}

		Rectangle ScrollDestinationRectangle ()
		{
			Rectangle r;

			// With PerspectiveBorders the margins are image pixels and scale with the zoom;
			// otherwise they are fixed client pixels. Example: 200 pixel source, Zoom 2, 10 pixel
			// margins gives 420 wide without and 440 wide with perspective.
			if (PerspectiveBorders)
			{
				r = new Rectangle(
					(int)(BorderLeft * XZoomFactor + 0.5),
					(int)(BorderTop * YZoomFactor + 0.5),
					(int)((SourceRectangle.Width + BorderRight + BorderLeft) * XZoomFactor + 0.5),
					(int)((SourceRectangle.Height + BorderBottom + BorderTop) * YZoomFactor + 0.5)
				);
			}
			else
			{
				r = new Rectangle(
					BorderLeft,
					BorderTop,
					(int)(SourceRectangle.Width * XZoomFactor + 0.5) + BorderRight + BorderLeft,
					(int)(SourceRectangle.Height * YZoomFactor + 0.5) + BorderBottom + BorderTop
				);
			}

			return r;
		}

		Rectangle PaintDestinationRectangle ()
		{
			// Client rectangle the image is drawn into: zoomed source size, then the CenterImage
			// offset, the scroll offset and the left/top margin.
			Rectangle r = new Rectangle(
				0, 0,
				(int)(SourceRectangle.Width * XZoomFactor + 0.5),
				(int)(SourceRectangle.Height * YZoomFactor + 0.5)
			);

			Rectangle maxRect;
			if (SizeMode == PictureBoxSizeMode.CenterImage)
			{
				maxRect = MaximumDestinationRectangle(false);
				// Example: a 300 pixel wide area and a 200 pixel wide image give a 50 pixel
				// offset; a larger image gives a negative offset and is clipped on both sides.
				r.Offset((maxRect.Width - r.Width) / 2, (maxRect.Height - r.Height) / 2);
			}

			// AutoScrollPosition is zero or negative, so scrolling shifts the image up and left.
			if (AutoScroll) r.Offset(AutoScrollPosition);

			if (PerspectiveBorders)
				r.Offset(
					(int)(BorderLeft * XZoomFactor + 0.5),
					(int)(BorderTop * YZoomFactor + 0.5)
				);
			else r.Offset(BorderLeft, BorderTop);

			return r;
		}

		Rectangle MaximumDestinationRectangle (bool useZoom)
		{
			Rectangle r;

			if (PerspectiveBorders)
			{
				if (useZoom)
					r = new Rectangle(
						(int)(BorderLeft * Zoom + 0.5),
						(int)(BorderTop * Zoom + 0.5),
						(int)((ClientRectangle.Width + BorderRight + BorderLeft) * Zoom + 0.5),
						(int)((ClientRectangle.Height + BorderBottom + BorderTop) * Zoom + 0.5)
					);
				else r = new Rectangle(
					(int)(BorderLeft + 0.5),
					(int)(BorderTop + 0.5),
					(int)(ClientRectangle.Width + BorderRight + BorderLeft + 0.5),
					(int)(ClientRectangle.Height + BorderBottom + BorderTop + 0.5)
				);
			}
			else
			{
				// Client area left after the margins, optionally scaled by Zoom; e.g. client width
				// 400, Zoom 0.5 and 10 pixel margins on both sides gives 200 - 20 = 180 for the
				// fit modes.
				if (useZoom)
					r = new Rectangle(
						BorderLeft,
						BorderTop,
						(int)(ClientRectangle.Width * Zoom + 0.5) - (BorderRight + BorderLeft),
						(int)(ClientRectangle.Height * Zoom + 0.5) - (BorderBottom + BorderTop)
					);
				else r = new Rectangle(
					BorderLeft,
					BorderTop,
					(int)(ClientRectangle.Width + 0.5) - (BorderRight + BorderLeft),
					(int)(ClientRectangle.Height + 0.5) - (BorderBottom + BorderTop)
				);
			}

			return r;
		}

		protected override void OnPaintBackground (PaintEventArgs e)
		{
			// With BackErase off the background is not cleared, which leaves any earlier content
			// under areas the image does not cover.
			if (BackErase) base.OnPaintBackground(e);
		}

		protected override void OnPaint (PaintEventArgs e)
		{
			// While repainting is suspended nothing is drawn, including the PrePaint and PostPaint
			// handlers.
			if (AutoRepaint)
			{
				if (PrePaint != null) PrePaint(this, e);

				if (WeHaveAnImage)
				{
					Graphics g = e.Graphics;
					Rectangle srcRect = SourceRectangle;
					Rectangle destRect = PaintDestinationRectangle();
					// Empty source or destination rectangles are skipped to avoid a zero-size
					// draw.
					if (destRect.Width > 0 && destRect.Height > 0 && srcRect.Width > 0 && srcRect.Height > 0)
					{
						// GDI+ scales srcRect, in image pixels, onto destRect; the system image
						// takes precedence if both were somehow set.
						if (SystemImage != null) g.DrawImage(SystemImage, destRect, srcRect, GraphicsUnit.Pixel);
						else if (RALNEZOImage != null) RALNEZOImage.Draw(g, destRect, srcRect, GraphicsUnit.Pixel);
					}
				}

				if (PostPaint != null) PostPaint(this, e);
				base.OnPaint(e);
			}
		}

		public virtual Rectangle ImageRectangle
		{
			get
			{
				return PaintDestinationRectangle();
			}
		}
		#endregion

		#region Public Members (get/set physical/logical point)
		public virtual PointF PhysicalToLogical (Point physicalPoint)
		{
			// Uses the client-to-image matrix including scroll position; the result is fractional
			// image coordinates.
			using (Matrix matrix = CreateTransformMatrix())
			{
				PointF[] points = new PointF[1];
				points[0] = (PointF)physicalPoint;
				matrix.TransformPoints(points);
				return (points[0]);
			}
		}

		public virtual Point LogicalToPhysical (PointF logicalPoint)
		{
			using (Matrix matrix = CreateTransformMatrix())
			{
				matrix.Invert();
				PointF[] points = new PointF[1];
				points[0] = logicalPoint;
				matrix.TransformPoints(points);
				// The inverse matrix maps image to client, and the result is rounded to the
				// nearest pixel by adding 0.5 before truncation.
				return new Point((int)(points[0].X + 0.5f), (int)(points[0].Y + 0.5f));
			}
		}

		public virtual Point ClientToPicture (Point pointSrc)
		{
			PointF newP = PhysicalToLogical(pointSrc);
			// Truncates toward zero rather than rounding, so a point inside an image pixel maps to
			// that pixel's index.
			return new Point((int)newP.X, (int)newP.Y);
		}

		public Point PictureToClient (Point pointSrc)
		{
			return LogicalToPhysical((PointF)pointSrc);
		}
		#endregion

		#region Public Members (get/set matrix)
		public virtual Matrix CreateTransformMatrix ()
		{
			// Default direction is client to image with the scroll offset included, which is what
			// PhysicalToLogical needs.
			return CreateTransformMatrix(true, true);
		}

		public virtual Matrix CreateTransformMatrix (bool includeScrollPosition, bool invertZoom)
		{
			int x = 0, y = 0;

			// The offsets are collected in x and y with signs that depend on direction: invertZoom
			// builds client to image, the other direction runs the steps in reverse order.
			if (invertZoom)
			{
				x += BorderLeft;
				y += BorderTop;
			}
			else
			{
				x -= BorderLeft;
				y -= BorderTop;
			}

			if (includeScrollPosition)
			{
				if (invertZoom)
				{
					// Scroll offset is counted only on an axis whose scrollbar is visible.
					x += AutoScroll && HScroll ? AutoScrollPosition.X : 0;
					y += AutoScroll && VScroll ? AutoScrollPosition.Y : 0;
				}
				else
				{
					x += AutoScroll && HScroll ? -AutoScrollPosition.X : 0;
					y += AutoScroll && VScroll ? -AutoScrollPosition.Y : 0;
				}
			}

			if (SizeMode == PictureBoxSizeMode.CenterImage)
			{
				// Repeats the centering offset computed in PaintDestinationRectangle, so hit
				// testing matches what is painted in CenterImage mode.
				Rectangle rect1 = new Rectangle(
					0, 0,
					(int)(SourceRectangle.Width * XZoomFactor + 0.5),
					(int)(SourceRectangle.Height * YZoomFactor + 0.5)
				);
				Rectangle maxRect = MaximumDestinationRectangle(false);
				int xx = (maxRect.Width - rect1.Width) / 2;
				int yy = (maxRect.Height - rect1.Height) / 2;

				if (invertZoom)
				{
					x += xx;
					y += yy;
				}
				else
				{
					x -= xx;
					y -= yy;
				}
			}

			Matrix matrix = new Matrix();

			// MatrixOrder.Append applies the steps in call order. Example client to image: margin
			// 10, scrolled 50 (position -50), zoom 2: client x 110 becomes 110 - (10 - 50) = 150,
			// then 75 after scaling, plus the source left.
			if (invertZoom) matrix.Translate(-x, -y, MatrixOrder.Append);
			else matrix.Translate(-SourceRectangle.Left, -SourceRectangle.Top, MatrixOrder.Append);
			if (invertZoom) matrix.Scale(1f / (float)XZoomFactor, 1f / (float)YZoomFactor, MatrixOrder.Append);
			else matrix.Scale((float)XZoomFactor, (float)YZoomFactor, MatrixOrder.Append);

			if (invertZoom) matrix.Translate(SourceRectangle.Left, SourceRectangle.Top, MatrixOrder.Append);

			if (!invertZoom) matrix.Translate(-x, -y, MatrixOrder.Append);

			return matrix;
		}
		#endregion

		#region Private Members (protected members)
		protected override void WndProc (ref Message m)
		{
			base.WndProc(ref m);
			// These window messages are acted on after base processing, so the new
			// AutoScrollPosition is already in effect when listeners read it.
			if (m.Msg == 0x114 || m.Msg == 0x115 || m.Msg == 0x20a)
			{
				FireScroll();
				FireTransformChanged();
			}
		}

		void FireScroll ()
		{
			if (Scroll != null) Scroll(this, EventArgs.Empty);
		}

		protected override void OnSizeChanged(EventArgs e)
		{
			// A user or layout resize in AutoSize is overridden: the requested size is stored as
			// _oldSize and the control is set back to the content size.
			if (!_ignoreSizeChanged && SizeMode == PictureBoxSizeMode.AutoSize && WeHaveAnImage)
			{
				bool saveIgnoreSizeChanged = _ignoreSizeChanged;
				base.OnSizeChanged(e);
				if (!_ignoreOldSize) _oldSize = Size;

				// Setting Size re-enters OnSizeChanged; the flag makes that nested call take the
				// else branch, and the saved value is restored afterwards.
				_ignoreSizeChanged = true;
				Size size = ScrollDestinationRectangle().Size;
				AddFrameSize(ref size);
				Size = size;
				_ignoreSizeChanged = saveIgnoreSizeChanged;
				FireTransformChanged();
				ResetScrollbars();
			}
			else
			{
				// TransformChanged fires before the base event, so the rubber band clip is already
				// updated when SizeChanged handlers run.
				FireTransformChanged();
				ResetScrollbars();
				base.OnSizeChanged(e);
			}
		}

		public virtual void Center (PointF logicalPoint)
		{
			// Scrolls so the given image point lands in the middle of the client area. Example:
			// scrolled by 100, point at client x 300, center 200: new scroll position 100 + 300 -
			// 200 = 200.
			Point pt = LogicalToPhysical(logicalPoint);
			Point center = new Point(ClientRectangle.Width / 2, ClientRectangle.Height / 2);
			// The getter returns negative offsets while the setter takes positive ones, hence the
			// negation of the current position.
			AutoScrollPosition = new Point(-AutoScrollPosition.X + pt.X - center.X, -AutoScrollPosition.Y + pt.Y - center.Y);
			FireTransformChanged();
		}

		void OnRalnezoImageChanged (object sender, RALNEZO.Drawing.ImageChangeEventArgs e)
		{
			bool resetRects = false;
			// Only geometric changes reset the source rectangle; any other non-empty change just
			// triggers a repaint.
			if ((e.Change & RALNEZO.Drawing.ImageChangeEventArgs.ChangeFlagsConstants.Transformed) == RALNEZO.Drawing.ImageChangeEventArgs.ChangeFlagsConstants.Transformed ||
				(e.Change & RALNEZO.Drawing.ImageChangeEventArgs.ChangeFlagsConstants.Size) == RALNEZO.Drawing.ImageChangeEventArgs.ChangeFlagsConstants.Size ||
				(e.Change & RALNEZO.Drawing.ImageChangeEventArgs.ChangeFlagsConstants.Resize) == RALNEZO.Drawing.ImageChangeEventArgs.ChangeFlagsConstants.Resize)
			{
				resetRects = true;
			}

			bool repaint = false;
			if (e.Change != RALNEZO.Drawing.ImageChangeEventArgs.ChangeFlagsConstants.None) repaint = true;

			if (resetRects && AutoResetRectangles)
			{
				// Runs only with AutoResetRectangles on, taking the full new image size and
				// refitting AutoSize through the SizeMode setter.
				SourceRectangle = new Rectangle(0, 0, RALNEZOImage.Width, RALNEZOImage.Height);
				SizeMode = _sizeMode;
				ResetScrollbars();
				FireTransformChanged();
			}
			if (repaint) MustRepaint();
		}
		#endregion

		#region Interactive Mode
		public enum InteractiveMode
		{
			None, ZoomToRect 
		}

		public enum PictureBoxSizeMode
		{
			Normal, StretchImage, AutoSize, CenterImage, FitImage, FitImageWidth
		}

		public override Image BackgroundImage
		{
			get
			{
				return base.BackgroundImage;
			}
			set
			{
				if (value != null)
				{
					// The copy is filled black and then the original is tiled over it, so
					// transparent areas of the given image show black; the base class keeps the
					// copy rather than the caller's image.
					Bitmap backgroundImage = new Bitmap(value);
					Graphics backgroundGr = Graphics.FromImage(backgroundImage);
					Rectangle rect = new Rectangle(0, 0, backgroundImage.Width, backgroundImage.Height);
					backgroundGr.FillRectangle(Brushes.Black, rect);

					TextureBrush backgroundBrush = new TextureBrush(value);
					backgroundGr.FillRectangle(backgroundBrush, rect);
					backgroundGr.Dispose();
					base.BackgroundImage = backgroundImage;
				}
				else
				{
					base.BackgroundImage = value;
				}
			}
		}

		[Browsable (false)]
		public InteractiveMode LeftButtonInteractiveMode
		{
			get
			{
				return _leftButtonInteractiveMode;
			}
			set
			{
				_leftButtonInteractiveMode = value;

				// update rubber band
				RubberBandButtonOptions o = _rubberBand[MouseButtons.Left];

				// Mirrors the mode into the left button's rubber band option, so a drag only
				// starts for a button that has a zoom action.
				switch (LeftButtonInteractiveMode)
				{
					case InteractiveMode.None:
						o.Enabled = false;
						break;

					case InteractiveMode.ZoomToRect:
						o.Enabled = true;
						break;
				}

				_rubberBand[MouseButtons.Left] = o;
			}
		}

		[Browsable (false)]
		public InteractiveMode RightButtonInteractiveMode
		{
			get
			{
				return _rightButtonInteractiveMode;
			}
			set
			{
				_rightButtonInteractiveMode = value;

				// update rubber band
				RubberBandButtonOptions o = _rubberBand[MouseButtons.Right];

				// Same mirroring as the left button, for the right button's rubber band option.
				switch (RightButtonInteractiveMode)
				{
					case InteractiveMode.None:
						o.Enabled = false;
						break;

					case InteractiveMode.ZoomToRect:
						o.Enabled = true;
						break;
				}

				_rubberBand[MouseButtons.Right] = o;
			}
		}

		[Browsable (false)]
		public RubberBand RubberBand
		{
			get
			{
				return _rubberBand;
			}
		}

		void OnRubberBandTracking (object sender, RubberBandEventArgs e)
		{
			Rectangle rect = Rectangle.Empty;

			// Only the end of a drag acts; the rectangle is sent to ZoomToRect for the button that
			// made it.
			switch (e.Status)
			{
				case RubberBandEventArgs.TrackingStatus.End:
					InteractiveMode mode = (e.Button == System.Windows.Forms.MouseButtons.Left ?
						LeftButtonInteractiveMode : RightButtonInteractiveMode);

					switch (mode)
					{
						case InteractiveMode.ZoomToRect:
							rect = RubberBand.UnmangleRectangle(e.Rectangle);
							// Rectangles one pixel or thinner in either direction are ignored, so
							// a plain click does not zoom.
							if (rect.Width > 1 && rect.Height > 1) ZoomToRect(rect);
							break;
					}
					break;
			}
		}

		Rectangle RubberBandRectangle()
		{
			// Clip for the rubber band: the overlap of the painted image and the client area.
			// Example: image at (-40,10) sized 400 by 300 in a 200 by 200 client gives (0,10)
			// sized 200 by 190.
			Rectangle paintRect = PaintDestinationRectangle();
			Rectangle clientRect = ClientRectangle;

			Point topLeft = new Point(
				Math.Max(paintRect.Left, clientRect.Left),
				Math.Max(paintRect.Top, clientRect.Top)
			);

			Point bottomRight = new Point(
				Math.Min(paintRect.Right, clientRect.Right),
				Math.Min(paintRect.Bottom, clientRect.Bottom)
			);

			return new Rectangle(topLeft, new Size(bottomRight.X - topLeft.X, bottomRight.Y - topLeft.Y));
		}

		int MulDiv (int x1, int x2, int x3) {
			// The product is formed in 64 bits so x1 * x2 cannot overflow before dividing; the
			// result truncates toward zero, and x3 of zero throws DivideByZeroException.
			int result = (int) ( ((Int64) x1 * x2) / x3 );
			return result;
		}

		#endregion
	}
}
