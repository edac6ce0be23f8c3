namespace TalsaZa
{
	// Summary:
	//     A LoadInfoFlagConstants enumerated constant which indicates information
	//     about the image. Can be a combination of the following values.
	public enum LoadInfoFlagConstants
	{
		LOADINFO_TOPLEFT = 1,
		LOADINFO_ORDERRGB = 2,
		LOADINFO_WHITEONBLACK = 4,
		LOADINFO_LSB = 8,
		LOADINFO_TOPLEFT90 = 0x10,
		LOADINFO_TOPLEFT270 = 0x20,
		LOADINFO_REVERSE = 0x40,
		LOADINFO_TOPLEFT180 = 0x80,
		LOADINFO_BOTTOMLEFT90 = 0x100,
		LOADINFO_BOTTOMLEFT180 = 0x200,
		LOADINFO_BOTTOMLEFT270 = 0x400,
		LOADINFO_PAD4 = 0x800,
		LOADINFO_PALETTE = 0x1000,
		LOADINFO_ORDERGRAY = 0x4000,
		LOADINFO_MOTOROLAORDER = 0x8000,
		LOADINFO_BITFIELDS = 0x2000
	}
}
