namespace TalsaZa
{
	// Summary:
	//     A MagGlassConstants enumerated constant specifying flags which control the
	//     behavior of a magnifying glass associated with a specified paint control.
	public enum MagGlassConstants
	{
		MAGGLASS_MASK_NORMAL,
		MAGGLASS_MASK_INVERT,
		MAGGLASS_MANUAL_UPDATE,
		MAGGLASS_MASK_FROM_REGION = 4
	}
}
