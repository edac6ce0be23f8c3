namespace TalsaZa
{
	// Summary:
	//     A VersionLevelConstants enumerated constant specifying under which version
	//     level to write the document format file.
	public enum VersionLevelConstants
	{
		VERSIONLEVEL_DOCUMENT,
		VERSIONLEVEL_RASTER,
		VERSIONLEVEL_MEDICAL
	}
}
