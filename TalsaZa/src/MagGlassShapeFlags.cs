namespace TalsaZa
{
	// Summary:
	//     A MagGlassShapeFlags enumerated constant which specifies the shape of the
	//     magnifying glass.
	public enum MagGlassShapeFlags
	{
		MAGGLASS_SHAPE_RECT,
		MAGGLASS_SHAPE_ELLIPSE,
		MAGGLASS_SHAPE_HRGN
	}
}
