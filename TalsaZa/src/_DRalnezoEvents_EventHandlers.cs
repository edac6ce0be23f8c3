/*
 * The delegate types of the control's events, one per method of _DRalnezoEvents with the same
 * parameters, and the fields of _DRalnezoEvents_SinkHelper that hold them and its connection cookie.
 */
namespace TalsaZa
{
	using System.Runtime.InteropServices;

	public sealed partial class _DRalnezoEvents_SinkHelper
	{
		/// <summary>
		/// Holds the cookie as a plain int field, so it starts at 0 until something assigns it.
		/// </summary>
		public int m_dwCookie;

		/// <summary>
		/// Each delegate field below starts null, the reference default. Since they are public
		/// fields, plain assignment replaces whatever handler chain is stored, while += combines a
		/// new handler into it.
		/// </summary>
		public _DRalnezoEvents_ClickEventHandler m_ClickDelegate;
		public _DRalnezoEvents_DblClickEventHandler m_DblClickDelegate;
		public _DRalnezoEvents_KeyDownEventHandler m_KeyDownDelegate;
		public _DRalnezoEvents_KeyPressEventHandler m_KeyPressDelegate;
		public _DRalnezoEvents_KeyUpEventHandler m_KeyUpDelegate;
		public _DRalnezoEvents_MouseDownEventHandler m_MouseDownDelegate;
		public _DRalnezoEvents_MouseMoveEventHandler m_MouseMoveDelegate;
		public _DRalnezoEvents_MouseUpEventHandler m_MouseUpDelegate;
		public _DRalnezoEvents_ReadyStateChangeEventHandler m_ReadyStateChangeDelegate;
		public _DRalnezoEvents_PaintEventHandler m_PaintDelegate;
		public _DRalnezoEvents_ResizeEventHandler m_ResizeDelegate;
		public _DRalnezoEvents_ScrollEventHandler m_ScrollDelegate;
		public _DRalnezoEvents_ProgressStatusEventHandler m_ProgressStatusDelegate;
		public _DRalnezoEvents_TwainPageEventHandler m_TwainPageDelegate;
		public _DRalnezoEvents_ChangeEventHandler m_ChangeDelegate;
		public _DRalnezoEvents_RgnChangeEventHandler m_RgnChangeDelegate;
		public _DRalnezoEvents_AnnCreateEventHandler m_AnnCreateDelegate;
		public _DRalnezoEvents_AnnDestroyEventHandler m_AnnDestroyDelegate;
		public _DRalnezoEvents_AnnClickedEventHandler m_AnnClickedDelegate;
		public _DRalnezoEvents_AnnDrawnEventHandler m_AnnDrawnDelegate;
		public _DRalnezoEvents_LoadInfoEventHandler m_LoadInfoDelegate;
		public _DRalnezoEvents_AnnChangeEventHandler m_AnnChangeDelegate;
		public _DRalnezoEvents_FilePageEventHandler m_FilePageDelegate;
		public _DRalnezoEvents_AnimateEventHandler m_AnimateDelegate;
		public _DRalnezoEvents_RubberBandEventHandler m_RubberBandDelegate;
		public _DRalnezoEvents_AnnSelectEventHandler m_AnnSelectDelegate;
		public _DRalnezoEvents_PaintNotificationEventHandler m_PaintNotificationDelegate;
		public _DRalnezoEvents_AnnLockedEventHandler m_AnnLockedDelegate;
		public _DRalnezoEvents_AnnUnlockedEventHandler m_AnnUnlockedDelegate;
		public _DRalnezoEvents_AnnHyperlinkEventHandler m_AnnHyperlinkDelegate;
		public _DRalnezoEvents_AnnHyperlinkMenuEventHandler m_AnnHyperlinkMenuDelegate;
		public _DRalnezoEvents_ZoomInDoneEventHandler m_ZoomInDoneDelegate;
		public _DRalnezoEvents_PanWinEventHandler m_PanWinDelegate;
		public _DRalnezoEvents_OLEDropFileEventHandler m_OLEDropFileDelegate;
		public _DRalnezoEvents_AnnEnumerateEventHandler m_AnnEnumerateDelegate;
		public _DRalnezoEvents_AnnToolCheckedEventHandler m_AnnToolCheckedDelegate;
		public _DRalnezoEvents_AnnToolDestroyEventHandler m_AnnToolDestroyDelegate;
		public _DRalnezoEvents_AnnMouseDownEventHandler m_AnnMouseDownDelegate;
		public _DRalnezoEvents_AnnMouseMoveEventHandler m_AnnMouseMoveDelegate;
		public _DRalnezoEvents_AnnMouseUpEventHandler m_AnnMouseUpDelegate;
		public _DRalnezoEvents_AnnMenuEventHandler m_AnnMenuDelegate;
		public _DRalnezoEvents_SmoothEventHandler m_SmoothDelegate;
		public _DRalnezoEvents_LineRemoveEventHandler m_LineRemoveDelegate;
		public _DRalnezoEvents_BorderRemoveEventHandler m_BorderRemoveDelegate;
		public _DRalnezoEvents_InvertedTextEventHandler m_InvertedTextDelegate;
		public _DRalnezoEvents_DotRemoveEventHandler m_DotRemoveDelegate;
		public _DRalnezoEvents_HolePunchRemoveEventHandler m_HolePunchRemoveDelegate;
		public _DRalnezoEvents_MagGlassEventHandler m_MagGlassDelegate;
		public _DRalnezoEvents_TwainFileFormatEventHandler m_TwainFileFormatDelegate;
		public _DRalnezoEvents_TwainFileEventHandler m_TwainFileDelegate;
		public _DRalnezoEvents_AnnUserMenuEventHandler m_AnnUserMenuDelegate;
		public _DRalnezoEvents_MagGlassExtEventHandler m_MagGlassExtDelegate;
		public _DRalnezoEvents_CustomCompressedDataEventHandler m_CustomCompressedDataDelegate;
		public _DRalnezoEvents_CustomUnCompressedDataEventHandler m_CustomUnCompressedDataDelegate;
		public _DRalnezoEvents_TransformMarkerEventHandler m_TransformMarkerDelegate;
		public _DRalnezoEvents_SaveBufferEventHandler m_SaveBufferDelegate;
		public _DRalnezoEvents_MagGlassCursorEventHandler m_MagGlassCursorDelegate;
		public _DRalnezoEvents_FilePageLoadedEventHandler m_FilePageLoadedDelegate;
		public _DRalnezoEvents_BitmapDataPathClosedEventHandler m_BitmapDataPathClosedDelegate;
		public _DRalnezoEvents_AnimationFrameEventHandler m_AnimationFrameDelegate;
	}

