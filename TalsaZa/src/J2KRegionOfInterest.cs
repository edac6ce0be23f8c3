namespace TalsaZa
{
	// Summary:
	//     A J2KRegionOfInterest enumerated constant that is used when saving a JPEG-2000
	//     image to determine whether to only encode the previously defined region
	//     of interest or to also encode a specified rectangular region.
	public enum J2KRegionOfInterest
	{
		J2K_USELEAD_REGION,
		J2K_USEOPTION_RECT
	}
}
