// Stand-in for the native imaging engine: the bridge's return codes. 1 means success; the
// negative codes are the engine's error numbers, which RALNEZO.Exception turns into messages.
namespace RALNEZO.Wrapper
{
	public static partial class Ltwrpr2
	{
		public enum CodeConstants
		{
			SUCCESS = 1,
		}
	}

	internal enum Codes
	{
		Failure = 0,
		NoMemory = -1,
		NoBitmap = -2,
		FileWrite = -5,
		FileRead = -7,
		InvFileName = -8,
		FileFormat = -9,
		FileNotFound = -10,
		InvRange = -11,
		InvParameter = -13,
		FileOpen = -14,
		FeatureNotSupported = -16,
		BitPerPixel = -27,
		ImageEmpty = -144,
		InvHandle = -261,
	}
}
