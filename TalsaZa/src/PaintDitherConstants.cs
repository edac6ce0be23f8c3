namespace TalsaZa
{
	// Summary:
	//     A PaintDitherConstants enumerated constant specifying the dithering method
	//     used when converting from a higher bit depth to a lower bit depth, or using
	//     a color resolution which is less than 24-bit color.
	public enum PaintDitherConstants
	{
		PAINTDITHER_ORDERED,
		PAINTDITHER_DIFFUSION
	}
}
