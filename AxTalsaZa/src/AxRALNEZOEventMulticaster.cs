/*
 * Receives the control's events on its _DRalnezoEvents connection point and raises each one as an
 * event of the owning AxRALNEZO: the arguments are packed into the event's argument object and
 * the owning control is the sender. For the key events the handler may change the key code,
 * which is handed back to the control through the ref parameter. Beside it the delegate types of
 * the wrapper's events and the argument classes that AxTalsaZa.cs does not hold.
 */
using System;

namespace AxTalsaZa
{
    /// <summary>
    /// Implements the control's event interface, so the control calls these methods directly. Each
    /// method either wraps the parameters in a new argument object or uses EventArgs.Empty, then
    /// calls one RaiseOn method of the owner; the key methods also read the result back afterwards.
    /// </summary>
    public class AxRALNEZOEventMulticaster : TalsaZa._DRalnezoEvents
    {
        /// <summary>
        /// The owning wrapper; it is both the target of every RaiseOn call and the sender passed
        /// with it, so handlers see the wrapper, not this multicaster.
        /// </summary>
        private AxRALNEZO parent;

        /// <summary>
        /// The parent is stored as given and used unchanged for every event that follows.
        /// </summary>
        public AxRALNEZOEventMulticaster(AxRALNEZO parent)
        {
            this.parent = parent;
        }

        public virtual void Click()
        {
            // Events without data pass the shared EventArgs.Empty instead of allocating an
            // argument object.
            parent.RaiseOnClickEvent(parent, System.EventArgs.Empty);
        }

        public virtual void DblClick()
        {
            // The raise methods aren't named uniformly (RaiseOnDblClick here, RaiseOnClickEvent
            // above), so a new event must use the owner's exact method name.
            parent.RaiseOnDblClick(parent, System.EventArgs.Empty);
        }

        public virtual void KeyDown(ref short keyCode, short shift)
        {
            // The argument object is created before raising so that handlers can edit its keyCode
            // field.
            _DRalnezoEvents_KeyDownEvent e = new _DRalnezoEvents_KeyDownEvent(keyCode, shift);
            parent.RaiseOnKeyDownEvent(parent, e);
            // After every handler has returned, the possibly changed value goes back through the
            // ref parameter; for example, if the control sends 65 and a handler sets e.keyCode to
            // 0, the control gets 0. Edits to e.shift are lost, because shift is passed by value.
            keyCode = e.keyCode;
        }

        public virtual void KeyPress(ref short keyAscii)
        {
            // keyAscii is the only field and is read back below, so a handler can replace the
            // value the control will use.
            _DRalnezoEvents_KeyPressEvent e = new _DRalnezoEvents_KeyPressEvent(keyAscii);
            parent.RaiseOnKeyPressEvent(parent, e);
            // Copies the handler's value back; if no handler changes it, the control gets the same
            // number it sent.
            keyAscii = e.keyAscii;
        }

        public virtual void KeyUp(ref short keyCode, short shift)
        {
            // Same round trip as KeyDown: a new keyCode set by a handler is returned to the
            // control, while shift only goes one way.
            _DRalnezoEvents_KeyUpEvent e = new _DRalnezoEvents_KeyUpEvent(keyCode, shift);
            parent.RaiseOnKeyUpEvent(parent, e);
            keyCode = e.keyCode;
        }

        public virtual void MouseDown(short button, short shift, int x, int y)
        {
            // button, shift, x and y are passed as received, with no unit conversion here; since
            // none of them is ref, edits a handler makes to e don't reach the control.
            _DRalnezoEvents_MouseDownEvent e = new _DRalnezoEvents_MouseDownEvent(button, shift, x, y);
            parent.RaiseOnMouseDownEvent(parent, e);
        }

        public virtual void MouseMove(short button, short shift, int x, int y)
        {
            // Same packing as MouseDown; one new argument object is created for each move
            // callback.
            _DRalnezoEvents_MouseMoveEvent e = new _DRalnezoEvents_MouseMoveEvent(button, shift, x, y);
            parent.RaiseOnMouseMoveEvent(parent, e);
        }

        public virtual void MouseUp(short button, short shift, int x, int y)
        {
            // Mirrors MouseDown and MouseMove; nothing is returned to the control.
            _DRalnezoEvents_MouseUpEvent e = new _DRalnezoEvents_MouseUpEvent(button, shift, x, y);
            parent.RaiseOnMouseUpEvent(parent, e);
        }

