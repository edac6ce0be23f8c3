/*
 * The scroll bar information object that the control hands out through its HScrollInfo and
 * VScrollInfo properties. The project reads and passes the object on and calls none of its
 * members, and its IID is not in the project, so it is declared as a plain dispatch interface.
 */
using System.Runtime.InteropServices;

namespace TalsaZa
{
	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	public interface RALNEZOScrollInfo
	{
	}
}
