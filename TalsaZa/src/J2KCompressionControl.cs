namespace TalsaZa
{
	// Summary:
	//     A J2KCompressionControl enumerated constant for J2K compression mode.
	public enum J2KCompressionControl
	{
		J2K_COMP_LOSSLESS,
		J2K_COMP_RATIO,
		J2K_COMP_TARGETSIZE,
		J2K_COMP_QFACTOR
	}
}
