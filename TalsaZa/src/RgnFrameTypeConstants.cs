namespace TalsaZa
{
	// Summary:
	//     A RgnFrameTypeConstants enumerated constant specifying the type of frame
	//     to be painted around the outline of the region object. Can be one of the
	//     following values.
	public enum RgnFrameTypeConstants
	{
		RGNFRAME_NONE,
		RGNFRAME_STATIC,
		RGNFRAME_ANIMATED,
		RGNFRAME_COLOR
	}
}
