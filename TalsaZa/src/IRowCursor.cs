/*
 * The row cursor of a data source that the control binds to through its DataSource property. The
 * project passes it on and calls none of its members, and its IID is not in the project, so it is
 * declared as a plain dispatch interface.
 */
using System.Runtime.InteropServices;

namespace TalsaZa
{
	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	public interface IRowCursor
	{
	}
}
