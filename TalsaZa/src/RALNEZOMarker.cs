/*
 * Names RALNEZOMarkerClass as coclass, so new RALNEZOMarker() creates one.
 */
using System.Runtime.InteropServices;

namespace TalsaZa
{
	[ComImport]
	[Guid("0013000a-b1ba-11ce-abc6-f5b2e79d9e3f")]
	[CoClass(typeof(RALNEZOMarkerClass))]
	public interface RALNEZOMarker : ILEADMarker
	{
	}
}
