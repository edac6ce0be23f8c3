namespace TalsaZa
{
	// Summary:
	//     A LoadCompressedConstants enumerated constant which specifies whether the
	//     image is any kind of compressed bitmap or not.
	public enum LoadCompressedConstants
	{
		LOAD_UNCOMPRESSED,
		LOAD_COMPRESSED,
		LOAD_SUPERCOMPRESSED
	}
}
