/*
 * Starts a rubber-band drag on a mouse press, but only when the band is enabled and idle, the
 * button's option is enabled and the point lies in _clipRect. It then sets the tracking fields,
 * stores a zero-size screen rectangle at the point, raises Start in client coordinates and draws.
 */
using System;
using System.Drawing;
using System.Windows.Forms;


namespace RALNEZO.Windows.Forms
{
	public partial class RubberBand
	{
		/////////////////////////////////////////////////////////////////////////////
		private void OnMouseDown(object sender, MouseEventArgs e){
			if (!this.Enabled || _tracking){
				return;
			}
			// Any other value, such as None or a combination of buttons, returns here, so
			// MouseButtonToIndex only ever sees the five single buttons.
			switch (e.Button){
				case MouseButtons.Left:
				case MouseButtons.Middle:
				case MouseButtons.Right:
				case MouseButtons.XButton1:
				case MouseButtons.XButton2:
					break;
				default:
					return;
			}
			if (!_buttonOptions[this.MouseButtonToIndex(e.Button)].Enabled){
				return;
			}
			Point point = new Point(e.X, e.Y);
			if (!_clipRect.Contains(point)){
				return;
			}
			_tracking = true;
			_trackingButton = e.Button;
			_trackingRect = new Rectangle(_owner.PointToScreen(point), Size.Empty);
			this.FireTracking(RubberBandEventArgs.TrackingStatus.Start,
				_trackingButton,
				_owner.RectangleToClient(_trackingRect));
			this.Draw();
		}
	}
}
