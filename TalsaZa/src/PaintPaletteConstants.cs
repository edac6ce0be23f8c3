namespace TalsaZa
{
	// Summary:
	//     A PaintPaletteConstants enumerated constant specifying the method used to
	//     create and use a palette.
	public enum PaintPaletteConstants
	{
		PAINTPALETTE_AUTO,
		PAINTPALETTE_FIXED,
		PAINTPALETTE_AUTONETSCAPE,
		PAINTPALETTE_FIXEDNETSCAPE
	}
}