	/// <summary>
	/// ComVisible(false) on each delegate type keeps it out of what is exposed to COM, so these
	/// handler types exist only for managed code.
	/// </summary>
	[ComVisible(false)]
	public delegate void _DRalnezoEvents_ClickEventHandler();

	[ComVisible(false)]
	public delegate void _DRalnezoEvents_DblClickEventHandler();

	/// <summary>
	/// KeyCode is passed by ref, so a handler that assigns it writes the new value back to the
	/// caller; Shift is passed by value and cannot be changed that way.
	/// </summary>
	[ComVisible(false)]
	public delegate void _DRalnezoEvents_KeyDownEventHandler(ref short KeyCode, short Shift);

	/// <summary>
	/// KeyAscii is passed by ref, so a handler can overwrite the character code that the caller
	/// sees after the call returns.
	/// </summary>
	[ComVisible(false)]
	public delegate void _DRalnezoEvents_KeyPressEventHandler(ref short KeyAscii);

	/// <summary>
	/// Same shape as KeyDown: KeyCode by ref, Shift by value.
	/// </summary>
	[ComVisible(false)]
	public delegate void _DRalnezoEvents_KeyUpEventHandler(ref short KeyCode, short Shift);

	/// <summary>
	/// ComAliasName only records that x and y were typed OLE_XPOS_PIXELS and OLE_YPOS_PIXELS in the
	/// type library; on the managed side they are ordinary 32-bit ints and marshal as such.
	/// </summary>
	[ComVisible(false)]
	public delegate void _DRalnezoEvents_MouseDownEventHandler(short Button, short Shift, [In, ComAliasName("StdType.OLE_XPOS_PIXELS")] int x, [In, ComAliasName("StdType.OLE_YPOS_PIXELS")] int y);

