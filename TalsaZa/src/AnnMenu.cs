/*
 * Names AnnMenuClass as coclass, so new AnnMenu() creates one.
 */
using System.Runtime.InteropServices;

namespace TalsaZa
{
	[ComImport]
	[Guid("00130006-b1ba-11ce-abc6-f5b2e79d9e3f")]
	[CoClass(typeof(AnnMenuClass))]
	public interface AnnMenu : IAnnMenu
	{
	}
}
