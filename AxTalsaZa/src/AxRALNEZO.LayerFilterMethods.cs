/*
 * Exposes members of a hosted ActiveX control to .NET callers as virtual methods on the
 * AxHost-derived AxRALNEZO class. Every method follows one pattern. It reads the ocx field, and if
 * that field is null it throws AxHost.InvalidActiveXStateException carrying its own name and
 * ActiveXInvokeKind.MethodInvoke. Otherwise it forwards its arguments unchanged and in the same
 * order to the same-named member of ocx and returns that result. No method here stores state; ocx
 * is the only shared value, read afresh on each call. AnnGetBackColor and AnnGetAutoBackColor are
 * the two methods that change a result: they pass it through AxHost.GetColorFromOleColor before
 * returning.
 */
namespace AxTalsaZa {
    
    
    public partial class AxRALNEZO : System.Windows.Forms.AxHost {

        /// <summary>
        /// C# has no parameterized properties besides indexers, so an indexed COM property appears
        /// as a get_/set_ method pair. This setter hands iIndex and the new value param0 straight
        /// to the control and returns nothing, so any rejection can only reach the caller as an
        /// exception raised by the control.
        /// </summary>
        public virtual void set_UserLUTCurveX(int iIndex, int param0) {
            // The test runs before ocx is touched. A call made while ocx is null therefore fails
            // with a managed InvalidActiveXStateException rather than a NullReferenceException.
            // The string literal names the member in that exception, so keep it matching the
            // method name if the method is renamed.
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("set_UserLUTCurveX", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.set_UserLUTCurveX(iIndex, param0);
        }
        
        /// <summary>
        /// This is the read side of the pair above. It returns whatever int the control yields for
        /// iIndex; the wrapper does no range check, so only the control judges an out-of-range
        /// index.
        /// </summary>
        public virtual int get_UserLUTCurveX(int iIndex) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("get_UserLUTCurveX", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.get_UserLUTCurveX(iIndex);
        }
        
        /// <summary>
        /// The four scalar arguments are forwarded positionally. The short result is returned
        /// untouched, so any meaning of particular result values is the caller's to interpret.
        /// </summary>
        public virtual short GetFunctionalLookupTable(int nStart, int nEnd, short nFactor, short uFlag) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetFunctionalLookupTable", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetFunctionalLookupTable(nStart, nEnd, nFactor, uFlag);
        }
        
        /// <summary>
        /// The coordinates are float, and the result is object, which COM interop carries as a
        /// VARIANT. The wrapper neither converts nor inspects it, so the caller must test and cast
        /// the returned value itself.
        /// </summary>
        public virtual object get_PixelData(float x, float y) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("get_PixelData", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.get_PixelData(x, y);
        }
        
        /// <summary>
        /// param0 is also an object marshalled as a VARIANT. A boxed value of a type the control
        /// will not accept fails inside the control call, not in this method.
        /// </summary>
        public virtual void set_PixelData(float x, float y, object param0) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("set_PixelData", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.set_PixelData(x, y, param0);
        }
        
        /// <summary>
        /// The layer members select a layer by a short index. This getter returns the control's int
        /// unchanged, so callers should treat it as an opaque value supplied by the control.
        /// </summary>
        public virtual int get_LayerMaskBitmap(short iLayer) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("get_LayerMaskBitmap", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.get_LayerMaskBitmap(iLayer);
        }
        
        /// <summary>
        /// This follows the same convention as the other setters: iLayer picks the target, param0
        /// is the new int value, and nothing is returned.
        /// </summary>
        public virtual void set_LayerMaskBitmap(short iLayer, int param0) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("set_LayerMaskBitmap", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.set_LayerMaskBitmap(iLayer, param0);
        }
        
        /// <summary>
        /// The string from the control is passed back as is. A null or empty result reaches the
        /// caller unchanged because nothing here checks it.
        /// </summary>
        public virtual string get_LayerBlendModeKey(short iLayer) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("get_LayerBlendModeKey", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.get_LayerBlendModeKey(iLayer);
        }
        