        public virtual void ReadyStateChange(int readyState)
        {
            // readyState is wrapped as the int the control sent; the wrapper gives no meaning to
            // its values.
            _DRalnezoEvents_ReadyStateChangeEvent e = new _DRalnezoEvents_ReadyStateChangeEvent(readyState);
            parent.RaiseOnReadyStateChange(parent, e);
        }

        public virtual void Paint()
        {
            // No data, so EventArgs.Empty is passed.
            parent.RaiseOnPaintEvent(parent, System.EventArgs.Empty);
        }

        public virtual void Resize()
        {
            parent.RaiseOnResizeEvent(parent, System.EventArgs.Empty);
        }

        public virtual void Scroll()
        {
            // Another event without data, using EventArgs.Empty.
            parent.RaiseOnScroll(parent, System.EventArgs.Empty);
        }

        public virtual void ProgressStatus(short iPercent)
        {
            // iPercent is passed as received; nothing here clamps it to 0 through 100.
            _DRalnezoEvents_ProgressStatusEvent e = new _DRalnezoEvents_ProgressStatusEvent(iPercent);
            parent.RaiseOnProgressStatus(parent, e);
        }

        public virtual void TwainPage()
        {
            parent.RaiseOnTwainPage(parent, System.EventArgs.Empty);
        }

        public virtual void Change()
        {
            parent.RaiseOnChange(parent, System.EventArgs.Empty);
        }

        public virtual void RgnChange()
        {
            parent.RaiseOnRgnChange(parent, System.EventArgs.Empty);
        }

        public virtual void AnnCreate(int hObject)
        {
            // hObject is an int handed over as is; the wrapper keeps no table of these values.
            _DRalnezoEvents_AnnCreateEvent e = new _DRalnezoEvents_AnnCreateEvent(hObject);
            parent.RaiseOnAnnCreateEvent(parent, e);
        }

        public virtual void AnnDestroy(int hObject)
        {
            // Same one-field packing as AnnCreate.
            _DRalnezoEvents_AnnDestroyEvent e = new _DRalnezoEvents_AnnDestroyEvent(hObject);
            parent.RaiseOnAnnDestroyEvent(parent, e);
        }

        public virtual void AnnClicked(int hObject)
        {
            _DRalnezoEvents_AnnClickedEvent e = new _DRalnezoEvents_AnnClickedEvent(hObject);
            parent.RaiseOnAnnClicked(parent, e);
        }

        public virtual void AnnDrawn(int hObject)
        {
            _DRalnezoEvents_AnnDrawnEvent e = new _DRalnezoEvents_AnnDrawnEvent(hObject);
            parent.RaiseOnAnnDrawn(parent, e);
        }

        public virtual void LoadInfo()
        {
            parent.RaiseOnLoadInfo(parent, System.EventArgs.Empty);
        }

        /// <summary>
        /// Both ints are copied into the argument object in the order the control sent them.
        /// </summary>
        public virtual void AnnChange(int hObject, int uType)
        {
            _DRalnezoEvents_AnnChangeEvent e = new _DRalnezoEvents_AnnChangeEvent(hObject, uType);
            parent.RaiseOnAnnChange(parent, e);
        }

        public virtual void FilePage()
        {
            parent.RaiseOnFilePage(parent, System.EventArgs.Empty);
        }

        public virtual void Animate(bool bEnable)
        {
            // The bool is wrapped unchanged; handlers can't change what the control does through
            // e.
            _DRalnezoEvents_AnimateEvent e = new _DRalnezoEvents_AnimateEvent(bEnable);
            parent.RaiseOnAnimate(parent, e);
        }

        public virtual void RubberBand()
        {
            parent.RaiseOnRubberBand(parent, System.EventArgs.Empty);
        }

        public virtual void AnnSelect(object aObjects, short uCount)
        {
            // aObjects arrives as object and is stored untouched; nothing here checks uCount
            // against it.
            _DRalnezoEvents_AnnSelectEvent e = new _DRalnezoEvents_AnnSelectEvent(aObjects, uCount);
            parent.RaiseOnAnnSelect(parent, e);
        }

        public virtual void PaintNotification(short uPass, short uType)
        {
            _DRalnezoEvents_PaintNotificationEvent e = new _DRalnezoEvents_PaintNotificationEvent(uPass, uType);
            // Two shorts, passed in the order received.
            parent.RaiseOnPaintNotification(parent, e);
        }

