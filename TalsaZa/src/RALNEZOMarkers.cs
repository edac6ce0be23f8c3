/*
 * Names RALNEZOMarkersClass as coclass, so new RALNEZOMarkers() creates one.
 */
using System.Runtime.InteropServices;

namespace TalsaZa
{
	[ComImport]
	[Guid("00130008-b1ba-11ce-abc6-f5b2e79d9e3f")]
	[CoClass(typeof(RALNEZOMarkersClass))]
	public interface RALNEZOMarkers : ILEADMarkers
	{
	}
}
