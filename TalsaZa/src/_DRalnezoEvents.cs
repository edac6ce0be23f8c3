/*
 * Declares the outgoing event contract of a COM control so managed code can receive its
 * notifications. The control raises each event through IDispatch::Invoke with a dispatch ID, and
 * COM interop routes that ID to the member that carries the same DispId. A sink object implements
 * this interface and is advised on the control's connection point for the IID in the Guid
 * attribute; callbacks arrive only after that step. Members range from the standard OLE input
 * events to many control-specific notifications. No state is shared here, and every argument is
 * marshalled afresh on each call.
 */
namespace TalsaZa
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// InterfaceType 2 is InterfaceIsIDispatch, so every call goes through Invoke by DispId.
    /// Because of that, member order here has no effect, but each DispId must match the ID the
    /// control fires. TypeLibType 0x1000 is the FDispatchable type flag.
    /// </summary>
    [ComImport, Guid("00130002-B1BA-11CE-ABC6-F5B2E79D9E3F"), InterfaceType((short) 2), TypeLibType((short) 0x1000)]
    public interface _DRalnezoEvents
    {
        /// <summary>
        /// IDs -600 to -609 are the standard OLE stock-event DISPIDs (-600 Click, -601 DblClick,
        /// and so on). InternalCall with MethodCodeType.Runtime means there is no managed body,
        /// because the interop layer provides the implementation. PreserveSig keeps each signature
        /// exactly as declared.
        /// </summary>
        [DispId(-600), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Click();
        [DispId(-601), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void DblClick();
        /// <summary>
        /// KeyCode is passed by reference, so any value the sink writes to it is handed back to the
        /// control when the call returns. Shift is passed by value.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(-602)]
        void KeyDown(ref short KeyCode, short Shift);
        /// <summary>
        /// KeyAscii is a 16-bit by-reference value, so a sink can replace the character code that
        /// the control reads after the handler returns.
        /// </summary>
        [DispId(-603), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void KeyPress(ref short KeyAscii);
        [DispId(-604), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void KeyUp(ref short KeyCode, short Shift);
        /// <summary>
        /// The OLE_XPOS_PIXELS and OLE_YPOS_PIXELS aliases mark x and y as pixel coordinates, and
        /// both are carried as 32-bit ints. Button and Shift are shorts.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(-605)]
        void MouseDown(short Button, short Shift, [In, ComAliasName("StdType.OLE_XPOS_PIXELS")] int x, [In, ComAliasName("StdType.OLE_YPOS_PIXELS")] int y);
        /// <summary>
        /// MouseMove has the same four-argument layout as MouseDown and MouseUp, so one handler
        /// shape fits all three.
        /// </summary>
        [DispId(-606), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void MouseMove(short Button, short Shift, [In, ComAliasName("StdType.OLE_XPOS_PIXELS")] int x, [In, ComAliasName("StdType.OLE_YPOS_PIXELS")] int y);
        [DispId(-607), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void MouseUp(short Button, short Shift, [In, ComAliasName("StdType.OLE_XPOS_PIXELS")] int x, [In, ComAliasName("StdType.OLE_YPOS_PIXELS")] int y);
        /// <summary>
        /// DispId -609 is the stock ready-state-change ID, and the new state arrives as an int.
        /// </summary>
        [DispId(-609), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void ReadyStateChange(int ReadyState);
        /// <summary>
        /// Control-specific IDs start at 1 and run consecutively up to 0x33 (51), written as a mix
        /// of decimal and hex literals. For example, DispId(0x10) is 16, the ID directly after 15.
        /// </summary>
        [DispId(1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Paint();
        [DispId(2), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Resize();
        [DispId(3), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Scroll();
        [DispId(4), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void ProgressStatus(short iPercent);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(5)]
        void TwainPage();
        [DispId(6), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Change();
        [DispId(7), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void RgnChange();
        /// <summary>
        /// OLE_HANDLE marks a native handle value carried as a 32-bit int, here and in every later
        /// member that uses this alias.
        /// </summary>
        [DispId(8), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void AnnCreate([In, ComAliasName("StdType.OLE_HANDLE")] int hObject);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(9)]
        void AnnDestroy([In, ComAliasName("StdType.OLE_HANDLE")] int hObject);
        [DispId(10), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void AnnClicked([In, ComAliasName("StdType.OLE_HANDLE")] int hObject);
        [DispId(11), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void AnnDrawn([In, ComAliasName("StdType.OLE_HANDLE")] int hObject);
        [DispId(12), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void LoadInfo();
        [DispId(13), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void AnnChange([In, ComAliasName("StdType.OLE_HANDLE")] int hObject, int uType);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(14)]
        void FilePage();
        /// <summary>
        /// In a COM interface, bool is marshalled by default as VARIANT_BOOL, where true is -1 on
        /// the native side.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(15)]
        void Animate(bool bEnable);
        [DispId(0x10), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void RubberBand();
        /// <summary>
        /// UnmanagedType.Struct marshals the object as a VARIANT, so its managed runtime type
        /// depends on what the control packs into it. uCount arrives separately as a short, which
        /// limits it to -32768 through 32767.
        /// </summary>
        [DispId(0x11), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void AnnSelect([MarshalAs(UnmanagedType.Struct)] object aObjects, short uCount);
        [DispId(0x12), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void PaintNotification(short uPass, short uType);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x13)]
        void AnnLocked([In, ComAliasName("StdType.OLE_HANDLE")] int hObject);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x14)]
        void AnnUnlocked([In, ComAliasName("StdType.OLE_HANDLE")] int hObject);
        /// <summary>
        /// The signature always carries five int parameters after the short iParamCount, whatever
        /// value that count holds.
        /// </summary>
        [DispId(0x15), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void AnnHyperlink([In, ComAliasName("StdType.OLE_HANDLE")] int hObject, short iParamCount, int lParam1, int lParam2, int lParam3, int lParam4, int lParam5);
        /// <summary>
        /// AnnHyperlinkMenu has the same VARIANT-plus-short shape as AnnSelect.
        /// </summary>
        [DispId(0x16), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void AnnHyperlinkMenu([MarshalAs(UnmanagedType.Struct)] object aObjects, short uCount);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x17)]
        void ZoomInDone(int x, int y);
        [DispId(0x18), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void PanWin([In, ComAliasName("StdType.OLE_HANDLE")] int hPanWin, short iFlag);
        /// <summary>
        /// BStr marshalling converts the native BSTR into a managed string for the duration of the
        /// call.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x19)]
        void OLEDropFile([MarshalAs(UnmanagedType.BStr)] string pszName);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x1a)]
        void AnnEnumerate([In, ComAliasName("StdType.OLE_HANDLE")] int hObject);
        [DispId(0x1b), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void AnnToolChecked(short iTool);
        [DispId(0x1c), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void AnnToolDestroy();
        [DispId(0x1d), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void AnnMouseDown(short Button, short Shift, int x, int y);
        [DispId(0x1e), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void AnnMouseMove(short Button, short Shift, int x, int y);
        [DispId(0x1f), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void AnnMouseUp(short Button, short Shift, int x, int y);
        /// <summary>
        /// The argument arrives as a COM interface pointer and is exposed through a
        /// runtime-callable wrapper typed as AnnMenu. The parameter shares its type's name, which
        /// C# allows.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x20)]
        void AnnMenu([MarshalAs(UnmanagedType.Interface)] AnnMenu AnnMenu);
        /// <summary>
        /// All five arguments are plain ints passed by value, with no COM alias on any of them.
        /// </summary>
        [DispId(0x21), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Smooth(int nBumpOrNick, int nStartRow, int nStartCol, int nLength, int uHorV);
        [DispId(0x22), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void LineRemove(int nStartRow, int nStartCol, int nLength, [In, ComAliasName("StdType.OLE_HANDLE")] int hRgnLine);
        /// <summary>
        /// The region handle comes with a bounding rectangle given as four floats in the order
        /// left, top, width, height. InvertedText, DotRemove and HolePunchRemove pass their
        /// rectangles in the same order.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x23)]
        void BorderRemove([In, ComAliasName("StdType.OLE_HANDLE")] int hRgn, int uBorderToRemove, float fBoundingRectLeft, float fBoundingRectTop, float fBoundingRectWidth, float fBoundingRectHeight);
        [DispId(0x24), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void InvertedText([In, ComAliasName("StdType.OLE_HANDLE")] int hRgn, float fBoundingRectLeft, float fBoundingRectTop, float fBoundingRectWidth, float fBoundingRectHeight, int iWhiteCount, int iBlackCount);
        [DispId(0x25), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void DotRemove([In, ComAliasName("StdType.OLE_HANDLE")] int hRgn, float fBoundingRectLeft, float fBoundingRectTop, float fBoundingRectWidth, float fBoundingRectHeight, int iWhiteCount, int iBlackCount);
        /// <summary>
        /// HolePunchRemove adds iHoleIndex and iHoleTotalCount ahead of the white and black counts
        /// that InvertedText and DotRemove also pass.
        /// </summary>
        [DispId(0x26), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void HolePunchRemove([In, ComAliasName("StdType.OLE_HANDLE")] int hRgn, float fBoundingRectLeft, float fBoundingRectTop, float fBoundingRectWidth, float fBoundingRectHeight, int iHoleIndex, int iHoleTotalCount, int iWhiteCount, int iBlackCount);
        /// <summary>
        /// Plane start, end and size are shorts, and the mask plane arrives as a handle.
        /// </summary>
        [DispId(0x27), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void MagGlass(short iMaskPlaneStart, short iMaskPlaneEnd, [In, ComAliasName("StdType.OLE_HANDLE")] int hMaskPlane, short iMaskPlaneSize);
        [DispId(0x28), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void TwainFileFormat(int lFormat, bool bEnd);
        [DispId(0x29), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void TwainFile([MarshalAs(UnmanagedType.BStr)] string pszName);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x2a)]
        void AnnUserMenu(int nID);
        /// <summary>
        /// MagGlassExt takes int plane bounds and a VARIANT, where MagGlass takes short bounds, a
        /// handle and a separate size.
        /// </summary>
        [DispId(0x2b), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void MagGlassExt(int nMaskPlaneStart, int nMaskPlaneEnd, [MarshalAs(UnmanagedType.Struct)] object vMaskPlane);
        [DispId(0x2c), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void CustomCompressedData([In, ComAliasName("StdType.OLE_HANDLE")] int hTileDIB);
        /// <summary>
        /// The data comes as a VARIANT with its size in a separate int. Tile width and height are
        /// floats, and bits per pixel is a short.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x2d)]
        void CustomUnCompressedData([MarshalAs(UnmanagedType.Struct)] object vCompressedData, int lCompressedDataSize, float fCurTileWidth, float fCurTileHeight, short iBitsPerPixel);
        /// <summary>
        /// vData is a VARIANT whose length is given by lSize, and the marker and transform codes
        /// are shorts.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x2e)]
        void TransformMarker(short iMarker, int lSize, [MarshalAs(UnmanagedType.Struct)] object vData, short iTransform);
        [DispId(0x2f), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SaveBuffer(int uRequiredSize);
        [DispId(0x30), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void MagGlassCursor();
        [DispId(0x31), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void FilePageLoaded();
        /// <summary>
        /// DispId 50 is written in decimal and equals 0x32, which keeps the sequence unbroken
        /// between 0x31 and 0x33.
        /// </summary>
        [DispId(50), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void BitmapDataPathClosed();
        /// <summary>
        /// This is the last member, DispId 0x33 (51). Any member added here receives calls only if
        /// the control actually fires its ID.
        /// </summary>
        [DispId(0x33), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void AnimationFrame(short iFrame);
    }
}