        public virtual void AnnLocked(int hObject)
        {
            _DRalnezoEvents_AnnLockedEvent e = new _DRalnezoEvents_AnnLockedEvent(hObject);
            parent.RaiseOnAnnLocked(parent, e);
        }

        public virtual void AnnUnlocked(int hObject)
        {
            _DRalnezoEvents_AnnUnlockedEvent e = new _DRalnezoEvents_AnnUnlockedEvent(hObject);
            parent.RaiseOnAnnUnlocked(parent, e);
        }

        public virtual void AnnHyperlink(int hObject, short iParamCount, int lParam1, int lParam2, int lParam3, int lParam4, int lParam5)
        {
            // All five lParam values are copied whatever iParamCount says; with iParamCount 2,
            // lParam3 through lParam5 are still carried, holding whatever the control sent.
            _DRalnezoEvents_AnnHyperlinkEvent e = new _DRalnezoEvents_AnnHyperlinkEvent(hObject, iParamCount, lParam1, lParam2, lParam3, lParam4, lParam5);
            parent.RaiseOnAnnHyperlink(parent, e);
        }

        public virtual void AnnHyperlinkMenu(object aObjects, short uCount)
        {
            // Same pair shape as AnnSelect: an untyped object plus a short count, neither checked.
            _DRalnezoEvents_AnnHyperlinkMenuEvent e = new _DRalnezoEvents_AnnHyperlinkMenuEvent(aObjects, uCount);
            parent.RaiseOnAnnHyperlinkMenu(parent, e);
        }

        public virtual void ZoomInDone(int x, int y)
        {
            // x and y are ints passed as the control sent them; nothing is returned.
            _DRalnezoEvents_ZoomInDoneEvent e = new _DRalnezoEvents_ZoomInDoneEvent(x, y);
            parent.RaiseOnZoomInDone(parent, e);
        }

        public virtual void PanWin(int hPanWin, short iFlag)
        {
            // hPanWin and iFlag are stored as received.
            _DRalnezoEvents_PanWinEvent e = new _DRalnezoEvents_PanWinEvent(hPanWin, iFlag);
            parent.RaiseOnPanWin(parent, e);
        }

        public virtual void OLEDropFile(string pszName)
        {
            // The string is passed on without any check on the path or its content.
            _DRalnezoEvents_OLEDropFileEvent e = new _DRalnezoEvents_OLEDropFileEvent(pszName);
            parent.RaiseOnOLEDropFile(parent, e);
        }

        public virtual void AnnEnumerate(int hObject)
        {
            _DRalnezoEvents_AnnEnumerateEvent e = new _DRalnezoEvents_AnnEnumerateEvent(hObject);
            parent.RaiseOnAnnEnumerateEvent(parent, e);
        }

        public virtual void AnnToolChecked(short iTool)
        {
            _DRalnezoEvents_AnnToolCheckedEvent e = new _DRalnezoEvents_AnnToolCheckedEvent(iTool);
            parent.RaiseOnAnnToolChecked(parent, e);
        }

        public virtual void AnnToolDestroy()
        {
            // No data, so EventArgs.Empty is passed.
            parent.RaiseOnAnnToolDestroy(parent, System.EventArgs.Empty);
        }

        public virtual void AnnMouseDown(short button, short shift, int x, int y)
        {
            // The Ann mouse methods pack the same four values as the plain mouse events but raise
            // through separate methods, so the two families reach different handlers.
            _DRalnezoEvents_AnnMouseDownEvent e = new _DRalnezoEvents_AnnMouseDownEvent(button, shift, x, y);
            parent.RaiseOnAnnMouseDown(parent, e);
        }

        public virtual void AnnMouseMove(short button, short shift, int x, int y)
        {
            _DRalnezoEvents_AnnMouseMoveEvent e = new _DRalnezoEvents_AnnMouseMoveEvent(button, shift, x, y);
            parent.RaiseOnAnnMouseMove(parent, e);
        }

        public virtual void AnnMouseUp(short button, short shift, int x, int y)
        {
            _DRalnezoEvents_AnnMouseUpEvent e = new _DRalnezoEvents_AnnMouseUpEvent(button, shift, x, y);
            parent.RaiseOnAnnMouseUp(parent, e);
        }

        public virtual void AnnMenu(TalsaZa.AnnMenu annMenu)
        {
            // The TalsaZa.AnnMenu value is stored in the argument object as received.
            _DRalnezoEvents_AnnMenuEvent e = new _DRalnezoEvents_AnnMenuEvent(annMenu);
            parent.RaiseOnAnnMenu(parent, e);
        }

