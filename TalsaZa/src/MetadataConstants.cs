namespace TalsaZa
{
	// Summary:
	//     A MetadataConstants enumerated constant specifying the type of metadata
	//     to load.
	public enum MetadataConstants
	{
		METADATA_COMMENTS = 1,
		METADATA_TAGS = 2,
		METADATA_MARKERS = 4,
		METADATA_ALL = 0x7FFF
	}
}
