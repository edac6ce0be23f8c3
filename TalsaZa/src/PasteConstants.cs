namespace TalsaZa
{
	// Summary:
	//     A PasteConstants enumerated constant specifying options for pasting the
	//     Clipboard.
	public enum PasteConstants
	{
		PASTE_ISREADY = 0x4000
	}
}