        public virtual void Smooth(int nBumpOrNick, int nStartRow, int nStartCol, int nLength, int uHorV)
        {
            // Five ints passed by value, so a handler's edits to e stay on this side.
            _DRalnezoEvents_SmoothEvent e = new _DRalnezoEvents_SmoothEvent(nBumpOrNick, nStartRow, nStartCol, nLength, uHorV);
            parent.RaiseOnSmoothEvent(parent, e);
        }

        public virtual void LineRemove(int nStartRow, int nStartCol, int nLength, int hRgnLine)
        {
            // Four ints stored in the order received; none is returned.
            _DRalnezoEvents_LineRemoveEvent e = new _DRalnezoEvents_LineRemoveEvent(nStartRow, nStartCol, nLength, hRgnLine);
            parent.RaiseOnLineRemoveEvent(parent, e);
        }

        public virtual void BorderRemove(int hRgn, int uBorderToRemove, float fBoundingRectLeft, float fBoundingRectTop, float fBoundingRectWidth, float fBoundingRectHeight)
        {
            // The bounding rectangle arrives as four separate floats and stays that way in the
            // argument object; no RectangleF is built.
            _DRalnezoEvents_BorderRemoveEvent e = new _DRalnezoEvents_BorderRemoveEvent(hRgn, uBorderToRemove, fBoundingRectLeft, fBoundingRectTop, fBoundingRectWidth, fBoundingRectHeight);
            parent.RaiseOnBorderRemoveEvent(parent, e);
        }

        public virtual void InvertedText(int hRgn, float fBoundingRectLeft, float fBoundingRectTop, float fBoundingRectWidth, float fBoundingRectHeight, int iWhiteCount, int iBlackCount)
        {
            // Seven values copied field by field; iWhiteCount and iBlackCount are stored as
            // received.
            _DRalnezoEvents_InvertedTextEvent e = new _DRalnezoEvents_InvertedTextEvent(hRgn, fBoundingRectLeft, fBoundingRectTop, fBoundingRectWidth, fBoundingRectHeight, iWhiteCount, iBlackCount);
            parent.RaiseOnInvertedTextEvent(parent, e);
        }

        public virtual void DotRemove(int hRgn, float fBoundingRectLeft, float fBoundingRectTop, float fBoundingRectWidth, float fBoundingRectHeight, int iWhiteCount, int iBlackCount)
        {
            // Same parameter list as InvertedText, packed into its own argument type and raised
            // through its own method.
            _DRalnezoEvents_DotRemoveEvent e = new _DRalnezoEvents_DotRemoveEvent(hRgn, fBoundingRectLeft, fBoundingRectTop, fBoundingRectWidth, fBoundingRectHeight, iWhiteCount, iBlackCount);
            parent.RaiseOnDotRemoveEvent(parent, e);
        }

        public virtual void HolePunchRemove(int hRgn, float fBoundingRectLeft, float fBoundingRectTop, float fBoundingRectWidth, float fBoundingRectHeight, int iHoleIndex, int iHoleTotalCount, int iWhiteCount, int iBlackCount)
        {
            // Nine values; iHoleIndex and iHoleTotalCount are not checked against each other here.
            _DRalnezoEvents_HolePunchRemoveEvent e = new _DRalnezoEvents_HolePunchRemoveEvent(hRgn, fBoundingRectLeft, fBoundingRectTop, fBoundingRectWidth, fBoundingRectHeight, iHoleIndex, iHoleTotalCount, iWhiteCount, iBlackCount);
            parent.RaiseOnHolePunchRemoveEvent(parent, e);
        }

        public virtual void MagGlass(short iMaskPlaneStart, short iMaskPlaneEnd, int hMaskPlane, short iMaskPlaneSize)
        {
            // Four values passed as received; hMaskPlane is an int like the other handle-style
            // parameters.
            _DRalnezoEvents_MagGlassEvent e = new _DRalnezoEvents_MagGlassEvent(iMaskPlaneStart, iMaskPlaneEnd, hMaskPlane, iMaskPlaneSize);
            parent.RaiseOnMagGlass(parent, e);
        }

        public virtual void TwainFileFormat(int lFormat, bool bEnd)
        {
            // lFormat and bEnd are stored as received.
            _DRalnezoEvents_TwainFileFormatEvent e = new _DRalnezoEvents_TwainFileFormatEvent(lFormat, bEnd);
            parent.RaiseOnTwainFileFormat(parent, e);
        }

