namespace TalsaZa
{
	// Summary:
	//     A PanWinFlagConstants enumerated constant specifying panning window operation
	//     flag constants.
	public enum PanWinFlagConstants
	{
		PANWIN_CREATED,
		PANWIN_UPDATED,
		PANWIN_DESTROYED,
		PANWIN_MOVED
	}
}
