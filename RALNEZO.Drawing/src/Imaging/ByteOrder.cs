namespace RALNEZO.Drawing.Imaging {
	/// <summary>
	/// Specifies whether the pixel bits is rgb or gray
	/// </summary>
	public enum ByteOrder {
		/// <summary>
		/// Rgb order
		/// </summary>
		Rgb	,
		/// <summary>
		/// Bgr order
		/// </summary>
		Bgr	,
		/// <summary>
		/// Gray order
		/// </summary>
		Gray,
		/// <summary>
		/// Adobe PhotoShop Photo YCC
		///  1 : YCC;  Color Bitmap;
		///  0 : RGB; Color Bitmap;
		///  0 : RGB; Grayscale
		///  2 or 0: LAB
		/// </summary>
		Romm=5,
	}
}