        public virtual void TwainFile(string pszName)
        {
            // The string is passed on unchanged.
            _DRalnezoEvents_TwainFileEvent e = new _DRalnezoEvents_TwainFileEvent(pszName);
            parent.RaiseOnTwainFile(parent, e);
        }

        public virtual void AnnUserMenu(int nID)
        {
            _DRalnezoEvents_AnnUserMenuEvent e = new _DRalnezoEvents_AnnUserMenuEvent(nID);
            parent.RaiseOnAnnUserMenu(parent, e);
        }

        public virtual void MagGlassExt(int nMaskPlaneStart, int nMaskPlaneEnd, object vMaskPlane)
        {
            // vMaskPlane arrives as object and is stored untouched; handlers must cast it
            // themselves.
            _DRalnezoEvents_MagGlassExtEvent e = new _DRalnezoEvents_MagGlassExtEvent(nMaskPlaneStart, nMaskPlaneEnd, vMaskPlane);
            parent.RaiseOnMagGlassExt(parent, e);
        }

        public virtual void CustomCompressedData(int hTileDIB)
        {
            // A single int, wrapped and raised.
            _DRalnezoEvents_CustomCompressedDataEvent e = new _DRalnezoEvents_CustomCompressedDataEvent(hTileDIB);
            parent.RaiseOnCustomCompressedData(parent, e);
        }

        public virtual void CustomUnCompressedData(object vCompressedData, int lCompressedDataSize, float fCurTileWidth, float fCurTileHeight, short iBitsPerPixel)
        {
            // vCompressedData is an untyped object, stored alongside its size; nothing here checks
            // the size against the data.
            _DRalnezoEvents_CustomUnCompressedDataEvent e = new _DRalnezoEvents_CustomUnCompressedDataEvent(vCompressedData, lCompressedDataSize, fCurTileWidth, fCurTileHeight, iBitsPerPixel);
            parent.RaiseOnCustomUnCompressedData(parent, e);
        }

        public virtual void TransformMarker(short iMarker, int lSize, object vData, short iTransform)
        {
            // vData is stored as object together with the other three values.
            _DRalnezoEvents_TransformMarkerEvent e = new _DRalnezoEvents_TransformMarkerEvent(iMarker, lSize, vData, iTransform);
            parent.RaiseOnTransformMarker(parent, e);
        }

        public virtual void SaveBuffer(int uRequiredSize)
        {
            // uRequiredSize is passed by value, so nothing a handler writes into e reaches the
            // control.
            _DRalnezoEvents_SaveBufferEvent e = new _DRalnezoEvents_SaveBufferEvent(uRequiredSize);
            parent.RaiseOnSaveBufferEvent(parent, e);
        }

        public virtual void MagGlassCursor()
        {
            // The last three data-less callbacks use EventArgs.Empty, matching their EventHandler
            // events.
            parent.RaiseOnMagGlassCursor(parent, System.EventArgs.Empty);
        }

        public virtual void FilePageLoaded()
        {
            parent.RaiseOnFilePageLoaded(parent, System.EventArgs.Empty);
        }

        public virtual void BitmapDataPathClosed()
        {
            parent.RaiseOnBitmapDataPathClosed(parent, System.EventArgs.Empty);
        }

        public virtual void AnimationFrame(short iFrame)
        {
            // iFrame is wrapped as the short the control sent.
            _DRalnezoEvents_AnimationFrameEvent e = new _DRalnezoEvents_AnimationFrameEvent(iFrame);
            parent.RaiseOnAnimationFrame(parent, e);
        }
    }

