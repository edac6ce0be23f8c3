/*
 * Wraps an ActiveX imaging control so Windows Forms code can call its operations and receive its
 * events. Each public method first checks that the typed ActiveX interface in ocx has been
 * obtained. If it has not, the method throws AxHost.InvalidActiveXStateException; otherwise it
 * passes its arguments unchanged and returns the control's short result as is. AttachInterfaces
 * fills ocx once AxHost has created the ActiveX object, and CreateSink then connects an event
 * multicaster to the control's _DRalnezoEvents connection point; DetachSink disconnects it. The
 * internal Raise methods forward an event and its data to subscribed handlers, and the classes at
 * the end carry each event's values in public fields set by their constructors.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace AxTalsaZa
{
    #region AxTalsaZa

    public partial class AxRALNEZO : AxHost
    {
        /// <summary>
        /// Every wrapper repeats this ocx check, so no call reaches a null interface before
        /// AttachInterfaces has stored it. Width and height go to the control as floats and the bit
        /// depth as a short, all untouched. The returned short comes straight from the control and
        /// is not inspected here.
        /// </summary>
        public virtual short CreateBitmap(float fWidth, float fHeight, short iBitsPerPixel)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("CreateBitmap", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.CreateBitmap(fWidth, fHeight, iBitsPerPixel);
        }
        /// <summary>
        /// iAngle is a short here, while Rotate takes an int angle. No range check is made on the
        /// angle or on crFill before they are forwarded.
        /// </summary>
        public virtual short Shear(short iAngle, bool bHorizontal, uint crFill)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("Shear", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.Shear(iAngle, bHorizontal, crFill);
        }
        /// <summary>
        /// The gamma value is forwarded as a short with no validation; whatever the control returns
        /// is passed back unchanged.
        /// </summary>
        public virtual short GammaCorrect(short iGamma)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("GammaCorrect", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.GammaCorrect(iGamma);
        }
        public virtual short Deskew()
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("Deskew", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.Deskew();
        }
        public virtual short StretchIntensity()
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("StretchIntensity", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.StretchIntensity();
        }
        /// <summary>
        /// crFill is a raw uint, as in Shear and Rotate. No conversion from System.Drawing.Color is
        /// done here, so callers must supply the numeric value themselves.
        /// </summary>
        public virtual short Fill(uint crFill)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("Fill", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.Fill(crFill);
        }
        /// <summary>
        /// The two bounds are forwarded in the order low, high; nothing here checks that iLow does
        /// not exceed iHigh.
        /// </summary>
        public virtual short IntensityDetect(short iLow, short iHigh)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("IntensityDetect", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.IntensityDetect(iLow, iHigh);
        }
        /// <summary>
        /// Both shorts are passed positionally, range first and channel second, so swapping them
        /// still compiles.
        /// </summary>
        public virtual short AddNoise(short iRange, short iChannel)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("AddNoise", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.AddNoise(iRange, iChannel);
        }
        public virtual short Emboss(short iDirection, short iDepth)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("Emboss", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.Emboss(iDirection, iDepth);
        }
        /// <summary>
        /// Unlike Shear, the angle is an int, so values beyond the short range (above 32767) can be
        /// passed through; iFlags and crFill go through untouched.
        /// </summary>
        public virtual short Rotate(int iAngle, short iFlags, uint crFill)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("Rotate", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.Rotate(iAngle, iFlags, crFill);
        }
        /// <summary>
        /// Takes the COM picture interface directly. The Image that GetPicture returns is a
        /// converted .NET object, so it must be turned back into an IPictureDisp before it can be
        /// handed in here.
        /// </summary>
        public virtual short SetPicture(stdole.IPictureDisp pPicture)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("SetPicture", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.SetPicture(pPicture);
        }
        /// <summary>
        /// This is the only wrapper that converts its result: AxHost.GetPictureFromIPicture turns
        /// the control's picture into a System.Drawing Image before it is returned.
        /// </summary>
        public virtual Image GetPicture()
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("GetPicture", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return AxHost.GetPictureFromIPicture(ocx.GetPicture());
        }
        public virtual short Posterize(short iLevels)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("Posterize", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.Posterize(iLevels);
        }
        /// <summary>
        /// All five arguments pass straight through, and the path string is marshaled by COM
        /// interop. No exception is raised based on the returned short, so callers must check it
        /// themselves.
        /// </summary>
        public virtual short Save(string pszName, short iFormat, short iBitsPerPixel, short iQuality, short iModify)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("Save", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.Save(pszName, iFormat, iBitsPerPixel, iQuality, iModify);
        }
        public virtual short BinaryFilter(short iType)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("BinaryFilter", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.BinaryFilter(iType);
        }
        public virtual short SpatialFilter(short iType)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("SpatialFilter", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.SpatialFilter(iType);
        }
        /// <summary>
        /// iDim goes to the control unchanged, as it does for Median and Average below.
        /// </summary>
        public virtual short Mosaic(short iDim)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("Mosaic", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.Mosaic(iDim);
        }
        public virtual short ForceRepaint()
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("ForceRepaint", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.ForceRepaint();
        }
        public virtual short Reverse()
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("Reverse", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.Reverse();
        }
        public virtual short Saturation(short iChange)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("Saturation", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.Saturation(iChange);
        }
        public virtual short Sharpen(short iChange)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("Sharpen", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.Sharpen(iChange);
        }
        /// <summary>
        /// The window handle is an int, so a caller holding an IntPtr such as Control.Handle must
        /// convert it first, for example with ToInt32().
        /// </summary>
        public virtual short TwainSelect(int hWnd)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("TwainSelect", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.TwainSelect(hWnd);
        }
        /// <summary>
        /// Takes the same int handle form as TwainSelect and forwards it without change.
        /// </summary>
        public virtual short TwainAcquire(int hWnd)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("TwainAcquire", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.TwainAcquire(hWnd);
        }
        public virtual short Invert()
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("Invert", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.Invert();
        }
        public virtual short Intensity(short iChange)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("Intensity", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.Intensity(iChange);
        }
        public virtual short Hue(short iAngle)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("Hue", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.Hue(iAngle);
        }
        public virtual short HistoEqualize(short iFlags)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("HistoEqualize", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.HistoEqualize(iFlags);
        }
        /// <summary>
        /// iBitsPerPixel is forwarded unchanged, as in CreateBitmap and Save.
        /// </summary>
        public virtual short Grayscale(short iBitsPerPixel)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("Grayscale", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.Grayscale(iBitsPerPixel);
        }
        public virtual short Flip()
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("Flip", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.Flip();
        }
        public virtual short Despeckle()
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("Despeckle", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.Despeckle();
        }
        public virtual short Contrast(short iChange)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("Contrast", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.Contrast(iChange);
        }
        public virtual short Median(short iDim)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("Median", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.Median(iDim);
        }
        public virtual short Average(short iDim)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("Average", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.Average(iDim);
        }
        /// <summary>
        /// This is the only wrapper with no return value, but it still throws when ocx has not been
        /// set.
        /// </summary>
        public virtual void AboutBox()
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("AboutBox", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.AboutBox();
        }

        /// <summary>
        /// AxHost calls this to hook up events. The cookie must be kept, because DetachSink uses it
        /// to end the connection.
        /// </summary>
        protected override void CreateSink()
        {
            // Create the Event Binder for this control
            try
            {
                // The multicaster is built first and is given this control, because the cookie
                // needs an existing sink object to register.
                eventMulticaster = new AxRALNEZOEventMulticaster(this);
                // ConnectionPointCookie registers the sink with the control for the _DRalnezoEvents
                // interface. If that fails, the catch below discards the exception, cookie stays
                // unset and no events are delivered.
                cookie = new AxHost.ConnectionPointCookie(ocx, eventMulticaster, typeof(TalsaZa._DRalnezoEvents));
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// AxHost calls this when the control is being detached. If CreateSink never set cookie,
        /// the call below throws a NullReferenceException, which the catch discards, so detaching
        /// still completes.
        /// </summary>
        protected override void DetachSink()
        {
            // Detach the Event Binder for OCX. 
            try
            {
                cookie.Disconnect();
            }

            catch (Exception)
            {
            }
        }

        /// <summary>
        /// AxHost calls this after creating the ActiveX object, and the cast yields the typed
        /// _DRalnezo interface that every wrapper above uses. A failed cast is discarded and leaves
        /// ocx null, so later wrapper calls throw InvalidActiveXStateException.
        /// </summary>
        protected override void AttachInterfaces()
        {
            try
            {
                ocx = (TalsaZa._DRalnezo)GetOcx();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// The null-conditional Invoke reads the delegate once, so nothing happens when there are
        /// no subscribers. When there are, handlers run synchronously on the calling thread in
        /// subscription order.
        /// </summary>
        internal void RaiseOnAnimationFrame(object sender, _DRalnezoEvents_AnimationFrameEvent e)
        {
            AnimationFrame?.Invoke(sender, e);
        }
        /// <summary>
        /// Events with no data use plain System.EventArgs. The sender is passed on as given rather
        /// than being replaced with this control.
        /// </summary>
        internal void RaiseOnBitmapDataPathClosed(object sender, System.EventArgs e)
        {
            BitmapDataPathClosed?.Invoke(sender, e);
        }
        internal void RaiseOnFilePageLoaded(object sender, System.EventArgs e)
        {
            FilePageLoaded?.Invoke(sender, e);
        }
        internal void RaiseOnMagGlassCursor(object sender, System.EventArgs e)
        {
            MagGlassCursor?.Invoke(sender, e);
        }
        /// <summary>
        /// The event object is a class instance passed by reference. A handler that changes a field
        /// such as uRequiredSize therefore changes it for every later handler and for the caller
        /// after this returns.
        /// </summary>
        internal void RaiseOnSaveBufferEvent(object sender, _DRalnezoEvents_SaveBufferEvent e)
        {
            SaveBufferEvent?.Invoke(sender, e);
        }
        /// <summary>
        /// Here too the data object is shared, so a handler that changes vData or iTransform
        /// changes what later handlers and the caller see.
        /// </summary>
        internal void RaiseOnTransformMarker(object sender, _DRalnezoEvents_TransformMarkerEvent e)
        {
            TransformMarker?.Invoke(sender, e);
        }
        internal void RaiseOnCustomUnCompressedData(object sender, _DRalnezoEvents_CustomUnCompressedDataEvent e)
        {
            CustomUnCompressedData?.Invoke(sender, e);
        }
        internal void RaiseOnCustomCompressedData(object sender, _DRalnezoEvents_CustomCompressedDataEvent e)
        {
            CustomCompressedData?.Invoke(sender, e);
        }
        internal void RaiseOnMagGlassExt(object sender, _DRalnezoEvents_MagGlassExtEvent e)
        {
            MagGlassExt?.Invoke(sender, e);
        }
        internal void RaiseOnAnnUserMenu(object sender, _DRalnezoEvents_AnnUserMenuEvent e)
        {
            AnnUserMenu?.Invoke(sender, e);
        }
        /// <summary>
        /// The file name arrives in the event object's pszName and is forwarded without any check.
        /// </summary>
        internal void RaiseOnTwainFile(object sender, _DRalnezoEvents_TwainFileEvent e)
        {
            TwainFile?.Invoke(sender, e);
        }
        internal void RaiseOnTwainFileFormat(object sender, _DRalnezoEvents_TwainFileFormatEvent e)
        {
            TwainFileFormat?.Invoke(sender, e);
        }
        internal void RaiseOnMagGlass(object sender, _DRalnezoEvents_MagGlassEvent e)
        {
            MagGlass?.Invoke(sender, e);
        }
        internal void RaiseOnHolePunchRemoveEvent(object sender, _DRalnezoEvents_HolePunchRemoveEvent e)
        {
            HolePunchRemoveEvent?.Invoke(sender, e);
        }
        internal void RaiseOnDotRemoveEvent(object sender, _DRalnezoEvents_DotRemoveEvent e)
        {
            DotRemoveEvent?.Invoke(sender, e);
        }
        internal void RaiseOnInvertedTextEvent(object sender, _DRalnezoEvents_InvertedTextEvent e)
        {
            InvertedTextEvent?.Invoke(sender, e);
        }
        internal void RaiseOnBorderRemoveEvent(object sender, _DRalnezoEvents_BorderRemoveEvent e)
        {
            BorderRemoveEvent?.Invoke(sender, e);
        }
        internal void RaiseOnLineRemoveEvent(object sender, _DRalnezoEvents_LineRemoveEvent e)
        {
            LineRemoveEvent?.Invoke(sender, e);
        }
        internal void RaiseOnSmoothEvent(object sender, _DRalnezoEvents_SmoothEvent e)
        {
            SmoothEvent?.Invoke(sender, e);
        }
        internal void RaiseOnAnnMenu(object sender, _DRalnezoEvents_AnnMenuEvent e)
        {
            AnnMenu?.Invoke(sender, e);
        }
        internal void RaiseOnAnnMouseUp(object sender, _DRalnezoEvents_AnnMouseUpEvent e)
        {
            AnnMouseUp?.Invoke(sender, e);
        }
        internal void RaiseOnAnnMouseMove(object sender, _DRalnezoEvents_AnnMouseMoveEvent e)
        {
            AnnMouseMove?.Invoke(sender, e);
        }
        /// <summary>
        /// The three annotation mouse events use separate data classes with the same four fields,
        /// so each needs a handler typed for its own class.
        /// </summary>
        internal void RaiseOnAnnMouseDown(object sender, _DRalnezoEvents_AnnMouseDownEvent e)
        {
            AnnMouseDown?.Invoke(sender, e);
        }
        internal void RaiseOnAnnToolDestroy(object sender, System.EventArgs e)
        {
            AnnToolDestroy?.Invoke(sender, e);
        }
        internal void RaiseOnAnnToolChecked(object sender, _DRalnezoEvents_AnnToolCheckedEvent e)
        {
            AnnToolChecked?.Invoke(sender, e);
        }
        internal void RaiseOnAnnEnumerateEvent(object sender, _DRalnezoEvents_AnnEnumerateEvent e)
        {
            AnnEnumerateEvent?.Invoke(sender, e);
        }
        internal void RaiseOnOLEDropFile(object sender, _DRalnezoEvents_OLEDropFileEvent e)
        {
            OLEDropFile?.Invoke(sender, e);
        }
        internal void RaiseOnPanWin(object sender, _DRalnezoEvents_PanWinEvent e)
        {
            PanWin?.Invoke(sender, e);
        }
        internal void RaiseOnZoomInDone(object sender, _DRalnezoEvents_ZoomInDoneEvent e)
        {
            ZoomInDone?.Invoke(sender, e);
        }
        internal void RaiseOnAnnHyperlinkMenu(object sender, _DRalnezoEvents_AnnHyperlinkMenuEvent e)
        {
            AnnHyperlinkMenu?.Invoke(sender, e);
        }
        internal void RaiseOnAnnHyperlink(object sender, _DRalnezoEvents_AnnHyperlinkEvent e)
        {
            AnnHyperlink?.Invoke(sender, e);
        }
        internal void RaiseOnAnnUnlocked(object sender, _DRalnezoEvents_AnnUnlockedEvent e)
        {
            AnnUnlocked?.Invoke(sender, e);
        }
        internal void RaiseOnAnnLocked(object sender, _DRalnezoEvents_AnnLockedEvent e)
        {
            AnnLocked?.Invoke(sender, e);
        }
        internal void RaiseOnPaintNotification(object sender, _DRalnezoEvents_PaintNotificationEvent e)
        {
            PaintNotification?.Invoke(sender, e);
        }
        internal void RaiseOnAnnSelect(object sender, _DRalnezoEvents_AnnSelectEvent e)
        {
            AnnSelect?.Invoke(sender, e);
        }
        internal void RaiseOnRubberBand(object sender, System.EventArgs e)
        {
            RubberBand?.Invoke(sender, e);
        }
        internal void RaiseOnAnimate(object sender, _DRalnezoEvents_AnimateEvent e)
        {
            Animate?.Invoke(sender, e);
        }
        internal void RaiseOnFilePage(object sender, System.EventArgs e)
        {
            FilePage?.Invoke(sender, e);
        }
        internal void RaiseOnAnnChange(object sender, _DRalnezoEvents_AnnChangeEvent e)
        {
            AnnChange?.Invoke(sender, e);
        }
        internal void RaiseOnLoadInfo(object sender, System.EventArgs e)
        {
            LoadInfo?.Invoke(sender, e);
        }
        internal void RaiseOnAnnDrawn(object sender, _DRalnezoEvents_AnnDrawnEvent e)
        {
            AnnDrawn?.Invoke(sender, e);
        }
        internal void RaiseOnAnnClicked(object sender, _DRalnezoEvents_AnnClickedEvent e)
        {
            AnnClicked?.Invoke(sender, e);
        }
        internal void RaiseOnAnnDestroyEvent(object sender, _DRalnezoEvents_AnnDestroyEvent e)
        {
            AnnDestroyEvent?.Invoke(sender, e);
        }
        internal void RaiseOnAnnCreateEvent(object sender, _DRalnezoEvents_AnnCreateEvent e)
        {
            AnnCreateEvent?.Invoke(sender, e);
        }
        internal void RaiseOnRgnChange(object sender, System.EventArgs e)
        {
            RgnChange?.Invoke(sender, e);
        }
        /// <summary>
        /// An exception thrown by any handler propagates out of this method to its caller, and
        /// handlers later in the list do not run.
        /// </summary>
        internal void RaiseOnChange(object sender, System.EventArgs e)
        {
            Change?.Invoke(sender, e);
        }
        internal void RaiseOnTwainPage(object sender, System.EventArgs e)
        {
            TwainPage?.Invoke(sender, e);
        }
        internal void RaiseOnProgressStatus(object sender, _DRalnezoEvents_ProgressStatusEvent e)
        {
            ProgressStatus?.Invoke(sender, e);
        }
        internal void RaiseOnScroll(object sender, System.EventArgs e)
        {
            Scroll?.Invoke(sender, e);
        }
        internal void RaiseOnResizeEvent(object sender, System.EventArgs e)
        {
            ResizeEvent?.Invoke(sender, e);
        }
        internal void RaiseOnPaintEvent(object sender, System.EventArgs e)
        {
            PaintEvent?.Invoke(sender, e);
        }
        internal void RaiseOnReadyStateChange(object sender, _DRalnezoEvents_ReadyStateChangeEvent e)
        {
            ReadyStateChange?.Invoke(sender, e);
        }
        internal void RaiseOnMouseUpEvent(object sender, _DRalnezoEvents_MouseUpEvent e)
        {
            MouseUpEvent?.Invoke(sender, e);
        }
        internal void RaiseOnMouseMoveEvent(object sender, _DRalnezoEvents_MouseMoveEvent e)
        {
            MouseMoveEvent?.Invoke(sender, e);
        }
        internal void RaiseOnMouseDownEvent(object sender, _DRalnezoEvents_MouseDownEvent e)
        {
            MouseDownEvent?.Invoke(sender, e);
        }
        internal void RaiseOnKeyUpEvent(object sender, _DRalnezoEvents_KeyUpEvent e)
        {
            KeyUpEvent?.Invoke(sender, e);
        }
        internal void RaiseOnKeyPressEvent(object sender, _DRalnezoEvents_KeyPressEvent e)
        {
            KeyPressEvent?.Invoke(sender, e);
        }
        internal void RaiseOnKeyDownEvent(object sender, _DRalnezoEvents_KeyDownEvent e)
        {
            KeyDownEvent?.Invoke(sender, e);
        }
        internal void RaiseOnDblClick(object sender, System.EventArgs e)
        {
            DblClick?.Invoke(sender, e);
        }
        /// <summary>
        /// These methods are internal, so only code in this assembly can raise the events; outside
        /// code can only subscribe.
        /// </summary>
        internal void RaiseOnClickEvent(object sender, System.EventArgs e)
        {
            ClickEvent?.Invoke(sender, e);
        }
    }

    #endregion
    #region SupportingClasses

    /// <summary>
    /// Each data class below holds public, writable fields that its constructor copies from its
    /// arguments without validation. None of them derives from System.EventArgs.
    /// </summary>
    public class _DRalnezoEvents_AnimationFrameEvent
    {
        public short iFrame;
        public _DRalnezoEvents_AnimationFrameEvent(short iFrame)
        {
            this.iFrame = iFrame;
        }
    }

    /// <summary>
    /// uRequiredSize is a signed int, so its range is -2147483648 to 2147483647.
    /// </summary>
    public class _DRalnezoEvents_SaveBufferEvent
    {
        public int uRequiredSize;
        public _DRalnezoEvents_SaveBufferEvent(int uRequiredSize)
        {
            this.uRequiredSize = uRequiredSize;
        }
    }

    /// <summary>
    /// vData is typed object, so its runtime type is whatever the constructor's caller supplies.
    /// lSize is stored separately, and nothing ties it to the length of vData.
    /// </summary>
    public class _DRalnezoEvents_TransformMarkerEvent
    {
        public short iMarker;
        public int lSize;
        public object vData;
        public short iTransform;
        public _DRalnezoEvents_TransformMarkerEvent(short iMarker, int lSize, object vData, short iTransform)
        {
            this.iMarker = iMarker;
            this.lSize = lSize;
            this.vData = vData;
            this.iTransform = iTransform;
        }
    }

    /// <summary>
    /// As in the TransformMarker class, the data and its size arrive separately. Tile width and
    /// height are floats and the bit depth is a short, all stored unchanged.
    /// </summary>
    public class _DRalnezoEvents_CustomUnCompressedDataEvent
    {
        public object vCompressedData;
        public int lCompressedDataSize;
        public float fCurTileWidth;
        public float fCurTileHeight;
        public short iBitsPerPixel;
        public _DRalnezoEvents_CustomUnCompressedDataEvent(object vCompressedData, int lCompressedDataSize, float fCurTileWidth, float fCurTileHeight, short iBitsPerPixel)
        {
            this.vCompressedData = vCompressedData;
            this.lCompressedDataSize = lCompressedDataSize;
            this.fCurTileWidth = fCurTileWidth;
            this.fCurTileHeight = fCurTileHeight;
            this.iBitsPerPixel = iBitsPerPixel;
        }
    }

    /// <summary>
    /// hTileDIB is an int, so any handle it carries is 32 bits wide.
    /// </summary>
    public class _DRalnezoEvents_CustomCompressedDataEvent
    {
        public int hTileDIB;
        public _DRalnezoEvents_CustomCompressedDataEvent(int hTileDIB)
        {
            this.hTileDIB = hTileDIB;
        }
    }

    /// <summary>
    /// Unlike the MagGlass class, the plane bounds here are ints and the plane itself is an object
    /// rather than an int handle with a separate short size.
    /// </summary>
    public class _DRalnezoEvents_MagGlassExtEvent
    {
        public int nMaskPlaneStart;
        public int nMaskPlaneEnd;
        public object vMaskPlane;
        public _DRalnezoEvents_MagGlassExtEvent(int nMaskPlaneStart, int nMaskPlaneEnd, object vMaskPlane)
        {
            this.nMaskPlaneStart = nMaskPlaneStart;
            this.nMaskPlaneEnd = nMaskPlaneEnd;
            this.vMaskPlane = vMaskPlane;
        }
    }

    public class _DRalnezoEvents_AnnUserMenuEvent
    {
        public int nID;
        public _DRalnezoEvents_AnnUserMenuEvent(int nID)
        {
            this.nID = nID;
        }
    }

    public class _DRalnezoEvents_TwainFileEvent
    {
        public string pszName;
        public _DRalnezoEvents_TwainFileEvent(string pszName)
        {
            this.pszName = pszName;
        }
    }

    public class _DRalnezoEvents_TwainFileFormatEvent
    {
        public int lFormat;
        public bool bEnd;
        public _DRalnezoEvents_TwainFileFormatEvent(int lFormat, bool bEnd)
        {
            this.lFormat = lFormat;
            this.bEnd = bEnd;
        }
    }

    /// <summary>
    /// Start and end are shorts, so each lies between -32768 and 32767; the plane comes as an int
    /// in hMaskPlane, with its size in iMaskPlaneSize.
    /// </summary>
    public class _DRalnezoEvents_MagGlassEvent
    {
        public short iMaskPlaneStart;
        public short iMaskPlaneEnd;
        public int hMaskPlane;
        public short iMaskPlaneSize;
        public _DRalnezoEvents_MagGlassEvent(short iMaskPlaneStart, short iMaskPlaneEnd, int hMaskPlane, short iMaskPlaneSize)
        {
            this.iMaskPlaneStart = iMaskPlaneStart;
            this.iMaskPlaneEnd = iMaskPlaneEnd;
            this.hMaskPlane = hMaskPlane;
            this.iMaskPlaneSize = iMaskPlaneSize;
        }
    }

    /// <summary>
    /// Adds a hole index and total count to the region, bounding rectangle and white and black
    /// counts that the DotRemove and InvertedText classes also carry. Nothing checks that
    /// iHoleIndex is below iHoleTotalCount.
    /// </summary>
    public class _DRalnezoEvents_HolePunchRemoveEvent
    {
        public int hRgn;
        public float fBoundingRectLeft;
        public float fBoundingRectTop;
        public float fBoundingRectWidth;
        public float fBoundingRectHeight;
        public int iHoleIndex;
        public int iHoleTotalCount;
        public int iWhiteCount;
        public int iBlackCount;
        public _DRalnezoEvents_HolePunchRemoveEvent(int hRgn, float fBoundingRectLeft, float fBoundingRectTop, float fBoundingRectWidth, float fBoundingRectHeight, int iHoleIndex, int iHoleTotalCount, int iWhiteCount, int iBlackCount)
        {
            this.hRgn = hRgn;
            this.fBoundingRectLeft = fBoundingRectLeft;
            this.fBoundingRectTop = fBoundingRectTop;
            this.fBoundingRectWidth = fBoundingRectWidth;
            this.fBoundingRectHeight = fBoundingRectHeight;
            this.iHoleIndex = iHoleIndex;
            this.iHoleTotalCount = iHoleTotalCount;
            this.iWhiteCount = iWhiteCount;
            this.iBlackCount = iBlackCount;
        }
    }

    public class _DRalnezoEvents_DotRemoveEvent
    {
        public int hRgn;
        /// <summary>
        /// The rectangle is kept as four floats rather than a RectangleF. A handler can build one
        /// with new RectangleF(left, top, width, height); for example 10, 20, 30, 40 gives Right 40
        /// and Bottom 60.
        /// </summary>
        public float fBoundingRectLeft;
        public float fBoundingRectTop;
        public float fBoundingRectWidth;
        public float fBoundingRectHeight;
        public int iWhiteCount;
        public int iBlackCount;
        /// <summary>
        /// The parameter order matches the InvertedText class exactly: region, the four rectangle
        /// floats, then the white and black counts.
        /// </summary>
        public _DRalnezoEvents_DotRemoveEvent(int hRgn, float fBoundingRectLeft, float fBoundingRectTop, float fBoundingRectWidth, float fBoundingRectHeight, int iWhiteCount, int iBlackCount)
        {
            this.hRgn = hRgn;
            this.fBoundingRectLeft = fBoundingRectLeft;
            this.fBoundingRectTop = fBoundingRectTop;
            this.fBoundingRectWidth = fBoundingRectWidth;
            this.fBoundingRectHeight = fBoundingRectHeight;
            this.iWhiteCount = iWhiteCount;
            this.iBlackCount = iBlackCount;
        }
    }

    public class _DRalnezoEvents_InvertedTextEvent
    {
        public int hRgn;
        public float fBoundingRectLeft;
        public float fBoundingRectTop;
        public float fBoundingRectWidth;
        public float fBoundingRectHeight;
        public int iWhiteCount;
        public int iBlackCount;
        public _DRalnezoEvents_InvertedTextEvent(int hRgn, float fBoundingRectLeft, float fBoundingRectTop, float fBoundingRectWidth, float fBoundingRectHeight, int iWhiteCount, int iBlackCount)
        {
            this.hRgn = hRgn;
            this.fBoundingRectLeft = fBoundingRectLeft;
            this.fBoundingRectTop = fBoundingRectTop;
            this.fBoundingRectWidth = fBoundingRectWidth;
            this.fBoundingRectHeight = fBoundingRectHeight;
            this.iWhiteCount = iWhiteCount;
            this.iBlackCount = iBlackCount;
        }
    }

    /// <summary>
    /// Here uBorderToRemove sits second, between hRgn and the rectangle. Because an int converts
    /// implicitly to float, a call that mixes up this order with that of the other removal classes
    /// still compiles.
    /// </summary>
    public class _DRalnezoEvents_BorderRemoveEvent
    {
        public int hRgn;
        public int uBorderToRemove;
        public float fBoundingRectLeft;
        public float fBoundingRectTop;
        public float fBoundingRectWidth;
        public float fBoundingRectHeight;
        public _DRalnezoEvents_BorderRemoveEvent(int hRgn, int uBorderToRemove, float fBoundingRectLeft, float fBoundingRectTop, float fBoundingRectWidth, float fBoundingRectHeight)
        {
            this.hRgn = hRgn;
            this.uBorderToRemove = uBorderToRemove;
            this.fBoundingRectLeft = fBoundingRectLeft;
            this.fBoundingRectTop = fBoundingRectTop;
            this.fBoundingRectWidth = fBoundingRectWidth;
            this.fBoundingRectHeight = fBoundingRectHeight;
        }
    }

    /// <summary>
    /// Row comes before column in both the fields and the constructor. hRgnLine comes last here,
    /// unlike the region-first order of the other removal classes.
    /// </summary>
    public class _DRalnezoEvents_LineRemoveEvent
    {
        public int nStartRow;
        public int nStartCol;
        public int nLength;
        public int hRgnLine;
        public _DRalnezoEvents_LineRemoveEvent(int nStartRow, int nStartCol, int nLength, int hRgnLine)
        {
            this.nStartRow = nStartRow;
            this.nStartCol = nStartCol;
            this.nLength = nLength;
            this.hRgnLine = hRgnLine;
        }
    }

    /// <summary>
    /// All five values are ints, so swapping arguments in a constructor call compiles without
    /// error; the order nBumpOrNick, row, column, length, uHorV must be kept.
    /// </summary>
    public class _DRalnezoEvents_SmoothEvent
    {
        public int nBumpOrNick;
        public int nStartRow;
        public int nStartCol;
        public int nLength;
        public int uHorV;
        public _DRalnezoEvents_SmoothEvent(int nBumpOrNick, int nStartRow, int nStartCol, int nLength, int uHorV)
        {
            this.nBumpOrNick = nBumpOrNick;
            this.nStartRow = nStartRow;
            this.nStartCol = nStartCol;
            this.nLength = nLength;
            this.uHorV = uHorV;
        }
    }

    /// <summary>
    /// annMenu is stored exactly as it is passed in, with no conversion.
    /// </summary>
    public class _DRalnezoEvents_AnnMenuEvent
    {
        public TalsaZa.AnnMenu annMenu;
        public _DRalnezoEvents_AnnMenuEvent(TalsaZa.AnnMenu annMenu)
        {
            this.annMenu = annMenu;
        }
    }

    /// <summary>
    /// button and shift are shorts and the position is two ints. The three annotation mouse classes
    /// share this layout but are distinct types, so one cannot be passed where another is expected.
    /// </summary>
    public class _DRalnezoEvents_AnnMouseUpEvent
    {
        public short button;
        public short shift;
        public int x;
        public int y;
        public _DRalnezoEvents_AnnMouseUpEvent(short button, short shift, int x, int y)
        {
            this.button = button;
            this.shift = shift;
            this.x = x;
            this.y = y;
        }
    }

    public class _DRalnezoEvents_AnnMouseMoveEvent
    {
        public short button;
        public short shift;
        public int x;
        public int y;
        public _DRalnezoEvents_AnnMouseMoveEvent(short button, short shift, int x, int y)
        {
            this.button = button;
            this.shift = shift;
            this.x = x;
            this.y = y;
        }
    }

    public class _DRalnezoEvents_AnnMouseDownEvent
    {
        public short button;
        public short shift;
        public int x;
        public int y;
        public _DRalnezoEvents_AnnMouseDownEvent(short button, short shift, int x, int y)
        {
            this.button = button;
            this.shift = shift;
            this.x = x;
            this.y = y;
        }
    }

    public class _DRalnezoEvents_AnnToolCheckedEvent
    {
        public short iTool;
        public _DRalnezoEvents_AnnToolCheckedEvent(short iTool)
        {
            this.iTool = iTool;
        }
    }

    public class _DRalnezoEvents_AnnEnumerateEvent
    {
        public int hObject;
        public _DRalnezoEvents_AnnEnumerateEvent(int hObject)
        {
            this.hObject = hObject;
        }
    }

    /// <summary>
    /// Carries pszName like the TwainFile class. Since strings are immutable, a handler can only
    /// replace the field, not alter the name in place.
    /// </summary>
    public class _DRalnezoEvents_OLEDropFileEvent
    {
        public string pszName;
        public _DRalnezoEvents_OLEDropFileEvent(string pszName)
        {
            this.pszName = pszName;
        }
    }
    #endregion
}
