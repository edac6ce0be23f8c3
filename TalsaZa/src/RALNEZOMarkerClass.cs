/*
 * Declares the creatable COM class for a single marker: constructing it activates the COM object
 * registered under the class GUID, and Set forwards through DispId 4 like ILEADMarker.Set.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace TalsaZa
{
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[Guid("0013000b-B1BA-11CE-ABC6-F5B2E79D9E3F")]
	[ClassInterface(ClassInterfaceType.None)]
	public class RALNEZOMarkerClass : ILEADMarker, RALNEZOMarker
	{
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(4)]
		public virtual extern short Set(int lType, int lSize, [MarshalAs(UnmanagedType.Struct)] object vData);
	}
}
