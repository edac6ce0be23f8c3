namespace TalsaZa
{
	// Summary:
	//     An L2DViewModeFlags enumerated constant specifying the view mode of the
	//     rendered vector object.
	public enum L2DViewModeFlags
	{
		L2D_USE_BEST,
		L2D_USE_WIDTH_HEIGHT,
		L2D_USE_WIDTH,
		L2D_USE_HEIGHT
	}
}