	/// <summary>
	/// Same parameter list and pixel aliases as MouseDown.
	/// </summary>
	[ComVisible(false)]
	public delegate void _DRalnezoEvents_MouseMoveEventHandler(short Button, short Shift, [In, ComAliasName("StdType.OLE_XPOS_PIXELS")] int x, [In, ComAliasName("StdType.OLE_YPOS_PIXELS")] int y);

	[ComVisible(false)]
	public delegate void _DRalnezoEvents_MouseUpEventHandler(short Button, short Shift, [In, ComAliasName("StdType.OLE_XPOS_PIXELS")] int x, [In, ComAliasName("StdType.OLE_YPOS_PIXELS")] int y);

	/// <summary>
	/// ReadyState arrives as a plain int, with no alias or narrower range declared.
	/// </summary>
	[ComVisible(false)]
	public delegate void _DRalnezoEvents_ReadyStateChangeEventHandler(int ReadyState);

	[ComVisible(false)]
	public delegate void _DRalnezoEvents_PaintEventHandler();

	[ComVisible(false)]
	public delegate void _DRalnezoEvents_ResizeEventHandler();

	[ComVisible(false)]
	public delegate void _DRalnezoEvents_ScrollEventHandler();

	/// <summary>
	/// iPercent is a short, so the signature itself allows -32768 to 32767; no narrower range is
	/// declared here.
	/// </summary>
	[ComVisible(false)]
	public delegate void _DRalnezoEvents_ProgressStatusEventHandler(short iPercent);

	[ComVisible(false)]
	public delegate void _DRalnezoEvents_TwainPageEventHandler();

	[ComVisible(false)]
	public delegate void _DRalnezoEvents_ChangeEventHandler();

	[ComVisible(false)]
	public delegate void _DRalnezoEvents_RgnChangeEventHandler();

	/// <summary>
	/// hObject is an int tagged with the OLE_HANDLE alias, so a handle reaches managed code as a
	/// 32-bit value; the same pattern recurs in the later annotation and region events.
	/// </summary>
	[ComVisible(false)]
	public delegate void _DRalnezoEvents_AnnCreateEventHandler([In, ComAliasName("StdType.OLE_HANDLE")] int hObject);

	[ComVisible(false)]
	public delegate void _DRalnezoEvents_AnnDestroyEventHandler([In, ComAliasName("StdType.OLE_HANDLE")] int hObject);

	[ComVisible(false)]
	public delegate void _DRalnezoEvents_AnnClickedEventHandler([In, ComAliasName("StdType.OLE_HANDLE")] int hObject);

	[ComVisible(false)]
	public delegate void _DRalnezoEvents_AnnDrawnEventHandler([In, ComAliasName("StdType.OLE_HANDLE")] int hObject);

	[ComVisible(false)]
	public delegate void _DRalnezoEvents_LoadInfoEventHandler();

	/// <summary>
	/// Adds a uType int beside the handle; its values are not defined in this file.
	/// </summary>
	[ComVisible(false)]
	public delegate void _DRalnezoEvents_AnnChangeEventHandler([In, ComAliasName("StdType.OLE_HANDLE")] int hObject, int uType);

	[ComVisible(false)]
	public delegate void _DRalnezoEvents_FilePageEventHandler();

	[ComVisible(false)]
	public delegate void _DRalnezoEvents_AnimateEventHandler(bool bEnable);

	[ComVisible(false)]
	public delegate void _DRalnezoEvents_RubberBandEventHandler();

	/// <summary>
	/// MarshalAs(UnmanagedType.Struct) on an object parameter marshals it as a VARIANT, so aObjects
	/// arrives as whatever that VARIANT held, boxed; uCount travels separately as a short.
	/// </summary>
	[ComVisible(false)]
	public delegate void _DRalnezoEvents_AnnSelectEventHandler([MarshalAs(UnmanagedType.Struct)] object aObjects, short uCount);

	/// <summary>
	/// Both uPass and uType are shorts with no declared range.
	/// </summary>
	[ComVisible(false)]
	public delegate void _DRalnezoEvents_PaintNotificationEventHandler(short uPass, short uType);

	[ComVisible(false)]
	public delegate void _DRalnezoEvents_AnnLockedEventHandler([In, ComAliasName("StdType.OLE_HANDLE")] int hObject);

