namespace TalsaZa
{
	// Summary:
	//     A TwainIntensityConstants enumerated constant specifying the intensity.
	public enum TwainIntensityConstants
	{
		TWAIN_DEFAULT_INTENSITY = 2000
	}
}