    /// <summary>
    /// Every delegate takes the (object sender, argument) pair; the multicaster passes the wrapper
    /// as sender.
    /// </summary>
    public delegate void _DRalnezoEvents_KeyDownEventHandler(object sender, _DRalnezoEvents_KeyDownEvent e);
    public delegate void _DRalnezoEvents_KeyPressEventHandler(object sender, _DRalnezoEvents_KeyPressEvent e);
    public delegate void _DRalnezoEvents_KeyUpEventHandler(object sender, _DRalnezoEvents_KeyUpEvent e);
    public delegate void _DRalnezoEvents_MouseDownEventHandler(object sender, _DRalnezoEvents_MouseDownEvent e);
    public delegate void _DRalnezoEvents_MouseMoveEventHandler(object sender, _DRalnezoEvents_MouseMoveEvent e);
    public delegate void _DRalnezoEvents_MouseUpEventHandler(object sender, _DRalnezoEvents_MouseUpEvent e);
    public delegate void _DRalnezoEvents_ReadyStateChangeEventHandler(object sender, _DRalnezoEvents_ReadyStateChangeEvent e);
    public delegate void _DRalnezoEvents_ProgressStatusEventHandler(object sender, _DRalnezoEvents_ProgressStatusEvent e);
    public delegate void _DRalnezoEvents_AnnCreateEventHandler(object sender, _DRalnezoEvents_AnnCreateEvent e);
    public delegate void _DRalnezoEvents_AnnDestroyEventHandler(object sender, _DRalnezoEvents_AnnDestroyEvent e);
    public delegate void _DRalnezoEvents_AnnClickedEventHandler(object sender, _DRalnezoEvents_AnnClickedEvent e);
    public delegate void _DRalnezoEvents_AnnDrawnEventHandler(object sender, _DRalnezoEvents_AnnDrawnEvent e);
    public delegate void _DRalnezoEvents_AnnChangeEventHandler(object sender, _DRalnezoEvents_AnnChangeEvent e);
    public delegate void _DRalnezoEvents_AnimateEventHandler(object sender, _DRalnezoEvents_AnimateEvent e);
    public delegate void _DRalnezoEvents_AnnSelectEventHandler(object sender, _DRalnezoEvents_AnnSelectEvent e);
    public delegate void _DRalnezoEvents_PaintNotificationEventHandler(object sender, _DRalnezoEvents_PaintNotificationEvent e);
    public delegate void _DRalnezoEvents_AnnLockedEventHandler(object sender, _DRalnezoEvents_AnnLockedEvent e);
    public delegate void _DRalnezoEvents_AnnUnlockedEventHandler(object sender, _DRalnezoEvents_AnnUnlockedEvent e);
    public delegate void _DRalnezoEvents_AnnHyperlinkEventHandler(object sender, _DRalnezoEvents_AnnHyperlinkEvent e);
    public delegate void _DRalnezoEvents_AnnHyperlinkMenuEventHandler(object sender, _DRalnezoEvents_AnnHyperlinkMenuEvent e);
    public delegate void _DRalnezoEvents_ZoomInDoneEventHandler(object sender, _DRalnezoEvents_ZoomInDoneEvent e);
    public delegate void _DRalnezoEvents_PanWinEventHandler(object sender, _DRalnezoEvents_PanWinEvent e);
    public delegate void _DRalnezoEvents_OLEDropFileEventHandler(object sender, _DRalnezoEvents_OLEDropFileEvent e);
    public delegate void _DRalnezoEvents_AnnEnumerateEventHandler(object sender, _DRalnezoEvents_AnnEnumerateEvent e);
    public delegate void _DRalnezoEvents_AnnToolCheckedEventHandler(object sender, _DRalnezoEvents_AnnToolCheckedEvent e);
    public delegate void _DRalnezoEvents_AnnMouseDownEventHandler(object sender, _DRalnezoEvents_AnnMouseDownEvent e);
    public delegate void _DRalnezoEvents_AnnMouseMoveEventHandler(object sender, _DRalnezoEvents_AnnMouseMoveEvent e);
    public delegate void _DRalnezoEvents_AnnMouseUpEventHandler(object sender, _DRalnezoEvents_AnnMouseUpEvent e);
    public delegate void _DRalnezoEvents_AnnMenuEventHandler(object sender, _DRalnezoEvents_AnnMenuEvent e);
    public delegate void _DRalnezoEvents_SmoothEventHandler(object sender, _DRalnezoEvents_SmoothEvent e);
    public delegate void _DRalnezoEvents_LineRemoveEventHandler(object sender, _DRalnezoEvents_LineRemoveEvent e);
    /// <summary>
    /// From here the delegates type the wrapper's events that take their own argument objects.
    /// </summary>
    public delegate void _DRalnezoEvents_BorderRemoveEventHandler(object sender, _DRalnezoEvents_BorderRemoveEvent e);
    public delegate void _DRalnezoEvents_InvertedTextEventHandler(object sender, _DRalnezoEvents_InvertedTextEvent e);
    public delegate void _DRalnezoEvents_DotRemoveEventHandler(object sender, _DRalnezoEvents_DotRemoveEvent e);
    public delegate void _DRalnezoEvents_HolePunchRemoveEventHandler(object sender, _DRalnezoEvents_HolePunchRemoveEvent e);
    public delegate void _DRalnezoEvents_MagGlassEventHandler(object sender, _DRalnezoEvents_MagGlassEvent e);
    public delegate void _DRalnezoEvents_TwainFileFormatEventHandler(object sender, _DRalnezoEvents_TwainFileFormatEvent e);
    public delegate void _DRalnezoEvents_TwainFileEventHandler(object sender, _DRalnezoEvents_TwainFileEvent e);
    public delegate void _DRalnezoEvents_AnnUserMenuEventHandler(object sender, _DRalnezoEvents_AnnUserMenuEvent e);
    public delegate void _DRalnezoEvents_MagGlassExtEventHandler(object sender, _DRalnezoEvents_MagGlassExtEvent e);
    public delegate void _DRalnezoEvents_CustomCompressedDataEventHandler(object sender, _DRalnezoEvents_CustomCompressedDataEvent e);
    public delegate void _DRalnezoEvents_CustomUnCompressedDataEventHandler(object sender, _DRalnezoEvents_CustomUnCompressedDataEvent e);
    public delegate void _DRalnezoEvents_TransformMarkerEventHandler(object sender, _DRalnezoEvents_TransformMarkerEvent e);
    public delegate void _DRalnezoEvents_SaveBufferEventHandler(object sender, _DRalnezoEvents_SaveBufferEvent e);
    public delegate void _DRalnezoEvents_AnimationFrameEventHandler(object sender, _DRalnezoEvents_AnimationFrameEvent e);

