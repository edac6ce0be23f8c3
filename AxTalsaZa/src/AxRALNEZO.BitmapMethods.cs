/*
 * Each member checks the ocx field and, when it is set, forwards the call to the same-named member
 * of the hosted control's interface with its arguments unchanged. When ocx is null, every member
 * throws AxHost.InvalidActiveXStateException, giving the member's name and MethodInvoke as the
 * kind. The wrapper adds no state, caching or validation of its own. Results of type short, int,
 * bool and string come back exactly as the control returns them, and ref arguments carry the
 * control's writes back to the caller. Paired calls such as start and stop, get and release, or
 * open and close share no bookkeeping here, so their pairing and order rest with the caller and
 * the control.
 */
namespace AxTalsaZa {
    using System;
    using System.Drawing;
    using System.Drawing.Design;
    using System.Windows.Forms;
    using System.Windows.Forms.Design;
    using System.Runtime.InteropServices.ComTypes;
    using Microsoft.Win32;
    

    public partial class AxRALNEZO : AxHost {
        /// <summary>
        /// The file name is forwarded as given. Only ocx is checked, so a null or empty pszFile
        /// reaches the control unchanged.
        /// </summary>
        public virtual short ReadLoadResolutions(string pszFile) {
            // This guard runs before ocx is touched, so a null ocx raises
            // AxHost.InvalidActiveXStateException rather than a NullReferenceException from the
            // call below. The string names the member for the exception message.
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("ReadLoadResolutions", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.ReadLoadResolutions(pszFile);
        }
        
        /// <summary>
        /// Both the list position and the bitmap handle cross as plain numbers. iIndex gets no
        /// range check here, so an out-of-range position is left for the control to handle.
        /// </summary>
        public virtual short InsertBitmapListItem(short iIndex, int hBitmap) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("InsertBitmapListItem", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.InsertBitmapListItem(iIndex, hBitmap);
        }
        
        /// <summary>
        /// Nothing is cached, so every call asks the control again and reflects whatever it reports
        /// at that moment.
        /// </summary>
        public virtual int GetColorCount() {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("GetColorCount", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetColorCount();
        }
        
        /// <summary>
        /// Takes the same four shorts in the same order as ColorRes further down, but forwards to a
        /// separate interface member, ColorResList.
        /// </summary>
        public virtual short ColorResList(short iBitsPerPixel, short iPalette, short iDither, short iColors) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("ColorResList", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.ColorResList(iBitsPerPixel, iPalette, iDither, iColors);
        }
        
        /// <summary>
        /// The string comes straight from the control; a null or empty result is handed back
        /// without substitution.
        /// </summary>
        public virtual string AnnGetAutoText(short iItem) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("AnnGetAutoText", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.AnnGetAutoText(iItem);
        }
        
        /// <summary>
        /// Works on the same iItem numbering as AnnGetAutoText. Neither iItem nor pszText is
        /// checked before forwarding.
        /// </summary>
        public virtual short AnnSetAutoText(short iItem, string pszText) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("AnnSetAutoText", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.AnnSetAutoText(iItem, pszText);
        }
        
        /// <summary>
        /// All five arguments are forwarded in order. When bUseCenter is false, fCenterX and
        /// fCenterY are still sent across, and the wrapper leaves their treatment to the control.
        /// </summary>
        public virtual short AnnRotate(bool bUseCenter, float fCenterX, float fCenterY, float fAngle, bool bSelected) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("AnnRotate", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.AnnRotate(bUseCenter, fCenterX, fCenterY, fAngle, bSelected);
        }
        
        /// <summary>
        /// Has the same shape as AnnFlip: a flag, a float position paired with that flag, and a
        /// selection flag, all passed through untouched.
        /// </summary>
        public virtual short AnnReverse(bool bUseVert, float fVert, bool bSelected) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("AnnReverse", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.AnnReverse(bUseVert, fVert, bSelected);
        }
        
        /// <summary>
        /// Mirrors AnnReverse, with bUseHorz and fHorz in place of bUseVert and fVert. The wrapper
        /// computes no default position when the flag is false.
        /// </summary>
        public virtual short AnnFlip(bool bUseHorz, float fHorz, bool bSelected) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("AnnFlip", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.AnnFlip(bUseHorz, fHorz, bSelected);
        }
        
        /// <summary>
        /// Only the fRedactOnly flag is passed. Which annotations are affected is decided entirely
        /// inside the control.
        /// </summary>
        public virtual short AnnRealize(bool fRedactOnly) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("AnnRealize", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.AnnRealize(fRedactOnly);
        }
        
        /// <summary>
        /// Takes no arguments, so everything this call uses comes from the control's own state
        /// rather than from the wrapper.
        /// </summary>
        public virtual short AnnPaste() {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("AnnPaste", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.AnnPaste();
        }
        
        /// <summary>
        /// iFormat and the two flags are forwarded without checks. The short result is returned as
        /// is, so callers must test it themselves.
        /// </summary>
        public virtual short AnnCopy(short iFormat, bool fSelected, bool fEmpty) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("AnnCopy", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.AnnCopy(iFormat, fSelected, fEmpty);
        }
        
        /// <summary>
        /// lPage is an int forwarded as is; this method enforces no page range and does not check
        /// that the file exists.
        /// </summary>
        public virtual short AnnLoad(string pszFile, int lPage) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("AnnLoad", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.AnnLoad(pszFile, lPage);
        }
        
        /// <summary>
        /// Forwards all five values in declaration order, for example AnnSave(path, f, true, m, 1)
        /// sends path, f, true, m, 1. The wrapper neither creates the file nor checks the path.
        /// </summary>
        public virtual short AnnSave(string pszFile, short iFormat, bool fSelected, short iModify, int lSavePage) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("AnnSave", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.AnnSave(pszFile, iFormat, fSelected, iModify, lSavePage);
        }
        
        /// <summary>
        /// Annotation objects are identified by an int hObject, the same value AnnGetTag and
        /// AnnSetTag take. The wrapper never creates, checks or frees these handles.
        /// </summary>
        public virtual short AnnGetType(int hObject) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("AnnGetType", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.AnnGetType(hObject);
        }
        
        /// <summary>
        /// Returns the int tag stored by the control. No lookup table exists in this class, so tags
        /// survive only as long as the control keeps them.
        /// </summary>
        public virtual int AnnGetTag(int hObject) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("AnnGetTag", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.AnnGetTag(hObject);
        }
        
        /// <summary>
        /// Writes the tag through to the control and returns its short result. A later AnnGetTag on
        /// the same hObject reads the value back from the control, not from this wrapper.
        /// </summary>
        public virtual short AnnSetTag(int hObject, int iTag) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("AnnSetTag", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.AnnSetTag(hObject, iTag);
        }
        
        /// <summary>
        /// The rectangle is given as left, top, width and height in floats, the same order every
        /// rectangle member here uses. bErase is passed through unchanged.
        /// </summary>
        public virtual short RepaintRect(float fLeft, float fTop, float fWidth, float fHeight, bool bErase) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("RepaintRect", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.RepaintRect(fLeft, fTop, fWidth, fHeight, bErase);
        }
        
        /// <summary>
        /// Unlike the other SetRgn members, this one carries no coordinates, only fill and combine
        /// modes; the wrapper supplies no points of its own.
        /// </summary>
        public virtual short SetRgnPolygon(short iFillMode, short iCombineMode) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("SetRgnPolygon", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.SetRgnPolygon(iFillMode, iCombineMode);
        }
        
        /// <summary>
        /// Same four-float rectangle layout as SetDstClipRect, but aimed at the floater member of
        /// the interface.
        /// </summary>
        public virtual short SetFloaterDstClipRect(float fLeft, float fTop, float fWidth, float fHeight) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("SetFloaterDstClipRect", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.SetFloaterDstClipRect(fLeft, fTop, fWidth, fHeight);
        }
        
        /// <summary>
        /// Counterpart of SetFloaterDstClipRect with the same argument order. Neither method checks
        /// for zero or negative width and height.
        /// </summary>
        public virtual short SetFloaterDstRect(float fLeft, float fTop, float fWidth, float fHeight) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("SetFloaterDstRect", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.SetFloaterDstRect(fLeft, fTop, fWidth, fHeight);
        }
        
        /// <summary>
        /// The handle comes back as a plain int, and nothing here records it, so its lifetime is
        /// managed outside this class.
        /// </summary>
        public virtual int GetFloaterHandle() {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("GetFloaterHandle", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetFloaterHandle();
        }
        
        /// <summary>
        /// The point is tested in floats with no rounding here; the bool result is the control's
        /// answer, unchanged.
        /// </summary>
        public virtual bool IsPtInFloater(float fx, float fy) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("IsPtInFloater", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.IsPtInFloater(fx, fy);
        }
        
        /// <summary>
        /// Adds the corner ellipse size to the usual rectangle. For example, SetRgnRoundRect(10,
        /// 20, 100, 50, 8, 8, mode) forwards exactly those seven values in that order.
        /// </summary>
        public virtual short SetRgnRoundRect(float fLeft, float fTop, float fWidth, float fHeight, float fWidthEllipse, float fHeightEllipse, short iCombineMode) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("SetRgnRoundRect", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.SetRgnRoundRect(fLeft, fTop, fWidth, fHeight, fWidthEllipse, fHeightEllipse, iCombineMode);
        }
        
        /// <summary>
        /// Same left, top, width, height and combine-mode layout as SetRgnEllipse; only the target
        /// interface member differs.
        /// </summary>
        public virtual short SetRgnRect(float fLeft, float fTop, float fWidth, float fHeight, short iCombineMode) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("SetRgnRect", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.SetRgnRect(fLeft, fTop, fWidth, fHeight, iCombineMode);
        }
        
        /// <summary>
        /// The ellipse is described by its bounding rectangle in the shared four-float order,
        /// followed by iCombineMode.
        /// </summary>
        public virtual short SetRgnEllipse(float fLeft, float fTop, float fWidth, float fHeight, short iCombineMode) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("SetRgnEllipse", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.SetRgnEllipse(fLeft, fTop, fWidth, fHeight, iCombineMode);
        }
        
        /// <summary>
        /// Takes an existing region handle plus an offset of fDx and fDy. The wrapper neither frees
        /// nor tracks hRgn after the call.
        /// </summary>
        public virtual short SetRgnHandle(int hRgn, float fDx, float fDy, short iCombineMode) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("SetRgnHandle", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.SetRgnHandle(hRgn, fDx, fDy, iCombineMode);
        }
        
        /// <summary>
        /// crMatch is an unsigned colour value forwarded bit for bit; no conversion from
        /// System.Drawing.Color happens here.
        /// </summary>
        public virtual short SetRgnColor(uint crMatch, short iCombineMode) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("SetRgnColor", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.SetRgnColor(crMatch, iCombineMode);
        }
        
        /// <summary>
        /// Both offsets are floats passed as given. A zero offset is still forwarded rather than
        /// short-circuited.
        /// </summary>
        public virtual short OffsetRgn(float fDx, float fDy) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("OffsetRgn", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.OffsetRgn(fDx, fDy);
        }
        
        /// <summary>
        /// Shares the float point convention of IsPtInFloater but tests the region instead.
        /// </summary>
        public virtual bool IsPtInRgn(float fx, float fy) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("IsPtInRgn", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.IsPtInRgn(fx, fy);
        }
        
        /// <summary>
        /// The int handle returned here is not recorded anywhere in this class, so the caller
        /// decides when to pass it to DeleteRgnHandle or drop it.
        /// </summary>
        public virtual int GetRgnHandle() {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("GetRgnHandle", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetRgnHandle();
        }
        
        /// <summary>
        /// The area comes back as an int exactly as the control computes it; no scaling or unit
        /// conversion is applied.
        /// </summary>
        public virtual int GetRgnArea() {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("GetRgnArea", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetRgnArea();
        }
        
        /// <summary>
        /// Takes no handle and returns a short. DeleteRgnHandle, by contrast, takes a handle and
        /// returns a bool; they are distinct interface members.
        /// </summary>
        public virtual short FreeRgn() {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("FreeRgn", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.FreeRgn();
        }
        
        /// <summary>
        /// Forwards the given handle. Calling this twice with the same value is not prevented here,
        /// because no record of handles exists.
        /// </summary>
        public virtual bool DeleteRgnHandle(int hRgn) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("DeleteRgnHandle", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.DeleteRgnHandle(hRgn);
        }
        
        /// <summary>
        /// vBuffer is typed object, so COM interop marshals it as a VARIANT. iSize is sent
        /// separately and is not checked against the buffer's real length.
        /// </summary>
        public virtual short FeedLoad(object vBuffer, int iSize) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("FeedLoad", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.FeedLoad(vBuffer, iSize);
        }
        
        /// <summary>
        /// hMem, lPage and iSize go through as ints. Any mismatch between iSize and the memory
        /// block is left to the control.
        /// </summary>
        public virtual short GetMemoryInfo(int hMem, int lPage, int iSize) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("GetMemoryInfo", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetMemoryInfo(hMem, lPage, iSize);
        }
        
        /// <summary>
        /// Takes the same page and size values as GetMemoryInfo plus bits per pixel and page count,
        /// forwarded in declaration order.
        /// </summary>
        public virtual short LoadMemory(int hMem, short iBitsPerPixel, int lPage, int lPages, int iSize) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("LoadMemory", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.LoadMemory(hMem, iBitsPerPixel, lPage, lPages, iSize);
        }
        
        /// <summary>
        /// phMem and piSize are ref, so C# requires the caller to initialise both. Whatever the
        /// control writes to them is visible in the caller's variables after return.
        /// </summary>
        public virtual short SaveMemory(ref int phMem, short iFormat, short iBitsPerPixel, short iQuality, ref int piSize) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("SaveMemory", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.SaveMemory(ref phMem, iFormat, iBitsPerPixel, iQuality, ref piSize);
        }
        
        /// <summary>
        /// No feed session is tracked here, so calling this without a prior StartFeedLoad is not
        /// caught by the wrapper.
        /// </summary>
        public virtual short StopFeedLoad() {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("StopFeedLoad", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.StopFeedLoad();
        }
        
        /// <summary>
        /// Only forwards the request. FeedLoad and StopFeedLoad are independent members, and any
        /// required order among the three is enforced, if at all, by the control.
        /// </summary>
        public virtual short StartFeedLoad(short iBitsPerPixel, int lPage, int lPages) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("StartFeedLoad", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.StartFeedLoad(iBitsPerPixel, lPage, lPages);
        }
        
        /// <summary>
        /// Returns the control's bool for iType directly; the result is not cached, so each call
        /// reflects the control's current state.
        /// </summary>
        public virtual bool IsSupportLocked(short iType) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("IsSupportLocked", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.IsSupportLocked(iType);
        }
        
        /// <summary>
        /// Returns nothing, so this wrapper reports no outcome. A later IsSupportLocked call is how
        /// the state can be read back. pszKey is passed as given.
        /// </summary>
        public virtual void UnlockSupport(short iType, string pszKey) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("UnlockSupport", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.UnlockSupport(iType, pszKey);
        }
        
        /// <summary>
        /// The window handle travels as an int and is not checked for validity before forwarding.
        /// </summary>
        public virtual short TwainEnumSources(int hWnd) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("TwainEnumSources", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.TwainEnumSources(hWnd);
        }
        
        /// <summary>
        /// Takes the same int window handle as TwainEnumSources; the two calls share nothing inside
        /// this class.
        /// </summary>
        public virtual short TwainRealize(int hWnd) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("TwainRealize", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.TwainRealize(hWnd);
        }
        
        /// <summary>
        /// Accepts an int hDC of the same type PrintStart returns. No link between the two calls is
        /// kept here.
        /// </summary>
        public virtual void PrintEnd(int hDC) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("PrintEnd", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.PrintEnd(hDC);
        }
        
        /// <summary>
        /// The int result is returned untouched; whether it is zero or not, the wrapper does no
        /// further work.
        /// </summary>
        public virtual int PrintStart() {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("PrintStart", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.PrintStart();
        }
        
        /// <summary>
        /// Format, bits per pixel and quality are forwarded in the same order SaveMemory and
        /// SaveWithStamp use.
        /// </summary>
        public virtual short dbUpdate(short iFormat, short iBitsPerPixel, short iQuality) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("dbUpdate", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.dbUpdate(iFormat, iBitsPerPixel, iQuality);
        }
        
        /// <summary>
        /// Connection, query and field strings plus iOptions are forwarded unchanged. The bool
        /// result is the only success signal this wrapper exposes.
        /// </summary>
        public virtual bool dbOpen(string pszConnect, string pszSQL, string pszField, int iOptions) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("dbOpen", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.dbOpen(pszConnect, pszSQL, pszField, iOptions);
        }
        
        /// <summary>
        /// Returns the control's bool directly. No record set is held on this side, so there is
        /// nothing here to refresh.
        /// </summary>
        public virtual bool dbRequery() {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("dbRequery", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.dbRequery();
        }
        
        /// <summary>
        /// hDC is an int, and the returned int is handed back with no ownership taken by the
        /// wrapper.
        /// </summary>
        public virtual int GetPalette(int hDC) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("GetPalette", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetPalette(hDC);
        }
        
        /// <summary>
        /// void, so closing reports nothing here. Calling it without a prior dbOpen is not detected
        /// by this class.
        /// </summary>
        public virtual void dbClose() {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("dbClose", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.dbClose();
        }
        
        /// <summary>
        /// The four fixed moves (previous, next, last, first) are void and return no position, so
        /// callers learn the outcome only through other members.
        /// </summary>
        public virtual void dbMovePrev() {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("dbMovePrev", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.dbMovePrev();
        }
        
        /// <summary>
        /// Like dbMovePrev, this gives no result. Moving past the end is not checked here.
        /// </summary>
        public virtual void dbMoveNext() {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("dbMoveNext", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.dbMoveNext();
        }
        
        /// <summary>
        /// Takes no arguments and returns nothing; the control alone knows where the last record
        /// is.
        /// </summary>
        public virtual void dbMoveLast() {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("dbMoveLast", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.dbMoveLast();
        }
        
        /// <summary>
        /// Mirrors dbMoveLast with no arguments and no result.
        /// </summary>
        public virtual void dbMoveFirst() {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("dbMoveFirst", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.dbMoveFirst();
        }
        
        /// <summary>
        /// lRows is a signed int forwarded as is, so negative, zero and large values all reach the
        /// control unchanged.
        /// </summary>
        public virtual void dbMove(int lRows) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("dbMove", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.dbMove(lRows);
        }
        
        /// <summary>
        /// void with no arguments; any pending edit state lives in the control, not in this
        /// wrapper.
        /// </summary>
        public virtual void dbEdit() {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("dbEdit", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.dbEdit();
        }
        
        /// <summary>
        /// Deletes through the control with no confirmation or result at this level.
        /// </summary>
        public virtual void dbDelete() {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("dbDelete", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.dbDelete();
        }
        
        /// <summary>
        /// Like dbEdit, this keeps no state here. Any later dbUpdate call is a separate member the
        /// caller must make.
        /// </summary>
        public virtual void dbAddNew() {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("dbAddNew", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.dbAddNew();
        }
        
        /// <summary>
        /// Takes no DC argument, so it acts on whatever client DC the control handed out through
        /// GetClientDC.
        /// </summary>
        public virtual short ReleaseClientDC() {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("ReleaseClientDC", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.ReleaseClientDC();
        }
        
        /// <summary>
        /// The DC comes back as an int that this class does not record; pairing it with
        /// ReleaseClientDC is up to the caller.
        /// </summary>
        public virtual int GetClientDC() {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("GetClientDC", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetClientDC();
        }
        
        /// <summary>
        /// void, so an invalid rectangle gives no result here. It uses the same four-float order as
        /// the other rectangle members.
        /// </summary>
        public virtual void SetRubberBandRect(float fLeft, float fTop, float fWidth, float fHeight) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("SetRubberBandRect", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetRubberBandRect(fLeft, fTop, fWidth, fHeight);
        }
        
        /// <summary>
        /// pszName is forwarded as given; the short result is the only signal this wrapper gives.
        /// </summary>
        public virtual short LoadStamp(string pszName) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("LoadStamp", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.LoadStamp(pszName);
        }
        
        /// <summary>
        /// Extends the save-style argument list with stamp width, height and bits, forwarded in the
        /// declared seven-value order.
        /// </summary>
        public virtual short SaveWithStamp(string pszName, short iFormat, short iBitsPerPixel, short iQuality, float fStampWidth, float fStampHeight, short iStampBits) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("SaveWithStamp", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.SaveWithStamp(pszName, iFormat, iBitsPerPixel, iQuality, fStampWidth, fStampHeight, iStampBits);
        }
        
        /// <summary>
        /// uFlags is an int despite its prefix and is passed bit for bit; lPage is not
        /// range-checked here.
        /// </summary>
        public virtual short GetFileInfo(string pszName, int lPage, int uFlags) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("GetFileInfo", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetFileInfo(pszName, lPage, uFlags);
        }
        
        /// <summary>
        /// iChange is a short, so values outside the short range cannot be expressed; it is
        /// forwarded unchanged.
        /// </summary>
        public virtual short HistoContrast(short iChange) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("HistoContrast", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.HistoContrast(iChange);
        }
        
        /// <summary>
        /// The trim rectangle uses the shared left, top, width, height order, with no check for
        /// zero or negative sizes.
        /// </summary>
        public virtual short Trim(float fLeft, float fTop, float fWidth, float fHeight) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("Trim", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.Trim(fLeft, fTop, fWidth, fHeight);
        }
        
        /// <summary>
        /// Together with SetSrcRect, SetDstClipRect and SetDstRect, forms a set of four rectangle
        /// setters that share the same signature and forward independently.
        /// </summary>
        public virtual short SetSrcClipRect(float fLeft, float fTop, float fWidth, float fHeight) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("SetSrcClipRect", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.SetSrcClipRect(fLeft, fTop, fWidth, fHeight);
        }
        
        /// <summary>
        /// Same four-float layout as SetSrcClipRect. The wrapper does not keep the source rectangle
        /// in step with the clip rectangle.
        /// </summary>
        public virtual short SetSrcRect(float fLeft, float fTop, float fWidth, float fHeight) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("SetSrcRect", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.SetSrcRect(fLeft, fTop, fWidth, fHeight);
        }
        
        /// <summary>
        /// Forwards the destination clip rectangle. Nothing here reconciles it with SetDstRect.
        /// </summary>
        public virtual short SetDstClipRect(float fLeft, float fTop, float fWidth, float fHeight) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("SetDstClipRect", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.SetDstClipRect(fLeft, fTop, fWidth, fHeight);
        }
        
        /// <summary>
        /// Same signature as SetDstClipRect. Each call overwrites nothing in this class, since no
        /// rectangles are stored here.
        /// </summary>
        public virtual short SetDstRect(float fLeft, float fTop, float fWidth, float fHeight) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("SetDstRect", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.SetDstRect(fLeft, fTop, fWidth, fHeight);
        }
        
        /// <summary>
        /// Eight values are forwarded in order: the destination rectangle, the source bitmap
        /// handle, the source origin and iFlags. For example, Combine(0, 0, 64, 64, h, 10, 10, f)
        /// sends exactly that sequence.
        /// </summary>
        public virtual short Combine(float fLeft, float fTop, float fWidth, float fHeight, int hBitmap, float fSrcLeft, float fSrcTop, int iFlags) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("Combine", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.Combine(fLeft, fTop, fWidth, fHeight, hBitmap, fSrcLeft, fSrcTop, iFlags);
        }
        
        /// <summary>
        /// The bitmap handle and short flags pass straight through; the wrapper never frees
        /// hBitmap.
        /// </summary>
        public virtual short Underlay(int hBitmap, short iFlags) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("Underlay", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.Underlay(hBitmap, iFlags);
        }
        
        /// <summary>
        /// iFlags is an int here, unlike the short flags of Paste and Copy, and it is forwarded
        /// unchanged.
        /// </summary>
        public virtual short ColorMerge(int iFlags) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("ColorMerge", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.ColorMerge(iFlags);
        }
        
        /// <summary>
        /// Shares ColorMerge's int flag signature; the two calls are independent at this level.
        /// </summary>
        public virtual short ColorSeparate(int iFlags) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("ColorSeparate", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.ColorSeparate(iFlags);
        }
        
        /// <summary>
        /// Named CtlCapture but forwards to the interface's Capture member, since a member named
        /// Capture here would collide with the inherited Control.Capture property. The guard
        /// message uses the wrapper name.
        /// </summary>
        public virtual short CtlCapture(int hDC, float fLeft, float fTop, float fWidth, float fHeight) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("CtlCapture", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.Capture(hDC, fLeft, fTop, fWidth, fHeight);
        }
        
        /// <summary>
        /// Same four short arguments as ColorResList, forwarded in identical order to the ColorRes
        /// interface member.
        /// </summary>
        public virtual short ColorRes(short iBitsPerPixel, short iPalette, short iDither, short iColors) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("ColorRes", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.ColorRes(iBitsPerPixel, iPalette, iDither, iColors);
        }
        
        /// <summary>
        /// Only the channel number is passed. Any histogram data produced stays with the control,
        /// since nothing is returned but a short.
        /// </summary>
        public virtual short GetHistogram(short iChannel) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("GetHistogram", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetHistogram(iChannel);
        }
        
        /// <summary>
        /// Takes just a channel, like GetHistogram, so the remap data it uses comes from the
        /// control's own state.
        /// </summary>
        public virtual short RemapIntensity(short iChannel) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("RemapIntensity", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.RemapIntensity(iChannel);
        }
        
        /// <summary>
        /// hDC goes in as an int and the resulting int is returned unrecorded, so releasing it is
        /// not handled here.
        /// </summary>
        public virtual int GetDDB(int hDC) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("GetDDB", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetDDB(hDC);
        }
        
        /// <summary>
        /// Forwards the DC, bitmap and palette handles in that order; the wrapper takes no
        /// ownership of any of them.
        /// </summary>
        public virtual short SetDDB(int hDC, int hBitmap, int hPalette) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("SetDDB", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.SetDDB(hDC, hBitmap, hPalette);
        }
        
        /// <summary>
        /// The int result is returned as is. This class keeps no copy, so the caller is responsible
        /// for what happens to it afterwards.
        /// </summary>
        public virtual int GetDIB() {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("GetDIB", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetDIB();
        }
        
        /// <summary>
        /// The int handle is passed through. Whether the control keeps or releases it is not
        /// managed by the wrapper.
        /// </summary>
        public virtual short SetDIB(int hDIB) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("SetDIB", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.SetDIB(hDIB);
        }
        
        /// <summary>
        /// All four arguments go through unchanged, so page numbers and bits per pixel are never
        /// range-checked here.
        /// </summary>
        public virtual short Load(string pszName, short iBitsPerPixel, int lPage, int lPages) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("Load", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.Load(pszName, iBitsPerPixel, lPage, lPages);
        }
        
        /// <summary>
        /// iFlags is a short, passed without checks. The wrapper does not access the Windows
        /// clipboard itself.
        /// </summary>
        public virtual short Paste(short iFlags) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("Paste", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.Paste(iFlags);
        }
        
        /// <summary>
        /// Mirrors Paste with the same single short flag, and likewise leaves all clipboard work to
        /// the control.
        /// </summary>
        public virtual short Copy(short iFlags) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("Copy", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.Copy(iFlags);
        }
        
        /// <summary>
        /// Named CtlSize but forwards to the interface's Size member, since a member named Size
        /// here would collide with the inherited Control.Size property. It passes the new
        /// dimensions and flags unchanged.
        /// </summary>
        public virtual short CtlSize(float fWidth, float fHeight, short iFlags) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("CtlSize", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.Size(fWidth, fHeight, iFlags);
        }
        
        /// <summary>
        /// iAngle is an int while the other two arguments are shorts; all three are forwarded
        /// without checks.
        /// </summary>
        public virtual short Halftone(short iType, int iAngle, short iDim) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("Halftone", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.Halftone(iType, iAngle, iDim);
        }
        
        /// <summary>
        /// Takes no argument and acts on the DC handed out by GetBitmapDC. Calling it without that
        /// earlier call is not caught here.
        /// </summary>
        public virtual short ReleaseBitmapDC() {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("ReleaseBitmapDC", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.ReleaseBitmapDC();
        }
        
        /// <summary>
        /// The DC is returned as an int that nothing here records, so matching it with
        /// ReleaseBitmapDC falls to the caller.
        /// </summary>
        public virtual int GetBitmapDC() {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("GetBitmapDC", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetBitmapDC();
        }
        
        /// <summary>
        /// Draws into the given hDC using the shared left, top, width, height order. The wrapper
        /// neither creates nor releases that DC.
        /// </summary>
        public virtual short Render(int hDC, float fLeft, float fTop, float fWidth, float fHeight) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("Render", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.Render(hDC, fLeft, fTop, fWidth, fHeight);
        }
    }

}
