namespace TalsaZa
{
	// Summary:
	//     A PaintSizeModeConstants enumerated constant specifying how an image is sized
	//     when it is displayed.
	public enum PaintSizeModeConstants
	{
		PAINTSIZEMODE_NORMAL,
		PAINTSIZEMODE_STRETCH,
		PAINTSIZEMODE_FITSIDES,
		PAINTSIZEMODE_FIT,
		PAINTSIZEMODE_ZOOM
	}
}
