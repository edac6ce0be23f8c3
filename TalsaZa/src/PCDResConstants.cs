namespace TalsaZa
{
	// Summary:
	//     A PCDResConstants enumerated constant specifying the resolution to load
	//     a Kodak PhotoCD image.
	public enum PCDResConstants
	{
		PCDRES_BASE_OVER_64,
		PCDRES_BASE_OVER_16,
		PCDRES_BASE_OVER_4,
		PCDRES_BASE,
		PCDRES_4BASE,
		PCDRES_16BASE
	}
}
