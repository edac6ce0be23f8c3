/*
 * Declares the COM dispatch interface of a marker collection that can delete entries, insert them
 * and clone itself, with each call dispatched by DispId.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace TalsaZa
{
	[ComImport]
	[Guid("00130008-b1ba-11ce-abc6-f5b2e79d9e3f")]
	[TypeLibType(TypeLibTypeFlags.FDispatchable)]
	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	public interface ILEADMarkers
	{
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(2)]
		short Delete(int lType, int lCount);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(3)]
		short Insert(int lIndex, [MarshalAs(UnmanagedType.Interface)] RALNEZOMarker pMarker);

		/// <summary>
		/// Insert adds an existing marker object at lIndex, while Insert2 builds the entry at
		/// lIndex from the same type, size and VARIANT data that a marker's Set takes.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(5)]
		short Insert2(int lIndex, int lType, int lSize, [MarshalAs(UnmanagedType.Struct)] object vData);

		[return: MarshalAs(UnmanagedType.IDispatch)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(4)]
		object Clone();
	}
}
