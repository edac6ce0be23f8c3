/*
 * Declares a late-bound COM dispatch interface for a toolbar object, imported by its GUID so that
 * the runtime routes each call through IDispatch by its DispId. Most members come in get_/set_
 * pairs that share a DispId. Each pair reads or writes one value per button, chosen by
 * iButtonIndex, or one value per menu entry, chosen by iButtonIndex and iToolIndex. Create is the
 * only member outside those pairs.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace TalsaZa
{
	/// <summary>
	/// ComImport with InterfaceIsIDispatch means no managed code backs these members, and the
	/// declared DispId, not the position in this list, picks the member that is called.
	/// </summary>
	[ComImport]
	[Guid("00130004-b1ba-11ce-abc6-f5b2e79d9e3f")]
	[TypeLibType(TypeLibTypeFlags.FDispatchable)]
	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	public interface IAnnToolbar
	{
		/// <summary>
		/// Reads the tool assigned to button iButtonIndex; set_ButtonTool below writes the same
		/// DispId 10 value, with p1 as the new value.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(10)]
		short get_ButtonTool(short iButtonIndex);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(10)]
		void set_ButtonTool(short iButtonIndex, short p1);

		/// <summary>
		/// Both accessors of DispId 11 take a button index, so the count is kept per button rather
		/// than once for the whole toolbar.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(11)]
		short get_ButtonToolCount(short iButtonIndex);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(11)]
		void set_ButtonToolCount(short iButtonIndex, short p1);

		/// <summary>
		/// Menu entries are addressed by two indices, the button first and the entry within it
		/// second; DispIds 12, 13 and 14 all use this order.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(12)]
		short get_ButtonMenuTool(short iButtonIndex, short iToolIndex);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(12)]
		void set_ButtonMenuTool(short iButtonIndex, short iToolIndex, short p2);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(13)]
		short get_ButtonMenuTextID(short iButtonIndex, short iToolIndex);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(13)]
		void set_ButtonMenuTextID(short iButtonIndex, short iToolIndex, short p2);

		/// <summary>
		/// The return value is marshalled from a COM BSTR into a managed string, and the matching
		/// setter converts its string argument back to a BSTR.
		/// </summary>
		[return: MarshalAs(UnmanagedType.BStr)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(14)]
		string get_ButtonMenuText(short iButtonIndex, short iToolIndex);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(14)]
		void set_ButtonMenuText(short iButtonIndex, short iToolIndex, [MarshalAs(UnmanagedType.BStr)] string p2);

		/// <summary>
		/// Bitmaps cross the boundary as OLE_HANDLE values held in a 32-bit int, not as managed
		/// image objects; DispId 16 handles the up state the same way.
		/// </summary>
		[return: ComAliasName("StdType.OLE_HANDLE")]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(15)]
		int get_ButtonBitmapDown(short iButtonIndex);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(15)]
		void set_ButtonBitmapDown(short iButtonIndex, [ComAliasName("StdType.OLE_HANDLE")] int p1);

		[return: ComAliasName("StdType.OLE_HANDLE")]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(16)]
		int get_ButtonBitmapUp(short iButtonIndex);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(16)]
		void set_ButtonBitmapUp(short iButtonIndex, [ComAliasName("StdType.OLE_HANDLE")] int p1);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(17)]
		short get_ButtonToolTipTextID(short iButtonIndex);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(17)]
		void set_ButtonToolTipTextID(short iButtonIndex, short p1);

		[return: MarshalAs(UnmanagedType.BStr)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(18)]
		string get_ButtonToolTipText(short iButtonIndex);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(18)]
		void set_ButtonToolTipText(short iButtonIndex, [MarshalAs(UnmanagedType.BStr)] string p1);

		/// <summary>
		/// Create takes float coordinates and a short alignment and returns a short; it has DispId
		/// 8 and no matching accessor.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(8)]
		short Create(float x, float y, short iAlign);
	}
}
