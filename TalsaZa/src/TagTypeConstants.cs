namespace TalsaZa
{
	// Summary:
	//     A TagTypeConstants enumerated constant that must be one of several values,
	//     used when setting TIFF tags.
	public enum TagTypeConstants
	{
		TAG_BYTE = 1,
		TAG_ASCII,
		TAG_SHORT,
		TAG_LONG,
		TAG_RATIONAL,
		TAG_SBYTE,
		TAG_UNDEFINED,
		TAG_SSHORT,
		TAG_SLONG,
		TAG_SRATIONAL,
		TAG_FLOAT,
		TAG_DOUBLE
	}
}
