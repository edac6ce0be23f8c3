namespace TalsaZa
{
	// Summary:
	//     A PatternStyleEnum enumerated constant specifying the pattern style.
	public enum PatternStyleEnum
	{
		EFX_PATTERN_SOLID,
		EFX_PATTERN_TRANSPARENT,
		EFX_PATTERN_HORZ_LINE,
		EFX_PATTERN_VERT_LINE,
		EFX_PATTERN_DOWNWARD_DIAG,
		EFX_PATTERN_UPWARD_DIAG,
		EFX_PATTERN_CROSS,
		EFX_PATTERN_DIAG_CROSS,
		EFX_PATTERN_MAX = 7
	}
}
