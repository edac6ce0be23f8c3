namespace TalsaZa
{
	// Summary:
	//     A SwapColorsConstants enumerated constant specifying the color swapping
	//     options.
	public enum SwapColorsConstants
	{
		SWAP_RG = 1,
		SWAP_RB = 2,
		SWAP_GB = 4,
		SWAP_RGBR = 8,
		SWAP_RBGR = 0x10
	}
}
