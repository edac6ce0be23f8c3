/*
 * Draws a reversible "rubber band" frame on screen while the mouse drags over an owner control,
 * and reports each stage to OnTracking subscribers. Assigning Owner hooks that control's mouse and
 * focus events. Each mouse move clamps the pointer to ClipRectangle, resizes the tracking
 * rectangle, and erases and redraws the frame around a Tracking event. Mouse up or focus loss ends
 * the drag through Cancel; mouse up suppresses the Canceled event and fires End instead.
 * Rectangles are kept in screen coordinates and converted to owner client coordinates only when
 * events fire.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Runtime.CompilerServices;


namespace RALNEZO.Windows.Forms
{
	public partial class RubberBand
	{
		/////////////////////////////////////////////////////////////////////////////
		private bool _enabled = true;
		/// <summary>
		/// One entry per mouse button, addressed through MouseButtonToIndex (Left is 0, Middle 1,
		/// Right 2, XButton1 3, XButton2 4).
		/// </summary>
		private RubberBandButtonOptions[] _buttonOptions = new RubberBandButtonOptions[5];
		/// <summary>
		/// Screen coordinates, with Left/Top as the fixed anchor; Width and Height go negative when
		/// the drag moves up or left of it.
		/// </summary>
		private Rectangle _trackingRect = Rectangle.Empty;
		/// <summary>
		/// Owner client coordinates. With the default empty rectangle every pointer position clamps
		/// to the owner's client origin.
		/// </summary>
		private Rectangle _clipRect = Rectangle.Empty;
		private Control _owner = null;
		private bool _tracking = false;
		private MouseButtons _trackingButton = MouseButtons.None;
		private bool _ownerDraw = false;
		/// <summary>
		/// Set only by OnMouseUp around its Cancel call, so that Cancel skips the Canceled event.
		/// </summary>
		private bool _ignoreEvent = false;

		/// <summary>
		/// Delegates are kept so the same instances can be removed from the old owner when Owner
		/// changes.
		/// </summary>
		private MouseEventHandler _onMouseDown;
		private MouseEventHandler _onMouseMove;
		private MouseEventHandler _onMouseUp;
		private EventHandler _onLostFocus;

		/////////////////////////////////////////////////////////////////////////////
		public delegate void Tracking(object sender, RubberBandEventArgs e);
		public event Tracking OnTracking;

		/////////////////////////////////////////////////////////////////////////////
		public RubberBand(){
            OnTracking = null;
			_enabled = true;
			_buttonOptions = new RubberBandButtonOptions[5];
			_trackingRect = Rectangle.Empty;
			_clipRect = Rectangle.Empty;
			_owner = null;
			_tracking = false;
			_trackingButton = MouseButtons.None;
			_ownerDraw = false;
			_ignoreEvent = false;

			_onMouseDown = new MouseEventHandler(OnMouseDown);
			_onMouseMove = new MouseEventHandler(OnMouseMove);
			_onMouseUp = new MouseEventHandler(OnMouseUp);
			_onLostFocus = new EventHandler(OnLostFocus);

			// Every button starts disabled with a dashed frame; callers change this through the
			// indexer.
			for (int i = 0 ; i < _buttonOptions.Length ; i++){
				_buttonOptions[i].Enabled = false;
				_buttonOptions[i].FrameStyle = FrameStyle.Dashed;
			}
		}

		/////////////////////////////////////////////////////////////////////////////
		public bool Enabled{
			get {
				return _enabled; 
			}
			// Any assignment, even true, ends a drag in progress.
			set { 
				_enabled = value;
				Cancel();
			}
		}

		/////////////////////////////////////////////////////////////////////////////
		public RubberBandButtonOptions this[MouseButtons button] {
			get {
				return _buttonOptions[this.MouseButtonToIndex(button)]; 
			}
			
			set {
				_buttonOptions[this.MouseButtonToIndex(button)] = value;
			}
		}

		/////////////////////////////////////////////////////////////////////////////
		public Rectangle ClipRectangle{
			get {
				return _clipRect; 
			}
			set { 
				_clipRect = value;
			}
		}

		/////////////////////////////////////////////////////////////////////////////
		public Control Owner{
			get {
				return _owner; 
			}
			set { 
				// Unhooks the previous control first so it no longer drives tracking; assigning
				// null just detaches.
				if (_owner != null){
					_owner.MouseDown -= _onMouseDown;
					_owner.MouseMove -= _onMouseMove;
					_owner.MouseUp   -= _onMouseUp;
					_owner.LostFocus -= _onLostFocus;
				}

				_owner = value;

				if (_owner != null){
					_owner.MouseDown += _onMouseDown;
					_owner.MouseMove += _onMouseMove;
					_owner.MouseUp   += _onMouseUp;
					_owner.LostFocus += _onLostFocus;
				}
			}
		}

		/////////////////////////////////////////////////////////////////////////////
		public bool OwnerDraw{
			get {
				return _ownerDraw; 
			}
			set { 
				_ownerDraw = value;
			}
		}

		/////////////////////////////////////////////////////////////////////////////
		public void	Cancel(){
			if (_tracking){
				// The reversible frame is erased by drawing the same rectangle again. This must
				// run before _trackingButton is reset, because Draw indexes options with it and
				// None would throw.
				Draw();
				_tracking = false;
				Rectangle rect = _trackingRect;
				MouseButtons button = _trackingButton;
				_trackingButton = MouseButtons.None;
				_trackingRect = Rectangle.Empty;
				if (!_ignoreEvent){
					this.FireTracking(RubberBandEventArgs.TrackingStatus.Canceled, button, _owner.RectangleToClient(rect));
				}
			}
		}

		/////////////////////////////////////////////////////////////////////////////
		private	void FireTracking(RubberBandEventArgs.TrackingStatus status, MouseButtons button, Rectangle rect){
			if (OnTracking != null){
				RubberBandEventArgs e = new RubberBandEventArgs(status, button, rect);
				OnTracking(this, e);
			}
		}
	
		/////////////////////////////////////////////////////////////////////////////
		public static	Rectangle UnmangleRectangle(Rectangle rect){
			// Example: X 10, Width -4 gives Left 10, Right 6, so the result is X 6, Width 4; the
			// vertical case works the same way.
			Rectangle	rect2 = rect; 

			if (rect2.Left > rect2.Right){
				rect2 = Rectangle.FromLTRB(rect2.Right, rect2.Top,   rect2.Left, rect2.Bottom);
			}
		
			if (rect2.Top > rect2.Bottom){
				rect2 = Rectangle.FromLTRB(rect2.Left , rect2.Bottom,rect2.Right, rect2.Top);
			}
		
			return rect2;
		}
		
		/////////////////////////////////////////////////////////////////////////////
		private void	Draw(){
			// With OwnerDraw set, nothing is drawn, and subscribers are expected to draw from the
			// event rectangles.
			if (!this.OwnerDraw){
				ControlPaint.DrawReversibleFrame(_trackingRect, Color.Transparent, _buttonOptions[this.MouseButtonToIndex(_trackingButton)].FrameStyle);
			}
		}
		
		/////////////////////////////////////////////////////////////////////////////
		private int MouseButtonToIndex(MouseButtons button){
			switch(button){
				case MouseButtons.Left:		return 0;
				case MouseButtons.Middle:	return 1;
				case MouseButtons.Right:	return 2;
				case MouseButtons.XButton1:	return 3;
				case MouseButtons.XButton2:	return 4;
				default:					throw new InvalidOperationException();
			}
		}
		
		/////////////////////////////////////////////////////////////////////////////
		private Point FitPointIntoClipRectangle(Point point){
			Point	point2 = point;
			Rectangle	rect = _clipRect;
			rect = _owner.RectangleToScreen(rect);
			// Clamping includes Right and Bottom: with a screen clip spanning X 0 to 100, a
			// pointer at 150 becomes 100.
			point2.X = Math.Max(rect.Left, Math.Min(rect.Right, point2.X));
			point2.Y = Math.Max(rect.Top , Math.Min(rect.Bottom, point2.Y));
			return point2;
		}
		
		/////////////////////////////////////////////////////////////////////////////
		private	void OnMouseMove(object sender, MouseEventArgs e){
			if (this.Enabled && _tracking){
				Point point = new Point(e.X, e.Y);
				point = _owner.PointToScreen(point);
				point = this.FitPointIntoClipRectangle(point);
				// Erases the old frame, resizes, notifies, then draws the new frame, so handlers
				// run while no frame is on screen.
				this.Draw();
				// The anchor stays put: with Left 100 and the pointer at 60, Width becomes -40.
				_trackingRect.Width  = point.X - _trackingRect.Left;
				_trackingRect.Height = point.Y - _trackingRect.Top;
				this.FireTracking(RubberBandEventArgs.TrackingStatus.Tracking,
					_trackingButton,
					_owner.RectangleToClient(_trackingRect));
				this.Draw();
			}
		}
		
		/////////////////////////////////////////////////////////////////////////////
		private void OnMouseUp(object sender, MouseEventArgs e){
			if (this.Enabled && _tracking){
				// Copies are taken because Cancel clears both fields.
				Rectangle rect = _trackingRect;
				MouseButtons button = _trackingButton;
				_ignoreEvent = true;
				this.Cancel();
				_ignoreEvent = false;
				// The End rectangle is passed without normalization and may have negative size;
				// UnmangleRectangle can flip it.
				this.FireTracking(RubberBandEventArgs.TrackingStatus.End, button, _owner.RectangleToClient(rect));
			}
		}
		
		/////////////////////////////////////////////////////////////////////////////
		private void OnLostFocus(object sender, EventArgs e){
			// Losing focus mid-drag erases the frame and reports Canceled.
			this.Cancel();
		}
	}

	/////////////////////////////////////////////////////////////////////////////
	public struct RubberBandButtonOptions{
		bool			_enabled;
		FrameStyle		_frameStyle;

		/////////////////////////////////////////////////////////////////////////////
		public bool Enabled{
			get { 
				return _enabled; 
			}
			set { 
				_enabled = value;
			}
		}

		/////////////////////////////////////////////////////////////////////////////
		public FrameStyle FrameStyle{
			get { 
				return _frameStyle; 
			}
			set { 
				_frameStyle = value;
			}
		}
	}

	/////////////////////////////////////////////////////////////////////////////
	public class RubberBandEventArgs : EventArgs{

		MouseButtons	_button = MouseButtons.None;
		Rectangle		_rect = Rectangle.Empty;
		TrackingStatus	_status = TrackingStatus.None;

		/// <summary>
		/// Status carried by each event; Canceled and End are mutually exclusive for one drag.
		/// </summary>
		public enum TrackingStatus{
			None		= 0,
			Start		= 1,
			Tracking	= 2,
			End			= 3,
			Canceled	= 4
		}
		/// <summary>
		/// Leaves status None, button None and an empty rectangle.
		/// </summary>
		public RubberBandEventArgs(){
		}

		/////////////////////////////////////////////////////////////////////////////
		public RubberBandEventArgs(TrackingStatus status, MouseButtons button, Rectangle rect){
            _status = status;
            _button = button;
            _rect	= rect;
		}

		/////////////////////////////////////////////////////////////////////////////
		public TrackingStatus Status{
			get { 
				return _status; 
			}
		}

		/////////////////////////////////////////////////////////////////////////////
		public MouseButtons Button{
			get { 
				return _button; 
			}
		}

		/////////////////////////////////////////////////////////////////////////////
		public Rectangle Rectangle{
			get { 
				return _rect; 
			}
		}
	}
}
