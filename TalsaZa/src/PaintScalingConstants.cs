namespace TalsaZa
{
	// Summary:
	//     A PaintScalingConstants enumerated constant specifying the scaling algorithm
	//     used to calculate each pixel when painting a onscreen image which has been
	//     scaled.
	public enum PaintScalingConstants
	{
		PAINTSCALING_NORMAL,
		PAINTSCALING_RESAMPLE,
		PAINTSCALING_BICUBIC
	}
}