    /// <summary>
    /// Fields are public and writable; after the handlers run, the multicaster reads back only
    /// keyCode.
    /// </summary>
    public class _DRalnezoEvents_KeyDownEvent
    {
        public short keyCode;
        public short shift;
        public _DRalnezoEvents_KeyDownEvent(short keyCode, short shift)
        {
            this.keyCode = keyCode;
            this.shift = shift;
        }
    }

    /// <summary>
    /// keyAscii is read back after raising, so writing it in a handler changes the value the
    /// control receives.
    /// </summary>
    public class _DRalnezoEvents_KeyPressEvent
    {
        public short keyAscii;
        public _DRalnezoEvents_KeyPressEvent(short keyAscii)
        {
            this.keyAscii = keyAscii;
        }
    }

    /// <summary>
    /// Same shape as the KeyDown arguments, and again only keyCode returns to the control.
    /// </summary>
    public class _DRalnezoEvents_KeyUpEvent
    {
        public short keyCode;
        public short shift;
        public _DRalnezoEvents_KeyUpEvent(short keyCode, short shift)
        {
            this.keyCode = keyCode;
            this.shift = shift;
        }
    }

    /// <summary>
    /// A plain holder; nothing is copied back from it, so writing x or y in a handler changes only
    /// this object.
    /// </summary>
    public class _DRalnezoEvents_MouseDownEvent
    {
        public short button;
        public short shift;
        public int x;
        public int y;
        public _DRalnezoEvents_MouseDownEvent(short button, short shift, int x, int y)
        {
            this.button = button;
            this.shift = shift;
            this.x = x;
            this.y = y;
        }
    }

    public class _DRalnezoEvents_MouseMoveEvent
    {
        public short button;
        public short shift;
        public int x;
        public int y;
        public _DRalnezoEvents_MouseMoveEvent(short button, short shift, int x, int y)
        {
            this.button = button;
            this.shift = shift;
            this.x = x;
            this.y = y;
        }
    }

    public class _DRalnezoEvents_MouseUpEvent
    {
        public short button;
        public short shift;
        public int x;
        public int y;
        public _DRalnezoEvents_MouseUpEvent(short button, short shift, int x, int y)
        {
            this.button = button;
            this.shift = shift;
            this.x = x;
            this.y = y;
        }
    }

    /// <summary>
    /// One int holder; nothing is read back from it.
    /// </summary>
    public class _DRalnezoEvents_ReadyStateChangeEvent
    {
        public int readyState;
        public _DRalnezoEvents_ReadyStateChangeEvent(int readyState)
        {
            this.readyState = readyState;
        }
    }

    /// <summary>
    /// iPercent keeps whatever the control sent, out-of-range values included.
    /// </summary>
    public class _DRalnezoEvents_ProgressStatusEvent
    {
        public short iPercent;
        public _DRalnezoEvents_ProgressStatusEvent(short iPercent)
        {
            this.iPercent = iPercent;
        }
    }