	[ComVisible(false)]
	public delegate void _DRalnezoEvents_AnnUnlockedEventHandler([In, ComAliasName("StdType.OLE_HANDLE")] int hObject);

	/// <summary>
	/// Carries a handle, a short count and five int slots; the signature fixes all five, so every
	/// call passes every slot regardless of iParamCount's value.
	/// </summary>
	[ComVisible(false)]
	public delegate void _DRalnezoEvents_AnnHyperlinkEventHandler([In, ComAliasName("StdType.OLE_HANDLE")] int hObject, short iParamCount, int lParam1, int lParam2, int lParam3, int lParam4, int lParam5);

	/// <summary>
	/// Same shape as AnnSelect: a VARIANT-marshalled object followed by a short count.
	/// </summary>
	[ComVisible(false)]
	public delegate void _DRalnezoEvents_AnnHyperlinkMenuEventHandler([MarshalAs(UnmanagedType.Struct)] object aObjects, short uCount);

	/// <summary>
	/// x and y here are plain ints, without the pixel aliases that the mouse events carry.
	/// </summary>
	[ComVisible(false)]
	public delegate void _DRalnezoEvents_ZoomInDoneEventHandler(int x, int y);

	[ComVisible(false)]
	public delegate void _DRalnezoEvents_PanWinEventHandler([In, ComAliasName("StdType.OLE_HANDLE")] int hPanWin, short iFlag);

	/// <summary>
	/// MarshalAs(UnmanagedType.BStr) marshals pszName as a BSTR, which the handler receives
	/// converted to a managed string.
	/// </summary>
	[ComVisible(false)]
	public delegate void _DRalnezoEvents_OLEDropFileEventHandler([MarshalAs(UnmanagedType.BStr)] string pszName);

	[ComVisible(false)]
	public delegate void _DRalnezoEvents_AnnEnumerateEventHandler([In, ComAliasName("StdType.OLE_HANDLE")] int hObject);

	[ComVisible(false)]
	public delegate void _DRalnezoEvents_AnnToolCheckedEventHandler(short iTool);

	[ComVisible(false)]
	public delegate void _DRalnezoEvents_AnnToolDestroyEventHandler();

	/// <summary>
	/// Unlike MouseDown, these annotation mouse events declare x and y without ComAliasName, though
	/// the parameter types match.
	/// </summary>
	[ComVisible(false)]
	public delegate void _DRalnezoEvents_AnnMouseDownEventHandler(short Button, short Shift, int x, int y);

	[ComVisible(false)]
	public delegate void _DRalnezoEvents_AnnMouseMoveEventHandler(short Button, short Shift, int x, int y);

	[ComVisible(false)]
	public delegate void _DRalnezoEvents_AnnMouseUpEventHandler(short Button, short Shift, int x, int y);

	/// <summary>
	/// UnmanagedType.Interface passes AnnMenu as a COM interface pointer, which the handler sees as
	/// an AnnMenu reference.
	/// </summary>
	[ComVisible(false)]
	public delegate void _DRalnezoEvents_AnnMenuEventHandler([MarshalAs(UnmanagedType.Interface)] AnnMenu AnnMenu);

	[ComVisible(false)]
	public delegate void _DRalnezoEvents_SmoothEventHandler(int nBumpOrNick, int nStartRow, int nStartCol, int nLength, int uHorV);

	[ComVisible(false)]
	public delegate void _DRalnezoEvents_LineRemoveEventHandler(int nStartRow, int nStartCol, int nLength, [In, ComAliasName("StdType.OLE_HANDLE")] int hRgnLine);

	/// <summary>
	/// The region handle is followed by a bounding rectangle given as four floats: left, top, width
	/// and height, rather than right and bottom edges.
	/// </summary>
	[ComVisible(false)]
	public delegate void _DRalnezoEvents_BorderRemoveEventHandler([In, ComAliasName("StdType.OLE_HANDLE")] int hRgn, int uBorderToRemove, float fBoundingRectLeft, float fBoundingRectTop, float fBoundingRectWidth, float fBoundingRectHeight);

	/// <summary>
	/// Same region-plus-rectangle layout as BorderRemove, but it ends in white and black count ints
	/// instead of a border selector.
	/// </summary>
	[ComVisible(false)]
	public delegate void _DRalnezoEvents_InvertedTextEventHandler([In, ComAliasName("StdType.OLE_HANDLE")] int hRgn, float fBoundingRectLeft, float fBoundingRectTop, float fBoundingRectWidth, float fBoundingRectHeight, int iWhiteCount, int iBlackCount);

