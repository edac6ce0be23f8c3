namespace TalsaZa
{
	// Summary:
	//     An UnderlayConstants enumerated constant specifying the underlay mode.
	public enum UnderlayConstants
	{
		UNDERLAY_TILE,
		UNDERLAY_STRETCH
	}
}
