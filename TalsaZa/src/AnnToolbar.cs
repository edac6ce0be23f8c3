/*
 * Names AnnToolbarClass as coclass, so new AnnToolbar() creates one.
 */
using System.Runtime.InteropServices;

namespace TalsaZa
{
	[ComImport]
	[Guid("00130004-b1ba-11ce-abc6-f5b2e79d9e3f")]
	[CoClass(typeof(AnnToolbarClass))]
	public interface AnnToolbar : IAnnToolbar
	{
	}
}
