namespace TalsaZa
{
	// Summary:
	//     J2K Limit constants.
	public enum J2KLimitConstants
	{
		J2K_MAX_COMPONENTS_NUM = 3,
		J2K_MAX_DECOMP_LEVEL = 20
	}
}