        /// <summary>
        /// The string is marshalled to the control with no length or content validation in this
        /// wrapper.
        /// </summary>
        public virtual void set_LayerBlendModeKey(short iLayer, string param0) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("set_LayerBlendModeKey", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.set_LayerBlendModeKey(iLayer, param0);
        }
        
        public virtual short get_LayerClipping(short iLayer) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("get_LayerClipping", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.get_LayerClipping(iLayer);
        }
        
        public virtual void set_LayerClipping(short iLayer, short param0) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("set_LayerClipping", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.set_LayerClipping(iLayer, param0);
        }
        
        public virtual short get_LayerOpacity(short iLayer) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("get_LayerOpacity", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.get_LayerOpacity(iLayer);
        }
        
        /// <summary>
        /// Clipping and opacity travel as short in both directions with no clamping. For example,
        /// set_LayerOpacity(1, 300) hands 300 to the control, and any range limit is the control's
        /// to enforce.
        /// </summary>
        public virtual void set_LayerOpacity(short iLayer, short param0) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("set_LayerOpacity", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.set_LayerOpacity(iLayer, param0);
        }
        
        /// <summary>
        /// Layer top and left are float on both getter and setter. A fractional position such as
        /// 12.5 is therefore not rounded by this wrapper on the way in or out.
        /// </summary>
        public virtual float get_LayerTop(short iLayer) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("get_LayerTop", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.get_LayerTop(iLayer);
        }
        
        public virtual void set_LayerTop(short iLayer, float param0) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("set_LayerTop", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.set_LayerTop(iLayer, param0);
        }
        
        public virtual float get_LayerLeft(short iLayer) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("get_LayerLeft", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.get_LayerLeft(iLayer);
        }
        
        public virtual void set_LayerLeft(short iLayer, float param0) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("set_LayerLeft", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.set_LayerLeft(iLayer, param0);
        }
        
        /// <summary>
        /// Takes a single float y and returns an object (VARIANT) that the wrapper does not unpack.
        /// The caller has to check what the object holds before using it.
        /// </summary>
        public virtual object GetBitmapClipSegments(float y) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetBitmapClipSegments", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetBitmapClipSegments(y);
        }
        
        /// <summary>
        /// The file name, bit depth and target layer index are forwarded in that order. Nothing
        /// here checks that the file exists or that iLayer is in range, and the short returned is
        /// the control's own result.
        /// </summary>
        public virtual short LoadLayer(string pszName, short iBitsPerPixel, short iLayer) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("LoadLayer", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.LoadLayer(pszName, iBitsPerPixel, iLayer);
        }
        
