namespace TalsaZa
{
	// Summary:
	//     A RgnPolygonFillModeConstants enumerated constant specifying a polygon-filling
	//     mode.
	public enum RgnPolygonFillModeConstants
	{
		L_POLY_WINDING,
		L_POLY_ALTERNATE
	}
}
