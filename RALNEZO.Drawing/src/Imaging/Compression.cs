namespace RALNEZO.Drawing.Imaging {
	/// <summary>
	/// Specifies the bitmap compression type
	/// </summary>
	public enum Compression {
		/// <summary>
		/// No compression.
		/// </summary>
		None	= 0, 
		/// <summary>
		/// RLE compression.
		/// </summary>
		Rle		= 1, 
		/// <summary>
		/// LZW compression.
		/// </summary>
		Super	= 2, 
	}
}
