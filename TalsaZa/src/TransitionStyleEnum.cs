namespace TalsaZa
{
	// Summary:
	//     A TransitionStyleEnum enumerated constant specifying the transition style.
	public enum TransitionStyleEnum
	{
		EFX_TRANSITION_NONE,
		EFX_TRANSITION_GRADIENT,
		EFX_TRANSITION_PATTERN,
		EFX_TRANSITION_MAX = 2
	}
}