    /// <summary>
    /// The Ann argument classes hold hObject exactly as the control passed it.
    /// </summary>
    public class _DRalnezoEvents_AnnCreateEvent
    {
        public int hObject;
        public _DRalnezoEvents_AnnCreateEvent(int hObject)
        {
            this.hObject = hObject;
        }
    }

    public class _DRalnezoEvents_AnnDestroyEvent
    {
        public int hObject;
        public _DRalnezoEvents_AnnDestroyEvent(int hObject)
        {
            this.hObject = hObject;
        }
    }

    public class _DRalnezoEvents_AnnClickedEvent
    {
        public int hObject;
        public _DRalnezoEvents_AnnClickedEvent(int hObject)
        {
            this.hObject = hObject;
        }
    }

    public class _DRalnezoEvents_AnnDrawnEvent
    {
        public int hObject;
        public _DRalnezoEvents_AnnDrawnEvent(int hObject)
        {
            this.hObject = hObject;
        }
    }

    /// <summary>
    /// hObject and uType are kept side by side as received.
    /// </summary>
    public class _DRalnezoEvents_AnnChangeEvent
    {
        public int hObject;
        public int uType;
        public _DRalnezoEvents_AnnChangeEvent(int hObject, int uType)
        {
            this.hObject = hObject;
            this.uType = uType;
        }
    }

    public class _DRalnezoEvents_AnimateEvent
    {
        public bool bEnable;
        public _DRalnezoEvents_AnimateEvent(bool bEnable)
        {
            this.bEnable = bEnable;
        }
    }

    /// <summary>
    /// aObjects stays an object; handlers must cast it, and uCount is stored without being checked
    /// against it.
    /// </summary>
    public class _DRalnezoEvents_AnnSelectEvent
    {
        public object aObjects;
        public short uCount;
        public _DRalnezoEvents_AnnSelectEvent(object aObjects, short uCount)
        {
            this.aObjects = aObjects;
            this.uCount = uCount;
        }
    }

    public class _DRalnezoEvents_PaintNotificationEvent
    {
        public short uPass;
        public short uType;
        public _DRalnezoEvents_PaintNotificationEvent(short uPass, short uType)
        {
            this.uPass = uPass;
            this.uType = uType;
        }
    }

    public class _DRalnezoEvents_AnnLockedEvent
    {
        public int hObject;
        public _DRalnezoEvents_AnnLockedEvent(int hObject)
        {
            this.hObject = hObject;
        }
    }

    public class _DRalnezoEvents_AnnUnlockedEvent
    {
        public int hObject;
        public _DRalnezoEvents_AnnUnlockedEvent(int hObject)
        {
            this.hObject = hObject;
        }
    }

    /// <summary>
    /// All five parameters exist whatever iParamCount holds.
    /// </summary>
    public class _DRalnezoEvents_AnnHyperlinkEvent
    {
        public int hObject;
        public short iParamCount;
        public int lParam1;
        public int lParam2;
        public int lParam3;
        public int lParam4;
        public int lParam5;
        public _DRalnezoEvents_AnnHyperlinkEvent(int hObject, short iParamCount, int lParam1, int lParam2, int lParam3, int lParam4, int lParam5)
        {
            this.hObject = hObject;
            this.iParamCount = iParamCount;
            this.lParam1 = lParam1;
            this.lParam2 = lParam2;
            this.lParam3 = lParam3;
            this.lParam4 = lParam4;
            this.lParam5 = lParam5;
        }
    }

    public class _DRalnezoEvents_AnnHyperlinkMenuEvent
    {
        public object aObjects;
        public short uCount;
        public _DRalnezoEvents_AnnHyperlinkMenuEvent(object aObjects, short uCount)
        {
            this.aObjects = aObjects;
            this.uCount = uCount;
        }
    }

    /// <summary>
    /// x and y are stored as received; the multicaster doesn't read them back.
    /// </summary>
    public class _DRalnezoEvents_ZoomInDoneEvent
    {
        public int x;
        public int y;
        public _DRalnezoEvents_ZoomInDoneEvent(int x, int y)
        {
            this.x = x;
            this.y = y;
        }
    }

    /// <summary>
    /// hPanWin and iFlag are stored as received and nothing is returned to the control.
    /// </summary>
    public class _DRalnezoEvents_PanWinEvent
    {
        public int hPanWin;
        public short iFlag;
        public _DRalnezoEvents_PanWinEvent(int hPanWin, short iFlag)
        {
            this.hPanWin = hPanWin;
            this.iFlag = iFlag;
        }
    }
}
