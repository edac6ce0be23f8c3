/*
 * Declares the COM dispatch interface of a single marker, whose only member, Set, fills it from a
 * type, a size and data passed as a VARIANT.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace TalsaZa
{
	[ComImport]
	[Guid("0013000a-b1ba-11ce-abc6-f5b2e79d9e3f")]
	[TypeLibType(TypeLibTypeFlags.FDispatchable)]
	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	public interface ILEADMarker
	{
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(4)]
		short Set(int lType, int lSize, [MarshalAs(UnmanagedType.Struct)] object vData);
	}
}
