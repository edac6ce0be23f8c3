namespace TalsaZa
{
	// Summary:
	//     An RgnCombineModeConstants enumerated constant specifying how to combine
	//     two regions together.
	public enum RgnCombineModeConstants
	{
		L_RGN_AND,
		L_RGN_SET,
		L_RGN_ANDNOTBITMAP,
		L_RGN_ANDNOTRGN,
		L_RGN_OR,
		L_RGN_XOR,
		L_RGN_SETNOT
	}
}
