namespace TalsaZa
{
	// Summary:
	//     A RgnMarkingModeConstants enumerated constant specifying how region information
	//     is handled via the mouse.
	public enum RgnMarkingModeConstants
	{
		RGNMARK_NONE,
		RGNMARK_RECT,
		RGNMARK_ROUNDRECT,
		RGNMARK_ELLIPSE,
		RGNMARK_FREEHAND
	}
}