	/// <summary>
	/// Identical parameter list to InvertedText.
	/// </summary>
	[ComVisible(false)]
	public delegate void _DRalnezoEvents_DotRemoveEventHandler([In, ComAliasName("StdType.OLE_HANDLE")] int hRgn, float fBoundingRectLeft, float fBoundingRectTop, float fBoundingRectWidth, float fBoundingRectHeight, int iWhiteCount, int iBlackCount);

	/// <summary>
	/// Extends the DotRemove list with a hole index and total count, placed before the white and
	/// black counts.
	/// </summary>
	[ComVisible(false)]
	public delegate void _DRalnezoEvents_HolePunchRemoveEventHandler([In, ComAliasName("StdType.OLE_HANDLE")] int hRgn, float fBoundingRectLeft, float fBoundingRectTop, float fBoundingRectWidth, float fBoundingRectHeight, int iHoleIndex, int iHoleTotalCount, int iWhiteCount, int iBlackCount);

	/// <summary>
	/// Mask plane start, end and size are shorts, while the plane itself arrives as an
	/// OLE_HANDLE-aliased int.
	/// </summary>
	[ComVisible(false)]
	public delegate void _DRalnezoEvents_MagGlassEventHandler(short iMaskPlaneStart, short iMaskPlaneEnd, [In, ComAliasName("StdType.OLE_HANDLE")] int hMaskPlane, short iMaskPlaneSize);

	[ComVisible(false)]
	public delegate void _DRalnezoEvents_TwainFileFormatEventHandler(int lFormat, bool bEnd);

	/// <summary>
	/// Same BSTR marshalling as OLEDropFile.
	/// </summary>
	[ComVisible(false)]
	public delegate void _DRalnezoEvents_TwainFileEventHandler([MarshalAs(UnmanagedType.BStr)] string pszName);

	[ComVisible(false)]
	public delegate void _DRalnezoEvents_AnnUserMenuEventHandler(int nID);

	/// <summary>
	/// Compared with MagGlass, start and end widen to ints and the mask plane comes as a
	/// VARIANT-marshalled object rather than a handle.
	/// </summary>
	[ComVisible(false)]
	public delegate void _DRalnezoEvents_MagGlassExtEventHandler(int nMaskPlaneStart, int nMaskPlaneEnd, [MarshalAs(UnmanagedType.Struct)] object vMaskPlane);

	[ComVisible(false)]
	public delegate void _DRalnezoEvents_CustomCompressedDataEventHandler([In, ComAliasName("StdType.OLE_HANDLE")] int hTileDIB);

	/// <summary>
	/// The compressed data arrives as a VARIANT-marshalled object with its size given separately as
	/// an int, tile dimensions as floats and bits per pixel as a short.
	/// </summary>
	[ComVisible(false)]
	public delegate void _DRalnezoEvents_CustomUnCompressedDataEventHandler([MarshalAs(UnmanagedType.Struct)] object vCompressedData, int lCompressedDataSize, float fCurTileWidth, float fCurTileHeight, short iBitsPerPixel);

	/// <summary>
	/// vData is VARIANT-marshalled, with its size carried separately in lSize.
	/// </summary>
	[ComVisible(false)]
	public delegate void _DRalnezoEvents_TransformMarkerEventHandler(short iMarker, int lSize, [MarshalAs(UnmanagedType.Struct)] object vData, short iTransform);

	[ComVisible(false)]
	public delegate void _DRalnezoEvents_SaveBufferEventHandler(int uRequiredSize);

	[ComVisible(false)]
	public delegate void _DRalnezoEvents_MagGlassCursorEventHandler();

	[ComVisible(false)]
	public delegate void _DRalnezoEvents_FilePageLoadedEventHandler();

	[ComVisible(false)]
	public delegate void _DRalnezoEvents_BitmapDataPathClosedEventHandler();

	/// <summary>
	/// The frame index arrives as a short.
	/// </summary>
	[ComVisible(false)]
	public delegate void _DRalnezoEvents_AnimationFrameEventHandler(short iFrame);
}