        /// <summary>
        /// iShift is the only input. Whatever the call operates on is held by the control, not
        /// passed through this method.
        /// </summary>
        public virtual short ConvertSignedToUnsigned(short iShift) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ConvertSignedToUnsigned", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.ConvertSignedToUnsigned(iShift);
        }
        
        /// <summary>
        /// hBitmap is an int handle value passed through as is. This wrapper neither creates nor
        /// releases the object it refers to.
        /// </summary>
        public virtual short PicturizeSingle(int hBitmap, short iCellWidth, short iCellHeight, short iLightnessFact) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("PicturizeSingle", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.PicturizeSingle(hBitmap, iCellWidth, iCellHeight, iLightnessFact);
        }
        
        /// <summary>
        /// The argument order differs from PicturizeSingle: the cell sizes and lightness factor
        /// come first and the list handle hList comes last. Switching a call between the two
        /// methods needs the arguments reordered, not just the handle swapped.
        /// </summary>
        public virtual short PicturizeBitmapList(short iCellWidth, short iCellHeight, short iLightnessFact, int hList) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("PicturizeBitmapList", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.PicturizeBitmapList(iCellWidth, iCellHeight, iLightnessFact, hList);
        }
        
        /// <summary>
        /// iDim is a short while lAngle is an int. An int dimension needs an explicit cast at the
        /// call site, and a value above 32767 cannot be expressed.
        /// </summary>
        public virtual short MotionBlur(short iDim, int lAngle, bool bUnidirectional) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("MotionBlur", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.MotionBlur(iDim, lAngle, bUnidirectional);
        }
        
        /// <summary>
        /// The eight arguments are forwarded strictly by position. Six of them are float, so
        /// swapping a pair such as fSrcLeft and fLeft still compiles and is not caught here.
        /// </summary>
        public virtual short FeatherAlphaBlend(float fLeft, float fTop, float fWidth, float fHeight, int hBitmapSrc, float fSrcLeft, float fSrcTop, int hBitmapMask) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("FeatherAlphaBlend", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.FeatherAlphaBlend(fLeft, fTop, fWidth, fHeight, hBitmapSrc, fSrcLeft, fSrcTop, hBitmapMask);
        }
        
        /// <summary>
        /// crTransparent is a raw uint rather than a System.Drawing.Color. A caller holding a
        /// managed Color must convert it before calling, because this wrapper does no conversion on
        /// the way in.
        /// </summary>
        public virtual short CreateFadedMask(int hBitmap, short iLength, short iFadeRate, short iStepSize, short iInflate, short iFlag, short iMaxGray, uint crTransparent) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("CreateFadedMask", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.CreateFadedMask(hBitmap, iLength, iFadeRate, iStepSize, iInflate, iFlag, iMaxGray, crTransparent);
        }
        
        /// <summary>
        /// The first seven parameters have the same types and order as FeatherAlphaBlend. The last
        /// one is a short iOpacity here instead of the int mask handle.
        /// </summary>
        public virtual short AlphaBlend(float fLeft, float fTop, float fWidth, float fHeight, int hBitmap, float fSrcLeft, float fSrcTop, short iOpacity) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AlphaBlend", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.AlphaBlend(fLeft, fTop, fWidth, fHeight, hBitmap, fSrcLeft, fSrcTop, iOpacity);
        }
        
        /// <summary>
        /// Two shorts and a bool are forwarded, and the control's short result comes back
        /// unchecked.
        /// </summary>
        public virtual short ResizeRgn(short iDim, short iFlag, bool bAsFrame) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ResizeRgn", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.ResizeRgn(iDim, iFlag, bAsFrame);
        }
        
        /// <summary>
        /// rcNewColor is a raw uint, just like crTransparent above. In this class only the two
        /// getters convert colours, so callers must convert a Color themselves before calling.
        /// </summary>
        public virtual short RemoveRedeye(uint rcNewColor, short iThreshold, short iLightness) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("RemoveRedeye", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.RemoveRedeye(rcNewColor, iThreshold, iLightness);
        }
        
        public virtual short EdgeDetector(short iThreshold, short iFilter) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("EdgeDetector", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.EdgeDetector(iThreshold, iFilter);
        }
        
        /// <summary>
        /// AntiAlias shares iThreshold and iFilter with EdgeDetector but puts iDim between them. A
        /// positional call copied from EdgeDetector needs the middle argument inserted, or iFilter
        /// will land in iDim.
        /// </summary>
        public virtual short AntiAlias(short iThreshold, short iDim, short iFilter) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AntiAlias", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.AntiAlias(iThreshold, iDim, iFilter);
        }
        
        /// <summary>
        /// Only a flags value is passed and no bitmap handle, so anything this call combines must
        /// already be known to the control.
        /// </summary>
        public virtual short AddBitmaps(short iFlags) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AddBitmaps", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.AddBitmaps(iFlags);
        }
        
        /// <summary>
        /// Each name-rectangle getter returns one float for the annotation handle hObject. Building
        /// a full rectangle therefore takes four separate calls, each with its own null check and
        /// COM round trip. If the object changes between those calls, the four values can describe
        /// different states.
        /// </summary>
        public virtual float get_AnnNameRectHeight(int hObject) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("get_AnnNameRectHeight", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.get_AnnNameRectHeight(hObject);
        }
        
        public virtual float get_AnnNameRectWidth(int hObject) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("get_AnnNameRectWidth", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.get_AnnNameRectWidth(hObject);
        }
        
        public virtual float get_AnnNameRectTop(int hObject) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("get_AnnNameRectTop", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.get_AnnNameRectTop(hObject);
        }
        
        public virtual float get_AnnNameRectLeft(int hObject) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("get_AnnNameRectLeft", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.get_AnnNameRectLeft(hObject);
        }
        
        /// <summary>
        /// The bounding-rectangle getters have the same shape as the name-rectangle getters above.
        /// The two sets differ only in which control member they read, and this wrapper computes no
        /// relation between them.
        /// </summary>
        public virtual float get_AnnNameBoundingRectHeight(int hObject) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("get_AnnNameBoundingRectHeight", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.get_AnnNameBoundingRectHeight(hObject);
        }
        
        public virtual float get_AnnNameBoundingRectWidth(int hObject) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("get_AnnNameBoundingRectWidth", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.get_AnnNameBoundingRectWidth(hObject);
        }
        
        public virtual float get_AnnNameBoundingRectTop(int hObject) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("get_AnnNameBoundingRectTop", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.get_AnnNameBoundingRectTop(hObject);
        }
        
        public virtual float get_AnnNameBoundingRectLeft(int hObject) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("get_AnnNameBoundingRectLeft", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.get_AnnNameBoundingRectLeft(hObject);
        }
        
        /// <summary>
        /// Offsets are set with an int together with the bSelected flag. They are read back through
        /// AnnGetNameOffsetY using only hObject, so the read side takes no selection flag.
        /// </summary>
        public virtual short AnnSetNameOffsetY(int hObject, int nameOffsetY, bool bSelected) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AnnSetNameOffsetY", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.AnnSetNameOffsetY(hObject, nameOffsetY, bSelected);
        }
        
        public virtual short AnnSetNameOffsetX(int hObject, int nameOffsetX, bool bSelected) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AnnSetNameOffsetX", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.AnnSetNameOffsetX(hObject, nameOffsetX, bSelected);
        }
        
        public virtual int AnnGetNameOffsetY(int hObject) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AnnGetNameOffsetY", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.AnnGetNameOffsetY(hObject);
        }
        
        public virtual int AnnGetNameOffsetX(int hObject) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AnnGetNameOffsetX", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.AnnGetNameOffsetX(hObject);
        }
        
        /// <summary>
        /// This pairs with AnnGetNameRestrict below. The setter returns the control's short result,
        /// while the getter returns the bool value itself.
        /// </summary>
        public virtual short AnnSetNameRestrict(int hObject, bool bNameRestrict, bool bSelected) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AnnSetNameRestrict", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.AnnSetNameRestrict(hObject, bNameRestrict, bSelected);
        }
        
        public virtual bool AnnGetNameRestrict(int hObject) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AnnGetNameRestrict", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.AnnGetNameRestrict(hObject);
        }
        
        /// <summary>
        /// vMem is an object carried as a VARIANT and passed by value. Unlike pvMem in
        /// AnnDeletePageArray, the control cannot replace the caller's variable through it.
        /// </summary>
        public virtual short AnnFileInfoArray(object vMem) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AnnFileInfoArray", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.AnnFileInfoArray(vMem);
        }
        
        /// <summary>
        /// The memory handle and lSize are two independent ints. The wrapper does not check that
        /// lSize matches the block hMem refers to, so both must describe the same memory.
        /// </summary>
        public virtual short AnnFileInfoMemory(int hMem, int lSize) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AnnFileInfoMemory", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.AnnFileInfoMemory(hMem, lSize);
        }
        
        /// <summary>
        /// This is the file-name form of the AnnFileInfo methods. It forwards pszName without
        /// checking that the file exists.
        /// </summary>
        public virtual short AnnFileInfo(string pszName) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AnnFileInfo", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.AnnFileInfo(pszName);
        }
        
        /// <summary>
        /// pvMem is passed by ref, so the control can store a different object into it. After the
        /// call, the caller's variable holds whatever the control wrote, which is why the argument
        /// must be a variable and not a value.
        /// </summary>
        public virtual short AnnDeletePageArray(ref object pvMem, int lPage) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AnnDeletePageArray", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.AnnDeletePageArray(ref pvMem, lPage);
        }
        
        /// <summary>
        /// plSize is passed by ref. The caller supplies a starting value, and after the call the
        /// variable holds whatever the control stored, which may differ from what was passed in.
        /// </summary>
        public virtual short AnnDeletePageMemory(int hMem, ref int plSize, int lPage) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AnnDeletePageMemory", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.AnnDeletePageMemory(hMem, ref plSize, lPage);
        }
        
        /// <summary>
        /// Unlike the array and memory forms above, the file-name form has no ref arguments. lPage
        /// is forwarded exactly as given.
        /// </summary>
        public virtual short AnnDeletePage(string pszName, int lPage) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AnnDeletePage", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.AnnDeletePage(pszName, lPage);
        }
        
        /// <summary>
        /// The only inputs are four shorts. Where the saved data ends up is decided by the control,
        /// not by any argument of this method.
        /// </summary>
        public virtual short SaveBuffer(short iFormat, short iBitsPerPixel, short iQuality, short iModify) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SaveBuffer", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.SaveBuffer(iFormat, iBitsPerPixel, iQuality, iModify);
        }
        
        /// <summary>
        /// lBufferAddress is a plain int passed through without pinning or copying any memory. The
        /// memory it refers to must therefore stay valid and unmoved for the whole call, and lSize
        /// is not checked against it.
        /// </summary>
        public virtual short LoadBuffer(int lBufferAddress, short iBitsPerPixel, int lPage, int lPages, int lSize) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("LoadBuffer", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.LoadBuffer(lBufferAddress, iBitsPerPixel, lPage, lPages, lSize);
        }
        
        /// <summary>
        /// The filter settings are plain shorts forwarded in order. A radius or amount above 32767
        /// cannot be expressed through this signature.
        /// </summary>
        public virtual short UnsharpMask(short iAmount, short iRadius, short iThreshold, short iColorType) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("UnsharpMask", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.UnsharpMask(iAmount, iRadius, iThreshold, iColorType);
        }
        
        /// <summary>
        /// The single radius is forwarded unchecked. A zero or negative value reaches the control
        /// as given.
        /// </summary>
        public virtual short GaussianFilter(short iRadius) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GaussianFilter", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GaussianFilter(iRadius);
        }
        
        /// <summary>
        /// Each channel value is read one index per call. Reading n samples for all three channels
        /// costs 3 × n COM round trips, for example 300 calls for 100 samples.
        /// </summary>
        public virtual int get_LineProfileBlue(int iIndex) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("get_LineProfileBlue", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.get_LineProfileBlue(iIndex);
        }
        
        public virtual int get_LineProfileGreen(int iIndex) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("get_LineProfileGreen", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.get_LineProfileGreen(iIndex);
        }
        
        public virtual int get_LineProfileRed(int iIndex) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("get_LineProfileRed", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.get_LineProfileRed(iIndex);
        }
        
        /// <summary>
        /// The four int endpoints are forwarded as given. The method returns only the control's
        /// short result, with no per-channel values in it.
        /// </summary>
        public virtual short LineProfile(int xStart, int yStart, int xEnd, int yEnd) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("LineProfile", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.LineProfile(xStart, yStart, xEnd, yEnd);
        }
        
        /// <summary>
        /// The flags value is forwarded unchanged, and the control's short result is returned.
        /// </summary>
        public virtual short SwapColors(short iFlags) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SwapColors", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.SwapColors(iFlags);
        }
        
        /// <summary>
        /// The nine float factors are forwarded in parameter order: the three red-to entries, then
        /// green-to, then blue-to. For example, 1, 0, 0, 0, 1, 0, 0, 0, 1 puts 1 into fRedToRed,
        /// fGreenToGreen and fBlueToBlue and 0 elsewhere. Because all nine are float, a transposed
        /// set still compiles and is forwarded as is.
        /// </summary>
        public virtual short BalanceColors(float fRedToRed, float fRedToGreen, float fRedToBlue, float fGreenToRed, float fGreenToGreen, float fGreenToBlue, float fBlueToRed, float fBlueToGreen, float fBlueToBlue) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("BalanceColors", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.BalanceColors(fRedToRed, fRedToGreen, fRedToBlue, fGreenToRed, fGreenToGreen, fGreenToBlue, fBlueToRed, fBlueToGreen, fBlueToBlue);
        }
        
        /// <summary>
        /// The six shorts are forwarded positionally: three …Fact values, then three …GrayFact
        /// values. A call that mixes up the two groups compiles without complaint.
        /// </summary>
        public virtual short ConvertToColoredGray(short iRedFact, short iGreenFact, short iBlueFact, short iRedGrayFact, short iGreenGrayFact, short iBlueGrayFact) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ConvertToColoredGray", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.ConvertToColoredGray(iRedFact, iGreenFact, iBlueFact, iRedGrayFact, iGreenGrayFact, iBlueGrayFact);
        }
        
        /// <summary>
        /// This takes the same first three factor parameters as ConvertToColoredGray, without the
        /// gray factors.
        /// </summary>
        public virtual short GrayscaleExt(short iRedFact, short iGreenFact, short iBlueFact) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GrayscaleExt", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GrayscaleExt(iRedFact, iGreenFact, iBlueFact);
        }
        
        /// <summary>
        /// vData is an object passed as a VARIANT alongside an explicit lSize. The wrapper does not
        /// compare lSize with the actual length of the data.
        /// </summary>
        public virtual short WriteMarker(short iMarker, int lSize, object vData) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("WriteMarker", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.WriteMarker(iMarker, lSize, vData);
        }
        
        /// <summary>
        /// The source and destination names are separate strings forwarded with iTransform and
        /// lPage. Whether both may name the same file is decided by the control.
        /// </summary>
        public virtual short TransformFile(string pszNameSrc, string pszNameDst, short iTransform, int lPage) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("TransformFile", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.TransformFile(pszNameSrc, pszNameDst, iTransform, lPage);
        }
        
        /// <summary>
        /// One float comes back as the return value and a second through the ref parameter
        /// distance2. Callers need a float variable for the second value even if they only want the
        /// first.
        /// </summary>
        public virtual float AnnGetDistance(int hObject, ref float distance2) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AnnGetDistance", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.AnnGetDistance(hObject, ref distance2);
        }
        
        /// <summary>
        /// The control's int result is returned unchanged, with no wrapping in a managed type.
        /// </summary>
        public virtual int AnnGetContainer(int hObject) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AnnGetContainer", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.AnnGetContainer(hObject);
        }
        
        /// <summary>
        /// These bounding-rectangle getters also return one float per call for hObject. A full
        /// rectangle therefore takes four calls, just as with the name-rectangle getters.
        /// </summary>
        public virtual float get_AnnBoundingRectHeight(int hObject) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("get_AnnBoundingRectHeight", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.get_AnnBoundingRectHeight(hObject);
        }
        
        public virtual float get_AnnBoundingRectWidth(int hObject) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("get_AnnBoundingRectWidth", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.get_AnnBoundingRectWidth(hObject);
        }
        
        public virtual float get_AnnBoundingRectTop(int hObject) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("get_AnnBoundingRectTop", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.get_AnnBoundingRectTop(hObject);
        }
        
        public virtual float get_AnnBoundingRectLeft(int hObject) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("get_AnnBoundingRectLeft", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.get_AnnBoundingRectLeft(hObject);
        }
        
        /// <summary>
        /// The int handle value is returned as is, and nothing in this method releases it.
        /// </summary>
        public virtual int AnnGetBitmap(int hObject) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AnnGetBitmap", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.AnnGetBitmap(hObject);
        }
        
        public virtual System.Drawing.Color AnnGetBackColor(int hObject) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AnnGetBackColor", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // AxHost.GetColorFromOleColor turns the control's OLE colour into a
            // System.Drawing.Color. With the Win32 0x00BBGGRR layout, 0x000000FF yields R 255, G
            // 0, B 0.
            return GetColorFromOleColor(this.ocx.AnnGetBackColor(hObject));
        }
        
        public virtual int AnnGetArea(int hObject) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AnnGetArea", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.AnnGetArea(hObject);
        }
        
        public virtual float AnnGetAngle(int hObject) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AnnGetAngle", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.AnnGetAngle(hObject);
        }
        
        /// <summary>
        /// fSelected and fEmpty are both bool, so swapping them still compiles. The wrapper
        /// forwards them in the order received.
        /// </summary>
        public virtual short AnnCut(int hObject, short iFormat, bool fSelected, bool fEmpty) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AnnCut", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.AnnCut(hObject, iFormat, fSelected, fEmpty);
        }
        
        public virtual short AnnBringToFront(int hObject) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AnnBringToFront", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.AnnBringToFront(hObject);
        }
        
        /// <summary>
        /// The setter takes a raw uint crBack, while AnnGetAutoBackColor returns a converted Color.
        /// Writing back a colour that was read must therefore convert it first, for example with
        /// ColorTranslator.ToOle, whose int result needs a cast to uint.
        /// </summary>
        public virtual short AnnSetAutoBackColor(int hObject, short iType, uint crBack) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AnnSetAutoBackColor", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.AnnSetAutoBackColor(hObject, iType, crBack);
        }
        
        public virtual System.Drawing.Color AnnGetAutoBackColor(int hObject, short iType) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AnnGetAutoBackColor", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return GetColorFromOleColor(this.ocx.AnnGetAutoBackColor(hObject, iType));
        }
        
        /// <summary>
        /// The control's int result is returned directly. hContainer is forwarded as the same kind
        /// of int value that AnnGetContainer returns.
        /// </summary>
        public virtual int AnnCreateItem(int hContainer, short iType, bool bVisible) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AnnCreateItem", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.AnnCreateItem(hContainer, iType, bVisible);
        }
        
        /// <summary>
        /// Width and height travel as float, and flags and bit depth as short. No size or path
        /// validation happens before the call.
        /// </summary>
        public virtual short LoadResize(string pszName, float fWidth, float fHeight, short iFlags, short iBitsPerPixel) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("LoadResize", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.LoadResize(pszName, fWidth, fHeight, iFlags, iBitsPerPixel);
        }
        
        /// <summary>
        /// With no arguments, this call can act only on state already inside the control. The null
        /// check still matters because that state is reached through ocx.
        /// </summary>
        public virtual short CurveToBezier() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("CurveToBezier", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.CurveToBezier();
        }
        
        /// <summary>
        /// The fill and combine modes are forwarded as shorts without checking that the values are
        /// valid.
        /// </summary>
        public virtual short SetRgnCurve(short iFillMode, short iCombineMode) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetRgnCurve", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.SetRgnCurve(iFillMode, iCombineMode);
        }
        
        /// <summary>
        /// Each call reads one int for iIndex. The index is forwarded unchecked, so reading n
        /// points takes n separate COM calls.
        /// </summary>
        public virtual int get_BezierY(int iIndex) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("get_BezierY", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.get_BezierY(iIndex);
        }
    }
}
